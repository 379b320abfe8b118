/*
 * Loads connection settings from a file next to the executable, decrypts them, and runs MySQL
 * queries and commands for the rest of the program, returning bools, strings, numbers, lists or
 * tables. Every query method first calls conectar, which re-reads the file through abrirFicheiro,
 * fills the static DTO_maketplace fields, builds a fresh connection in the conexao field and opens
 * it. The method then runs its SQL on that connection and closes it. Errors are caught and turned
 * into a fallback value instead of being thrown, so a failed query and an empty result can look
 * alike. Fields such as reader, Now, _versao and Passado are shared by all methods and keep their
 * values between calls.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MODEL.Modulos;
using MySql.Data.MySqlClient;
using System.Drawing;

namespace DAL.Configuracao
{
    public class DAL_Maketplace
    {
        /// <summary>
        /// Shows a Yes/No question box with the text from oa.ob.Q() as its caption. Returns true
        /// only when the user picks Yes and false for No.
        /// </summary>
        public bool msgConfirmacao(string msg)
        {
            if (MessageBox.Show(msg, oa.ob.Q(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Always returns false after the error box is dismissed, so a failing method can report
        /// and fail in one statement, as abrirFicheiro does with return msgErro(...).
        /// </summary>
        public bool msgErro(string msg)
        {
            MessageBox.Show(msg, oa.ob.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// The counterpart of msgErro: it always returns true after the information box closes.
        /// </summary>
        public bool msgInformacao(string msg)
        {
            MessageBox.Show(msg, oa.ob.R(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }
        /// <summary>
        /// Fills DTO_maketplace from a text file at the startup folder plus oa.ob.eK(), one value
        /// per line in the order server, port, user, password, database, then decrypts each value.
        /// Returns false after an error box when the first line is missing or empty, and returns
        /// false silently on any exception.
        /// </summary>
        public bool abrirFicheiro()
        {
            try
            {
                // The same stream fields are reused on every call, so anything left from an
                // earlier conectar is closed before the file is reopened.
                if (fileReader != null)
                    fileReader.Close();

                if (fs != null)
                    fs.Close();

                if (fileWriter != null)
                    fileWriter.Close();

                // When the file is absent, fs is either null on first use or the stream just
                // closed above, so creating the StreamReader throws and the catch returns false.
                if (File.Exists(Application.StartupPath + oa.ob.eK()))
                    fs = File.Open(Application.StartupPath + oa.ob.eK(), FileMode.Open);

                fileReader = new StreamReader(fs);

                // ReadLine returns null past the end of the file, so a file with fewer than five
                // lines leaves the later fields null; only SERVIDOR is checked below.
                DTO_maketplace.SERVIDOR = fileReader.ReadLine();
                DTO_maketplace.PORTA = fileReader.ReadLine();
                DTO_maketplace.USER = fileReader.ReadLine();
                DTO_maketplace.SENHA = fileReader.ReadLine();
                DTO_maketplace.BD= fileReader.ReadLine();

                // Both branches close the streams before decryption, so the file is released
                // before the values are processed further.
                if (DTO_maketplace.SERVIDOR == null || DTO_maketplace.SERVIDOR == string.Empty)
                {
                    if (fileReader != null)
                        fileReader.Close();

                    if (fs != null)
                        fs.Close();

                    if (fileWriter != null)
                        fileWriter.Close();

                    return msgErro(oa.ob.aG());
                }
                else
                {
                    if (fileReader != null)
                        fileReader.Close();

                    if (fs != null)
                        fs.Close();

                    if (fileWriter != null)
                        fileWriter.Close();
                }
               
                // Each value is replaced in place by its decrypted form, so DTO_maketplace holds
                // usable settings only after this method returns true. The emptiness check above
                // ran on the encrypted text.
                DTO_maketplace.SERVIDOR = descriptar.descriptacao(DTO_maketplace.SERVIDOR);
                DTO_maketplace.PORTA = descriptar.descriptacao(DTO_maketplace.PORTA);
                DTO_maketplace.USER = descriptar.descriptacao(DTO_maketplace.USER);
                DTO_maketplace.SENHA = descriptar.descriptacao(DTO_maketplace.SENHA);
                DTO_maketplace.BD = descriptar.descriptacao(DTO_maketplace.BD);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        
        /// <summary>
        /// Built from the same settings on every conectar call, but it is not opened anywhere in
        /// this class.
        /// </summary>
        public static MySqlConnection conexao_static;
        public MySqlConnection con;
        public MySqlParameter[] Parameters;
        /// <summary>
        /// The connection used by every query method. conectar replaces it with a new object on
        /// each call, and each method closes it when it finishes.
        /// </summary>
        MySqlConnection conexao;
        /// <summary>
        /// Re-reads and decrypts the settings file on every call, then builds the connection string
        /// by alternating oa.ob pieces with the five settings (oa.ob.K() + SERVIDOR + oa.ob.l() +
        /// PORTA and so on) and opens conexao. Returns true only after Open succeeds.
        /// </summary>
        public bool conectar()
        {
            try
            {
                if (!abrirFicheiro())
                    return false;

                conexao = new MySqlConnection(oa.ob.K() + DTO_maketplace.SERVIDOR + oa.ob.l() + DTO_maketplace.PORTA + oa.ob.aI() + DTO_maketplace.USER + oa.ob.ai() + DTO_maketplace.SENHA + oa.ob.aJ() + DTO_maketplace.BD);
                conexao_static= new MySqlConnection(oa.ob.K()+ DTO_maketplace.SERVIDOR + oa.ob.l()+ DTO_maketplace.PORTA + oa.ob.aI()+ DTO_maketplace.USER + oa.ob.ai()+ DTO_maketplace.SENHA + oa.ob.aJ()+DTO_maketplace.BD);

                conexao.Open();

                return true;
            }
            catch (MySqlException e)
            {
                // Only MySqlException is caught here. Its upper-cased message is matched against
                // three oa.ob texts, either containing one or contained in it. The first match
                // shows nothing; the next two each show their own error box. Other exceptions
                // leave conectar and reach the caller's catch.
                if (e.Message.ToString().ToUpper().Contains(oa.ob.S()) || oa.ob.S().Contains(e.Message.ToString().ToUpper()))
                {
                }
                else
                if (e.Message.ToString().ToUpper().Contains(oa.ob.s()) || oa.ob.s().Contains(e.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.T());
                }
                else
                if (e.Message.ToString().ToUpper().Contains(oa.ob.t()) || oa.ob.t().Contains(e.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.U());
                }
            }
            // Reached after any caught MySqlException, whether or not a message was shown.
            return false;
        }
        public PictureBox buscarFotoModulos(PictureBox ptb_imagem,string codigo)
        {
            try
            {
                if (!conectar())
                    return ptb_imagem;

                // MySqlDataAdapter.Fill opens a closed connection itself and closes it again
                // afterwards, which is why the query below still runs after this Close.
                if (conexao != null)
                    conexao.Close();

                MySqlCommand cmd = new MySqlCommand(oa.ob.z()+ "@codigo", conexao);
                cmd.Parameters.AddWithValue("@codigo", codigo);
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();

                dataAdapter.Fill(ds, oa.ob.aA());

                // When several rows match, the last one is used: with 3 rows, x - 1 = 2 selects
                // the third row.
                int x = ds.Tables[oa.ob.aA()].Rows.Count;
                if (x > 0)
                {
                    var buf = new byte[0];
                    // The column is cast straight to byte[], so a database NULL throws
                    // InvalidCastException and the catch leaves the picture as it was.
                    buf = (byte[])(ds.Tables[oa.ob.aA()].Rows[x - 1][oa.ob.aa()]);
                    // Image.FromStream needs its stream to stay open for as long as the image is
                    // used, so ms is deliberately not disposed here.
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(buf);
                    ptb_imagem.Image = Image.FromStream(ms);
                }
            }
            catch
            {
                // Close runs again below; closing an already closed connection has no effect.
                conexao.Close();
            }
            conexao.Close();
            return ptb_imagem;
        }
        
        
        /// <summary>
        /// Every row overwrites Versao, so the result is column Dado of the last row. With no rows,
        /// it returns whatever Versao already held, which starts as oa.ob.W(). A failed connection
        /// returns oa.ob.V() instead. Exceptions are logged through DAL_Logger and also return the
        /// previous Versao.
        /// </summary>
        public string VersaoAtualizar(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return oa.ob.V();

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    Versao = Convert.ToString(reader[Dado]);
                }
                conexao.Close();
                return Versao;
            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "Erro conectar-se a base de dados 001.");
                // conexao is still null if the very first conectar threw before creating it, hence
                // the null-conditional call.
                conexao?.Close();
                return Versao;
            }
        }

        /// <summary>
        /// Returns true as soon as the query yields one row, because the loop body returns on its
        /// first pass. Returns false for no rows, a failed connection or any exception.
        /// </summary>
        public bool VerificarLicenca(string comandoSQL)
        {
            try
            {
                if (!conectar())
                    return false;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    conexao.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                conexao.Close();
            }
            conexao.Close();
            return false;
        }
        /// <summary>
        /// Same row-exists check as VerificarLicenca.
        /// </summary>
        public bool Verificar(string comandoSQL)
        {
            try
            {
                if (!conectar())
                    return false;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    conexao.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                conexao.Close();
            }
            conexao.Close();
            return false;
        }
        /// <summary>
        /// Row-exists check like Verificar, returning false on no rows, a failed connection or an
        /// exception.
        /// </summary>
        public bool LeituraBool(string comandoSQL)
        {
            try
            {
                if (!conectar())
                    return false;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    conexao.Close();
                    return true;
                }
                conexao.Close();
                return false;
            }
            catch
            {
            }
            return false;
        }
        
        /// <summary>
        /// Like Verificar, the answer is only whether the query returned at least one row.
        /// </summary>
        public bool Verificarsenha(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return false;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    conexao.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                conexao.Close();
            }
            conexao.Close();
            return false;
        }
        /// <summary>
        /// Returns column Dado of the first row through Convert.ToInt32 and keeps it in Passado.
        /// Returns 1 when connecting fails, no row comes back or the conversion throws; a database
        /// NULL throws there, so it also gives 1.
        /// </summary>
        public int Datalicenca(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return 1;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    Passado = Convert.ToInt32(reader[Dado]);
                    conexao.Close();
                    return Passado;
                }
            }
            catch (Exception)
            {
                conexao.Close();
            }
            conexao.Close();
            return 1;
        }
        /// <summary>
        /// Same flow and fallbacks as Datalicenca: the first row's value as an int, otherwise 1.
        /// </summary>
        public int QuantidadeSolicitada(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return 1;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    Passado = Convert.ToInt32(reader[Dado]);
                    conexao.Close();
                    return Passado;
                }
            }
            catch
            {
                conexao.Close();
            }
            conexao.Close();
            return 1;
        }
        /// <summary>
        /// Unlike VersaoAtualizar, this resets _versao to oa.ob.V() before reading and returns the
        /// first row's value, so an empty result gives oa.ob.V() rather than an earlier value. If
        /// ExecuteReader throws, the reset has not run yet, and the value left by an earlier call
        /// is returned.
        /// </summary>
        public string VersaoAtualizarIgual(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return oa.ob.V();

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                reader = cmd.ExecuteReader();
                _versao = oa.ob.V();
                while (reader.Read())
                {
                    _versao = Convert.ToString(reader[Dado]);
                    conexao.Close();
                    return _versao;
                }
            }
            catch
            {
                conexao.Close();
            }
            conexao.Close();
            return _versao;
        }
        /// <summary>
        /// Counts the rows returned: 4 rows give 4 and no rows give 0. A failed connection returns
        /// 1, not 0. The counter is reset first, so an exception mid-read returns the partial
        /// count. The method also resets the shared _versao.
        /// </summary>
        public int SolicitaUsada(string comandoSQL, string Dado)
        {
            try
            {
                QuantidadejaGerada = 0;

                if (!conectar())
                    return 1;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                reader = cmd.ExecuteReader();
                _versao = oa.ob.V();
                while (reader.Read())
                {
                    QuantidadejaGerada++;
                }
                conexao.Close();
                return QuantidadejaGerada;
            }
            catch (Exception)
            {
                conexao.Close();
            }
            return QuantidadejaGerada;
        }
        
        /// <summary>
        /// Same flow as VersaoAtualizarIgual: the first row's value, or oa.ob.V() when there is
        /// none.
        /// </summary>
        public string SolicitaSenha(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return oa.ob.V();

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                reader = cmd.ExecuteReader();
                _versao = oa.ob.V();
                while (reader.Read())
                {
                    _versao = Convert.ToString(reader[Dado]);
                    conexao.Close();
                    return _versao;
                }
            }
            catch
            {
                conexao.Close();
            }
            conexao.Close();
            return _versao;
        }
        /// <summary>
        /// Dado first names the column and is then overwritten with that column's value from the
        /// first row. With no rows it becomes oa.ob.V(). If an exception occurs before a row is
        /// read, the column name passed in is returned unchanged.
        /// </summary>
        public string buscar(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return oa.ob.V();

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    Dado = Convert.ToString(reader[Dado]);
                    conexao.Close();
                    return Dado;
                }
                Dado = oa.ob.V();
            }
            catch
            {
                conexao.Close();
            }
            conexao.Close();
            return Dado;
        }
        /// <summary>
        /// Appends column Dado of every row to the caller's list and returns that same list object,
        /// so existing items are kept. On failure, it holds whatever was added before the error.
        /// </summary>
        public System.Collections.Generic.List<string> LeituraLista(System.Collections.Generic.List<string> lista, string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return lista;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    lista.Add(Convert.ToString(reader[Dado]));
                }
                conexao.Close();
                return lista;
            }
            catch
            {
                conexao.Close();
            }
            return lista;
        }

        /// <summary>
        /// Always returns a newly created table, which stays empty when connecting or filling
        /// fails. Fill loads every row and column that comandoSql returns.
        /// </summary>
        public DataTable retDadosTabela(string comandoSql)
        {
            try
            {
                table = new DataTable();
                table.Clear();

                if (!conectar())
                    return table;

                data = new MySqlDataAdapter(comandoSql, conexao);
                data.Fill(table);
            }
            catch
            {
                conexao.Close();
            }
            conexao.Close();
            return table;
        }

        /// <summary>
        /// Runs a statement with bound parameters. Returns true once ExecuteNonQuery finishes,
        /// whatever row count it reports, and false on a failed connection or any exception.
        /// </summary>
        public bool executarComandoParamentro(string comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {
                if (!conectar())
                    return false;

                // The using block disposes only the command; the connection is closed explicitly.
                using (MySqlCommand command = new MySqlCommand())
                {
                    command.CommandText = comandoSQL;
                    command.CommandType = CommandType.Text;
                    command.Connection = conexao;
                    command.Parameters.AddRange(Parametro);
                    command.ExecuteNonQuery();

                    conexao.Close();

                    return true;
                }
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Parameterless counterpart of executarComandoParamentro; here the connection is closed on
        /// failure too.
        /// </summary>
        public bool executarComando(string comandoSQL)
        {
            try
            {
                if (!conectar())
                    return false;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                cmd.ExecuteNonQuery();
                conexao.Close();
                return true;
            }
            catch
            {
                conexao.Close();
            }
            conexao.Close();
            return false;
        }
        
        /// <summary>
        /// Runs oa.ob.Y(), stores column oa.ob.y() of the first row in Now and formats it with
        /// oa.ob.x(). On failure or no row, it formats whatever Now already holds: the last date
        /// read by any data_BD method, or DateTime.MinValue if none has been read yet.
        /// </summary>
        public string data_BD()
        {
            try
            {
                if (!conectar())
                    return Now.ToString(oa.ob.x());

                MySqlCommand cmd = new MySqlCommand(oa.ob.Y(), conexao);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    Now = Convert.ToDateTime(reader[oa.ob.y()]);
                    conexao.Close();
                    return Now.ToString(oa.ob.x());
                }
                conexao.Close();
            }
            catch
            {
                conexao.Close();
            }
            return Now.ToString(oa.ob.x());
        }

        /// <summary>
        /// Same server-date read as data_BD, formatted with oa.ob.ac(). Its fallback also uses the
        /// shared Now.
        /// </summary>
        public string data_BD_ANO()
        {
            try
            {
                if (!conectar())
                    return Now.ToString(oa.ob.ac());

                MySqlCommand cmd = new MySqlCommand(oa.ob.Y(), conexao);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    Now = Convert.ToDateTime(reader[oa.ob.y()]);
                    conexao.Close();
                    return Now.ToString(oa.ob.ac());
                }
                conexao.Close();
            }
            catch
            {
                conexao.Close();
            }
            return Now.ToString(oa.ob.ac());
        }

        /// <summary>
        /// Same server-date read, formatted with oa.ob.aD().
        /// </summary>
        public string data_BD_DAY()
        {
            try
            {
                if (!conectar())
                    return Now.ToString(oa.ob.aD());

                MySqlCommand cmd = new MySqlCommand(oa.ob.Y(), conexao);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    Now = Convert.ToDateTime(reader[oa.ob.y()]);
                    conexao.Close();
                    return Now.ToString(oa.ob.aD());
                }
                conexao.Close();
            }
            catch
            {
                conexao.Close();
            }
            return Now.ToString(oa.ob.aD());
        }

        /// <summary>
        /// Same server-date read, formatted with oa.ob.ad().
        /// </summary>
        public string data_BD_MES()
        {
            try
            {
                if (!conectar())
                    return Now.ToString(oa.ob.ad());

                MySqlCommand cmd = new MySqlCommand(oa.ob.Y(), conexao);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    Now = Convert.ToDateTime(reader[oa.ob.y()]);
                    conexao.Close();
                    return Now.ToString(oa.ob.ad());
                }
                conexao.Close();
            }
            catch
            {
                conexao.Close();
            }
            return Now.ToString(oa.ob.ad());
        }
        /// <summary>
        /// Splices PC, Mother and hd between oa.ob pieces to form the query and returns the table
        /// from retDadosTabela, which already returns an empty table on failure.
        /// </summary>
        public DataTable GetDadosLicenca(string PC, string Mother, string hd)
        {
            DataTable dt = new DataTable();
            try
            {
                return retDadosTabela(oa.ob.aE() + PC + oa.ob.ae() + Mother + oa.ob.aF() + hd + oa.ob.E());

            }
            catch
            {

            }
            return dt;
        }

        
        
        /////--$LEITURA CONEXÂO$--///// 

        public string Leitura(string comandoSQL, string Dado)
        {
            // Returns column Dado of the first row as text. Connection failure, no row and any
            // exception all give oa.ob.V(); unlike buscar, an error never returns the column name.
            try
            {
                if (!conectar())
                    return oa.ob.V();

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    Dado = Convert.ToString(reader[Dado]);
                    conexao.Close();
                    return Dado;
                }
                conexao.Close();
                return oa.ob.V();
            }
            catch
            {
            }
            return oa.ob.V();
        }

        /// <summary>
        /// Reads the first row's column as text and replaces null, or a value equal to oa.ob.V(),
        /// with oa.ob.W() before Convert.ToInt32. Returns 0 when there is no row, the connection
        /// fails or the conversion throws, for example on "12.5".
        /// </summary>
        public int LeituraInt(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return 0;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    Dado = Convert.ToString(reader[Dado]);
                    if (Dado == null || Dado == oa.ob.V())
                    {
                        Dado = oa.ob.W();
                    }
                    conexao.Close();
                    return Convert.ToInt32(Dado);
                }
                conexao.Close();
                return 0;
            }
            catch
            {
            }
            return 0;
        }

        public double LeituraDouble(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return 0;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    Dado = Convert.ToString(reader[Dado]);
                    conexao.Close();
                    return Convert.ToDouble(Dado);
                }
                conexao.Close();
                return 0;
            }
            catch
            {
            }
            return 0;
        }

        /// <summary>
        /// Same substitution as LeituraInt, but converted with Convert.ToDecimal under the current
        /// culture. Returns 0 on no row, a failed connection or a failed conversion.
        /// </summary>
        public decimal Leituradecimal(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return 0;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    Dado = Convert.ToString(reader[Dado]);
                    if (Dado == null || Dado == oa.ob.V())
                    {
                        Dado = oa.ob.W();
                    }
                    conexao.Close();
                    return Convert.ToDecimal(Dado);
                }
                conexao.Close();
                return 0;
            }
            catch
            {
            }
            return 0;
        }
        /// <summary>
        /// Fallback for VersaoAtualizar; it keeps the last value found across calls.
        /// </summary>
        string Versao = oa.ob.W();
        /// <summary>
        /// Shared by VersaoAtualizarIgual and SolicitaSenha, and reset by SolicitaUsada as well.
        /// </summary>
        string _versao = oa.ob.V();

        /// <summary>
        /// These stream fields persist between abrirFicheiro calls so that the next call can close
        /// them first.
        /// </summary>
        Stream fs = null;
        StreamReader fileReader = null;
        StreamWriter fileWriter = null;
        /// <summary>
        /// Decrypts each settings line read by abrirFicheiro.
        /// </summary>
        DAL_criptografia descriptar = new DAL_criptografia();
        BLL_garlenor backup = new BLL_garlenor();

        /// <summary>
        /// Last int read by Datalicenca or QuantidadeSolicitada. It starts at 1, the same value
        /// those methods return as a fallback.
        /// </summary>
        int Passado = 1;
        /// <summary>
        /// Row counter for SolicitaUsada, reset at the start of each call.
        /// </summary>
        int QuantidadejaGerada = 0;

        /// <summary>
        /// The reader of the most recent query; each query method replaces it.
        /// </summary>
        MySqlDataReader reader;
        MySqlDataAdapter data;
        DataTable table;
        
        /// <summary>
        /// Last server date read by the data_BD methods, and their shared fallback.
        /// </summary>
        DateTime Now;
    }
}
