/*
 * Builds MySQL command and query texts and runs them through a shared DAL_create_BD instance,
 * returning DataTables, booleans, ints, decimals or strings to the caller. The writes cover
 * people, addresses, technician assignment, diagnoses, product lines and outsourcing for service
 * orders. Several writes chain a second step, such as EditarOrdemServico or a follow-up command,
 * only when the first command reports success. Free-text arguments pass through Escapar before
 * concatenation, while integer ids are appended as decimal text. Methods with a try block rethrow,
 * except Ptb_imagem, Tercializar, verificar_Servico_Tercializado, Tota_Local and ConsultaOrdem,
 * which swallow exceptions and return the PictureBox, false, false, 0 or the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using MODEL.Comercial;
using MODEL.Servico;
using System.IO;
using System.Windows.Forms;
using DAL.Configuracao;
using BLL.Servico;
using BLL.Tesouraria;
using BLL.Comercial;
using MySql.Data.MySqlClient;

namespace BLL.Servico
{
    /// <summary>
    /// State is kept between calls: every parameterised write replaces banco.Parameters, and
    /// ConsultaOrdem reuses fonteDados and ordemServico. Two calls running at once on the same
    /// instance would therefore share that array and that binding source.
    /// </summary>
    public class bllTecnico
    {
        /// <summary>
        /// Used only by ConsultaOrdem. Each call first clears the list it returned last time, which
        /// also empties that earlier list in the caller's hands, and then points DataSource at a
        /// fresh list.
        /// </summary>
        private BindingSource fonteDados = new BindingSource();

        /// <summary>
        /// Every query and command goes through this object. Its Parameters property holds the
        /// array that the next executarComandoParamentro call receives.
        /// </summary>
        DAL_create_BD banco = new DAL_create_BD();
        /// <summary>
        /// Supplies the date-and-time value written by TecnicoOrdemServicoHistorico, and the date
        /// value written by EditarDiagnosticoSolucao and AddDiagnosticoSolucao.
        /// </summary>
        DAL_suporte suporte = new DAL_suporte();
        BLL_Bonus_Funcionarios bonusFuncionarios = new BLL_Bonus_Funcionarios();

        DataTable tabela;

        /// <summary>
        /// Holds the last record built by ConsultaOrdem, and is overwritten on every call.
        /// </summary>
        DTO_ORDEM_SERVICO ordemServico = new DTO_ORDEM_SERVICO();
        /// <summary>
        /// EncerraObra calls this to run the closing update, but only once VerObra has returned
        /// true.
        /// </summary>
        bll_POSServico posServico = new bll_POSServico();

        /// <summary>
        /// MySqlHelper.EscapeString escapes quotes, backslashes and similar characters so user text
        /// can be placed between the fixed pieces of a command string. A null argument stays null,
        /// and C# concatenation treats null as nothing, so the pieces around it are joined
        /// directly.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Updates the entity row from six DTO fields. Only if that command reports success does it
        /// run EditarPessoa on the same DTO and return that result. A failed first command returns
        /// false without running the person update.
        /// </summary>
        public bool EditarEndidade(DTO_Entidade dto)
        {
            try
            {
                // This array is consumed by the call below before EditarPessoa replaces
                // banco.Parameters with its own seven-element array. The first argument of each
                // MySqlParameter is its name, here taken from a bra.bru call.
                banco.Parameters = new MySqlParameter[6];
                banco.Parameters[0] = new MySqlParameter(bra.bru.bB(), MySqlDbType.VarChar);
                banco.Parameters[0].Value = dto.NOME;
                banco.Parameters[1] = new MySqlParameter(bra.bru.bb(), MySqlDbType.VarChar);
                banco.Parameters[1].Value = dto.IDENTIFICACAO;
                // The identification type and the two id fields are bound as Int32 and the text
                // fields as VarChar. A DTO value that cannot be read as an integer therefore fails
                // when the command runs.
                banco.Parameters[2] = new MySqlParameter(bra.bru.bD(), MySqlDbType.Int32);
                banco.Parameters[2].Value = dto.TIPO_IDENTITICACAO;
                banco.Parameters[3] = new MySqlParameter(bra.bru.bd(), MySqlDbType.VarChar);
                banco.Parameters[3].Value = dto.CONTRIBUINTE;
                banco.Parameters[4] = new MySqlParameter(bra.bru.be(), MySqlDbType.Int32);
                banco.Parameters[4].Value = dto.ID_NACIONALIDADE;
                banco.Parameters[5] = new MySqlParameter(bra.bru.bL(), MySqlDbType.Int32);
                banco.Parameters[5].Value = dto.ID_ENTIDADE;
                {
                    // This success check is the only path into EditarPessoa.
                    if (banco.executarComandoParamentro(bra.bru.Nn(), banco.Parameters))
                    {
                        return EditarPessoa(dto);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return false;
        }
        /// <summary>
        /// Writes the seven person fields for the row keyed by ID_ENTIDADE and returns
        /// executarComandoParamentro's result directly. It reuses the bd() parameter name for
        /// CONTRIBUINTE, the same one EditarEndidade binds, so both commands receive the taxpayer
        /// value.
        /// </summary>
        public bool EditarPessoa(DTO_Entidade dto)
        {
            try
            {
                banco.Parameters = new MySqlParameter[7];
                banco.Parameters[0] = new MySqlParameter(bra.bru.NO(), MySqlDbType.VarChar);
                banco.Parameters[0].Value = dto.GENERO;
                banco.Parameters[1] = new MySqlParameter(bra.bru.No(), MySqlDbType.VarChar);
                banco.Parameters[1].Value = dto.ESTADO_CIVIL;
                banco.Parameters[2] = new MySqlParameter(bra.bru.NP(), MySqlDbType.VarChar);
                // DT_NASC is bound as VarChar, so the DTO's text reaches the command without any
                // date conversion here.
                banco.Parameters[2].Value = dto.DT_NASC;
                banco.Parameters[3] = new MySqlParameter(bra.bru.bd(), MySqlDbType.VarChar);
                banco.Parameters[3].Value = dto.CONTRIBUINTE;
                banco.Parameters[4] = new MySqlParameter(bra.bru.Np(), MySqlDbType.Int32);
                banco.Parameters[4].Value = dto.ID_HABILITACAO;
                banco.Parameters[5] = new MySqlParameter(bra.bru.NQ(), MySqlDbType.Int32);
                banco.Parameters[5].Value = dto.ID_PROFISSAO;
                banco.Parameters[6] = new MySqlParameter(bra.bru.Nq(), MySqlDbType.Int32);
                banco.Parameters[6].Value = dto.ID_ENTIDADE;
                return banco.executarComandoParamentro(bra.bru.NR(), banco.Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Updates one address, keyed by ID_MORADA, from four text parts plus the Int32 key, and
        /// passes the command's success flag straight back.
        /// </summary>
        public bool EditarMora(DTO_Morada dto)
        {
            try
            {
                banco.Parameters = new MySqlParameter[5];
                banco.Parameters[0] = new MySqlParameter(bra.bru.bm(), MySqlDbType.VarChar);
                banco.Parameters[0].Value = dto.EDIFICIO;
                banco.Parameters[1] = new MySqlParameter(bra.bru.bN(), MySqlDbType.VarChar);
                banco.Parameters[1].Value = dto.RUA;
                banco.Parameters[2] = new MySqlParameter(bra.bru.bn(), MySqlDbType.VarChar);
                banco.Parameters[2].Value = dto.CIDADE;
                banco.Parameters[3] = new MySqlParameter(bra.bru.bO(), MySqlDbType.VarChar);
                banco.Parameters[3].Value = dto.CODIGO_POSTAL;
                banco.Parameters[4] = new MySqlParameter(bra.bru.Nr(), MySqlDbType.Int32);
                banco.Parameters[4].Value = dto.ID_MORADA;
                return banco.executarComandoParamentro(bra.bru.NS(), banco.Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs the same six-parameter command as EditarEndidade but stops there, leaving the
        /// person fields unchanged. Use EditarEndidade when both the entity and person rows must be
        /// written.
        /// </summary>
        public bool Editar(DTO_Entidade dto)
        {
            try
            {
                banco.Parameters = new MySqlParameter[6];
                banco.Parameters[0] = new MySqlParameter(bra.bru.bB(), MySqlDbType.VarChar);
                banco.Parameters[0].Value = dto.NOME;
                banco.Parameters[1] = new MySqlParameter(bra.bru.bb(), MySqlDbType.VarChar);
                banco.Parameters[1].Value = dto.IDENTIFICACAO;
                banco.Parameters[2] = new MySqlParameter(bra.bru.bD(), MySqlDbType.Int32);
                banco.Parameters[2].Value = dto.TIPO_IDENTITICACAO;
                banco.Parameters[3] = new MySqlParameter(bra.bru.bd(), MySqlDbType.VarChar);
                banco.Parameters[3].Value = dto.CONTRIBUINTE;
                banco.Parameters[4] = new MySqlParameter(bra.bru.be(), MySqlDbType.Int32);
                banco.Parameters[4].Value = dto.ID_NACIONALIDADE;
                banco.Parameters[5] = new MySqlParameter(bra.bru.bL(), MySqlDbType.Int32);
                banco.Parameters[5].Value = dto.ID_ENTIDADE;
                return banco.executarComandoParamentro(bra.bru.Nn(), banco.Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Fixed query with no arguments, so the rows depend only on current data.
        /// ListapedidoHistorico below follows the same shape with NT().
        /// </summary>
        public DataTable Listapedido()
        {
            try
            {
                return banco.retDadosTabela(bra.bru.Ns());
        }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListapedidoHistorico()
        {
            try
            {
                return banco.retDadosTabela(bra.bru.NT());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Unfiltered list. ListarTecnicoPorNomeParaServico adds a name filter between its own head
        /// and tail pieces.
        /// </summary>
        public DataTable ListarTecnicoParaServico()
        {
            try
            {
                return banco.retDadosTabela(bra.bru.Nt());
        }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListarTecnicoPorNomeParaServico(string Nome)
        {
            try
            {
                // The escaped name sits between NU() and Nu(). For example, "Ana" gives NU() +
                // "Ana" + Nu(), and a null name gives NU() + Nu().
                return banco.retDadosTabela(bra.bru.NU() + Escapar(Nome) + bra.bru.Nu());
        }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unfiltered list of outsourcers. ListarTercializadorPorNome below escapes the name and
        /// places it between Nv() and JZ().
        /// </summary>
        public DataTable ListarTercializadores()
        {
            try
            {
                return banco.retDadosTabela(bra.bru.NV());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListarTercializadorPorNome(string Nome)
        {
            try
            {
                return banco.retDadosTabela(bra.bru.Nv() + Escapar(Nome) + bra.bru.JZ());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The technician id is appended as decimal text to NW(), and LeituraBool's answer is
        /// returned.
        /// </summary>
        public bool VerificarAcessoTecnico(int ID_TECNICO)
        {
            try
            {
            {
                    return banco.LeituraBool(bra.bru.NW() + ID_TECNICO.ToString());

            }
        }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public bool VerificarObraTecnico(int ID_TECNICO, int ORDEMSERVICO)
        {
            try
            {
            {
                    // Technician id first, then the order. For example, 7 and 120 give Nw() + "7"
                    // + NX() + "120".
                    return banco.LeituraBool(bra.bru.Nw() + ID_TECNICO.ToString() + bra.bru.NX() + ORDEMSERVICO.ToString());

                }
        }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Records a technician entry stamped with the database date and time from suporte. On
        /// success it calls EditarOrdemServico to update the order itself. False means the first
        /// command failed and the order update did not run.
        /// </summary>
        public bool TecnicoOrdemServicoHistorico(DTO_ORDEM_SERVICO dto)
        {
            try
            {
                banco.Parameters = new MySqlParameter[4];
                banco.Parameters[0] = new MySqlParameter(bra.bru.Nx(), MySqlDbType.Int32);
                banco.Parameters[0].Value = dto.ID_TECNICO;
                // DESCRICAO fills the same Q() parameter that AddTecnicoOrdemServico fills with
                // NR_SERIE.
                banco.Parameters[1] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                banco.Parameters[1].Value = dto.DESCRICAO;
                banco.Parameters[2] = new MySqlParameter(bra.bru.NY(), MySqlDbType.Int32);
                banco.Parameters[2].Value = dto.ID_INFO;
                banco.Parameters[3] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
                banco.Parameters[3].Value = suporte.data_E_hora_BD();
                if (banco.executarComandoParamentro(bra.bru.Ny(), banco.Parameters))
                {
                    return EditarOrdemServico(dto);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return false;
        }
        /// <summary>
        /// Attaches a technician together with a forecast date, then on success calls
        /// EditarOrdemServico and returns its result. False means the first command failed.
        /// </summary>
        public bool AddTecnicoOrdemServico(DTO_ORDEM_SERVICO dto)
        {
            try
            {
                banco.Parameters = new MySqlParameter[4];
                banco.Parameters[0] = new MySqlParameter(bra.bru.Nx(), MySqlDbType.Int32);
                banco.Parameters[0].Value = dto.ID_TECNICO;
                banco.Parameters[1] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                banco.Parameters[1].Value = dto.NR_SERIE;
                banco.Parameters[2] = new MySqlParameter(bra.bru.NY(), MySqlDbType.Int32);
                banco.Parameters[2].Value = dto.ID_INFO;
                banco.Parameters[3] = new MySqlParameter(bra.bru.NZ(), MySqlDbType.VarChar);
                // Convert.ToDateTime parses with the current culture and throws FormatException on
                // text it cannot read. A null string yields DateTime.MinValue. The value is then
                // reformatted with the pattern from bz() and sent as text.
                banco.Parameters[3].Value = Convert.ToDateTime(dto.DT_PREVISAO).ToString(bra.bru.bz());
                if (banco.executarComandoParamentro(bra.bru.Nz(), banco.Parameters))
                {
                    return EditarOrdemServico(dto);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return false;
        }
        /// <summary>
        /// Writes a state for one order request. ESTADO is bound with MySqlDbType.Enum. The method
        /// returns true only when the command succeeds and false otherwise.
        /// </summary>
        public bool AddAprovacao(int ID_ORDEMPEDIDO, string ESTADO)
        {
            try
            {
                banco.Parameters = new MySqlParameter[2];
                banco.Parameters[0] = new MySqlParameter(bra.bru.nA(), MySqlDbType.Int32);
                banco.Parameters[0].Value = ID_ORDEMPEDIDO;
                banco.Parameters[1] = new MySqlParameter(bra.bru.na(), MySqlDbType.Enum);
                banco.Parameters[1].Value = ESTADO;
                if (banco.executarComandoParamentro(bra.bru.nB(), banco.Parameters)) return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return false;
        }
        /// <summary>
        /// Shared second step of AddTecnicoOrdemServico and TecnicoOrdemServicoHistorico.
        /// </summary>
        public bool EditarOrdemServico(DTO_ORDEM_SERVICO dto)
        {
            try
            {
                banco.Parameters = new MySqlParameter[3];
                banco.Parameters[0] = new MySqlParameter(bra.bru.nb(), MySqlDbType.VarChar);
                // This Leitura call runs while the array is being filled and before the update
                // command. It reads field bB() from the nC() query with the technician id
                // appended, and the value read becomes the first parameter.
                banco.Parameters[0].Value = banco.Leitura(bra.bru.nC() + dto.ID_TECNICO, bra.bru.bB());
                banco.Parameters[1] = new MySqlParameter(bra.bru.JU(), MySqlDbType.VarChar);
                // The state parameter JU() always receives the fixed nc() value here, whatever the
                // DTO holds.
                banco.Parameters[1].Value = bra.bru.nc();
                banco.Parameters[2] = new MySqlParameter(bra.bru.NY(), MySqlDbType.Int32);
                banco.Parameters[2].Value = dto.ID_INFO;
                return banco.executarComandoParamentro(bra.bru.nD(), banco.Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Closes the order only when VerObra returns true. Otherwise it returns whatever
        /// banco.msgErro gives for the nd() text, so the caller receives that value instead of an
        /// update result.
        /// </summary>
        public bool EncerraObra(DTO_ORDEM_SERVICO dto)
        {
            try
            {
                if (VerObra(dto.ID_INFO))
                    return posServico.AtualizarEstadoObraEncerra(dto.ID_INFO);
                else
                    return banco.msgErro(bra.bru.nd());
            }
        catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// No try block, so exceptions from LeituraBool reach the caller directly. The order id
        /// sits between nE() and ne(), and ObraEncerrada below follows the same shape with nF() and
        /// nf().
        /// </summary>
        public bool VerObra(int ID_ORDEMSERVICO)
        {
            return banco.LeituraBool(bra.bru.nE() + ID_ORDEMSERVICO + bra.bru.ne());
        }
        public bool ObraEncerrada(int ID_ORDEMSERVICO)
        {
            return banco.LeituraBool(bra.bru.nF() + ID_ORDEMSERVICO + bra.bru.nf());
        }
        public DataTable ListarMinhasObra(int ID_TECNICO)
        {
            try
            {
                // The technician id is appended to the end of nG(). For example, 15 gives nG() +
                // "15".
                return banco.retDadosTabela(bra.bru.nG() + ID_TECNICO);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Makes two trips to the database. First ID_AREA turns the technician id into an area
        /// number, then that number and the escaped search text are placed into the query. For
        /// example, area 3 and text "bomba" give ng() + "3" + O() + "bomba" + O().
        /// </summary>
        public DataTable ListarObraGeral(int ID_TECNICO, string query)
        {
            try
            {
                return banco.retDadosTabela(bra.bru.ng() + ID_AREA(ID_TECNICO).ToString() + bra.bru.O() + Escapar(query) + bra.bru.O());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListarObraGeralTodosTecnicos()
        {
            try
            {
                return banco.retDadosTabela(bra.bru.nH());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads integer field nI() from the row selected by nh() plus the given id.
        /// ListarObraGeral passes a technician id here. There is no try block, so a failed read
        /// propagates to the caller.
        /// </summary>
        public int ID_AREA(int Id_entidade)
        {
            return banco.LeituraInt(bra.bru.nh() + Id_entidade, bra.bru.nI());
        }
        /// <summary>
        /// Fixed query with no arguments. ListarTodasObra below follows the same shape with nJ().
        /// </summary>
        public DataTable ListarObraSemTecnico()
        {
            try
            {
                return banco.retDadosTabela(bra.bru.ni());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListarTodasObra()
        {
            try
            {
                return banco.retDadosTabela(bra.bru.nJ());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public DataTable DadosOrdemObraCliente(int ID_ORDEMSERVICO)
        {
            try
            {
                // The order id is appended at the end of nj(). DadosCliente below does the same
                // with a client id and nK().
                return banco.retDadosTabela(bra.bru.nj() + ID_ORDEMSERVICO);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public DataTable DadosCliente(int ID_CLIENTE)
        {
            try
            {
                return banco.retDadosTabela(bra.bru.nK() + ID_CLIENTE);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the field named by Q() for the entity whose id sits between nk() and nL(). The
        /// bare catch rethrows the exception unchanged.
        /// </summary>
        public string Contacto(int ID_ENTIDADE)
        {
            try
            {
                return banco.Leitura(bra.bru.nk() + ID_ENTIDADE + bra.bru.nL(), bra.bru.Q());
            }
            catch
            {
                throw;
            }
        }

        public string Endereco(int ID_ENTIDADE)
        {
            try
            {
                // Same pattern as Contacto, with nl() and nM() around the id. The field read is
                // bN(), the same bra.bru call EditarMora uses to name its RUA parameter.
                return banco.Leitura(bra.bru.nl() + ID_ENTIDADE + bra.bru.nM(), bra.bru.bN());
            }
            catch
            {
                throw;
            }
        }

        public DataTable SelecionarDiagnosticoPorTecnico(int ID_ORDEMSERVICO)
        {
            try
            {
                // The order id is appended to nm(). The two methods below follow the same shape
                // with nN() and nn().
                return banco.retDadosTabela(bra.bru.nm() + ID_ORDEMSERVICO);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public DataTable Selecionarprodutopedidos(int ID_ORDEMSERVICO)
        {
            try
            {
                return banco.retDadosTabela(bra.bru.nN() + ID_ORDEMSERVICO);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListarOrdemServicoRelatorio(int ID_ORDEMSERVICO)
        {
            try
            {
                return banco.retDadosTabela(bra.bru.nn() + ID_ORDEMSERVICO);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Boolean check keyed by a user id, not a technician id. Use ID_TECNICO below to convert
        /// between the two.
        /// </summary>
        public bool AutorizacaoTecnico(int ID_UTILIZADOR)
        {
            try
            {
                return banco.LeituraBool(bra.bru.nO() + ID_UTILIZADOR);
            }
            catch
            {
                throw;
            }
        }


        public int ID_TECNICO(int ID_UTILIZADOR)
        {
            try
            {
                // Maps a user id to a technician id by reading field Nx(). Nx() is also the name
                // bound to ID_TECNICO in the writes of this class.
                return banco.LeituraInt(bra.bru.no() + ID_UTILIZADOR, bra.bru.Nx());
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Updates the diagnosis and solution of one order with the date from suporte.data_BD(),
        /// then reads two summary tables. In each table, when column nR() equals column nP() (or
        /// np()) in the first row, it runs a follow-up command for the order. It returns true once
        /// the update succeeds, whatever the follow-up commands return, and false only when the
        /// update fails.
        /// </summary>
        public bool EditarDiagnosticoSolucao(DTO_ORDEM_SERVICO dto)
        {
            try
            {
                banco.Parameters = new MySqlParameter[5];
                banco.Parameters[0] = new MySqlParameter(bra.bru.nP(), MySqlDbType.VarChar);
                banco.Parameters[0].Value = dto.DIAGNOSTICO;
                banco.Parameters[1] = new MySqlParameter(bra.bru.np(), MySqlDbType.VarChar);
                banco.Parameters[1].Value = dto.SOLUCAO;
                banco.Parameters[2] = new MySqlParameter(bra.bru.NY(), MySqlDbType.Int32);
                banco.Parameters[2].Value = dto.ID_INFO;
                banco.Parameters[3] = new MySqlParameter(bra.bru.nQ(), MySqlDbType.VarChar);
                banco.Parameters[3].Value = suporte.data_BD();
                banco.Parameters[4] = new MySqlParameter(bra.bru.JU(), MySqlDbType.VarChar);
                banco.Parameters[4].Value = dto.SITUACAO;
                if (banco.executarComandoParamentro(bra.bru.nq(), banco.Parameters))
                {
                    // Diagnostico comes from the nu() query ending in O(). Solucao comes from
                    // TotalTecnico, whose text matches TotalTecnicoDiagnostica.
                    DataTable Diagnostico = TotalTecnicoDiagnostico(dto.ID_INFO);
                    DataTable Solucao = TotalTecnico(dto.ID_INFO);
                    // Both checks read Rows[0], so an empty table throws IndexOutOfRangeException
                    // after the update has already run, and the catch rethrows it. Cells are
                    // compared as strings: 3 and 3 match as "3" == "3", and a DBNull cell becomes
                    // an empty string.
                    if (Diagnostico.Rows[0][bra.bru.nR()].ToString() == Diagnostico.Rows[0][bra.bru.nP()].ToString())

                        banco.executarComando(bra.bru.nr() + dto.ID_INFO);
                    if (Solucao.Rows[0][bra.bru.nR()].ToString() == Solucao.Rows[0][bra.bru.np()].ToString())

                        banco.executarComando(bra.bru.nS() + dto.ID_INFO);
            return true;
        }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return false;
        }
        /// <summary>
        /// Insert counterpart of EditarDiagnosticoSolucao. It also binds ID_TECNICO and runs ns()
        /// instead of nq(), then applies the same two follow-up checks. It returns true once the
        /// insert succeeds.
        /// </summary>
        public bool AddDiagnosticoSolucao(DTO_ORDEM_SERVICO dto)
        {
            try
            {
                banco.Parameters = new MySqlParameter[6];
                banco.Parameters[0] = new MySqlParameter(bra.bru.nP(), MySqlDbType.VarChar);
                banco.Parameters[0].Value = dto.DIAGNOSTICO;
                banco.Parameters[1] = new MySqlParameter(bra.bru.np(), MySqlDbType.VarChar);
                banco.Parameters[1].Value = dto.SOLUCAO;
                banco.Parameters[2] = new MySqlParameter(bra.bru.Nx(), MySqlDbType.Int32);
                banco.Parameters[2].Value = dto.ID_TECNICO;
                banco.Parameters[3] = new MySqlParameter(bra.bru.nQ(), MySqlDbType.VarChar);
                banco.Parameters[3].Value = suporte.data_BD();
                banco.Parameters[4] = new MySqlParameter(bra.bru.JU(), MySqlDbType.VarChar);
                banco.Parameters[4].Value = dto.SITUACAO;
                banco.Parameters[5] = new MySqlParameter(bra.bru.NY(), MySqlDbType.Int32);
                banco.Parameters[5].Value = dto.ID_INFO;
                if (banco.executarComandoParamentro(bra.bru.ns(), banco.Parameters))
                {
                    DataTable Diagnostico = TotalTecnicoDiagnostico(dto.ID_INFO);
                    DataTable Solucao = TotalTecnico(dto.ID_INFO);
                    if (Diagnostico.Rows[0][bra.bru.nR()].ToString() == Diagnostico.Rows[0][bra.bru.nP()].ToString())
                        banco.executarComando(bra.bru.nr() + dto.ID_INFO);
                    if (Solucao.Rows[0][bra.bru.nR()].ToString() == Solucao.Rows[0][bra.bru.np()].ToString())
                        banco.executarComando(bra.bru.nS() + dto.ID_INFO);
                    return true;
        }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return false;
        }
        /// <summary>
        /// Binds DIAGNOSTICO under the nT() name, not the nP() name used by the two methods above.
        /// No follow-up checks run, and the command's result is returned as is.
        /// </summary>
        public bool AddRelatorio_OrdemServico(DTO_ORDEM_SERVICO dto)
        {
            try
            {
                banco.Parameters = new MySqlParameter[4];
                banco.Parameters[0] = new MySqlParameter(bra.bru.nT(), MySqlDbType.VarChar);
                banco.Parameters[0].Value = dto.DIAGNOSTICO;
                banco.Parameters[1] = new MySqlParameter(bra.bru.np(), MySqlDbType.VarChar);
                banco.Parameters[1].Value = dto.SOLUCAO;
                banco.Parameters[2] = new MySqlParameter(bra.bru.Nx(), MySqlDbType.Int32);
                banco.Parameters[2].Value = dto.ID_TECNICO;
                banco.Parameters[3] = new MySqlParameter(bra.bru.NY(), MySqlDbType.Int32);
                banco.Parameters[3].Value = dto.ID_INFO;
                return banco.executarComandoParamentro(bra.bru.nt(), banco.Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public DataTable TotalTecnicoDiagnostico(int ID_ORDERMSERVICO)
        {
            try
            {
                // The order id is inserted twice. For example, 42 gives nU() + "42" + nu() + "42"
                // + O(). Callers read columns nR(), nP() and np() from the first row.
                return banco.retDadosTabela(bra.bru.nU() + ID_ORDERMSERVICO + bra.bru.nu() +
                    ID_ORDERMSERVICO + bra.bru.O() );
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Builds exactly the same text as TotalTecnico below, so both methods return the same
        /// table for the same id.
        /// </summary>
        public DataTable TotalTecnicoDiagnostica(int ID_ORDERMSERVICO)
        {
            try
            {
                return banco.retDadosTabela(bra.bru.nU() + ID_ORDERMSERVICO + bra.bru.nV() + ID_ORDERMSERVICO);
            }
            catch
            {
                throw;
            }
        }
        public DataTable TotalTecnico(int ID_ORDERMSERVICO)
        {
            try
            {
                return banco.retDadosTabela(bra.bru.nU() + ID_ORDERMSERVICO + bra.bru.nV() + ID_ORDERMSERVICO);
            }
            catch
            {
                throw;
            }
            }
        public DataTable DadosOBra(int ID_TECNICO, int ID_ORDEM)
        {
            try
            {
                // Technician id first, then order id, joined by nW().
                return banco.retDadosTabela(bra.bru.nv() + ID_TECNICO + bra.bru.nW() + ID_ORDEM);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public DataTable Resultaobra( int ID_ORDEM)
        {
            try
            {
                // Order id appended to nw(). DadosOBraAdmin below needs only the order id as well
                // and uses nX().
                return banco.retDadosTabela(bra.bru.nw() + ID_ORDEM);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable DadosOBraAdmin( int ID_ORDEM)
        {
            try
            {
                return banco.retDadosTabela(bra.bru.nX() + ID_ORDEM);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Opens the shared static connection directly instead of going through banco, and fills a
        /// DataSet table named by ny(). When rows exist, it shows the image bytes of the last row
        /// in the PictureBox passed in. The same PictureBox is returned, and it keeps its old image
        /// when there are no rows or an error occurs. Any exception, including one from Open, is
        /// swallowed after the connection is closed.
        /// </summary>
        public PictureBox Ptb_imagem(PictureBox ptb_imagem, int id_ordemServico)
        {
            try
            {
                //abrir uma nova conexao
                DAL_create_BD.conexao_static.Open();

                MySqlCommand comando = new MySqlCommand(bra.bru.nx() + id_ordemServico + bra.bru.nY(),
                    DAL_create_BD.conexao_static);
                MySqlDataAdapter da = new MySqlDataAdapter(comando);
                DataSet ds = new DataSet();

                da.Fill(ds, bra.bru.ny());

                int num_img = ds.Tables[bra.bru.ny()].Rows.Count;

                // With 3 rows, num_img - 1 = 2 selects the last row. With 0 rows nothing is
                // assigned.
                if (num_img > 0)
                {
                    byte[] img = new byte[0];
                    img = (byte[])ds.Tables[bra.bru.ny()].Rows[num_img - 1][bra.bru.bF()];
                    // The stream is not disposed. Image.FromStream needs its stream to stay open
                    // for as long as the image is in use.
                    MemoryStream ms = new MemoryStream(img);
                    ptb_imagem.Image = Image.FromStream(ms);
                }

            }
            catch
            {
                // After this, the Close below runs again on an already closed connection, which
                // has no effect.
                DAL_create_BD.conexao_static.Close();
            }
            //fechar conexao
            DAL_create_BD.conexao_static.Close();

            return ptb_imagem;
        }

        /// <summary>
        /// Inserts one product line of an order with eleven parameters. Ids are bound as Int32,
        /// quantity, price and discount as Decimal, and availability and type as VarChar. The
        /// result of the Oa() command is returned directly.
        /// </summary>
        public bool AddOrdemProdutoServico(DTO_OrdemServicoProduto dto)
        {
            try
            {
                banco.Parameters = new MySqlParameter[11];
                banco.Parameters[0] = new MySqlParameter(bra.bru.NY(), MySqlDbType.Int32);
                banco.Parameters[0].Value = dto.ID_ORDEMSERVICO;
                banco.Parameters[1] = new MySqlParameter(bra.bru.BV(), MySqlDbType.Int32);
                banco.Parameters[1].Value = dto.ID_PRODUTO;
                banco.Parameters[2] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar);
                banco.Parameters[2].Value = dto.CODIGO;
                banco.Parameters[3] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                banco.Parameters[3].Value = dto.DESCRICAO;
                banco.Parameters[4] = new MySqlParameter(bra.bru.mN(), MySqlDbType.Decimal);
                banco.Parameters[4].Value = dto.QTD;
                banco.Parameters[5] = new MySqlParameter(bra.bru.nZ(), MySqlDbType.Decimal);
                banco.Parameters[5].Value = dto.PRECO;
                banco.Parameters[6] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                banco.Parameters[6].Value = dto.DESCONTO;
                banco.Parameters[7] = new MySqlParameter(bra.bru.nz(), MySqlDbType.VarChar);
                banco.Parameters[7].Value = dto.DISPONIVEL;
                banco.Parameters[8] = new MySqlParameter(bra.bru.Nx(), MySqlDbType.Int32);
                banco.Parameters[8].Value = dto.ID_TECNICO;
                banco.Parameters[9] = new MySqlParameter(bra.bru.BS(), MySqlDbType.VarChar);
                banco.Parameters[9].Value = dto.TIPO;
                banco.Parameters[10] = new MySqlParameter(bra.bru.OA(), MySqlDbType.Int32);
                banco.Parameters[10].Value = dto.ID_PEDIDO;
                return banco.executarComandoParamentro(bra.bru.Oa(), banco.Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Records a requested item by free-text description and quantity only, with no product id
        /// or price, tied to the order and the technician.
        /// </summary>
        public bool AddOrdemProdutoServicoPedido(DTO_OrdemServicoProduto dto)
        {
            try
            {
                banco.Parameters = new MySqlParameter[4];
                banco.Parameters[0] = new MySqlParameter(bra.bru.NY(), MySqlDbType.Int32);
                banco.Parameters[0].Value = dto.ID_ORDEMSERVICO;
                banco.Parameters[1] = new MySqlParameter(bra.bru.OB(), MySqlDbType.VarChar);
                banco.Parameters[1].Value = dto.DESCRICAO;
                banco.Parameters[2] = new MySqlParameter(bra.bru.Ob(), MySqlDbType.Decimal);
                banco.Parameters[2].Value = dto.QTD;
                banco.Parameters[3] = new MySqlParameter(bra.bru.Nx(), MySqlDbType.Int32);
                banco.Parameters[3].Value = dto.ID_TECNICO;
                return banco.executarComandoParamentro(bra.bru.OC(), banco.Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            }
        /// <summary>
        /// The nA() name, which AddAprovacao binds to ID_ORDEMPEDIDO, receives dto.ID_PRODUTO here.
        /// Callers therefore put the request line id in ID_PRODUTO.
        /// </summary>
        public bool updOrdemProdutoServicoPedido(DTO_OrdemServicoProduto dto)
        {
            try
            {
                banco.Parameters = new MySqlParameter[3];
                banco.Parameters[0] = new MySqlParameter(bra.bru.nA(), MySqlDbType.Int32);
                banco.Parameters[0].Value = dto.ID_PRODUTO;
                banco.Parameters[1] = new MySqlParameter(bra.bru.OB(), MySqlDbType.VarChar);
                banco.Parameters[1].Value = dto.DESCRICAO;
                banco.Parameters[2] = new MySqlParameter(bra.bru.Ob(), MySqlDbType.Decimal);
                banco.Parameters[2].Value = dto.QTD;
                return banco.executarComandoParamentro(bra.bru.Oc(), banco.Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int IDEXISTE(int ID_PRODUTO, int ID_ORDEMSERVICO)
        {
            // Returns the integer read from field BV() for the product/order pair. There is no try
            // block.
            return banco.LeituraInt(bra.bru.OD() + ID_PRODUTO + bra.bru.Od() + ID_ORDEMSERVICO, bra.bru.BV());
        }
        public string DADOSPRODUTO(int ID_PRODUTO, string CAMPO)
        {
            // CAMPO is passed as the field name to read from the product row selected by OE() plus
            // the id. It is not escaped.
            return banco.Leitura(bra.bru.OE() + ID_PRODUTO , CAMPO);
        }
        public bool EditarQTD_OrdemProdutoServico(DTO_OrdemServicoProduto dto)
        {
            try
            {
                // Adds to the stored quantity instead of replacing it. The current value of mN()
                // for the order/product pair is read first and dto.QTD is added to it; for
                // example, 3 stored plus 2 given writes 5. The read and the write are two separate
                // calls.
                decimal Quant = banco.Leituradecimal(bra.bru.Oe() + dto.ID_ORDEMSERVICO + bra.bru.OF() + dto.ID_PRODUTO, bra.bru.mN()) + dto.QTD;
                banco.Parameters = new MySqlParameter[3];
                banco.Parameters[0] = new MySqlParameter(bra.bru.NY(), MySqlDbType.Int32);
                banco.Parameters[0].Value = dto.ID_ORDEMSERVICO;
                banco.Parameters[1] = new MySqlParameter(bra.bru.BV(), MySqlDbType.Int32);
                banco.Parameters[1].Value = dto.ID_PRODUTO;
                banco.Parameters[2] = new MySqlParameter(bra.bru.mN(), MySqlDbType.Decimal);
                banco.Parameters[2].Value = Quant;
                return banco.executarComandoParamentro(bra.bru.Of(), banco.Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public bool QTDSTOCK(DTO_OrdemServicoProduto dto)
        {
            try
            {
                // True only when the requested quantity is strictly below the value read for the
                // product. For example, 4 against 5 gives true, while 5 against 5 gives false.
                if (dto.QTD < banco.Leituradecimal(bra.bru.OG() + dto.ID_PRODUTO, bra.bru.mN()))
                    return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return false;
        }
        /// <summary>
        /// Runs the same Of() command as EditarQTD_OrdemProdutoServico but writes dto.QTD as given,
        /// replacing the stored quantity. For example, 3 stored and 2 given leaves 2.
        /// </summary>
        public bool EditarQTD_OrdemProdutoServicoNovo(DTO_OrdemServicoProduto dto)
        {
            try
            {
                banco.Parameters = new MySqlParameter[3];
                banco.Parameters[0] = new MySqlParameter(bra.bru.NY(), MySqlDbType.Int32);
                banco.Parameters[0].Value = dto.ID_ORDEMSERVICO;
                banco.Parameters[1] = new MySqlParameter(bra.bru.BV(), MySqlDbType.Int32);
                banco.Parameters[1].Value = dto.ID_PRODUTO;
                banco.Parameters[2] = new MySqlParameter(bra.bru.mN(), MySqlDbType.Decimal);
                banco.Parameters[2].Value = dto.QTD;
                return banco.executarComandoParamentro(bra.bru.Of(), banco.Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same three parameters as the quantity updates, run through Og(). ConcluirObra further
        /// down is a separate method that takes a DTO_ORDEM_SERVICO.
        /// </summary>
        public bool ConcluirOBra(DTO_OrdemServicoProduto dto)
        {
            try
            {
                banco.Parameters = new MySqlParameter[3];
                banco.Parameters[0] = new MySqlParameter(bra.bru.NY(), MySqlDbType.Int32);
                banco.Parameters[0].Value = dto.ID_ORDEMSERVICO;
                banco.Parameters[1] = new MySqlParameter(bra.bru.BV(), MySqlDbType.Int32);
                banco.Parameters[1].Value = dto.ID_PRODUTO;
                banco.Parameters[2] = new MySqlParameter(bra.bru.mN(), MySqlDbType.Decimal);
                banco.Parameters[2].Value = dto.QTD;
                return banco.executarComandoParamentro(bra.bru.Og(), banco.Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            }
        public DataTable ListarOrdemServicoProduto(int ID_ORDEMSERVICO)
        {
            try
            {
                // Shares the Oh() tail with ListarOrdemServicoProdutoAdmin. Only the heads OH()
                // and OI() differ.
                return banco.retDadosTabela(bra.bru.OH() + ID_ORDEMSERVICO + bra.bru.Oh());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            }
        public DataTable ListarOrdemServicoProdutoAdmin(int ID_ORDEMSERVICO)
        {
            try
            {
                return banco.retDadosTabela(bra.bru.OI() + ID_ORDEMSERVICO + bra.bru.Oh());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListarOrdemServicoProdutoNovo(int ID_ORDEMSERVICO)
        {
            try
            {
                // Order id appended to Oi(). The request variant below uses OJ().
                return banco.retDadosTabela(bra.bru.Oi() + ID_ORDEMSERVICO);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            }
        public DataTable ListarOrdemServicoProdutoNovoPedido(int ID_ORDEMSERVICO)
        {
            try
            {
                return banco.retDadosTabela(bra.bru.OJ() + ID_ORDEMSERVICO);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            }
        public bool DeletarCarrinho(int ID_ORDEMSERVICO, int ID_UTILIZADOR)
        {
            try
            {
                // Order id and user id are placed between Oj(), OK() and O(). The method returns
                // executarComando's result.
                return banco.executarComando(bra.bru.Oj() + ID_ORDEMSERVICO + bra.bru.OK() + ID_UTILIZADOR + bra.bru.O());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            }
        public DataTable Produtos()
        {
            try
            {
                return banco.retDadosTabela(bra.bru.Ok());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            }
        public bool Verificar_ProdutoServicoExistente(int id_produto, int id_ordem)
        {
            try
            {
                // The order id comes first in the text and the product id second, the reverse of
                // the argument order.
                return banco.LeituraBool(bra.bru.OL() + id_ordem + bra.bru.Ol() +
                    id_produto);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            }
        public bool EliminarProdutoServico(int ID_Produto, int ID_ORDEMSERVICO)
        {
            try
            {
                // Runs this text through LeituraBool and returns that boolean. The product id
                // comes first, then the order id.
                return banco.LeituraBool(bra.bru.OM() + ID_Produto + bra.bru.Om() +
                    ID_ORDEMSERVICO);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            }
        public bool EliminarProdutoPedido(int ID_ORDEMPEDIDO)
        {
            try
            {
                // Runs the ON() text with the request id through LeituraBool and returns that
                // boolean.
                return banco.LeituraBool(bra.bru.ON() + ID_ORDEMPEDIDO);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            }
        /// <summary>
        /// Sets the state parameter JU() to the fixed On() value for the order and technician. On
        /// success it re-reads TotalTecnico; if nR() equals np() in the first row, it returns the
        /// result of the nS() follow-up, otherwise true. It returns false when the update fails.
        /// </summary>
        public bool ConcluirObra(DTO_ORDEM_SERVICO dto)
        {
            try
            {
                banco.Parameters = new MySqlParameter[5];
                banco.Parameters[0] = new MySqlParameter(bra.bru.JU(), MySqlDbType.VarChar);
                banco.Parameters[0].Value = bra.bru.On();
                banco.Parameters[1] = new MySqlParameter(bra.bru.Nx(), MySqlDbType.Int32);
                banco.Parameters[1].Value = dto.ID_TECNICO;
                banco.Parameters[2] = new MySqlParameter(bra.bru.NY(), MySqlDbType.Int32);
                banco.Parameters[2].Value = dto.ID_INFO;
                if (banco.executarComandoParamentro(bra.bru.OO(), banco.Parameters))
                {
                    DataTable Solucao = TotalTecnico(dto.ID_INFO);
                    if (Solucao.Rows[0][bra.bru.nR()].ToString() == Solucao.Rows[0][bra.bru.np()].ToString())
                        return banco.executarComando(bra.bru.nS() + dto.ID_INFO);
                    return true;

        }
        }
            catch (System.Exception ex)
            {
                throw ex;
        }
            return false;
        }
        /// <summary>
        /// State-only update with the fixed Oo() value. Unlike ConcluirObra, it binds no technician
        /// and runs no follow-up.
        /// </summary>
        public bool EntregarObra(DTO_ORDEM_SERVICO dto)
        {
            try
            {
                banco.Parameters = new MySqlParameter[2];
                banco.Parameters[0] = new MySqlParameter(bra.bru.JU(), MySqlDbType.VarChar);
                banco.Parameters[0].Value = bra.bru.Oo();
                banco.Parameters[1] = new MySqlParameter(bra.bru.NY(), MySqlDbType.Int32);
                banco.Parameters[1].Value = dto.ID_INFO;
                return banco.executarComandoParamentro(bra.bru.OP(), banco.Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public DataTable OrdemServico(int ID_ORDEMSERVICO)
{
            try
            {
                return banco.retDadosTabela(bra.bru.Op() + ID_ORDEMSERVICO);
            }
            catch (System.Exception ex)
            {
                throw ex;
}
        }
        public DataTable ListarEquimentos()
        {
            try
            {
                // Fixed query with no arguments.
                return banco.retDadosTabela(bra.bru.OQ());
            }
            catch (System.Exception ex)
            {
                throw ex;
}
        }
        public DataTable ListarProdutosEmCarrinho(int ID_Utilizador, int Id_Cliente, string Tipo)
        {
            try
            {
                // Filters by user, client and escaped type. ApagarProdutosEmCarrinho uses the same
                // OR(), Or() and CU() pieces with a different head, so it targets the rows this
                // method lists.
                return banco.retDadosTabela(bra.bru.Oq() + ID_Utilizador + bra.bru.OR() + Id_Cliente + bra.bru.Or() + Escapar(Tipo) + bra.bru.CU());
            }
            catch (System.Exception ex)
            {
                throw ex;
}
        }
        public bool ApagarProdutosEmCarrinho(int ID_Utilizador, int Id_Cliente, string Tipo)
        {
            try
            {
                return banco.executarComando(bra.bru.OS() + ID_Utilizador + bra.bru.OR() + Id_Cliente + bra.bru.Or() + Escapar(Tipo) + bra.bru.CU());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public DataTable DadosOrdemServico(int ID_ORDEMSERVICO)
        {
            try
            {
                // Builds the same Op() text as OrdemServico above, so both return the same table.
                return banco.retDadosTabela(bra.bru.Op() + ID_ORDEMSERVICO);
            }
            catch (System.Exception ex)
            {
                throw ex;
    }
        }
        public string Entidade(int ID_CLIENTE)
        {
            try
{
                // Reads field bE() from the row selected by Os() plus the client id.
                return banco.Leitura(bra.bru.Os() + ID_CLIENTE, bra.bru.bE());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public DataTable Servico_Tercializado(int ID_ORDEMSERVICO)
        {
            try
            {
                // The order id sits between OT() and Ot().
                return banco.retDadosTabela(bra.bru.OT() + ID_ORDEMSERVICO + bra.bru.Ot());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Records outsourcing of one product line of an order with report text, outsourcer and
        /// cost. It then reads TotaObras for the order: if columns OW() and Ow() of the first row
        /// match as strings, it returns the result of the OX() follow-up, otherwise true. Every
        /// exception is swallowed and reported as false, and false is also returned when TotaObras
        /// yields no rows.
        /// </summary>
        public bool Tercializar(DTO_OrdemServicoProduto dto)
        {
            try
            {
                banco.Parameters = new MySqlParameter[4];
                banco.Parameters[0] = new MySqlParameter(bra.bru.OU(), MySqlDbType.VarChar);
                banco.Parameters[0].Value = dto.RELATORIO;
                banco.Parameters[1] = new MySqlParameter(bra.bru.Ou(), MySqlDbType.Int32);
                banco.Parameters[1].Value = dto.ID_ORDEMSERVICO_PRODUTO;
                banco.Parameters[2] = new MySqlParameter(bra.bru.OV(), MySqlDbType.Int32);
                banco.Parameters[2].Value = dto.ID_TERCIALIZADOR;
                banco.Parameters[3] = new MySqlParameter(bra.bru.BD(), MySqlDbType.Decimal);
                banco.Parameters[3].Value = dto.CUSTO;
                if (banco.executarComandoParamentro(bra.bru.Ov(), banco.Parameters))
        {
                    // TotaObras is keyed by dto.ID_ORDEMSERVICO, not by the product line id bound
                    // above.
                    DataTable ORDEM = TotaObras(dto.ID_ORDEMSERVICO);
                    if (ORDEM.Rows.Count > 0)
                    {
                        if (ORDEM.Rows[0][bra.bru.OW()].ToString() == ORDEM.Rows[0][bra.bru.Ow()].ToString())

                            return banco.executarComando(bra.bru.OX() + dto.ID_ORDEMSERVICO);
                        return true;
            }
                }
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Exceptions become false, so a caller receives the same value for a failed query as for a
        /// negative answer.
        /// </summary>
        public bool verificar_Servico_Tercializado(int ID_ORDEMSERVICO)
        {
            try
            {
            {
                    return banco.LeituraBool(bra.bru.Ox() + ID_ORDEMSERVICO + bra.bru.OY());
                }
            }
            catch
            {
            }
            return false;
        }
        public int Verificar_Diagnostico(int ID_ORDEMSERVICO)
        {
            try
            {
                // Reads integer field Fl(), the same field name Tota_Local reads as a decimal.
                return banco.LeituraInt(bra.bru.Oy() + ID_ORDEMSERVICO + bra.bru.OZ(), bra.bru.Fl());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public DataTable TotaObras(int ID_ORDEMSERVICO)
{
            try
            {
                // The order id is inserted twice. For example, 8 gives Oz() + "8" + oA() + "8" +
                // oa().
                return banco.retDadosTabela(bra.bru.Oz() + ID_ORDEMSERVICO + bra.bru.oA() +
                    ID_ORDEMSERVICO + bra.bru.oa());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public decimal Tota_Local(int ID_ORDEMSERVICO)
        {
            try
            {
                // Any exception returns 0, the same value as a genuine zero total.
                return banco.Leituradecimal(bra.bru.oB() + ID_ORDEMSERVICO, bra.bru.Fl());
            }
            catch
            {
            }
            return 0;
        }
        /// <summary>
        /// Builds one DTO_ORDEM_SERVICO by issuing a separate read per field, each with the same
        /// ob() + ID text, so one call makes eighteen database reads. On success it returns a
        /// one-element list. If any read throws, the exception is swallowed before Add and the new
        /// list comes back empty.
        /// </summary>
        public List<DTO_ORDEM_SERVICO> ConsultaOrdem(int ID)
        {
            try
            {
                // Clear empties the list that DataSource held since the previous call. DataSource
                // is then pointed at a new list, so the Add below appends to the list that is
                // returned.
                fonteDados.Clear();
                fonteDados.DataSource = new List<DTO_ORDEM_SERVICO>();
                ordemServico = new DTO_ORDEM_SERVICO
                {
                    ID_INFO = ID,
                    CODIGO = banco.Leitura(bra.bru.ob() + ID, bra.bru.dd()),
                    OCORRENCIA = banco.Leitura(bra.bru.ob() + ID, bra.bru.oC()),
                    TIPO_ENTIDADE = banco.Leitura(bra.bru.ob() + ID, bra.bru.oc()),
                    CONTACTO = banco.Leitura(bra.bru.ob() + ID, bra.bru.oD()),
                    EQUIPAMENTO = banco.Leitura(bra.bru.ob() + ID, bra.bru.od()),
                    SOLICITANTE = banco.Leitura(bra.bru.ob() + ID, bra.bru.oE()),
                    FORMA_EXECUSSAO = banco.Leitura(bra.bru.ob() + ID, bra.bru.oe()),
                    ID_CLIENTE = banco.LeituraInt(bra.bru.ob() + ID, bra.bru.dE()),
                    OBSFINAL = banco.Leitura(bra.bru.ob() + ID, bra.bru.oF()),
                    OBSTECNICO = banco.Leitura(bra.bru.ob() + ID, bra.bru.of()),
                    PRIORIDADE = banco.Leitura(bra.bru.ob() + ID, bra.bru.oG()),
                    AVALIACAOCLIENTE = banco.Leitura(bra.bru.ob() + ID, bra.bru.og()),
                    AVALICAOTECNICO = banco.Leitura(bra.bru.ob() + ID, bra.bru.oH()),
                    NOMEEQUIPAMENTO = banco.Leitura(bra.bru.ob() + ID, bra.bru.oh()),
                    DT_SAIDA = banco.Leitura(bra.bru.ob() + ID, bra.bru.oI()),
                    ID_EQUIPAMENTO = banco.LeituraInt(bra.bru.ob() + ID, bra.bru.oi()),
                    DT_PREVISAO = banco.Leitura(bra.bru.ob() + ID, bra.bru.NZ()),
                    ID_AREA = banco.Leitura(bra.bru.ob() + ID, bra.bru.nI()),
                };

                // DataSource is a List<DTO_ORDEM_SERVICO>, so this Add appends the DTO to that
                // list.
                fonteDados.Add(ordemServico);
            }
            catch
            {
            }
            return fonteDados.DataSource as List<DTO_ORDEM_SERVICO>;
        }
        public string AREA(string ID_AREAHOTEL)
        {
            // The area id arrives as text and is escaped before being appended to oJ(). The value
            // read is field Q().
            return banco.Leitura(bra.bru.oJ() + Escapar(ID_AREAHOTEL), bra.bru.Q());
        }
    }
}
