/*
 * Reads encrypted server settings from a text file next to the executable, opens a MySQL
 * connection, creates the target database if the server lacks it, and then runs caller-supplied
 * SQL that returns scalars, lists, tables, an image or the server date. Each query method starts
 * with conectar, which calls abrirFicheiro to refill the static DTO_servidorERP fields and then
 * reopens the instance field cn on the target database. The method then reads through cn and
 * closes it. Fields such as cn, dr, da, dt, Licenca, x, Versao_bd and data carry leftovers from
 * one call into the next, and Versao and conexao_static are shared by every instance. Most
 * failures are caught and turned into a fallback return value, often with a message box, rather
 * than thrown.
 */
using MODEL;
using MODEL.Modulos;
using DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;
namespace DAL.Configuracao
{
    /// <summary>
    /// Holds a single working connection, cn, which is replaced on every query call, so calls on
    /// one instance run one after another against it.
    /// </summary>
    public class DAL_create_BDERP
    {
        // Conexão.
        public MySqlConnection con;
        /// <summary>
        /// These statics are set once when the type is first used. Versao is also overwritten by
        /// VersaoAtualizar, so every instance sees the last version read.
        /// </summary>
        public static string Sistema = FormatString.ETCS();
        public static string NomeSoftware = FormatString.E2CS();
        public static string Versao = FormatString.E3CS();
        public static int VersaoBD = 1;

        // Conexão
        private MySqlConnection cn;
        /// <summary>
        /// Built by conectar with the same database connection string as cn, but never opened in
        /// this class.
        /// </summary>
        public static MySqlConnection conexao_static;
        /// <summary>
        /// Reading handles for the settings file. abrirFicheiro closes any left over from a
        /// previous call before it opens the file again.
        /// </summary>
        private Stream stream = null;
        private StreamReader LerArquivo = null;
        private StreamWriter EscreverArquivo = null;

        private DataTable dt;
        public MySqlParameter[] Parameters;


        private MySqlDataAdapter da;

        /// <summary>
        /// The reader from the most recent query. It is replaced on every call and is not closed
        /// explicitly; closing cn ends it.
        /// </summary>
        private MySqlDataReader dr;


        /// <summary>
        /// Fallback and last result for VersaoAtualizarIgual, SolicitaSenha and SolicitaUsada. It
        /// is reset to FormatString.EiD() before rows are read.
        /// </summary>
        private string Versao_bd = FormatString.EiD();

        /// <summary>
        /// Decrypts the server, port, user and password lines read from the settings file.
        /// </summary>
        private DAL_criptografia Cryp = new DAL_criptografia();

        // Licença.
        int Licenca = 1;
        /// <summary>
        /// Row counter for SolicitaUsada. It is reset to 0 at the start of each call.
        /// </summary>
        int x = 0;

        /// <summary>
        /// Last server time read by the data_BD methods. If none has ever been read, its default
        /// DateTime value is what gets formatted.
        /// </summary>
        private DateTime data;

        /// <summary>
        /// Returns true only when the user picks Yes. Closing the box counts as No.
        /// </summary>
        public bool msgConfirmacao(string msg)
        {
            if (MessageBox.Show(msg, FormatString.EIa(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return true;

            return false;
        }

        /// <summary>
        /// Always returns false, so a caller can show the error and fail in one statement, as in
        /// return msgErro(...).
        /// </summary>
        public bool msgErro(string msg)
        {
            MessageBox.Show(msg, FormatString.Eip(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        public bool msgInformacao(string msg)
        {
            MessageBox.Show(msg, FormatString.EJa(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>
        /// The settings file holds five lines in order: server, port, user, password and database.
        /// The first four are encrypted. Returns true when the static DTO_servidorERP fields are
        /// filled, and false on any failure.
        /// </summary>
        public bool abrirFicheiro()
        {
            try
            {

                // Closes handles from an earlier call so the file is not held open twice.
                if (LerArquivo != null) LerArquivo.Close();
                if (stream != null) stream.Close();
                if (EscreverArquivo != null) EscreverArquivo.Close();
                // If the file is missing, stream keeps its old value: null on the first call, or
                // the closed stream from a previous call. The StreamReader constructor then
                // throws, and the catch returns false without a message.
                if (File.Exists(System.Windows.Forms.Application.StartupPath + @"\Servidor_ERP.txt"))
                    stream = File.Open(System.Windows.Forms.Application.StartupPath + @"\Servidor_ERP.txt", FileMode.Open, FileAccess.Read);

                LerArquivo = new StreamReader(stream);

                // ReadLine returns null past the end of the file, so a file with fewer than five
                // lines leaves the later fields null.
                DTO_servidorERP.Servidor = LerArquivo.ReadLine();
                DTO_servidorERP.Porta = LerArquivo.ReadLine();
                DTO_servidorERP.Utilizador = LerArquivo.ReadLine();
                DTO_servidorERP.Senha = LerArquivo.ReadLine();
                DTO_servidorERP.Bd = LerArquivo.ReadLine();

                // An empty or missing first line means no server is configured. The method shows
                // an error and returns false before trying to decrypt anything.
                if (DTO_servidorERP.Servidor == null || DTO_servidorERP.Servidor == string.Empty)
                {
                    if (LerArquivo != null) LerArquivo.Close();
                    if (stream != null) stream.Close();
                    if (EscreverArquivo != null) EscreverArquivo.Close();
                    return msgErro(FormatString.EiA());
                }

                // The handles are closed before decryption so the file is released even if
                // decryption throws.
                if (LerArquivo != null) LerArquivo.Close();
                if (stream != null) stream.Close();
                if (EscreverArquivo != null) EscreverArquivo.Close();

                DTO_servidorERP.Servidor = Cryp.Descriptografar(DTO_servidorERP.Servidor);
                DTO_servidorERP.Porta = Cryp.Descriptografar(DTO_servidorERP.Porta);
                DTO_servidorERP.Utilizador = Cryp.Descriptografar(DTO_servidorERP.Utilizador);
                DTO_servidorERP.Senha = Cryp.Descriptografar(DTO_servidorERP.Senha);
                // The database line read from the file is discarded. The database name always
                // comes from FormatString.EIb().
                DTO_servidorERP.Bd = FormatString.EIb();
                return true;

            }
            catch (Exception ex )
            {
                return false;
            }
        }

        /// <summary>
        /// Checks, without creating anything, whether the configured database exists on the server.
        /// It connects without choosing a database and lists databases with FormatString.EIj(). On
        /// success cn stays open, and any exception yields false.
        /// </summary>
        public bool verificarConectar()
        {
            if (!abrirFicheiro()) return false;
            if (cn != null) cn.Close();

            try
            {
                cn = new MySqlConnection(FormatString.EIC() + DTO_servidorERP.Servidor + FormatString.EIc() +
                    DTO_servidorERP.Porta + FormatString.EID() + DTO_servidorERP.Utilizador +
                    FormatString.EId() + DTO_servidorERP.Senha + FormatString.EIE());

                cn.Open();

                DataTable dt = new DataTable();
                dt.Clear();
                string sql = FormatString.EIj();

                da = new MySqlDataAdapter(sql, cn);
                da.Fill(dt);

                bool teste = false;

                // Names are compared case-insensitively by upper-casing both sides. For example, a
                // row value "erp" matches Bd "ERP".
                if (dt.Rows.Count > 0)
                {
                    teste = false;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i][FormatString.EIK()].ToString().ToUpper() == DTO_servidorERP.Bd.ToUpper())
                        {
                            teste = true;
                            break;
                        }
                    }
                }

                return teste;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true only with cn open on the target database. Along the way it creates the
        /// database when the server listing lacks it and rebuilds both cn and conexao_static.
        /// </summary>
        public bool conectar()
        {
            if (!abrirFicheiro()) return false;
            // Releases the previous working connection before a new one replaces it.
            if (cn != null) cn.Close();
            try
            {

                cn = new MySqlConnection(FormatString.EIC() + DTO_servidorERP.Servidor + FormatString.EIc() +
                    DTO_servidorERP.Porta + FormatString.EID() + DTO_servidorERP.Utilizador +
                    FormatString.EId() + DTO_servidorERP.Senha + FormatString.EIE());

                cn.Open();

                DataTable dt = new DataTable();
                dt.Clear();
                string sql = FormatString.EIj();

                da = new MySqlDataAdapter(sql, cn);
                da.Fill(dt);

                bool temBd = false;

                if (dt.Rows.Count > 0)
                {
                    temBd = false;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i][FormatString.EIK()].ToString().ToUpper() == DTO_servidorERP.Bd.ToUpper())
                        {
                            temBd = true;
                            break;
                        }
                    }
                }

                // The database is missing, so FormatString.FFB() + Bd + FormatString.EIz() is run
                // on the server-level connection. Any failure here shows FormatString.EIA() and
                // returns false.
                if (!temBd)
                {
                    try
                    {
                        cn.Close();
                        string SQL = FormatString.FFB() + DTO_servidorERP.Bd + FormatString.EIz();
                        MySqlCommand comando = new MySqlCommand(SQL, cn);
                        cn.Open();
                        comando.ExecuteNonQuery();
                        cn.Close();
                        temBd = true;
                    }
                    catch
                    {
                        return msgErro(FormatString.EIA());
                    }
                }

                // Switches from the server-level connection to one that names the database, with
                // the name upper-cased.
                cn.Close();
                cn = new MySqlConnection(FormatString.EIC() + DTO_servidorERP.Servidor +
                    FormatString.EIh() + DTO_servidorERP.Utilizador + FormatString.EIl() +
                    DTO_servidorERP.Bd.ToUpper() + FormatString.EIi() + DTO_servidorERP.Porta +
                    FormatString.EIm() + DTO_servidorERP.Senha + FormatString.EIe());

                conexao_static = new MySqlConnection(FormatString.EIC() + DTO_servidorERP.Servidor +
                    FormatString.EIh() + DTO_servidorERP.Utilizador + FormatString.EIl() +
                    DTO_servidorERP.Bd.ToUpper() + FormatString.EIi() + DTO_servidorERP.Porta +
                    FormatString.EIm() + DTO_servidorERP.Senha + FormatString.EIe());

                cn.Open();
                return true;
            }
            catch (MySqlException ex)
            {

                // Each check matches in both directions: the upper-cased message contains the
                // constant, or the constant contains the message. The message is upper-cased but
                // the constants are not, so a constant must itself be upper-case to match. Some
                // branches are silent and two show specific errors; all of them fall through to
                // return false. Exceptions other than MySqlException are not caught here and reach
                // the calling method.
                if (ex.Message.ToString().ToUpper().Contains(FormatString.EIs()) || FormatString.EIs().Contains(ex.Message.ToString().ToUpper()))
                {
                }
                else if (ex.Message.ToString().ToUpper().Contains(FormatString.EIr()) || FormatString.EIr().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(FormatString.FFh());
                }
                else if (ex.Message.ToString().ToUpper().Contains(FormatString.EIt()) || FormatString.EIt().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(FormatString.FGH());
                }
                else if (ex.Message.ToString().ToUpper().Contains(FormatString.EIu() + DTO_servidorERP.Bd.ToUpper() + FormatString.EIe()))
                {
                }
            }
            return false;

        }

        /// <summary>
        /// Always returns the PictureBox it was given. Its image is replaced only when the query
        /// returns at least one row for the given code.
        /// </summary>
        public PictureBox buscarFotoModulos(PictureBox ptb_imagem, string codigo)
        {
            try
            {
                if (!conectar()) return ptb_imagem;
                // cn is closed on purpose here. MySqlDataAdapter.Fill opens a closed connection
                // for the fill and closes it again afterwards.
                if (cn != null) cn.Close();

                // The code is passed as a parameter, while the rest of the query text comes from
                // FormatString.EIZ().
                MySqlCommand querryConsultarFoto = new MySqlCommand(FormatString.EIZ() + "@codigo", cn);
                querryConsultarFoto.Parameters.AddWithValue("@codigo", codigo);

                MySqlDataAdapter da_consultarFoto = new MySqlDataAdapter(querryConsultarFoto);
                DataSet ds_consultarFoto = new DataSet();
                da_consultarFoto.Fill(ds_consultarFoto, FormatString.EIJ());

                int ultFoto = ds_consultarFoto.Tables[FormatString.EIJ()].Rows.Count;

                if (ultFoto > 0)
                {

                    byte[] DadosImagem = new byte[0];
                    // Takes the image column from the last row. For example, with 3 rows it reads
                    // Rows[2]. A DBNull value makes the cast throw, and the catch keeps the
                    // picture unchanged.
                    DadosImagem = (byte[])ds_consultarFoto.Tables[FormatString.EIJ()].Rows[ultFoto - 1][FormatString.EIy()];
                    // The MemoryStream is not disposed, because Image.FromStream needs its stream
                    // to stay open for as long as the image is in use.
                    MemoryStream ms_imagem = new MemoryStream(DadosImagem);
                    ptb_imagem.Image = Image.FromStream(ms_imagem);
                }
            }
            catch
            {
                cn.Close();
            }

            cn.Close();
            return ptb_imagem;
        }

        /// <summary>
        /// If the connection fails, returns FormatString.EiD(). Otherwise returns the static
        /// Versao, which is left unchanged when the query returns no rows or fails.
        /// </summary>
        public string VersaoAtualizar(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return FormatString.EiD();

                var comando = new MySqlCommand(comandoSQL, cn);
                dr = comando.ExecuteReader();

                // Every row is read and the last one wins. For example, rows "1.0" and "1.2" leave
                // Versao as "1.2".
                while (dr.Read())
                {
                    Versao = Convert.ToString(dr[Dado]);
                }

                cn.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(FormatString.EiB());

                // Unlike the other query methods, this one also logs the exception through
                // DAL_Logger.
                DAL_Logger.GravarErro(ex, FormatString.EIf());

                if (cn != null)
                {
                    cn.Close();
                }
            }

            return Versao;
        }

        /// <summary>
        /// Returns true when the query yields at least one row, whatever its contents. No row, no
        /// connection or an error all give false.
        /// </summary>
        public bool VerificarLicenca(string comandoSQL)
        {
            try
            {
                if (!conectar()) return false;
                var comando = new MySqlCommand(comandoSQL, cn);

                dr = comando.ExecuteReader();

                while (dr.Read())
                {
                    cn.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(FormatString.EiB());
                cn.Close();
            }
            cn.Close();
            return false;
        }

        /// <summary>
        /// Same row-existence test as VerificarLicenca, with the same error message.
        /// </summary>
        public bool Verificar(string comandoSQL)
        {
            try
            {
                if (!conectar()) return false;
                var comando = new MySqlCommand(comandoSQL, cn);

                dr = comando.ExecuteReader();

                while (dr.Read())
                {
                    cn.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(FormatString.EiB());
                cn.Close();
            }
            cn.Close();
            return false;
        }

        /// <summary>
        /// Same row-existence test, but silent. Errors give false with no message box.
        /// </summary>
        public bool LeituraBool(string comandoSQL)
        {
            try
            {
                if (!conectar()) return false;
                var comando = new MySqlCommand(comandoSQL, cn);

                dr = comando.ExecuteReader();

                while (dr.Read())
                {
                    cn.Close();
                    return true;
                }

                cn.Close();
            }
            catch (Exception ex)
            {
            }

            return false;
        }

        /// <summary>
        /// Returns true when the query returns any row. The value in the Dado column is not
        /// compared.
        /// </summary>
        public bool Verificarsenha(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return false;
                var comando = new MySqlCommand(comandoSQL, cn);

                dr = comando.ExecuteReader();

                while (dr.Read())
                {
                    cn.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(FormatString.EiB());
                cn.Close();
            }
            cn.Close();
            return false;
        }
        
        /// <summary>
        /// Reads the first row's Dado column as an int. No connection, no row, or a value that does
        /// not convert all give 1. For example, "30" returns 30, while DBNull throws
        /// InvalidCastException and returns 1.
        /// </summary>
        public int Datalicenca(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return 1;
                var comando = new MySqlCommand(comandoSQL, cn);

                dr = comando.ExecuteReader();

                while (dr.Read())
                {
                    Licenca = Convert.ToInt32(dr[Dado]);
                    cn.Close();
                    return Licenca;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(FormatString.EiB());
                cn.Close();
            }
            cn.Close();
            return 1;
        }

        /// <summary>
        /// Same first-row int read as Datalicenca, with the same fallback of 1.
        /// </summary>
        public int QuantidadeSolicitada(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return 1;
                var comando = new MySqlCommand(comandoSQL, cn);

                dr = comando.ExecuteReader();

                while (dr.Read())
                {
                    Licenca = Convert.ToInt32(dr[Dado]);
                    cn.Close();
                    return Licenca;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(FormatString.EiB());
                cn.Close();
            }
            cn.Close();
            return 1;
        }

        /// <summary>
        /// Returns the first row's Dado column as a string, or FormatString.EiD() when there is no
        /// row. If an exception occurs before the reset below, the previous call's Versao_bd is
        /// returned.
        /// </summary>
        public string VersaoAtualizarIgual(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return FormatString.EiD();
                var comando = new MySqlCommand(comandoSQL, cn);

                dr = comando.ExecuteReader();

                Versao_bd = FormatString.EiD();

                while (dr.Read())
                {
                    Versao_bd = Convert.ToString(dr[Dado]);
                    cn.Close();
                    return Versao_bd;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(FormatString.EiB());
                cn.Close();
            }
            cn.Close();
            return Versao_bd;
        }

        /// <summary>
        /// Counts the rows the query returns. Dado is not used. A failed connection returns 1,
        /// while an empty result returns 0. For example, 3 rows give 3. An exception partway
        /// through returns the count reached so far.
        /// </summary>
        public int SolicitaUsada(string comandoSQL, string Dado)
        {
            try
            {
                x = 0;
                if (!conectar()) return 1;
                var comando = new MySqlCommand(comandoSQL, cn);

                dr = comando.ExecuteReader();

                Versao_bd = FormatString.EiD();

                while (dr.Read())
                {
                    x++;
                }
                cn.Close();
                return x;
            }
            catch (Exception ex)
            {
                cn.Close();
            }
            return x;
        }

        /// <summary>
        /// Same first-row string read as VersaoAtualizarIgual, but with the FormatString.EjV()
        /// error message.
        /// </summary>
        public string SolicitaSenha(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return FormatString.EiD();
                var comando = new MySqlCommand(comandoSQL, cn);

                dr = comando.ExecuteReader();

                Versao_bd = FormatString.EiD();

                while (dr.Read())
                {
                    Versao_bd = Convert.ToString(dr[Dado]);
                    cn.Close();
                    return Versao_bd;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(FormatString.EjV());
                cn.Close();
            }
            cn.Close();
            return Versao_bd;
        }

        /// <summary>
        /// Dado is both the column name and the result. A row gives its value, no row gives
        /// FormatString.EiD(), and an error returns the column name unchanged. For example,
        /// buscar(sql, "nome") returns "nome" on an error.
        /// </summary>
        public string buscar(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return FormatString.EiD();
                var comando = new MySqlCommand(comandoSQL, cn);

                dr = comando.ExecuteReader();

                while (dr.Read())
                {
                    Dado = Convert.ToString(dr[Dado]);
                    cn.Close();
                    return Dado;
                }

                Dado = FormatString.EiD();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(FormatString.EjV());
                cn.Close();
            }
            cn.Close();
            return Dado;
        }

        /// <summary>
        /// Appends the Dado column of every row to the caller's list and returns that same list. On
        /// an error, the rows added before the failure stay in it.
        /// </summary>
        public List<string> LeituraLista(List<string> lista, string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return lista;
                var comando = new MySqlCommand(comandoSQL, cn);

                dr = comando.ExecuteReader();

                while (dr.Read())
                {
                    lista.Add(Convert.ToString(dr[Dado]));
                }

                cn.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(FormatString.EiB());
                cn.Close();
            }

            return lista;
        }

        /// <summary>
        /// Each call gets a fresh table, also stored in dt. No connection or an error gives an
        /// empty table, and a partial fill can leave some rows in it.
        /// </summary>
        public DataTable retDadosTabela(string comandoSql)
        {
            try
            {
                dt = new DataTable();

                dt.Clear();

                if (!conectar()) return dt;
                da = new MySqlDataAdapter(comandoSql, cn);
                da.Fill(dt);
                cn.Close();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(FormatString.EiB());
                cn.Close();
            }
            cn.Close();
            return dt;
        }

        /// <summary>
        /// Runs a parameterized non-query. Returns true only after ExecuteNonQuery succeeds, and
        /// errors are silent.
        /// </summary>
        public bool executarComandoParamentro(string comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {
                if (!conectar()) return false;

                using (var Comando = new MySqlCommand())
                {

                    Comando.CommandText = comandoSQL;
                    Comando.CommandType = System.Data.CommandType.Text;
                    Comando.Connection = cn;
                    // The caller's parameter objects are attached to this command, and the command
                    // is disposed when the using block ends.
                    Comando.Parameters.AddRange(Parametro);

                    // Executar o comando.
                    Comando.ExecuteNonQuery();
                    // Fechar a conexão.
                    cn.Close();

                    return true;
                }
            }
            catch (Exception ex)
            {
            }

            return false;
        }

        /// <summary>
        /// Runs a non-query built entirely by the caller. Returns true when no exception occurs,
        /// whether or not any rows were affected.
        /// </summary>
        public bool executarComando(string comandoSQL)
        {
            try
            {
                if (!conectar()) return false;
                var comando = new MySqlCommand(comandoSQL, cn);
                comando.ExecuteNonQuery();
                cn.Close();
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(FormatString.EiB());
                cn.Close();
            }

            cn.Close();
            return false;
        }

        /// <summary>
        /// Reads the server time with FormatString.EiV() and formats it with FormatString.EJK(). On
        /// failure it formats the last time stored in data instead, so a failed call can return an
        /// earlier reading.
        /// </summary>
        public string data_BD()
        {
            try
            {
                if (!conectar()) return data.ToString(FormatString.EJK());
                MySqlCommand cmd = new MySqlCommand(FormatString.EiV(), cn);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    data = Convert.ToDateTime(dr[FormatString.EiW()]);
                    cn.Close();
                    return data.ToString(FormatString.EJK());
                }
                cn.Close();
            }
            catch
            {
                XtraMessageBox.Show(FormatString.EiC());
                cn.Close();
            }
            return data.ToString(FormatString.EJK());
        }

        /// <summary>
        /// Same server-time read as data_BD, formatted with FormatString.EJl().
        /// </summary>
        public string data_BD_ANO()
        {
            try
            {
                if (!conectar()) return data.ToString(FormatString.EJl());
                MySqlCommand cmd = new MySqlCommand(FormatString.EiV(), cn);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    data = Convert.ToDateTime(dr[FormatString.EiW()]);
                    cn.Close();
                    return data.ToString(FormatString.EJl());
                }
                cn.Close();
            }
            catch
            {
                XtraMessageBox.Show(FormatString.EiB());
                cn.Close();
            }
            return data.ToString(FormatString.EJl());
        }

        /// <summary>
        /// Same server-time read, formatted with FormatString.EJN().
        /// </summary>
        public string data_BD_DAY()
        {
            try
            {
                if (!conectar()) return data.ToString(FormatString.EJN());
                MySqlCommand cmd = new MySqlCommand(FormatString.EiV(), cn);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    data = Convert.ToDateTime(dr[FormatString.EiW()]);
                    cn.Close();
                    return data.ToString(FormatString.EJN());
                }
                cn.Close();
            }
            catch
            {
                XtraMessageBox.Show(FormatString.EiB());
                cn.Close();
            }
            return data.ToString(FormatString.EJN());
        }

        /// <summary>
        /// Same server-time read, formatted with FormatString.EJm().
        /// </summary>
        public string data_BD_MES()
        {
            try
            {
                if (!conectar()) return data.ToString(FormatString.EJm());
                MySqlCommand cmd = new MySqlCommand(FormatString.EiV(), cn);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    data = Convert.ToDateTime(dr[FormatString.EiW()]);
                    cn.Close();
                    return data.ToString(FormatString.EJm());
                }
                cn.Close();
            }
            catch
            {
                XtraMessageBox.Show(FormatString.EiB());
                cn.Close();
            }
            return data.ToString(FormatString.EJm());
        }

        /// <summary>
        /// Builds the query text from the three values. Each is escaped with
        /// MySqlHelper.EscapeString, and null becomes an empty string. retDadosTabela already
        /// catches query errors, so this catch only covers failures while the string is being
        /// built.
        /// </summary>
        public DataTable GetDadosLicenca(string PC, string Mother, string hd)
        {
            DataTable Tabela = new DataTable();

            try
            {
                return retDadosTabela(FormatString.EJO() + MySqlHelper.EscapeString(PC ?? string.Empty) +
                    FormatString.EJn() + MySqlHelper.EscapeString(Mother ?? string.Empty) +
                    FormatString.EJo() + MySqlHelper.EscapeString(hd ?? string.Empty) + FormatString.EIe());
            }
            catch {}

            return Tabela;
        }

        /// <summary>
        /// Silent version of buscar. No row, no connection or an error all return
        /// FormatString.EiD().
        /// </summary>
        public string Leitura(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return FormatString.EiD();

                var comando = new MySqlCommand(comandoSQL, cn);

                dr = comando.ExecuteReader();

                while (dr.Read())
                {
                    Dado = Convert.ToString(dr[Dado]);
                    cn.Close();
                    return Dado;
                }

                cn.Close();
            }
            catch {}

            return FormatString.EiD();
        }

        /// <summary>
        /// Reads the first row's Dado column as an int. A value equal to FormatString.EiD() is
        /// replaced with FormatString.EhQ() before conversion. Convert.ToInt32 uses the current
        /// culture, and any failure returns 0.
        /// </summary>
        public int LeituraInt(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return 0;

                var comando = new MySqlCommand(comandoSQL, cn);

                dr = comando.ExecuteReader();

                while (dr.Read())
                {
                    Dado = Convert.ToString(dr[Dado]);

                    if (Dado == null || Dado == FormatString.EiD())
                    {
                        Dado = FormatString.EhQ();
                    }

                    cn.Close();
                    return Convert.ToInt32(Dado);
                }

                cn.Close();
            }
            catch {}

            return 0;
        }

        /// <summary>
        /// There is no substitution here, so a value that is not numeric throws FormatException
        /// inside the try, and the method returns 0. Parsing follows the current culture: where the
        /// comma is the decimal separator, "1.5" is read with the dot as a group separator and
        /// gives 15.
        /// </summary>
        public double LeituraDouble(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return 0;

                var comando = new MySqlCommand(comandoSQL, cn);

                dr = comando.ExecuteReader();

                while (dr.Read())
                {
                    Dado = Convert.ToString(dr[Dado]);
                    cn.Close();
                    return Convert.ToDouble(Dado);
                }

                cn.Close();
            }
            catch {}

            return 0;
        }

        /// <summary>
        /// Uses the same FormatString.EiD() to FormatString.EhQ() substitution as LeituraInt, then
        /// Convert.ToDecimal under the current culture. Any failure returns 0.
        /// </summary>
        public decimal Leituradecimal(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return 0;

                var comando = new MySqlCommand(comandoSQL, cn);

                dr = comando.ExecuteReader();

                while (dr.Read())
                {
                    Dado = Convert.ToString(dr[Dado]);

                    if (Dado == null || Dado == FormatString.EiD())
                    {
                        Dado = FormatString.EhQ();
                    }

                    cn.Close();
                    return Convert.ToDecimal(Dado);
                }

                cn.Close();
            }
            catch {}

            return 0;
        }
    }

}
