/*
 * Runs SQL against a MySQL database and turns the results into simple values, tables, images or
 * success flags, and also shows message-box dialogs. Every data method calls conn(), which reloads
 * the connection settings through abrirFicheiro from the records that _comomoca.entroumoca returns
 * and opens a new connection. The method disposes that connection when it finishes. None of these
 * methods throws: a missing connection, an empty result or any exception becomes a fallback value.
 * The instance fields versaoLida, a, y, conta and sg keep values between calls and act as
 * fallbacks, so one method's result can depend on which methods ran earlier on the same instance.
 * The date methods also share one DateTime field, sg.
 */
using DevExpress.XtraEditors;
using MODEL;
using MODEL.Modulos;
using MySql.Data.MySqlClient;
using oa;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace DAL.Configuracao
{
    public class DAL_KanalZero
    {
        /// <summary>
        /// Overwritten by VersaoAtualizar with the last value it reads. It is returned when that
        /// method fails, so a failed call gives back the previous successful value, or ob.W() if
        /// none.
        /// </summary>
        private string versaoLida = ob.W();
        /// <summary>
        /// Shared by VersaoAtualizarIgual, SolicitaSenha and SolicitaUsada. Those methods reset it
        /// to ob.V() once a reader opens. Whatever it holds is returned when they read no row or
        /// hit an exception.
        /// </summary>
        private string a = ob.V();

        public static MySqlConnection conexao_static;

        /// <summary>
        /// Returns true only when the user clicks Yes; No or closing the dialog gives false.
        /// </summary>
        public bool msgConfirmacao(string msg)
        {
            if (MessageBox.Show(msg, ob.Q(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns false every time after the dialog closes, whatever the user does.
        /// </summary>
        public bool msgErro(string msg)
        {
            MessageBox.Show(msg, ob.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Returns true every time after the dialog closes.
        /// </summary>
        public bool msgInformacao(string msg)
        {
            MessageBox.Show(msg, ob.R(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>
        /// Copies the five connection settings from the first DTO_vernos record into the static
        /// DTO_DraroRix fields and returns true. An empty sequence or an exception returns false
        /// and leaves the static fields as they were.
        /// </summary>
        public bool abrirFicheiro()
        {
            try
            {
                // _comomoca is set by a field initializer, which runs before any method, so it is
                // available here even though it is declared further down.
                foreach (MODEL.Modulos.DTO_vernos item in _comomoca.entroumoca(ob.h()))
                {
                    DTO_DraroRix.SERVIDOR = item.LINKADO;
                    DTO_DraroRix.PORTA = item.PORTARIA;
                    DTO_DraroRix.USER = item.USADO;
                    DTO_DraroRix.SENHA = item.PASSADO;
                    DTO_DraroRix.BD = item.NOMECLATURA;
                    // Returning inside the loop means only the first record is used; any later
                    // records are ignored.
                    return true;
                }
            }

            catch (Exception)
            {
                return false;
            }
            return false;
        }

        public MySqlConnection con;
        public MySqlParameter[] Parameters;

        /// <summary>
        /// funcao que abre a conexao com o banco de dados
        /// retorna NULL caso nao consiga abrir restorna a conexao aberta
        /// </summary>
        private MySqlConnection conn()
        {
            try
            {
                // The settings are reread on every connection, so a change in the record source
                // takes effect on the next call. If loading fails, no connection is attempted.
                if (!abrirFicheiro())
                    return null;
                // The connection string joins ob fragments around the static settings, with the
                // database name upper-cased. If BD is null, ToUpper throws, and the catch turns
                // that into a null connection.
                string strCon = ob.K() + MODEL.Modulos.DTO_DraroRix.SERVIDOR + ob.k() + MODEL.Modulos.DTO_DraroRix.USER + ob.L() + MODEL.Modulos.DTO_DraroRix.BD.ToUpper() + ob.l() + MODEL.Modulos.DTO_DraroRix.PORTA + ob.M() + MODEL.Modulos.DTO_DraroRix.SENHA + ob.ef();
                MySqlConnection conexao = new MySqlConnection(strCon);
                // A failed Open is caught and gives null. On success the caller owns the open
                // connection; every method here disposes it through a using block.
                conexao.Open();
                return conexao;
            }
            catch { return null; }
        }

        /// <summary>
        /// Opens and immediately disposes a connection to test whether one can be made. It returns
        /// true only for a connection that reached the Open state.
        /// </summary>
        public bool conectar()
        {
            try
            {
                // A using block accepts a null value and skips Dispose, so a null from conn()
                // reaches the state check safely.
                using (MySqlConnection conexao = conn())
                {
                    return conexao != null && conexao.State == ConnectionState.Open;
                }
            }
            catch
            {
                return false;
            }
        }

        public PictureBox buscarFotoModulos(PictureBox ptb_imagem, string codigo)
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return ptb_imagem;
                    using (MySqlCommand query = new MySqlCommand(ob.z() + "@codigo", conexao))
                    using (MySqlDataAdapter da = new MySqlDataAdapter(query))
                    {
                        query.Parameters.AddWithValue("@codigo", codigo);
                        DataSet ds = new DataSet();
                        da.Fill(ds, ob.aA());
                        int quant = ds.Tables[ob.aA()].Rows.Count;
                        if (quant > 0)
                        {
                            byte[] MyData = new byte[0];
                            // Uses the last row: with 3 rows, quant is 3 and row index 2 is read.
                            // A DBNull value fails the cast, which is caught, so the image stays
                            // as it was.
                            MyData = (byte[])ds.Tables[ob.aA()].Rows[quant - 1][ob.aa()];
                            // Image.FromStream needs its stream to stay open for as long as the
                            // image is used, so this stream must not be disposed while the
                            // PictureBox shows the image.
                            MemoryStream stream = new MemoryStream(MyData);
                            ptb_imagem.Image = System.Drawing.Image.FromStream(stream);
                        }
                    }
                }
            }
            catch { return ptb_imagem; }

            return ptb_imagem;
        }

        /// <summary>
        /// Reads every row and keeps column Dado from the last one. No rows means the previous
        /// versaoLida comes back. An exception is logged through DAL_Logger before returning
        /// versaoLida. A missing connection returns ob.V() instead.
        /// </summary>
        public string VersaoAtualizar(string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return ob.V();
                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        // The loop runs to the end rather than returning early: rows "1.0" then
                        // "1.2" give "1.2".
                        while (rdr.Read())
                        {
                            versaoLida = Convert.ToString(rdr[Dado]);
                        }
                    }
                }
                return versaoLida;
            }
            catch (Exception er)
            {
                DAL_Logger.GravarErro(er, ob.eG());
                return versaoLida;
            }
        }
        /// <summary>
        /// Returns true when the query yields at least one row. It returns false when there is no
        /// connection, no row, or any exception. Verificar, LeituraBool and Verificarsenha follow
        /// the same logic.
        /// </summary>
        public bool VerificarLicenca(string comandoSQL)
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return false;
                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            return true;
                        }
                    }
                }
            }
            catch { }
            return false;
        }
        /// <summary>
        /// Same row-exists test as VerificarLicenca.
        /// </summary>
        public bool Verificar(string comandoSQL)
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return false;
                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            return true;
                        }
                    }
                }
            }
            catch { }
            return false;
        }
        /// <summary>
        /// Same row-exists test as VerificarLicenca; the value of the row is never read.
        /// </summary>
        public bool LeituraBool(string comandoSQL)
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return false;
                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            return true;
                        }
                    }
                }
            }
            catch { }
            return false;
        }
        /// <summary>
        /// Dado is not read here; the result depends only on whether the query returns a row.
        /// </summary>
        public bool Verificarsenha(string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return false;
                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            return true;
                        }
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Supplies the records that abrirFicheiro turns into connection settings.
        /// </summary>
        BLL_garlenor _comomoca = new BLL_garlenor();

        /// <summary>
        /// Holds the last integer read by Datalicenca or QuantidadeSolicitada; both methods
        /// overwrite it.
        /// </summary>
        int y = 1;
        /// <summary>
        /// Row counter for SolicitaUsada, reset at the start of each of its calls.
        /// </summary>
        int conta = 0;
        /// <summary>
        /// Converts column Dado of the first row to int. It returns 1 when there is no connection
        /// or no row, or when an exception occurs, including when a DBNull value fails
        /// Convert.ToInt32.
        /// </summary>
        public int Datalicenca(string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return 1;
                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            y = Convert.ToInt32(rdr[Dado]);
                            return y;
                        }
                    }
                }
            }
            catch { }
            return 1;
        }

        /// <summary>
        /// Same logic as Datalicenca: first row's Dado as int, otherwise 1. It also writes the
        /// shared field y.
        /// </summary>
        public int QuantidadeSolicitada(string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return 1;
                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            y = Convert.ToInt32(rdr[Dado]);

                            return y;
                        }
                    }
                }
            }
            catch { }
            return 1;
        }
        /// <summary>
        /// Returns column Dado from the first row only, unlike VersaoAtualizar, which keeps the
        /// last row. A missing connection gives ob.V().
        /// </summary>
        public string VersaoAtualizarIgual(string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return ob.V();
                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        // The reset happens only after the reader has opened. If the SQL fails
                        // before this point, the catch returns whatever an earlier call left in a.
                        a = ob.V();

                        while (rdr.Read())
                        {
                            a = Convert.ToString(rdr[Dado]);
                            return a;
                        }
                    }
                }
            }
            catch { }
            // Reached when there is no row (a is then ob.V()) or after an exception (a keeps its
            // earlier value).
            return a;
        }

        /// <summary>
        /// Counts the rows the query returns; Dado is not read. A missing connection returns 1,
        /// while a query with no rows returns 0. An exception during reading returns the count
        /// reached so far; for example, failing after 3 rows gives 3.
        /// </summary>
        public int SolicitaUsada(string comandoSQL, string Dado)
        {
            try
            {
                conta = 0;
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return 1;
                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        // Resetting a here changes what a later failing VersaoAtualizarIgual or
                        // SolicitaSenha returns.
                        a = ob.V();
                        while (rdr.Read())
                        {
                            conta = conta + 1;
                        }
                    }
                }
                return conta;
            }
            catch { }
            return conta;
        }

        /// <summary>
        /// Same first-row read as VersaoAtualizarIgual, but an exception also shows the ob.v()
        /// message through XtraMessageBox before a is returned.
        /// </summary>
        public string SolicitaSenha(string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return ob.V();
                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        a = ob.V();

                        while (rdr.Read())
                        {
                            a = Convert.ToString(rdr[Dado]);
                            return a;
                        }
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show(ob.v());
            }
            return a;
        }

        /// <summary>
        /// Returns column Dado of the first row from a local variable, so no instance state is
        /// touched. No connection, no row or a failure gives ob.V(). Only an exception shows the
        /// ob.v() message.
        /// </summary>
        public string buscar(string comandoSQL, string Dado)
        {
            try
            {
                string RetornoSQL;
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return ob.V();
                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            RetornoSQL = Convert.ToString(rdr[Dado]);
                            return RetornoSQL;
                        }
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show(ob.v());
            }
            return ob.V();
        }

        /// <summary>
        /// Appends column Dado of each row to the caller's list and returns that same instance,
        /// keeping any items it already held. If reading fails partway, the rows added before the
        /// failure stay in the list.
        /// </summary>
        public List<string> LeituraLista(List<string> lista, string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return lista;
                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            lista.Add(Convert.ToString(rdr[Dado]));
                        }
                    }
                }

            }
            catch { }
            return lista;
        }

        /// <summary>
        /// funcao que retorna uma tabela
        /// </summary>
        /// <param name="comandoSql">Recebe comando Sql</param>
        public DataTable retDadosTabela(string comandoSql)
        {
            // Created before the try so that every path returns a table; the table is empty when
            // the connection or the query fails.
            DataTable dTable = new DataTable();
            try
            {
                dTable.Clear();
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return dTable;
                    using (MySqlDataAdapter dtaconexao = new MySqlDataAdapter(comandoSql, conexao))
                    {
                        // The adapter uses the connection that is already open; the using block
                        // around conexao closes it afterwards.
                        dtaconexao.Fill(dTable);
                    }
                }
                return dTable;
            }
            catch
            {
            }

            return dTable;
        }
        /// <summary>
        /// Returns true once ExecuteNonQuery completes, even when no rows were affected, and false
        /// on any failure. A null Parametro makes AddRange throw, and the catch turns that into
        /// false.
        /// </summary>
        public bool executarComandoParamentro(string comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return false;
                    using (MySqlCommand comando = new MySqlCommand())
                    {
                        comando.CommandText = comandoSQL;
                        comando.CommandType = CommandType.Text;
                        comando.Connection = conexao;

                        comando.Parameters.AddRange(Parametro);

                        comando.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch { }
            return false;
        }
        /// <summary>
        /// Same as executarComandoParamentro without parameters: true after the statement runs,
        /// including when zero rows change.
        /// </summary>
        public bool executarComando(string comandoSQL)
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return false;
                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, conexao))
                    {
                        comando.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// dataHora
        /// </summary>
        private DateTime sg;

        /// <summary>
        /// Runs ob.Y(), stores column ob.y() of the first row in sg and formats it with ob.x().
        /// With no connection, no row or a failure, it formats the current sg instead. That value
        /// is default(DateTime) until any of the four date methods has read a value, and the last
        /// value read after that.
        /// </summary>
        public string data_BD()
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return sg.ToString(ob.x());
                    // The query text and the column name come from ob, and the value goes through
                    // Convert.ToDateTime, so a DBNull or unparsable value throws and falls back to
                    // sg.
                    using (MySqlCommand comando = new MySqlCommand(ob.Y(), conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            sg = Convert.ToDateTime(rdr[ob.y()]);
                            return sg.ToString(ob.x());
                        }
                    }
                }
            }
            catch { }


            return sg.ToString(ob.x());
        }

        /// <summary>
        /// Same server-time read as data_BD, formatted with ob.ac(). It shares sg, so a failure
        /// here returns the time read by any earlier date call.
        /// </summary>
        public string data_BD_ANO()
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return sg.ToString(ob.ac());
                    using (MySqlCommand comando = new MySqlCommand(ob.Y(), conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            sg = Convert.ToDateTime(rdr[ob.y()]);
                            return sg.ToString(ob.ac());
                        }
                    }
                }
            }
            catch { }


            return sg.ToString(ob.ac());
        }

        /// <summary>
        /// Same server-time read, formatted with ob.aD(), with the same shared-sg fallback.
        /// </summary>
        public string data_BD_DAY()
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return sg.ToString(ob.aD());
                    using (MySqlCommand comando = new MySqlCommand(ob.Y(), conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            sg = Convert.ToDateTime(rdr[ob.y()]);
                            return sg.ToString(ob.aD());
                        }
                    }
                }
            }
            catch { }
            return sg.ToString(ob.aD());
        }

        /// <summary>
        /// Same server-time read, formatted with ob.ad(), with the same shared-sg fallback.
        /// </summary>
        public string data_BD_MES()
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return sg.ToString(ob.ad());
                    using (MySqlCommand comando = new MySqlCommand(ob.Y(), conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            sg = Convert.ToDateTime(rdr[ob.y()]);
                            return sg.ToString(ob.ad());
                        }
                    }
                }
            }
            catch { }
            return sg.ToString(ob.ad());
        }

        /// <summary>
        /// Builds a query by placing PC, Mother and hd between ob fragments and hands it to
        /// retDadosTabela. That method already returns an empty table on failure, so dt is reached
        /// only if something escapes it.
        /// </summary>
        public DataTable GetDadosLicenca(string PC, string Mother, string hd)
        {
            DataTable dt = new DataTable();
            try
            {
                return retDadosTabela(ob.aE() + PC + ob.ae() + Mother + ob.aF() + hd + ob.E());
            }
            catch { }
            return dt;

        }
        /// <summary>
        /// Retorna em string com try catch;
        /// </summary>
        public string Leitura(string comandoSQL, string Dado)
        {
            // Returns column Dado of the first row as text, or ob.V() when there is no connection,
            // no row or an error.
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return ob.V();
                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // Dado serves first as the column name and is then overwritten with
                            // that column's value; a DBNull becomes empty text through
                            // Convert.ToString.
                            Dado = Convert.ToString(rdr[Dado]);
                            return Dado;
                        }
                    }
                }
            }
            catch { }
            return ob.V();
        }

        /// <summary>
        /// Retorna em inteiro com try catch;
        /// </summary>
        public int LeituraInt(string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return 0;
                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // The value is read as text first. If it is null or equals ob.V(),
                            // ob.W() is converted instead; any other non-numeric text throws, and
                            // the method returns 0.
                            Dado = Convert.ToString(rdr[Dado]);
                            if (Dado == null || Dado == ob.V())
                            {
                                Dado = ob.W();
                            }
                            return Convert.ToInt32(Dado);
                        }
                    }
                }
            }
            catch { }
            // 0 is also the result when there is no connection or no row, so a stored 0 cannot be
            // told apart from a failure.
            return 0;
        }

        /// <summary>
        /// Retorna em double com try catch;
        /// </summary>
        public double LeituraDouble(string comandoSQL, string Dado)
        {
            // Reads column Dado of the first row as text and parses it to double; 0 comes back
            // when there is no connection, no row, a DBNull value or a parse error.
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return 0;
                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            Dado = Convert.ToString(rdr[Dado]);
                            // The value goes to text and back using the current culture, so the
                            // decimal separator of both steps follows the machine's culture
                            // settings.
                            return Convert.ToDouble(Dado);
                        }
                    }
                }
            }
            catch { }
            return 0;
        }
        /// <summary>
        /// Retorna em decimal com try catch;
        /// </summary>
        public decimal Leituradecimal(string comandoSQL, string Dado)
        {
            // Same read as LeituraInt, parsed as decimal: null or ob.V() text becomes ob.W(),
            // other bad text or any failure gives 0.
            try
            {
                using (MySqlConnection conexao = conn())
                {
                    if (conexao == null)
                        return 0;
                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            Dado = Convert.ToString(rdr[Dado]);
                            if (Dado == null || Dado == ob.V())
                            {
                                Dado = ob.W();
                            }
                            return Convert.ToDecimal(Dado);
                        }
                    }
                }
            }
            catch { }
            return 0;
        }
    }
}
