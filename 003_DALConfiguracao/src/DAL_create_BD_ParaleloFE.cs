/*
 * Provides the MySQL data-access layer for the application's main database. It reads server
 * settings from a file beside the executable into DAL_servidor, builds connections from them, runs
 * commands and queries, exports and imports encrypted backups, and seeds the database.
 * abrirFicheiro must fill DAL_servidor before any connection string is built. conectar then turns
 * those values into the static conexao, this class's static conexao_static, the instance field
 * existeconexao and stringConexao. executarComando, retDadosTabela and single-value readers such
 * as Leitura and LeituraInt go through Existeconectar, which reuses existeconexao or calls
 * conectar again, and they close it after use; several list readers instead open and close the
 * static DAL_create_BD.conexao_static around each read.
 */
using MODEL;
using MODEL.Comercial;
using MODEL.Configuracao;
using MODEL.Contabilidade;
using MODEL.Documentacao;
using MODEL.Rh;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace DAL.Configuracao
{
   /// <summary>
   /// Connections live partly in static fields (conexao, conexaoempresa, conexao_static,
   /// stringConexao), so every instance shares them and any instance calling conectar or
   /// conectarEmpresa replaces them for all the others. existeconexao, the stream fields and the
   /// last reader stored in leitura belong to each instance.
   /// </summary>
   public class DAL_create_BD_ParaleloFE
    {

        /// <summary>
        /// Backing field for Dt. s() replaces it with a new table holding the result of the
        /// oa.ob.aj() query, so after s() runs, Dt exposes that list instead of an empty table.
        /// </summary>
        DataTable _Dt = new DataTable();
        /// <summary>
        /// ficheiroStream and sr are reused between calls of abrirFicheiro, and s() closes them
        /// again. Every close is guarded by a null check, so closing before anything was opened
        /// does nothing.
        /// </summary>
        Stream ficheiroStream = null;
        StreamReader sr = null;
        StreamWriter sw = null;
        /// <summary>
        /// Filled by conectar with the upper-cased names from the oa.ob.aj() result that differ
        /// from DAL_servidor.BD and contain the oa.ob.Bf() text. conectar clears the list first, so
        /// it reflects only the latest successful listing.
        /// </summary>
        List<string> lerversoes = new List<string>();
        /// <summary>
        /// Set by EncryptFile and read by backup and CopiaSeguranca right after their EncryptFile
        /// call. EncryptFile resets it to false at its start, so a failure from an earlier run does
        /// not make a later successful backup look failed.
        /// </summary>
        private bool encriptacaoFalhou = false;

        /// <summary>
        /// Used only by abrirFicheiro, which passes each of the five values read from the settings
        /// file through Descriptografar before they are stored for connection strings.
        /// </summary>
        DAL_criptografia criptografia = new DAL_criptografia();
        /// <summary>
        /// Supplies the current database date and time strings used by validarOperacoes, the backup
        /// mirror in RegistarEntodasEmpresa, the login-date methods and the seeding in
        /// criarDadosTabelaBD.
        /// </summary>
        DAL_suporte suporte = new DAL_suporte();
        public DataTable Dt
        {
            get { return _Dt; }
            set { _Dt = value; }
        }

        //coneção geral
        public static MySqlConnection conexao;

        //coneção para consultas
        public static MySqlConnection conexaoempresa;
        //coneção de validação
        public MySqlConnection existeconexao;

        //conexão static
        public static MySqlConnection conexao_static = conexao;

        //para a funçao carregar dados da tabela
        private DataTable dt;
        // para os paramentros
        public MySqlParameter[] paramentro;

        // para abrir o adaptador de dados
        private MySqlDataAdapter adap;

        // o abrir a leitura realizada
        public MySqlDataReader leitura;

        //paramentros
        public MySqlParameter[] Parameters;

        //para a string de coneção incluindo as anteriores
        public static string stringConexao;

        //para saber se e para procurar automaticamente a ligação dos locais
        public static bool procurar_conectar = true;



        /// <summary>
        /// Sitema
        /// </summary>
        public static string Sistema = oa.ob.ET();
        /// <summary>
        /// NomeSoftware
        /// </summary>
        public static string NomeSoftware = oa.ob.Et();
        /// <summary>
        /// Versao
        /// </summary>
        public static string Versao = oa.ob.EU();
        /// <summary>
        /// VersaoBD
        /// </summary>
        public static int VersaoBD = 2;
        /// <summary>
        /// All twelve module fields from here to CTB are initialised from the same oa.ob.Eu() call
        /// when the type is first initialised, so they start with equal values; this class never
        /// assigns them again.
        /// </summary>
        public static string FAT = oa.ob.Eu();
        public static string HOT = oa.ob.Eu();
        public static string RES = oa.ob.Eu();
        public static string ESC = oa.ob.Eu();
        public static string ARM = oa.ob.Eu();
        public static string SRV = oa.ob.Eu();
        public static string CON = oa.ob.Eu();
        public static string RH = oa.ob.Eu();

        public static string HOS = oa.ob.Eu();
        public static string GEC = oa.ob.Eu();
        public static string GEI = oa.ob.Eu();
        public static string CTB = oa.ob.Eu();




        /// <summary>
        /// é um metdo usado para so mostrar a mensagem de confirmação . onde poderamos confirmar usando o Sim or nao \n
        /// ELA ANTES CHAMAVA -SE lerBoolmessagebox
        /// </summary>
        /// <param name="msg">Esse msg e o que que recebe""</param>
        /// <returns>rero um valor booleano com true ou false</returns>
        public bool msgConfirmacao(string msg)
        {
            // MessageBox.Show blocks until the user answers. With YesNo buttons only Yes maps to
            // true; any other result, including No, yields false.
            DialogResult result = MessageBox.Show(msg, oa.ob.Q(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return result == DialogResult.Yes;
        }

        /// <summary>
        /// é um metdo usado para so mostrar a mensagem de erro . onde poderamos verificar o error . \n
        /// ELA ANTES CHAMAVA -SE msgErro_Tecnico
        /// </summary>
        /// <param name="msg">Esse msg e o que que recebe""</param>
        /// <returns>rero um valor booleano com false a ver </returns>
        public bool msgErro(string msg)
        {
            // Returns false on every call, so callers such as DROPBD, validarOperacoes and s() can
            // show the error and fail in a single return statement.
            MessageBox.Show(msg, oa.ob.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// é um metdo usado para so mostrar a mensagem de informaçao . onde guardamos historicos . \n
        /// ELA ANTES CHAMAVA -SE msgInformacao
        /// </summary>
        /// <param name="msg">Esse msg e o que que recebe""</param>
        /// <returns>rero um valor booleano com false a ver </returns>
        public bool msgInformacao(string msg)
        {
            // Returns true on every call. s() uses this to report a finished creation and return
            // success in one statement.
            MessageBox.Show(msg, oa.ob.R(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>
        ///  é um metodo usado para abrir ficheiros, usado para consultas a baxa de dados \n
        /// ELA ANTES CHAMAVA -SE usarficheironaconexao
        /// </summary>
        /// <returns></returns>
        public bool abrirFicheiro()
        {
            // Any exception while opening, reading or decrypting lands in the catch at the end and
            // returns false without a message. Only an empty first line produces a visible error.
            try
            {
                // Fecha os streams caso estejam abertos
                if (sr != null) sr.Close();
                // The stream fields survive between calls. File.Open with only a FileMode opens
                // for read and write with no sharing, so a stream left open from a previous call
                // would make the next open fail; closing first prevents that.
                if (ficheiroStream != null) ficheiroStream.Close();
                if (sw != null) sw.Close();

                // Tenta carregar o arquivo se existir
                if (File.Exists(Application.StartupPath + oa.ob.af()))
                {
                     // When the file is missing, ficheiroStream keeps whatever it held before,
                     // either null or an already closed stream. Building the reader on it then
                     // throws, and the method returns false through the catch.
                     ficheiroStream = File.Open(Application.StartupPath + oa.ob.af(), FileMode.Open);
                }

                // The reader is created over whichever stream the field holds at this point, so
                // the open above must come first for a fresh read.
                sr = new StreamReader(ficheiroStream);

                // Lê os dados do arquivo
                DAL_servidor.SERVIDOR = sr.ReadLine();
                // The five lines are read strictly in this order: server, port, user, password,
                // database. The settings file must keep that layout. A missing line past the end
                // of the file comes back as null from ReadLine.
                DAL_servidor.PORTA = sr.ReadLine();
                DAL_servidor.UTILIZADOR = sr.ReadLine();
                DAL_servidor.SENHA = sr.ReadLine();
                DAL_servidor.BD = sr.ReadLine();

                // Verifica se o servidor foi carregado
                if (DAL_servidor.SERVIDOR == null || DAL_servidor.SERVIDOR == string.Empty)
                {
                    if (sr != null) sr.Close();
                    if (ficheiroStream != null) ficheiroStream.Close();
                    if (sw != null) sw.Close();
                    return msgErro(oa.ob.aG());
                }

                // The file is released before decryption so that nothing holds it while
                // DAL_servidor is being updated.
                if (sr != null) sr.Close();
                if (ficheiroStream != null) ficheiroStream.Close();
                if (sw != null) sw.Close();
                // Desencriptar os dados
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
        /// metodo para encryttar os dados para o backup
        /// ELA ANTES CHAMAVA -SE EncryptFile
        /// </summary>
        /// <param name="inputFile">arquivo de entrada para encryttar</param>
        /// <param name="outputFile">saida do ficheiro para ser encruttado</param>

        public void EncryptFile(string inputFile, string outputFile)
        {

            // The whole copy runs inside try. Any failure sets encriptacaoFalhou and shows a
            // message, and no exception reaches backup or CopiaSeguranca.
            try
            {
                // Clearing the flag first means the value callers read afterwards describes only
                // this call.
                encriptacaoFalhou = false;
                string password = oa.ob.am();
                UnicodeEncoding UE = new UnicodeEncoding();
                // UnicodeEncoding yields two bytes per character. The same array is passed as both
                // key and IV, and RijndaelManaged defaults to 128-bit blocks, so the string must
                // give exactly 16 bytes, that is 8 characters. Any other length throws inside
                // CreateEncryptor and is reported through the catch.
                byte[] key = UE.GetBytes(password);
                FileStream fsCrypt = new FileStream(outputFile, FileMode.Create);
                RijndaelManaged RMCrypto = new RijndaelManaged();
                // Bytes written to cs are encrypted on their way into fsCrypt. The output file is
                // created, or truncated if it already exists, before the input is even opened.
                CryptoStream cs = new CryptoStream(fsCrypt,
                   RMCrypto.CreateEncryptor(key, key),
                   CryptoStreamMode.Write);
                FileStream fsIn = new FileStream(inputFile, FileMode.Open);
                int data;
                // Copies one byte at a time until ReadByte returns -1 at end of file. The default
                // PKCS7 padding rounds the output up to the next 16-byte block; for example, a
                // 1,000-byte dump becomes 1,008 bytes, because 1,000 is 62 blocks plus 8 bytes.
                while ((data = fsIn.ReadByte()) != -1)
                    cs.WriteByte((byte)data);
                fsIn.Close();
                // Closing cs writes the final padded block and closes fsCrypt with it, so the
                // later fsCrypt.Close acts on a stream that is already closed.
                cs.Close();
                fsCrypt.Close();
            }
            catch
            {
                // Callers check this flag instead of an exception. backup and CopiaSeguranca
                // return false as soon as they see it set.
                encriptacaoFalhou = true;
                MessageBox.Show(oa.ob.aN(), oa.ob.an());
            }
        }

        /// <summary>
        /// metodo para Decryttar os dados para o restore
        /// ELA ANTES CHAMAVA -SE DecryptFile
        /// </summary>
        /// <param name="inputFile"></param>
        /// <param name="outputFile"></param>

        public void DecryptFile(string inputFile, string outputFile)
        {
            // Derives the key and IV exactly as EncryptFile does, so only files produced by
            // EncryptFile with the same string can be read back. There is no try here: errors
            // propagate to the caller, and Restore turns them into false.
            string password = oa.ob.am();
            UnicodeEncoding UE = new UnicodeEncoding();
            byte[] key = UE.GetBytes(password);
            FileStream fsCrypt = new FileStream(inputFile, FileMode.Open);
            RijndaelManaged RMCrypto = new RijndaelManaged();
            CryptoStream cs = new CryptoStream(fsCrypt,
               RMCrypto.CreateDecryptor(key, key),
               CryptoStreamMode.Read);
            // The output file is created, or truncated, before any data is decrypted.
            FileStream fsOut = new FileStream(outputFile, FileMode.Create);
            int data;
            // Reading through the CryptoStream decrypts and strips the PKCS7 padding. A file made
            // with a different key, or a damaged file, typically fails with a
            // CryptographicException when the last block is read.
            while ((data = cs.ReadByte()) != -1)
                fsOut.WriteByte((byte)data);
            // fsOut is closed first so the plaintext file is complete before the reading side is
            // torn down.
            fsOut.Close();
            cs.Close();
            fsCrypt.Close();
        }
        /// <summary>
        /// Elimina as rotas
        /// </summary>
        /// <param name="path"> ro ficheiro backup</param>
        public void eliminarAqruivo(string path)
        {
            // Deletes only an existing file, so a missing path is not an error. The Console
            // messages are visible only when the process has a console attached.
            bool exist = File.Exists(path);
            if (exist)
            {
                Console.WriteLine(oa.ob.aO());
                File.Delete(path);
                Console.WriteLine(oa.ob.ao());
            }
            else {
                Console.WriteLine(oa.ob.aP());
            }
        }

        /// <summary>
        /// método criar ficheiro \n
        /// ELA ANTES CHAMAVA -SE CriaFicheiro
        /// </summary>
        /// <param name="Caminho">caminho/ficheiro\nficheiro = Filme.docx</param>
        /// <param name="tipo">tipo do ficheiro</param>
        /// <returns>dá true se for criado ou False caso algo de errado aconteça</returns>
        public bool criaFicheiro(string Caminho, string tipo)
        {
            //Declarando objetos
            string caminho;
            // This local sw hides the field of the same name, so creating a file here does not
            // touch the stream field that abrirFicheiro and s() close.
            StreamWriter sw;
            try
            {
                //pegando os diretorios    
                caminho = Application.StartupPath + Caminho;
                // Caminho is appended to Application.StartupPath with no separator added, so it
                // must carry its own. When tipo equals oa.ob.ap() the path is created as an empty
                // file; any other tipo creates a directory.
                if (tipo == oa.ob.ap())
                {
                    //caso o arquivo não exista      
                    if (!File.Exists(caminho))
                    {
                        //cria o arquivo       
                        sw = File.CreateText(caminho);
                        // File.CreateText leaves the new file open, so it is closed at once and
                        // later code can open it.
                        sw.Close();
                        return true;
                    }
                    else
                    {
                        // An existing file counts as success and is left untouched, so repeated
                        // calls are harmless.
                        return true;
                    }
                }
                else
                {
                    if (!Directory.Exists(caminho))
                    {
                        // Directory.CreateDirectory also creates any missing parent folders in the
                        // path.
                        Directory.CreateDirectory(caminho);
                        return true;
                    }
                    else
                    {
                        // An existing directory counts as success, just like an existing file.
                        return true;
                    }
                }
            }
            catch
            {
            }
            // Reached only when creating the file or directory threw, for example because of a
            // denied path or an invalid name.
            return false;
        }

        /// <summary>
        /// metodo para backup
        /// ELA ANTES CHAMAVA -SE backup
        /// </summary>
        /// <param name="fille">caminho onde o ficheiro deve ser guardado</param>
        /// <returns></returns>

        public bool backup(string fille)
        {


            // The backup name comes from the first row of a query through Leitura. When that read
            // fails, Leitura returns the oa.ob.V() value and the name part becomes that value
            // instead.
            string nomebacup = Leitura(oa.ob.aQ(), oa.ob.aq());
            // startPath is the plain dump under the application folder, and zipPath is the
            // encrypted copy. Each embeds the current date and time through DateTime.Now formatted
            // with oa.ob.aS() and oa.ob.aT().
            string startPath = Application.StartupPath + oa.ob.aR() + nomebacup + oa.ob.ar() + DateTime.Now.ToString(oa.ob.aS()) + oa.ob.@as() + DateTime.Now.ToString(oa.ob.aT()) + oa.ob.at();
            string zipPath = Application.StartupPath + oa.ob.aU() + nomebacup + oa.ob.ar() + DateTime.Now.ToString(oa.ob.aS()) + oa.ob.@as() + DateTime.Now.ToString(oa.ob.aT()) + oa.ob.au();
            // When the caller passes anything other than the oa.ob.V() value, the encrypted copy
            // is written under the caller's path instead, with a different name pattern.
            if (fille != oa.ob.V())
                zipPath = fille + oa.ob.aV() + DateTime.Now.ToString(oa.ob.aS()) + oa.ob.av() + DateTime.Now.ToString(oa.ob.aT()) + oa.ob.au();


            // Both paths must exist before the dump is written. A false from criaFicheiro shows a
            // message and stops the backup before any connection is opened.
            if (!criaFicheiro(oa.ob.aW(), oa.ob.V()))
            {
                MessageBox.Show(oa.ob.aw(), oa.ob.an());
                return false;
            }
            if (!criaFicheiro(oa.ob.aX(), oa.ob.V()))
            {
                MessageBox.Show(oa.ob.aw(), oa.ob.an());
                return false;
            }

            // The command runs through executarComando, on existeconexao and through the
            // RegistarEntodasEmpresa check. Its result is not checked, so the dump goes ahead
            // whether or not it succeeded.
            executarComando(oa.ob.ax());
            // The connection string uses DAL_servidor, so abrirFicheiro or conectar must already
            // have filled it. A null DAL_servidor.BD throws at Trim, and nothing in this method
            // catches it.
            string start = oa.ob.aY() + DAL_servidor.SERVIDOR + oa.ob.l()
                + DAL_servidor.PORTA + oa.ob.ay() + DAL_servidor.UTILIZADOR + oa.ob.aZ() +
                DAL_servidor.SENHA + oa.ob.L() + DAL_servidor.BD.Trim() + oa.ob.az();

            // The three using blocks dispose the backup object, the command and the connection in
            // reverse order, even on the early return after a failed encryption.
            using (MySqlConnection conn = new MySqlConnection(start))
            using (MySqlCommand cmd = new MySqlCommand())
            using (MySqlBackup mb = new MySqlBackup(cmd))
            {

                // MySqlBackup runs its statements through cmd, so the command needs an open
                // connection before ExportToFile.
                cmd.Connection = conn;
                conn.Open();
                // Writes the whole database as an SQL script to the plain file.
                mb.ExportToFile(startPath);
                EncryptFile(startPath, zipPath);
                // Encryption reports failure only through the flag, so it is checked here before
                // anything is deleted.
                if (encriptacaoFalhou) return false;
                // The plain dump is removed only after encryption succeeded, leaving just the
                // encrypted file at zipPath.
                eliminarAqruivo(startPath);
                return true;
            }
        }



        /// <summary>
        /// metodo para copiar para backup 
        /// </summary>
        /// <param name="fille">metodo em que o ficheiro é redirecionado </param>
        /// <returns></returns>

        public bool CopiaSeguranca(string fille)
        {
            //método para fazer a cópia de segurança

            string nomebacup = Leitura(oa.ob.aQ(), oa.ob.aq());
            // Builds the same timestamped plain dump path as backup, but the encrypted result goes
            // exactly to fille with no name added.
            string startPath = Application.StartupPath + oa.ob.aR() + nomebacup + oa.ob.ar() + DateTime.Now.ToString(oa.ob.aS()) + oa.ob.@as() + DateTime.Now.ToString(oa.ob.aT()) + oa.ob.at();
            string zipPath = fille;


            // Only the dump folder is ensured here, because the destination is the caller's own
            // path.
            if (!criaFicheiro(oa.ob.aW(), oa.ob.V()))
            {
                MessageBox.Show(oa.ob.aw(), oa.ob.an());
                return false;
            }

            // Runs the same pre-dump command as backup, and its result is likewise not checked.
            executarComando(oa.ob.ax());

            // The connection string is built exactly as in backup, so DAL_servidor must already
            // hold decrypted values.
            string start =
                oa.ob.aY() + DAL_servidor.SERVIDOR + oa.ob.l() + DAL_servidor.PORTA
                + oa.ob.ay() + DAL_servidor.UTILIZADOR + oa.ob.aZ()
                + DAL_servidor.SENHA + oa.ob.L() + DAL_servidor.BD.Trim() + oa.ob.az();

            using (MySqlConnection conn = new MySqlConnection(start))
            using (MySqlCommand cmd = new MySqlCommand())
            using (MySqlBackup mb = new MySqlBackup(cmd))
            {

                cmd.Connection = conn;
                conn.Open();

                // Dump, encryption, flag check and deletion happen in the same order as in backup,
                // so a failed encryption returns false before the plain file is removed.
                mb.ExportToFile(startPath);
                EncryptFile(startPath, zipPath);
                if (encriptacaoFalhou) return false;
                eliminarAqruivo(startPath);
                return true;
            }
        }


        /// <summary>
        /// é metodo para apagar a base de dados
        /// ELA ANTES CHAMAVA -SE DROPBD
        /// </summary>
        /// <returns>retorna falso ou verdadeiro</returns>

        public bool DROPBD()
        {
            // Re-reads the settings file so the drop targets the database currently configured
            // there, not a name left from an earlier call.
            if (!abrirFicheiro())
            {
                return false;
            }

            // A static connection left open from elsewhere is closed before this method replaces
            // it.
            if (conexao != null) conexao.Close();
            try
            {
                // Opening a connection to the configured database itself means the drop is
                // attempted only when that database accepts the connection; a MySqlException here
                // returns false.
                conexao = new MySqlConnection(oa.ob.aY() + DAL_servidor.SERVIDOR
                    + oa.ob.l() + DAL_servidor.PORTA + oa.ob.ay() + DAL_servidor.UTILIZADOR +
                    oa.ob.aZ() + DAL_servidor.SENHA + oa.ob.L() + DAL_servidor.BD.Trim() + oa.ob.az());
                conexao.Open();
                DataTable dt_configura = new DataTable();
                dt_configura.Clear();
                // The oa.ob.aj() result is scanned on column oa.ob.aK(), and both sides are
                // upper-cased, so the match ignores case.
                string query_configura = oa.ob.aj();
                adap = new MySqlDataAdapter(query_configura, conexao);
                adap.Fill(dt_configura);
                if (dt_configura.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_configura.Rows.Count; i++)
                    {
                        // Only an exact case-insensitive match of the trimmed DAL_servidor.BD
                        // triggers the drop. At most one drop runs, because the method returns
                        // inside the loop.
                        if (dt_configura.Rows[i][oa.ob.aK()].ToString().ToUpper() == DAL_servidor.BD.Trim().ToUpper())
                        {
                            try
                            {
                                conexao.Close();
                                // The drop statement uses the trimmed name upper-cased, placed
                                // between oa.ob.BA() and oa.ob.az().
                                string query_drop = oa.ob.BA()
                                    + DAL_servidor.BD.Trim().ToUpper() + oa.ob.az();
                                MySqlCommand comand = new MySqlCommand(query_drop, conexao);
                                conexao.Open();
                                comand.ExecuteNonQuery();
                                conexao.Close();
                                return true;
                            }
                            catch
                            {

                                // A failure of the drop itself shows the oa.ob.Ba() message and
                                // returns false through msgErro.
                                return msgErro(oa.ob.Ba());
                            }



                        }
                    }
                }
                // When no listed name matches, there is nothing to drop, and the method still
                // reports success.
                conexao.Close();
                return true;
            }
            catch (MySqlException)
            {
                // Only MySqlException is caught here. Other exceptions from this block reach the
                // caller.
                return false;
            }
        }

        /// <summary>
        /// metodo para restaurar a base de dados
        /// ELA ANTES CHAMAVA -SE Restore
        /// </summary>
        /// <returns></returns>
        public bool Restore()
        {
            try
            {
                // The file dialog filter comes from oa.ob.BB(). Cancelling skips straight to the
                // final return false.
                OpenFileDialog open_data_base = new OpenFileDialog();
                open_data_base.Filter = oa.ob.BB();
                if (open_data_base.ShowDialog() == DialogResult.OK)
                {
                    string fileOrigem = open_data_base.FileName;
                    // The working folder for the decrypted copy must exist first; otherwise a
                    // message is shown and nothing is imported.
                    if (!criaFicheiro(oa.ob.Bb(), oa.ob.V()))
                    {
                        MessageBox.Show(oa.ob.BC(), oa.ob.an());
                        return false;
                    }

                    // The decrypted copy goes to a timestamped path under the application folder,
                    // so it does not collide with earlier restores.
                    string fileDestino = Application.StartupPath + oa.ob.Bc() + DateTime.Now.ToString(oa.ob.aS()) + oa.ob.@as() + DateTime.Now.ToString(oa.ob.aT()) + oa.ob.at(); ;
                    string start = oa.ob.aY() + DAL_servidor.SERVIDOR + oa.ob.l() +
                        DAL_servidor.PORTA + oa.ob.ay() + DAL_servidor.UTILIZADOR +
                        oa.ob.aZ() + DAL_servidor.SENHA + oa.ob.L() + DAL_servidor.BD.Trim() + oa.ob.az();
                    // The import uses its own connection built from DAL_servidor, separate from
                    // the static and instance connections.
                    using (MySqlConnection conn = new MySqlConnection(start))
                    using (MySqlCommand cmd = new MySqlCommand())
                    using (MySqlBackup mb = new MySqlBackup(cmd))
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        // The selected file is decrypted first because ImportFromFile reads a
                        // plain SQL script. Any decryption error jumps to the catch, and nothing
                        // is imported.
                        DecryptFile(fileOrigem, fileDestino);
                        mb.ImportFromFile(fileDestino);
                        // The plain copy is removed only after a successful import; a failed
                        // import leaves it in place and the catch returns false.
                        eliminarAqruivo(fileDestino);
                        conn.Close();
                        // This command runs after the import, on existeconexao through
                        // executarComando, and its result does not change the true returned here.
                        executarComando(oa.ob.BD());
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Metodo  verificar a coneção BD \n
        /// ELA ANTES CHAMAVA -SE verconeção
        /// </summary>
        /// <returns>return a coneção</returns>
        public bool VerConexão()
        {
            try
            {


                // Fills DAL_servidor from the settings file; without it there is nothing to
                // connect to, so the method returns false.
                if (!abrirFicheiro())
                {
                    return false;
                }
                // This string places the upper-cased database name between the user and the port,
                // so success means that database accepts these credentials.
                conexao = new MySqlConnection(oa.ob.K() +
                    DAL_servidor.SERVIDOR + oa.ob.k() +
                    DAL_servidor.UTILIZADOR + oa.ob.L() + DAL_servidor.BD.ToUpper() +
                    oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());
                // The connection is opened only as a probe and closed straight away. It stays in
                // the static conexao field, closed, for later users.
                conexao.Open();

                conexao.Close();
                return true;
            }
            catch (Exception )
            {
                conexao.Close();
                return false;
            }
        }


        /// <summary>
        /// metodo de restaurar por completo a base
        /// </summary>
        /// <returns>retorna verdade ou falso</returns>
        public bool restaurar()
        {
            try
            {
            }
            catch 
            {
            }
            return false;
        }

        /// <summary>
        /// metodo para verificar a conexão de acordo com o nome da base de dados dados \n
        /// ELA ANTES CHAMAVA -SE VerificonecBD              
        /// </summary>
        /// <returns></returns>

        public bool verificarConectar()
        {

            // Reads the settings file first; if that fails, the method reports false without
            // touching the connection.
            if (!abrirFicheiro())
            {
                return false;
            }

            if (conexao != null) conexao.Close();
            try
            {
                // This connection string does not include DAL_servidor.BD, so it can open even
                // when the configured database does not exist yet.
                conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR
                    + oa.ob.Bd() + DAL_servidor.PORTA + oa.ob.BE() + DAL_servidor.UTILIZADOR + oa.ob.Be() +
                    DAL_servidor.SENHA + oa.ob.BF());
                conexao.Open();
                DataTable dt_configura = new DataTable();
                dt_configura.Clear();
                string query_configura = oa.ob.aj();

                adap = new MySqlDataAdapter(query_configura, conexao);
                adap.Fill(dt_configura);
                // Starts false and becomes true only when a listed name equals DAL_servidor.BD
                // ignoring case. An empty listing therefore returns false.
                bool queryiserro = false;
                //validar é por ter apenas uma conta 
                if (dt_configura.Rows.Count > 0)
                {
                    queryiserro = false;
                    for (int i = 0; i < dt_configura.Rows.Count; i++)
                    {
                        if (dt_configura.Rows[i][oa.ob.aK()].ToString().ToUpper() == DAL_servidor.BD.ToUpper())
                        {
                            queryiserro = true;
                            break;
                        }


                    }

                }
                return queryiserro;
            }
            catch 
            {
                // Any error, from opening through filling, is reported only as false, with no
                // message.
                return false;

            }

        }

        /// <summary>
        /// é metodo para  conectar a base de dados \n
        /// ELA ANTES CHAMAVA -SE conectar_
        /// </summary>
        /// <returns>retorna verdade ou falso</returns>

        public bool conectar()
        {
            // Each call re-reads and decrypts the settings file, so changes to the file take
            // effect on the next connection.
            if (!abrirFicheiro())
            {
                return false;
            }

            // Only a connection that is not already closed is closed, which avoids touching one
            // that is already shut.
            if (conexao != null && conexao.State != ConnectionState.Closed) conexao.Close();
            try
            {
                // The first connection leaves out DAL_servidor.BD, so it can list databases even
                // when the configured one is missing.
                conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR
                    + oa.ob.Bd() + DAL_servidor.PORTA + oa.ob.BE() + DAL_servidor.UTILIZADOR + oa.ob.Be() +
                    DAL_servidor.SENHA + oa.ob.BF());
                conexao.Open();
                DataTable dt_configura = new DataTable();
                dt_configura.Clear();
                string query_configura = oa.ob.aj();
                adap = new MySqlDataAdapter(query_configura, conexao);
                adap.Fill(dt_configura);
                // Cleared before refilling, so repeated calls do not pile up names from earlier
                // listings.
                lerversoes.Clear();
                //validar é por ter apenas uma conta 
                bool queryiserro = false;
                if (dt_configura.Rows.Count > 0)
                {
                    queryiserro = false;
                    for (int i = 0; i < dt_configura.Rows.Count; i++)
                    {
                        // Skips the configured database itself. The Contains test on the following
                        // line runs on the name as returned, which is case-sensitive, while the
                        // stored copy is upper-cased.
                        if (dt_configura.Rows[i][oa.ob.aK()].ToString().ToUpper() != DAL_servidor.BD.ToUpper())
                        {
                            if (dt_configura.Rows[i][oa.ob.aK()].ToString().Contains(oa.ob.Bf()))

                                lerversoes.Add(dt_configura.Rows[i][oa.ob.aK()].ToString().ToUpper());
                        }

                    }
                    for (int i = 0; i < dt_configura.Rows.Count; i++)
                    {
                        if (dt_configura.Rows[i][oa.ob.aK()].ToString().ToUpper() == DAL_servidor.BD.ToUpper())
                        {
                            queryiserro = true;
                            break;
                        }

                    }

                }

                // After the listing, three separate connections are built from the same string for
                // the upper-cased configured database: the static conexao, this class's static
                // conexao_static and the instance's existeconexao. Only conexao is opened here.
                conexao.Close();
                conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR
                    + oa.ob.k() +
                        DAL_servidor.UTILIZADOR + oa.ob.L() + DAL_servidor.BD.ToUpper() +
                        oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());
                conexao_static = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.k() +
                        DAL_servidor.UTILIZADOR + oa.ob.L() + DAL_servidor.BD.ToUpper() +
                        oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());
                existeconexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.k() +
                        DAL_servidor.UTILIZADOR + oa.ob.L() + DAL_servidor.BD.ToUpper() +
                        oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());
                // When the configured database does not exist or rejects the user, this Open
                // throws a MySqlException, and the catch below returns false. existeconexao has
                // already been replaced by then.
                conexao.Open();
                // stringConexao has the same shape but ends with oa.ob.EW() instead of oa.ob.E().
                // executarComandoParamentro2 opens its own connections from it, so it is set only
                // after conexao opened.
                stringConexao = oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.k() +
                        DAL_servidor.UTILIZADOR + oa.ob.L() + DAL_servidor.BD.ToUpper() +
                        oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.EW();
                return true;
            }
            catch (MySqlException ex )
            {
                // The upper-cased exception message is compared both ways with fixed texts: the
                // message contains the text, or the text contains the message. Two of the four
                // branches show a message; the first and the last stay silent. Every path here
                // returns false.
                if (ex.Message.ToString().ToUpper().Contains(oa.ob.S()) ||
                   oa.ob.S().Contains(ex.Message.ToString().ToUpper()))
                {

                }
                else
                if (ex.Message.ToString().ToUpper().Contains(oa.ob.s()) ||
                    oa.ob.s().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.BG());


                }
                else
                if (ex.Message.ToString().ToUpper().Contains(oa.ob.t()) ||
                    oa.ob.t().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.Bg());
                }
                else if (ex.Message.ToString().ToUpper().Contains(oa.ob.u() + DAL_servidor.BD.ToUpper() + oa.ob.E()))
                {
                }
                return false;
            }
        }
        /// <summary>
        /// metodo existe conect
        /// </summary>
        /// <returns></returns>
        public bool Existeconectar()
        {
            try
            {
                // existeconexao is reused only when it exists and its Database matches
                // DAL_servidor.BD ignoring case. For example, a connection built for EMPRESA1 is
                // reused when BD holds empresa1; otherwise it is disposed and rebuilt by conectar.
                if (existeconexao == null || !existeconexao.Database.Equals(DAL_servidor.BD, StringComparison.OrdinalIgnoreCase))
                {
                    if (existeconexao != null)
                    {
                        existeconexao.Dispose();
                        existeconexao = null;
                    }

                    // conectar re-reads the settings file and replaces every connection field. A
                    // false there means existeconexao cannot be trusted, so the caller gets false.
                    if (!conectar())
                    {
                        return false;
                    }
                }
                else
                {
                    // The reused connection is closed first, because Open on a connection that is
                    // already open throws.
                    existeconexao.Close();
                }

                // Callers receive existeconexao open and are expected to close it after their
                // command or reader.
                existeconexao.Open();
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// metodo para  executar um comando \n
        /// ELA ANTES CHAMAVA -SE fazerconsultas
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <returns></returns>

        public bool executarComando(string comandoSQL)
        {
            try
            {
                // Goes through Existeconectar, so the command runs on existeconexao against the
                // configured database.
                if (!Existeconectar()) return false;
                MySqlCommand cmd = new MySqlCommand(comandoSQL, existeconexao);
                cmd.ExecuteNonQuery();
                // The connection is closed before RegistarEntodasEmpresa, which runs its own
                // queries and reopens connections as needed.
                existeconexao.Close();

                if (!RegistarEntodasEmpresa(comandoSQL))
                {
                    return false;
                }
                return true;
            }
            catch
            {
                existeconexao.Close();
            }
            return false;
        }

        /// <summary>
        /// metodo para  executar um comando ode é precisso usar paramentros \n
        /// ELA ANTES CHAMAVA -SE executarcomandoparamentro2
        /// </summary>
        /// <param name="comandoSQL">query</param>
        /// <param name="Paramentro">paramentro</param>
        /// <returns></returns>

        public bool executarComandos(string comandoSQL, MySqlParameter[] Paramentro)
        {
            try
            {
                // Unlike executarComandoParamentro, this variant skips both validarOperacoes and
                // RegistarEntodasEmpresa. A null Paramentro makes AddRange throw, and the catch
                // turns that into false.
                if (!Existeconectar()) return false;
                MySqlCommand conexaexcute = new MySqlCommand();
                conexaexcute.CommandText = comandoSQL;
                conexaexcute.CommandType = CommandType.Text;
                conexaexcute.Connection = existeconexao;
                conexaexcute.Parameters.AddRange(Paramentro);
                // Parameters are bound by name from the array, so the names in comandoSQL must
                // match the ParameterName values passed in.
                conexaexcute.ExecuteNonQuery();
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
        ///método que executa um comando na base de dados
        /// ELA ANTES CHAMAVA -SE retDadosTabela
        /// </summary>
        /// <param name="comandoSql"></param>
        /// <returns></returns>
        public DataTable retDadosTabela(string comandoSql)
        {

            try
            {
                // A new table is created on every call and also kept in the field dt. It comes
                // back empty on a connection failure or a query error, so callers that test
                // Rows.Count == 0 cannot tell an error from a query with no rows.
                dt = new DataTable();
                dt.Clear();
                if (!Existeconectar()) return dt;
                // Existeconectar has already opened existeconexao. Fill uses that open connection
                // and does not close it afterwards.
                adap = new MySqlDataAdapter(comandoSql, existeconexao);
                adap.Fill(dt);
                existeconexao.Clone();
            }
            catch (Exception)
            {
                existeconexao.Close();
            }
            return dt;
        }

        /// <summary>
        /// contar o numero de documentos
        /// </summary>
        /// <param name="nomeTabela"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        public bool contarNumeroDocumentos(string nomeTabela, int limit)
        {
            // Counts rows on the client: every matching row is fetched, then compared with limit.
            // With limit 100, 99 rows gives true and 100 rows gives false. An error gives an empty
            // table, which counts as under the limit.
            DataTable Dt_Documento = retDadosTabela(oa.ob.BH() + nomeTabela);
            if (Dt_Documento.Rows.Count >= limit)
                return false;
            return true;
        }

        /// <summary>
        /// buscar os modulos ativados
        /// </summary>
        /// <returns></returns>
        public DataTable BuscarModulosComLicenca()
        {
            // Whether this returns rows decides which branch validarOperacoes takes. An error also
            // returns an empty table, so it takes the no-rows branch.
            return retDadosTabela(oa.ob.Bh());
        }


        /// <summary>
        /// metado para validar so quando for a versão de teste
        /// </summary>
        /// <param name="query">query</param>
       
        public bool validarOperacoes (string query)
        {
            // There is no try here, so a date that cannot be converted throws to the caller.
            // executarComandoParamentro and executarComandoParamentro2 catch that and return
            // false.
            DataTable Dt_ModulosLicencas = BuscarModulosComLicenca();
            // With no rows from BuscarModulosComLicenca, the query text is tested for oa.ob.BI(),
            // oa.ob.Bj() and oa.ob.Bk() in that order, and only the first match is checked. The
            // caps are 100 rows for the first and 50 for each of the others.
            if (Dt_ModulosLicencas.Rows.Count == 0)
            {
                if (query.Contains(oa.ob.BI()))
                {
                    // Each table check passes the same text that matched in the query as the table
                    // name. For example, when 100 rows already exist there, contarNumeroDocumentos
                    // returns false and msgErro rejects the operation.
                    if (!contarNumeroDocumentos(oa.ob.BI(), 100))
                        return msgErro(oa.ob.Bi());

                    // When a date is already stored in DTO_configura.DATAAVANCADA, a current
                    // database time earlier than it, such as one a day before the stored value,
                    // rejects the operation. Otherwise the stored value moves forward to the
                    // current database time.
                    if (DTO_configura.DATAAVANCADA != oa.ob.V())
                    {
                        if (Convert.ToDateTime(DTO_configura.DATAAVANCADA) > Convert.ToDateTime(suporte.data_E_hora_BD()))
                            return msgErro(oa.ob.BJ() + DTO_configura.DATAAVANCADA);
                        DTO_configura.DATAAVANCADA = suporte.data_E_hora_BD();
                    }
                    else
                        DTO_configura.DATAAVANCADA = suporte.data_E_hora_BD();
                }
                else if (query.Contains(oa.ob.Bj()))
                {
                    // This branch is reached only when the query does not contain the oa.ob.BI()
                    // text, because the checks are an if/else-if chain.
                    if (!contarNumeroDocumentos(oa.ob.Bj(), 50))
                        return msgErro(oa.ob.BK());

                }
                else if (query.Contains(oa.ob.Bk()))
                {
                    if (!contarNumeroDocumentos(oa.ob.Bk(), 50))
                        return msgErro(oa.ob.BL());

                }
            }
            else
            {
                // With rows present, only the date rule applies, and only to queries containing
                // the oa.ob.BI() text; every other query passes.
                if (query.Contains(oa.ob.BI()))
                {
                    if (DTO_configura.DATAAVANCADA != oa.ob.V())
                    {
                        if (Convert.ToDateTime(DTO_configura.DATAAVANCADA) > Convert.ToDateTime(suporte.data_E_hora_BD()))
                            return msgErro(oa.ob.BJ() + DTO_configura.DATAAVANCADA);
                        DTO_configura.DATAAVANCADA = suporte.data_E_hora_BD();
                    }
                    else
                        DTO_configura.DATAAVANCADA = suporte.data_E_hora_BD();
                }
            }
            // Reaching the end means no rule rejected the query. Queries matching none of the
            // texts always get here.
            return true;
        }
        /// <summary>
        /// conectar a base de dados das empresas
        /// </summary>
        /// <param name="BDEMPRESA"></param>
        /// <returns></returns>
        public bool conectarEmpresa(string BDEMPRESA)
        {
            // conexaoempresa is static, so opening a company database closes whatever company
            // connection any instance had open.
            if (conexaoempresa != null) conexaoempresa.Close();
            try
            {
                // Uses the server, port and credentials from DAL_servidor with BDEMPRESA
                // upper-cased as the database. A null BDEMPRESA throws inside the try and returns
                // false.
                conexaoempresa = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR
                    + oa.ob.k() +
                        DAL_servidor.UTILIZADOR + oa.ob.L() + BDEMPRESA.ToUpper() +
                        oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());
                conexaoempresa.Open();
                return true;

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs a query against the database named by TODASBD through conectarEmpresa instead of
        /// the configured one. A failed connection returns an empty table.
        /// </summary>
        public DataTable retDadosTabelaEmpresa(string comandoSql, string TODASBD)
        {

            try
            {
                // A fresh table each call, also stored in the shared dt field, which
                // retDadosTabela overwrites as well.
                dt = new DataTable();
                dt.Clear();
                if (!conectarEmpresa(TODASBD)) return dt;
                adap = new MySqlDataAdapter(comandoSql, conexaoempresa);
                adap.Fill(dt);
                conexaoempresa.Clone();
            }
            catch
            {
                existeconexao.Close();
            }
            return dt;
        }
        /// <summary>
        /// metodo para  executar um comando empresa \n
        /// ELA ANTES CHAMAVA -SE fazerconsultas
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <returns></returns>

        public bool executarComandoEmpresa(string comandoSQL)
        {
            try
            {
                // The target database is fixed to the one named by oa.ob.ag(), whatever the
                // caller's configured database is. Each call opens a new company connection and
                // closes it after the command.
                if (!conectarEmpresa(oa.ob.ag())) return false;
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexaoempresa);


                cmd.ExecuteNonQuery();
                conexaoempresa.Close();
                return true;
            }
            catch
            {
                existeconexao.Close();
                conexaoempresa.Close();
            }
            return false;
        }
        /// <summary>
        /// METODO PARA SE REGISTAR EM TODAS AS EMPRESAS
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public bool RegistarEntodasEmpresa(string query)
        {
            try
            {
                // Mirroring happens only when the query contains the texts from oa.ob.Bl() and
                // oa.ob.BM(), plus either oa.ob.Bm() or oa.ob.BS(). Both final branches do the
                // same work.
                if (query.Contains(oa.ob.Bl()))
                {
                    if (query.Contains(oa.ob.BM()))
                    {
                        if (query.Contains(oa.ob.Bm()))
                        {
                            // Skipped when the configured database is the oa.ob.ag() database
                            // itself, compared trimmed and lower-cased, so the mirror never writes
                            // into the database it reads from.
                            if (DAL_servidor.BD.Trim().ToLower() != oa.ob.ag().Trim().ToLower())
                            {
                                // The first statement goes to the oa.ob.ag() database with the
                                // configured database name embedded; its result is not checked.
                                executarComandoEmpresa(oa.ob.BN() + DAL_servidor.BD + oa.ob.E());

                                // For each row of the oa.ob.Bn() query on the configured database,
                                // one statement is sent to the oa.ob.ag() database. It carries the
                                // database date, four column values from the row and the
                                // configured name. A null column becomes an empty string.
                                foreach (DataRow row in retDadosTabela(oa.ob.Bn()).Rows)
                                {
                                    executarComandoEmpresa(
                                        oa.ob.BO() + suporte.data_BD() + oa.ob.Bo() + row[oa.ob.BP()]?.ToString()
                                        + oa.ob.Bo() + row[oa.ob.BM()]?.ToString() + oa.ob.Bp() + row[oa.ob.BQ()]?.ToString()
                                        + oa.ob.D() + row[oa.ob.Bq()]?.ToString() + oa.ob.BR() + DAL_servidor.BD + oa.ob.Br());

                                }
                            }
                        }
                        else if (query.Contains(oa.ob.BS()))
                        {
                            // Same guard as the other branch, so a query with the oa.ob.BS() text
                            // mirrors under the same condition.
                            if (DAL_servidor.BD.Trim().ToLower() != oa.ob.ag().Trim().ToLower())
                            {
                                executarComandoEmpresa(oa.ob.BN() + DAL_servidor.BD + oa.ob.E());

                                // The rows are read from the configured database through
                                // retDadosTabela, which reopens existeconexao; the caller closed
                                // it before calling here.
                                DataTable dt_Configuracoes = retDadosTabela(oa.ob.Bn());

                                foreach (DataRow row in dt_Configuracoes.Rows)
                                {

                                    executarComandoEmpresa(
                                   oa.ob.BO() + suporte.data_BD() + oa.ob.Bo() + row[oa.ob.BP()]?.ToString()
                                   + oa.ob.Bo() + row[oa.ob.BM()]?.ToString() + oa.ob.Bp() + row[oa.ob.BQ()]?.ToString()
                                   + oa.ob.D() + row[oa.ob.Bq()]?.ToString() + oa.ob.BR() + DAL_servidor.BD + oa.ob.Br());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Returns true on every path, including when something inside threw. The caller's own
            // command has already run by then, and a mirroring failure does not change the
            // caller's result.
            return true;
        }

        /// <summary>
        /// método para  executar um comando paramentro \n
        /// ELA ANTES CHAMAVA -SE executarComandoParamentro
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <param name="Parametro"></param>
        /// <returns></returns>

        public bool executarComandoParamentro(string comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {

              
                // Licence and date rules are checked before any connection is opened. When they
                // reject the query, msgErro has already shown the reason and the caller just gets
                // false.
                if (!validarOperacoes(comandoSQL)) return false;

                if (!Existeconectar()) return false;

                // The using block disposes the command. The connection stays with existeconexao,
                // which is closed explicitly below.
                using (MySqlCommand comando = new MySqlCommand())
                {
                    comando.CommandText = comandoSQL;
                    comando.CommandType = CommandType.Text;
                    comando.Connection = existeconexao;
                    comando.Parameters.AddRange(Parametro);
                    comando.ExecuteNonQuery();
                    // Closed before mirroring, as in executarComando, so RegistarEntodasEmpresa
                    // starts from a closed existeconexao.
                    existeconexao.Close();
                    if (!RegistarEntodasEmpresa(comandoSQL))
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception)
            {
                // Any failure in validation, connecting or executing returns false without a
                // message of its own.
                existeconexao.Close();
            }
            return false;
        }

        /// <summary>
        ///método para  executar um comando paramentro \n
        /// ELA ANTES CHAMAVA -SE executarcomandoparamentro2
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <param name="Parametro"></param>
        /// <returns></returns>

        public bool executarComandoParamentro2(string comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {
                // Same rule check as executarComandoParamentro, but the command then runs on a
                // private connection from stringConexao, leaving existeconexao untouched.
                if (!validarOperacoes(comandoSQL)) return false;
                // stringConexao is set only by a successful conectar. Before that, building or
                // opening this connection raises an exception, which the catch turns into false.
                using (MySqlConnection con = new MySqlConnection(stringConexao))
                {

                    using (MySqlCommand comando = new MySqlCommand(comandoSQL, con))
                    {
                        comando.CommandType = CommandType.Text;
                        comando.Parameters.AddRange(Parametro);
                        // The connection is opened after the parameters are bound. Both using
                        // blocks close it before mirroring starts.
                        con.Open();
                        comando.ExecuteNonQuery();
                    }
                }

               

                // Mirroring runs only after the private connection was disposed, so the two never
                // hold connections at the same time.
                if (!RegistarEntodasEmpresa(comandoSQL))
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Metodo para executar leitura bool paramentro \n
        /// ELA ANTES CHAMAVA -SE LerBoolsparamentro
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <param name="Parametro"></param>
        /// <returns></returns>
        public bool LeituraBoolParamentro(string comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {
                // Answers whether the parameterised query returns at least one row. A connection
                // failure also returns false, so false does not tell an error from no rows.
                if (!Existeconectar()) return false;
                using (MySqlCommand comando = new MySqlCommand())
                {
                    comando.CommandText = comandoSQL;
                    comando.CommandType = CommandType.Text;
                    comando.Connection = existeconexao;
                    comando.Parameters.AddRange(Parametro);
                    // The reader is kept in the shared leitura field, so it replaces any reader an
                    // earlier call left there.
                    leitura = comando.ExecuteReader();
                    // The loop body returns on the first row, so this works as an if: one row is
                    // enough for true, and the remaining rows are never read.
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
        ///metodo para executar leitura bool \n
        /// ELA ANTES CHAMAVA -SE readingbool
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <returns></returns>
        public bool LeituraBool(string comandoSQL)
        {
            try
            {
                // Same one-row test as LeituraBoolParamentro but for a query without parameters.
                if (!Existeconectar()) return false;
                MySqlCommand cmd = new MySqlCommand(comandoSQL, existeconexao);
                leitura = cmd.ExecuteReader();
                // Returns on the first row, so a query that matches many rows costs no more than
                // one that matches a single row.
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
        /// método para executar leitura da BD \n
        /// ELA ANTES CHAMAVA -SE reading_comand
        /// </summary>
        /// <param name="comandoSQL">Query</param>
        /// <param name="Dado">Campo que se pretende ler na BD</param>
        /// <returns></returns>

        public string Leitura(string comandoSQL, string Dado)
        {
            try
            {
                // A failed connection returns the same oa.ob.V() value as a query with no rows, so
                // callers cannot tell the two apart.
                if (!Existeconectar())
                {
                    return oa.ob.V();
                }

                MySqlCommand cmd = new MySqlCommand(comandoSQL, existeconexao);
                // The reader goes into the shared leitura field, replacing the previous one.
                leitura = cmd.ExecuteReader();


                while (leitura.Read())
                {
                    // Dado first names the column, then is overwritten with that column's value
                    // from the first row only. A NULL value becomes an empty string through
                    // Convert.ToString.
                    Dado = Convert.ToString(leitura[Dado]);
                    existeconexao.Close();
                    return Dado;
                }
                existeconexao.Close();
                // No rows: the connection is closed and the fallback value is returned.
                return oa.ob.V();
            }
            catch
            {
            }
            return oa.ob.V();
        }

        /// <summary>
        /// método para executar leitura da BD \n
        /// ELA ANTES CHAMAVA -SE Readingconfirm
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <param name="Dado">Campo que se pretende ler na BD</param>
        /// <returns></returns>

        public string LeituraLogin(string comandoSQL, string Dado)
        {
            // The fallback value stands until a row is read, so no rows or a failed connection
            // both return it.
            string ErrorMensagem = oa.ob.V();
            try
            {
                if (!Existeconectar())
                {
                    return oa.ob.V();
                }

                MySqlCommand cmd = new MySqlCommand(comandoSQL, existeconexao);
                leitura = cmd.ExecuteReader();


                // Unlike Leitura, every row is read and each overwrites the previous value, so
                // with three rows the third row's value is returned.
                while (leitura.Read())
                {

                    ErrorMensagem = Convert.ToString(leitura[Dado]);
                }
                existeconexao.Close();
                return ErrorMensagem;
            }
            catch
            {
                existeconexao.Close();
            }
            return oa.ob.V();
        }


        /// <summary>
        /// método para executar leitura da BD \n
        /// ELA ANTES CHAMAVA -SE Reading
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <param name="Dado">Campo que se pretende ler na BD</param>
        /// <returns></returns>

        public int LeituraInt(string comandoSQL, string Dado)
        {
            // Returns 0 for a failed connection, no rows, or a value that is not a whole number,
            // so 0 also stands for failure.
            try
            {
                if (!Existeconectar())
                {
                    return 0;
                }

                MySqlCommand cmd = new MySqlCommand(comandoSQL, existeconexao);
                leitura = cmd.ExecuteReader();


                while (leitura.Read())
                {
                    Dado = Convert.ToString(leitura[Dado]);
                    // A null or oa.ob.V() value is replaced by oa.ob.W() before conversion. Any
                    // other non-integer text, such as a value with decimals, makes Convert.ToInt32
                    // throw, and the catch returns 0.
                    if (Dado == null || Dado == oa.ob.V())
                    {
                        Dado = oa.ob.W();
                    }
                    existeconexao.Close();
                    // Only the first row is read; the method returns inside the loop.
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
        /// metodo para ler dados em em double \n
        /// ELA ANTES CHAMAVA -SE readingdouble
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <param name="Dado">Campo que se pretende ler na BD</param>
        /// <returns></returns>
        public double LeituraDouble(string comandoSQL, string Dado)
        {
            // Returns 0 on a failed connection, no rows or an unreadable value.
            try
            {
                if (!Existeconectar())
                {
                    return 0;
                }

                MySqlCommand cmd = new MySqlCommand(comandoSQL, existeconexao);
                leitura = cmd.ExecuteReader();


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
        /// Metodo para ler dados em decimal \n
        /// ELA ANTES CHAMAVA -SE Readingdecimal
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <param name="Dado">Campo que se pretende ler na BD</param>
        /// <returns></returns>
        public decimal Leituradecimal(string comandoSQL, string Dado)
        {
            // Same flow as LeituraInt, but the result is decimal, so fractional values survive.
            try
            {
                if (!Existeconectar())
                {
                    return 0;
                }

                MySqlCommand cmd = new MySqlCommand(comandoSQL, existeconexao);
                leitura = cmd.ExecuteReader();


                while (leitura.Read())
                {

                    Dado = Convert.ToString(leitura[Dado]);
                    // Empty values get the same oa.ob.W() substitute as in LeituraInt before
                    // Convert.ToDecimal.
                    if (Dado == null || Dado == oa.ob.V())
                    {
                        Dado = oa.ob.W();
                    }
                    existeconexao.Close();
                    // Convert.ToDecimal parses with the current culture, so the separator in the
                    // column text must match it or the catch returns 0.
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
        /// método para ler dados da base de dados atremes de uma lista geral \n
        /// ELA ANTES CHAMAVA -SE listaismplegereal
        /// </summary>
        /// <param name="lista"></param>
        /// <param name="comandoSQL"></param>
        /// <param name="Dado"></param>
        /// <returns></returns>
        public List<string> LeituraListageral(List<string> lista, string comandoSQL, string Dado)
        {
            // Appends to the list the caller passed in and returns that same list. It is not
            // cleared, so values from earlier calls stay in front of the new ones.
            try
            {
                if (!Existeconectar()) { return lista; }

                MySqlCommand cmd = new MySqlCommand(comandoSQL, existeconexao);
                leitura = cmd.ExecuteReader();
                // One entry per row from column Dado. A NULL value becomes an empty string instead
                // of being skipped.
                while (leitura.Read())
                {
                    lista.Add(Convert.ToString(leitura[Dado]));
                }
                // On failure the list is returned as far as it was filled before the error.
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
        ///  métdo serve para ler uma lista de 1 campo de uma certa tabela \n
        /// ELA ANTES CHAMAVA -SE listarums
        /// </summary>
        /// <param name="lista"></param>
        /// <param name="comandoSQL"></param>
        /// <param name="Campo"></param>
        /// <returns></returns>

        public List<string> LeituraListaSimple(List<string> lista, string comandoSQL, string Campo)
        {
            try
            {
                // Uses the static conexao_static of DAL_create_BD, not any connection of this
                // class, and opens it itself. If that connection is already open or not set, the
                // catch returns the list unchanged.
                DAL_create_BD.conexao_static.Open();

                MySqlCommand cmd = new MySqlCommand(comandoSQL, DAL_create_BD.conexao_static);
                leitura = cmd.ExecuteReader();
                // Adds one string per row from the column named by Campo, after whatever the list
                // already held.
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
        /// metodo para ler uma lista de n campo de uma certa tabela \n
        /// ELA ANTES CHAMAVA -SE listasis
        /// </summary>
        /// <param name="lista">lista de dados onde serao atribuidos os dados</param>
        /// <param name="comandoSQL">query</param>
        /// <param name="Campo">campo</param>
        /// <returns></returns>
        public List<string> LeituraLista(List<string> lista, string comandoSQL, List<string> Campo)
        {
            try
            {
                // Like LeituraListaSimple, this works on DAL_create_BD.conexao_static and appends
                // to the caller's list.
                DAL_create_BD.conexao_static.Open();

                MySqlCommand cmd = new MySqlCommand(comandoSQL, DAL_create_BD.conexao_static);
                leitura = cmd.ExecuteReader();
                while (leitura.Read())
                {
                    // Rows are flattened field by field in Campo order. With Campo {A, B} and two
                    // rows, the list gets row1 A, row1 B, row2 A, row2 B, so callers read it in
                    // steps of Campo.Count.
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
        /// metodo para para  ler os dados para estatisticas sem abrir a a conao que gera error \n
        /// ELA ANTES CHAMAVA -SE listaisgrafico
        /// </summary>
        /// <param name="comandoSQL">query sql</param>
        /// <param name="Campo">campo que sera ler</param>
        /// <returns></returns>
        public List<string> LeituraListagrafico(string comandoSQL, string Campo)
        {

            // A new list is made on every call, so no previous content is returned; on error it
            // comes back as far as it was filled.
            List<string> lista = new List<string>();
            try
            {
                // Shares DAL_create_BD.conexao_static with the other list readers, so two of these
                // reads cannot overlap on that one connection.
                DAL_create_BD.conexao_static.Open();

                MySqlCommand cmd = new MySqlCommand(comandoSQL, DAL_create_BD.conexao_static);

                leitura = cmd.ExecuteReader();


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
        /// metodo para criar as tabela \n
        /// ELA ANTES CHAMAVA -SE Createtablebdtableconfig
        /// </summary>
        /// <returns></returns>
        public bool criarTabelas()
        {
            try
            {
                // The whole table script is one command built around DAL_servidor.BD. It goes
                // through executarComando, so it uses existeconexao and passes through
                // RegistarEntodasEmpresa.
                if (!executarComando(oa.ob.al() + DAL_servidor.BD + oa.ob.Bs()))
                    return false;


                return true;
            }
            catch (Exception)
            {
                // executarComando already turns its own errors into false, so this catch is
                // reached only for errors outside it, such as a null DAL_servidor.BD.
                return false;
            }
        }

        /// <summary>
        /// metodo para Criar Base de dados \n
        /// ELA ANTES CHAMAVA -SE Bd
        /// </summary>
        /// <returns></returns>
        public bool s()
        {
            try
            {
                // s() does not call abrirFicheiro, so DAL_servidor must already hold decrypted
                // values. This connection string does not include DAL_servidor.BD, so it works
                // before the database exists.
                if (conexao != null) conexao.Close();
                conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR
                    + oa.ob.Bd() + DAL_servidor.PORTA + oa.ob.BE() + DAL_servidor.UTILIZADOR + oa.ob.Be() +
                    DAL_servidor.SENHA + oa.ob.BF());
                conexao.Open();

                // The listing goes into _Dt, so the Dt property shows it after this call.
                _Dt = new DataTable();


                _Dt.Clear();

                string query = oa.ob.aj();
                adap = new MySqlDataAdapter(query, conexao);
                adap.Fill(_Dt);

                bool bdchekic = false;
                // With an empty listing, neither creation nor table setup runs, and the method
                // still ends with the success message.
                if (_Dt.Rows.Count > 0)
                {
                    bdchekic = false;
                    for (int i = 0; i < _Dt.Rows.Count; i++)
                    {
                        if (_Dt.Rows[i][oa.ob.aK()].ToString().ToUpper() == DAL_servidor.BD.ToUpper())
                        {
                            bdchekic = true;
                            break;
                        }
                    }
                    // When the configured name is not listed, the database is created and tables
                    // are added. If criarTabelas fails, the new database is dropped, so no
                    // half-built database is left behind.
                    if (!bdchekic)
                    {

                        query = oa.ob.BT() + DAL_servidor.BD;
                        // A fresh server-level connection is opened for the create statement,
                        // separate from the one used for the listing.
                        if (conexao != null) conexao.Close();
                        conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR
                    + oa.ob.Bd() + DAL_servidor.PORTA + oa.ob.BE() + DAL_servidor.UTILIZADOR + oa.ob.Be() +
                    DAL_servidor.SENHA + oa.ob.BF());
                        conexao.Open();
                        MySqlCommand comand = new MySqlCommand(query, conexao);
                        comand.ExecuteNonQuery();
                        conexao.Close();

                        // criarTabelas connects through Existeconectar, and that calls conectar
                        // when existeconexao points elsewhere, which re-reads the settings file
                        // and replaces conexao.
                        if (!criarTabelas())
                        {
                            query = oa.ob.BA() + DAL_servidor.BD;
                            if (conexao != null) conexao.Close();
                            conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR
                                + oa.ob.Bd() + DAL_servidor.PORTA + oa.ob.BE() + DAL_servidor.UTILIZADOR + oa.ob.Be() +
                                DAL_servidor.SENHA + oa.ob.BF());
                            conexao.Open();
                            comand = new MySqlCommand(query, conexao);
                            comand.ExecuteNonQuery();
                            conexao.Close();
                            // msgErro returns false, so a failed table setup ends s() with false
                            // after the drop.
                            return msgErro(oa.ob.Bt());

                        }
                    }


                    else
                    {
                        // When the database already exists, only the table script runs. A false
                        // here also runs the drop command for DAL_servidor.BD and reports an
                        // error.
                        if (!criarTabelas())
                        {
                            query = oa.ob.BA() + DAL_servidor.BD;
                            if (conexao != null) conexao.Close();
                            conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR
                                + oa.ob.Bd() + DAL_servidor.PORTA + oa.ob.BE() + DAL_servidor.UTILIZADOR + oa.ob.Be() +
                                DAL_servidor.SENHA + oa.ob.BF());
                            conexao.Open();
                            MySqlCommand comand = new MySqlCommand(query, conexao);
                            comand.ExecuteNonQuery();
                            conexao.Close();
                            return msgErro(oa.ob.Bt());
                        }
                    }


                }




                if (sr != null) sr.Close();
                if (ficheiroStream != null) ficheiroStream.Close();
                if (sw != null) sw.Close();

                // Success shows the oa.ob.BU() message and returns true through msgInformacao. The
                // finally block still runs after this return.
                return msgInformacao(oa.ob.BU());

            }
            catch (Exception ex)
            {
                // The upper-cased message is matched both ways with the same fixed texts conectar
                // uses. Unmatched errors get an extra dialog with the raw message, and every path
                // then shows the upper-cased message once more before returning false.
                if (ex.Message.ToString().ToUpper().Contains(oa.ob.S()) ||
                    oa.ob.S().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.Bu());

                }
                else
                if (ex.Message.ToString().ToUpper().Contains(oa.ob.s()) ||
                    oa.ob.s().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.BG());

                }
                else
                if (ex.Message.ToString().ToUpper().Contains(oa.ob.t()) ||
                    oa.ob.t().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.Bg());

                }
                else if (ex.Message.ToString().ToUpper().Contains(oa.ob.u() + DAL_servidor.BD.ToUpper() + oa.ob.E()))
                {


                }
                else
                {
                    MessageBox.Show(oa.ob.Ew() + ex.Message, oa.ob.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                if (conexao != null) conexao.Close();
                if (sr != null) sr.Close();
                if (ficheiroStream != null) ficheiroStream.Close();
                if (sw != null) sw.Close();
                return msgErro(ex.Message.ToString().ToUpper());
            }
            finally
            {
                // Runs after every return above, including the success path. Each close is guarded
                // by a null check and closing an already closed object has no effect, so this
                // repeats harmlessly.
                if (conexao != null) conexao.Close();
                if (sr != null) sr.Close();
                if (ficheiroStream != null) ficheiroStream.Close();
                if (sw != null) sw.Close();
            }
        }

        /// <summary>
        /// Verificar se a base de dados ou a coneção existe 
        /// ELA ANTES CHAMAVA -SE verconeção
        /// </summary>
        /// <returns></returns>
        public bool VerifcarBancodedados()
        {
            // Re-reads the settings file, so the check uses the current configured name and
            // credentials.
            if (!abrirFicheiro())
            {
                return false;
            }

            if (conexao != null) conexao.Close();
            try
            {
                // This string places the user and port around oa.ob.Bv() without DAL_servidor.BD,
                // so it connects at server level and can test whether the database exists.
                conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR
                    + oa.ob.k() + DAL_servidor.UTILIZADOR + oa.ob.Bv() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());
                conexao.Open();

                DataTable dt_configura = new DataTable();
                dt_configura.Clear();
                string query_configura = oa.ob.aj();
                adap = new MySqlDataAdapter(query_configura, conexao);
                adap.Fill(dt_configura);


                //validar é por ter apenas uma conta 
                if (dt_configura.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_configura.Rows.Count; i++)
                    {
                        // Returns true on the first case-insensitive match. No match, an empty
                        // listing or any exception all give false, with no message.
                        if (dt_configura.Rows[i][oa.ob.aK()].ToString().ToUpper() == DAL_servidor.BD.ToUpper())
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
            }
            return false;
        }

        /// <summary>
        /// é metodo para executar no login sem alerta de mensagem \n
        /// ELA ANTES CHAMAVA -SE Readingconfirmnum
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <param name="Dado">Campo que se pretende ler na BD</param>
        /// <returns></returns>
        public string LeituraLoginNum(string comandoSQL, string Dado)
        {
            // Starts from the oa.ob.J() value, so that value is returned when the query yields no
            // rows or anything fails.
            string Erro = oa.ob.J();

            try
            {
                // Calls conectar on every use, so the settings file is re-read and all connection
                // fields are rebuilt before this one read. The query then runs on the static
                // conexao, which conectar left open.
                if (!conectar())
                {
                    return oa.ob.J();
                }

                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao);
                leitura = cmd.ExecuteReader();


                // Like LeituraLogin, each row overwrites the previous value, so the last row's
                // column wins.
                while (leitura.Read())
                {

                    Erro = Convert.ToString(leitura[Dado]);


                }
                conexao.Close();
                return Erro;
            }
            catch
            {
                conexao.Close();
            }
            return oa.ob.J();
        }


        /// <summary>
        /// Ler imagem na base de dados \n
        /// ELA ANTES CHAMAVA -SE Adicionaimagem
        /// </summary>

        /// <param name="ptb_imagem">ptb_imagem.Image = DAL_create_BD.conexao.Adicionaimagem(ptb_imagem, "1");</param>
        /// <param name="codigo"></param>
        public PictureBox Ptb_imagemBD(PictureBox ptb_imagem, string codigo)
        {

            try
            {
                // The settings file is re-read first, but the static conexao is only closed here,
                // not rebuilt.
                if (!abrirFicheiro()) return ptb_imagem;
                if (conexao != null) conexao.Close();
                MySqlCommand cmd = new MySqlCommand(oa.ob.BW() + codigo, conexao);
                // The connection passed in is closed. DataAdapter.Fill opens a closed connection
                // for the read and closes it again afterwards.
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds, oa.ob.Bw());
                int cnt = ds.Tables[oa.ob.Bw()].Rows.Count;

                // With several matching rows, the last one (index cnt - 1) supplies the image; no
                // rows leaves the PictureBox image unchanged.
                if (cnt > 0)
                {
                    byte[] file = new byte[0];
                    // The column is cast directly to byte[], so a NULL value throws
                    // InvalidCastException and the catch leaves the image as it was.
                    file = (byte[])ds.Tables[oa.ob.Bw()].Rows[cnt - 1][oa.ob.BX()];
                    // The MemoryStream is not disposed here. GDI+ needs the stream that
                    // Image.FromStream read from to stay open for the life of the image.
                    MemoryStream ms = new MemoryStream(file);

                    // The image is set on the PictureBox the caller passed in, and the same
                    // control is returned.
                    ptb_imagem.Image = Image.FromStream(ms);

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
        /// metodo para buscar foto dos Modulos \n
        /// ELA ANTES CHAMAVA -SE buscarFotoModulos
        /// </summary>
        /// <param name="ptb_imagem"></param>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public PictureBox buscarFotoModulos(PictureBox ptb_imagem, string codigo)
        {

            try
            {
                if (!abrirFicheiro()) return ptb_imagem;
                if (conexao != null) conexao.Close();
                // Unlike Ptb_imagemBD, codigo is bound as the @codigo parameter instead of being
                // appended to the query text.
                MySqlCommand cmd = new MySqlCommand(oa.ob.Bx() + "@codigo", conexao);
                cmd.Parameters.AddWithValue("@codigo", codigo);
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds, oa.ob.BY());
                // Rows are read from the table named by oa.ob.BY(), and the last row's oa.ob.BX()
                // column is decoded as in Ptb_imagemBD.
                int cnt = ds.Tables[oa.ob.BY()].Rows.Count;

                if (cnt > 0)
                {
                    byte[] file = new byte[0];
                    file = (byte[])ds.Tables[oa.ob.BY()].Rows[cnt - 1][oa.ob.BX()];
                    MemoryStream ms = new MemoryStream(file);

                    ptb_imagem.Image = Image.FromStream(ms);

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
        /// Ler o logotipo na configuração na base de dados \n
        /// ELA ANTES CHAMAVA -SE AdicionaimagemConfig
        /// </summary>

        /// <param name="ptb_imagem">ptb_imagem.Image = DAL_create_BD.conexao.Adicionaimagem(ptb_imagem, "1");</param>
        /// <param name="codigo"></param>
        public PictureBox Ptb_imagemConfig(PictureBox ptb_imagem, string codigo)
        {

            try
            {
                if (!abrirFicheiro()) return ptb_imagem;
                if (conexao != null) conexao.Close();
                // Same flow as Ptb_imagemBD, with the query from oa.ob.By() and codigo appended as
                // text; the result is read from the table named oa.ob.BZ().
                MySqlCommand cmd = new MySqlCommand(oa.ob.By() + codigo, conexao);
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds, oa.ob.BZ());
                int cnt = ds.Tables[oa.ob.BZ()].Rows.Count;

                if (cnt > 0)
                {
                    byte[] file = new byte[0];
                    file = (byte[])ds.Tables[oa.ob.BZ()].Rows[cnt - 1][oa.ob.BX()];
                    MemoryStream ms = new MemoryStream(file);

                    ptb_imagem.Image = Image.FromStream(ms);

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
        /// metodo para verificar se existe empresa \n
        /// ELA ANTES CHAMAVA -SE verEmpresa
        /// </summary>
        /// <returns></returns>
        public int VerificarEmpresa()
        {
            // Returns the row count of the oa.ob.Bz() query. Errors yield an empty table, so 0
            // means either no rows or a failed read.
            return retDadosTabela(oa.ob.Bz()).Rows.Count;
        }

        /// <summary>
        /// metodo para verificar se existe utilizador \n
        /// ELA ANTES CHAMAVA -SE verUsuario
        /// </summary>
        /// <returns></returns>
        public int VerificarUsuario()
        {
            // The same oa.ob.bA() query is used in criarDadosTabelaBD to decide whether the
            // initial user rows must be inserted.
            return retDadosTabela(oa.ob.bA()).Rows.Count;
        }

        /// <summary>
        /// update do ultimo loin \n
        /// ELA ANTES CHAMAVA -SE ultimoLoin
        /// </summary>
        /// <returns></returns>
        public bool AtualizarUltimoLoin()
        {
            // The new value is the database's current date plus 30 days, rolling into the next
            // month or year as DateTime.AddDays does, formatted with oa.ob.x(). The id comes from
            // ClienteFacturaDTO.IDUSUARIOFACTURA.
            string query = oa.ob.ba();
            DateTime data1 = Convert.ToDateTime(suporte.data_BD());
            data1 = data1.AddDays(30);
            return executarComando(query + data1.ToString(oa.ob.x()) + oa.ob.bB() + ClienteFacturaDTO.IDUSUARIOFACTURA);
        }

        /// <summary>
        /// Contacto da empresa do programador \n
        /// ELA ANTES CHAMAVA -SE contactoParceiro
        /// </summary>
        /// <returns></returns>
        public string BuscarContactoParceiro()
        {
            // Reads the oa.ob.bC() column of the first row. Failure returns the oa.ob.V() fallback
            // from Leitura.
            return Leitura(oa.ob.bb(), oa.ob.bC());
        }

        /// <summary>
        /// verificar ultimo loin \n
        /// ELA ANTES CHAMAVA -SE verUltimoLoin
        /// </summary>
        /// <returns></returns>
        public bool VerificarUltimoLoin()
        {
            // True when the query built from the database date and the current user id returns at
            // least one row.
            return LeituraBool(oa.ob.bc() + suporte.data_BD() + oa.ob.bD() + ClienteFacturaDTO.IDUSUARIOFACTURA);
        }

        /// <summary>
        /// Maps 1 to 12 to the twelve month strings, and anything else to the oa.ob.V() value.
        /// criarDadosTabelaBD passes month numbers no higher than 12.
        /// </summary>
        private string NomeMes(int mes)
        {
            if (mes == 1)
                return oa.ob.bd();
            else if (mes == 2)
                return oa.ob.bE();
            else if (mes == 3)
                return oa.ob.be();
            else if (mes == 4)
                return oa.ob.bF();
            else if (mes == 5)
                return oa.ob.bf();
            else if (mes == 6)
                return oa.ob.bG();
            else if (mes == 7)
                return oa.ob.bg();
            else if (mes == 8)
                return oa.ob.bH();
            else if (mes == 9)
                return oa.ob.bh();
            else if (mes == 10)
                return oa.ob.bI();
            else if (mes == 11)
                return oa.ob.bi();
            else if (mes == 12)
                return oa.ob.bJ();
            else
                return oa.ob.V();
        }


        /// <summary>
        /// criar dados das tabelas da base de dados \n
        /// ELA ANTES CHAMAVA -SE Criartabelabd
        /// </summary>
        /// <returns></returns>
        public bool criarDadosTabelaBD()
        {
            // Each block below runs a check query and inserts only when it returns no rows, so
            // reruns skip finished blocks. Because retDadosTabela also returns an empty table on
            // errors, a failing check query leads to its insert being attempted.
            if (retDadosTabela(oa.ob.bj()).Rows.Count == 0)
            {
                if (DAL_servidor.BD.Trim().ToLower() != oa.ob.ag().Trim().ToLower())
                {
                    // These three commands run only outside the oa.ob.ag() database, and their
                    // results are not checked. If they fill the oa.ob.bj() table, the later
                    // oa.ob.bj() check skips oa.ob.bP().
                    executarComando(oa.ob.bK());
                    executarComando(oa.ob.bk());
                    executarComando(oa.ob.bL());
                }

            }

            if (retDadosTabela(oa.ob.bl()).Rows.Count == 0)
            {
                // From here on a failed insert returns false at once. Earlier inserts stay, and
                // the next run resumes at the first block whose check still finds no rows.
                if (!executarComando(oa.ob.bM()))
                    return false;
            }

            if (retDadosTabela(oa.ob.bm()).Rows.Count == 0)
            {
                // The static VersaoBD value, 2, is written into the row between oa.ob.bN() and
                // oa.ob.bn().
                if (!executarComando(oa.ob.bN() + VersaoBD + oa.ob.bn()))
                    return false;
            }

            if (retDadosTabela(oa.ob.bO()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.bo()))
                    return false;
            }

            // Repeats the oa.ob.bj() check from the top of the method, so oa.ob.bP() runs only
            // when the earlier commands left that table without rows.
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



            #region criar linhas
            // Fourteen statements are tied to the current database year. For a year Y, the first
            // five and the last two use Y, and the seven in between use Y + 1 in their leading
            // values. They all run only when the year check finds no rows.
            if (retDadosTabela(oa.ob.Cc() + suporte.data_BD_ANO()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.CD() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Cd() + suporte.data_BD_ANO() + oa.ob.CE()))
                    return false;
                if (!executarComando(oa.ob.Ce() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.CF() + suporte.data_BD_ANO() + oa.ob.Cf()))
                    return false;
                if (!executarComando(oa.ob.CG() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Cg() + suporte.data_BD_ANO() + oa.ob.CH()))
                    return false;
                if (!executarComando(oa.ob.Ch() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.CI() + suporte.data_BD_ANO() + oa.ob.Ci()))
                    return false;
                if (!executarComando(oa.ob.CJ() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Cj() + suporte.data_BD_ANO() + oa.ob.CK()))
                    return false;
                // The year is converted with Convert.ToInt32 before adding 1. This method has no
                // try, so a non-numeric year throws to the caller.
                if (!executarComando(oa.ob.Ck() + (Convert.ToInt32(suporte.data_BD_ANO()) + 1) + oa.ob.Bo() + (Convert.ToInt32(suporte.data_BD_ANO()) + 1) + oa.ob.CL() + suporte.data_BD_ANO() + oa.ob.Cl()))
                    return false;
                if (!executarComando(oa.ob.CM() + (Convert.ToInt32(suporte.data_BD_ANO()) + 1) + oa.ob.Bo() + (Convert.ToInt32(suporte.data_BD_ANO()) + 1) + oa.ob.Cm() + suporte.data_BD_ANO() + oa.ob.CN()))
                    return false;
                if (!executarComando(oa.ob.Cn() + (Convert.ToInt32(suporte.data_BD_ANO()) + 1) + oa.ob.Bo() + (Convert.ToInt32(suporte.data_BD_ANO()) + 1) + oa.ob.CO() + suporte.data_BD_ANO() + oa.ob.Co()))
                    return false;
                if (!executarComando(oa.ob.CP() + (Convert.ToInt32(suporte.data_BD_ANO()) + 1) + oa.ob.Bo() + (Convert.ToInt32(suporte.data_BD_ANO()) + 1) + oa.ob.Cp() + suporte.data_BD_ANO() + oa.ob.CQ()))
                    return false;
                if (!executarComando(oa.ob.Cq() + (Convert.ToInt32(suporte.data_BD_ANO()) + 1) + oa.ob.Bo() + (Convert.ToInt32(suporte.data_BD_ANO()) + 1) + oa.ob.CR() + suporte.data_BD_ANO() + oa.ob.Cr()))
                    return false;
                if (!executarComando(oa.ob.CS() + (Convert.ToInt32(suporte.data_BD_ANO()) + 1) + oa.ob.Bo() + (Convert.ToInt32(suporte.data_BD_ANO()) + 1) + oa.ob.Cs() + suporte.data_BD_ANO() + oa.ob.CT()))
                    return false;
                if (!executarComando(oa.ob.Ct() + (Convert.ToInt32(suporte.data_BD_ANO()) + 1) + oa.ob.Bo() + (Convert.ToInt32(suporte.data_BD_ANO()) + 1) + oa.ob.CU() + suporte.data_BD_ANO() + oa.ob.Cu()))
                    return false;
                if (!executarComando(oa.ob.CV() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Cv() + suporte.data_BD_ANO() + oa.ob.CK()))
                    return false;
                if (!executarComando(oa.ob.CW() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Cw() + suporte.data_BD_ANO() + oa.ob.CK()))
                    return false;
            }
            #endregion


            #region Criar Mes Tabelas
            // Computed once, before the month rows are inserted, and reused later for the yearly
            // efetividade rows, so both sections follow the same check.
            bool criarEfetividades = retDadosTabela(oa.ob.CX() + suporte.data_BD_ANO()).Rows.Count == 0;
            if (criarEfetividades)

                for (int m = Convert.ToInt32(suporte.data_BD_MES()); m <= 12; m++)
                {
                    // The if above has no braces and governs only this loop. Each row combines the
                    // month name from NomeMes, the year and the month number.
                    if (!executarComando(oa.ob.Cx() + NomeMes(m) + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Bo() + m + oa.ob.Br()))
                        return false;
                }
            #endregion

            #region Criar Setaoes Tabelas
            // One statement embeds the current database date and time thirteen times. Each
            // suporte.data_hora_BD() call is evaluated separately as the string is built.
            if (retDadosTabela(oa.ob.CY() + suporte.data_BD_ANO() + oa.ob.E()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Cy() + suporte.data_hora_BD() + oa.ob.CZ() + suporte.data_hora_BD() + oa.ob.Cz() + suporte.data_hora_BD() + oa.ob.cA()
                      + suporte.data_hora_BD() + oa.ob.ca() + suporte.data_hora_BD() + oa.ob.cB() + suporte.data_hora_BD() + oa.ob.cb() + suporte.data_hora_BD() + oa.ob.cC() + suporte.data_hora_BD() + oa.ob.cc() + suporte.data_hora_BD() + oa.ob.cD() +
                           suporte.data_hora_BD() + oa.ob.cd() + suporte.data_hora_BD() + oa.ob.cE() + suporte.data_hora_BD() + oa.ob.ce() + suporte.data_hora_BD() + oa.ob.cF()))
                    return false;

            }
            #endregion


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


            #region criar config
            // The oa.ob.ch() table is checked again further down with a different insert, which
            // runs only if this first one left it without rows.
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


            // Uses the same query as VerificarUsuario. When it finds no rows, the first insert
            // reads the oa.ob.BM() column twice through Leitura, as two separate queries, and
            // embeds DAL_servidor.BD.
            if (retDadosTabela(oa.ob.bA()).Rows.Count == 0)
            {

                if (!executarComando(oa.ob.cj() + Leitura(oa.ob.cK(), oa.ob.BM()) +
                   oa.ob.ck() + DAL_servidor.BD + oa.ob.Bo() + Leitura(oa.ob.cK(), oa.ob.BM()) + oa.ob.bn()))
                    return false;

                string b = oa.ob.cL();
                DateTime data = Convert.ToDateTime(suporte.data_BD());
                // The second insert carries a date 30 days after the current database date,
                // formatted with oa.ob.x(), as AtualizarUltimoLoin does.
                data = data.AddDays(30);


                if (!executarComando(b + data.ToString(oa.ob.x()) + oa.ob.cl()))
                    return false;
            }



            #endregion
            if (retDadosTabela(oa.ob.cM()).Rows.Count == 0 )
            {
                if (!executarComando(oa.ob.cm()))
                    return false;

            }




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

            // Second check of the oa.ob.by() table. Da runs only if the oa.ob.bZ() insert earlier
            // left the table without rows.
            if (retDadosTabela(oa.ob.by()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Da()))
                    return false;

            }
            #region Carros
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

            // Three statements share one check, so they are inserted together. A failure midway
            // returns false with the earlier ones already written.
            if (retDadosTabela(oa.ob.DG()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.Dg()))
                    return false;
                if (!executarComando(oa.ob.DH()))
                    return false;
                if (!executarComando(oa.ob.Dh()))
                    return false;

            }

            #endregion




            if (retDadosTabela(oa.ob.DI()).Rows.Count == 0)
            {

                // The database date is embedded between oa.ob.Di() and oa.ob.Br().
                if (!executarComando(oa.ob.Di() + suporte.data_BD() + oa.ob.Br()))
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




            #region Criar Efetividades Tabelas
            // Uses the flag captured before the month rows were written, so these twelve yearly
            // statements run in the same run as the month rows, or not at all.
            if (criarEfetividades)
            {
                if (!executarComando(oa.ob.dD() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.dd() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.dE() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.de() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.dF() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.df() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.dG() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.dg() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.dH() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.dh() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.dI() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
                if (!executarComando(oa.ob.di() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br()))
                    return false;
            }
            #endregion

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

                // The row is built from the first row of the oa.ob.Bz() result, the same query as
                // VerificarEmpresa. With no rows there, nothing is inserted and the method
                // continues.
                DataTable dtConfiguracoes = retDadosTabela(oa.ob.Bz());
                if (dtConfiguracoes.Rows.Count != 0)
                {
                    if (!executarComando(oa.ob.dv()
                        + dtConfiguracoes.Rows[0][oa.ob.aq()].ToString() + oa.ob.Bo()
                        + dtConfiguracoes.Rows[0][oa.ob.dW()].ToString() + oa.ob.Bo() +
                        dtConfiguracoes.Rows[0][oa.ob.dw()].ToString() + oa.ob.dX()
                        + dtConfiguracoes.Rows[0][oa.ob.dx()].ToString() + oa.ob.dX()
                        + dtConfiguracoes.Rows[0][oa.ob.dY()].ToString() + oa.ob.dy()))
                        return false;
                }
            }

            if (retDadosTabela(oa.ob.dZ()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.dz()))
                    return false;
            }

            // Second check of the oa.ob.bu() table, which was first filled with oa.ob.bV(). EA
            // runs only if that table still has no rows.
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

            // Two statements run under one check, and a failure of the second leaves the first in
            // place.
            if (retDadosTabela(oa.ob.Ed()).Rows.Count == 0)
            {
                if (!executarComando(oa.ob.EE()))
                    return false;


                if (!executarComando(oa.ob.Ee()))
                    return false;

            }

            if (retDadosTabela(oa.ob.EF()).Rows.Count == 0)
            {
                string ddf = suporte.data_BD();
                // ParseExact needs the database date text to match the oa.ob.x() format exactly,
                // and there is no try here, so a mismatch throws to the caller.
                DateTime dt1 = DateTime.ParseExact(ddf, oa.ob.x(), null);
                // AddMonths keeps the day when it can and clamps to the last day of a shorter
                // month, so the 31st moves to the 30th in a 30-day month.
                var novadata2 = dt1.AddMonths(1);

                // Writes the static Versao string together with the date one month ahead,
                // formatted with oa.ob.x() and used twice.
                if (!executarComando(oa.ob.Ef() + Versao + oa.ob.EG() + novadata2.ToString(oa.ob.x()) + oa.ob.Bo() + novadata2.ToString(oa.ob.x()) + oa.ob.bn()))
                    return false;

            }



            // True only when every insert that was attempted succeeded; blocks whose checks found
            // rows were skipped.
            return true;
        }


        /// <summary>
        /// Metodo para contar os numeros das linhas nsa tabelas de inventatio \n
        /// ELA ANTES CHAMAVA -SE ler_Codigoinventario
        /// </summary>
        /// <param name="Referencia">precisa de passar a referencia</param>
        /// <returns></returns>
        public string ReadCodigoInventario(string Referencia)
        {
            string posicao_Str = oa.ob.V();
            // Adds the row count to 1,000,000,000 and drops the first digit, giving a zero-padded
            // nine-digit suffix. For example, 42 rows give 1000000042 and the suffix "000000042".
            // From 1,000,000,000 rows up, the leading digit becomes 2 and the suffix starts again
            // from zero.
            int k = 1000000000;
            k = k + retDadosTabela(oa.ob.Eg()).Rows.Count;
            posicao_Str = k.ToString().Substring(1, k.ToString().Length - 1);

            // The suffix is appended to Referencia, and the combined string is returned.
            return Referencia = Referencia + posicao_Str;
        }



        //verificar doocumento
        public List<DTO_Transaccoes> DocumentoTransacores(string query)
        {

            try
            {
            // Uses the static DAL_create_BD.conexao_static. Unlike the list readers, errors close
            // it and are rethrown to the caller.
            DAL_create_BD.conexao_static.Open();
            // The caller's text is placed between oa.ob.EH() and oa.ob.Eh() to form the full
            // query.
            MySqlCommand cmd = new MySqlCommand(oa.ob.EH() + query + oa.ob.Eh(), DAL_create_BD.conexao_static);
            leitura = cmd.ExecuteReader();

            List<DTO_Transaccoes> Dto = new List<DTO_Transaccoes>();
            DTO_Transaccoes transacores;
            while (leitura.Read())
            {
                transacores = new DTO_Transaccoes();
                // double.Parse uses the current culture, so a NULL or unparsable value throws,
                // closes the connection and reaches the caller.
                transacores.DEBITO = double.Parse(leitura[oa.ob.EI()].ToString());
                transacores.CREDITO = double.Parse(leitura[oa.ob.Ei()].ToString());
                Dto.Add(transacores);
            }
            DAL_create_BD.conexao_static.Close();
            return Dto;
            }
            catch { DAL_create_BD.conexao_static.Close(); throw; }
        }
        /// <summary>
        /// Reads one DTO_Transaccoes per row with the text fields DIARIO, DESCRICAO and CODIGO. The
        /// caller's text goes between oa.ob.EJ() and oa.ob.Ej(), and errors close the shared
        /// connection and are rethrown.
        /// </summary>
        public List<DTO_Transaccoes> DocumentoJournal(string query)
        {
            try
            {
            DAL_create_BD.conexao_static.Open();
            MySqlCommand cmd = new MySqlCommand(oa.ob.EJ() + query + oa.ob.Ej(), DAL_create_BD.conexao_static);
            leitura = cmd.ExecuteReader();

            List<DTO_Transaccoes> Dto = new List<DTO_Transaccoes>();
            DTO_Transaccoes transacores;
            while (leitura.Read())
            {
                transacores = new DTO_Transaccoes();
                transacores.DIARIO = leitura[oa.ob.EK()].ToString();
                transacores.DESCRICAO = leitura[oa.ob.aq()].ToString();
                transacores.CODIGO = leitura[oa.ob.Ek()].ToString();
                Dto.Add(transacores);
            }
            DAL_create_BD.conexao_static.Close();
            return Dto;
            }
            catch { DAL_create_BD.conexao_static.Close(); throw; }
        }

        /// <summary>
        /// Places conta before the caller's text in the query. Each row becomes a DTO_Transaccoes
        /// with both dates reformatted through oa.ob.x(), and errors are rethrown after closing the
        /// connection.
        /// </summary>
        public List<DTO_Transaccoes> DocumentoJournalTransacores(string query, string conta)
        {
            try
            {
            DAL_create_BD.conexao_static.Open();
            MySqlCommand cmd = new MySqlCommand(oa.ob.EL() + conta + oa.ob.El() + query + oa.ob.Eh(), DAL_create_BD.conexao_static);
            leitura = cmd.ExecuteReader();

            List<DTO_Transaccoes> Dto = new List<DTO_Transaccoes>();
            DTO_Transaccoes transacores;
            while (leitura.Read())
            {
                transacores = new DTO_Transaccoes();
                transacores.ID = leitura[oa.ob.EM()].ToString();
                // Convert.ToDateTime throws on a NULL column, which aborts the whole list rather
                // than skipping the row.
                transacores.DATATUAL = Convert.ToDateTime(leitura[oa.ob.Em()]).ToString(oa.ob.x());
                transacores.PERIDO = leitura[oa.ob.EN()].ToString();
                transacores.UTILIZADOR = leitura[oa.ob.En()].ToString();
                transacores.DESCRICAO = leitura[oa.ob.EO()].ToString();
                transacores.CODIGO = leitura[oa.ob.Ek()].ToString();
                transacores.DATA = Convert.ToDateTime(leitura[oa.ob.Eo()]).ToString(oa.ob.x());
                transacores.CONTA = leitura[oa.ob.EP()].ToString();
                Dto.Add(transacores);
            }
            DAL_create_BD.conexao_static.Close();
            return Dto;
            }
            catch { DAL_create_BD.conexao_static.Close(); throw; }
        }

        /// <summary>
        /// Like DocumentoJournalTransacores, but Linha goes before the query text. Each row also
        /// carries parsed DEBITO and CREDITO values and a time formatted with oa.ob.Er().
        /// </summary>
        public List<DTO_Transaccoes> LinhaTransacores(string query, string Linha)
        {
            try
            {
            DAL_create_BD.conexao_static.Open();
            MySqlCommand cmd = new MySqlCommand(oa.ob.Ep() + Linha + oa.ob.El() + query + oa.ob.EQ(), DAL_create_BD.conexao_static);
            leitura = cmd.ExecuteReader();
            List<DTO_Transaccoes> Dto = new List<DTO_Transaccoes>();
            DTO_Transaccoes transacores;
            while (leitura.Read())
            {
                transacores = new DTO_Transaccoes();
                transacores.DEBITO = double.Parse(leitura[oa.ob.EI()].ToString());
                transacores.DATATUAL = Convert.ToDateTime(leitura[oa.ob.Em()]).ToString(oa.ob.x());
                transacores.CREDITO = double.Parse(leitura[oa.ob.Ei()].ToString());
                transacores.DESCRICAO = leitura[oa.ob.EO()].ToString();
                transacores.CODIGO = leitura[oa.ob.Eq()].ToString();
                transacores.DATA = Convert.ToDateTime(leitura[oa.ob.Eo()]).ToString(oa.ob.x());
                // The time of day comes from its own column and uses a separate format, so DATA
                // and HORA can differ in format.
                transacores.HORA = Convert.ToDateTime(leitura[oa.ob.ER()]).ToString(oa.ob.Er());
                transacores.CONTA = leitura[oa.ob.EP()].ToString();
                Dto.Add(transacores);
            }
            DAL_create_BD.conexao_static.Close();
            return Dto;
            }
            catch { DAL_create_BD.conexao_static.Close(); throw; }


        }

        /// <summary>
        /// Appends two values per row, from columns oa.ob.ES() then oa.ob.Es(), so the caller's
        /// list holds pairs in row order. Errors are swallowed, and the list comes back as far as
        /// it was filled.
        /// </summary>
        public List<string> filho(List<string> Lista, string query)
        {
            
            try
            {
                DAL_create_BD.conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(query, DAL_create_BD.conexao_static);
                leitura = cmd.ExecuteReader();
                while (leitura.Read())
                {
                    Lista.Add(Convert.ToString(leitura[oa.ob.ES()]));
                    Lista.Add(Convert.ToString(leitura[oa.ob.Es()]));
                }
                DAL_create_BD.conexao_static.Close();

            }
            catch (Exception)
            {
                // Unlike the Documento methods, the error is not rethrown; the caller gets a
                // partial list.
                DAL_create_BD.conexao_static.Close();             
            }

            return Lista;
        }

    }

}
