/*
 * Reads connection settings from an encrypted text file in the application startup folder into the
 * static fields of DTO_ScriptAldariaToAldaria, opens a MySQL connection from them, and offers
 * helpers that run SQL and return a scalar, a row count, a list, a DataTable or an image. Most
 * query helpers begin with conectar, which re-reads and decrypts the file through abrirFicheiro
 * before every connection, so settings saved by ficheiro_BD apply to the next query. The
 * connection, the data reader and several results are kept in instance fields (conexao, ler, dado,
 * resultado, data), so two queries running at once on one instance would overwrite each other's
 * state. Failures are logged through DAL_Logger, usually shown in a message box, and turned into a
 * fallback return value instead of an exception. Two methods copy a DataTable into SQL Server with
 * SqlBulkCopy, using connection strings built from the same settings.
 */
using System;
using MODEL.Modulos;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace DAL.Configuracao
{
    public class DAL_ScriptAldariaToAldaria
    {
        /// <summary>
        /// File and Reader are shared by every settings reader; each reader closes whatever an
        /// earlier call left open before reopening the file, so no handle stays locked between
        /// calls.
        /// </summary>
        private Stream File = null;
        private StreamReader Reader = null;
        private StreamWriter Escritor = null;
        /// <summary>
        /// Opened by conectar and closed again by the helper that called it, so it is only open for
        /// the span of a single query.
        /// </summary>
        private MySqlConnection conexao;
        /// <summary>
        /// Rebuilt with the same connection string on every conectar call but never opened here;
        /// code that uses it must open it itself.
        /// </summary>
        public static MySqlConnection conexao_static = null;
        public MySqlConnection con;
        /// <summary>
        /// Replaced by a new DataTable on each retDadosTabela call; a table returned earlier is not
        /// changed by a later call.
        /// </summary>
        private DataTable table = default;
        public MySqlParameter[] Parameters = null;
        private MySqlDataAdapter dados = null;
        /// <summary>
        /// Holds the reader of the most recent query; each query helper overwrites it.
        /// </summary>
        private MySqlDataReader ler = null;
        private DAL_criptografia criptografia = new DAL_criptografia();
        private DAL_suporte suporte = new DAL_suporte();
        /// <summary>
        /// Last date read by the data_BD methods; until one succeeds it is DateTime's default
        /// value, and that default is what gets formatted on failure.
        /// </summary>
        private DateTime data;
        /// <summary>
        /// Shows a Yes/No question with dadosMsg.Q() as the caption; only the Yes button gives
        /// true.
        /// </summary>
        public bool msgConfirmacao(string msg)
        {
            if (MessageBox.Show(msg, dadosMsg.Q(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return true;
            return false;
        }
        /// <summary>
        /// Always returns false, so a caller can write return msgErro(...) to report an error and
        /// fail in one step.
        /// </summary>
        public bool msgErro(string msg)
        {
            MessageBox.Show(msg, dadosMsg.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        /// <summary>
        /// Always returns true, the counterpart of msgErro for informational messages.
        /// </summary>
        public bool msgInformacao(string msg)
        {
            MessageBox.Show(msg, dadosMsg.R(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;

        }
        /// <summary>
        /// Loads the first four lines of the settings file (server, port, user, password) into the
        /// DTO and decrypts them; returns false for any exception and shows an error if the server
        /// line is missing or empty.
        /// </summary>
        public bool abrirFicheiro()
        {
            try
            {

                // Fecha os Streams Anteriores
                if (Reader != null)
                    Reader.Close();
                if (File != null)
                    File.Close();
                if (Escritor != null)
                    Escritor.Close();


                // If the file does not exist, File stays null or still refers to the stream closed
                // above, so the StreamReader constructor or the first ReadLine throws and the
                // catch returns false.
                if (System.IO.File.Exists(Application.StartupPath + dadosMsg.Nh()))
                    File = System.IO.File.Open(Application.StartupPath + dadosMsg.Nh(), FileMode.Open); // com New pode dar erro de file being Used
                // Line order is fixed: server, port, user, password, in the same order ficheiro_BD
                // writes them.
                Reader = new StreamReader(File);

                // Leitura das Variaveis Anteriormente Criptografadas
                DTO_ScriptAldariaToAldaria.SERVIDOR = Reader.ReadLine();
                DTO_ScriptAldariaToAldaria.PORTA = Reader.ReadLine();
                DTO_ScriptAldariaToAldaria.USER = Reader.ReadLine();
                DTO_ScriptAldariaToAldaria.SENHA = Reader.ReadLine();

                // ReadLine returns null on an empty file, so both null and empty mean no server
                // was saved.
                if (DTO_ScriptAldariaToAldaria.SERVIDOR == null || DTO_ScriptAldariaToAldaria.SERVIDOR == string.Empty)
                {
                    // Fecha os Streams
                    if (Reader != null)
                        Reader.Close();
                    if (File != null)
                        File.Close();
                    if (Escritor != null)
                        Escritor.Close();

                    // msgErro returns false, so this reports the problem and fails the read.
                    return msgErro(dadosMsg.aG());
                }


                // Fecha os Streams
                if (Reader != null)
                    Reader.Close();
                if (File != null)
                    File.Close();
                if (Escritor != null)
                    Escritor.Close();


                // Descriptografa as variaveis
                DTO_ScriptAldariaToAldaria.SERVIDOR = criptografia.Descriptografar(DTO_ScriptAldariaToAldaria.SERVIDOR);
                DTO_ScriptAldariaToAldaria.PORTA = criptografia.Descriptografar(DTO_ScriptAldariaToAldaria.PORTA);
                DTO_ScriptAldariaToAldaria.USER = criptografia.Descriptografar(DTO_ScriptAldariaToAldaria.USER);
                DTO_ScriptAldariaToAldaria.SENHA = criptografia.Descriptografar(DTO_ScriptAldariaToAldaria.SENHA);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Performs exactly the same steps as abrirFicheiro, giving the same result for the same
        /// file.
        /// </summary>
        public bool abrirFicheiroAldaria()
        {
            try
            {

                // Fecha os Streams Anteriores
                if (Reader != null)
                    Reader.Close();
                if (File != null)
                    File.Close();
                if (Escritor != null)
                    Escritor.Close();


                // A missing file makes the reader construction or the first ReadLine throw, and
                // the catch returns false.
                if (System.IO.File.Exists(Application.StartupPath + dadosMsg.Nh()))
                    File = System.IO.File.Open(Application.StartupPath + dadosMsg.Nh(), FileMode.Open); // com New pode dar erro de file being Used
                Reader = new StreamReader(File);

                // Leitura das Variaveis Anteriormente Criptografadas
                DTO_ScriptAldariaToAldaria.SERVIDOR = Reader.ReadLine();
                DTO_ScriptAldariaToAldaria.PORTA = Reader.ReadLine();
                DTO_ScriptAldariaToAldaria.USER = Reader.ReadLine();
                DTO_ScriptAldariaToAldaria.SENHA = Reader.ReadLine();

                // An empty file makes ReadLine return null, so this guard also covers that case.
                if (DTO_ScriptAldariaToAldaria.SERVIDOR == null || DTO_ScriptAldariaToAldaria.SERVIDOR == string.Empty)
                {
                    // Fecha os Streams
                    if (Reader != null)
                        Reader.Close();
                    if (File != null)
                        File.Close();
                    if (Escritor != null)
                        Escritor.Close();

                    return msgErro(dadosMsg.aG());
                }


                // Fecha os Streams
                if (Reader != null)
                    Reader.Close();
                if (File != null)
                    File.Close();
                if (Escritor != null)
                    Escritor.Close();


                // Descriptografa as variaveis
                DTO_ScriptAldariaToAldaria.SERVIDOR = criptografia.Descriptografar(DTO_ScriptAldariaToAldaria.SERVIDOR);
                DTO_ScriptAldariaToAldaria.PORTA = criptografia.Descriptografar(DTO_ScriptAldariaToAldaria.PORTA);
                DTO_ScriptAldariaToAldaria.USER = criptografia.Descriptografar(DTO_ScriptAldariaToAldaria.USER);
                DTO_ScriptAldariaToAldaria.SENHA = criptografia.Descriptografar(DTO_ScriptAldariaToAldaria.SENHA);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Overwrites the settings file with five encrypted lines: server, port, user, password and
        /// database name; the readers in this class read back only the first four.
        /// </summary>
        public void ficheiro_BD(string SERVIDOR, string PORTA, string UTILIZADOR, string SENHA, string BD)
        {
            try
            {


                StreamWriter dados;

                string caminho = Application.StartupPath + dadosMsg.Nh();
                // CreateText truncates an existing file, so earlier settings are fully replaced,
                // not appended to.
                dados = System.IO.File.CreateText(caminho);

                dados.WriteLine(criptografia.Criptografar(SERVIDOR));
                dados.WriteLine(criptografia.Criptografar(PORTA));
                dados.WriteLine(criptografia.Criptografar(UTILIZADOR));
                dados.WriteLine(criptografia.Criptografar(SENHA));
                dados.WriteLine(criptografia.Criptografar(BD));
                dados.Close();
            }
            catch
            {
                // Any failure, such as a locked file or a crypto error, is reported to the user
                // and swallowed; the caller gets no result to check.
                XtraMessageBox.Show(dadosMsg.eJ());
                return;
            }

        }
        /// <summary>
        /// Like abrirFicheiro, but also sets the DTO database name from dadosMsg.Ni() instead of
        /// the file, and performs no empty-server check before decrypting.
        /// </summary>
        public bool ler_ficheiro()
        {
            try
            {

                // Fecha os Streams Anteriores
                if (Reader != null)
                    Reader.Close();
                if (File != null)
                    File.Close();
                if (Escritor != null)
                    Escritor.Close();

                // LÊ
                if (System.IO.File.Exists(Application.StartupPath + dadosMsg.Nh()))
                    File = System.IO.File.Open(Application.StartupPath + dadosMsg.Nh(), FileMode.Open); // com New pode dar erro de file being Used
                Reader = new StreamReader(File);

                //Leitura das Variaveis Anteriormente Criptografadas
                DTO_ScriptAldariaToAldaria.SERVIDOR = Reader.ReadLine();
                DTO_ScriptAldariaToAldaria.PORTA = Reader.ReadLine();
                DTO_ScriptAldariaToAldaria.USER = Reader.ReadLine();
                DTO_ScriptAldariaToAldaria.SENHA = Reader.ReadLine();
                // BD is set here; abrirFicheiro never sets it, so conectar depends on it having
                // been set by this method or elsewhere.
                DTO_ScriptAldariaToAldaria.BD = dadosMsg.Ni();
                //Descriptografa as variaveis
                if (Reader != null)
                {

                    DTO_ScriptAldariaToAldaria.SERVIDOR = criptografia.Descriptografar(DTO_ScriptAldariaToAldaria.SERVIDOR);
                    DTO_ScriptAldariaToAldaria.PORTA = criptografia.Descriptografar(DTO_ScriptAldariaToAldaria.PORTA);
                    DTO_ScriptAldariaToAldaria.USER = criptografia.Descriptografar(DTO_ScriptAldariaToAldaria.USER);
                    DTO_ScriptAldariaToAldaria.SENHA = criptografia.Descriptografar(DTO_ScriptAldariaToAldaria.SENHA);
                }
                else
                    return false;

                // Fecha os Streams
                if (Reader != null)
                    Reader.Close();
                if (File != null)
                    File.Close();
                if (Escritor != null)
                    Escritor.Close();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Re-reads the settings, builds the connection string and opens conexao; returns true only
        /// once the MySQL connection is open.
        /// </summary>
        public bool conectar()
        {
            try
            {
                //Cria a String de Conexao
                if (!abrirFicheiro()) return false;
                // BD.ToUpper() is called here, so BD must already hold a value; a null BD throws
                // NullReferenceException, which the MySqlException handler below does not catch.
                conexao = new MySqlConnection(dadosMsg.K() + DTO_ScriptAldariaToAldaria.SERVIDOR + dadosMsg.k() + DTO_ScriptAldariaToAldaria.USER + dadosMsg.L() + DTO_ScriptAldariaToAldaria.BD.ToUpper() + dadosMsg.l() + DTO_ScriptAldariaToAldaria.PORTA + dadosMsg.M() + DTO_ScriptAldariaToAldaria.SENHA + dadosMsg.E());
                conexao_static = new MySqlConnection(dadosMsg.K() + DTO_ScriptAldariaToAldaria.SERVIDOR + dadosMsg.k() + DTO_ScriptAldariaToAldaria.USER + dadosMsg.L() + DTO_ScriptAldariaToAldaria.BD.ToUpper() + dadosMsg.l() + DTO_ScriptAldariaToAldaria.PORTA + dadosMsg.M() + DTO_ScriptAldariaToAldaria.SENHA + dadosMsg.E());

                //Abre a Conexao
                conexao.Open();
                return true;
            }
            catch (MySqlException ex)
            {
                // Each test checks containment in both directions, so a match happens when the
                // uppercased server message contains the fragment or the fragment contains the
                // whole message; the first and last branches intentionally show nothing.
                if (ex.Message.ToString().ToUpper().Contains(dadosMsg.S()) || dadosMsg.S().Contains(ex.Message.ToString().ToUpper()))
                {
                }

                else if (ex.Message.ToString().ToUpper().Contains(dadosMsg.s()) || dadosMsg.s().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(dadosMsg.T());
                }
                else if (ex.Message.ToString().ToUpper().Contains(dadosMsg.t()) || dadosMsg.t().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(dadosMsg.U());
                }
                else if (ex.Message.ToString().ToUpper().Contains(dadosMsg.u() + DTO_ScriptAldariaToAldaria.BD.ToUpper() + dadosMsg.E()))
                {
                };


                // Every MySqlException ends in false, whether or not a message was shown.
                return false;
            }
        }

        /// <summary>
        /// Loads image bytes for the given code into the PictureBox and returns the same
        /// PictureBox; it stays unchanged if no row matches or anything fails.
        /// </summary>
        public PictureBox buscarFotoModulos(PictureBox ptb_imagem, string codigo)
        {

            try
            {
                //Cria a String de Conexao
                if (!conectar()) return ptb_imagem;

                //Fecha a Conexao se j? estiver aberta
                if (conexao != null)
                    conexao.Close();
                //Cria o comando
                MySqlCommand cmd = new MySqlCommand(dadosMsg.z() + "@codigo", conexao);
                // The code is passed as a parameter, not concatenated, so its value never changes
                // the SQL text.
                cmd.Parameters.AddWithValue("@codigo", codigo);

                // Tem que se Criar Esse Tipo de Comando
                MySqlDataAdapter Adaptador = new MySqlDataAdapter(cmd);

                //Preenche
                DataSet ds = new DataSet();

                Adaptador.Fill(ds, dadosMsg.aA());


                int cont = ds.Tables[dadosMsg.aA()].Rows.Count;
                if (cont > 0)
                {
                    byte[] imagem = new byte[0];
                    // With several matching rows, the last one (index cont - 1) supplies the
                    // image; e.g. 3 rows means row 2 is used.
                    imagem = (byte[])ds.Tables[dadosMsg.aA()].Rows[cont - 1][dadosMsg.aa()];

                    // The MemoryStream is left open because an Image created from a stream keeps
                    // reading from it for as long as the image lives.
                    MemoryStream memorias = new MemoryStream(imagem);
                    ptb_imagem.Image = Image.FromStream(memorias);

                }
            }
            catch
            {
                conexao.Close();

            }
            conexao.Close();
            return ptb_imagem;

        }
        /// <summary>
        /// Returns the named column of the last row read; the value is kept in the resultado field,
        /// so with no rows it returns whatever an earlier call left there, or the initial
        /// dadosMsg.W().
        /// </summary>
        public string VersaoAtualizar(string comandoSQL, string Dado)
        {
            try
            {
                // Connection failure returns dadosMsg.V(), not resultado.
                if (!conectar())
                    return dadosMsg.V();

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                ler = cmd.ExecuteReader();


                // The loop runs over all rows and each assignment replaces the last, so only the
                // final row's value survives.
                while (ler.Read())
                {
                    resultado = Convert.ToString(ler[Dado]);
                }

                conexao.Close();
                return resultado;
            }
            catch (Exception ex)
            {

                DAL_Logger.GravarErro(ex, dadosMsg.Nw());
                XtraMessageBox.Show(dadosMsg.aB());
                conexao?.Close();
            }
            return resultado;
        }
        /// <summary>
        /// True as soon as the query gives at least one row; no rows, a connection failure or an
        /// error all give false.
        /// </summary>
        public bool VerificarLicenca(string comandoSQL)
        {
            try
            {
                if (!conectar())
                    return false;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                ler = cmd.ExecuteReader();


                // Reading a single row is enough; the connection is closed and the method returns
                // without reading the remaining rows.
                while (ler.Read())
                {
                    conexao.Close();

                    return true;
                }


            }
            catch (Exception ex)
            {

                DAL_Logger.GravarErro(ex, dadosMsg.NX());
                XtraMessageBox.Show(dadosMsg.aB());
                conexao?.Close();
            }

            conexao?.Close();

            return false;
        }

        /// <summary>
        /// Same existence test as VerificarLicenca, with its own log message: true when the query
        /// returns at least one row.
        /// </summary>
        public bool Verificar(string comandoSQL)
        {
            try
            {
                if (!conectar())
                    return false;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                ler = cmd.ExecuteReader();


                while (ler.Read())
                {
                    conexao.Close();
                    return true;
                }


            }
            catch (Exception ex)
            {

                DAL_Logger.GravarErro(ex, dadosMsg.Nx());
                XtraMessageBox.Show(dadosMsg.aB());
                conexao?.Close();
            }

            conexao?.Close();

            return false;
        }
        /// <summary>
        /// True when the query returns at least one row; Dado is not read, only whether a row
        /// exists.
        /// </summary>
        public bool Verificarsenha(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return false;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                ler = cmd.ExecuteReader();


                while (ler.Read())
                {
                    conexao.Close();
                    return true;
                }


            }
            catch (Exception ex)
            {

                DAL_Logger.GravarErro(ex, dadosMsg.NY());
                XtraMessageBox.Show(dadosMsg.aB());
                conexao?.Close();
            }

            conexao?.Close();

            return false;
        }
        /// <summary>
        /// Returns the named column of the first row converted to int; 1 on connection failure, on
        /// no rows or on any error, including a value Convert.ToInt32 cannot parse.
        /// </summary>
        public int Datalicenca(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return 1;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                ler = cmd.ExecuteReader();

                int contRetorno = 1;
                while (ler.Read())
                {

                    // Convert.ToInt32 accepts numeric column types and numeric strings; e.g. a
                    // column value of 30 returns 30 at once, ignoring any later rows.
                    contRetorno = Convert.ToInt32(ler[Dado]);
                    conexao.Close();
                    return contRetorno;
                }


            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, dadosMsg.Ny());
                XtraMessageBox.Show(dadosMsg.aB());
                conexao?.Close();
            }
            conexao?.Close();
            return 1;
        }
        /// <summary>
        /// Same first-row integer read as Datalicenca with a different log message; 1 means not
        /// connected, no rows or error.
        /// </summary>
        public int QuantidadeSolicitada(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return 1;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                ler = cmd.ExecuteReader();

                int contRetorno = 1;
                while (ler.Read())
                {

                    contRetorno = Convert.ToInt32(ler[Dado]);
                    conexao.Close();
                    return contRetorno;
                }


            }
            catch (Exception ex)
            {


                DAL_Logger.GravarErro(ex, dadosMsg.NZ());
                XtraMessageBox.Show(dadosMsg.aB());
                conexao?.Close();
            }
            conexao?.Close();
            return 1;
        }
        /// <summary>
        /// Shared result field for VersaoAtualizarIgual, SolicitaUsada and SolicitaSenha; a call
        /// that fails before resetting it returns the value an earlier call left.
        /// </summary>
        string dado = dadosMsg.V();
        /// <summary>
        /// Returns the named column of the first row as a string, or dadosMsg.V() when there are no
        /// rows.
        /// </summary>
        public string VersaoAtualizarIgual(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return dadosMsg.V();

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                ler = cmd.ExecuteReader();

                // Reset before reading so that an empty result gives dadosMsg.V() and not the
                // previous call's value.
                dado = dadosMsg.V();
                while (ler.Read())
                {

                    dado = Convert.ToString(ler[Dado]);
                    conexao.Close();
                    return dado;
                }


            }
            catch (Exception ex)
            {


                DAL_Logger.GravarErro(ex, dadosMsg.Nz());
                XtraMessageBox.Show(dadosMsg.aB());
                conexao?.Close();
            }

            conexao?.Close();

            return dado;
        }
        /// <summary>
        /// Backing field for VersaoAtualizar; it starts as dadosMsg.W() and keeps the last row
        /// value between calls.
        /// </summary>
        string resultado = dadosMsg.W();
        /// <summary>
        /// Counts the rows the query returns; e.g. 4 rows gives 4 and an empty result gives 0, but
        /// a connection failure gives 1 and an error partway through gives the count so far.
        /// </summary>
        public int SolicitaUsada(string comandoSQL, string Dado)
        {
            int contador = 0;
            try
            {
                if (!conectar())
                    return 1;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                ler = cmd.ExecuteReader();

                dado = dadosMsg.V();
                while (ler.Read())
                {
                    contador++;

                }
                conexao.Close();
                return contador;

            }
            catch (Exception ex)
            {

                DAL_Logger.GravarErro(ex, dadosMsg.nA());
                conexao?.Close();
            }
            return contador;
        }
        /// <summary>
        /// First-row string read like VersaoAtualizarIgual, but it logs and shows different
        /// messages on error.
        /// </summary>
        public string SolicitaSenha(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return dadosMsg.V();

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                ler = cmd.ExecuteReader();

                dado = dadosMsg.V();
                while (ler.Read())
                {

                    dado = Convert.ToString(ler[Dado]);
                    conexao.Close();
                    return dado;
                }


            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, dadosMsg.na());
                XtraMessageBox.Show(dadosMsg.v());
                conexao?.Close();
            }

            conexao?.Close();

            return dado;
        }
        /// <summary>
        /// Returns the named column of the first row, or dadosMsg.V() when there are no rows.
        /// </summary>
        public string buscar(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return dadosMsg.V();

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                ler = cmd.ExecuteReader();

                while (ler.Read())
                {
                    // Dado first holds the column name and is then replaced by the value read, so
                    // if an exception occurs before this line the column name itself is what the
                    // method returns.
                    Dado = Convert.ToString(ler[Dado]);
                    conexao.Close();
                    return Dado;
                }

                Dado = dadosMsg.V();

            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, dadosMsg.nB());
                XtraMessageBox.Show(dadosMsg.v());
                conexao?.Close();
            }
            conexao?.Close();
            return Dado;
        }
        /// <summary>
        /// Appends the named column of every row, as a string, to the caller's list and returns
        /// that same list; entries added before an error stay in it.
        /// </summary>
        public System.Collections.Generic.List<string> LeituraLista(List<string> lista, string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return lista;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                ler = cmd.ExecuteReader();

                while (ler.Read())
                {

                    lista.Add(Convert.ToString(ler[Dado]));

                }
                conexao.Close();
                return lista;

            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, dadosMsg.nb());
                XtraMessageBox.Show(dadosMsg.aB());
                conexao?.Close();
            }
            return lista;
        }
        /// <summary>
        /// Fills a fresh DataTable with the query result; gives back an empty table on connection
        /// failure and whatever was loaded before an error otherwise.
        /// </summary>
        public DataTable retDadosTabela(string comandoSql)
        {
            try
            {

                this.table = new DataTable();
                this.table.Clear();

                if (!conectar())
                    return table;

                this.dados = new MySqlDataAdapter(comandoSql, conexao);

                // conexao is already open from conectar, so Fill leaves it open and the Close
                // after the try shuts it.
                this.dados.Fill(this.table);

            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, dadosMsg.nC());
                XtraMessageBox.Show(dadosMsg.aB());
                conexao?.Close();
            }
            conexao?.Close();
            return this.table;
        }
        /// <summary>
        /// Runs a non-query with the given parameters; true only when ExecuteNonQuery completes.
        /// </summary>
        public bool executarComandoParamentro(string comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {

                if (!conectar())
                    return false;

                //Cria o comando
                using (var cmd = new MySqlCommand())
                {
                    cmd.CommandText = comandoSQL;
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = conexao;
                    // AddRange attaches the caller's parameter objects to this command, so the
                    // array must match every placeholder used in comandoSQL.
                    cmd.Parameters.AddRange(Parametro);
                    cmd.ExecuteNonQuery();
                    conexao.Close();
                    return true;
                }


            }
            catch (Exception ex)
            {

                // Errors are only logged here, with no message box, and the method returns false.
                DAL_Logger.GravarErro(ex, dadosMsg.nc());
            }


            return false;
        }

        /// <summary>
        /// Bulk-copies every row of dataTable into nomeTabela on SQL Server inside one transaction,
        /// so either all rows are committed or none are.
        /// </summary>
        public bool AdicionarDadosNaNovaTabela(DataTable dataTable, string nomeTabela)
        {
            try
            {
                // conectar is called first so the settings are re-read into the DTO and the MySQL
                // server is reachable; its connection is then closed because the copy uses its own
                // connection.
                if (!conectar())
                    return false;

                conexao.Close();

                // Built from the same settings as the MySQL string but without the port piece, and
                // opened as a SqlConnection.
                string conexaoString = dadosMsg.K() + DTO_ScriptAldariaToAldaria.SERVIDOR + dadosMsg.k() + DTO_ScriptAldariaToAldaria.USER + dadosMsg.L()
                                     + DTO_ScriptAldariaToAldaria.BD.ToUpper() + dadosMsg.M() + DTO_ScriptAldariaToAldaria.SENHA + dadosMsg.E();

                using (var connection = new SqlConnection(conexaoString))
                {
                    if (!AbrirConexao(connection))
                    {
                        return false;
                    }

                    using (var transaction = connection.BeginTransaction())
                    {
                        using (var bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.Default, transaction))
                        {
                            bulkCopy.DestinationTableName = nomeTabela;

                            // Mapeando os nomes das colunas do DataTable com os nomes das colunas do SQL Server
                            foreach (DataColumn column in dataTable.Columns)
                            {
                                bulkCopy.ColumnMappings.Add(column.ColumnName, column.ColumnName);
                            }

                            try
                            {
                                // Realizando o bulk insert
                                bulkCopy.WriteToServer(dataTable);
                                transaction.Commit(); // Commit da transação após bulk insert
                                return true;

                              
                            }
                            catch (Exception ex)
                            {
                                DAL_Logger.GravarErro(ex, dadosMsg.nD());
                                XtraMessageBox.Show(dadosMsg.ee() + nomeTabela);
                                // Rollback discards any rows already sent, leaving the target
                                // table as it was before the call.
                                transaction.Rollback(); // Rollback em caso de erro
                                return false;
                            }
                        }
                    }
                }




            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, dadosMsg.nd());
            }

            return false;
        }
        /// <summary>
        /// Opens the SQL Server connection and turns any failure into a logged error, a message box
        /// and false, so the caller only needs to test the result.
        /// </summary>
        private bool AbrirConexao(SqlConnection connection)
        {
            try
            {
                connection.Open();
                return true;
            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, dadosMsg.nE());
                XtraMessageBox.Show(dadosMsg.ne());
                return false;
            }
        }

        /// <summary>
        /// Bulk-copies dataTable into tabelaDestino without a transaction or column mappings, so
        /// SqlBulkCopy matches columns by position and the column order must fit the target table.
        /// </summary>
        public bool DadosProdutosSimplesmente(DataTable dataTable, string tabelaDestino)
        {
            try
            {
                // Uses the DTO values as they stand without calling conectar or reading the file,
                // so the settings must already have been loaded by an earlier call.
                string conexaoString = dadosMsg.EY() + DTO_ScriptAldariaToAldaria.SERVIDOR + dadosMsg.nF() + DTO_ScriptAldariaToAldaria.USER + dadosMsg.Ez() + DTO_ScriptAldariaToAldaria.SENHA + dadosMsg.az();

                using (SqlConnection connection = new SqlConnection(conexaoString))
                {
                    connection.Open();

                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(connection))
                    {
                        bulkCopy.DestinationTableName = tabelaDestino;
                        bulkCopy.WriteToServer(dataTable);
                    }
                    connection.Close();
                }

                return true;

            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, dadosMsg.nf());
                XtraMessageBox.Show(dadosMsg.ee() + tabelaDestino);
            }
            return false;
        }
        /// <summary>
        /// Runs a statement with no parameters and no result rows; true only when ExecuteNonQuery
        /// completes.
        /// </summary>
        public bool executarComando(string comandoSQL)
        {
            try
            {

                if (!conectar())
                    return false;

                //Cria o comando
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                cmd.ExecuteNonQuery();

                conexao.Close();
                return true;

            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, dadosMsg.nG());
                XtraMessageBox.Show(dadosMsg.aB());
                conexao?.Close();
            }
            conexao?.Close();
            return false;
        }
        /// <summary>
        /// Reads a date from the database with dadosMsg.Y() and formats it with the dadosMsg.x()
        /// pattern; on any failure it formats the date stored by the last successful call, or
        /// DateTime's default value if there was none.
        /// </summary>
        public string data_BD()
        {
            try
            {
                //Cria a String de Conexao
                if (!conectar())
                    return data.ToString(dadosMsg.x());

                //Cria o comando
                MySqlCommand cmd = new MySqlCommand(dadosMsg.Y(), conexao);
                ler = cmd.ExecuteReader();

                while (ler.Read())
                {
                    // The value is kept in the data field, so later failures by any of the four
                    // date methods fall back to it.
                    data = Convert.ToDateTime(ler[dadosMsg.y()]);
                    conexao.Close();
                    return data.ToString(dadosMsg.x());
                }

                conexao.Close();


            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, dadosMsg.ng());
                XtraMessageBox.Show(dadosMsg.aC());
                conexao?.Close();
            }
            return data.ToString(dadosMsg.x());
        }
        /// <summary>
        /// Same date query as data_BD, formatted with the dadosMsg.ac() pattern.
        /// </summary>
        public string data_BD_ANO()
        {
            try
            {
                //Cria a String de Conexao
                if (!conectar())
                    return data.ToString(dadosMsg.ac());

                //Cria o comando
                MySqlCommand cmd = new MySqlCommand(dadosMsg.Y(), conexao);
                ler = cmd.ExecuteReader();

                while (ler.Read())
                {
                    data = Convert.ToDateTime(ler[dadosMsg.y()]);
                    conexao.Close();
                    return data.ToString(dadosMsg.ac());
                }

                conexao.Close();


            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, dadosMsg.nH());
                XtraMessageBox.Show(dadosMsg.aB());
                conexao?.Close();
            }
            return data.ToString(dadosMsg.ac());
        }
        /// <summary>
        /// Same date query as data_BD, formatted with the dadosMsg.aD() pattern.
        /// </summary>
        public string data_BD_DAY()
        {
            try
            {
                //Cria a String de Conexao
                if (!conectar())
                    return data.ToString(dadosMsg.aD());

                //Cria o comando
                MySqlCommand cmd = new MySqlCommand(dadosMsg.Y(), conexao);
                ler = cmd.ExecuteReader();

                while (ler.Read())
                {
                    data = Convert.ToDateTime(ler[dadosMsg.y()]);
                    conexao.Close();
                    return data.ToString(dadosMsg.aD());
                }

                conexao.Close();


            }
            catch (Exception ex)
            {

                DAL_Logger.GravarErro(ex, dadosMsg.nh());
                XtraMessageBox.Show(dadosMsg.aB());
                conexao?.Close();
            }
            return data.ToString(dadosMsg.aD());
        }
        /// <summary>
        /// Same date query as data_BD, formatted with the dadosMsg.ad() pattern.
        /// </summary>
        public string data_BD_MES()
        {
            try
            {
                //Cria a String de Conexao
                if (!conectar())
                    return data.ToString(dadosMsg.ad());

                //Cria o comando
                MySqlCommand cmd = new MySqlCommand(dadosMsg.Y(), conexao);
                ler = cmd.ExecuteReader();

                while (ler.Read())
                {
                    data = Convert.ToDateTime(ler[dadosMsg.y()]);
                    conexao.Close();
                    return data.ToString(dadosMsg.ad());
                }

                conexao.Close();


            }
            catch (Exception ex)
            {

                DAL_Logger.GravarErro(ex, dadosMsg.nI());
                XtraMessageBox.Show(dadosMsg.aB());
                conexao?.Close();
            }
            return data.ToString(dadosMsg.ad());
        }
        /// <summary>
        /// Builds a query by placing the three identifiers between text fragments and returns the
        /// rows found through retDadosTabela.
        /// </summary>
        public DataTable GetDadosLicenca(string PC, string Mother, string hd)
        {
            DataTable table = new DataTable();
            try
            {
                // retDadosTabela catches its own errors, so this usually returns its table, which
                // is empty on failure, and not the local one.
                return retDadosTabela(dadosMsg.aE() + PC + dadosMsg.ae() + Mother + dadosMsg.aF() + hd + dadosMsg.E());
            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, dadosMsg.ni());
            }
            return table;
        }
        /// <summary>
        /// Returns the named column of the first row as a string, or dadosMsg.V() on no rows,
        /// connection failure or error; errors are only logged, with no message box.
        /// </summary>
        public string Leitura(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return dadosMsg.V();

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                ler = cmd.ExecuteReader();

                while (ler.Read())
                {
                    Dado = Convert.ToString(ler[Dado]);
                    conexao.Close();
                    return Dado;
                }

                conexao.Close();
                return dadosMsg.V();


            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, dadosMsg.nJ());
            }
            return dadosMsg.V();
        }

        /// <summary>
        /// Returns the named column of the first row as an int; 0 on no rows, connection failure or
        /// any error, including text Convert.ToInt32 cannot parse.
        /// </summary>
        public int LeituraInt(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return 0;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                ler = cmd.ExecuteReader();

                while (ler.Read())
                {
                    Dado = Convert.ToString(ler[Dado]);

                    // A null value or one equal to dadosMsg.V() is replaced by dadosMsg.W() before
                    // converting.
                    if (Dado == null || Dado == dadosMsg.V())
                    {
                        Dado = dadosMsg.W();
                    }
                    conexao.Close();
                    return Convert.ToInt32(Dado);
                }

                conexao.Close();
                return 0;



            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, dadosMsg.nj());
            }
            return 0;
        }

        /// <summary>
        /// Returns the named column of the first row as a double, or 0 on no rows, failure or
        /// error; unlike LeituraInt it has no substitution step before converting.
        /// </summary>
        public double LeituraDouble(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return 0;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                ler = cmd.ExecuteReader();

                while (ler.Read())
                {
                    Dado = Convert.ToString(ler[Dado]);
                    conexao.Close();
                    return Convert.ToDouble(Dado);
                }

                conexao.Close();
                return 0;



            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, dadosMsg.nK());
            }
            return 0;
        }
        /// <summary>
        /// Same as LeituraInt but converts to decimal: first row only, with 0 on no rows,
        /// connection failure or error.
        /// </summary>
        public decimal Leituradecimal(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return 0;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                ler = cmd.ExecuteReader();

                while (ler.Read())
                {
                    Dado = Convert.ToString(ler[Dado]);

                    // A null value or one equal to dadosMsg.V() is replaced by dadosMsg.W() before
                    // Convert.ToDecimal runs.
                    if (Dado == null || Dado == dadosMsg.V())
                    {
                        Dado = dadosMsg.W();
                    }
                    conexao.Close();
                    return Convert.ToDecimal(Dado);
                }

                conexao.Close();
                return 0;
            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, dadosMsg.nk());
            }
            return 0;
        }
    }
}
