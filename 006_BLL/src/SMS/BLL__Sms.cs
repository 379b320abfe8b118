/*
 * Stores SMS categories, recipients and message templates in MySQL, fills template placeholders
 * with event data, and sends texts through an HTTP gateway. All database work goes through the one
 * DAL_create_BD instance. Lookups build query text by joining bra.bru strings with ints or with
 * values passed through Escapar. Writes fill the shared DAL.Parameters array and run their command
 * in the same call. Sending runs in a fixed order: DadosSollazo loads the stored credentials,
 * LoginAutomatico returns a token, verficarServidor probes the server, EnviarSMS posts the
 * message, and RegistarHistoricoSMS records the result. Some methods swallow failures and return
 * null, false, zero or the R() value, while others rethrow, so callers must handle both.
 */
using DAL.Configuracao;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using BLL.Configuracoes;
using BLL.Sollazo;
using BLL.Modulo;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using MODEL.Sollazo;
using MODEL.SMS;
using System.Windows.Forms;
using System.Net.Sockets;
using Newtonsoft.Json.Linq;
using System.Net;
using BLL.Configuracao;

namespace BLL.SMS
{
    /// <summary>
    /// Public methods keep no state between calls, except for the Parameters array on the shared
    /// DAL field. Every write method overwrites that array before it runs its command, so two
    /// writes on the same instance must not overlap.
    /// </summary>
    public class BLL__Sms
    {
        /// <summary>
        /// Every query and command in this class goes through this one instance. That includes the
        /// Parameters array, which write methods assign just before calling
        /// executarComandoParamentro.
        /// </summary>
        DAL_create_BD DAL = new DAL_create_BD();
        config_BLL config = new config_BLL();
        /// <summary>
        /// Used only to build the Boolean result when a duplicate or missing row is detected.
        /// Whatever msgErro returns becomes the calling method's return value.
        /// </summary>
        BLL_sms blSms = new BLL_sms();
        /// <summary>
        /// Decrypts the stored gateway password inside DadosSollazo.
        /// </summary>
        BLL_Criptografia bLL_Criptografia = new BLL_Criptografia();
        /// <summary>
        /// Performs the automatic login in Enviar_sms_Geral that returns the token used by every
        /// send.
        /// </summary>
        bllPagamentosSollazo bLLPagamentosSollazo = new bllPagamentosSollazo();
        DAL_suporte DAL_suporte = new DAL_suporte();
        DTO_Acesso dtoLogin = new DTO_Acesso();

        /// <summary>
        /// Any exception from the DAL is rethrown unchanged. Most lookups below return null on
        /// failure instead.
        /// </summary>
        public DataTable ListarSMS()
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.lu());
            }
            catch (Exception)
            {
                throw;
            }
        }
        #region LISTA DE DESTINARIOS
        /// <summary>
        /// Condicao goes through Escapar before it is placed between the fixed query pieces, so
        /// quotes inside it cannot end the literal. On any failure this returns null, so callers
        /// must check for null before reading Rows.
        /// </summary>
        public DataTable ListaDestinarios(string Condicao)
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.lV() + Escapar(Condicao) + bra.bru.CU());
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region VERIFICAR SE SMS ACTIVA
        /// <summary>
        /// Returns one column of the matching row as a string, with both filters escaped. Any
        /// exception yields the R() value instead, so a database error looks the same to the caller
        /// as a row holding that value.
        /// </summary>
        public string Verificar_SMS_Activa(string SubCategoria, string Estado)
        {
            try
            {
                return DAL.Leitura(bra.bru.lv() + Escapar(SubCategoria) + bra.bru.lW() + Escapar(Estado) + bra.bru.CU(), bra.bru.Q());
            }
            catch (Exception)
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region ESPECIFICO_FUNCIONALIDADE
        #region LISTAR CATEGORIA SMS
        /// <summary>
        /// Returns null instead of throwing when the query fails.
        /// </summary>
        public DataTable Listar_Categoria_Sms()
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.lw());
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region LISTAR Grupo_Destinarios SMS
        /// <summary>
        /// Same null-on-failure contract as Listar_Categoria_Sms.
        /// </summary>
        public DataTable Listar_Grupo_Destinarios()
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.lX());
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region CandidatoAprovado
        /// <summary>
        /// ID_CANDIDATO is an int, so it is appended to the query text without escaping. Returns
        /// null on failure.
        /// </summary>
        public DataTable CandidatoAprovado(int ID_CANDIDATO)
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.lx() + ID_CANDIDATO);
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region ValidarSeAlunosEdevedores
        /// <summary>
        /// There is no try block, so database errors reach the caller. The month id is placed
        /// before the year, joined by the ly() string that ListaAlunosDevedoresGeral also uses
        /// between the same two values.
        /// </summary>
        public DataTable ValidarSeAlunosEdevedores(int ano, int idMes)
        {
            return DAL.retDadosTabela(bra.bru.lY() + idMes + bra.bru.ly() + ano + bra.bru.lZ());
        }
        #endregion

        #region Add_Destinario_Categoria
        /// <summary>
        /// Adds a recipient to a category after a duplicate check. If a row already exists for this
        /// phone and category, it returns msgErro's result and inserts nothing; otherwise it runs
        /// the insert with five bound values. Any exception, including one from a null dto, yields
        /// false.
        /// </summary>
        public Boolean Add_Destinario_Categoria(DTO_Categoria_SMS dto)
        {
            try
            {
                // The array is assigned to the shared DAL field and passed whole to
                // executarComandoParamentro, so every slot up to its size is filled below before
                // the call.
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.lz(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[0].Value = dto.CATEGORIA;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Ci(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[1].Value = dto.TELEFONE;
                DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BT(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                // This value does not come from the dto. Editar_Destinario_Categoria and
                // Add_Categoria bind the same MA() value under the same BT() name.
                DAL.Parameters[2].Value = bra.bru.MA();
                DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bB(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[3].Value = dto.NOME;
                DAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bS(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[4].Value = dto.ID_CATEGORIA;

                // The duplicate check is a separate query built from the escaped phone and
                // category text. It does not use the Parameters array prepared above.
                if (DAL.LeituraBool(bra.bru.Ma() + Escapar(dto.TELEFONE) + bra.bru.MB() + Escapar(dto.CATEGORIA) + bra.bru.Mb()))
                {
                    // The phone is concatenated unescaped here because it only forms message text,
                    // not SQL.
                    return blSms.msgErro(bra.bru.MC() + dto.TELEFONE + bra.bru.Mc());
                }
                else
                {
                    return DAL.executarComandoParamentro(bra.bru.MD(), DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region Editar_Destinario_Categoria
        /// <summary>
        /// Works like the add path, but with six bound values. Slot 3 carries ID_DESTINATARIO,
        /// which the insert does not bind. If the conflict query matches, msgErro's result is
        /// returned and the update command never runs.
        /// </summary>
        public Boolean Editar_Destinario_Categoria(DTO_Categoria_SMS dto)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.lz(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[0].Value = dto.CATEGORIA;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Ci(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[1].Value = dto.TELEFONE;
                DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BT(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[2].Value = bra.bru.MA();
                DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Md(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[3].Value = dto.ID_DESTINATARIO;
                DAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bB(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[4].Value = dto.NOME;
                DAL.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bS(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[5].Value = dto.ID_CATEGORIA;

                // The conflict query combines the int ID_DESTINATARIO, appended unescaped, with
                // the escaped category and phone.
                if (DAL.LeituraBool(bra.bru.ME() + dto.ID_DESTINATARIO + bra.bru.Me() + Escapar(dto.CATEGORIA) + bra.bru.MF() + Escapar(dto.TELEFONE) + bra.bru.Mf()))
                {
                    return blSms.msgErro(bra.bru.MC() + dto.TELEFONE + bra.bru.Mc());
                }
                else
                {
                    return DAL.executarComandoParamentro(bra.bru.MG(), DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region Eliminar_Destinario_Categoria
        /// <summary>
        /// Only ID_DESTINATARIO is read from the dto. The second bound value is the fixed Bt()
        /// value, so the other dto fields may be left unset.
        /// </summary>
        public Boolean Eliminar_Destinario_Categoria(DTO_Categoria_SMS dto)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Md(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[0].Value = dto.ID_DESTINATARIO;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BT(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[1].Value = bra.bru.Bt();

                return DAL.executarComandoParamentro(bra.bru.Mg(), DAL.Parameters);
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region LISTAR CATEGORIA SMS
        /// <summary>
        /// Returns null on failure. The query text differs from Listar_Categoria_Sms, which uses
        /// lw().
        /// </summary>
        public DataTable Listar_CategoriasSMS()
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.MH());
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region Add_Categoria
        /// <summary>
        /// Checks the escaped category name before inserting. A match returns msgErro's result and
        /// skips the insert. Only the name and the fixed MA() value are bound.
        /// </summary>
        public Boolean Add_Categoria(DTO_Categoria_SMS dto)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[0].Value = dto.CATEGORIA;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BT(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[1].Value = bra.bru.MA();

                if (DAL.LeituraBool(bra.bru.Mh() + Escapar(dto.CATEGORIA) + bra.bru.Mb()))
                {
                    return blSms.msgErro(bra.bru.MC() + dto.TELEFONE + bra.bru.Mc());
                }
                else
                {
                    return DAL.executarComandoParamentro(bra.bru.MI(), DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region Editar_Categoria
        /// <summary>
        /// This check is the reverse of the others. The update runs only when LeituraBool is true
        /// for ID_CATEGORIA; otherwise msgErro's result is returned, with the category name in its
        /// text. Only the name and the id are bound, so other dto fields are ignored.
        /// </summary>
        public Boolean Editar_Categoria(DTO_Categoria_SMS dto)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[0].Value = dto.CATEGORIA;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bS(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto.ID_CATEGORIA;

                if (!DAL.LeituraBool(bra.bru.Mi() + dto.ID_CATEGORIA + bra.bru.MJ()))
                {
                    return blSms.msgErro(bra.bru.Mj() + dto.CATEGORIA + bra.bru.Mc());
                }
                else
                {
                    return DAL.executarComandoParamentro(bra.bru.MK(), DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region Eliminar_Categoria
        /// <summary>
        /// Binds the fixed Bt() value and the category id, then runs the command directly. No
        /// existence or dependency check is made first, and any exception gives false.
        /// </summary>
        public Boolean Eliminar_Categoria(DTO_Categoria_SMS dto)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BT(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[0].Value = bra.bru.Bt();
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bS(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto.ID_CATEGORIA;

                return DAL.executarComandoParamentro(bra.bru.Mk(), DAL.Parameters);
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region Add_SMS Mensagem Simples
        /// <summary>
        /// This overload, taking a category dto, binds category, phone and the MA() value and runs
        /// its command with no duplicate check, unlike Add_Destinario_Categoria. The two AddSMS
        /// overloads are chosen by dto type, so a bare null argument is ambiguous and will not
        /// compile.
        /// </summary>
        public Boolean AddSMS(DTO_Categoria_SMS dto)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.lz(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[0].Value = dto.CATEGORIA;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Ci(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[1].Value = dto.TELEFONE;
                DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.ML(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[2].Value = bra.bru.MA();

                return DAL.executarComandoParamentro(bra.bru.Ml(), DAL.Parameters);
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #endregion
        #region Add_SMS
        /// <summary>
        /// Inserts a message template unless the escaped check finds one with the same category,
        /// type and subcategory. In that case it returns msgErro's result built from the Mo() text.
        /// Errors propagate to the caller instead of becoming false.
        /// </summary>
        public Boolean AddSMS(DTO_Sms_Parametrizado dto)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.lz(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[1].Value = dto.CATEGORIA;
                DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BS(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[2].Value = dto.TIPO;
                DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.MM(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[3].Value = dto.SUBCATEGORIA;
                DAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Mm(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[4].Value = dto.ID_TIPO;
                DAL.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bS(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[5].Value = dto.ID_CATEGORIA;

                // The check uses the escaped strings for category, type and subcategory, while the
                // insert binds both the names and the ID_TIPO and ID_CATEGORIA ints.
                if (DAL.LeituraBool(bra.bru.MN() + Escapar(dto.CATEGORIA) + bra.bru.Mn() + Escapar(dto.TIPO) + bra.bru.MO() + Escapar(dto.SUBCATEGORIA) + bra.bru.CU())) return blSms.msgErro(bra.bru.Mo());
                else return DAL.executarComandoParamentro(bra.bru.MP(), DAL.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region EditarSMS
        /// <summary>
        /// Updates the template identified by ID_SMS with seven bound values. No conflict check is
        /// made, so an edit that matches an existing category, type and subcategory combination is
        /// not rejected the way AddSMS rejects it.
        /// </summary>
        public Boolean EditarSMS(DTO_Sms_Parametrizado dto)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.lz(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[1].Value = dto.CATEGORIA;
                DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BS(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[2].Value = dto.TIPO;
                DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Mp(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[3].Value = dto.ID_SMS;
                DAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Mm(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[4].Value = dto.ID_TIPO;
                DAL.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bS(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[5].Value = dto.ID_CATEGORIA;
                DAL.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.MM(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[6].Value = dto.SUBCATEGORIA;

                return DAL.executarComandoParamentro(bra.bru.MQ(), DAL.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Eliminar_SMS
        /// <summary>
        /// Binds the template id and the fixed Bt() value. Exceptions propagate to the caller.
        /// </summary>
        public Boolean Eliminar_SMS(DTO_Sms_Parametrizado dto)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Mp(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[0].Value = dto.ID_SMS;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BT(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[1].Value = bra.bru.Bt();

                return DAL.executarComandoParamentro(bra.bru.Mq(), DAL.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region SelecionarTipoSMS
        /// <summary>
        /// The type name is escaped into the query. Exceptions propagate to the caller.
        /// </summary>
        public DataTable SelecionarTipoSMS(string TipoSMS)
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.MR() + Escapar(TipoSMS) + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region EliminarSMS
        /// <summary>
        /// Runs a different command from Eliminar_SMS and binds ID_SMS under the Q() name rather
        /// than Mp(). Exceptions propagate.
        /// </summary>
        public Boolean EliminarSMS(DTO_Sms_Parametrizado dto)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[0].Value = dto.ID_SMS;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BT(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[1].Value = bra.bru.Bt();

                return DAL.executarComandoParamentro(bra.bru.Mr(), DAL.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region SMS_DE_FUNCIONALIDADES
        #region SMS_STOCK
        /// <summary>
        /// Fills a stored template, where each Replace swaps every occurrence of one placeholder,
        /// in chain order. A value inserted early, such as DATA_, is scanned again by the later
        /// Replace calls. If DATA_ itself contained the Ms() placeholder, that part would become
        /// _Hora. A null value removes its placeholder, because String.Replace treats a null
        /// replacement as empty. A null TEXTO throws, and the catch returns the R() value.
        /// </summary>
        public string Enviar_SMS_Stock_Entrada(string DATA_, string _Hora, string _Qtd, string _Funcionario, string _Valor, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), DATA_).Replace(bra.bru.Ms(), _Hora)
                    .Replace(bra.bru.MT(), _Qtd).Replace(bra.bru.Mt(), _Valor).Replace(bra.bru.MU(), _Funcionario);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region SMS_FACTURA
        /// <summary>
        /// Same pattern for the invoice template: invoice, date, time, total, then name. Because
        /// the name is replaced last, placeholder-like text inside _Nome is left as typed.
        /// </summary>
        public string Enviar_SMS_FacturaExpirada(string _Factura,string _Data, string _Hora, string _Nome, string _Total, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                // _Total goes into the MV() placeholder and _Nome into Mv().
                // Enviar_SMS_DividaAluno, Enviar_SMS_ClienteDevedor and Enviar_SMS_CobrancaTaxa
                // reuse that same pair.
                return Conteudo = textInfo.Replace(bra.bru.Mu(), _Factura).Replace(bra.bru.MS(), _Data).Replace(bra.bru.Ms(), _Hora)
                    .Replace(bra.bru.MV(), _Total).Replace(bra.bru.Mv(), _Nome);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region SMS_LoginLogout
        /// <summary>
        /// Replaces only date, time and employee. A template containing any other placeholder keeps
        /// it literally in the returned text.
        /// </summary>
        public string Enviar_SMS_LoginLogout(string DATA_, string _Hora, string _Funcionario, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), DATA_).Replace(bra.bru.Ms(), _Hora).Replace(bra.bru.MU(), _Funcionario);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region SMS_Fecho
        /// <summary>
        /// The balance goes in before the break and the value, and the employee goes in last. A
        /// template without one of these placeholders is unaffected by that Replace call.
        /// </summary>
        public string Enviar_SMS_Fecho(string DATA_, string _Hora, string _Valor, string _Quebra, string _Funcionario, string _Saldo, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), DATA_).Replace(bra.bru.Ms(), _Hora).Replace(bra.bru.MW(), _Saldo)
                    .Replace(bra.bru.Mw(), _Quebra).Replace(bra.bru.Mt(), _Valor).Replace(bra.bru.MU(), _Funcionario);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region SMS_QTD
        /// <summary>
        /// There is no try block here. A null TEXTO throws to the caller instead of returning the
        /// R() value as the neighbouring methods do.
        /// </summary>
        public string Enviar_SMS_QTD_Stock(string DATA_, string _Hora, string _Preco, string _Produto, string TEXTO)
        {
            string Conteudo = bra.bru.R();
            string textInfo = TEXTO;
            return Conteudo = textInfo.Replace(bra.bru.MS(), DATA_).Replace(bra.bru.Ms(), _Hora)
                .Replace(bra.bru.MX(), _Preco).Replace(bra.bru.Mx(), _Produto);
        }
        #endregion
        #region SMS_St_Diagnostica
        /// <summary>
        /// There is no try block, so a null TEXTO throws. The date is replaced last, after order,
        /// reference and diagnosis, so the text of those three values is never scanned for the date
        /// placeholder.
        /// </summary>
        public string Enviar_SMS_Diagnostico(string _ORDEM, string _REF, string _DIAGNOSTICO, string _DATA, string TEXTO)
        {
            string Conteudo = bra.bru.R();
            string textInfo = TEXTO;
            return Conteudo = textInfo.Replace(bra.bru.MY(), _ORDEM).Replace(bra.bru.My(), _REF)
                .Replace(bra.bru.MZ(), _DIAGNOSTICO).Replace(bra.bru.MS(), _DATA);
        }
        #endregion
        #region SMS_Solucao
        /// <summary>
        /// There is no try block. The order and reference placeholders are the same MY() and My()
        /// pair that Enviar_SMS_Diagnostico and Enviar_SMS_Tercializador use.
        /// </summary>
        public string Enviar_SMS_Solucao(string _ORDEM, string _REF, string _DATA, string _Total, string TEXTO)
        {
            string Conteudo = bra.bru.R();
            string textInfo = TEXTO;
            return Conteudo = textInfo.Replace(bra.bru.MY(), _ORDEM).Replace(bra.bru.My(), _REF)
                .Replace(bra.bru.MS(), _DATA).Replace(bra.bru.Mz(), _Total);
        }
        #endregion
        #region Sms Tercializador
        /// <summary>
        /// Here the date is replaced first, so an order or reference value that contains the date
        /// placeholder is not substituted again.
        /// </summary>
        public string Enviar_SMS_Tercializador(string DATA_, string _Ordem, string _Ref, string _Tercializador, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), DATA_).Replace(bra.bru.MY(), _Ordem)
                    .Replace(bra.bru.My(), _Ref).Replace(bra.bru.mA(), _Tercializador);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region SMS Agenda Medico
        /// <summary>
        /// Replaces date, appointment and doctor only. Failures return the R() value.
        /// </summary>
        public string Enviar_SMS_Agendamento(string _Data, string _Consulta, string _Medico, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), _Data).Replace(bra.bru.ma(), _Consulta).Replace(bra.bru.mB(), _Medico);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region SMS_INTERNAMENTO
        /// <summary>
        /// Four placeholders are replaced in order: date, patient, room, bed. A null TEXTO returns
        /// the R() value.
        /// </summary>
        public string Enviar_SMS_Internamento(string _Data, string _Paciente, string _Sala, string _Cama, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), _Data).Replace(bra.bru.mb(), _Paciente).Replace(bra.bru.mC(), _Sala).Replace(bra.bru.mc(), _Cama);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region SMS_Consulta
        /// <summary>
        /// Looks up a room name by its int id, appended without escaping. Any failure gives the R()
        /// value.
        /// </summary>
        public string Nome_Sala(int id_sala)
        {
            try
            {
                return DAL.Leitura(bra.bru.mD() + id_sala, bra.bru.md());
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region SMS_RESULTADO ANALISES
        /// <summary>
        /// Shares the Mv() name placeholder with the invoice and debtor templates, so one template
        /// text can be written for all of them.
        /// </summary>
        public string Enviar_SMS_ResultadoAnalise(string _Data, string _Hora, string _Nome, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), _Data).Replace(bra.bru.Ms(), _Hora).Replace(bra.bru.Mv(), _Nome);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region SMS_APROVACAO DE ALUNOS
        /// <summary>
        /// Date, class, course and schedule are replaced in that order. Failures return the R()
        /// value.
        /// </summary>
        public string Enviar_SMS_AprovacaoAluno(string _Data, string _Classe, string _Curso, string _Horario, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), _Data).Replace(bra.bru.mE(), _Classe).Replace(bra.bru.me(), _Curso).Replace(bra.bru.mF(), _Horario);
            }
            catch
            {
                return bra.bru.R();
            }
        }

        #endregion
        #region SMS ALUNOS DEVEDORES
        /// <summary>
        /// The year uses its own mf() placeholder, while total and name use the same MV() and Mv()
        /// pair as the invoice template.
        /// </summary>
        public string Enviar_SMS_DividaAluno(string _Data, string _Ano, string _Total, string _Nome, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), _Data).Replace(bra.bru.mf(), _Ano).Replace(bra.bru.MV(), _Total).Replace(bra.bru.Mv(), _Nome);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region ENVIAR_SMS_MUDANCAQUARTO
        /// <summary>
        /// _Quarto1 is replaced before _Quarto2. If _Quarto1 held the mg() placeholder text, the
        /// next step would turn that into _Quarto2 as well.
        /// </summary>
        public string Enviar_SMS_MudancaQuarto(string _Data, string _Quarto1, string _Quarto2, string _Hora, string _Funcionario, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), _Data).Replace(bra.bru.mG(), _Quarto1)
                    .Replace(bra.bru.mg(), _Quarto2).Replace(bra.bru.Ms(), _Hora).Replace(bra.bru.MU(), _Funcionario);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region OLOJA MARCAO E MESA
        /// <summary>
        /// Date, entry, exit and table are replaced in that order. Failures return the R() value.
        /// </summary>
        public string Enviar_SMS_MarcaoMesa(string _Data, string _Entrada, string _Saida, string _Mesa, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), _Data).Replace(bra.bru.mH(), _Entrada).Replace(bra.bru.mh(), _Saida).Replace(bra.bru.mI(), _Mesa);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region RESERVA_QUARTO
        /// <summary>
        /// The room placeholder mi() is shared with the check-in, cleaning and maintenance
        /// templates. The check-in and check-out dates have their own placeholders.
        /// </summary>
        public string Enviar_ReservaQuarto(string _Data, string _Quarto, string _Checkin, string _Checkout, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), _Data).Replace(bra.bru.mi(), _Quarto)
                    .Replace(bra.bru.mJ(), _Checkin).Replace(bra.bru.mj(), _Checkout);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region CHECK_IN_OUT
        /// <summary>
        /// Only date and room are replaced. Failures return the R() value.
        /// </summary>
        public string Enviar_Check_In_Out(string _Data, string _Quarto, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), _Data).Replace(bra.bru.mi(), _Quarto);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region LIMPEZA QUARTO
        /// <summary>
        /// The employee is replaced before the time, which differs from the login template, where
        /// the time comes first.
        /// </summary>
        public string Enviar_LimpezaQuarto(string _Data, string _Quarto, string _Funcionario, string _Hora, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), _Data).Replace(bra.bru.mi(), _Quarto)
                    .Replace(bra.bru.MU(), _Funcionario).Replace(bra.bru.Ms(), _Hora);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region EM MANUTENCAO
        /// <summary>
        /// Date, room and time are replaced. Failures return the R() value.
        /// </summary>
        public string Enviar_Em_Manutencao(string _Data, string _Quarto, string _Hora, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), _Data).Replace(bra.bru.mi(), _Quarto).Replace(bra.bru.Ms(), _Hora);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region Enviar SMS_ContratoExpirar
        /// <summary>
        /// The deadline uses the mk() placeholder, which Enviar_SMS_ExpiracaoLicenca also uses for
        /// its deadline.
        /// </summary>
        public string Enviar_SMS_ContratoExpirar(string _Data, string _Numero, string _Prazo, string _Nome, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), _Data).Replace(bra.bru.mK(), _Numero)
                    .Replace(bra.bru.mk(), _Prazo).Replace(bra.bru.Mv(), _Nome);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region MensagemClienteDevedor
        /// <summary>
        /// Same three substitutions as Enviar_SMS_CobrancaTaxa: date, total (MV()) and name (Mv()).
        /// </summary>
        public string Enviar_SMS_ClienteDevedor(string _Data, string _Total, string _Nome, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), _Data).Replace(bra.bru.MV(), _Total).Replace(bra.bru.Mv(), _Nome);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region EnviarSMSExpiraracaoLicenca
        /// <summary>
        /// Replaces date, deadline and module name. Failures return the R() value.
        /// </summary>
        public String Enviar_SMS_ExpiracaoLicenca(string _Data, string _Prazo, string _Modulo, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), _Data).Replace(bra.bru.mk(), _Prazo).Replace(bra.bru.mL(), _Modulo);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region Enviar SMS_AlteracaoSenha
        /// <summary>
        /// Uses the same date, time and employee placeholders as Enviar_SMS_LoginLogout.
        /// </summary>
        public string Enviar_SMS_AlteracaoSenha(string _Data, string _Hora, string _Funcionario, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), _Data).Replace(bra.bru.Ms(), _Hora).Replace(bra.bru.MU(), _Funcionario);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region Enviar SMS_TaxaResiduos
        /// <summary>
        /// Same three substitutions as Enviar_SMS_ClienteDevedor. Failures return the R() value.
        /// </summary>
        public string Enviar_SMS_CobrancaTaxa(string _Data, string _Total, string _Nome, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), _Data).Replace(bra.bru.MV(), _Total).Replace(bra.bru.Mv(), _Nome);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region Enviar SMS_AgendamentoServicoInterno
        /// <summary>
        /// Date, appointment and service are replaced. Failures return the R() value.
        /// </summary>
        public string Enviar_SMS_AgendamentoServicoInterno(string _Data, string _Agendamento, string _Servico, string TEXTO)
        {
            try
            {
                string Conteudo = bra.bru.R();
                string textInfo = TEXTO;
                return Conteudo = textInfo.Replace(bra.bru.MS(), _Data).Replace(bra.bru.ml(), _Agendamento).Replace(bra.bru.mM(), _Servico);
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion

        #region Get QTD STOCK
        /// <summary>
        /// Returns zero on any failure, so a lookup error cannot be told apart from a product with
        /// no stock.
        /// </summary>
        public Decimal VERIFICAR_QTD_STOCK(int ID_Produto)
        {

            try
            {
                return DAL.Leituradecimal(bra.bru.mm() + ID_Produto, bra.bru.mN());
            }
            catch
            {
                return 0;
            }
        }
        #endregion
        /// <summary>
        /// Returns the product row as a table, or null on failure. The id is an int, appended
        /// unescaped.
        /// </summary>
        public DataTable Verificar_QTD_Produto(int ID_Produto)
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.mn() + ID_Produto);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// This overload does not contact the gateway. It only runs a database command with ID_SMS
        /// and the Bt() value bound, and rethrows any failure.
        /// </summary>
        public Boolean EnviarSMS(DTO_Sms_Parametrizado dto)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[0].Value = dto.ID_SMS;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BT(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[1].Value = bra.bru.Bt();

                return DAL.executarComandoParamentro(bra.bru.R(), DAL.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The condition is escaped into the query. Exceptions propagate.
        /// </summary>
        public Boolean Verificar_Sms(string condicao)
        {
            try
            {
                return DAL.LeituraBool(bra.bru.mO() + Escapar(condicao) + bra.bru.CU());
            }
            catch (Exception)
            {
                throw;
            }
        }
        #region GET_NUMERO_DESTINATARIO
        /// <summary>
        /// Reads the patient's phone by int id, or returns the R() value on any failure.
        /// </summary>
        public string Numero_Paciente(int ID_PACIENTE)
        {
            try
            {
                return DAL.Leitura(bra.bru.mo() + ID_PACIENTE + bra.bru.mP(), bra.bru.Q());
            }
            catch
            {
                return bra.bru.R();
            }
        }

        /// <summary>
        /// Same query suffix (mP()) as Numero_Paciente, but keyed by triage id and returning the
        /// whole table. Returns null on failure.
        /// </summary>
        public DataTable Numero_Paciente_Triagem(int ID_TRIAGEM)
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.mp() + ID_TRIAGEM + bra.bru.mP());
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region Telefone_Admin_SMS
        /// <summary>
        /// Rethrows on failure, unlike the other phone lookups, which return the R() value.
        /// </summary>
        public string TelefoneAdmin(int id_utilizador)
        {
            try
            {
                return DAL.Leitura(bra.bru.mQ() + id_utilizador , bra.bru.Ci());
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Get_Nome_Paciente
        /// <summary>
        /// Returns the patient's name, or the R() value if the query fails.
        /// </summary>
        public string Nome_Paciente(int ID_PACIENTE)
        {
            try
            {
                return DAL.Leitura(bra.bru.mq() + ID_PACIENTE, bra.bru.bB());
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region Get Telefone Entidade
        /// <summary>
        /// Reads an entity's phone by int id. Failures give the R() value.
        /// </summary>
        public string Telefone_ENTIDADE(int ID_ENTIDADE)
        {
            try
            {
                return DAL.Leitura(bra.bru.mR() + ID_ENTIDADE + bra.bru.mr(), bra.bru.Q());
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region RegistarHistoricoSMS
        /// <summary>
        /// Writes one history row with the message text, the status chosen by the sender and the
        /// recipient number. The dto's token and sender are not stored. It rethrows on failure, and
        /// Enviar_sms_Geral ignores its Boolean result.
        /// </summary>
        public Boolean RegistarHistoricoSMS(DTO_SMS dto)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[0].Value = dto.discricao;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.JU(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[1].Value = dto.situacao;
                DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Ci(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[2].Value = dto.numero;

                return DAL.executarComandoParamentro(bra.bru.mS(), DAL.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Enviar_SMS_Gateway

        /// <summary>
        /// Serialises the whole dto, token included, to UTF-8 JSON and posts it to DAL_servidor.URL
        /// plus the bQz() path and the token. The body is deserialised into Retorno and its erro
        /// field is returned; callers compare that with bqa() to decide success. A body that
        /// deserialises to null makes user.erro throw, and every exception is rethrown.
        /// </summary>
        public async Task<string> EnviarSMS(DTO_SMS dto)
        {
            try
            {
                using var httpClient = new HttpClient();
                using var httpClient2 = new HttpClient();
                var conteudoCorpo = new StringContent(JsonConvert.SerializeObject(dto), Encoding.UTF8, bra.bru.bQZ());
                // BaseAddress is set before PostAsync so that the relative path plus token
                // resolves against the configured server URL.
                httpClient2.BaseAddress = new Uri(DAL_servidor.URL);

                var httpResponse = await httpClient2.PostAsync(bra.bru.bQz() + dto.token, conteudoCorpo);
                // .Result blocks until the body is read. The status code is never checked, so an
                // error response is still parsed as a Retorno.
                var content = httpResponse.Content.ReadAsStringAsync().Result;

                var user = Newtonsoft.Json.JsonConvert.DeserializeObject<Retorno>(content);
                // Task.FromResult wraps a value that is already known, so this await completes
                // immediately.
                return await Task.FromResult(user.erro);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Dados utilizador
        /// <summary>
        /// Fetches account figures for a token. The GET runs outside the try, so network failures
        /// reach the caller. Parsing and mapping are inside it: their failures show a message box
        /// and return null.
        /// </summary>
        public async Task<MODEL.SMS.User> DadosNego(string token)
        {
            var httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri(DAL_servidor.URL);

            using var httpResponse = await httpClient.GetAsync(bra.bru.bQW() + token);
            try
            {
                var content = await httpResponse.Content.ReadAsStringAsync();

                // Parsing into a JObject lets the error flag be checked before mapping. Content
                // that is not JSON throws and goes to the catch.
                var jObject = JObject.Parse(content);

                // When the bQw() key exists and is true, the text under bp() is shown, or bQX() if
                // that text is absent. The static DTO_Acesso_Sollazo.TOKEN is then cleared and
                // null is returned.
                if (jObject[bra.bru.bQw()] != null && (bool)jObject[bra.bru.bQw()])
                {
                    string mensagem = (jObject[bra.bru.bp()])?.ToString() ?? bra.bru.bQX();

                    DevExpress.XtraEditors.XtraMessageBox.Show(bra.bru.bQx() + mensagem, bra.bru.bQY(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MODEL.Sollazo.DTO_Acesso_Sollazo.TOKEN = null;
                    return null;
                }
                // Accepts both response shapes: the user object nested under bQy(), or the root
                // object itself when that key is missing.
                MODEL.SMS.User dadosMetricasNego = (jObject[bra.bru.bQy()] ?? jObject).ToObject<MODEL.SMS.User>();

                // Only these five fields are copied into a new User. Any other fields that
                // ToObject filled are dropped.
                MODEL.SMS.User lc_Negocio = new MODEL.SMS.User()
                {
                    id_nego = dadosMetricasNego.id_nego,
                    name = dadosMetricasNego.name,
                    telefone = dadosMetricasNego.telefone,
                    sms_consumido = dadosMetricasNego.sms_consumido,
                    qtd_sms_cliente = dadosMetricasNego.qtd_sms_cliente
                };
                return await Task.FromResult(lc_Negocio); // Simula uma Task
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            return null;
        }

        #endregion
        #region Verificar Sisitema tem conexao  com a nternet
        /// <summary>
        /// Reports connectivity as true when a stream to the ms() address opens. The stream is
        /// disposed unread. Any exception returns false.
        /// </summary>
        public bool verificarConnexaoInternet()
        {
            try
            {
                {
                    using (var Client = new WebClient())
                    {
                        using (var stream = Client.OpenRead(bra.bru.ms()))
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region Verificar se o site está online
        /// <summary>
        /// Same probe against the mT() address. Enviar_sms_Geral and Enviar_Reenviar call it before
        /// every send, and a false result skips that send without writing history.
        /// </summary>
        public bool verficarServidor()
        {
            TcpClient c = new TcpClient();
            try
            {
                using (var Client = new WebClient())
                {
                    using (var stream = Client.OpenRead(bra.bru.mT()))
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
        #endregion
        #region Login Automatico
        /// <summary>
        /// Builds access data from the first configured row: phone, sender, and the password
        /// decrypted by BLL_Criptografia. Returns null when the table has no rows, when
        /// DadosSollazoConfigurado returned null (the Rows access then throws and is caught), or
        /// when decryption throws.
        /// </summary>
        public DTO_Acesso DadosSollazo()
        {
            try
            {
                DTO_Acesso dto = new DTO_Acesso();
                DataTable dtb = DadosSollazoConfigurado();
                if (dtb.Rows.Count > 0)
                {
                    dto.telefone = dtb.Rows[0][bra.bru.Ci()].ToString();
                    dto.sender = dtb.Rows[0][bra.bru.mt()].ToString();
                    dto.password = bLL_Criptografia.Descriptografar(dtb.Rows[0][bra.bru.DP()].ToString());
                    return dto;
                }
            }
            catch
            {

            }
            return null;
        }
        #endregion
        #region ListaClienteDevedores
        /// <summary>
        /// Exceptions are rethrown to the caller.
        /// </summary>
        public DataTable ListaClienteDevedores()
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.mU());
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region ListaClienteDevedores
        /// <summary>
        /// Dias is appended as an int between two fixed strings. Errors are rethrown.
        /// </summary>
        public DataTable ListaClienteDevedoresPresteExpirar(int Dias)
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.mu() + Dias + bra.bru.mV());
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region DadosSollazoConfigurado
        /// <summary>
        /// Returns null on failure, which DadosSollazo turns into a null result.
        /// </summary>
        public DataTable DadosSollazoConfigurado()
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.mv());
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region TELEFONE_CLIENTE_DEVEDOR
        /// <summary>
        /// Convert.ToInt32 turns the id text into an int before it enters the query. "42" becomes
        /// 42, a null string becomes 0, and non-numeric text throws FormatException, which is
        /// caught and gives the R() value.
        /// </summary>
        public string Telefone_ClienteDevedor(string id_entidade)
        {
            try
            {
                return DAL.Leitura(bra.bru.mW() + Convert.ToInt32(id_entidade) + bra.bru.mw(), bra.bru.Q());
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        /// <summary>
        /// There is no try block. The month id precedes the year with the same ly() separator as
        /// ValidarSeAlunosEdevedores.
        /// </summary>
        public DataTable ListaAlunosDevedoresGeral(int ano, int idMes)
        {
            return DAL.retDadosTabela(bra.bru.mX() + idMes + bra.bru.ly() + ano + bra.bru.mx());
        }
        #region Get
        /// <summary>
        /// Returns the client phone for a service order, or the R() value on failure.
        /// </summary>
        public string Telefone_ClienteOrdem(int ID_ORDEM)
        {
            try
            {
                return DAL.Leitura(bra.bru.mY() + ID_ORDEM, bra.bru.Q());
            }
            catch
            {
                return bra.bru.R();
            }
        }
        /// <summary>
        /// Returns the order total, or zero on failure. A failed read therefore looks like an order
        /// whose total is zero.
        /// </summary>
        public Decimal Total_OrdemServico(int ID_ORDEM)
        {
            try
            {
                return DAL.Leituradecimal(bra.bru.my() + ID_ORDEM, bra.bru.Fl());
            }
            catch
            {
                return 0;
            }
        }
        #endregion
        /// <summary>
        /// Fire-and-forget sender: as async void it cannot be awaited, and the outer catch swallows
        /// every exception. It loads the stored credentials and logs in for a token. If the token
        /// is neither null nor the R() value, it sends to Unico_Destinatario or to each row of
        /// Multiplo_Destintario. Each attempted send is recorded with status bqB() when the gateway
        /// answer equals bqa(), and with bqb() otherwise.
        /// </summary>
        public async void Enviar_sms_Geral(string Conteudo, DataTable Multiplo_Destintario, string Unico_Destinatario)
        {
            try
            {
                MODEL.Sollazo.DTO_Acesso dadosMulti = new MODEL.Sollazo.DTO_Acesso();
                // The new DTO_Acesso above is replaced at once. A null here means nothing is
                // configured, and nothing is sent.
                dadosMulti = DadosSollazo();
                if (dadosMulti != null)
                {
                    // Only phone and password go to the login. The sender stays on dadosMulti and
                    // is copied into each message.
                    MODEL.Sollazo.DTO_Acesso dto_auto = new MODEL.Sollazo.DTO_Acesso();
                    dto_auto.telefone = dadosMulti.telefone;
                    dto_auto.password = dadosMulti.password;
                    LoginAuto tockenBase = await bLLPagamentosSollazo.LoginAutomatico(dto_auto);
                    if (tockenBase != null)
                    {
                        if (tockenBase.TOKE != null && tockenBase.TOKE != bra.bru.R())
                        {
                            // A non-empty single recipient takes priority even when a table is
                            // also given. A null Unico_Destinatario is not equal to string.Empty,
                            // so it takes the single-recipient path with a null number.
                            if (Multiplo_Destintario != null || Unico_Destinatario != string.Empty)
                            {
                                if (Unico_Destinatario != string.Empty)
                                {
                                    DTO_SMS sMS = new DTO_SMS();
                                    sMS.discricao = Conteudo;
                                    sMS.numero = Unico_Destinatario;
                                    sMS.tipo_de_envio = bra.bru.bqA();
                                    sMS.sender = dadosMulti.sender;
                                    sMS.token = tockenBase.TOKE;
                                    // Reachability is checked for each message. When the check
                                    // fails, no history row is written for that recipient.
                                    if (verficarServidor())
                                    {
                                        // An exception from EnviarSMS is not caught here. It
                                        // leaves through the outer catch, so this message gets no
                                        // history row.
                                        string verificarEnvio = await EnviarSMS(sMS);
                                        if (verificarEnvio == bra.bru.bqa())
                                        {
                                            verificarEnvio = null;
                                            sMS.situacao = bra.bru.bqB();
                                            RegistarHistoricoSMS(sMS);
                                        }
                                        else
                                        {
                                            sMS.situacao = bra.bru.bqb();
                                            RegistarHistoricoSMS(sMS);
                                        }
                                    }
                                    sMS = null;
                                }
                                else
                                {
                                    // The table is non-null here only because the outer test
                                    // passed while Unico_Destinatario was empty.
                                    if (Multiplo_Destintario.Rows.Count > 0)
                                    {
                                        // Select() with no filter returns every row as an array,
                                        // in table order.
                                        var dRow = Multiplo_Destintario.Select();
                                        for (int x = 0; x < dRow.Length; x++)
                                        {
                                            var rows = dRow[x];
                                            DTO_SMS sMS = new DTO_SMS();
                                            sMS.discricao = Conteudo;
                                            // The number is read from column index 1, so the phone
                                            // must be in the table's second column.
                                            sMS.numero = rows[1].ToString();
                                            sMS.tipo_de_envio = bra.bru.bqA();
                                            sMS.sender = dadosMulti.sender;
                                            sMS.token = tockenBase.TOKE;
                                            if (verficarServidor())
                                            {
                                                string verificarEnvio;
                                                // Unlike the single-recipient path, a failed send
                                                // here is caught and becomes null. The row is
                                                // recorded with bqb(), and the loop continues with
                                                // the next recipient.
                                                try { verificarEnvio = await EnviarSMS(sMS); }
                                                catch { verificarEnvio = null; }
                                                if (verificarEnvio == bra.bru.bqa())
                                                {
                                                    verificarEnvio = null;
                                                    sMS.situacao = bra.bru.bqB();
                                                    RegistarHistoricoSMS(sMS);
                                                }
                                                else
                                                {
                                                    sMS.situacao = bra.bru.bqb();
                                                    RegistarHistoricoSMS(sMS);
                                                }
                                            }
                                            sMS = null;
                                        }
                                        dRow = null;
                                    }
                                }
                            }
                        }
                        dto_auto = null;
                        tockenBase = null;
                    }
                    dadosMulti = null;
                }
            }
            catch
            {

            }
        }
        #region Enviar Reenviar
        /// <summary>
        /// Resends one stored message using the caller's token and sender. Only a success changes
        /// anything: UpdateEstadoSMS sets that row to bqB(). A failed send or an unreachable server
        /// leaves the stored status as it was. Exceptions, including one from a null dadosAcesso,
        /// are swallowed.
        /// </summary>
        public async void Enviar_Reenviar(string Conteudo, string Unico_Destinatario, DTO_Acesso dadosAcesso, string token,int ID_SMS)
        {
            try
            {

                // A null Unico_Destinatario also passes this test, because null differs from
                // string.Empty.
                if (Unico_Destinatario != string.Empty)
                {
                    DTO_SMS sMS = new DTO_SMS();
                    sMS.discricao = Conteudo;
                    sMS.numero = Unico_Destinatario;
                    sMS.tipo_de_envio = bra.bru.bqA();
                    sMS.sender = dadosAcesso.sender;
                    sMS.token = token;
                    if (verficarServidor())
                    {
                        string verificarEnvio = await EnviarSMS(sMS);
                        if (verificarEnvio == bra.bru.bqa())
                        {
                            verificarEnvio = null;
                            string estado = bra.bru.bqB();
                            UpdateEstadoSMS(ID_SMS, estado);
                            estado = null;
                        }
                    }
                    sMS = null;
                }
            }
            catch
            {

            }
        }
        #endregion
        #region Get Nome Do Quarto
        /// <summary>
        /// Returns the room name by int id, or the R() value on failure.
        /// </summary>
        public string NomeQuarto(int ID_QUARTO)
        {
            try
            {
                return DAL.Leitura(bra.bru.mZ() + ID_QUARTO, bra.bru.Q());
            }
            catch
            {
                return bra.bru.R();
            }
        }
        #endregion
        #region Get lista current ber a expirar
        /// <summary>
        /// DIAS is appended as an int to the query. Returns null on failure.
        /// </summary>
        public DataTable ListaContratosExpirar(int DIAS)
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.mz() + DIAS);
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region Condonimio_Devedores
        /// <summary>
        /// Dias sits between two fixed strings in the query. Returns null on failure.
        /// </summary>
        public DataTable CondonimioDevedores(int Dias)
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.NA() + Dias + bra.bru.Na());
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region Agendamento Interno
        /// <summary>
        /// Dias is appended as an int. Returns null on failure.
        /// </summary>
        public DataTable AgendamentoServico_Interno(int Dias)
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.NB() + Dias);
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region Listar_sms_Historico
        /// <summary>
        /// Both date strings are escaped but not parsed. Their text must already be in the form the
        /// query compares against.
        /// </summary>
        public DataTable Listar_sms_Historico(string dtInicio, string DtTermino)
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.Nb() + Escapar(dtInicio) + bra.bru.NC() + Escapar(DtTermino) + bra.bru.Nc());
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region Update Estado SMS
        /// <summary>
        /// Binds the message id and the new status. Returns false on any failure, and
        /// Enviar_Reenviar ignores that result.
        /// </summary>
        public Boolean UpdateEstadoSMS(int ID_SMS, string SITUACAO)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Mp(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[0].Value = ID_SMS;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.JU(), MySql.Data.MySqlClient.MySqlDbType.VarString);
                DAL.Parameters[1].Value = SITUACAO;

                return DAL.executarComandoParamentro(bra.bru.ND(), DAL.Parameters);
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region Verificar SMS ENVIADO
        /// <summary>
        /// Checks whether a message with this content is already recorded for the given date, with
        /// both values escaped. A database error returns false, which looks the same as no matching
        /// record.
        /// </summary>
        public bool Verificar_SMS_Enviado(string conteudo, string data)
        {
            try
            {
                return DAL.LeituraBool(bra.bru.Nd() + Escapar(data) + bra.bru.NE() + Escapar(conteudo) + bra.bru.CU());
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region ListarSMS_Enviar
        /// <summary>
        /// The status is escaped into the query. Returns null on failure.
        /// </summary>
        public DataTable ListarSMS_Enviar(string SITUACAO)
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.Ne() + Escapar(SITUACAO) + bra.bru.CU());
            }
            catch
            {
                return null;
            }
        }
        #endregion 
        #region tbLicencas
        /// <summary>
        /// DIAS is appended as an int. Returns null on failure.
        /// </summary>
        public DataTable tbLicencas(int DIAS)
        {
            try
            {
                return DAL.retDadosTabela(bra.bru.NF() + DIAS);
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Passes null through unchanged and otherwise calls MySqlHelper.EscapeString, which
        /// backslash-escapes quote and backslash characters. That lets the value sit inside a
        /// quoted literal in concatenated SQL. It adds no quotes of its own, and int arguments
        /// elsewhere bypass it.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }
    }
}
