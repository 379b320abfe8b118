/*
 * Manages a MySQL server connection described by an encrypted config file, plus encrypted database
 * backup and restore. abrirFicheiro decrypts five lines of that file into the static DAL_servidor
 * fields, and every connection string here is rebuilt from those fields. Backups dump the database
 * to a plain temporary file with MySqlBackup, encrypt it into the final file with EncryptFile,
 * then delete the temporary file. Restores go the other way: DecryptFile produces a temporary
 * script, the database is dropped and recreated on a connection without a database, and the script
 * is imported. The msg* helpers wrap MessageBox so that error paths can return their result
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Security.Cryptography;
using MODEL.Modulos;
using DevExpress.XtraEditors;
using System.Net.NetworkInformation;
using DAL.Tabelas_extra;
using DAL.FacturaRapida;

namespace DAL.Configuracao
{
    public partial class DAL_create_BD
    {

        #region variaveis
        /// <summary>
        /// Static, so every instance shares these connections; DROPBD and VerConexão replace
        /// conexao, and DROPBD closes the previous one before doing so.
        /// </summary>
        public static MySqlConnection conexao, conexaoempresa, alerteconexao, existeconexao;
        DataTable _dt;
        public MySqlParameter[] paramentro;
        MySqlDataAdapter _da;
        /// <summary>
        /// Set by Leitura on each call and left on the instance; it is only valid while the
        /// connection that produced it is open.
        /// </summary>
        public MySqlDataReader leitura;
        public MySqlParameter[] Parameters;

        /// <summary>
        /// Reads and writes tabelaDt, not the _dt field declared above.
        /// </summary>
        public DataTable Dt { get => tabelaDt; set => tabelaDt = value; }
        #endregion

        #region Mensagens
        /// <summary>
        /// Returns true only when the user answers Yes; closing the dialog counts as No.
        /// </summary>
        public bool msgConfirmacao(string msg)
        {
            if (MessageBox.Show(msg, oDTO_ReadLineLenguage.Confirmacao(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Always returns false, so a caller can write "return msgErro(...)" to report and fail in
        /// one statement.
        /// </summary>
        public bool msgErro(string msg)
        {
            MessageBox.Show(msg, oDTO_ReadLineLenguage.Erro(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        /// <summary>
        /// Always returns true, the mirror of msgErro.
        /// </summary>
        public bool msgInformacao(string msg)
        {
            MessageBox.Show(msg, oDTO_ReadLineLenguage.Informacao(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }
        /// <summary>
        /// Same Yes/No result as msgConfirmacao and the same title, but shown with a warning icon.
        /// </summary>
        public bool msgAlerta(string msg)
        {
            if (MessageBox.Show(msg, oDTO_ReadLineLenguage.Confirmacao(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                return true;
            else
                return false;
        }
        #endregion

        #region backup
        #region Reginal
        /// <summary>
        /// Switches the calling thread to the culture named by PTPortugal() for both formatting and
        /// UI resources, then runs three setup commands on the server.
        /// </summary>
        public void Reginal()
        {
            // Alterar cultura
            System.Globalization.CultureInfo newCulture = new System.Globalization.CultureInfo(oDTO_ReadLineLenguage.PTPortugal());
            System.Threading.Thread.CurrentThread.CurrentCulture = newCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = newCulture;

            // Conexão ao servidor
            string con = oDTO_ReadLineLenguage.ConnectionString() + DAL_servidor.SERVIDOR + oDTO_ReadLineLenguage.ConnectionStringPORT() + DAL_servidor.PORTA +
                    oDTO_ReadLineLenguage.ConnectionStringUID() + DAL_servidor.UTILIZADOR + oDTO_ReadLineLenguage.ConnectionStringPWD() + DAL_servidor.SENHA + oDTO_ReadLineLenguage.CharacterSet();

            // The connection string has no database part, so the commands run at server level, in
            // order, on one open connection.
            using (MySqlConnection conn = new MySqlConnection(con))
            {
                try
                {
                    conn.Open();

                    // The three commands run one after another; if one throws, the later ones are
                    // skipped and the success box is not shown.
                    MySqlCommand cmd1 = new MySqlCommand(oDTO_ReadLineLenguage.ConversorIgnoreReplace(), conn);
                    cmd1.ExecuteNonQuery();

                    MySqlCommand cmd2 = new MySqlCommand(oDTO_ReadLineLenguage.LiceKey(), conn);
                    cmd2.ExecuteNonQuery();

                    MySqlCommand cmd3 = new MySqlCommand(oDTO_ReadLineLenguage.FunctionCode(), conn);
                    cmd3.ExecuteNonQuery();

                    MessageBox.Show(oDTO_ReadLineLenguage.Sucesso());
                }
                catch (Exception ex)
                {
                    // Failures go only to the console, so a GUI user gets no message and the
                    // caller cannot tell success from failure.
                    Console.WriteLine(oDTO_ReadLineLenguage.ErroReginal() + ex.Message);
                }
            }
        }

        #endregion

        #region AbrirFicheiro
        /// <summary>
        /// Must run before any connection is built, because it fills DAL_servidor.SERVIDOR, PORTA,
        /// UTILIZADOR, SENHA and BD. Returns false after showing an error for a missing file, an
        /// unencrypted file, a permission problem or any other exception.
        /// </summary>
        public bool abrirFicheiro()
        {
            try
            {
                // Caminho do ficheiro que contém as informações para conectar com o servidor
                string caminho = Application.StartupPath + oDTO_ReadLineLenguage.CaminhoConfigServidor();

                // Verifica se existe o ficheiro
                if (!File.Exists(caminho))
                    return msgErro(oDTO_ReadLineLenguage.DatabaseConfigError() + caminho );

                string[] lines;
                // FileShare.ReadWrite lets the file be read even while another process has it open
                // for writing.
                using (StreamReader reader = new StreamReader(new FileStream(caminho, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // Exactly five lines are read; if the file is shorter, ReadLine returns null
                    // for the lines that are missing.
                    lines = new string[5];
                    for (int i = 0; i < 5; i++)
                        lines[i] = reader.ReadLine();
                }

                // Verifica inf da linha 1, se está vazia é porque o ficheiro é antigo e não está encripitado
                if (string.IsNullOrWhiteSpace(lines[0]))
                    return msgErro(oDTO_ReadLineLenguage.DatabaseSetup());

                // Line order is fixed: server, port, user, password, database. A decryption
                // failure falls through to the generic catch and returns false.
                DAL_servidor.SERVIDOR = criptografia.Descriptografar(lines[0]);
                DAL_servidor.PORTA = criptografia.Descriptografar(lines[1]);
                DAL_servidor.UTILIZADOR = criptografia.Descriptografar(lines[2]);
                DAL_servidor.SENHA = criptografia.Descriptografar(lines[3]);
                DAL_servidor.BD = criptografia.Descriptografar(lines[4]);

                return true;
            }
            catch (UnauthorizedAccessException ex)
            {
                // Checked before the generic catch, so access problems get their own message.
                return msgErro(oDTO_ReadLineLenguage.ErrorPermission() + ex.Message);
            }
            catch (Exception ex)
            {
                return msgErro(oDTO_ReadLineLenguage.DatabaseConfigException() + ex.Message );
            }
        }
        #endregion
         

        #region Encrypt File
        /// <summary>
        /// Encrypts inputFile byte by byte into outputFile with Rijndael; DecryptFile must use the
        /// same key derivation to read it back.
        /// </summary>
        public void EncryptFile(string inputFile, string outputFile)
        {
            try
            {

                string password = oDTO_ReadLineLenguage.Password();
                UnicodeEncoding UE = new UnicodeEncoding();
                // UnicodeEncoding is UTF-16, two bytes per character, so a 16-character password
                // gives 32 key bytes.
                byte[] key = UE.GetBytes(password);


                FileStream fsCrypt = new FileStream(outputFile, FileMode.Create);
                RijndaelManaged RMCrypto = new RijndaelManaged();
                // The same byte array is passed as both key and IV.
                CryptoStream cs = new CryptoStream(fsCrypt, RMCrypto.CreateEncryptor(key, key), CryptoStreamMode.Write);

                FileStream fsIn = new FileStream(inputFile, FileMode.Open);
                int data;
                // ReadByte returns -1 at end of file; any other value fits in a byte.
                while ((data = fsIn.ReadByte()) != -1)
                    cs.WriteByte((byte)data);
                fsIn.Close();
                // Closing the CryptoStream writes the final padded block, so it has to close
                // before the file stream under it.
                cs.Close();
                fsCrypt.Close();
            }
            catch (Exception ex)
            {
                // Shows the full exception text and then rethrows, so the backup methods that call
                // this also fail and the temporary dump is not deleted.
                MessageBox.Show(oDTO_ReadLineLenguage.EncryptionError() + ex.ToString(), oDTO_ReadLineLenguage.ERRO());
                throw;
            }
        }
        #endregion

        #region atualiza_senha_erp_web


        #region RetornaString
        /// <summary>
        /// Swaps between two stored values: input novaAntiga3306 returns senhaAntiga3306, and any
        /// other input, senhaAntiga3306 included, returns novaAntiga3306.
        /// </summary>
        public string RetornaSenha(string senha)
        {

            if (senha == DTO_ScriptAldaria5.novaAntiga3306)  /// esta nova e antiga
            {
                return DTO_ScriptAldaria5.senhaAntiga3306;
            }
            else if (senha == DTO_ScriptAldaria5.senhaAntiga3306) // Esta antiga e nova
            {
                return DTO_ScriptAldaria5.novaAntiga3306;
            }
            else
                return DTO_ScriptAldaria5.novaAntiga3306;
        }


        #endregion

        #endregion

        #region Decrypt File
        /// <summary>
        /// Reverses EncryptFile with the same password-derived key and IV, writing the plain result
        /// to outputFile, which is created or overwritten.
        /// </summary>
        public void DecryptFile(string inputFile, string outputFile)
        {
            try
            {
                string password = oDTO_ReadLineLenguage.Password(); // Certifique-se de que esta senha não está comprometida
                UnicodeEncoding UE = new UnicodeEncoding();
                byte[] key = UE.GetBytes(password);

                // The using blocks dispose in reverse order, so the output file is closed before
                // the crypto and input streams.
                using (FileStream fsIn = new FileStream(inputFile, FileMode.Open))
                using (RijndaelManaged RMCrypto = new RijndaelManaged())
                    using (CryptoStream cs = new CryptoStream(fsIn, RMCrypto.CreateDecryptor(key, key), CryptoStreamMode.Read))
                        using (FileStream fsOut = new FileStream(outputFile, FileMode.Create))
                        {
                            // A wrong password or a damaged file normally shows up here, or when
                            // the final block is read, as a CryptographicException.
                            cs.CopyTo(fsOut); // Método mais eficiente que ReadByte
                        }
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                // Both catches only rethrow; callers such as Restore decide how a failure is
                // reported.
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Eliminar Ficheiro
        /// <summary>
        /// Deletes path only if it exists and logs either outcome to the console; a missing file is
        /// not an error.
        /// </summary>
        public void eliminarAqruivo(string path)
        {
            bool existssql = System.IO.File.Exists(path);
                if (existssql == true)
                {
                    Console.WriteLine(oDTO_ReadLineLenguage.A_s_para_eliminar_());
                    System.IO.File.Delete(path);
                    Console.WriteLine(oDTO_ReadLineLenguage.Eliminado());
                }
                else
                {
                    Console.WriteLine(oDTO_ReadLineLenguage.Eliminado_());
                }
        }
        #endregion

        #region criar ficheiro
        /// <summary>
        /// Creates an empty file when tipo equals Bd(), and otherwise a folder, at Caminho exactly
        /// as given. Returns true when the item already exists or was created, and false only when
        /// an exception occurs.
        /// </summary>
        public bool criaFicheiroEscolhido(string Caminho, string tipo)
        {
            try
            {
                string caminho = Caminho;

                // The file is created empty and closed at once so that no handle stays open.
                if (tipo == oDTO_ReadLineLenguage.Bd())
                {
                    if (!File.Exists(caminho))
                    {
                        //  Criar o ficheiro
                        StreamWriter sw = File.CreateText(caminho);
                        sw.Close();

                        return true;
                    }
                    else
                        return true;
                }
                else
                {
                    // CreateDirectory also creates any missing parent folders.
                    if (!Directory.Exists(caminho))
                    {
                        // Criar a pasta
                        Directory.CreateDirectory(caminho);
                        return true;
                    }
                    else
                        return true;
                }

            }
            catch
            {
                // Every failure, including bad paths and permission errors, is collapsed into
                // false with no detail.
                return false;

            }

        }

        /// <summary>
        /// Same as criaFicheiroEscolhido, but Caminho is appended as plain text to the application
        /// start-up folder, so it must carry its own leading separator.
        /// </summary>
        public bool criaFicheiro(string Caminho, string tipo)
        {
            try
            {
                // For example, a Caminho of "\x" under start-up folder C:\app becomes C:\app\x.
                string caminho = System.Windows.Forms.Application.StartupPath + Caminho;

                if (tipo == oDTO_ReadLineLenguage.Bd())
                {
                    if (!File.Exists(caminho))
                    {
                        //  Criar o ficheiro
                        StreamWriter sw = File.CreateText(caminho);
                        sw.Close();

                        return true;
                    }
                    else
                        return true;
                }
                else
                {
                    if (!Directory.Exists(caminho))
                    {
                        // Criar a pasta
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
        #endregion

        #region execuitar o comando
        /// <summary>
        /// Opens conn, runs one non-query and closes it again. conn must be closed on entry,
        /// otherwise Open throws and the method returns false.
        /// </summary>
        public bool executarComando(string comandoSQL, MySqlConnection conn)
        {

            try
            {
                // The command runs inside the try, so any SQL error yields false instead of an
                // exception.
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conn);
                cmd.ExecuteNonQuery();
                conn.Close();

                return true;

            }
            catch (Exception ex)
            {
                // Closing here returns conn to the closed state that the backup methods rely on
                // before they reopen it.
                conn.Close();
                return false;
            }

        }

        /// <summary>
        /// Returns the value of column Dado from the first row of comandoSQL as a string. With no
        /// rows, or on any error, it returns the Erro2() text instead, which callers treat as the
        /// not-found marker.
        /// </summary>
        public string Leitura(string comandoSQL, string Dado, MySqlConnection conn)
        {


            try
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conn);
                // The reader is stored in the shared leitura field rather than a local variable.
                leitura = cmd.ExecuteReader();

                while (leitura.Read())
                {
                    // Only the first row is read; the connection is closed before returning, which
                    // also ends the reader.
                    Dado = Convert.ToString(leitura[Dado]);
                    conn.Close();
                    return Dado;
                }
                conn.Close();
                // Reached when the query returns no rows.
                return oDTO_ReadLineLenguage.Erro2();

            }
            catch (Exception ex)
            {
                conn.Close();
                return oDTO_ReadLineLenguage.Erro2();
            }

        }
        #endregion

        #region Backup
        /// <summary>
        /// Backs up through a connection supplied by the caller, which must be closed on entry,
        /// because Leitura, executarComando and this method each open it in turn. fille equal to
        /// the Erro2() text means no destination folder was chosen.
        /// </summary>
        public bool backup(MySqlConnection conn, string fille)
        {


            // nome comes from the first row of SELECT4() and is placed in both file names; a
            // failed lookup gives the Erro2() text, which stops the backup just below.
            string nome = Leitura(oDTO_ReadLineLenguage.SELECT4(), oDTO_ReadLineLenguage.Name(), conn);
            // The temporary plain dump and the final encrypted file share the name, date and
            // hour-minute stamp, so two backups within the same minute produce the same names.
            string caminho = System.Windows.Forms.Application.StartupPath + oDTO_ReadLineLenguage.BackupTemp() + nome + oDTO_ReadLineLenguage.SoliNewLine() + System.DateTime.Now.ToString(oDTO_ReadLineLenguage.dd_MM_yyyy()) +
                oDTO_ReadLineLenguage.Energy() + System.DateTime.Now.ToString(oDTO_ReadLineLenguage.HH_mm()) + oDTO_ReadLineLenguage.Sql();

            string caminho2 = System.Windows.Forms.Application.StartupPath + oDTO_ReadLineLenguage.Backup() + nome + oDTO_ReadLineLenguage.SoliNewLine() + System.DateTime.Now.ToString(oDTO_ReadLineLenguage.dd_MM_yyyy()) +
                oDTO_ReadLineLenguage.Energy() + System.DateTime.Now.ToString(oDTO_ReadLineLenguage.HH_mm()) + oDTO_ReadLineLenguage.SufixoBackup();

            //qd nome da copia seguança for vazio devove sair da função
            if (nome == oDTO_ReadLineLenguage.Erro2()) return false;

            // With a chosen folder, the encrypted file goes there under nome plus a fixed suffix,
            // with no date stamp.
            if ((fille != oDTO_ReadLineLenguage.Erro2())) caminho2 = fille + oDTO_ReadLineLenguage.SlashSlash() + nome + oDTO_ReadLineLenguage.SufixoBackupEscolhido();

            //criar os ficheiro
            if (!criaFicheiro(oDTO_ReadLineLenguage.PastaBackupTemp(), oDTO_ReadLineLenguage.Erro2()))
            {

                // Both folders are created with Erro2() as tipo, which takes the folder branch of
                // criaFicheiro unless that text equals Bd().
                MessageBox.Show(oDTO_ReadLineLenguage.SystemErrorPermisao(), oDTO_ReadLineLenguage.ERRO());
                return false;

            }
            else if (!criaFicheiro(oDTO_ReadLineLenguage.PastaBackup(), oDTO_ReadLineLenguage.Erro2()))
            {

                MessageBox.Show(oDTO_ReadLineLenguage.SystemErrorPermisao(), oDTO_ReadLineLenguage.ERRO());
                return false;
            }
            else
            {
                //criar comando sql set autocommit=0; 

                executarComando(oDTO_ReadLineLenguage.SelectAutoCommit(), conn);

                //criar o backap
                using (var cmd = new MySqlCommand())
                {
                    using (var mb = new MySqlBackup(cmd))
                    {
                        cmd.Connection = conn;
                        // Opened here because executarComando closed the connection; conn is still
                        // open when the method returns.
                        conn.Open();
                        //criar o ficheiro temporariamente sem encriptação
                        mb.ExportToFile(caminho);
                        //encriptar o ficheiro que foi criado
                        EncryptFile(caminho, caminho2);

                        //eliminar o ficheiro temporario
                        eliminarAqruivo(caminho);
                        // Only the success path returns from here; exceptions from the export,
                        // encryption or deletion reach the caller.
                        return true;

                    }
                }
            }
        }


        #endregion

        #region Backup
        /// <summary>
        /// Same as the other backup, but it builds its own connection from DAL_servidor, and with a
        /// chosen folder it names the file by date and hour-minute instead of by nome.
        /// </summary>
        public bool backup(string fille)
        {


            string nome = Leitura(oDTO_ReadLineLenguage.SELECT4(), oDTO_ReadLineLenguage.Name());
            string caminho = System.Windows.Forms.Application.StartupPath + oDTO_ReadLineLenguage.BackupTemp() + nome + oDTO_ReadLineLenguage.SoliNewLine() + System.DateTime.Now.ToString(oDTO_ReadLineLenguage.dd_MM_yyyy()) +
                 oDTO_ReadLineLenguage.Energy() + System.DateTime.Now.ToString(oDTO_ReadLineLenguage.HH_mm()) + oDTO_ReadLineLenguage.Sql();

            string caminho2 = System.Windows.Forms.Application.StartupPath + oDTO_ReadLineLenguage.Backup() + nome + oDTO_ReadLineLenguage.SoliNewLine() + System.DateTime.Now.ToString(oDTO_ReadLineLenguage.dd_MM_yyyy()) +
                 oDTO_ReadLineLenguage.Energy() + System.DateTime.Now.ToString(oDTO_ReadLineLenguage.HH_mm()) + oDTO_ReadLineLenguage.SufixoBackup();



            // Keeps the default path in the application Backup folder so that it can be restored
            // if the chosen folder cannot be created.
            string caminho3 = caminho2; //caminho para eliminar os ficheiros que o utlizador selecionou

            // For example, with a chosen folder D:\bk the target is D:\bk, SeparadorFicheiro(),
            // the date, SeparadorHora(), the hour-minute, and SufixoBackup(), all joined together.
            if (fille != oDTO_ReadLineLenguage.Erro2()) caminho2 = fille + oDTO_ReadLineLenguage.SeparadorFicheiro() + System.DateTime.Now.ToString(oDTO_ReadLineLenguage.dd_MM_yyyy()) + oDTO_ReadLineLenguage.SeparadorHora() +
            System.DateTime.Now.ToString(oDTO_ReadLineLenguage.HH_mm()) + oDTO_ReadLineLenguage.SufixoBackup();

            //criar os ficheiro
            if (!criaFicheiro(oDTO_ReadLineLenguage.PastaBackupTemp(), oDTO_ReadLineLenguage.Erro2()))
            {

                MessageBox.Show(oDTO_ReadLineLenguage.SystemErrorPermisao(), oDTO_ReadLineLenguage.ERRO());
                return false;

            }
            else if (!criaFicheiro(oDTO_ReadLineLenguage.PastaBackup(), oDTO_ReadLineLenguage.Erro2()))
            {

                MessageBox.Show(oDTO_ReadLineLenguage.SystemErrorPermisao(), oDTO_ReadLineLenguage.ERRO());
                return false;
            }
            else
            {
                // criaFicheiroEscolhido returns false only on an exception, so the default path is
                // used only when the chosen folder cannot be created.
                if (!criaFicheiroEscolhido((fille), oDTO_ReadLineLenguage.Erro2())) caminho2 = caminho3;


                //criar comando sql set autocommit=0; 

                executarComando(oDTO_ReadLineLenguage.SelectAutoCommit());

                //criar o backap
                var connectionString = oDTO_ReadLineLenguage.ConnectionString() + DAL_servidor.SERVIDOR + oDTO_ReadLineLenguage.ConnectionStringPORT() + DAL_servidor.PORTA +
                  oDTO_ReadLineLenguage.ConnectionStringUID() + DAL_servidor.UTILIZADOR + oDTO_ReadLineLenguage.ConnectionStringPWD() + DAL_servidor.SENHA + oDTO_ReadLineLenguage.TemPos() + DAL_servidor.BD.Trim() + oDTO_ReadLineLenguage.Tem();
                // A fresh connection to DAL_servidor.BD with its name trimmed; the using blocks
                // close and dispose it whatever the export does.
                using (var conn = new MySqlConnection(connectionString))
                {
                    using (var cmd = new MySqlCommand())
                    {
                        using (var mb = new MySqlBackup(cmd))
                        {
                            cmd.Connection = conn;
                            conn.Open();
                            //criar o ficheiro temporariamente sem encriptação
                            mb.ExportToFile(caminho);
                            //encriptar o ficheiro que foi criado
                            EncryptFile(caminho, caminho2);

                            //eliminar o ficheiro temporario
                            eliminarAqruivo(caminho);
                            return true;

                        }
                    }
                }
             
             
            }
        }

        #endregion

        #region CopiaSeguranca
        /// <summary>
        /// Writes the encrypted backup to exactly the path fille; only the temporary folder is
        /// created, so the folder that holds fille must already exist.
        /// </summary>
        public bool CopiaSeguranca(string fille)
        {
           

            string nome = Leitura(oDTO_ReadLineLenguage.SELECT4(), oDTO_ReadLineLenguage.Name());

            //caminho do ficheiro no backup temporario
            string caminho = System.Windows.Forms.Application.StartupPath + oDTO_ReadLineLenguage.BackupTemp() + nome + oDTO_ReadLineLenguage.SoliNewLine() + System.DateTime.Now.ToString(oDTO_ReadLineLenguage.dd_MM_yyyy()) +
             oDTO_ReadLineLenguage.Energy() + System.DateTime.Now.ToString(oDTO_ReadLineLenguage.HH_mm()) + oDTO_ReadLineLenguage.Sql();

            // Used as the full destination file name, not as a folder.
            string caminho2 = fille; //caminho para eliminar os ficheiros que o utlizador selecionou

            //criar os ficheiro
            if (!criaFicheiro(oDTO_ReadLineLenguage.PastaBackupTemp(), oDTO_ReadLineLenguage.Erro2()))
            {

                MessageBox.Show(oDTO_ReadLineLenguage.SystemErrorPermisao(), oDTO_ReadLineLenguage.ERRO());
                return false;

            }
            else
            {



                //criar comando sql set autocommit=0; 

                executarComando(oDTO_ReadLineLenguage.SelectAutoCommit());

                //criar o backap
                var connectionString = oDTO_ReadLineLenguage.ConnectionString() + DAL_servidor.SERVIDOR + oDTO_ReadLineLenguage.ConnectionStringPORT() + DAL_servidor.PORTA +
                  oDTO_ReadLineLenguage.ConnectionStringUID() + DAL_servidor.UTILIZADOR + oDTO_ReadLineLenguage.ConnectionStringPWD() + DAL_servidor.SENHA + oDTO_ReadLineLenguage.TemPos() + DAL_servidor.BD.Trim() + oDTO_ReadLineLenguage.Tem();

                using (var conn = new MySqlConnection(connectionString))
                {
                    using (var cmd = new MySqlCommand())
                    {
                        using (var mb = new MySqlBackup(cmd))
                        {
                            cmd.Connection = conn;
                            conn.Open();
                            //criar o ficheiro temporariamente sem encriptação
                            mb.ExportToFile(caminho);
                            //encriptar o ficheiro que foi criado
                            EncryptFile(caminho, caminho2);

                            //eliminar o ficheiro temporario
                            eliminarAqruivo(caminho);
                            return true;

                        }
                    }
                }


            }
        }


        #endregion

        #region  eliminarDBS
        /// <summary>
        /// Reloads the config and drops the configured database if the server lists it. It returns
        /// true whether or not the database existed, and false on config failure, a MySqlException
        /// or a failed drop.
        /// </summary>
        public bool DROPBD()
        {

            // Reloading refreshes DAL_servidor before the connection string is built.
            if (!abrirFicheiro()) return false;

            // Replaces the shared static connection; any other code still holding the old one
            // finds it closed.
            if (conexao != null) conexao.Close();

            try
            {
                conexao = new MySqlConnection(oDTO_ReadLineLenguage.ConnectionString() + DAL_servidor.SERVIDOR + oDTO_ReadLineLenguage.ConnectionStringPORT() + DAL_servidor.PORTA +
                    oDTO_ReadLineLenguage.ConnectionStringUID() + DAL_servidor.UTILIZADOR + oDTO_ReadLineLenguage.ConnectionStringPWD() + DAL_servidor.SENHA + oDTO_ReadLineLenguage.TemPos() + DAL_servidor.BD.Trim() + oDTO_ReadLineLenguage.Tem());

                conexao.Open();


                DataTable dt = new DataTable();
                dt.Clear();
                string strSql = oDTO_ReadLineLenguage.ShowDatabases();
                // Lists databases through ShowDatabases() and reads the column named by
                // Database().
                _da = new MySqlDataAdapter(strSql, conexao);
                _da.Fill(dt);

                bool existeBd = false;

                if (dt.Rows.Count > 0)
                {
                    existeBd = false;

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The comparison is case-insensitive because both sides are upper-cased;
                        // BD is also trimmed.
                        if (dt.Rows[i][oDTO_ReadLineLenguage.Database()].ToString().ToUpper() == DAL_servidor.BD.Trim().ToUpper())
                        {
                            try
                            {
                                // Closed and then reopened around the drop so the command runs on
                                // a fresh open state of the same connection.
                                conexao.Close();

                                //Como existe, vai ser eliminada
                                string sql = oDTO_ReadLineLenguage.DROPDATABASE() + DAL_servidor.BD.Trim().ToUpper() + oDTO_ReadLineLenguage.Tem();
                                MySqlCommand cmd = new MySqlCommand(sql, conexao);
                                conexao.Open();
                                cmd.ExecuteNonQuery();
                                conexao.Close();
                                return true;
                            }
                            catch
                            {
                                // msgErro returns false, so a failed drop reports and fails in one
                                // step.
                                return msgErro(oDTO_ReadLineLenguage.ErroConexao());

                            }
                        }
                    }
                }

                // Reached when no listed database matches; there is nothing to drop, so this
                // counts as success.
                conexao.Close();

                return true;
            }
            catch (MySqlException ex)
            {
                // Only MySqlException is caught; any other exception propagates to the caller.
                return false;
            }
        }


        #endregion

        #region Restore
        /// <summary>
        /// Lets the user pick an encrypted backup, decrypts it to a temporary script, recreates the
        /// configured database and imports the script. It returns false on cancel or on any
        /// exception, showing no message in the exception case.
        /// </summary>
        public bool Restore()
        {
            try
            {


            // If the dialog is cancelled, execution falls through to the final return false.
            OpenFileDialog file = new OpenFileDialog();
            file.Filter = oDTO_ReadLineLenguage.SqlFilterAllFilesFilterAllFilesAllFiles();
            if (file.ShowDialog() == DialogResult.OK)
            {

                    try
                    {
                        // The wait form is optional: a failure to show or close it is ignored so
                        // that the restore itself goes on.
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitFormRestauro));
                    }
                    catch { }

                try
                {
                string fille = file.FileName;

                //criar os ficheiro
                if (!criaFicheiro(oDTO_ReadLineLenguage.PastaRestoreBd(), oDTO_ReadLineLenguage.Erro2()))
                {

                    MessageBox.Show(oDTO_ReadLineLenguage.SystemErrorPermisaoRestore(), oDTO_ReadLineLenguage.ERRO());
                    return false;

                }
                //caminho do ficheiro no backup temporario
                string caminho = System.Windows.Forms.Application.StartupPath + oDTO_ReadLineLenguage.RestoreBd() + System.DateTime.Now.ToString(oDTO_ReadLineLenguage.dd_MM_yyyy()) +
                oDTO_ReadLineLenguage.Energy() + System.DateTime.Now.ToString(oDTO_ReadLineLenguage.HH_mm()) + oDTO_ReadLineLenguage.Sql();


                //decifrar os dadosd do ficheiro e criar um satra processo de backup
                DecryptFile(fille, caminho);

                // Built without the TemPos() plus BD part, unlike connectionString further down,
                // so it can connect while the target database is being dropped.
                var connectionString2 = oDTO_ReadLineLenguage.LogicaMysqlLoginPassSetPos() + DAL_servidor.SERVIDOR + oDTO_ReadLineLenguage.ConnectionStringPORT() + DAL_servidor.PORTA +
                    oDTO_ReadLineLenguage.ConnectionStringUID() + DAL_servidor.UTILIZADOR + oDTO_ReadLineLenguage.ConnectionStringPWD() + DAL_servidor.SENHA + oDTO_ReadLineLenguage.Tem();

                


                using (MySqlConnection conn = new MySqlConnection(connectionString2))
                {

                    using (MySqlCommand cmd = new MySqlCommand())
                    {

                        cmd.Connection = conn;
                        conn.Open();

                        // Colocar o nome da base de dados de acordo com o que está incluido no script, se a base não existir, ela própria será criado
                        string bd = DAL_servidor.BD.Trim();

                        // The drop runs before the create on the same open connection; the import
                        // then fills an empty database.
                        cmd.CommandText = oDTO_ReadLineLenguage.Drop() + bd + oDTO_ReadLineLenguage.DatabaseIsALteSE();
                        cmd.ExecuteNonQuery();

                        

                        // The new database gets the character settings from DefaultCharactor().
                        cmd.CommandText = oDTO_ReadLineLenguage.CreateDatabase() + bd + oDTO_ReadLineLenguage.DefaultCharactor();
                        cmd.ExecuteNonQuery();

                       
                        conn.Close();
                    }
                    
                }
                // Same server settings, now pointing at the database created just above.
                var connectionString = oDTO_ReadLineLenguage.LogicaMysqlLoginPassSetPos() + DAL_servidor.SERVIDOR + oDTO_ReadLineLenguage.ConnectionStringPORT() + DAL_servidor.PORTA +
                    oDTO_ReadLineLenguage.ConnectionStringUID() + DAL_servidor.UTILIZADOR + oDTO_ReadLineLenguage.ConnectionStringPWD() + DAL_servidor.SENHA + oDTO_ReadLineLenguage.TemPos() + DAL_servidor.BD.Trim() + oDTO_ReadLineLenguage.Tem();


                using (MySqlConnection conn = new MySqlConnection(connectionString))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        using (MySqlBackup mb = new MySqlBackup(cmd))
                        {
                            cmd.Connection = conn;
                            // The decrypted script is deleted only after a successful import; if
                            // the import throws, it stays in the RestoreBd folder.
                            conn.Open();
                            //restaurar os dados no bd
                            mb.ImportFromFile(caminho);

                            //eliminar o ficheiro de backup criado no inicio da restauração
                            eliminarAqruivo(caminho);
                            conn.Close();
                            // Runs on its own connection through the one-argument executarComando,
                            // after this connection has been closed; its result is ignored.
                            executarComando(oDTO_ReadLineLenguage.SetAutocommit());  ///voltar a configurar o autocommit a 1 por questoes de segurança
                                return true;
                        }
                    }
                }
                }
                finally
                {
                    try
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    }
                    catch { }

                }

                }

            }
            catch(Exception ex)
            {
                // Errors from the decryption, the drop, the create or the import all end here
                // silently.
                return false;
            }
            // Reached when the user cancels the file dialog.
            return false;

        }

        #endregion

        #region  Restore2
        /// <summary>
        /// A variant of Restore that uses the LogicaServidor()/UidServidor() style of connection
        /// string, runs the drop and the create on separate connections, stops on the first SQL
        /// error in the script and reports exceptions to the user.
        /// </summary>
        public bool Restore2()
        {
            try
            {
                OpenFileDialog file = new OpenFileDialog();
                file.Filter = oDTO_ReadLineLenguage.SqlFilterAllFilesFilterAllFilesAllFiles();
                if (file.ShowDialog() == DialogResult.OK)
                {

                    string fille = file.FileName;



                    //criar os ficheiro
                    if (!criaFicheiro(oDTO_ReadLineLenguage.PastaRestoreBd(), oDTO_ReadLineLenguage.Erro2()))
                    {

                        MessageBox.Show(oDTO_ReadLineLenguage.SystemErrorPermisaoRestore(), oDTO_ReadLineLenguage.ERRO());
                        return false;

                    }
                    //caminho do ficheiro no backup temporario
                    string caminho = System.Windows.Forms.Application.StartupPath + oDTO_ReadLineLenguage.RestoreBd() + System.DateTime.Now.ToString(oDTO_ReadLineLenguage.dd_MM_yyyy()) +
                            oDTO_ReadLineLenguage.Energy() + System.DateTime.Now.ToString(oDTO_ReadLineLenguage.HH_mm()) + oDTO_ReadLineLenguage.Sql();


                    //decifrar os dadosd do ficheiro e criar um satra processo de backup
                    DecryptFile(fille, caminho);

                    //Colocar o nome da base de dados de acordo com o que esta incluido no script, se a base não existir, ela própria será criado
                    string bd = DAL_servidor.BD.Trim();
                    /// criar a bd antiga 
                    var connectionString4 = oDTO_ReadLineLenguage.LogicaServidor() + DAL_servidor.SERVIDOR + oDTO_ReadLineLenguage.ConnectionStringPORT() + DAL_servidor.PORTA +
                      oDTO_ReadLineLenguage.UidServidor() + DAL_servidor.UTILIZADOR + oDTO_ReadLineLenguage.ConnectionStringPWD() + DAL_servidor.SENHA + oDTO_ReadLineLenguage.OpcoesSemBd();
                    // connectionString4 names no database and ends in OpcoesSemBd(), so it works
                    // whether or not bd exists.
                    using (MySqlConnection conn = new MySqlConnection(connectionString4))
                    {

                        using (MySqlCommand cmd = new MySqlCommand())
                        {
                            conn.Open();
                            cmd.Connection = conn;

                            cmd.CommandText = oDTO_ReadLineLenguage.Drop() + bd + oDTO_ReadLineLenguage.DatabaseIsALteSE();
                            cmd.ExecuteNonQuery();


                        }
                    }

                    // A second connection is opened only for the create statement, which uses
                    // CharacterSetRestauro() rather than the DefaultCharactor() used by Restore.
                    using (MySqlConnection conn = new MySqlConnection(connectionString4))
                    {

                        using (MySqlCommand cmd = new MySqlCommand())
                        {
                            conn.Open();
                            cmd.Connection = conn;

                            cmd.CommandText = oDTO_ReadLineLenguage.CreateDatabase() + bd + oDTO_ReadLineLenguage.CharacterSetRestauro();
                            cmd.ExecuteNonQuery();





                        }
                    }
                    // Points at the newly created bd and appends OpcoesRestauro() for the import
                    // session.
                    var connectionString = oDTO_ReadLineLenguage.LogicaServidor() + DAL_servidor.SERVIDOR + oDTO_ReadLineLenguage.ConnectionStringPORT() + DAL_servidor.PORTA + oDTO_ReadLineLenguage.UidServidor() + DAL_servidor.UTILIZADOR + oDTO_ReadLineLenguage.ConnectionStringPWD() + DAL_servidor.SENHA + oDTO_ReadLineLenguage.TemPos() + bd + oDTO_ReadLineLenguage.OpcoesRestauro();

                    using (MySqlConnection conn = new MySqlConnection(connectionString))
                    {
                        using (MySqlCommand cmd = new MySqlCommand())
                        {
                            using (MySqlBackup mb = new MySqlBackup(cmd))
                            {
                                cmd.Connection = conn;
                                conn.Open();
                                //restaurar os dados no bd
                                mb.ImportInfo.IgnoreSqlError = false;
                                mb.ImportFromFile(caminho);

                                //eliminar o ficheiro de backup criado no inicio da restauração
                                eliminarAqruivo(caminho);
                                conn.Close();
                                executarComando(oDTO_ReadLineLenguage.SetAutocommit());  ///voltar a configurar o autocommit a 1 por questoes de segurança
                                return true;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Unlike Restore, the exception message is shown to the user before false is
                // returned.
                MessageBox.Show(oDTO_ReadLineLenguage.ErroDatabaseException() + ex.Message, oDTO_ReadLineLenguage.Erro(), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            // Reached when the user cancels the file dialog.
            return false;

        }

        #endregion


        #endregion

        #region Ver se Existe Conexão com o Servidor
        /// <summary>
        /// Reloads the config, then opens and closes a connection to the configured database to
        /// test it; returns true only if the open succeeds.
        /// </summary>
        public bool VerConexão()
        {

            try
            {
                if (!abrirFicheiro()) return false;

                // The string lists the parts in a different order from the other builders
                // (database before port) and upper-cases BD; the result is kept in the shared
                // static conexao.
                conexao = new MySqlConnection(oDTO_ReadLineLenguage.LogicaServidor() + DAL_servidor.SERVIDOR + oDTO_ReadLineLenguage.UidServidor() + DAL_servidor.UTILIZADOR + oDTO_ReadLineLenguage.TemPos() +
                    DAL_servidor.BD.ToUpper() + oDTO_ReadLineLenguage.ConnectionStringPORT() + DAL_servidor.PORTA + oDTO_ReadLineLenguage.ServidorPwd() + DAL_servidor.SENHA + oDTO_ReadLineLenguage.Sem());
                conexao.Open();
                conexao.Close();

                return true;
            }
            catch (Exception ex)
            {
                // Closing here keeps the shared connection in a closed state after a failed test.
                conexao.Close();
                return false;

            }

        }
        #endregion

        #region DiferentesFormasdeEstabelecerconexao 

        #region
        public bool restaurar()
        {
            try { 
            }
            catch
            {

            }
            return false;
        }
        #endregion 
        #region GetConnection
        /// <summary>
        /// Rebuilt from DAL_servidor on every read, so it reflects the values from the latest
        /// abrirFicheiro call; the database name is upper-cased.
        /// </summary>
        public static string ConnectionString
        {

            get
            {
                return oDTO_ReadLineLenguage.LogicaServidor() + DAL_servidor.SERVIDOR + oDTO_ReadLineLenguage.ConnectionStringPORT() + DAL_servidor.PORTA + oDTO_ReadLineLenguage.UidServidor()
                + DAL_servidor.UTILIZADOR + oDTO_ReadLineLenguage.ServidorPwd() + DAL_servidor.SENHA + oDTO_ReadLineLenguage.DatabaseNoReturn() + DAL_servidor.BD.ToUpper();
            }
        }

        /// <summary>
        /// Returns a new connection that has not been opened; the caller opens and disposes it.
        /// End() is appended to the property text.
        /// </summary>
        public static MySqlConnection GetConnection()
        {
            return new MySqlConnection(ConnectionString + oDTO_ReadLineLenguage.End());
        }
        #endregion

        #endregion
    }
}
