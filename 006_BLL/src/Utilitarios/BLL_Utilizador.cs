/*
 * Business rules for user accounts sit between the forms and the data layer. Each method builds
 * SQL text from query fragments supplied by DAL_consulta_utilitarios plus values from a
 * DTO_Utilizador, then hands it to one shared DAL_create_BD instance. That instance either returns
 * a DataTable, reads a single value or executes a command. Parameterised commands fill
 * bd.Parameters just before the matching executarComandoParamentro call. Text values spliced into
 * SQL pass through Literal, while numeric ids are appended as they are.
 */
using DAL.Configuracao;
using DAL.Utilitarios;
using MODEL.Configuracao;
using MODEL.Utilitarios;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace BLL.Utilitarios
{
    public class BLL_Utilizador
    {
        /// <summary>
        /// One data-access object serves every method; each parameterised method replaces its
        /// Parameters array before executing, so a command always runs with the array built in the
        /// same call.
        /// </summary>
        DAL_create_BD bd = new DAL_create_BD();
        DAL_suporte dAL_Suporte = new DAL_suporte();
        /// <summary>
        /// Holds the DataTable last returned by the listaUtilizador methods; no other method writes
        /// it.
        /// </summary>
        public DataTable tabela;
        public DataTable ListarUtilizadores()
        {
            try
            {
                return bd.retDadosTabela(DAL_consulta_utilitarios.ListarUtilizadores());
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        /// <summary>
        /// Login and password are escaped and placed between three fragments; the returned rows are
        /// the whole result, and nothing here interprets them.
        /// </summary>
        public DataTable VerificarLogin(DTO_Utilizador dTO_Utilizador)
        {
            try
            {
                return bd.retDadosTabela(DAL_consulta_utilitarios.EditarUtilizador1() + Literal(dTO_Utilizador.LOGIN) + DAL_consulta_utilitarios.EditarUtilizador2() + Literal(dTO_Utilizador.SENHA) + DAL_consulta_utilitarios.C());
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        public DataTable VerificarLoginSuporte()
        {
            try
            {
                return bd.retDadosTabela(DAL_consulta_utilitarios.ConsultarLoginSuporte());
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// Stores a recovery code for one user through a two-parameter command, returning the bool
        /// from executarComandoParamentro unchanged.
        /// </summary>
        public bool actualizarCodigoVerificacao(string CODIGO_RECUPERACAO, int ID_UTILIZADOR)
        {
            bd.Parameters = new MySqlParameter[2];
            bd.Parameters[0] = new MySqlParameter(DAL_consulta_utilitarios.E(), MySqlDbType.Int32);
            bd.Parameters[0].Value = ID_UTILIZADOR;
            bd.Parameters[1] = new MySqlParameter(DAL_consulta_utilitarios.i(), MySqlDbType.VarChar);
            bd.Parameters[1].Value = CODIGO_RECUPERACAO;
            return bd.executarComandoParamentro(DAL_consulta_utilitarios.L(), bd.Parameters);
        }

        /// <summary>
        /// Same query shape as VerificarLogin, but with a different middle fragment and the DTO's
        /// novaSenha in place of SENHA.
        /// </summary>
        public DataTable SeEReposicaoDeSenha(DTO_Utilizador dTO_Utilizador)
        {
            return bd.retDadosTabela(DAL_consulta_utilitarios.EditarUtilizador1() + Literal(dTO_Utilizador.LOGIN) + DAL_consulta_utilitarios.EditarUtilizador4() + Literal(dTO_Utilizador.novaSenha) + DAL_consulta_utilitarios.C());
        }

        /// <summary>
        /// Converts any value to text and escapes it with MySqlHelper.EscapeString, so quote
        /// characters cannot end the SQL string they are placed in; an input of a'b becomes a\'b.
        /// </summary>
        private static string Literal(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }


        /// <summary>
        /// The user id is appended unquoted after the fragment; the new DataTable is at once
        /// replaced by the query result, which is also kept in tabela.
        /// </summary>
        public DataTable listaUtilizadorArmazem(DTO_Utilizador dTO_Utilizador)
        {
            tabela = new DataTable();
            tabela = bd.retDadosTabela(DAL_consulta_utilitarios.ListarUtilizadorArmazem() + dTO_Utilizador.ID_UTILIZADOR);
            return tabela;
        }
        /// <summary>
        /// Same pattern as listaUtilizadorArmazem, using the caixa fragment.
        /// </summary>
        public DataTable listaUtilizadorCaixa(DTO_Utilizador dTO_Utilizador)
        {
            tabela = new DataTable();
            tabela = bd.retDadosTabela(DAL_consulta_utilitarios.ListarUtilizadorCaixa() + dTO_Utilizador.ID_UTILIZADOR);
            return tabela;
        }
        public DataTable listaUtilizadorContaBancaria(DTO_Utilizador dTO_Utilizador)
        {
            tabela = new DataTable();
            tabela = bd.retDadosTabela(DAL_consulta_utilitarios.ListarUtilizadorContaBancaria() + dTO_Utilizador.ID_UTILIZADOR);
            return tabela;
        }
        public DataTable ListarUtilizadoresID(int ID)
        {
            try
            {
                return bd.retDadosTabela(DAL_consulta_utilitarios.ListarUtilizadoresID() + ID);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        /// <summary>
        /// Reads one text value, from the column named by f(), for the access-level id appended to
        /// the query.
        /// </summary>
        public String perfil(string ID_NIVEL_ACESSO)
        {
            return bd.Leitura(DAL_consulta_utilitarios.EditarUtilizador5() + ID_NIVEL_ACESSO, DAL_consulta_utilitarios.f());
        }

        /// <summary>
        /// Returns the int read from the column named by E() in the query's result.
        /// </summary>
        public int ListarUltimoUtilizador()
        {
            try
            {
                return bd.LeituraInt(DAL_consulta_utilitarios.ListarUltimoUtilizador(), DAL_consulta_utilitarios.E());
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }




        /// <summary>
        /// One command is built from two fragments, with the user id and then ID_ARMAZEM appended
        /// in that order.
        /// </summary>
        public bool eliminarUtlizador(DTO_Utilizador dTO_Utilizador)
        {
            return bd.executarComando(DAL_consulta_utilitarios.EliminarUtilizador() + dTO_Utilizador.ID_UTILIZADOR + DAL_consulta_utilitarios.EliminarUtilizador1() + dTO_Utilizador.ID_ARMAZEM);
        }

        public bool eliminarUtlizadorCaixa(DTO_Utilizador dTO_Utilizador)
        {
            return bd.executarComando(DAL_consulta_utilitarios.EliminarUtilizadorCaixa() + dTO_Utilizador.ID_UTILIZADOR + DAL_consulta_utilitarios.CO() + dTO_Utilizador.ID_CAIXA);
        }


        public bool eliminarUtlizadorContaBancaria(DTO_Utilizador dTO_Utilizador)
        {
            return bd.executarComando(DAL_consulta_utilitarios.EliminarUtilizadorContaBancaria() + dTO_Utilizador.ID_UTILIZADOR + DAL_consulta_utilitarios.CP() + dTO_Utilizador.ID_CONTA_BANCARIA);
        }

        public bool registarUtilizador(DTO_Utilizador dTO_Utilizador)
        {
            // Checks for an existing login first; on a match the error message is shown through
            // bd.msgErro and false is returned without any write.
            if (bd.LeituraBool(DAL_consulta_utilitarios.ConsultarUtilizador1() + Literal(dTO_Utilizador.LOGIN) + DAL_consulta_utilitarios.FimTexto()) == true)
            {
                bd.msgErro(DAL_consulta_utilitarios.UtilizadorExistente());
                return false;
            }
            else
            {
                // Inserts the user row as a quoted, comma-separated value list. Login and password
                // go through Literal, while the date, the ids and DAL_servidor.BD are inserted as
                // their plain text. SENHA fills both the third and the eighth positions.
                bd.executarComando(DAL_consulta_utilitarios.O() + dTO_Utilizador.DATA_REGISTO + "','" +
                    Literal(dTO_Utilizador.LOGIN) + "','" + Literal(dTO_Utilizador.SENHA) + "','" + dTO_Utilizador.ID_PESSOA + "','" +
                    dTO_Utilizador.ID_NIVEL_ACESSO + "','" + dTO_Utilizador.ID_EMPRESA + "','" + DAL_servidor.BD + "','" + Literal(dTO_Utilizador.SENHA) + "')");

                // Must run after the insert, because it reads the newest user id through
                // ListarUltimoUtilizador1. That id is paired with the database date minus one day
                // in yyyy-MM-dd format and a literal 1. A database date on the first of a month
                // therefore yields the last day of the previous month. Only this command's result
                // is returned.
                return bd.executarComando(DAL_consulta_utilitarios.N() + Convert.ToDateTime(dAL_Suporte.data_BD()).AddDays(-1).ToString("yyyy-MM-dd")
                    + "','" + bd.LeituraInt(DAL_consulta_utilitarios.ListarUltimoUtilizador1(), DAL_consulta_utilitarios.E()) + "',1)");
            }
        }

        /// <summary>
        /// Lists armazens for the module id held in DTO_configura.IDMUDULO, placed between two
        /// fragments.
        /// </summary>
        public DataTable lista_armazens()
        {
            return bd.retDadosTabela(DAL_consulta_utilitarios.P() + DTO_configura.IDMUDULO +
                                 DAL_consulta_utilitarios.Q());
        }

        /// <summary>
        /// Inserts the user and armazem pair only when ValidarUtlizadorArmazemr finds no row for
        /// it, so an existing pair returns false without touching the database.
        /// </summary>
        public bool RegistarUtlizadorArmazem(DTO_Utilizador dTO_Utilizador)
        {
            if (ValidarUtlizadorArmazemr(dTO_Utilizador).Rows.Count == 0)
            {
                bd.Parameters = new MySqlParameter[2];
                bd.Parameters[0] = new MySqlParameter(DAL_consulta_utilitarios.a(), MySqlDbType.Int32);
                bd.Parameters[0].Value = dTO_Utilizador.ID_ARMAZEM;
                bd.Parameters[1] = new MySqlParameter(DAL_consulta_utilitarios.E(), MySqlDbType.Int32);
                bd.Parameters[1].Value = dTO_Utilizador.ID_UTILIZADOR;
                return bd.executarComandoParamentro(DAL_consulta_utilitarios.R(), bd.Parameters);
            }
            else { return false; }
        }

        public DataTable ValidarUtlizadorArmazemr(DTO_Utilizador dTO_Utilizador)
        {
            try
            {
                return bd.retDadosTabela(DAL_consulta_utilitarios.ConsultaUtilizadorArmazem() + dTO_Utilizador.ID_ARMAZEM +
                    DAL_consulta_utilitarios.S() + dTO_Utilizador.ID_UTILIZADOR);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        /// <summary>
        /// Updates login, password, person and access level for the user chosen by ID_UTILIZADOR;
        /// the password parameter is sent as LongBlob.
        /// </summary>
        public bool editarUtilizador(DTO_Utilizador dTO_Utilizador)
        {
            bd.Parameters = new MySqlParameter[5];
            bd.Parameters[0] = new MySqlParameter(DAL_consulta_utilitarios.b(), MySqlDbType.VarChar);
            bd.Parameters[0].Value = dTO_Utilizador.LOGIN;
            bd.Parameters[1] = new MySqlParameter(DAL_consulta_utilitarios.c(), MySqlDbType.LongBlob);
            bd.Parameters[1].Value = dTO_Utilizador.SENHA;
            bd.Parameters[2] = new MySqlParameter(DAL_consulta_utilitarios.d(), MySqlDbType.Int32);
            bd.Parameters[2].Value = dTO_Utilizador.ID_PESSOA;
            bd.Parameters[3] = new MySqlParameter(DAL_consulta_utilitarios.X(), MySqlDbType.Int32);
            bd.Parameters[3].Value = dTO_Utilizador.ID_NIVEL_ACESSO;
            bd.Parameters[4] = new MySqlParameter(DAL_consulta_utilitarios.G(), MySqlDbType.Int32);
            bd.Parameters[4].Value = dTO_Utilizador.ID_UTILIZADOR;
            return bd.executarComandoParamentro(DAL_consulta_utilitarios.T(), bd.Parameters);
        }


        /// <summary>
        /// When DAL_create_BD.ListaBD holds entries, the change goes through
        /// AlterarSenhaMultiEmpresa. That path matches on the static DTO_Utilizador.LOGINNOVO and
        /// embeds the escaped static SENHANOVA in the SQL text. Otherwise a single update keyed by
        /// this DTO's ID_UTILIZADOR runs.
        /// </summary>
        public bool editarSenha(DTO_Utilizador dTO_Utilizador)
        {
            if (DAL_create_BD.ListaBD.Count != 0)
            {
                bd.Parameters = new MySqlParameter[2];
                bd.Parameters[0] = new MySqlParameter(DAL_consulta_utilitarios.c(), MySqlDbType.VarChar);
                bd.Parameters[0].Value = dTO_Utilizador.SENHA;
                bd.Parameters[1] = new MySqlParameter(DAL_consulta_utilitarios.b(), MySqlDbType.VarChar);
                bd.Parameters[1].Value = DTO_Utilizador.LOGINNOVO;
                return bd.AlterarSenhaMultiEmpresa(DAL_consulta_utilitarios.J() + Literal(DTO_Utilizador.SENHANOVA) + DAL_consulta_utilitarios.FimTexto(), bd.Parameters);
            }
            else
            {
                bd.Parameters = new MySqlParameter[2];
                bd.Parameters[0] = new MySqlParameter(DAL_consulta_utilitarios.c(), MySqlDbType.LongText);
                bd.Parameters[0].Value = dTO_Utilizador.SENHA;
                bd.Parameters[1] = new MySqlParameter(DAL_consulta_utilitarios.E(), MySqlDbType.Int32);
                bd.Parameters[1].Value = dTO_Utilizador.ID_UTILIZADOR;
                return bd.executarComandoParamentro(DAL_consulta_utilitarios.K(), bd.Parameters);
            }
        }
        /// <summary>
        /// Runs command I() for the given user id; the first parameter's value comes from Bt(), not
        /// from the caller.
        /// </summary>
        public bool EliminarUtil(int id)
        {
            bd.Parameters = new MySqlParameter[2];
            bd.Parameters[0] = new MySqlParameter(DAL_consulta_utilitarios.BT(), MySqlDbType.LongText);
            bd.Parameters[0].Value = DAL_consulta_utilitarios.Bt();
            bd.Parameters[1] = new MySqlParameter(DAL_consulta_utilitarios.E(), MySqlDbType.Int32);
            bd.Parameters[1].Value = id;
            return bd.executarComandoParamentro(DAL_consulta_utilitarios.I(), bd.Parameters);
        }
        /// <summary>
        /// Returns the execution result of a command built from the escaped password and the user
        /// id.
        /// </summary>
        public bool validarSenhaActual(string senha, int id)
        {

            return bd.executarComando(DAL_consulta_utilitarios.ValidarSenha() + Literal(senha) + DAL_consulta_utilitarios.U() + id + "");

        }
        /// <summary>
        /// Reads the column named by c(), the same name used for the password parameter elsewhere,
        /// from the row selected by the given id.
        /// </summary>
        public string BuscarSenha(int id)
        {
            return bd.Leitura(DAL_consulta_utilitarios.ConsultarSenha() + id + "", DAL_consulta_utilitarios.c());
        }

    }
}
