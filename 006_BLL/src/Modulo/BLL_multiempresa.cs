/*
 * Coordinates multi-company work: listing users and companies, checking logins, switching the
 * configured database, creating a company database, and granting or revoking a user's access to a
 * company. Each method chooses whether its query goes to bdErp, bd or bdParalelo. SQL text comes
 * from buProp, and strings supplied by the caller pass through Escapar before being concatenated
 * in. Switching company takes two steps: MudarConexao or ConexaoAtual rewrite the static
 * DAL_servidor settings and the configuration file, then atualizarConexao reconnects bd and
 * bdParalelo.
 */
using DAL.Configuracao;
using MODEL.Utilitarios;
using MySql.Data.MySqlClient;
using bra;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace BLL.Modulo
{
    public class BLL_multiempresa
    {
        /// <summary>
        /// There are four separate DAL helpers per instance, and methods pick one explicitly, so
        /// identical query text can go to different objects (compare VerificarLoginRoot and
        /// VerificarLoginNormal).
        /// </summary>
        private DAL_create_BDERP bdErp = new DAL_create_BDERP();
        private DAL_create_BD bd = new DAL_create_BD();
        private DAL_create_BD_Paralelo bdParalelo = new DAL_create_BD_Paralelo();
        private DAL_Configura configura = new DAL_Configura();

        public DataTable ListarUtilizadores()
        {

            try
            {
                string sql = buProp.acs();

                return bdErp.retDadosTabela(sql);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public DataTable CarregarUtilizadores()
        {
            try
            {
                string sql = buProp.acT();

                return bd.retDadosTabela(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool conexao()
        {
            if (bdParalelo.verificarConectar())
            {
                return true;
            }
            return false;
        }

        public DataTable VerificarLogin(DTO_Utilizador dadosLogin)
        {
            try
            {
                // Login and password are escaped separately and placed between buProp fragments; a
                // null LOGIN or SENHA stays null and concatenates as an empty string.
                string sql = buProp.act() + Escapar(dadosLogin.LOGIN) + buProp.cZ() + Escapar(dadosLogin.SENHA) + buProp.CU();

                return bdErp.retDadosTabela(sql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListarEmpresas()
        {
            try
            {
                string sql = buProp.acU();

                return bdErp.retDadosTabela(sql);

            }
            catch
            {
                throw;
            }
        }

        public DataTable ListarEmpresasSemVerificacao()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                string sql = buProp.acu();
                // The first query yields one row per company, and that row's acV value is inserted
                // three times into a per-company SQL fragment.
                DataTable dt = bdErp.retDadosTabela(sql);

                foreach (DataRow row in dt.Rows)
                {
                    string ff = row[buProp.acV()].ToString();

                    // The acv separator goes only between fragments, so n rows give n fragments
                    // and n-1 separators; e.g. two rows give fragment, separator, fragment.
                    if (sb.Length > 0)
                    {
                        sb.AppendLine(buProp.acv());
                    }

                    sb.Append(buProp.acW() + ff + buProp.acw() + ff + buProp.acX() + ff + buProp.acx());
                }

                // All fragments run as one combined statement; with no company rows the text
                // passed is empty.
                return bdErp.retDadosTabela(sb.ToString());

            }
            catch
            {
                throw;
            }
        }

        public DataTable VerificarLoginNovo(DTO_Utilizador dadosLogin)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                string sql = buProp.acY();
                DataTable dt = bdErp.retDadosTabela(sql);

                foreach (DataRow row in dt.Rows)
                {
                    string ff = row[buProp.acV()].ToString();

                    if (sb.Length > 0)
                    {
                        sb.AppendLine(buProp.acv());
                    }

                    // This is built the same way as ListarEmpresasSemVerificacao, except that each
                    // fragment also carries the escaped login and password, so the check covers
                    // every company row from the acY query.
                    sb.Append(buProp.acy() + ff + buProp.acZ() + ff + buProp.acz() + ff + buProp.aDA() + Escapar(dadosLogin.LOGIN) + buProp.aDa() + Escapar(dadosLogin.SENHA) + buProp.CU());
                }

                return bdErp.retDadosTabela(sb.ToString());
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable VerificarLoginRoot(DTO_Utilizador dadosLogin)
        {

            try
            {
                // The SQL is identical to VerificarLoginNormal; only the target differs, bdErp
                // here and bd there.
                string sql = buProp.aDB() + Escapar(dadosLogin.LOGIN) + buProp.cZ() + Escapar(dadosLogin.SENHA) + buProp.TB();

                return bdErp.retDadosTabela(sql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable VerificarLoginNormal(DTO_Utilizador dadosLogin)
        {

            try
            {

                string sql = buProp.aDB() + Escapar(dadosLogin.LOGIN) + buProp.cZ() + Escapar(dadosLogin.SENHA) + buProp.TB();

                return bd.retDadosTabela(sql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListaEmpresa()
        {


            try
            {
                return bdErp.retDadosTabela(buProp.aDb());

            }
            catch
            {
                // Any failure yields null instead of an exception, so callers must test for null
                // before using Rows.
                return null;
            }

        }
        public DataTable ListaAcesso(string IDUT)
        {


            try
            {
                // This uses the same prefix and escaped IDUT as ListaLogin, and only the closing
                // fragment differs. Failures return null, as in ListaEmpresa.
                return bdErp.retDadosTabela(buProp.aDC() + Escapar(IDUT) + buProp.CU());

            }
            catch
            {
                return null;
            }

        }
        public DataTable ListaLogin(string IDUT)
        {


            try
            {
                return bdErp.retDadosTabela(buProp.aDC() + Escapar(IDUT) + buProp.aDc());

            }
            catch
            {
                return null;
            }

        }

        public bool MudarConexao(string BDENTRA)
        {
            // Settings are rewritten only after the configuration file has been read successfully;
            // otherwise nothing changes and false is returned.
            if (configura.ler_ficheiro())
            {
                // Only the database name changes, and server, port, user and password are written
                // back as they currently stand in DAL_servidor.
                DAL_servidor.BD = BDENTRA;
                configura.ficheiro_BD(DAL_servidor.SERVIDOR, DAL_servidor.PORTA, DAL_servidor.UTILIZADOR, DAL_servidor.SENHA, DAL_servidor.BD);

                // Open connections are not touched here; atualizarConexao is the method that calls
                // conectar on bd and bdParalelo.
                return true;
            }

            return false;
        }


        public bool atualizarConexao()
        {
            if (bd.conectar())
            {
                // This short-circuits: bdParalelo is tried only once bd has connected, and a false
                // from either gives false.
                if (bdParalelo.conectar())
                {
                    return true;
                }
            }

            return false;
        }

        public bool ConexaoAtual()
        {

            if (configura.ler_ficheiro())
            {
                // This works like MudarConexao, except that the database name comes from
                // buProp.aDD() instead of the caller.
                DAL_servidor.BD = buProp.aDD();
                configura.ficheiro_BD(DAL_servidor.SERVIDOR, DAL_servidor.PORTA, DAL_servidor.UTILIZADOR, DAL_servidor.SENHA, DAL_servidor.BD);
                return true;
            }

            return false;
        }


        public bool CadEmpresa(string BDENTRA, string NOME)
        {

            bdErp.Parameters = new MySqlParameter[2];
            bdErp.Parameters[0] = new MySqlParameter(buProp.bB(), MySqlDbType.VarChar);
            bdErp.Parameters[0].Value = NOME;
            bdErp.Parameters[1] = new MySqlParameter(buProp.aDd(), MySqlDbType.VarChar);
            bdErp.Parameters[1].Value = BDENTRA;

            // NOME and BDENTRA are bound as VarChar parameters stored on bdErp.Parameters,
            // replacing any earlier array, and the DAL result is returned as is.
            return bdErp.executarComandoParamentro(buProp.aDE(), bdErp.Parameters);

        }

        public bool empresExiste(string BDEXISTE)
        {
            // Both the input and each stored aDd value have aDe occurrences replaced by the same
            // buProp value, so the equality test compares normalised forms.
            BDEXISTE = BDEXISTE.Replace(buProp.aDe(), buProp.R());

            foreach (DataRow row in bdErp.retDadosTabela(buProp.aDb()).Rows)
            {
                if (BDEXISTE == row[buProp.aDd()].ToString().Replace(buProp.aDe(), buProp.R()))
                {
                    // The result is inverted relative to the name: false means a matching company
                    // exists, while true means none matched, including when the list is empty.
                    return false;
                }
            }
            return true;
        }

        public bool CriarBancodeDados()
        {
            // Each stage runs only if the previous one returned true: connect, create the
            // multi-company tables, create the base data. A failure at any stage returns false and
            // skips the follow-up work.
            if (bd.conectar())
            {
                if (bd.criarTabelasMultiempresa())
                {
                    if (bd.criarDadosTabelaBD())
                    {
                        // After the base data exists, the category update, DATAAVANCADA read,
                        // accounting script and banner save run in that order; none of their
                        // outcomes are checked before true is returned.
                        BLL_produtoonline produtoOnline = new BLL_produtoonline();
                        produtoOnline.actualiZarCategoria();

                        Contabilidade.BLL_scriptContabilidade scriptContabilidade = new Contabilidade.BLL_scriptContabilidade();
                        BLL_restauro restauro = new BLL_restauro();
                        BLL_banner_versao bannerVersao = new BLL_banner_versao();

                        MODEL.Configuracao.DTO_configura.DATAAVANCADA = restauro.VerificarDataDoc();

                        scriptContabilidade.ScriptContabilidade();
                        bannerVersao.salvar();

                        return true;
                    }
                }
            }


            return false;
        }

        /// <summary>
        /// Every row is processed, stopping with false at the first failed write; an empty result
        /// returns true without writing.
        /// </summary>
        public bool trabalhar(string ID_BD)
        {
            foreach (DataRow row in bdErp.retDadosTabela(buProp.aDF()).Rows)
            {
                // A fresh two-entry array is built per row because bdErp.Parameters is shared and
                // reassigned on every iteration.
                bdErp.Parameters = new MySqlParameter[2];
                bdErp.Parameters[0] = new MySqlParameter(buProp.aDf(), MySqlDbType.VarChar);
                bdErp.Parameters[0].Value = ID_BD;
                bdErp.Parameters[1] = new MySqlParameter(buProp.dM(), MySqlDbType.VarChar);
                // The first parameter is always ID_BD and the second is this row's value, so n
                // rows give n executions of the aDG command.
                bdErp.Parameters[1].Value = row[buProp.U()].ToString();
                if (!bdErp.executarComandoParamentro(buProp.aDG(), bdErp.Parameters)) return false;
            }
            return true;
        }
        /// <summary>
        /// Like trabalhar, it writes for every company row returned and returns true when
        /// there are none.
        /// </summary>
        public bool trabalharUtilizador(string ID_utilizador)
        {
            // This iterates the same company query as ListaEmpresa, with the roles swapped from
            // trabalhar: the company's aDd value becomes the first parameter and ID_utilizador the
            // second.
            foreach (DataRow row in bdErp.retDadosTabela(buProp.aDb()).Rows)
            {
                bdErp.Parameters = new MySqlParameter[2];
                bdErp.Parameters[0] = new MySqlParameter(buProp.aDf(), MySqlDbType.VarChar);
                bdErp.Parameters[0].Value = row[buProp.aDd()].ToString();
                bdErp.Parameters[1] = new MySqlParameter(buProp.dM(), MySqlDbType.VarChar);
                bdErp.Parameters[1].Value = ID_utilizador;
                if (!bdErp.executarComandoParamentro(buProp.aDG(), bdErp.Parameters)) return false;
            }
            return true;
        }

        /// <summary>
        /// A null value passes through unchanged. Otherwise MySqlHelper.EscapeString
        /// backslash-escapes quotes and similar characters, e.g. it's becomes it\'s, before the
        /// value is concatenated into SQL.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        public bool PermisaoSIM(string IDUSER, string BDUSER)
        {

            // LeituraBool on the aDg/aDH query gates the change; only a true result leads to the
            // confirmation prompt.
            if (bdErp.LeituraBool(buProp.aDg() + Escapar(IDUSER) + buProp.aDH() + Escapar(BDUSER) + buProp.CU()))
            {
                if (bdErp.msgConfirmacao(buProp.aDh()))
                {
                    bdErp.executarComando(buProp.aDI() + Escapar(IDUSER) + buProp.aDi() + Escapar(BDUSER) + buProp.CU());
                    // Returns whatever msgInformacao returns after the update; declining the
                    // confirmation falls through to false without executing anything.
                    return bdErp.msgInformacao(buProp.aDJ());
                }
            }
            else
            {
                // When the gate query is false, the user is only informed and false is returned.
                bdErp.msgInformacao(buProp.aDj());
            }

            return false;
        }

        public bool PermisaoNAO(string IDUSER, string BDUSER)
        {

            // This mirrors PermisaoSIM, using aDK in the gate, aDk as the update and aDL/aDl as
            // messages.
            if (bdErp.LeituraBool(buProp.aDg() + Escapar(IDUSER) + buProp.aDK() + Escapar(BDUSER) + buProp.CU()))
            {
                if (bdErp.msgConfirmacao(buProp.aDh()))
                {
                    bdErp.executarComando(buProp.aDk() + Escapar(IDUSER) + buProp.aDi() + Escapar(BDUSER) + buProp.CU());
                    return bdErp.msgInformacao(buProp.aDL());
                }
            }
            else
            {
                bdErp.msgInformacao(buProp.aDl());
            }

            return false;
        }

    }
}
