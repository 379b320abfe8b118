/*
 * Business logic for orders, kept in two databases: an online order store and a local one. Lists
 * are built by adding values to query fragments from TBUOD.u, and string values are passed through
 * MySqlHelper.EscapeString. Inserts and updates fill the Parameters array on the chosen
 * data-access object and then run a parameterized command. Each of those methods replaces that
 * shared array first, so two calls on one instance must not overlap. verificarConnexaoInternet
 * gates the sync methods: Historico writes local history rows and, when online, also pushes the
 * same POS lines through Entrada.
 */
using DAL;
using DAL.Configuracao;
using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MODEL.Hoteleiro;
using System.Net;
using MODEL.Armazem;

namespace BLL.Armazem
{
    public class BLL_encomenda
    {
        /// <summary>
        /// Scratch table that every list method rebinds. A table already returned to a caller is
        /// never replaced, since only the field is rebound.
        /// </summary>
        DataTable tbl;

        DAL.Configuracao.DAL_suporte dalSuporte = new DAL.Configuracao.DAL_suporte();
        /// <summary>
        /// Supplies the POS product lines that Historico and Entrada walk through.
        /// </summary>
        BLL.Comercial.POSBLL poss = new BLL.Comercial.POSBLL();
        /// <summary>
        /// Online store. Its Parameters property is overwritten before each parameterized command,
        /// so it holds only the arguments of the most recent call.
        /// </summary>
        DAL.Configuracao.DAL_ecomendasOnlineDrarorix dalEncomendasOnline = new DAL.Configuracao.DAL_ecomendasOnlineDrarorix();
        /// <summary>
        /// Local database, used for history rows, company name, tax and supplier lookups.
        /// </summary>
        DAL.Configuracao.DAL_create_BD acessoDados = new DAL.Configuracao.DAL_create_BD();
        DAL.Configuracao.DAL_criptografia dal_cripto = new DAL.Configuracao.DAL_criptografia();

        /// <summary>
        /// An int's text holds only digits and an optional minus sign, so it is appended to the
        /// query without escaping.
        /// </summary>
        public DataTable listaProdutoEncomenda(int REFERENCIA)
        {
            tbl = new DataTable();
            tbl = dalEncomendasOnline.retDadosTabela(TBUOD.u.bnp() + REFERENCIA.ToString());
            return tbl;
        }

        /// <summary>
        /// Same pattern as listaProdutoEncomenda, with the closing fragment CU added after the
        /// number.
        /// </summary>
        public DataTable BuscarDadosProduto(int Pesquisar)
        {
            tbl = new DataTable();
            tbl = dalEncomendasOnline.retDadosTabela(TBUOD.u.bnQ() + Pesquisar.ToString() + TBUOD.u.CU());
            return tbl;

        }

        /// <summary>
        /// Fixed local query with no arguments, so every call returns the same selection.
        /// </summary>
        public DataTable listaHistirocoEncomenda()
        {
            tbl = new DataTable();
            tbl = acessoDados.retDadosTabela(TBUOD.u.bnq());
            return tbl;
        }

        /// <summary>
        /// Used only by ConsultaaCliente to collect its single-row result.
        /// </summary>
        BindingSource bs = new BindingSource();
        universal_DTO _DTO = new universal_DTO();

        /// <summary>
        /// The filter uses the static DTO_Referencias.REFERENCIA_ENCOMENDA, so the result depends
        /// on that shared value being set before the call.
        /// </summary>
        public DataTable ListaClienteOnline()
        {
            tbl = new DataTable();
            tbl = dalEncomendasOnline.retDadosTabela(TBUOD.u.bnR() + DTO_Referencias.REFERENCIA_ENCOMENDA + TBUOD.u.CU());
            return tbl;
        }

        /// <summary>
        /// A null Situacao becomes an empty string. The query is also filtered by retdata(), which
        /// costs one extra local read per call.
        /// </summary>
        public DataTable listaHistirocoEncomendaLocal(string Situacao)
        {
            tbl = new DataTable();
            tbl = dalEncomendasOnline.retDadosTabela(TBUOD.u.bnr() + MySqlHelper.EscapeString(Situacao ?? "") + TBUOD.u.bnS() + retdata() + TBUOD.u.CU());
            return tbl;
        }

        /// <summary>
        /// There are three outcomes. A Descricao equal to TBUOD.u.R() is rejected with an error
        /// message. An existing match is reported as a duplicate. Otherwise a three-parameter
        /// insert runs. The bool returned comes from the message helper that was shown.
        /// </summary>
        public bool AddarCliente(universal_DTO universal_DTO)
        {

            if (universal_DTO.Descricao == TBUOD.u.R())
            {
                return dalEncomendasOnline.msgErro(TBUOD.u.ol());
            }
            else
            {
                // Duplicate check against the online store, using the escaped description.
                if (!dalEncomendasOnline.LeituraBool(TBUOD.u.bns() + MySqlHelper.EscapeString(universal_DTO.Descricao ?? "") + TBUOD.u.CU()))
                {
                    dalEncomendasOnline.Parameters = new MySqlParameter[3];
                    dalEncomendasOnline.Parameters[0] = new MySqlParameter(TBUOD.u.Q(), MySqlDbType.VarChar);
                    dalEncomendasOnline.Parameters[0].Value = universal_DTO.Descricao;

                    dalEncomendasOnline.Parameters[1] = new MySqlParameter(TBUOD.u.bnT(), MySqlDbType.VarChar);
                    dalEncomendasOnline.Parameters[1].Value = universal_DTO.Nif;

                    dalEncomendasOnline.Parameters[2] = new MySqlParameter(TBUOD.u.bnt(), MySqlDbType.VarChar);
                    // Ties the new client to the order reference held in the shared static field.
                    dalEncomendasOnline.Parameters[2].Value = DTO_Referencias.REFERENCIA_ENCOMENDA;

                    if (dalEncomendasOnline.executarComandoParamentro(TBUOD.u.bnU(), dalEncomendasOnline.Parameters))
                    {
                        return dalEncomendasOnline.msgInformacao(TBUOD.u.bnu());
                    }
                }
                else
                {
                    return dalEncomendasOnline.msgErro(TBUOD.u.wf());
                }
                // Reached only when the insert command itself reports failure, because both
                // message branches return earlier.
                return false;
            }

        }

        /// <summary>
        /// Works like AddarCliente, but the duplicate check also appends the escaped Codigo after
        /// the bnV fragment, and the command binds Codigo as well.
        /// </summary>
        public bool updClienteOnline(universal_DTO universal_DTO)
        {
            if (universal_DTO.Descricao == TBUOD.u.R())
            {
                return dalEncomendasOnline.msgErro(TBUOD.u.ol());
            }
            else
            {
                if (!dalEncomendasOnline.LeituraBool(TBUOD.u.bns() + MySqlHelper.EscapeString(universal_DTO.Descricao ?? "") + TBUOD.u.bnV() + MySqlHelper.EscapeString(universal_DTO.Codigo ?? "") + TBUOD.u.CU()))
                {
                    dalEncomendasOnline.Parameters = new MySqlParameter[3];
                    dalEncomendasOnline.Parameters[0] = new MySqlParameter(TBUOD.u.Q(), MySqlDbType.VarChar);
                    dalEncomendasOnline.Parameters[0].Value = universal_DTO.Descricao;

                    dalEncomendasOnline.Parameters[1] = new MySqlParameter(TBUOD.u.bnv(), MySqlDbType.Int32);
                    // Codigo is a string here, even though the parameter is declared Int32.
                    dalEncomendasOnline.Parameters[1].Value = universal_DTO.Codigo;

                    dalEncomendasOnline.Parameters[2] = new MySqlParameter(TBUOD.u.bnT(), MySqlDbType.VarChar);
                    dalEncomendasOnline.Parameters[2].Value = universal_DTO.Nif;

                    if (dalEncomendasOnline.executarComandoParamentro(TBUOD.u.bnW(), dalEncomendasOnline.Parameters))
                    {
                        return dalEncomendasOnline.msgInformacao(TBUOD.u.bnw());
                    }
                }
                else
                {
                    return dalEncomendasOnline.msgErro(TBUOD.u.wf());
                }
                return false;
            }
        }


        /// <summary>
        /// Runs the command only after the user confirms. Convert.ToInt32 turns a null Codigo into
        /// 0 and throws FormatException for non-numeric text. Declining returns false without
        /// touching the database.
        /// </summary>
        public bool AcessoN(universal_DTO universal_DTO)
        {
            if (dalEncomendasOnline.msgConfirmacao(TBUOD.u.bnX() + universal_DTO.Descricao))
            {
                return dalEncomendasOnline.executarComando(TBUOD.u.bnx() + Convert.ToInt32(universal_DTO.Codigo));
            }
            return false;

        }

        /// <summary>
        /// Mirror of AcessoN with its own message and command fragments.
        /// </summary>
        public bool AcessoS(universal_DTO universal_DTO)
        {
            if (dalEncomendasOnline.msgConfirmacao(TBUOD.u.bnY() + universal_DTO.Descricao))
            {
                return dalEncomendasOnline.executarComando(TBUOD.u.bny() + Convert.ToInt32(universal_DTO.Codigo));
            }
            return false;
        }

        /// <summary>
        /// Any exception is swallowed, so a failed lookup gives an empty list instead of an error.
        /// On success the list holds exactly one DTO.
        /// </summary>
        public List<universal_DTO> ConsultaaCliente(string ID)
        {
            try
            {
                bs.Clear();
                // A fresh list each call means a list returned earlier is not changed by later
                // calls, because bs.Add writes into the current DataSource.
                bs.DataSource = new List<universal_DTO>();
                _DTO = new universal_DTO();
                _DTO.Codigo = ID;
                // Codigo keeps the ID exactly as given. Descricao and Nif come from two separate
                // reads of the same query, each asking for a different column.
                _DTO.Descricao = dalEncomendasOnline.Leitura(TBUOD.u.bnZ() + MySqlHelper.EscapeString(ID ?? "") + TBUOD.u.CU(), TBUOD.u.Q());
                _DTO.Nif = dalEncomendasOnline.Leitura(TBUOD.u.bnZ() + MySqlHelper.EscapeString(ID ?? "") + TBUOD.u.CU(), TBUOD.u.bnT());

                bs.Add(_DTO);
            }
            catch
            {
            }
            return bs.DataSource as List<universal_DTO>;
        }

        /// <summary>
        /// A null supplier NIF is replaced by an empty string before escaping.
        /// </summary>
        public DataTable listaProdutoEncomendaOnline(string NIF_FORNECEDOR)
        {
            tbl = new DataTable();
            tbl = dalEncomendasOnline.retDadosTabela(TBUOD.u.bnz() + MySqlHelper.EscapeString(NIF_FORNECEDOR ?? "") + TBUOD.u.bOA());
            return tbl;
        }

        /// <summary>
        /// Both filter values come from local reads, retdata() and the NIFIDU lookup of the
        /// supplier id, and are placed into the online query.
        /// </summary>
        public DataTable listaProdutoEntradaOnline(string IDFORNECEDOR)
        {
            tbl = new DataTable();
            tbl = dalEncomendasOnline.retDadosTabela(TBUOD.u.bOa() + retdata() + TBUOD.u.bOB() + NIFIDU(IDFORNECEDOR) + TBUOD.u.CU());
            return tbl;
        }

        /// <summary>
        /// Binds the description and two ids. ID and IDNOVO arrive as strings but are declared
        /// Int32 parameters.
        /// </summary>
        public bool ProdutoLocal(string ID, string DESCRICAO, string IDNOVO)
        {
            dalEncomendasOnline.Parameters = new MySqlParameter[3];
            dalEncomendasOnline.Parameters[0] = new MySqlParameter(TBUOD.u.bOb(), MySqlDbType.VarChar);
            dalEncomendasOnline.Parameters[0].Value = DESCRICAO;

            dalEncomendasOnline.Parameters[1] = new MySqlParameter(TBUOD.u.bOC(), MySqlDbType.Int32);
            dalEncomendasOnline.Parameters[1].Value = IDNOVO;
            //id_entrada
            dalEncomendasOnline.Parameters[2] = new MySqlParameter(TBUOD.u.bOc(), MySqlDbType.Int32);
            // Per the existing note, this is the entry id that picks the row to change.
            dalEncomendasOnline.Parameters[2].Value = ID;

            return dalEncomendasOnline.executarComandoParamentro(TBUOD.u.bOD(), dalEncomendasOnline.Parameters);
        }

        /// <summary>
        /// Uses the same retdata() and NIFIDU filter as listaProdutoEntradaOnline, but runs it as a
        /// command instead of a query.
        /// </summary>
        public bool AtualizaEncomenda(string IDFORNECEDOR)
        {
            return dalEncomendasOnline.executarComando(TBUOD.u.bOd() + retdata() + TBUOD.u.bOB() + NIFIDU(IDFORNECEDOR) + TBUOD.u.CU());
        }
        /// <summary>
        /// Helper that ExportaExcel delegates to.
        /// </summary>
        BLL.Configuracoes.BLL_Exporta bllExporta = new BLL.Configuracoes.BLL_Exporta();


        /// <summary>
        /// Returns true whenever exportar_execl returns normally. Any exception it throws
        /// propagates to the caller instead of becoming false.
        /// </summary>
        public bool ExportaExcel(DataGridView DGV)
        {

            bllExporta.exportar_execl(DGV);
            return true;
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so the result lies between 11111111 and 99999998.
        /// It is always eight digits and fits the Int32 parameters it feeds.
        /// </summary>
        private int gerarSenha()
        {
            Random r = new Random();
            return r.Next(11111111, 99999999);
        }


        /// <summary>
        /// A null reference is escaped as an empty string.
        /// </summary>
        public bool UpdaEncomendaOnline(string Referencia)
        {
            return dalEncomendasOnline.executarComando(TBUOD.u.bOE() + MySqlHelper.EscapeString(Referencia ?? "") + TBUOD.u.CU());
        }


        /// <summary>
        /// One reference is drawn for the whole grid, so every row inserted by this call shares it.
        /// Rows are inserted one at a time, and the first failure returns false. Rows written
        /// before that point stay, since no transaction is opened here.
        /// </summary>
        public bool exportaOnline(DataGridView DGV)
        {

            var ref_encomenda = gerarSenha();

            for (int i = 0; i < DGV.Rows.Count; i++)
            {
                dalEncomendasOnline.Parameters = new MySqlParameter[8];
                //Produto

                dalEncomendasOnline.Parameters[0] = new MySqlParameter(TBUOD.u.BBJ(), MySqlDbType.VarChar);
                // A cell whose Value is null makes ToString throw, so every row counted in Rows,
                // including any blank new-row line, needs these cells filled.
                dalEncomendasOnline.Parameters[0].Value = DGV.Rows[i].Cells[TBUOD.u.ft()].Value.ToString();

                //quantidade
                dalEncomendasOnline.Parameters[1] = new MySqlParameter(TBUOD.u.bOe(), MySqlDbType.Decimal);
                // The cell text is parsed with Convert.ToDecimal under the current culture. For
                // example, "1,5" reads as 1.5 only where the comma is the decimal separator.
                dalEncomendasOnline.Parameters[1].Value = Convert.ToDecimal(DGV.Rows[i].Cells[TBUOD.u.et()].Value.ToString());

                //stock
                dalEncomendasOnline.Parameters[2] = new MySqlParameter(TBUOD.u.bOC(), MySqlDbType.VarChar);
                dalEncomendasOnline.Parameters[2].Value = DGV.Rows[i].Cells[TBUOD.u.fu()].Value.ToString();

                //fornecedor
                dalEncomendasOnline.Parameters[3] = new MySqlParameter(TBUOD.u.bOF(), MySqlDbType.VarChar);
                dalEncomendasOnline.Parameters[3].Value = DGV.Rows[i].Cells[TBUOD.u.CI()].Value.ToString();

                //nif
                dalEncomendasOnline.Parameters[4] = new MySqlParameter(TBUOD.u.bOf(), MySqlDbType.VarChar);
                // The same supplier cell feeds both NIF and DESCRICAOFORNECEDOR, so each row costs
                // two extra local reads.
                dalEncomendasOnline.Parameters[4].Value = NIF(DGV.Rows[i].Cells[TBUOD.u.CI()].Value.ToString());

                //CONTRIBUINTE
                dalEncomendasOnline.Parameters[5] = new MySqlParameter(TBUOD.u.bOG(), MySqlDbType.VarChar);
                // Static value, identical for every row of the export.
                dalEncomendasOnline.Parameters[5].Value = MODEL.Comercial.ClienteFacturaDTO.CONTRIBUINTE;

                //referencia
                dalEncomendasOnline.Parameters[6] = new MySqlParameter(TBUOD.u.BEj(), MySqlDbType.Int32);
                dalEncomendasOnline.Parameters[6].Value = ref_encomenda;

                //HOTEL
                dalEncomendasOnline.Parameters[7] = new MySqlParameter(TBUOD.u.xp(), MySqlDbType.VarChar);
                dalEncomendasOnline.Parameters[7].Value = DESCRICAOFORNECEDOR(DGV.Rows[i].Cells[TBUOD.u.CI()].Value.ToString());

                if (!dalEncomendasOnline.executarComandoParamentro(TBUOD.u.bOg(), dalEncomendasOnline.Parameters))
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Inserts one local history row per POS line of the current invoice user and tipo, and
        /// stops with false at the first failed insert. Afterwards, being offline counts as
        /// success. When online, the result is Entrada(tipo), which fetches the POS lines again.
        /// </summary>
        public bool Historico(string tipo)
        {
            foreach (var item in poss.ConsultaPosProduto(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, tipo))
            {
                //Produto
                acessoDados.Parameters = new MySqlParameter[6];

                acessoDados.Parameters[0] = new MySqlParameter(TBUOD.u.BBJ(), MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = item.PRODUTO;

                //quantidade
                acessoDados.Parameters[1] = new MySqlParameter(TBUOD.u.bOe(), MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = item.QUANTIDADE;

                //stock
                acessoDados.Parameters[2] = new MySqlParameter(TBUOD.u.bOC(), MySqlDbType.VarChar);
                acessoDados.Parameters[2].Value = item.CODIGO;

                //fornecedor
                acessoDados.Parameters[3] = new MySqlParameter(TBUOD.u.bOF(), MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = NIFIDU(item.IDCLIENTE);

                //nif
                acessoDados.Parameters[4] = new MySqlParameter(TBUOD.u.bOf(), MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = retIDcliente(item.IDCLIENTE);

                //data
                acessoDados.Parameters[5] = new MySqlParameter(TBUOD.u.Cn(), MySqlDbType.VarChar);
                // The timestamp is read from dalSuporte for each row, so rows in one call may
                // carry different times.
                acessoDados.Parameters[5].Value = dalSuporte.data_E_hora_BD();

                if (!acessoDados.executarComandoParamentro(TBUOD.u.bOH(), acessoDados.Parameters))
                {
                    return false;
                }
            }

            // Offline returns true once the local rows are written. Online returns true only if
            // the online entry rows are also inserted.
            if (verificarConnexaoInternet())
            {
                if (Entrada(tipo))
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The catch rethrows with the original stack, so callers see exactly the exception Leitura
        /// raised.
        /// </summary>
        public string EMPRESA()
        {
            try
            {
                return acessoDados.Leitura(TBUOD.u.bOh(), TBUOD.u.Q());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the tax column for the given id, with the id appended exactly as passed.
        /// enviaProduto binds the result as a Decimal.
        /// </summary>
        public string IMPOSTO(string ID)
        {
            try
            {
                return acessoDados.Leitura(TBUOD.u.bOI() + ID, TBUOD.u.aW());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// True when LeituraBool finds a match for the escaped supplier NIF and the current shared
        /// order reference.
        /// </summary>
        public bool permisaoaExist(string NIF_FORNECEDOR)
        {
            return dalEncomendasOnline.LeituraBool(TBUOD.u.bOi() + MySqlHelper.EscapeString(NIF_FORNECEDOR ?? "") + TBUOD.u.bOJ() + DTO_Referencias.REFERENCIA_ENCOMENDA + TBUOD.u.bOj());

        }

        /// <summary>
        /// When online, each local product of module IDMUDULO is looked up online by its key column
        /// and the current reference. With no match it is inserted with 11 parameters; with a match
        /// it is updated with 10. The first failure returns false. Offline shows a message and
        /// returns false without reading any products.
        /// </summary>
        public bool enviaProduto()
        {
            if (verificarConnexaoInternet())
            {
                foreach (DataRow item in acessoDados.retDadosTabela(TBUOD.u.bOK() + MODEL.Configuracao.DTO_configura.IDMUDULO).Rows)
                {
                    // The row count alone picks the branch. Zero rows means insert, and one or
                    // more rows means update.
                    if (dalEncomendasOnline.retDadosTabela(TBUOD.u.bOk() + item[TBUOD.u.BV()] + TBUOD.u.bOL() + DTO_Referencias.REFERENCIA_ENCOMENDA + TBUOD.u.CU()).Rows.Count == 0)
                    {
                        dalEncomendasOnline.Parameters = new MySqlParameter[11];

                        dalEncomendasOnline.Parameters[0] = new MySqlParameter(TBUOD.u.bOl(), MySqlDbType.VarChar);
                        dalEncomendasOnline.Parameters[0].Value = item[TBUOD.u.aDp()];

                        dalEncomendasOnline.Parameters[1] = new MySqlParameter(TBUOD.u.bOM(), MySqlDbType.VarChar);
                        dalEncomendasOnline.Parameters[1].Value = item[TBUOD.u.aCO()];

                        dalEncomendasOnline.Parameters[2] = new MySqlParameter(TBUOD.u.YW(), MySqlDbType.VarChar);
                        dalEncomendasOnline.Parameters[2].Value = DTO_Referencias.REFERENCIA_ENCOMENDA;

                        dalEncomendasOnline.Parameters[3] = new MySqlParameter(TBUOD.u.Yw(), MySqlDbType.VarChar);
                        // EMPRESA() and, below, IMPOSTO() each run a local query for every
                        // product, so one sync costs two reads per item on top of the lookup.
                        dalEncomendasOnline.Parameters[3].Value = EMPRESA();

                        dalEncomendasOnline.Parameters[4] = new MySqlParameter(TBUOD.u.YP(), MySqlDbType.VarChar);
                        dalEncomendasOnline.Parameters[4].Value = item[TBUOD.u.Q()];

                        dalEncomendasOnline.Parameters[5] = new MySqlParameter(TBUOD.u.afK(), MySqlDbType.Decimal);
                        dalEncomendasOnline.Parameters[5].Value = item[TBUOD.u.BD()];

                        dalEncomendasOnline.Parameters[6] = new MySqlParameter(TBUOD.u.bOm(), MySqlDbType.Decimal);
                        dalEncomendasOnline.Parameters[6].Value = item[TBUOD.u.Bd()];

                        dalEncomendasOnline.Parameters[7] = new MySqlParameter(TBUOD.u.YQ(), MySqlDbType.Int32);
                        dalEncomendasOnline.Parameters[7].Value = item[TBUOD.u.BV()];

                        dalEncomendasOnline.Parameters[8] = new MySqlParameter(TBUOD.u.bON(), MySqlDbType.Date);
                        // Only the insert binds this date parameter. The update branch below has
                        // ten parameters and no date.
                        dalEncomendasOnline.Parameters[8].Value = dalSuporte.data_BD();

                        dalEncomendasOnline.Parameters[9] = new MySqlParameter(TBUOD.u.xT(), MySqlDbType.VarChar);
                        dalEncomendasOnline.Parameters[9].Value = item[TBUOD.u.BS()].ToString();

                        dalEncomendasOnline.Parameters[10] = new MySqlParameter(TBUOD.u.aFi(), MySqlDbType.Decimal);
                        // The tax comes back as a string and is bound to a Decimal parameter.
                        dalEncomendasOnline.Parameters[10].Value = IMPOSTO(item[TBUOD.u.aU()].ToString());

                        if (!dalEncomendasOnline.executarComandoParamentro(TBUOD.u.bOn(), dalEncomendasOnline.Parameters))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        dalEncomendasOnline.Parameters = new MySqlParameter[10];

                        dalEncomendasOnline.Parameters[0] = new MySqlParameter(TBUOD.u.bOl(), MySqlDbType.VarChar);
                        dalEncomendasOnline.Parameters[0].Value = item[TBUOD.u.aDp()];

                        dalEncomendasOnline.Parameters[1] = new MySqlParameter(TBUOD.u.bOM(), MySqlDbType.VarChar);
                        dalEncomendasOnline.Parameters[1].Value = item[TBUOD.u.aCO()];

                        dalEncomendasOnline.Parameters[2] = new MySqlParameter(TBUOD.u.YW(), MySqlDbType.VarChar);
                        dalEncomendasOnline.Parameters[2].Value = DTO_Referencias.REFERENCIA_ENCOMENDA;

                        dalEncomendasOnline.Parameters[3] = new MySqlParameter(TBUOD.u.Yw(), MySqlDbType.VarChar);
                        dalEncomendasOnline.Parameters[3].Value = EMPRESA();

                        dalEncomendasOnline.Parameters[4] = new MySqlParameter(TBUOD.u.YP(), MySqlDbType.VarChar);
                        dalEncomendasOnline.Parameters[4].Value = item[TBUOD.u.Q()];

                        dalEncomendasOnline.Parameters[5] = new MySqlParameter(TBUOD.u.afK(), MySqlDbType.Decimal);
                        dalEncomendasOnline.Parameters[5].Value = item[TBUOD.u.BD()];

                        dalEncomendasOnline.Parameters[6] = new MySqlParameter(TBUOD.u.bOm(), MySqlDbType.Decimal);
                        dalEncomendasOnline.Parameters[6].Value = item[TBUOD.u.Bd()];

                        dalEncomendasOnline.Parameters[7] = new MySqlParameter(TBUOD.u.YQ(), MySqlDbType.Int32);
                        dalEncomendasOnline.Parameters[7].Value = item[TBUOD.u.BV()];

                        dalEncomendasOnline.Parameters[8] = new MySqlParameter(TBUOD.u.xT(), MySqlDbType.VarChar);
                        dalEncomendasOnline.Parameters[8].Value = item[TBUOD.u.BS()].ToString();

                        dalEncomendasOnline.Parameters[9] = new MySqlParameter(TBUOD.u.aFi(), MySqlDbType.Decimal);
                        dalEncomendasOnline.Parameters[9].Value = IMPOSTO(item[TBUOD.u.aU()].ToString());

                        if (!dalEncomendasOnline.executarComandoParamentro(TBUOD.u.bOO(), dalEncomendasOnline.Parameters))
                        {
                            return false;
                        }
                    }
                }
                // Also true when the local query returns no products at all.
                return true;
            }
            else
            {
                acessoDados.msgInformacao(TBUOD.u.bOo());
                return false;
            }

        }

        /// <summary>
        /// Unlike exportaOnline, a new reference is drawn for each POS line. Every line gets twelve
        /// parameters, and the first failed insert returns false. Rows inserted before that failure
        /// remain.
        /// </summary>
        public bool Entrada(string tipo)
        {
            foreach (var item in poss.ConsultaPosProduto(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, tipo))
            {
                var ref_encomenda = gerarSenha();
                //Produto
                dalEncomendasOnline.Parameters = new MySqlParameter[12];

                dalEncomendasOnline.Parameters[0] = new MySqlParameter(TBUOD.u.BBJ(), MySqlDbType.VarChar);
                dalEncomendasOnline.Parameters[0].Value = item.PRODUTO;

                //quantidade
                dalEncomendasOnline.Parameters[1] = new MySqlParameter(TBUOD.u.bOe(), MySqlDbType.Decimal);
                dalEncomendasOnline.Parameters[1].Value = item.QUANTIDADE;

                //stock
                dalEncomendasOnline.Parameters[2] = new MySqlParameter(TBUOD.u.bOC(), MySqlDbType.VarChar);
                dalEncomendasOnline.Parameters[2].Value = item.CODIGO;

                //fornecedor
                dalEncomendasOnline.Parameters[3] = new MySqlParameter(TBUOD.u.bOF(), MySqlDbType.VarChar);
                dalEncomendasOnline.Parameters[3].Value = NIFIDU(item.IDCLIENTE);

                //nif
                dalEncomendasOnline.Parameters[4] = new MySqlParameter(TBUOD.u.bOf(), MySqlDbType.VarChar);
                dalEncomendasOnline.Parameters[4].Value = retIDcliente(item.IDCLIENTE);

                //CONTRIBUINTE
                dalEncomendasOnline.Parameters[5] = new MySqlParameter(TBUOD.u.bOG(), MySqlDbType.VarChar);
                // Parameter 5 takes the retdata() value itself, not a value from the POS line.
                dalEncomendasOnline.Parameters[5].Value = retdata();

                //referencia
                dalEncomendasOnline.Parameters[6] = new MySqlParameter(TBUOD.u.BEj(), MySqlDbType.Int32);
                dalEncomendasOnline.Parameters[6].Value = ref_encomenda;

                //HOTEL
                dalEncomendasOnline.Parameters[7] = new MySqlParameter(TBUOD.u.xp(), MySqlDbType.VarChar);
                // The retdata() value is passed to DESCRICAOFORNECEDOR as its lookup id.
                dalEncomendasOnline.Parameters[7].Value = DESCRICAOFORNECEDOR(retdata());

                //Data
                dalEncomendasOnline.Parameters[8] = new MySqlParameter(TBUOD.u.bOP(), MySqlDbType.Enum);
                // Enum parameter filled with a fixed fragment value, the same for every line.
                dalEncomendasOnline.Parameters[8].Value = TBUOD.u.bOp();

                //PRECO
                dalEncomendasOnline.Parameters[9] = new MySqlParameter(TBUOD.u.bOQ(), MySqlDbType.Decimal);
                dalEncomendasOnline.Parameters[9].Value = item.PRECO;


                //IVA
                dalEncomendasOnline.Parameters[10] = new MySqlParameter(TBUOD.u.BBG(), MySqlDbType.Decimal);
                dalEncomendasOnline.Parameters[10].Value = item.IVA;

                //TOTAL
                dalEncomendasOnline.Parameters[11] = new MySqlParameter(TBUOD.u.aFJ(), MySqlDbType.Decimal);
                dalEncomendasOnline.Parameters[11].Value = item.TOTAL;


                if (!dalEncomendasOnline.executarComandoParamentro(TBUOD.u.bOq(), dalEncomendasOnline.Parameters))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the bd column of the local row found by the escaped id. retIDcliente uses the same
        /// query prefix and differs only in the column it reads.
        /// </summary>
        private string NIFIDU(string ID)
        {
            return acessoDados.Leitura(TBUOD.u.bOR() + MySqlHelper.EscapeString(ID ?? "") + TBUOD.u.CU(), TBUOD.u.bd());
        }

        /// <summary>
        /// Same lookup as NIFIDU, but it reads the bB column and appends the id as given.
        /// </summary>
        private string retIDcliente(string ID)
        {
            return acessoDados.Leitura(TBUOD.u.bOR() + ID + TBUOD.u.CU(), TBUOD.u.bB());
        }

        /// <summary>
        /// NIF and DESCRICAOFORNECEDOR share the bOr lookup and differ only in the column returned,
        /// Q versus Ci.
        /// </summary>
        private string NIF(string ID)
        {
            return acessoDados.Leitura(TBUOD.u.bOr() + MySqlHelper.EscapeString(ID ?? "") + TBUOD.u.CU(), TBUOD.u.Q());
        }

        private string DESCRICAOFORNECEDOR(string ID)
        {
            return acessoDados.Leitura(TBUOD.u.bOr() + MySqlHelper.EscapeString(ID ?? "") + TBUOD.u.CU(), TBUOD.u.Ci());
        }

        /// <summary>
        /// Fixed local query read fresh on every call. Several methods call it, sometimes more than
        /// once per operation.
        /// </summary>
        private string retdata()
        {
            return acessoDados.Leitura(TBUOD.u.BhO(), TBUOD.u.CI());
        }




        /// <summary>
        /// Connectivity means OpenRead on a fixed address returned a stream. The stream is disposed
        /// at once without being read. Any exception, such as a DNS, network or HTTP error, yields
        /// false. The call is synchronous and blocks until a response or an error arrives.
        /// </summary>
        public bool verificarConnexaoInternet()
        {
            try
            {
                using (var client = new WebClient())
                {
                    using (var stream = client.OpenRead(TBUOD.u.ms()))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        public bool NotificarViaAplicativo()
        {
            if (verificarConnexaoInternet())
            {

            }
            return false;
        }
    }
}
