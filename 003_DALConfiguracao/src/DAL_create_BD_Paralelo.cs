/*
 * Holds the connection details of one MySQL server and opens connections to it for the rest of the
 * program. It also runs commands and queries, backs up, restores and drops the database, seeds its
 * tables and reads accounting rows and stored images. abrirFicheiro reads five encrypted lines
 * from a file beside the executable into the static DAL_servidor fields and decrypts them.
 * conectar and the other connect methods build connection strings from those fields.
 * Existeconectar opens the instance connection existeconexao, which most execute and read helpers
 * use and then close. Writes through executarComando or executarComandoParamentro are then passed
 * to RegistarEntodasEmpresa, which may copy rows into a second database, and
 * executarComandoParamentro first checks limits in validarOperacoes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using MODEL;
using MODEL.Configuracao;
using MODEL.Contabilidade;
using System.Drawing;
using System.IO;
using System.Text;
using MySql.Data.MySqlClient;
using System.Security.Cryptography;
using RSAEncryptionLib;

namespace DAL.Configuracao
{
    /// <summary>
    /// Static fields here are shared by every instance, while existeconexao, leitura, da and the
    /// file streams belong to one object. A connection opened or replaced by one instance through
    /// conexao, conexao_static or conexaoempresa is therefore seen by all the others, and the order
    /// of calls across instances matters.
    /// </summary>
    public class DAL_create_BD_Paralelo
    {
        /// <summary>
        /// Shared connection that conectar, VerConexão, verificarConectar, DROPBD, s and
        /// VerifcarBancodedados each replace with a new object. After a successful conectar it is
        /// left open on the configured database, and LeituraLoginNum reads through it.
        /// </summary>
        public static MySqlConnection conexao;
        /// <summary>
        /// Connection to a database chosen by the caller. conectarEmpresa closes the previous
        /// object before replacing it, and the company read and write helpers use it.
        /// </summary>
        public static MySqlConnection conexaoempresa;
        /// <summary>
        /// Static initializers run in textual order and conexao has no initializer, so this starts
        /// as null. It only gets a usable connection when conectar assigns a new one.
        /// </summary>
        public static MySqlConnection conexao_static = conexao;

        public static bool procurar_conectar = true;
        //COMEÇO DADOS DO PROGRAMA
        public static string Sistema = "SelriNor_Desktop";
        public static string NomeSoftware = "Cesta Básica";//Nome do software
        /// <summary>
        /// Written into a seed row near the end of criarDadosTabelaBD.
        /// </summary>
        public static string Versao = "2.0.3.14"; //Versao do software
        /// <summary>
        /// Concatenated into one of the insert commands in criarDadosTabelaBD, so the seeded row
        /// records this number.
        /// </summary>
        public static int VersaoBD = 2;//Versao do banco de dados
        public static string FAT = "N";
        public static string HOT = "N";
        public static string RES = "N";
        public static string ESC = "N";
        public static string ARM = "N";
        public static string SRV = "N";
        public static string CON = "N";
        public static string RH = "N";
        public static string HOS = "N";
        public static string GEC = "N";
        public static string GEI = "N";
        public static string CTB = "N";
        //FIM

        public MySqlConnection existeconexao;
        public MySqlParameter[] paramentro;
        /// <summary>
        /// Holds the latest data reader opened by any read helper of this instance. Each call
        /// replaces it, so a caller must not keep using it after another read on the same object.
        /// </summary>
        public MySqlDataReader leitura;
        public MySqlParameter[] Parameters;
        /// <summary>
        /// One adapter field reused by every fill in this class; each query assigns a new adapter
        /// before filling.
        /// </summary>
        MySqlDataAdapter da;
        /// <summary>
        /// Backing table for the Dt property, created empty with the object.
        /// </summary>
        DataTable c_elementos = new DataTable();//tabela codigos
        /// <summary>
        /// file and reader are opened by abrirFicheiro and kept as fields, so later calls and s()
        /// can close whatever an earlier call left behind.
        /// </summary>
        System.IO.Stream file = null;
        System.IO.StreamReader reader = null;
        System.IO.StreamWriter write = null;
        /// <summary>
        /// Rebuilt by each conectar call with the uppercased names of other databases on the server
        /// that contain a fixed fragment.
        /// </summary>
        List<string> TODASBD = new List<string>();

        /// <summary>
        /// Used by abrirFicheiro to decrypt the five connection lines read from disk.
        /// </summary>
        DAL_criptografia criptografia = new DAL_criptografia();
        /// <summary>
        /// Supplies the current date, year, month and date-time strings used by the limit checks
        /// and the seed commands.
        /// </summary>
        DAL_suporte Dsuporte = new DAL_suporte();


        /// <summary>
        /// The setter stores the caller's table reference as it is, so changes made through either
        /// reference are seen by both.
        /// </summary>
        public DataTable Dt
        {
            set { c_elementos = value; }
            get { return c_elementos; }
        }


        //declração as variaveis
        public bool msgConfirmacao(string msg)
        {

            // Returns true only when the user presses Yes; closing the dialog any other way gives
            // false.
            var result = MessageBox.Show(msg, oa.ob.Q(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return result == DialogResult.Yes;
        }
        //MENGAGEM DE ERRO
        public bool msgErro(string msg)
        {

            // Returns false every time, so callers can show an error and fail in one statement
            // with return msgErro(...).
            MessageBox.Show(msg, oa.ob.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        //MENSAGEM DE INFORMAÇÃO
        public bool msgInformacao(string msg)
        {

            // Returns true every time; s() ends its success path with it, so that method reports
            // true after showing the message.
            MessageBox.Show(msg, oa.ob.R(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return true;
        }

        /// <summary>
        /// Returns true only when the file exists, its first line is not empty and every line
        /// decrypts without an exception. It reports a missing server line with a message, and
        /// other failures return false without one.
        /// </summary>
        public bool abrirFicheiro()
        {
            try
            {
                // file and reader are fields reused across calls, so streams left from an earlier
                // call are closed before the file is opened again.
                if (reader != null) reader.Close();
                if (file != null) file.Close();
                if (write != null) write.Close();

                // When the file is missing, file keeps its earlier value (null or an already
                // closed stream). Building the StreamReader then throws, and the catch turns that
                // into false.
                if (System.IO.File.Exists(Application.StartupPath + oa.ob.af()) == true)
                    file = System.IO.File.Open(Application.StartupPath + oa.ob.af(), System.IO.FileMode.Open);
                reader = new System.IO.StreamReader(file);

                // The file holds one value per line in a fixed order: server, port, user,
                // password, database. ReadLine returns null for any line past the end.
                DAL_servidor.SERVIDOR = reader.ReadLine();

                DAL_servidor.PORTA = reader.ReadLine();
                DAL_servidor.UTILIZADOR = reader.ReadLine();
                DAL_servidor.SENHA = reader.ReadLine();
                DAL_servidor.BD = reader.ReadLine();

                // Only the server line is checked here. A short file with a valid first line
                // passes, and the null values behind it fail later when decrypted or concatenated.
                if (DAL_servidor.SERVIDOR == null || DAL_servidor.SERVIDOR == string.Empty)
                {
                    if (reader != null) reader.Close();
                    if (file != null) file.Close();
                    if (write != null) write.Close();
                    return msgErro(oa.ob.aG());
                }

                // The streams are closed before decryption, so the file is released even when a
                // decrypt below throws and the method returns false.
                if (reader != null) reader.Close();
                if (file != null) file.Close();
                if (write != null) write.Close();

                // The values are stored encrypted on disk and decrypted into the static
                // DAL_servidor fields. Every call re-reads the file, so calling it again never
                // decrypts an already decrypted value.
                DAL_servidor.SERVIDOR = criptografia.Descriptografar(DAL_servidor.SERVIDOR);
                DAL_servidor.PORTA = criptografia.Descriptografar(DAL_servidor.PORTA);
                DAL_servidor.UTILIZADOR = criptografia.Descriptografar(DAL_servidor.UTILIZADOR);
                DAL_servidor.SENHA = criptografia.Descriptografar(DAL_servidor.SENHA);
                DAL_servidor.BD = criptografia.Descriptografar(DAL_servidor.BD);


                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Tests the stored settings by opening and at once closing a connection to the named
        /// database. It returns true only if both steps succeed.
        /// </summary>
        public bool VerConexão()
        {
            try
            {

                if (abrirFicheiro() == false)
                    return false;

                // This string includes the database name in upper case, so opening it fails when
                // that database does not exist on the server.
                conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.k()
                    + DAL_servidor.UTILIZADOR + oa.ob.L() + DAL_servidor.BD.ToUpper() + oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());
                conexao.Open();
                conexao.Close();

                return true;
            }
            catch (Exception ex)
            {
                // Any failure after the settings were read ends here, and the method reports false
                // after closing the shared connection.
                conexao.Close();
                return false;
            }
        }

        //ENCRIPTAR O FICHEIRO
        public void EncryptFile(string inputFile, string outputFile)
        {
            // Writes an encrypted copy of inputFile to outputFile using Rijndael keyed from a
            // fixed password. DecryptFile must derive the same key and IV to read the result back.
            try
            {
                string password = oa.ob.am();
                UnicodeEncoding UE = new UnicodeEncoding();
                byte[] key;
                byte[] IV;
                // Key and IV are both the UTF-16 bytes of the same password, two bytes per
                // character. An 8-character password gives 16 bytes, which fits the default
                // 128-bit block for the IV and a 128-bit key; other lengths can make
                // CreateEncryptor throw.
                key = UE.GetBytes(password);
                IV = UE.GetBytes(password);
                // FileMode.Create truncates an existing output file, so a second run with the same
                // name replaces the earlier backup.
                FileStream fsCrypt = new FileStream(outputFile, FileMode.Create);

                RijndaelManaged RMCrypto = new RijndaelManaged();

                CryptoStream cs = new CryptoStream(fsCrypt,
                    RMCrypto.CreateEncryptor(key, IV),
                    CryptoStreamMode.Write);

                FileStream fsIn = new FileStream(inputFile, FileMode.Open);

                int data;
                // ReadByte returns -1 only at end of input, so every byte of the source passes
                // through the encrypting stream one at a time.
                while ((data = fsIn.ReadByte()) != -1)
                    cs.WriteByte((byte)data);


                fsIn.Close();
                // Closing the CryptoStream writes the final padded block and closes fsCrypt with
                // it. Closing fsCrypt first would drop that last block and leave a file that
                // cannot be decrypted.
                cs.Close();
                fsCrypt.Close();
            }
            catch
            {
                // The error is shown and then rethrown, so backup and CopiaSeguranca still stop
                // with the exception instead of treating the file as written.
                MessageBox.Show(oa.ob.aN(), oa.ob.an());
                throw;
            }

        }
        //DECRIPTAR O FICHEIRO
        public void DecryptFile(string inputFile, string outputFile)
        {

            // This method has no catch of its own, so a bad password, a missing file or a damaged
            // file throws to the caller. Restore turns that into false.
            string password = oa.ob.am();
            UnicodeEncoding UE = new UnicodeEncoding();
            byte[] key;
            byte[] IV;
            key = UE.GetBytes(password);
            IV = UE.GetBytes(password);
            // The key and IV must match what EncryptFile used, so both are derived the same way
            // from the same password.
            FileStream fsCrypt = new FileStream(inputFile, FileMode.Open);

            RijndaelManaged RMCrypto = new RijndaelManaged();

            CryptoStream cs = new CryptoStream(fsCrypt,
                RMCrypto.CreateDecryptor(key, IV),
                CryptoStreamMode.Read);

            // FileMode.Create replaces any earlier file at outputFile before the decrypted bytes
            // are written.
            FileStream fsOut = new FileStream(outputFile, FileMode.Create);

            int data;
            // The final block's padding is checked at the last read. A file not written by
            // EncryptFile with the same password usually throws here, after part of the output may
            // already be written.
            while ((data = cs.ReadByte()) != -1)
                fsOut.WriteByte((byte)data);

            fsOut.Close();
            cs.Close();
            fsCrypt.Close();
        }
        //ELMINAR O FICHEIRO
        public void eliminarAqruivo(string path)
        {
            // Deletes the file only when it exists; in both cases a status line goes to the
            // console instead of a return value.
            bool exists = System.IO.File.Exists(path);
            if (exists)
            {
                Console.WriteLine(oa.ob.aO());
                System.IO.File.Delete(path);
                Console.WriteLine(oa.ob.ao());
            }

            else
            {
                Console.WriteLine(oa.ob.aP());
            }
        }
        //CRIAR PASTA OU FICHEIRO
        public bool criaFicheiro(string Caminho, string tipo)
        {
            // Returns false only when creating the file or folder throws. A file or folder that
            // already exists counts as success and is left unchanged.
            try
            {
                string caminho;
                // Caminho is joined to the executable folder by plain concatenation, so any
                // separator between them must come from Caminho itself.
                caminho = (Application.StartupPath + Caminho);

                //QUANFO OO TIPO FOR UM FICHEIRO ELE CRIAR UM FICHEIRO TEXTO
                if (tipo == oa.ob.ap())
                {
                    // An existing file is not opened or truncated, so its content survives
                    // repeated calls.
                    if (!File.Exists(caminho))
                    {
                        StreamWriter SW;

                        // File.CreateText creates an empty file, and it is closed at once so later
                        // writers can open it.
                        SW = File.CreateText(caminho);
                        SW.Close();
                        return true;
                    }
                    else
                        return true;
                }
                else //QUANFO OO TIPO FOR DIFERENTE DE FICHEIRO ELE CRIAR UM PASTA
                {
                    // Directory.CreateDirectory also creates any missing parent folders in the
                    // path.
                    if (!Directory.Exists(caminho))
                    {
                        Directory.CreateDirectory(caminho);

                        return true;
                    }
                    else
                        return true;
                }
            }
            catch
            {
                return false;
            }
        }

        //BACKUP COM RESTORE PRECISA IMPORTAR OS COMPLEMENTO DO DLL - mySql.Data**** E BouncyC*****
        public bool backup(string fille)
        {

            //FAZ STIRN DO OFFICE

            string office = Leitura(oa.ob.aQ(), oa.ob.aq());
            //CAMINHO DO FICHEIRO ENCRIPTAR E VALIAR
            string path = Application.StartupPath + oa.ob.aR() + office + oa.ob.ar() + DateTime.Now.ToString(oa.ob.aS()) + oa.ob.@as() + DateTime.Now.ToString(oa.ob.aT()) + oa.ob.at();
            //CAMINHO DO FICHEIRO ENCRIPTAR
            string path2 = Application.StartupPath + oa.ob.aU() + office + oa.ob.ar() + DateTime.Now.ToString(oa.ob.aS()) + oa.ob.@as() + DateTime.Now.ToString(oa.ob.aT()) + oa.ob.au();
            //CASO A PESSOA ESCOLHER O CAMINHO DE GUARDA O FICHEIRO IRA SABER QUAL CAMINHO
            if (fille != oa.ob.V()) path2 = fille + oa.ob.aV() + DateTime.Now.ToString(oa.ob.aS()) + oa.ob.av() + DateTime.Now.ToString(oa.ob.aT()) + oa.ob.au();
            //CRIAR O FICHEIRO ATA PARA ENCRIPTAR
            if (!criaFicheiro(oa.ob.aW(), oa.ob.V()))
            {
                // Both dump names are built from the office value read through Leitura plus two
                // DateTime.Now formats, each evaluated on its own. When fille differs from the
                // default value, path2 moves into that folder instead.
                MessageBox.Show(oa.ob.aw(), oa.ob.an());
                return false;
            }
            //CRIAR O FICHEIRO ATA PARA ENCRIPTAR
            if (!criaFicheiro(oa.ob.aX(), oa.ob.V()))
            {
                // The second folder must also exist before the dump, because the plain dump and
                // the encrypted copy can sit in different folders.
                MessageBox.Show(oa.ob.aw(), oa.ob.an());
                return false;
            }

            // Runs through executarComando, so it opens existeconexao via Existeconectar and
            // passes the command to RegistarEntodasEmpresa. Its result is ignored, so a failure
            // here does not stop the backup.
            executarComando(oa.ob.ax());

            //CONCAO COM A BASE DE DADOS
            string conexao = oa.ob.aY() + DAL_servidor.SERVIDOR + oa.ob.l() + DAL_servidor.PORTA + oa.ob.ay() + DAL_servidor.UTILIZADOR
                + oa.ob.aZ() + DAL_servidor.SENHA + oa.ob.L() + DAL_servidor.BD.Trim() + oa.ob.az();

            // This connection string is built from different fixed pieces than conectar's and uses
            // the database name trimmed, not uppercased. Backup, CopiaSeguranca, Restore and
            // DROPBD share this form.
            using (MySqlConnection back = new MySqlConnection(conexao))
            {
                using (MySqlCommand comando = new MySqlCommand())
                {
                    // MySqlBackup works through the command, so the command needs its connection
                    // set and opened before ExportToFile runs.
                    using (MySqlBackup mb = new MySqlBackup(comando))
                    {
                        comando.Connection = back;
                        // The connection must be open before the export; MySqlBackup uses it as
                        // given.
                        back.Open();

                        //EXPORTA O FICHEIRO //E FACIL CONEXAO
                        mb.ExportToFile(path);

                        // Reads the plain dump and writes the encrypted copy. EncryptFile shows
                        // its own message and rethrows, so on failure the exception leaves backup
                        // uncaught and the delete below is skipped.
                        EncryptFile(path, path2);
                        // Only the encrypted file is meant to remain; the unencrypted dump is
                        // removed once the copy exists.
                        eliminarAqruivo(path);

                        // Returning from inside the using blocks still disposes the backup object,
                        // the command and the connection in reverse order.
                        return true;
                    }
                }
            }

        }
        //FAZ COPIA DE SEGURANÇA DA BASE DE DADOS
        public bool CopiaSeguranca(string fille)
        {
            //CONCAO COM A BASE DE DADOS
            string office = Leitura(oa.ob.aQ(), oa.ob.aq());
            //CAMINHO DO FICHEIRO ENCRIPTAR E VALIAR
            string path = Application.StartupPath + oa.ob.aR() + office + oa.ob.ar() + DateTime.Now.ToString(oa.ob.aS()) + oa.ob.@as() + DateTime.Now.ToString(oa.ob.aT()) + oa.ob.at();
            //CAMINHO DO FICHEIRO ENCRIPTAR
            string path2 = fille;

            //CRIAR O FICHEIRO ATA PARA ENCRIPTAR
            if (!criaFicheiro(oa.ob.aW(), oa.ob.V()))
            {
                // Unlike backup, only the folder for the plain dump is created. The encrypted
                // output goes exactly to fille, so the caller must pass a full file path whose
                // folder already exists.
                MessageBox.Show(oa.ob.aw(), oa.ob.an());
                return false;
            }

            // The same command backup runs before dumping; its result is ignored here as well.
            executarComando(oa.ob.ax());

            //CONCAO COM A BASE DE DADOS
            string conexao = oa.ob.aY() + DAL_servidor.SERVIDOR + oa.ob.l() + DAL_servidor.PORTA + oa.ob.ay() + DAL_servidor.UTILIZADOR
                + oa.ob.aZ() + DAL_servidor.SENHA + oa.ob.L() + DAL_servidor.BD.Trim() + oa.ob.az();

            using (MySqlConnection back = new MySqlConnection(conexao))
            {
                using (MySqlCommand comando = new MySqlCommand())
                {
                    using (MySqlBackup mb = new MySqlBackup(comando))
                    {
                        comando.Connection = back;//PASSA O CAMINHO DA CONEXAO DA BASE DE DADOS
                        back.Open();
                        // -------- FAZER BACKUP ------
                        //EXPORTA O FICHEIRO 
                        mb.ExportToFile(path);
                        // fille is used as the target path unchanged, and an existing file there
                        // is overwritten by the encrypted dump.
                        EncryptFile(path, path2);
                        eliminarAqruivo(path);
                        return true;
                    }
                }
            }
        }

        //DROP DATABASE
        public bool DROPBD()
        {
            // Loads the stored settings first, because the connection string below is built from
            // the DAL_servidor fields.
            if (abrirFicheiro() == false)
                return false;

            if (conexao != null)
                conexao.Close();

            try
            {
                //VERIFICAR A BASE DE DADOS SE JA DE DA UMA CONEXAO POSITIVA
                conexao = new MySqlConnection(oa.ob.aY() + DAL_servidor.SERVIDOR + oa.ob.l()
                    + DAL_servidor.PORTA + oa.ob.ay() + DAL_servidor.UTILIZADOR + oa.ob.aZ() + DAL_servidor.SENHA + oa.ob.L() + DAL_servidor.BD.Trim() + oa.ob.az());
                // The connection string names the database itself, so opening fails with a
                // MySqlException when it does not exist. The catch below then returns false.
                conexao.Open();


                DataTable DBContar = new DataTable();
                DBContar.Clear();
                // This query lists the databases on the server; each row's name is read from the
                // column named by oa.ob.aK().
                string Comando = oa.ob.aj();

                da = new MySqlDataAdapter(Comando, conexao);
                da.Fill(DBContar);


                bool VALOR = false;

                if (DBContar.Rows.Count > 0)
                {
                    VALOR = false;
                    for (int j = 0; j < DBContar.Rows.Count; j++)
                    {
                        // Names are compared in upper case, with BD trimmed. For example a listed
                        // "loja" matches BD " LOJA " and triggers the drop.
                        if (DBContar.Rows[j][oa.ob.aK()].ToString().ToUpper() == DAL_servidor.BD.Trim().ToUpper())
                        {
                            try
                            {
                                // The connection is closed and reopened around the drop command,
                                // then closed again before returning.
                                conexao.Close();

                                string s = oa.ob.BA() + DAL_servidor.BD.Trim().ToUpper() + oa.ob.az();

                                MySqlCommand DBcontar = new MySqlCommand(s, conexao);
                                conexao.Open();
                                DBcontar.ExecuteNonQuery();
                                conexao.Close();
                                return true;
                            }
                            catch
                            {
                                // A failed drop shows an error and returns false through msgErro.
                                return msgErro(oa.ob.Ba());
                            }
                        }
                    }
                }
                conexao.Close();
                // Reached when no listed name matches BD. The method reports true even though
                // nothing was dropped.
                return true;
            }

            catch (MySqlException)
            {
                //ERRO IDENTIFICADO, VAI BUSCAR INFORMAÇÃO SOBRE O TIPO DE ERRO
            }
            // Only MySqlException is caught, so other exceptions leave DROPBD to its caller. A
            // caught MySqlException ends here with false.
            return false;
        }
        /// <summary>
        /// Lets the user pick an encrypted dump, decrypts it to a timestamped file beside the
        /// executable and imports it. It then deletes the plain file and runs one follow-up
        /// command.
        /// </summary>
        public bool Restore()
        {
            try
            {
                //CAIXA PARA ESCOLHER O FICHEIRO
                OpenFileDialog file = new OpenFileDialog();
                // Limits the dialog to the dump file type that EncryptFile produces.
                file.Filter = oa.ob.BB();//RECEBE O FICHEIRO ATA
                // If the user cancels the dialog, no work is done and the method falls through to
                // the final return false.
                if (file.ShowDialog() == DialogResult.OK)
                {
                    //CAMINHO DO FICHEIRO DECRIPTADO
                    string path2 = file.FileName;

                    //CRIAR O FICHEIRO ATA PARA DECRIPTAR
                    if (!criaFicheiro(oa.ob.Bb(), oa.ob.V()))
                    {
                        // The folder for the decrypted file must exist before DecryptFile writes
                        // into it.
                        MessageBox.Show(oa.ob.BC(), oa.ob.an());
                        return false;
                    }

                    //CAMINHO DO FICHEIRO ENCRIPTAR
                    string path = Application.StartupPath + oa.ob.Bc() + DateTime.Now.ToString(oa.ob.aS()) + oa.ob.@as() + DateTime.Now.ToString(oa.ob.aT()) + oa.ob.at();

                    //CONCAO COM A BASE DE DADOS
                    string conexao = oa.ob.aY() + DAL_servidor.SERVIDOR + oa.ob.l() + DAL_servidor.PORTA + oa.ob.ay() + DAL_servidor.UTILIZADOR
                        + oa.ob.aZ() + DAL_servidor.SENHA + oa.ob.L() + DAL_servidor.BD.Trim() + oa.ob.az();

                    using (MySqlConnection back = new MySqlConnection(conexao))
                    {
                        using (MySqlCommand comando = new MySqlCommand())
                        {
                            using (MySqlBackup mb = new MySqlBackup(comando))
                            {
                                comando.Connection = back;
                                // The connection is opened before decryption, so a decryption
                                // failure still unwinds through the using blocks and closes it.
                                back.Open();
                                //CHAMANDO A FUNÇÃO PARA DECRIPTAR O FICHEIRO

                                DecryptFile(path2, path);

                                //PASSANDO O CAMINHO DO FICHEIRO DECRIPTAR PARA O BACKUP 
                                mb.ImportFromFile(path);
                                //eliminando o ficheiro ja utilizado
                                eliminarAqruivo(path);
                                // Closed before the follow-up command, which opens its own
                                // connection through executarComando and Existeconectar.
                                back.Close();
                                //TIRA OS DADOS INICIAIS DA BASE DE DADOS PARA NAO CONFLITURAR COS DADOS GUARDADOS NO BACKUP 
                                executarComando(oa.ob.BD());
                                // Reported as success whatever the follow-up command returned.
                                return true;
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
                // Any failure, including a wrong file or a failed import, returns false without a
                // message.
                return false;
            }
            return false;
        }
        public bool restaurar()
        {
            return false;
        }
        /// <summary>
        /// Returns true only when the configured database appears in the server's database list.
        /// Failing to read settings, connect or list all give false.
        /// </summary>
        public bool verificarConectar()
        {
            // Reloads settings from disk so the check uses the current file contents.
            if (abrirFicheiro() == false)
                return false;

            if (conexao != null)
                conexao.Close();

            try
            {
                //VERIFICAR A BASE DE DADOS SE JA DE DA UMA CONEXAO POSITIVA
                conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.Bd()
                    + DAL_servidor.PORTA + oa.ob.BE() + DAL_servidor.UTILIZADOR + oa.ob.Be() + DAL_servidor.SENHA + oa.ob.BF());
                conexao.Open();


                DataTable DBContar = new DataTable();
                DBContar.Clear();
                string Comando = oa.ob.aj();

                da = new MySqlDataAdapter(Comando, conexao);
                da.Fill(DBContar);

                bool VALOR = false;

                if (DBContar.Rows.Count > 0)
                {


                    VALOR = false;
                    for (int j = 0; j < DBContar.Rows.Count; j++)
                    {
                        // Unlike DROPBD, BD is not trimmed here, so a stray space in the stored
                        // name makes the match fail.
                        if (DBContar.Rows[j][oa.ob.aK()].ToString().ToUpper() == DAL_servidor.BD.ToUpper())
                        {
                            VALOR = true;
                            break;
                        }
                    }
                }
                // Returns with conexao still open; the next connect method closes it before
                // replacing it.
                return VALOR;
            }
            catch
            {

            }
            return false;
        }
        /// <summary>
        /// METODO CRIADO PARA FAZER COMANDO DE PESQUISA E CONEXAO COM A BIBIOLIOTECA MYSQL NA VERSAO LOCAL OU REMOTA
        /// </summary>
        /// <returns></returns>
        public bool conectar()
        {

            //VERIFICAR OS ASSITENTE DO SISTEMA SE EXISTE DADOS GRAVADOS
            if (abrirFicheiro() == false)
                return false;

            // Only a connection that is not already closed is closed, so a fresh or closed object
            // is left as it is.
            if (conexao != null && conexao.State != ConnectionState.Closed)
                conexao.Close();

            try
            {
                //VERIFICAR A BASE DE DADOS SE JA DE DA UMA CONEXAO POSITIVA
                conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.Bd()
                    + DAL_servidor.PORTA + oa.ob.BE() + DAL_servidor.UTILIZADOR + oa.ob.Be() + DAL_servidor.SENHA + oa.ob.BF());
                conexao.Open();


                DataTable DBContar = new DataTable();
                DBContar.Clear();
                string Comando = oa.ob.aj();

                da = new MySqlDataAdapter(Comando, conexao);
                da.Fill(DBContar);

                //------
                TODASBD.Clear();
                //-------

                bool VALOR = false;

                if (DBContar.Rows.Count > 0)
                {
                    VALOR = false;
                    for (int j = 0; j < DBContar.Rows.Count; j++)
                    {
                        // Collects every other database whose name contains the fixed fragment.
                        // Names equal to BD, ignoring case, are excluded.
                        if (DBContar.Rows[j][oa.ob.aK()].ToString().ToUpper() != DAL_servidor.BD.ToUpper())
                        {
                            if (DBContar.Rows[j][oa.ob.aK()].ToString().Contains(oa.ob.Bf()))
                                TODASBD.Add(DBContar.Rows[j][oa.ob.aK()].ToString().ToUpper());
                        }   
                    }

                    for (int i = 0; i < DBContar.Rows.Count; i++)
                    {
                        if (DBContar.Rows[i][oa.ob.aK()].ToString().ToUpper() == DAL_servidor.BD.ToUpper())
                        {
                            VALOR = true;
                            break;
                        }
                    }
                }
                // The server-level connection is closed and replaced by one bound to BD in upper
                // case. From here on conexao points at the configured database.
                conexao.Close();
                conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.k()
                    + DAL_servidor.UTILIZADOR + oa.ob.L() + DAL_servidor.BD.ToUpper() + oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());

                // conexao_static and existeconexao get their own connection objects with the same
                // string. They stay closed here; LeituraListaSimple, the accounting readers and
                // Existeconectar open them when needed.
                conexao_static = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.k()
                    + DAL_servidor.UTILIZADOR + oa.ob.L() + DAL_servidor.BD.ToUpper() + oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());


                existeconexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.k()
                    + DAL_servidor.UTILIZADOR + oa.ob.L() + DAL_servidor.BD.ToUpper() + oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());



                // If the database does not exist on the server, this Open throws a MySqlException
                // and the catch below classifies it.
                conexao.Open();
                return true;
            }

            catch (MySqlException ex)
            {
                // Each branch matches both ways, the message containing the fixed text or the
                // fixed text containing the message. The first match stays silent, the next two
                // show a fixed error, and other exceptions propagate since only MySqlException is
                // caught.
                if (ex.Message.ToString().ToUpper().Contains(oa.ob.S()) || oa.ob.S().Contains(ex.Message.ToString().ToUpper()))
                {
                    //PORTA ERRADA ESCOLHA TEM OUTRA PORTA ABERTA 
                }
                else if (ex.Message.ToString().ToUpper().Contains(oa.ob.s()) || oa.ob.s().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.BG());
                }
                else if (ex.Message.ToString().ToUpper().Contains(oa.ob.t()) || oa.ob.t().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.Bg());
                }
                else
                {
                    // A message that contains a fixed text built around the database name shows
                    // nothing. Any other server message is shown with its text.
                    if (ex.Message.ToString().ToUpper().Contains(oa.ob.u() + DAL_servidor.BD.ToUpper() + oa.ob.E()))
                    {
                        //NÃO APRESENTA ERRO
                    }
                    else
                        MessageBox.Show(oa.ob.BV() + ex.Message, oa.ob.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


            }

            return false;

        }

        /// <summary>
        /// METODO CRIADO PARA FAZER COMANDO DE PESQUISA E CONEXAO COM A BIBIOLIOTECA MYSQL NA VERSAO LOCAL OU REMOTA
        /// </summary>
        /// <returns></returns>
        public bool Existeconectar()
        {
            try
            {
                // The database comparison ignores case, so BD "loja" reuses a connection whose
                // Database is "LOJA". After BD changes, the old connection is disposed and
                // rebuilt.
                if (existeconexao == null || !existeconexao.Database.Equals(DAL_servidor.BD, StringComparison.OrdinalIgnoreCase))
                {
                    if (existeconexao != null)
                    {
                        existeconexao.Dispose();
                        existeconexao = null;
                    }

                    // conectar assigns a new existeconexao on success, so the Open below never
                    // runs against the disposed object.
                    if (!conectar())
                    {
                        return false;
                    }
                }
                else
                {
                    // The connection is closed before opening, because opening an already open
                    // MySqlConnection throws.
                    existeconexao.Close();
                }

                existeconexao.Open();
                return true;
            }
            catch
            {
                // Nada aqui para suprimir o erro
            }

            return false;
        }

        /// <summary>
        /// Shared result table for retDadosTabela, retDadosTabelaEmpresa and s(). Each call
        /// replaces it with a new table, so a table returned earlier is not cleared by later calls.
        /// </summary>
        private DataTable c_retornaTabela;
        /// <summary>
        /// COMANDO SQL COM PARAMENTOR
        /// </summary>
        /// <param name="comandoSQL">COMANDO A EXECUTAR</param>
        /// <returns></returns>
        public bool executarComando(string comandoSQL)
        {

            //SE CASO NAO EXISTA CONEXAO COM O BANCO DE DADOS ELE RETORNAR VALOR FALSO
            if (Existeconectar() == false)
                return false;

            try
            {
                // Runs on the connection Existeconectar just opened; the connection is closed
                // straight after so the next helper can reopen it.
                MySqlCommand DBcontar = new MySqlCommand(comandoSQL, existeconexao);
                DBcontar.ExecuteNonQuery();


                existeconexao.Close();

                // RegistarEntodasEmpresa returns true on every path, so the result here depends
                // only on whether the statement itself ran.
                if (!RegistarEntodasEmpresa(comandoSQL))
                    return false;

                return true;
            }
            catch
            {
                existeconexao.Close();
                // Nada aqui para suprimir o erro
            }

            return false;
        }

        /// <summary>
        /// COMANDO SQL COM PARAMENTOR
        /// </summary>
        /// <param name="comandoSQL">COMANDO A EXECUTAR</param>
        /// <returns></returns>
        public bool executarComandos(string comandoSQL, MySqlParameter[] Paramentro)
        {

            //SE CASO NAO EXISTA CONEXAO COM O BANCO DE DADOS ELE RETORNAR VALOR FALSO
            if (Existeconectar() == false)
                return false;

            try
            {
                MySqlCommand DBcontar = new MySqlCommand();
                DBcontar.CommandText = comandoSQL;
                DBcontar.CommandType = CommandType.Text;
                DBcontar.Connection = existeconexao;
                // AddRange throws for a null array, which the catch turns into false.
                DBcontar.Parameters.AddRange(Paramentro);
                DBcontar.ExecuteNonQuery();


                existeconexao.Close();

                return true;
            }
            catch
            {
                existeconexao.Close();
            }

            return false;
        }
        /// <summary>
        /// METODO IRA RETORNAR VALORES DE DADOS DE UMA DETERMINADA TABELA
        /// </summary>
        /// <param name="comandoSql"> PASSA O ESTUTURA DO COMANDO IRA VALIAR O ERRO DE ERRO 1064(42S00)</param>
        /// <returns></returns>
        public DataTable retDadosTabela(string comandoSql)
        {
            try
            {
                c_retornaTabela = new DataTable();
                c_retornaTabela.Clear();
                if (Existeconectar() == false)
                    return c_retornaTabela;

                // The adapter runs on the already open existeconexao and leaves it in that state.
                da = new MySqlDataAdapter(comandoSql, existeconexao);
                da.Fill(c_retornaTabela);
                existeconexao.Clone();
            }
            catch (Exception ex)
            {
                existeconexao.Close();
            }

            return c_retornaTabela;
        }



        /// <summary>
        /// METODO RESPONSAVEL POR CONTAR O NUMERO DE DOCUMENTOS ACIMA DO LIMIT SELECIONADO
        /// </summary>
        /// <param name="nomeTabela"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        public bool contarNumeroDocumentos(string nomeTabela, int limit)
        {
            // Reads every row of the table built from oa.ob.BH() and nomeTabela. With limit 100, a
            // table of 100 rows returns false and one of 99 returns true. A failed query yields 0
            // rows, which counts as under the limit.
            if (retDadosTabela(oa.ob.BH() + nomeTabela).Rows.Count >= limit)
                return false;

            return true;
        }

        /// <summary>
        /// METODO RESPONSAL PELO O RETORNO DE MODULOS COM LICENCA DISPONIVEIS
        /// </summary>
        /// <returns></returns>
        public DataTable BuscarModulosComLicenca()
        {
            // An empty result means no licensed module rows, which is what makes validarOperacoes
            // apply its limits.
            return retDadosTabela(oa.ob.Bh());
        }
      

        /// <summary>
        /// Returns false with an error when a write must be refused. Without licence rows it caps
        /// matching document counts and checks the stored date; with licence rows it checks only
        /// the date.
        /// </summary>
        public bool validarOperacoes(string query)
        {
            if (BuscarModulosComLicenca().Rows.Count == 0)
            {
                //MODULO DE FATURA
                if (query.Contains(oa.ob.BI()))
                {
                    // With the cap at 100, the write is refused once the table already has 100
                    // rows or more.
                    if (!contarNumeroDocumentos(oa.ob.BI(), 100))
                        return msgErro(oa.ob.Bi());

                    //VERIFICAR A DATA SE É IGUAL A 0000-00-00
                    if (DTO_configura.DATAAVANCADA != oa.ob.V())
                    {
                        // Convert.ToDateTime throws on text it cannot parse. The exception reaches
                        // executarComandoParamentro's catch and the write is refused without this
                        // message.
                        if (Convert.ToDateTime(DTO_configura.DATAAVANCADA) > Convert.ToDateTime(Dsuporte.data_E_hora_BD()))
                            return msgErro(oa.ob.BJ() + DTO_configura.DATAAVANCADA);

                        DTO_configura.DATAAVANCADA = Dsuporte.data_E_hora_BD();
                    }
                    else
                        DTO_configura.DATAAVANCADA = Dsuporte.data_E_hora_BD();
                }
                //MODULO DE ARMAZÉM
                else if (query.Contains(oa.ob.Bj()))
                {
                    // This module is capped at 50 existing rows instead of 100.
                    if (!contarNumeroDocumentos(oa.ob.Bj(), 50))
                        return msgErro(oa.ob.BK());
                }
                //MODULO DE ESCOLA
                else if (query.Contains(oa.ob.Bk()))
                {
                    // Same cap of 50 rows for the third module.
                    if (!contarNumeroDocumentos(oa.ob.Bk(), 50))
                        return msgErro(oa.ob.BL());
                }
            }
            else
            {
                // With licence rows present there are no row caps; only the date check and update
                // for this module still apply.
                if(query.Contains(oa.ob.BI()))
                {
                    //VERIFICAR A DATA SE É IGUAL A 0000-00-00
                    if (DTO_configura.DATAAVANCADA != oa.ob.V())
                    {
                        if (Convert.ToDateTime(DTO_configura.DATAAVANCADA) > Convert.ToDateTime(Dsuporte.data_E_hora_BD()))
                            return msgErro(oa.ob.BJ() + DTO_configura.DATAAVANCADA);

                        DTO_configura.DATAAVANCADA = Dsuporte.data_E_hora_BD();
                    }
                    else
                        DTO_configura.DATAAVANCADA = Dsuporte.data_E_hora_BD();
                }
            }

            return true;
        }

        /// <summary>
        /// Opens conexaoempresa on the database the caller names, uppercased, and leaves it open on
        /// success.
        /// </summary>
        public bool conectarEmpresa(string BDEMPRESA)
        {
            // The previous company connection is closed before the field is replaced.
            if (conexaoempresa != null)
                conexaoempresa.Close();

            try
            {
                //VERIFICAR A BASE DE DADOS SE JA DE DA UMA CONEXAO POSITIVA
                conexaoempresa = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.k()
                    + DAL_servidor.UTILIZADOR + oa.ob.L() + BDEMPRESA.ToUpper() + oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());
                conexaoempresa.Open();
                return true;
            }

            catch
            {
                // Nada aqui para suprimir o erro
            }

            return false;

        }

        /// <summary>
        /// The TODASBD parameter hides the field of the same name and selects which database to
        /// read. Each call reconnects through conectarEmpresa.
        /// </summary>
        public DataTable retDadosTabelaEmpresa(string comandoSql, string TODASBD)
        {
            try
            {
                c_retornaTabela = new DataTable();
                c_retornaTabela.Clear();
                // Returns an empty table when the company database cannot be opened.
                if (conectarEmpresa(TODASBD) == false)
                    return c_retornaTabela;

                da = new MySqlDataAdapter(comandoSql, conexaoempresa);
                da.Fill(c_retornaTabela);
                conexaoempresa.Clone();
            }
            catch
            {
                existeconexao.Close();
            }

            return c_retornaTabela;
        }


        /// <summary>
        /// Runs a statement on the fixed database named by oa.ob.ag(), not on the configured one,
        /// and closes that connection afterwards.
        /// </summary>
        public bool executarComandoEmpresa(string comandoSQL)
        {
            //SE CASO NAO EXISTA CONEXAO COM O BANCO DE DADOS ELE RETORNAR VALOR FALSO
            if (conectarEmpresa(oa.ob.ag()) == false)
                return false;

            try
            {
                MySqlCommand DBcontar = new MySqlCommand(comandoSQL, conexaoempresa);
                DBcontar.ExecuteNonQuery();

                conexaoempresa.Close();
                return true;
            }
            catch
            {
                existeconexao.Close();
                conexaoempresa.Close();
                // Nada aqui para suprimir o erro
            }
            
            return false;
        }

        /// <summary>
        /// METODO PARA REGISTAR TODOS OS MOVIMENTOS E NABER TANTO BASE DE DADOS
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public bool RegistarEntodasEmpresa(string query)
        {
            try
            {
                // Nothing happens unless the SQL contains one of three fixed fragments. Inside,
                // the BN and BS branches run the same steps.
                if (query.Contains(oa.ob.Bl())
                    || query.Contains(oa.ob.BM())
                    || query.Contains(oa.ob.Bm()))
                {
                    if (query.Contains(oa.ob.BN()))
                    {
                        // Skipped when the configured database is the fixed one itself, so rows
                        // are not copied into the database they came from. Case and surrounding
                        // spaces are ignored.
                        if (DAL_servidor.BD.Trim().ToLower() != oa.ob.ag().Trim().ToLower())
                        {
                            // First sends a statement built around the current database name. Then
                            // it reads rows from the current database through retDadosTabela and
                            // inserts one built statement per row with today's date and the source
                            // database name.
                            executarComandoEmpresa(oa.ob.BN() + DAL_servidor.BD + oa.ob.E());
                            foreach (DataRow row in retDadosTabela(oa.ob.Bn()).Rows)
                                executarComandoEmpresa(oa.ob.BO()
                                    + Dsuporte.data_BD() + oa.ob.Bo() + row[oa.ob.BP()] + oa.ob.Bo()
                                    + row[oa.ob.BM()] + oa.ob.Bp()
                                    + row[oa.ob.BQ()] + oa.ob.D() + row[oa.ob.Bq()] + oa.ob.BR()
                                    + DAL_servidor.BD + oa.ob.Br());
                        }
                    }
                    else if (query.Contains(oa.ob.BS()))
                    {
                        // Same copy steps as above, triggered by the other fragment.
                        if (DAL_servidor.BD.Trim().ToLower() != oa.ob.ag().Trim().ToLower())
                        {
                            executarComandoEmpresa(oa.ob.BN() + DAL_servidor.BD + oa.ob.E());
                            foreach (DataRow row in retDadosTabela(oa.ob.Bn()).Rows)
                                executarComandoEmpresa(oa.ob.BO()
                                    + Dsuporte.data_BD() + oa.ob.Bo() + row[oa.ob.BP()] + oa.ob.Bo()
                                    + row[oa.ob.BM()] + oa.ob.Bp()
                                    + row[oa.ob.BQ()] + oa.ob.D() + row[oa.ob.Bq()] + oa.ob.BR()
                                    + DAL_servidor.BD + oa.ob.Br());
                        }
                    }
                }
            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        ///  METODO QUE PERMITE EXECUTAR COMANDOS BASEADO NOS PARAMETROS DADOS 
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <param name="Parametro"></param>
        /// <returns></returns>
        public bool executarComandoParamentro(string comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {
                // Checked before any connection is opened, so a refused write leaves the database
                // untouched. validarOperacoes has already shown its own message.
                if (!validarOperacoes(comandoSQL))
                    return false;

                //SE CASO NAO EXISTA CONEXAO COM O BANCO DE DADOS ELE RETORNAR VALOR FALSO
                if (Existeconectar() == false)
                    return false;

                using (MySqlCommand comando = new MySqlCommand())
                {
                    comando.CommandText = comandoSQL;
                    comando.CommandType = CommandType.Text;
                    comando.Connection = existeconexao;
                    // The caller's parameter objects are attached to this command; MySqlCommand
                    // refuses a parameter that already belongs to another command.
                    comando.Parameters.AddRange(Parametro);
                    comando.ExecuteNonQuery();
                    existeconexao.Close();

                    // After the statement succeeded the result depends only on it, since
                    // RegistarEntodasEmpresa returns true on every path.
                    if (!RegistarEntodasEmpresa(comandoSQL))
                        return false;

                    return true;
                }
            }
            catch (Exception ex)
            {
                existeconexao.Close();
                // Nada aqui para suprimir o erro
            }
            
            return false;
        }

        /// <summary>
        /// METODO PARA LEITURA ATRAVES DE COMANDO SQL PARA RETORNAR VALOR BOOL 
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <returns></returns>
        public bool LeituraBoolParamentro(string comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {
                //SE CASO NAO EXISTA CONEXAO COM O BANCO DE DADOS ELE RETORNAR VALOR FALSO
                if (Existeconectar() == false)
                    return false;

                using (MySqlCommand comando = new MySqlCommand())
                {
                    comando.CommandText = comandoSQL;
                    comando.CommandType = CommandType.Text;
                    comando.Connection = existeconexao;
                    comando.Parameters.AddRange(Parametro);
                    leitura = comando.ExecuteReader();

                    // The loop body returns on the first row, so it works as a single row check.
                    while (leitura.Read())
                    {
                        existeconexao.Close();
                        return true;
                    }
                    existeconexao.Close();
                    return false;
                }
            }
            catch
            {
                existeconexao.Close();
            }

            return false;
        }

        /// <summary>
        /// METODO PARA LEITURA ATRAVES DE COMANDO SQL PARA RETORNAR VALOR BOOL 
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <returns></returns>
        public bool LeituraBool(string comandoSQL)
        {
            try
            {
                //SE CASO NAO EXISTA CONEXAO COM O BANCO DE DADOS ELE RETORNAR VALOR FALSO
                if (Existeconectar() == false)
                    return false;

                MySqlCommand DBcontar = new MySqlCommand(comandoSQL, existeconexao);
                leitura = DBcontar.ExecuteReader();

                while (leitura.Read())
                {
                    existeconexao.Close();
                    return true;
                }
                existeconexao.Close();
                return false;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// METODO PARA LEITURA ATRAVES DE COMANDO SQL PARA RETORNAR VALOR STRING 
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <returns></returns>
        public string Leitura(string comandoSQL, string Dado)
        {
            try
            {
                //SE CASO NAO EXISTA CONEXAO COM O BANCO DE DADOS ELE RETORNAR VALOR FALSO
                if (Existeconectar() == false)
                    return oa.ob.V();

                MySqlCommand DBcontar = new MySqlCommand(comandoSQL, existeconexao);
                leitura = DBcontar.ExecuteReader();
                while (leitura.Read())
                {
                    // Dado enters as the column name and is overwritten with that column's value;
                    // Convert.ToString gives an empty string for a database NULL.
                    Dado = Convert.ToString(leitura[Dado]);
                    existeconexao.Close();
                    return Dado;
                }
                existeconexao.Close();
                return oa.ob.V();
            }
            catch
            {

            }
            return oa.ob.V();

        }
        /// <summary>
        /// Unlike Leitura, every row is read and the value of the last row is returned; with no
        /// rows the default from oa.ob.V() is returned.
        /// </summary>
        public string LeituraLogin(string comandoSQL, string Dado)
        {
            try
            {
                string dados = oa.ob.V();
                //SE CASO NAO EXISTA CONEXAO COM O BANCO DE DADOS ELE RETORNAR VALOR FALSO
                if (Existeconectar() == false) return oa.ob.V();

                MySqlCommand DBcontar = new MySqlCommand(comandoSQL, existeconexao);
                leitura = DBcontar.ExecuteReader();
                while (leitura.Read())
                {
                    dados = Convert.ToString(leitura[Dado]);
                }
                existeconexao.Close();
                return dados;
            }
            catch
            {
                existeconexao.Close();

            }
            return oa.ob.V();
        }
        /// <summary>
        /// Returns the column of the first row as an int; no connection, no row and a conversion
        /// error all give 0, so 0 cannot tell them apart.
        /// </summary>
        public int LeituraInt(string comandoSQL, string Dado)
        {
            try
            {
                //SE CASO NAO EXISTA CONEXAO COM O BANCO DE DADOS ELE RETORNAR VALOR FALSO
                if (Existeconectar() == false)
                    return 0;

                MySqlCommand DBcontar = new MySqlCommand(comandoSQL, existeconexao);
                leitura = DBcontar.ExecuteReader();
                while (leitura.Read())
                {
                    Dado = Convert.ToString(leitura[Dado]);
                    // A value equal to oa.ob.V(), or null, is replaced by oa.ob.W() before
                    // parsing.
                    if (Dado == null || Dado == oa.ob.V())
                    {
                        Dado = oa.ob.W();
                    }
                    existeconexao.Close();
                    // Convert.ToInt32 throws on non-numeric text or on a value outside the int
                    // range; the catch turns both into 0.
                    return Convert.ToInt32(Dado);

                }
                existeconexao.Close();
                return 0;
            }
            catch
            {
                existeconexao.Close();
            }
            return 0;
        }
        /// <summary>
        /// Same as LeituraInt but without the substitution for empty values, so an empty value
        /// throws and ends as 0.
        /// </summary>
        public double LeituraDouble(string comandoSQL, string Dado)
        {
            try
            {
                //SE CASO NAO EXISTA CONEXAO COM O BANCO DE DADOS ELE RETORNAR VALOR FALSO
                if (Existeconectar() == false)
                    return 0;

                MySqlCommand DBcontar = new MySqlCommand(comandoSQL, existeconexao);
                leitura = DBcontar.ExecuteReader();
                while (leitura.Read())
                {
                    Dado = Convert.ToString(leitura[Dado]);
                    existeconexao.Close();
                    return Convert.ToDouble(Dado);

                }
                existeconexao.Close();
                return 0;
            }
            catch
            {
                existeconexao.Close();
            }
            return 0;
        }
        /// <summary>
        /// Same flow as LeituraInt with a decimal result; empty or default values are substituted
        /// before Convert.ToDecimal.
        /// </summary>
        public decimal Leituradecimal(string comandoSQL, string Dado)
        {
            try
            {
                //SE CASO NAO EXISTA CONEXAO COM O BANCO DE DADOS ELE RETORNAR VALOR FALSO
                if (Existeconectar() == false)
                    return 0;

                MySqlCommand DBcontar = new MySqlCommand(comandoSQL, existeconexao);
                leitura = DBcontar.ExecuteReader();
                while (leitura.Read())
                {
                    Dado = Convert.ToString(leitura[Dado]);
                    if (Dado == null || Dado == oa.ob.V())
                    {
                        Dado = oa.ob.W();
                    }
                    existeconexao.Close();
                    return Convert.ToDecimal(Dado);

                }
                existeconexao.Close();
                return 0;
            }
            catch
            {
                existeconexao.Close();
            }
            return 0;
        }

        /// <summary>
        /// METODO PARA LEITURA ATRAVES DE COMANDO SQL PARA RETORNAR VALOR LISTA 
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <returns></returns>
        public List<String> LeituraListageral(List<String> lista, string comandoSQL, string Dado)
        {
            try
            {

                //SE CASO NAO EXISTA CONEXAO COM O BANCO DE DADOS ELE RETORNAR VALOR FALSO
                if (Existeconectar() == false)
                    return lista;

                MySqlCommand DBcontar = new MySqlCommand(comandoSQL, existeconexao);
                leitura = DBcontar.ExecuteReader();
                while (leitura.Read())
                {
                    lista.Add(Convert.ToString(leitura[Dado]));
                }
                existeconexao.Close();
                return lista;
            }
            catch
            {
                existeconexao.Close();
            }
            return lista;
        }

        /// <summary>
        /// Works like LeituraListageral but through DAL_create_BD.conexao_static, which must be
        /// closed when called.
        /// </summary>
        public List<String> LeituraListaSimple(List<String> lista, string comandoSQL, string Campo)
        {
            try
            {
                // Opening an already open connection throws; the catch then closes it, and the
                // list is returned without new items.
                DAL_create_BD.conexao_static.Open();

                MySqlCommand DBcontar = new MySqlCommand(comandoSQL, DAL_create_BD.conexao_static);
                leitura = DBcontar.ExecuteReader();
                while (leitura.Read())
                {
                    lista.Add(Convert.ToString(leitura[Campo]));
                }
                DAL_create_BD.conexao_static.Close();
                return lista;
            }
            catch
            {
                DAL_create_BD.conexao_static.Close();
            }
            return lista;
        }
        /// <summary>
        /// Appends the listed columns of each row in Campo order, flattening rows into one list.
        /// With Campo {A, B} and two rows the list gains A1, B1, A2, B2.
        /// </summary>
        public List<String> LeituraLista(List<String> lista, string comandoSQL, List<String> Campo)
        {
            try
            {
                DAL_create_BD.conexao_static.Open();

                MySqlCommand DBcontar = new MySqlCommand(comandoSQL, DAL_create_BD.conexao_static);
                leitura = DBcontar.ExecuteReader();
                while (leitura.Read())
                {
                    //GUARDA O NUMERO DE TUPLOS DEVOLVIDOS PELA QUERRY
                    for (int i = 0; i < Campo.Count; i++)
                    {
                        lista.Add(Convert.ToString(leitura[Campo[i]]));
                    }
                }
                DAL_create_BD.conexao_static.Close();
                return lista;
            }
            catch
            {
                DAL_create_BD.conexao_static.Close();
            }
            return lista;
        }

        /// <summary>
        /// Returns a new list on each call instead of filling one supplied by the caller; on an
        /// error it is returned as far as it got.
        /// </summary>
        public List<String> LeituraListagrafico(string comandoSQL, string Campo)
        {
            List<String> lista = new List<String>();
            try
            {
                DAL_create_BD.conexao_static.Open();
                MySqlCommand DBcontar = new MySqlCommand(comandoSQL, DAL_create_BD.conexao_static);
                leitura = DBcontar.ExecuteReader();
                while (leitura.Read())
                {
                    lista.Add(Convert.ToString(leitura[Campo]));
                }
                DAL_create_BD.conexao_static.Close();
                return lista;
            }
            catch
            {
                DAL_create_BD.conexao_static.Close();
            }
            return lista;
        }


        /// <summary>
        /// /METODO RESPONSAVEL PELA CRIACAO DE TODAS AS TABELAS
        /// PRECISA IMPORTAR ESTA DLL((BouncyCastle.Cryptography.dll)) PARA EXCUTAR O NUGET PACKA
        /// </summary>
        /// <returns></returns>
        public bool criarTabelas()
        {
            try
            {
                bool VALOR = false;

                // Runs through executarComando, so it connects via Existeconectar, which may call
                // conectar and re-read the settings file.
                if (!executarComando(oa.ob.al() + DAL_servidor.BD + oa.ob.Bs()))
                    return false;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// /METODO RESPONSAVEL PELA CRIACAO DE TODAS AS TABELAS
        /// PRECISA IMPORTAR ESTA DLL((BouncyCastle.Cryptography.dll)) PARA EXCUTAR O NUGET PACKA
        /// </summary>
        /// <returns></returns>
        public bool s()
        {

            try
            {
                if (conexao != null)
                    conexao.Close();


                // Server-level connection without a database, so it works before the database
                // exists.
                conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.Bd()
                    + DAL_servidor.PORTA + oa.ob.BE() + DAL_servidor.UTILIZADOR
                    + oa.ob.Be() + DAL_servidor.SENHA + oa.ob.BF());
                conexao.Open();

                //VERIFICAR SE EXISTE A BASE DE DODS ANTES DE FAZER ALTERAÇÕES
                c_retornaTabela = new DataTable();
                c_retornaTabela.Clear();

                string Comando = oa.ob.aj();

                da = new MySqlDataAdapter(Comando, conexao);
                // Reads the server's database list to decide whether to create the database or
                // only set up its tables.
                da.Fill(c_retornaTabela);
                bool VALOR = false;

                if (c_retornaTabela.Rows.Count > 0)
                {
                    VALOR = false;
                    for (int j = 0; j < c_retornaTabela.Rows.Count; j++)
                    {
                        if (c_retornaTabela.Rows[j][oa.ob.aK()].ToString().ToUpper() == DAL_servidor.BD.ToUpper())
                        {
                            VALOR = true;
                            break;
                        }
                    }

                    // When BD is missing, a create statement runs on a fresh server-level
                    // connection before the tables are set up.
                    if (!VALOR)
                    {
                        Comando = oa.ob.BT() + DAL_servidor.BD;
                        if (conexao != null)
                            conexao.Close();

                        conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.Bd()
                        + DAL_servidor.PORTA + oa.ob.BE() + DAL_servidor.UTILIZADOR
                        + oa.ob.Be() + DAL_servidor.SENHA + oa.ob.BF());
                        conexao.Open();

                        MySqlCommand DBcontar = new MySqlCommand(Comando, conexao);
                        DBcontar.ExecuteNonQuery();
                        conexao.Close();


                        // If the table setup fails after a new database was created, that database
                        // is dropped again and an error is shown, leaving the server as before.
                        if (!criarTabelas())
                        {
                            Comando = oa.ob.BA() + DAL_servidor.BD;
                            if (conexao != null)
                                conexao.Close();

                            conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.Bd()
                            + DAL_servidor.PORTA + oa.ob.BE() + DAL_servidor.UTILIZADOR
                            + oa.ob.Be() + DAL_servidor.SENHA + oa.ob.BF());
                            conexao.Open();

                            DBcontar = new MySqlCommand(Comando, conexao);
                            DBcontar.ExecuteNonQuery();
                            conexao.Close();
                            return msgErro(oa.ob.Bt());
                        }
                    }
                    else
                    {
                        // When the database already existed, a failed criarTabelas also runs the
                        // drop statement on it before showing the error.
                        if (!criarTabelas())
                        {
                            Comando = oa.ob.BA() + DAL_servidor.BD;
                            if (conexao != null)
                                conexao.Close();

                            conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.Bd()
                            + DAL_servidor.PORTA + oa.ob.BE() + DAL_servidor.UTILIZADOR
                            + oa.ob.Be() + DAL_servidor.SENHA + oa.ob.BF());
                            conexao.Open();

                            MySqlCommand DBcontar = new MySqlCommand(Comando, conexao);
                            DBcontar.ExecuteNonQuery();
                            conexao.Close();
                            return msgErro(oa.ob.Bt());
                        }
                    }
                }
                // Reached when the list had no rows or setup succeeded; an empty list skips all
                // creation but still shows the success message.
                if (reader != null) reader.Close();
                if (file != null) file.Close();
                if (write != null) write.Close();

                return msgInformacao(oa.ob.BU());
            }
            catch (Exception ex)
            {

                // Same message checks as conectar's catch, except that the first match shows an
                // error here instead of staying silent.
                if (ex.Message.ToString().ToUpper().Contains(oa.ob.S()) || oa.ob.S().Contains(ex.Message.ToString().ToUpper()))
                {
                    //PORTA ERRADA ESCOLHA TEM OUTRA PORTA ABERTA 
                    msgErro(oa.ob.Bu());
                }

                else if (ex.Message.ToString().ToUpper().Contains(oa.ob.s()) || oa.ob.s().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.BG());
                }
                else if (ex.Message.ToString().ToUpper().Contains(oa.ob.t()) || oa.ob.t().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.Bg());
                }
                else
                {
                    if (!ex.Message.ToString().ToUpper().Contains(oa.ob.u() + DAL_servidor.BD.ToUpper() + oa.ob.E()))
                        MessageBox.Show(oa.ob.BV() + ex.Message, oa.ob.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                if (conexao != null)
                    conexao.Close();
                if (reader != null) reader.Close();
                if (file != null) file.Close();
                if (write != null) write.Close();

                // A second error with the upper-cased exception text follows the classified
                // message, and msgErro makes the method return false.
                return msgErro(ex.Message.ToString().ToUpper());
            }
            finally
            {
                // Runs on both the success and the error path, so conexao and any leftover file
                // streams are closed when s() returns.
                if (conexao != null)
                    conexao.Close();
                if (reader != null) reader.Close();
                if (file != null) file.Close();
                if (write != null) write.Close();
            }
        }

        /// <summary>
        /// METODO RESPONSAVEL PELO A CONEXAO COM O BANCO DE DADOS
        /// </summary>
        /// <returns></returns>
        public bool VerifcarBancodedados()
        {
            if (abrirFicheiro() == false)
                return false;

            if (conexao != null)
                conexao.Close();
            try
            {
                //VERIFICAR A BASE DE DADOS SE JA DE DA UMA CONEXAO POSITIVA
                conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.k()
                    + DAL_servidor.UTILIZADOR + oa.ob.Bv() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());
                conexao.Open();


                DataTable DBContar = new DataTable();
                DBContar.Clear();
                string Comando = oa.ob.aj();

                da = new MySqlDataAdapter(Comando, conexao);
                da.Fill(DBContar);


                if (DBContar.Rows.Count > 0)
                {
                    for (int j = 0; j < DBContar.Rows.Count; j++)
                    {
                        // BD is compared in upper case without trimming.
                        if (DBContar.Rows[j][oa.ob.aK()].ToString().ToUpper() == DAL_servidor.BD.ToUpper())
                        {
                            conexao.Close();
                            return true;
                        }
                    }
                }
                conexao.Close();
            }

            catch
            {

                // Nada aqui para suprimir o erro
            }
            return false;

        }

        /// <summary>
        /// METODO PARA LEITURA ATRAVES DE COMANDO SQL PARA RETORNAR VALOR STRING 
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <returns></returns>
        public string LeituraLoginNum(string comandoSQL, string Dado)
        {
            try
            {
                string dados = oa.ob.J();
                //SE CASO NAO EXISTA CONEXAO COM O BANCO DE DADOS ELE RETORNAR VALOR FALSO
                if (conectar() == false) return oa.ob.J();


                MySqlCommand DBcontar = new MySqlCommand(comandoSQL, conexao);
                leitura = DBcontar.ExecuteReader();

                while (leitura.Read())
                {
                    // Each row overwrites dados, so only the last row's value is kept.
                    dados = Convert.ToString(leitura[Dado]);
                }
                conexao.Close();
                return dados;
            }
            catch
            {
                conexao.Close();


            }


            return oa.ob.J();
        }

        /// <summary>
        /// /METODO RESPONSAVEL POR REGA A VERA DO UTILIZADOR NO SISTEMA
        /// </summary>
        /// <param name="ptb_imagem"></param>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public PictureBox Ptb_imagemBD(PictureBox ptb_imagem, string codigo)
        {
            try
            {
                if (abrirFicheiro() == false)
                    return ptb_imagem;

                //SE CASO NAO EXISTA CONEXAO COM O BANCO DE DADOS ELE RETORNAR VALOR FALSO
                if (conexao != null)
                    conexao.Close();

                // conexao may be closed here; a DbDataAdapter opens a closed connection for Fill
                // and closes it again.
                MySqlCommand comando = new MySqlCommand(oa.ob.BW() + codigo, conexao);
                MySqlDataAdapter adaptador = new MySqlDataAdapter(comando);
                DataSet dados = new DataSet();

                adaptador.Fill(dados, oa.ob.Bw());

                int cont = dados.Tables[oa.ob.Bw()].Rows.Count;

                if (cont > 0)
                {
                    byte[] img = new byte[0];

                    // The last row wins when several match. The cast throws for a database NULL,
                    // which the catch turns into leaving the picture unchanged.
                    img = (byte[])dados.Tables[oa.ob.Bw()].Rows[cont - 1][oa.ob.BX()];

                    // The MemoryStream is left open because Image.FromStream needs its stream for
                    // as long as the image is used.
                    MemoryStream stream = new MemoryStream(img);
                    ptb_imagem.Image = Image.FromStream(stream);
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
        /// /METODO RESPONSAVEL POR REGA A VERA DO UTILIZADOR NO SISTEMA
        /// </summary>
        /// <param name="ptb_imagem"></param>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public PictureBox buscarFotoModulos(PictureBox ptb_imagem, string codigo)
        {
            try
            {
                if (abrirFicheiro() == false)
                    return ptb_imagem;

                //SE CASO NAO EXISTA CONEXAO COM O BANCO DE DADOS ELE RETORNAR VALOR FALSO
                if (conexao != null)
                    conexao.Close();

                // Unlike the two other image loaders, the code is passed as a parameter, not
                // joined into the SQL text.
                MySqlCommand comando = new MySqlCommand(oa.ob.Bx() + "@codigo", conexao);
                comando.Parameters.AddWithValue("@codigo", codigo);
                MySqlDataAdapter adaptador = new MySqlDataAdapter(comando);
                DataSet dados = new DataSet();

                adaptador.Fill(dados, oa.ob.BY());

                int cont = dados.Tables[oa.ob.BY()].Rows.Count;

                if (cont > 0)
                {
                    byte[] img = new byte[0];

                    // Reads the image bytes from the same column as Ptb_imagemBD, from the result
                    // table named by oa.ob.BY().
                    img = (byte[])dados.Tables[oa.ob.BY()].Rows[cont - 1][oa.ob.BX()];

                    MemoryStream stream = new MemoryStream(img);
                    ptb_imagem.Image = Image.FromStream(stream);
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
        /// /METODO RESPONSAVEL POR REGA A VERA DO UTILIZADOR NO SISTEMA
        /// </summary>
        /// <param name="ptb_imagem"></param>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public PictureBox Ptb_imagemConfig(PictureBox ptb_imagem, string codigo)
        {
            try
            {
                if (abrirFicheiro() == false)
                    return ptb_imagem;

                //SE CASO NAO EXISTA CONEXAO COM O BANCO DE DADOS ELE RETORNAR VALOR FALSO
                if (conexao != null)
                    conexao.Close();

                // Same flow as Ptb_imagemBD with another query and result table name; the code is
                // joined into the SQL text.
                MySqlCommand comando = new MySqlCommand(oa.ob.By() + codigo, conexao);
                MySqlDataAdapter adaptador = new MySqlDataAdapter(comando);
                DataSet dados = new DataSet();

                adaptador.Fill(dados, oa.ob.BZ());

                int cont = dados.Tables[oa.ob.BZ()].Rows.Count;

                if (cont > 0)
                {
                    byte[] img = new byte[0];

                    img = (byte[])dados.Tables[oa.ob.BZ()].Rows[cont - 1][oa.ob.BX()];

                    MemoryStream stream = new MemoryStream(img);
                    ptb_imagem.Image = Image.FromStream(stream);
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
        /// METODO PARA VERIFICAR SE EXISTE EMPRESA CADASTRADA 
        /// </summary>
        /// <returns></returns>
        public int VerificarEmpresa()
        {
            // Row count of the query; 0 also comes back when there is no connection or the query
            // fails.
            return retDadosTabela(oa.ob.Bz()).Rows.Count;
        }

        public int VerificarUsuario()
        {
            // Same counting as VerificarEmpresa with the user query; criarDadosTabelaBD uses that
            // query to decide whether to seed a user.
            return retDadosTabela(oa.ob.bA()).Rows.Count;
        }

        //CODIGO QUE PERMITE ELE ATUALIZAR O ULTIMO LOGIN NO SISTEMA 
        public bool AtualizarUltimoLoin()
        {
            string comando = oa.ob.ba();
            //FAZ A TRANSFORMAÇÃO DA DATA NORMAL PARA A DATA DO SISTEMA   
            DateTime dataNormal = Convert.ToDateTime(Dsuporte.data_BD());
            dataNormal = dataNormal.AddDays(30);
            // The new date, formatted with oa.ob.x(), and the current user id from
            // ClienteFacturaDTO are joined into one update run through executarComando.
            return (executarComando(comando + dataNormal.ToString(oa.ob.x()) + oa.ob.bB() + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA));
        }
        /// <summary>
        /// METODO PARA BUSCAR O CONTACTO DO PARCEIRO COM O INTUITO DE DAR ALERTA AOS CLIENTES DOS PLANOS!
        /// </summary>
        /// <returns></returns>
        public string BuscarContactoParceiro()
        {
            // First row only, through Leitura; with no row the default from oa.ob.V() comes back.
            return Leitura(oa.ob.bb(), oa.ob.bC());
        }
        //CODIGO QUE PERMITE VERIMFICAR A DATA DA LIBERAÇÃO DO SISTEMA 
        public bool VerificarUltimoLoin()
        {
            // True when a row matches today's server date and the current user id.
            return (LeituraBool(oa.ob.bc() + Dsuporte.data_BD() + oa.ob.bD() + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA));
        }

        /// <summary>
        /// Maps month numbers 1 to 12 to twelve fixed texts; any other number gives the default
        /// from oa.ob.V().
        /// </summary>
        private string NomeMes(int mes)
        {
            if (mes == 1) { return oa.ob.bd(); }
            else if (mes == 2) { return oa.ob.bE(); }
            else if (mes == 3) { return oa.ob.be(); }
            else if (mes == 4) { return oa.ob.bF(); }
            else if (mes == 5) { return oa.ob.bf(); }
            else if (mes == 6) { return oa.ob.bG(); }
            else if (mes == 7) { return oa.ob.bg(); }
            else if (mes == 8) { return oa.ob.bH(); }
            else if (mes == 9) { return oa.ob.bh(); }
            else if (mes == 10) { return oa.ob.bI(); }
            else if (mes == 11) { return oa.ob.bi(); }
            else if (mes == 12) { return oa.ob.bJ(); }
            else return oa.ob.V();
        }

        /// <summary>
        /// /METODO QUE PROCURA AS TABELS QUE ESTAO ACRIADAS ,CASO NAO EXISTA CRIAR 
        /// </summary>
        /// <returns></returns>
        public bool criarDadosTabelaBD()
        {
            // Only for databases other than the fixed one. These three commands ignore their
            // results, and the later check of the same query at the bj() block inserts only if
            // they left it empty.
            if (retDadosTabela(oa.ob.bj()).Rows.Count == 0)
            {
                if (DAL_servidor.BD.Trim().ToLower() != oa.ob.ag().Trim().ToLower())
                {
                    executarComando(oa.ob.bK());
                    executarComando(oa.ob.bk());
                    executarComando(oa.ob.bL());
                }
            }
            if (retDadosTabela(oa.ob.bl()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.bM()))
                    return false;
            }
            if (retDadosTabela(oa.ob.bm()).Rows.Count == 0)
            {
                // VersaoBD is written into this seed row, so a database seeded with version 2
                // records 2.
                if (!executarComando(oa.ob.bN() + VersaoBD + oa.ob.bn()))
                    return false;
            }
            if (retDadosTabela(oa.ob.bO()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.bo()))
                    return false;
            }
            if (retDadosTabela(oa.ob.bj()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.bP()))
                    return false;
            }
            if (retDadosTabela(oa.ob.bp()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.bQ()))
                    return false;
            }
            if (retDadosTabela(oa.ob.bq()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.bR()))
                    return false;
            }
            if (retDadosTabela(oa.ob.br()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.bS()))
                    return false;
            }
            if (retDadosTabela(oa.ob.bs()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.bT()))
                    return false;
            }
            if (retDadosTabela(oa.ob.bt()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.bU()))
                    return false;
            }
            if (retDadosTabela(oa.ob.bu()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.bV()))
                    return false;
            }
            if (retDadosTabela(oa.ob.bv()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.bW()))
                    return false;
            }
            if (retDadosTabela(oa.ob.bw()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.bX()))
                    return false;
            }
            if (retDadosTabela(oa.ob.bx()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.bY()))
                    return false;
            }
            if (retDadosTabela(oa.ob.by()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.bZ()))
                    return false;
            }
            if (retDadosTabela(oa.ob.bz()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.CA()))
                    return false;
            }
            if (retDadosTabela(oa.ob.Ca()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.CB()))
                    return false;
            }
            if (retDadosTabela(oa.ob.Cb()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.CC()))
                    return false;
            }
            // Year-keyed block for the current server year. Some commands use the year and others
            // the next one; year N gives N + 1 through Convert.ToInt32, which throws if the year
            // text is not a number.
            if (retDadosTabela(oa.ob.Cc() + Dsuporte.data_BD_ANO()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.CD() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Cd() + Dsuporte.data_BD_ANO() + oa.ob.CE()))
                    return false;

                if (!executarComando(oa.ob.Ce() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.CF() + Dsuporte.data_BD_ANO() + oa.ob.Cf()))
                    return false;

                if (!executarComando(oa.ob.CG() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Cg() + Dsuporte.data_BD_ANO() + oa.ob.CH()))
                    return false;

                if (!executarComando(oa.ob.Ch() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.CI() + Dsuporte.data_BD_ANO() + oa.ob.Ci()))
                    return false;

                if (!executarComando(oa.ob.CJ() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Cj() + Dsuporte.data_BD_ANO() + oa.ob.CK()))
                    return false;

                if (!executarComando(oa.ob.Ck() + (Convert.ToInt32(Dsuporte.data_BD_ANO()) + 1) + oa.ob.Bo() + (Convert.ToInt32(Dsuporte.data_BD_ANO()) + 1) + oa.ob.CL() + Dsuporte.data_BD_ANO() + oa.ob.Cl()))
                    return false;

                if (!executarComando(oa.ob.CM() + (Convert.ToInt32(Dsuporte.data_BD_ANO()) + 1) + oa.ob.Bo() + (Convert.ToInt32(Dsuporte.data_BD_ANO()) + 1) + oa.ob.Cm() + Dsuporte.data_BD_ANO() + oa.ob.CN()))
                    return false;

                if (!executarComando(oa.ob.Cn() + (Convert.ToInt32(Dsuporte.data_BD_ANO()) + 1) + oa.ob.Bo() + (Convert.ToInt32(Dsuporte.data_BD_ANO()) + 1) + oa.ob.CO() + Dsuporte.data_BD_ANO() + oa.ob.Co()))
                    return false;

                if (!executarComando(oa.ob.CP() + (Convert.ToInt32(Dsuporte.data_BD_ANO()) + 1) + oa.ob.Bo() + (Convert.ToInt32(Dsuporte.data_BD_ANO()) + 1) + oa.ob.Cp() + Dsuporte.data_BD_ANO() + oa.ob.CQ()))
                    return false;

                if (!executarComando(oa.ob.Cq() + (Convert.ToInt32(Dsuporte.data_BD_ANO()) + 1) + oa.ob.Bo() + (Convert.ToInt32(Dsuporte.data_BD_ANO()) + 1) + oa.ob.CR() + Dsuporte.data_BD_ANO() + oa.ob.Cr()))
                    return false;

                if (!executarComando(oa.ob.CS() + (Convert.ToInt32(Dsuporte.data_BD_ANO()) + 1) + oa.ob.Bo() + (Convert.ToInt32(Dsuporte.data_BD_ANO()) + 1) + oa.ob.Cs() + Dsuporte.data_BD_ANO() + oa.ob.CT()))
                    return false;

                if (!executarComando(oa.ob.Ct() + (Convert.ToInt32(Dsuporte.data_BD_ANO()) + 1) + oa.ob.Bo() + (Convert.ToInt32(Dsuporte.data_BD_ANO()) + 1) + oa.ob.CU() + Dsuporte.data_BD_ANO() + oa.ob.Cu()))
                    return false;

                if (!executarComando(oa.ob.CV() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Cv() + Dsuporte.data_BD_ANO() + oa.ob.CK()))
                    return false;

                if (!executarComando(oa.ob.CW() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Cw() + Dsuporte.data_BD_ANO() + oa.ob.CK()))
                    return false;
            }
            // Evaluated once and stored, so the twelve commands in the later criarEfetividades
            // block run only if this query was empty here, even after the monthly rows below are
            // inserted.
            bool criarEfetividades = retDadosTabela(oa.ob.CX() + Dsuporte.data_BD_ANO()).Rows.Count == 0;
            if (criarEfetividades)
            {
                // Starts at the current month, so month 9 creates rows for 9, 10, 11 and 12, four
                // inserts, and month 1 creates all twelve. Earlier months of the year are not
                // created.
                for (int i = Convert.ToInt32(Dsuporte.data_BD_MES()); i <= 12; i++)
                {
                    if (!executarComando(oa.ob.Cx() + NomeMes(i) + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + i.ToString() + oa.ob.Br()))
                        return false;
                }
            }
            if (retDadosTabela(oa.ob.CY() + Dsuporte.data_BD_ANO() + oa.ob.E()).Rows.Count == 0)
            {
                // One command with thirteen date-time slots, each filled by its own data_hora_BD
                // call.
                if (!executarComando(oa.ob.Cy() + Dsuporte.data_hora_BD() + oa.ob.CZ() + Dsuporte.data_hora_BD() + oa.ob.Cz() + Dsuporte.data_hora_BD() + oa.ob.cA()
                    + Dsuporte.data_hora_BD() + oa.ob.ca() + Dsuporte.data_hora_BD() + oa.ob.cB() + Dsuporte.data_hora_BD() + oa.ob.cb()
                    + Dsuporte.data_hora_BD() + oa.ob.cC() + Dsuporte.data_hora_BD() + oa.ob.cc() + Dsuporte.data_hora_BD() + oa.ob.cD()
                    + Dsuporte.data_hora_BD() + oa.ob.cd() + Dsuporte.data_hora_BD() + oa.ob.cE() + Dsuporte.data_hora_BD() + oa.ob.ce()
                    + Dsuporte.data_hora_BD() + oa.ob.cF()))
                    return false;
            }
            if (retDadosTabela(oa.ob.cf()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cG()))
                    return false;
            }
            if (retDadosTabela(oa.ob.cg()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cH()))
                    return false;
            }
            if (retDadosTabela(oa.ob.ch()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cI()))
                    return false;
            }
            if (retDadosTabela(oa.ob.ci()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cJ()))
                    return false;
            }
            // Seeds a user only when none exists. The name read through Leitura is used twice with
            // the database name, and a release date 30 days ahead follows.
            if (retDadosTabela(oa.ob.bA()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cj() + Leitura(oa.ob.cK(), oa.ob.BM()) + oa.ob.ck() + DAL_servidor.BD + oa.ob.Bo() + Leitura(oa.ob.cK(), oa.ob.BM()) + oa.ob.bn()))
                    return false;

                string comandoLiberacao = oa.ob.cL();
                DateTime dataNormal = Convert.ToDateTime(Dsuporte.data_BD());
                dataNormal = dataNormal.AddDays(30);
                if (!executarComando(comandoLiberacao + dataNormal.ToString(oa.ob.x()) + oa.ob.cl()))
                    return false;
            }
            if (retDadosTabela(oa.ob.cM()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cm()))
                    return false;
            }
            // Checks the same query as the earlier ch() block; this insert runs only if that first
            // insert still left the query empty.
            if (retDadosTabela(oa.ob.ch()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cN()))
                    return false;
            }
            if (retDadosTabela(oa.ob.cn()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cO()))
                    return false;
            }
            if (retDadosTabela(oa.ob.co()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cP()))
                    return false;
            }
            if (retDadosTabela(oa.ob.cp()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cQ()))
                    return false;
            }
            if (retDadosTabela(oa.ob.cq()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cR()))
                    return false;
            }
            if (retDadosTabela(oa.ob.cr()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cS()))
                    return false;
            }
            if (retDadosTabela(oa.ob.cs()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cT()))
                    return false;
            }
            if (retDadosTabela(oa.ob.ct()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cU()))
                    return false;
            }
            if (retDadosTabela(oa.ob.cu()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cV()))
                    return false;
            }
            if (retDadosTabela(oa.ob.cv()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cW()))
                    return false;
            }
            if (retDadosTabela(oa.ob.cw()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cX()))
                    return false;
            }
            if (retDadosTabela(oa.ob.cx()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cY()))
                    return false;
            }
            if (retDadosTabela(oa.ob.cy()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.cZ()))
                    return false;
            }
            if (retDadosTabela(oa.ob.cz()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.DA()))
                    return false;
            }
            // Second check of the by() query, with a different insert than the first one.
            if (retDadosTabela(oa.ob.by()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Da()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DB()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Db()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DC()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dc()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DD()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dd()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DE()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.De()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DF()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Df()))
                    return false;
            }
            // An empty result triggers three commands in a row; any of them failing stops the
            // seeding.
            if (retDadosTabela(oa.ob.DG()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dg()))
                    return false;
                if (!executarComando(oa.ob.DH()))
                    return false;
                if (!executarComando(oa.ob.Dh()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DI()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Di() + Dsuporte.data_BD() + oa.ob.Br()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DJ()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dj()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DK()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dk()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DL()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dl()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DM()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dm()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DN()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dn()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DO()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Do()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DP()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dp()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DQ()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dq()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DR()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dr()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DS()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Ds()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DT()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dt()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DU()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Du()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DV()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dv()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DW()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dw()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DX()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dx()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DY()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dy()))
                    return false;
            }
            if (retDadosTabela(oa.ob.DZ()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dz()))
                    return false;
            }
            if (retDadosTabela(oa.ob.dA()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.da()))
                    return false;
            }
            if (retDadosTabela(oa.ob.dB()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.db()))
                    return false;
            }
            if (retDadosTabela(oa.ob.dC()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.dc()))
                    return false;
            }
            // Uses the flag stored earlier, so these yearly rows are created together with the
            // monthly ones and not again on later runs.
            if (criarEfetividades)
            {
                if (!executarComando(oa.ob.dD() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.dd() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.dE() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.de() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.dF() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.df() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.dG() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.dg() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.dH() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.dh() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.dI() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.di() + Dsuporte.data_BD_ANO() + oa.ob.Bo() + Dsuporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
            }
            if (retDadosTabela(oa.ob.dJ()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.dj()))
                    return false;
            }
            if (retDadosTabela(oa.ob.dK()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.dk()))
                    return false;
            }
            if (retDadosTabela(oa.ob.dL()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.dl()))
                    return false;
            }
            if (retDadosTabela(oa.ob.dM()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.dm()))
                    return false;
            }
            if (retDadosTabela(oa.ob.dN()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.dn()))
                    return false;
            }
            if (retDadosTabela(oa.ob.dO()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.@do()))
                    return false;
            }
            if (retDadosTabela(oa.ob.dP()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.dp()))
                    return false;
            }
            if (retDadosTabela(oa.ob.dQ()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.dq()))
                    return false;
            }
            if (retDadosTabela(oa.ob.dR()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.dr()))
                    return false;
            }
            if (retDadosTabela(oa.ob.dS()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.ds()))
                    return false;
            }
            if (retDadosTabela(oa.ob.dT()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.dt()))
                    return false;
            }
            if (retDadosTabela(oa.ob.dU()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.du()))
                    return false;
            }
            if (retDadosTabela(oa.ob.dV()).Rows.Count == 0)
            {
                // Copies fields from the first company row into this seed row. With no company row
                // the block is skipped without failing.
                DataTable ContarDados = retDadosTabela(oa.ob.Bz());
                if (ContarDados.Rows.Count != 0)
                {
                    if (!executarComando(oa.ob.dv() + ContarDados.Rows[0][oa.ob.aq()].ToString() + oa.ob.Bo() + ContarDados.Rows[0][oa.ob.dW()].ToString() + oa.ob.Bo() + ContarDados.Rows[0][oa.ob.dw()].ToString() + oa.ob.dX() + ContarDados.Rows[0][oa.ob.dx()].ToString() + oa.ob.dX() + ContarDados.Rows[0][oa.ob.dY()].ToString() + oa.ob.dy()))
                        return false;
                }
            }
            if (retDadosTabela(oa.ob.dZ()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.dz()))
                    return false;
            }
            // Checks the bu() query again, this time with the EA insert.
            if (retDadosTabela(oa.ob.bu()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.EA()))
                    return false;
            }
            if (retDadosTabela(oa.ob.Ea()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.EB()))
                    return false;
            }
            if (retDadosTabela(oa.ob.Eb()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.EC()))
                    return false;
            }
            if (retDadosTabela(oa.ob.Ec()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.ED()))
                    return false;
            }
            if (retDadosTabela(oa.ob.Ed()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.EE()))
                    return false;
                if (!executarComando(oa.ob.Ee()))
                    return false;
            }
            if (retDadosTabela(oa.ob.EF()).Rows.Count == 0)
            {
                string dataAtual = Dsuporte.data_BD();
                // ParseExact requires the server date to match oa.ob.x() exactly; otherwise a
                // FormatException leaves this method, which has no catch.
                DateTime dataConvertida = DateTime.ParseExact(dataAtual, oa.ob.x(), null);
                // AddMonths keeps the day when it can and clamps to the month's last day, so day
                // 31 before a 30-day month becomes day 30.
                DateTime dataLimite = dataConvertida.AddMonths(1);
                // Versao and the limit date, written twice, go into this last seed row.
                if (!executarComando(oa.ob.Ef() + Versao + oa.ob.EG() + dataLimite.ToString(oa.ob.x()) + oa.ob.Bo() + dataLimite.ToString(oa.ob.x()) + oa.ob.bn()))
                    return false;
            }
            // Reached only when every seed step that ran succeeded.
            return true;
        }
        //TRANSACOES CONTABILISTICAS
        public List<DTO_Transaccoes> DocumentoTransacores(string query)
        {

            try
            {
            // Uses DAL_create_BD.conexao_static, which must be closed when called, because opening
            // an open connection throws.
            DAL_create_BD.conexao_static.Open();

            // The caller's text is placed between two fixed pieces to form the full query.
            MySqlCommand DBcontar = new MySqlCommand(oa.ob.EH() + query + oa.ob.Eh(), DAL_create_BD.conexao_static);
            leitura = DBcontar.ExecuteReader();
            List<DTO_Transaccoes> Lista = new List<DTO_Transaccoes>();
            while (leitura.Read())
            {
                DTO_Transaccoes LISTA_Documento = new DTO_Transaccoes();
                // double.Parse follows the current culture and throws on empty text, such as a
                // database NULL.
                LISTA_Documento.DEBITO = double.Parse(leitura[oa.ob.EI()].ToString());
                LISTA_Documento.CREDITO = double.Parse(leitura[oa.ob.Ei()].ToString());
                Lista.Add(LISTA_Documento);
            }
            DAL_create_BD.conexao_static.Close();
            return Lista;
            }
            catch { DAL_create_BD.conexao_static.Close(); throw; }

        }
        //LIVROS DE DIARIOS
        public List<DTO_Transaccoes> DocumentoJournal(string query)
        {

            try
            {
            DAL_create_BD.conexao_static.Open();

            MySqlCommand DBcontar = new MySqlCommand(oa.ob.EJ() + query + oa.ob.Ej(), DAL_create_BD.conexao_static);
            leitura = DBcontar.ExecuteReader();
            List<DTO_Transaccoes> Lista = new List<DTO_Transaccoes>();
            while (leitura.Read())
            {
                DTO_Transaccoes LISTA_Journal = new DTO_Transaccoes();
                // Three text columns per row; ToString on a database NULL gives an empty string.
                LISTA_Journal.DIARIO = leitura[oa.ob.EK()].ToString();
                LISTA_Journal.DESCRICAO = leitura[oa.ob.aq()].ToString();
                LISTA_Journal.CODIGO = leitura[oa.ob.Ek()].ToString();
                Lista.Add(LISTA_Journal);
            }
            DAL_create_BD.conexao_static.Close();
            return Lista;
            }
            catch { DAL_create_BD.conexao_static.Close(); throw; }

        }
        //TRANSACOES CONTABILISTICAS
        public List<DTO_Transaccoes> DocumentoJournalTransacores(string query, string conta)
        {

            try
            {
            DAL_create_BD.conexao_static.Open();

            // The account and the caller's query text are joined into fixed pieces; the closing
            // piece is the one DocumentoTransacores uses.
            MySqlCommand DBcontar = new MySqlCommand(oa.ob.EL() + conta + oa.ob.El() + query + oa.ob.Eh(), DAL_create_BD.conexao_static);
            leitura = DBcontar.ExecuteReader();
            List<DTO_Transaccoes> Lista = new List<DTO_Transaccoes>();
            while (leitura.Read())
            {
                DTO_Transaccoes LISTA_Documento = new DTO_Transaccoes();
                LISTA_Documento.ID = leitura[oa.ob.EM()].ToString();
                // Dates are reformatted with oa.ob.x(); Convert.ToDateTime throws for a NULL date,
                // which is rethrown.
                LISTA_Documento.DATATUAL = Convert.ToDateTime(leitura[oa.ob.Em()]).ToString(oa.ob.x());
                LISTA_Documento.PERIDO = leitura[oa.ob.EN()].ToString();
                LISTA_Documento.UTILIZADOR = leitura[oa.ob.En()].ToString();
                LISTA_Documento.DESCRICAO = leitura[oa.ob.EO()].ToString();
                LISTA_Documento.CODIGO = leitura[oa.ob.Ek()].ToString();
                LISTA_Documento.DATA = Convert.ToDateTime(leitura[oa.ob.Eo()]).ToString(oa.ob.x());
                LISTA_Documento.CONTA = leitura[oa.ob.EP()].ToString();
                Lista.Add(LISTA_Documento);
            }
            DAL_create_BD.conexao_static.Close();
            return Lista;
            }
            catch { DAL_create_BD.conexao_static.Close(); throw; }

        }
        //TRANSACOES CONTABILISTICAS
        public List<DTO_Transaccoes> LinhaTransacores(string query, string Linha)
        {

            try
            {
            DAL_create_BD.conexao_static.Open();

            // Built like DocumentoJournalTransacores, with the line value and a different closing
            // piece.
            MySqlCommand DBcontar = new MySqlCommand(oa.ob.Ep() + Linha + oa.ob.El() + query + oa.ob.EQ(), DAL_create_BD.conexao_static);
            leitura = DBcontar.ExecuteReader();
            List<DTO_Transaccoes> Lista = new List<DTO_Transaccoes>();
            while (leitura.Read())
            {
                DTO_Transaccoes LISTA_Documento = new DTO_Transaccoes();
                LISTA_Documento.DEBITO = double.Parse(leitura[oa.ob.EI()].ToString());
                LISTA_Documento.DATATUAL = Convert.ToDateTime(leitura[oa.ob.Em()]).ToString(oa.ob.x());
                LISTA_Documento.CREDITO = double.Parse(leitura[oa.ob.Ei()].ToString());
                LISTA_Documento.DESCRICAO = leitura[oa.ob.EO()].ToString();
                LISTA_Documento.CODIGO = leitura[oa.ob.Eq()].ToString();
                LISTA_Documento.DATA = Convert.ToDateTime(leitura[oa.ob.Eo()]).ToString(oa.ob.x());
                // The time column is formatted with its own pattern from oa.ob.Er(), separate from
                // the date format.
                LISTA_Documento.HORA = Convert.ToDateTime(leitura[oa.ob.ER()]).ToString(oa.ob.Er());
                LISTA_Documento.CONTA = leitura[oa.ob.EP()].ToString();
                Lista.Add(LISTA_Documento);
            }
            DAL_create_BD.conexao_static.Close();
            return Lista;
            }
            catch { DAL_create_BD.conexao_static.Close(); throw; }

        }

        /// <summary>
        /// TODA PARTE DE CONTABILIDADE A OPERAR!!
        /// </summary>
        /// <param name="Lista"></param>
        /// <returns></returns>
        public List<string> filho(List<string> Lista, string query)
        {

            try
            {
                DAL_create_BD.conexao_static.Open();

                MySqlCommand DBcontar = new MySqlCommand(query, DAL_create_BD.conexao_static);
                leitura = DBcontar.ExecuteReader();
                while (leitura.Read())
                {
                    Lista.Add(Convert.ToString(leitura[oa.ob.ES()]));
                    Lista.Add(Convert.ToString(leitura[oa.ob.Es()]));
                }
                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception ex)
            {
                DAL_create_BD.conexao_static.Close();
            }
            return Lista;
        }

        /// <summary>
        /// Gera um código de inventário pelo sistema segundo o número de linhas nesta tabela
        /// </summary>
        public string ReadCodigoInventario(string Referencia)
        {
            // Builds a code from the row count of the query from oa.ob.Eg(), appended to
            // Referencia.
            string codigo = oa.ob.V();
            // Adding the count to 1000000000 and dropping the first digit yields a zero-padded
            // nine-digit number: 42 rows give 1000000042, then "000000042".
            int contador = 1000000000;
            contador += retDadosTabela(oa.ob.Eg()).Rows.Count;
            codigo = contador.ToString().Substring(1, contador.ToString().Length - 1);
            // The assignment only changes the local parameter; the caller receives the joined text
            // as the return value.
            return Referencia = Referencia + codigo;
        }
    }
}
