/*
 * Wraps a MySQL database, reached through the DTO_idiomas settings, with helpers that each open a
 * fresh connection through conectar, run one SQL text or parameterised command, and close the
 * connection again. Results come back as a single column value, a list of column values, a
 * DataTable, a row-exists flag or a success flag. Failures become fallback values from oaMensagens
 * rather than exceptions, sometimes after a DevExpress message box. The three msg methods wrap
 * Windows Forms message boxes whose titles come from oaMensagens. All query methods share the
 * conexao and dr fields, and each call replaces them.
 */
using DevExpress.XtraEditors;
using MODEL.Configuracao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MySqlConn = global::MySql.Data.MySqlClient.MySqlConnection;
using MySqlCmd = global::MySql.Data.MySqlClient.MySqlCommand;
using MySqlParam = global::MySql.Data.MySqlClient.MySqlParameter;
using MySqlAdapter = global::MySql.Data.MySqlClient.MySqlDataAdapter;
using MySqlReader = global::MySql.Data.MySqlClient.MySqlDataReader;

namespace DAL.Configuracao
{
    public class DAL_idiomas
    {
        /// <summary>
        /// Connection opened by conectar and closed by each query method; every conectar call
        /// replaces it with a new object.
        /// </summary>
        private MySqlConn conexao;
        /// <summary>
        /// Static connection built from the same string in conectar but not opened there.
        /// </summary>
        public static MySqlConn conexao_static;
        private DataTable DT;

        public MySqlConn con;

        public MySqlParam[] Parameters;
        private MySqlAdapter MySqlDA;

        private MySqlReader dr;

        /// <summary>
        /// Holds the last date read by data_BD. Before any successful read it is default(DateTime),
        /// 0001-01-01 00:00:00, and data_BD returns that value formatted when the server cannot be
        /// reached.
        /// </summary>
        private DateTime minhaData;

        /// <summary>
        /// Asks a Yes/No question titled with oaMensagens.QuestionConfirmaExclusao and returns true
        /// only when the user picks Yes.
        /// </summary>
        public bool msgConfirmacao(string msg)
        {
            if (MessageBox.Show(msg, oaMensagens.QuestionConfirmaExclusao(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows an error box and always returns false, so a caller can hand its result back as a
        /// failure value.
        /// </summary>
        public bool msgErro(string msg)
        {
            MessageBox.Show(msg, oaMensagens.msgErro_titulo(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Shows an information box and always returns true.
        /// </summary>
        public bool msgInformacao(string msg)
        {
            MessageBox.Show(msg, oaMensagens.msgInformacao(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>
        /// Builds the connection string by interleaving oaMensagens fragments with the DTO_idiomas
        /// server, user, upper-cased database name, port and password, then opens only conexao.
        /// Returns true once it is open and false on any MySqlException; exceptions of other types
        /// reach the caller.
        /// </summary>
        public bool conectar()
        {
            try
            {
                conexao = new MySqlConn(oaMensagens.strconexaoMySql + DTO_idiomas.SERVIDOR + oaMensagens.intbasMySql
                          + DTO_idiomas.USER + oaMensagens.strbaseMySql + DTO_idiomas.BD.ToUpper()
                          + oaMensagens.strportaMySql + DTO_idiomas.PORTA
                          + oaMensagens.strsenhaMySql + DTO_idiomas.SENHA + oaMensagens.Aspas());

                conexao_static = new MySqlConn(oaMensagens.strconexaoMySql + DTO_idiomas.SERVIDOR + oaMensagens.intbasMySql
                          + DTO_idiomas.USER + oaMensagens.strbaseMySql + DTO_idiomas.BD.ToUpper()
                          + oaMensagens.strportaMySql + DTO_idiomas.PORTA
                          + oaMensagens.strsenhaMySql + DTO_idiomas.SENHA + oaMensagens.Aspas());
                conexao.Open();
                return true;
            }
            catch (MySql.Data.MySqlClient.MySqlException ex)
            {
                // Matching runs both ways on the upper-cased message: the message may contain the
                // known fragment, or the fragment may contain the message. The invalid-password
                // case returns false without showing a dialog.
                if (ex.Message.ToString().ToUpper().Contains(oaMensagens.strsenhaInvalida) || oaMensagens.strsenhaInvalida.Contains(ex.Message.ToString().ToUpper()))
                {
                    return false;
                }

                // Host and port failures each show their own error box; any other MySqlException
                // falls through silently and returns false.
                if (ex.Message.ToString().ToUpper().Contains(oaMensagens.strnotdetect) || oaMensagens.strnotdetect.Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(oaMensagens.VerifiqueHost());
                }
                else if (ex.Message.ToString().ToUpper().Contains(oaMensagens.strnotfun) || oaMensagens.strnotfun.Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(oaMensagens.VerifiquePorta());
                }
            }

            return false;
        }

        private string retorno = oaMensagens.strNada;
        private string Dados = oaMensagens.msgErroDado();

        /// <summary>
        /// Returns the text of column Dado from the first row only: for Dado "nome" and rows A then
        /// B it returns A. No rows or a failed connection gives msgErroDado. If the query throws,
        /// the support message is shown and Dado comes back unchanged, so the caller gets the
        /// column name it passed in.
        /// </summary>
        public string buscar(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                {
                    return oaMensagens.msgErroDado();
                }
                else
                {
                    MySqlCmd cmd = new MySqlCmd(comandoSQL, conexao);
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        Dado = Convert.ToString(dr[Dado]);
                        conexao.Close();
                        return Dado;
                    }
                    Dado = oaMensagens.msgErroDado();
                }
            }
            catch
            {
                XtraMessageBox.Show(oaMensagens.msgErrodirigaSuporte());
                conexao.Close();
            }
            conexao.Close();
            return Dado;
        }

        /// <summary>
        /// Appends column Dado from every row to the caller's own list and returns that same list,
        /// keeping its earlier items. On a failed connection or an error the list comes back
        /// holding whatever was added before the failure.
        /// </summary>
        public List<string> LeituraLista(List<string> lista, string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                {
                    return lista;
                }
                else
                {
                    MySqlCmd cmd = new MySqlCmd(comandoSQL, conexao);
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        lista.Add(Convert.ToString(dr[Dado]));

                    }
                    conexao.Close();
                    return lista;
                }
            }
            catch
            {
                XtraMessageBox.Show(oaMensagens.msgErroComandoSQL());
                conexao.Close();
            }
            return lista;
        }

        /// <summary>
        /// Fills a new DataTable with the whole result set. A failed connection returns the empty
        /// table; a failed query shows a message box and also returns the empty table.
        /// </summary>
        public DataTable retDadosTabela(string comandoSql)
        {
            try
            {
                DT = new DataTable();
                DT.Clear();
                if (!conectar())
                {
                    return DT;
                }

                else
                {
                    MySqlDA = new MySqlAdapter(comandoSql, conexao);
                    MySqlDA.Fill(DT);
                }
            }
            catch
            {
                XtraMessageBox.Show(oaMensagens.msgErroComandoSQL());
                conexao.Close();
            }
            conexao.Close();
            return DT;
        }

        /// <summary>
        /// Runs a text command with the caller's parameters and returns true only after
        /// ExecuteNonQuery completes, otherwise false with no dialog. The affected-row count is
        /// discarded, so a command that matches zero rows still returns true.
        /// </summary>
        public bool executarComandoParamentro(string comandoSQL, MySqlParam[] Parametro)
        {
            try
            {
                if (!conectar())
                {
                    return false;
                }
                else
                {
                    using (MySqlCmd cmd = new MySqlCmd())
                    {
                        cmd.CommandText = comandoSQL;
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection = conexao;
                        cmd.Parameters.AddRange(Parametro);
                        cmd.ExecuteNonQuery();
                        conexao.Close();
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                conexao.Close();
            }
            return false;
        }

        /// <summary>
        /// Existence test: true when the query yields at least one row, false for no rows, a failed
        /// connection or an error.
        /// </summary>
        public bool LeituraBool(string comandoSQL)
        {
            try
            {
                if (!conectar())
                {
                    return false;
                }
                else
                {
                    MySqlCmd cmd = new MySqlCmd(comandoSQL, conexao);
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        conexao.Close();
                        return true;
                    }
                    conexao.Close();
                    return false;
                }
            }
            catch
            {
                conexao.Close();
            }
            return false;
        }

        /// <summary>
        /// Like executarComandoParamentro but without parameters, and a failing command shows a
        /// message box before returning false.
        /// </summary>
        public bool executarComando(string comandoSQL)
        {
            try
            {
                if (!conectar())
                {
                    return false;
                }
                else
                {
                    MySqlCmd cmd = new MySqlCmd(comandoSQL, conexao);
                    cmd.ExecuteNonQuery();
                    conexao.Close();
                    return true;
                }
            }
            catch
            {
                XtraMessageBox.Show(oaMensagens.msgErroComandoSQL());
                conexao.Close();
            }
            conexao.Close();
            return false;
        }

        /// <summary>
        /// Runs oaMensagens.strSelectNow, takes the strCURRENT_DATE column of the first row, stores
        /// it in minhaData and returns it formatted with strFormatoData. On any failure it returns
        /// the previously stored date in the same format.
        /// </summary>
        public string data_BD()
        {
            try
            {
                if (!conectar())
                {
                    return minhaData.ToString(oaMensagens.strFormatoData());
                }
                else
                {
                    MySqlCmd cmd = new MySqlCmd(oaMensagens.strSelectNow(), conexao);
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        minhaData = Convert.ToDateTime(dr[oaMensagens.strCURRENT_DATE()]);
                        conexao.Close();
                        return minhaData.ToString(oaMensagens.strFormatoData());
                    }
                    conexao.Close();
                }
            }
            catch
            {
                XtraMessageBox.Show(oaMensagens.msgErroDataBase());
                conexao.Close();
            }
            return minhaData.ToString(oaMensagens.strFormatoData());
        }

        /// <summary>
        /// Same first-row lookup as buscar, but no dialog is shown: no rows, a failed connection or
        /// an error all give msgErroDado.
        /// </summary>
        public string Leitura(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                {
                    return oaMensagens.msgErroDado();
                }
                else
                {
                    MySqlCmd cmd = new MySqlCmd(comandoSQL, conexao);
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        Dado = Convert.ToString(dr[Dado]);
                        conexao.Close();
                        return Dado;
                    }
                    conexao.Close();
                    return oaMensagens.msgErroDado();
                }
            }
            catch
            {
                conexao.Close();
            }
            return oaMensagens.msgErroDado();
        }

        /// <summary>
        /// Same as Leitura, except that every failure or empty result returns oaMensagens.strNada
        /// instead of msgErroDado.
        /// </summary>
        public string Leitura_traducao(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                {
                    return oaMensagens.strNada;
                }
                else
                {
                    MySqlCmd cmd = new MySqlCmd(comandoSQL, conexao);
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        Dado = Convert.ToString(dr[Dado]);
                        conexao.Close();
                        return Dado;
                    }
                    conexao.Close();
                    return oaMensagens.strNada;
                }
            }
            catch
            {
                conexao.Close();
            }
            return oaMensagens.strNada;
        }
    }
}
