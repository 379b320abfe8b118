/*
 * Wraps a MySQL database for the rest of the program. Connection settings are read from config.txt
 * beside the executable, decrypted into the static fields of DTO_DraroRix, and used to open the
 * connection held in conexao. Most query methods follow one pattern: call conectar, which re-reads
 * the file and checks that the configured database exists, run the SQL text passed in, take one
 * value, a row count or a table from the result, then close the connection. Failures are mostly
 * turned into fallback values such as "0", 0, 1, false or an empty table, often after a DevExpress
 * message box. Several results are kept in instance fields between calls, so one instance used
 * from several places shares that state.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MODEL.Modulos;
using MySql.Data.MySqlClient;

namespace DAL.Configuracao
{
    public class DAL_CPANE
    {
        //instanciando a conexão a ser utilizada
        private MySqlConnection conexao;
        /// <summary>
        /// Built in conectar with the same connection string as conexao but never opened here;
        /// because the field is static, each successful conectar call on any instance replaces it.
        /// </summary>
        public static MySqlConnection conexao_static;
        /// <summary>
        /// Stream and reader for config.txt; abrirFicheiro closes any left from a previous call
        /// before opening the file again.
        /// </summary>
        private Stream meuStream = null;
        private StreamReader ler = null;
        private StreamWriter Escrever = null;
        private DataTable dt;
        public MySqlConnection con;
        public MySqlParameter[] Parameters;
        private MySqlDataAdapter da;
        /// <summary>
        /// Reader shared by the query methods; none closes it directly, and closing conexao also
        /// ends the reader.
        /// </summary>
        private MySqlDataReader dr;
        /// <summary>
        /// Last server time read by the data_BD methods. When a later call cannot reach the server,
        /// this earlier time is formatted and returned instead, or DateTime's default value if none
        /// was ever read.
        /// </summary>
        private DateTime data;
        /// <summary>
        /// retorno, versao, valor and quant keep results between calls, so a method that returns
        /// one of them without assigning it hands back whatever an earlier call left.
        /// </summary>
        private string retorno = "0";
        private string versao = "";
        /// <summary>
        /// Decrypts each line of config.txt in abrirFicheiro.
        /// </summary>
        private DAL_criptografia criptografia = new DAL_criptografia();
        private BLL_garlenor cripto = new BLL_garlenor();
        private int valor = 1;
        private int quant = 0;

        /// <summary>
        /// Shows a Yes/No question and returns true only when Yes is chosen.
        /// </summary>
        public bool msgConfirmacao(string msg)
        {
            if (MessageBox.Show(msg, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return true;
            else
                return false;
        }

        //MENSSAGEM DE ERRO COM COMANDO JÁ PREDEFINIDO EM UM BOTÃO OK
        public bool msgErro(string msg)
        {
            // Always returns false, so a caller can report an error and fail in one statement, as
            // in return msgErro(...).
            MessageBox.Show(msg, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        //MENSAGEM INFORMATIVA COM BOTÃO OK PREDEFINIDO PARA USO
        public bool msgInformacao(string msg)
        {
            // Always returns true, the counterpart of msgErro for success paths.
            MessageBox.Show(msg, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>
        /// Loads the five connection settings into DTO_DraroRix. Returns true only when the first
        /// line is non-empty. Returns false on a missing or unreadable file, and shows an error
        /// dialog only in the empty-server case.
        /// </summary>
        public bool abrirFicheiro()
        {
            try
            {
                // Handles left open by an earlier call are closed before reuse.
                if (ler != null)
                    ler.Close();
                if (meuStream != null)
                    meuStream.Close();
                if (Escrever != null)
                    Escrever.Close();
                // When config.txt is absent, meuStream keeps its old value, null or an already
                // closed stream. Creating the StreamReader below then throws, and the catch
                // returns false without a message.
                if (File.Exists(Application.StartupPath + @"\config.txt"))
                    meuStream = File.Open(Application.StartupPath + @"\config.txt", FileMode.Open);
                ler = new StreamReader(meuStream);
                // The file is read by position: server, port, user, password and database, one per
                // line, each still encrypted. A missing line reads as null.
                DTO_DraroRix.SERVIDOR = ler.ReadLine();
                DTO_DraroRix.PORTA = ler.ReadLine();
                DTO_DraroRix.USER = ler.ReadLine();
                DTO_DraroRix.SENHA = ler.ReadLine();
                DTO_DraroRix.BD = ler.ReadLine();
                // Only the server line is checked; an empty file or a blank first line counts as
                // no saved configuration.
                if (DTO_DraroRix.SERVIDOR == null || DTO_DraroRix.SERVIDOR == string.Empty)
                {
                    if (ler != null)
                        ler.Close();
                    if (meuStream != null)
                        meuStream.Close();
                    if (Escrever != null)
                        Escrever.Close();
                    return msgErro("Não existem configurações guardadas, por favor efetue as configurações necessárias.");
                }
                else
                {
                    // The file is closed before decryption, so it is already released if
                    // descriptacao throws and the catch returns false.
                    if (ler != null)
                        ler.Close();
                    if (meuStream != null)
                        meuStream.Close();
                    if (Escrever != null)
                        Escrever.Close();
                    // Values are replaced in place, so DTO_DraroRix holds plain text after a
                    // successful call, and the next call reads and decrypts the file again from
                    // scratch.
                    DTO_DraroRix.SERVIDOR = criptografia.descriptacao(DTO_DraroRix.SERVIDOR);
                    DTO_DraroRix.PORTA = criptografia.descriptacao(DTO_DraroRix.PORTA);
                    DTO_DraroRix.USER = criptografia.descriptacao(DTO_DraroRix.USER);
                    DTO_DraroRix.SENHA = criptografia.descriptacao(DTO_DraroRix.SENHA);
                    DTO_DraroRix.BD = criptografia.descriptacao(DTO_DraroRix.BD);
                    return true;
                }
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Opens conexao and returns true only after the configured database is found on the
        /// server. Every query method calls this first, so each query re-reads config.txt and opens
        /// a connection twice.
        /// </summary>
        public bool conectar()
        {
            try
            {
                // Convert Zero Datetime=True in the connection string makes zero date values read
                // as DateTime.MinValue instead of throwing.
                if (abrirFicheiro())
                {
                    //conectar com a conexão desejada
                    conexao = new MySqlConnection("server=" + DTO_DraroRix.SERVIDOR + ";uid=" + DTO_DraroRix.USER + ";pwd=" + DTO_DraroRix.SENHA + ";Convert Zero Datetime=True;database=" + DTO_DraroRix.BD + ";");
                    //abrir a conexão com o banco de dados criado em cima para utilizar
                    conexao.Open();
                    //TESTE DE abertura
                    DataTable dt = new DataTable();
                    dt.Clear();
                    // The database list is compared without regard to case. For example, a stored
                    // name of "Fenvalin" matches a server entry of "fenvalin".
                    string sSQL = "SHOW DATABASES;";
                    // SHOW DATABASES lists the databases visible to the configured user; each
                    // row's Database column is compared with DTO_DraroRix.BD.
                    da = new MySqlDataAdapter(sSQL, conexao);
                    da.Fill(dt);
                    bool b = false;
                    if (dt.Rows.Count > 0)
                    {
                        b = false;
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            if (dt.Rows[j]["Database"].ToString().ToUpper() == DTO_DraroRix.BD.ToUpper())
                            {
                                b = true;
                                break;
                            }
                        }
                    }
                    // When no row matches, an error dialog is shown and false is returned.
                    if (!b)
                        return msgErro("O nome da base de dados não existe");
                    //SE CONSEGUIU AS CONFIGURAÇÕES DO SERVIDOR E BD FECHA 
                    conexao.Close();
                    //CRIA A CONEXÃO PARA DENTRO DA BASE DE DADOS
                    conexao = new MySqlConnection("server=" + DTO_DraroRix.SERVIDOR + ";uid=" + DTO_DraroRix.USER + ";pwd=" + DTO_DraroRix.SENHA + ";Convert Zero Datetime=True;database=" + DTO_DraroRix.BD + ";");
                    // The static copy is created but not opened; code using it must open it
                    // itself.
                    conexao_static = new MySqlConnection("server=" + DTO_DraroRix.SERVIDOR + ";uid=" + DTO_DraroRix.USER + ";pwd=" + DTO_DraroRix.SENHA + ";Convert Zero Datetime=True;database=" + DTO_DraroRix.BD + ";");
                    //ABREM A CONEXÃO FINAL
                    conexao.Open();
                    // conexao stays open on return, and the calling method is expected to close
                    // it.
                    return true;
                }
                else
                    return false;
            }
            catch (MySqlException ex)
            {
                // Only MySqlException is handled; other exception types propagate to the caller. A
                // message containing "ACCESS DENIED FOR USER" in any letter case matches this
                // first branch and shows no dialog. An empty message also matches, since every
                // string contains the empty string.
                if (ex.Message.ToString().ToUpper().Contains("ACCESS DENIED FOR USER") || "ACCESS DENIED FOR USER".Contains(ex.Message.ToString().ToUpper()))
                { }
                else if (ex.Message.ToString().ToUpper().Contains("Access denied for user".ToUpper()) || "Access denied for user".ToUpper().Contains(ex.Message.ToString().ToUpper()))
                    msgErro("Palavra-passe incorreta!");
                else if (ex.Message.ToString().ToUpper().Contains("Unable to connect to any of the specified MySQL hosts".ToUpper()) || "Unable to connect to any of the specified MySQL hosts".ToUpper().Contains(ex.Message.ToString().ToUpper()))
                    msgErro("Não foi possível ligar ao servidor indicado!");
                else if (ex.Message.ToString().ToUpper().Contains("Unable to connect to any of the specified MySQL hosts".ToUpper() + DTO_DraroRix.BD.ToUpper() + "Unable to connect to any of the specified MySQL hosts".ToUpper()))
                    return false;
            }
            // Every handled MySqlException ends here with false, whichever branch ran.
            return false;
        }

        //consulta de fotos na tabela Biblioteca FOTOS
        public PictureBox buscarFotoModulos(PictureBox ptb_imagem, string codigo)
        {
            // Loads the image from the last row of biblioteca_de_fotos whose Cod equals codigo
            // into the given PictureBox and returns the same control. With no match or a failure,
            // the control keeps its current image.
            try
            {
                if (!conectar())
                    return ptb_imagem;  // retornar a foto que esta escolhida
                // The connection opened by conectar is closed again because the data adapter's
                // Fill opens a closed connection itself and closes it when done.
                if (conexao != null)
                    conexao.Close();
                MySqlCommand comandoo = new MySqlCommand("SELECT * FROM biblioteca_de_fotos WHERE Cod = @Cod", conexao);
                // codigo is passed as a parameter, unlike the other query methods, which run their
                // SQL text as given.
                comandoo.Parameters.AddWithValue("@Cod", codigo);
                MySqlDataAdapter da = new MySqlDataAdapter(comandoo);
                DataSet ds = new DataSet();
                da.Fill(ds, "FOTOS");  // tabela de fotos no bd
                int linha = ds.Tables["FOTOS"].Rows.Count;  // passa o toral de linhas da tabela para a variavel
                if (linha > 0)  // se for < passa a frente
                {
                    byte[] ByteImagem = new byte[0];
                    // With several matches the last row is used. FOTO must hold a byte array;
                    // otherwise the cast throws and the catch leaves the image unchanged.
                    ByteImagem = (byte[])ds.Tables["FOTOS"].Rows[linha - 1]["FOTO"];  // passar o bit da coluna foto, da tabela fotos, da linha nova na variavel
                    // The MemoryStream is left open because Image.FromStream requires its stream
                    // to remain open for as long as the image is used.
                    MemoryStream ms = new MemoryStream(ByteImagem);
                    ptb_imagem.Image = Image.FromStream(ms);  // carrega os bits para a fiquys exibida na tela
                }
            }
            catch
            {
                conexao.Close();
            }
            conexao.Close();  // fecha o banco de dados
            return ptb_imagem;  // retorna a imagem carregada
        }

        /// <summary>
        /// Runs comandoSQL and returns column Dado of the last row read. With no rows it returns
        /// versao unchanged from an earlier call (initially empty); it returns "0" only when
        /// conectar fails.
        /// </summary>
        public string VersaoAtualizar(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return "0";
                MySqlCommand comando = new MySqlCommand(comandoSQL, conexao);
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    versao = Convert.ToString(dr[Dado]);
                }
                conexao.Close();
                return versao;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro na Access");
                // The exception is logged through DAL_Logger under a fixed label before the
                // connection is closed.
                DAL_Logger.GravarErro(ex, "Atualização Suporte ATUALIZAÇÃO");
                if (conexao != null)
                    conexao.Close();
            }
            return versao;
        }

        /// <summary>
        /// True when the query returns at least one row; the row contents are never read. Errors
        /// show a dialog and return false.
        /// </summary>
        public bool VerificarLicenca(string comandoSQL)
        {
            try
            {
                if (!conectar())
                    return false;
                MySqlCommand comando = new MySqlCommand(comandoSQL, conexao);
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    conexao.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Erro na Access");
                conexao.Close();
            }
            conexao.Close();
            return false;
        }

        /// <summary>
        /// Changes the default character set and collation of the schema named by DAL_servidor.BD,
        /// not DTO_DraroRix.BD; no tables are created here.
        /// </summary>
        public bool criarTabelas()
        {
            try
            {
                // The schema name is concatenated into the statement. Any failure inside
                // executarComando already shows a dialog and returns false.
                if (!executarComando("alter schema " + DAL_servidor.BD + " default character set utf8mb4 default collate utf8mb4_general_ci"))
                    return false;
                return true;
            }
            catch (Exception) { return false; }
        }


        /// <summary>
        /// Same row-exists check as VerificarLicenca: true for at least one row, false with a
        /// dialog on error.
        /// </summary>
        public bool Verificar(string comandoSQL)
        {
            try
            {
                if (!conectar())
                    return false;
                MySqlCommand comando = new MySqlCommand(comandoSQL, conexao);
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    conexao.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Erro na Access");
                conexao.Close();
            }
            conexao.Close();
            return false;
        }

        /// <summary>
        /// Row-exists check without a dialog: every failure, including an exception from conectar,
        /// returns false silently.
        /// </summary>
        public bool LeituraBool(string comandoSQL)
        {
            try
            {
                if (!conectar())
                    return false;
                MySqlCommand comando = new MySqlCommand(comandoSQL, conexao);
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    conexao.Close();
                    return true;
                }
                conexao.Close();
                return false;
            }
            catch { return false; }
        }

        /// <summary>
        /// True when comandoSQL yields at least one row; false otherwise, with a dialog when an
        /// error is thrown.
        /// </summary>
        public bool Verificarsenha(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return false;
                MySqlCommand comando = new MySqlCommand(comandoSQL, conexao);
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    conexao.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Erro na Access");
                conexao.Close();
            }
            conexao.Close();
            return false;
        }
        /// <summary>
        /// Returns column Dado of the first row as an int and also stores it in valor. It returns 1
        /// when the connection fails, no row comes back or the conversion throws. For example, a
        /// first row whose Dado column holds 30 yields 30.
        /// </summary>
        public int Datalicenca(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return 1;
                MySqlCommand comando = new MySqlCommand(comandoSQL, conexao);
                dr = comando.ExecuteReader();

                while (dr.Read())
                {
                    valor = Convert.ToInt32(dr[Dado]);
                    conexao.Close();
                    return valor;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Erro na Access");
                conexao.Close();
            }
            conexao.Close();
            return 1;
        }
        /// <summary>
        /// Same first-row integer read as Datalicenca, with 1 as the fallback in every failure
        /// case.
        /// </summary>
        public int QuantidadeSolicitada(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return 1;
                MySqlCommand comando = new MySqlCommand(comandoSQL, conexao);
                dr = comando.ExecuteReader();

                while (dr.Read())
                {
                    valor = Convert.ToInt32(dr[Dado]);
                    conexao.Close();
                    return valor;
                }
            }
            catch
            {
                XtraMessageBox.Show("Erro na Access");
                conexao.Close();
            }
            conexao.Close();
            return 1;
        }

        /// <summary>
        /// Returns column Dado of the first row as text, or "0" when there is no row. retorno is
        /// reset only after the reader opens, so an exception before that point returns the value
        /// left by an earlier call.
        /// </summary>
        public string VersaoAtualizarIgual(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return "0";
                MySqlCommand comando = new MySqlCommand(comandoSQL, conexao);
                dr = comando.ExecuteReader();

                retorno = "0";
                while (dr.Read())
                {
                    retorno = Convert.ToString(dr[Dado]);
                    conexao.Close();
                    return retorno;
                }
            }
            catch
            {
                XtraMessageBox.Show("Erro na Access");
                conexao.Close();
            }
            conexao.Close();
            return retorno;
        }
        /// <summary>
        /// Counts the result rows: quant is reset first, each row adds one, and the total is
        /// returned. A failed connection returns 1, so 1 can mean one row or no connection. An
        /// error mid-read returns the rows counted so far, with no dialog.
        /// </summary>
        public int SolicitaUsada(string comandoSQL, string Dado)
        {
            try
            {
                quant = 0;
                if (!conectar())
                    return 1;
                MySqlCommand comando = new MySqlCommand(comandoSQL, conexao);
                dr = comando.ExecuteReader();
                retorno = "0";
                while (dr.Read())
                {
                    quant++;
                }
                conexao.Close();
                return quant;
            }
            catch (Exception)
            {
                conexao.Close();
            }
            return quant;
        }

        /// <summary>
        /// Same first-row text read as VersaoAtualizarIgual, with "0" when no row comes back.
        /// </summary>
        public string SolicitaSenha(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return "0";
                MySqlCommand comando = new MySqlCommand(comandoSQL, conexao);
                dr = comando.ExecuteReader();
                retorno = "0";
                while (dr.Read())
                {
                    retorno = Convert.ToString(dr[Dado]);
                    conexao.Close();
                    return retorno;
                }
            }
            catch
            {
                XtraMessageBox.Show("Erro na Access");
                conexao.Close();
            }
            conexao.Close();
            return retorno;
        }

        /// <summary>
        /// Dado first names the column and is then overwritten with that column's first-row value;
        /// no rows give "0". If an exception occurs before a row is read, Dado still holds the
        /// column name, and that is what is returned.
        /// </summary>
        public string buscar(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return "0";
                MySqlCommand comando = new MySqlCommand(comandoSQL, conexao);
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    Dado = Convert.ToString(dr[Dado]);
                    conexao.Close();
                    return Dado;
                }
                Dado = "0";
            }
            catch
            {
                XtraMessageBox.Show("Erro na Access");
                conexao.Close();
            }
            conexao.Close();
            return Dado;
        }

        /// <summary>
        /// Appends column Dado of every row to the caller's list and returns the same list object,
        /// so earlier contents are kept. On failure, the items added so far remain.
        /// </summary>
        public System.Collections.Generic.List<string> LeituraLista(System.Collections.Generic.List<string> lista, string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return lista;
                MySqlCommand comando = new MySqlCommand(comandoSQL, conexao);
                dr = comando.ExecuteReader();

                while (dr.Read())
                {
                    lista.Add(Convert.ToString(dr[Dado]));
                }
                conexao.Close();
                return lista;
            }
            catch
            {
                XtraMessageBox.Show("Erro na Access");
                conexao.Close();
            }
            return lista;
        }

        /// <summary>
        /// Fills a new DataTable with the full result of comandoSql. The caller gets an empty table
        /// when the connection or query fails, so zero rows does not tell an empty result from an
        /// error.
        /// </summary>
        public DataTable retDadosTabela(string comandoSql)
        {
            try
            {
                dt = new DataTable();
                dt.Clear();
                if (!conectar())
                    return dt;
                da = new MySqlDataAdapter(comandoSql, conexao);
                da.Fill(dt);
            }
            catch
            {
                XtraMessageBox.Show("Erro na Access");
                conexao.Close();
            }
            conexao.Close();
            return dt;
        }

        /// <summary>
        /// Runs a statement with the given parameters and returns true once it executes; a failure
        /// returns false with no dialog.
        /// </summary>
        public bool executarComandoParamentro(string comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {
                if (!conectar())
                    return false;
                using (MySqlCommand cmd = new MySqlCommand())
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
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs a statement that returns no rows; returns true once it executes, or false after a
        /// dialog on any failure.
        /// </summary>
        public bool executarComando(string comandoSQL)
        {
            try
            {
                if (!conectar())
                    return false;
                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);
                Comando.ExecuteNonQuery();
                conexao.Close();
                return true;
            }
            catch
            {
                XtraMessageBox.Show("Erro na Access");
                conexao.Close();
            }
            conexao.Close();
            return false;
        }

        /// <summary>
        /// Returns the server's NOW() as yyyy-MM-dd HH:mm:ss, a form MySQL accepts in SQL text. The
        /// value is also kept in data for the fallbacks.
        /// </summary>
        public string data_BD()
        {
            try
            {
                if (!conectar())
                    return data.ToString("yyyy-MM-dd HH:mm:ss");
                MySqlCommand comando = new MySqlCommand("SELECT NOW() AS DataServidor;", conexao);
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    data = Convert.ToDateTime(dr["DataServidor"]);
                    conexao.Close();
                    return data.ToString("yyyy-MM-dd HH:mm:ss");
                }
                conexao.Close();
            }
            catch
            {
                XtraMessageBox.Show("Erro ao conectar a base de dados tente novamente por favor.");
                conexao.Close();
            }
            return data.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Same server time formatted as two-digit year, month and day. In .NET format strings "/"
        /// is replaced by the current culture's date separator, so the output may use another
        /// character.
        /// </summary>
        public string data_BD_ANO()
        {
            try
            {
                if (!conectar())
                    return data.ToString("yy/MM/dd");
                MySqlCommand comando = new MySqlCommand("SELECT NOW() AS DataServidor;", conexao);
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    data = Convert.ToDateTime(dr["DataServidor"]);
                    conexao.Close();
                    return data.ToString("yy/MM/dd");
                }
                conexao.Close();
            }
            catch
            {
                XtraMessageBox.Show("Erro na Access");
                conexao.Close();
            }
            return data.ToString("yy/MM/dd");
        }

        /// <summary>
        /// Month and day only, with the same culture-dependent separator and the same fallback to
        /// the stored time.
        /// </summary>
        public string data_BD_DAY()
        {
            try
            {
                if (!conectar())
                    return data.ToString("MM/dd");
                MySqlCommand comando = new MySqlCommand("SELECT NOW() AS DataServidor;", conexao);
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    data = Convert.ToDateTime(dr["DataServidor"]);
                    conexao.Close();
                    return data.ToString("MM/dd");
                }
                conexao.Close();
            }
            catch
            {
                XtraMessageBox.Show("Erro na Access");
                conexao.Close();
            }
            return data.ToString("MM/dd");
        }

        /// <summary>
        /// Two-digit year and month, with the same culture-dependent separator and fallback.
        /// </summary>
        public string data_BD_MES()
        {
            try
            {
                if (!conectar())
                    return data.ToString("yy/MM");
                MySqlCommand comando = new MySqlCommand("SELECT NOW() AS DataServidor;", conexao);
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    data = Convert.ToDateTime(dr["DataServidor"]);
                    conexao.Close();
                    return data.ToString("yy/MM");
                }
                conexao.Close();
            }
            catch
            {
                XtraMessageBox.Show("Erro na Access");
                conexao.Close();
            }
            return data.ToString("yy/MM");
        }

        /// <summary>
        /// Looks up empresa rows whose mac_espelho, mac_motherboard and hdserial all match the
        /// three values. Each value is escaped with MySqlHelper.EscapeString, and null becomes an
        /// empty string before it is quoted into the SQL.
        /// </summary>
        public DataTable GetDadosLicenca(string PC, string Mother, string hd)
        {
            // This local data hides the DateTime field of the same name.
            DataTable data = new DataTable();
            try
            {
                data = retDadosTabela("SELECT * FROM empresa where mac_espelho= " + "'" + MySqlHelper.EscapeString(PC ?? "") + "'" + " AND mac_motherboard=" + "'" + MySqlHelper.EscapeString(Mother ?? "") + "'" + " AND hdserial=" + "'" + MySqlHelper.EscapeString(hd ?? "") + "'" + ";");
            }
            catch { }
            return data;
        }

        /// <summary>
        /// Returns column Dado of the first row as text. It returns "0" when the connection fails,
        /// no row comes back or anything throws, and shows no dialog.
        /// </summary>
        public string Leitura(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return "0";
                MySqlCommand comando = new MySqlCommand(comandoSQL, conexao);
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    Dado = Convert.ToString(dr[Dado]);
                    conexao.Close();
                    return Dado;
                }
                conexao.Close();
            }
            catch { }
            return "0";
        }

        /// <summary>
        /// First-row integer read that returns 0 on every failure. A NULL column becomes an empty
        /// string through Convert.ToString; Convert.ToInt32 then throws, and the silent catch turns
        /// that into 0. Text such as "2.5" ends the same way.
        /// </summary>
        public int LeituraInt(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return 0;
                MySqlCommand comando = new MySqlCommand(comandoSQL, conexao);
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    Dado = Convert.ToString(dr[Dado]);
                    if (Dado == null || Dado == "0")
                        Dado = "0";
                    conexao.Close();
                    return Convert.ToInt32(Dado);
                }
                conexao.Close();
            }
            catch { }
            return 0;
        }

        /// <summary>
        /// First-row value as a double, or 0.0 on failure. The value goes through a string both
        /// ways using the current culture, so a value such as 2.5 round-trips whatever the
        /// culture's decimal separator.
        /// </summary>
        public double LeituraDouble(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return 0.0;
                MySqlCommand comando = new MySqlCommand(comandoSQL, conexao);
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    Dado = Convert.ToString(dr[Dado]);
                    conexao.Close();
                    return Convert.ToDouble(Dado);
                }
                conexao.Close();
            }
            catch { }
            return 0.0;
        }
        /// <summary>
        /// Decimal counterpart of LeituraInt: 0 when the connection fails, no row comes back, the
        /// column is NULL or the text is not a number.
        /// </summary>
        public decimal Leituradecimal(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return 0;
                MySqlCommand comando = new MySqlCommand(comandoSQL, conexao);
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    Dado = Convert.ToString(dr[Dado]);
                    if (Dado == null || Dado == "0")
                        Dado = "0";
                    conexao.Close();
                    return Convert.ToDecimal(Dado);
                }
                conexao.Close();
            }
            catch { }
            return 0;
        }
    }
}
