using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using MODEL.Configuracao;
using DevExpress.XtraSplashScreen;
using System.Linq;
using DAL.Configuracao;
using bra;



namespace BLL.Configuracoes
{
    public class BLL_BDIXBENOR
    {
        public static string
         Versio = bru.BIt(),
            Sistema = bru.BIU();

        private static string Chave = EntidadesIXBENOR.Limpar;

        private static string connectionString = bru.BhP() + EntidadesIXBENOR.Servidor + bru.Bhp() + EntidadesIXBENOR.Usuario + bru.BhQ() + EntidadesIXBENOR.Senha9 + bru.Bhq()
            + EntidadesIXBENOR.Porta9 + bru.YA();
        private static string connectionString5 = bru.BhP() + EntidadesIXBENOR.Servidor + bru.Bhp() + EntidadesIXBENOR.Usuario + bru.BhQ() + EntidadesIXBENOR.Senha5 + bru.Bhq() + EntidadesIXBENOR.Porta5 + bru.YA();


        public static bool Testar()
        {
            string str = bru.BhP() + EntidadesIXBENOR.Servidor + bru.Bhp() + EntidadesIXBENOR.Usuario + bru.BhQ() + EntidadesIXBENOR.Senha5 + bru.Bhq() + EntidadesIXBENOR.Porta5 + bru.YA();
            try
            {
                using (MySqlConnection connectionMySQL = new MySqlConnection(str))
                {
                    connectionMySQL.Open();
                    return true;
                }
            }
            catch
            {
                EntidadesIXBENOR.Senha5 = bru.BhR();
                connectionString5 = bru.BhP() + EntidadesIXBENOR.Servidor + bru.Bhp() + EntidadesIXBENOR.Usuario + bru.BhQ() + EntidadesIXBENOR.Senha5 + bru.Bhq() + EntidadesIXBENOR.Porta5 + bru.YA();
                return false;
            }
        }
        public static bool BackupAllDatabases()
        {
            try
            {
                Testar();
                string backupFolder = bru.Bhr();
                Directory.CreateDirectory(backupFolder);

                using (MySqlConnection connection = new MySqlConnection(connectionString5))
                {
                    connection.Open();

                    // Obtém lista de todos os bancos de dados
                    DataTable databases = new DataTable();
                    MySqlDataAdapter adapter = new MySqlDataAdapter(bru.BhS(), connection);
                    adapter.Fill(databases);

                    List<string> listbanco = new List<string>();

                    if (databases.Rows.Count > 0)
                    {
                        // Faz um loop em cada banco de dados vi os registos
                        for (int i = 0; i < databases.Rows.Count; i++)
                        {
                            //  Nome o banco de dados e guarda em uma variaval string

                            string dbName = databases.Rows[i][0].ToString();

                            // se o banco de dados for um dos registros que estão no IF pula esse banco de dados
                            if (dbName == bru.Bhs() || dbName == bru.BhT() || dbName == bru.Bht() || dbName == bru.BhU() || dbName == bru.Bhu())
                            {
                                continue;
                            }
                            else
                                listbanco.Add(dbName);
                        }

                    }
                    foreach (var dbName in listbanco)

                    {
                        string backupFilePath = Path.Combine(backupFolder, dbName + bru.BhV());

                        using (MySqlConnection dbConnection = new MySqlConnection(connectionString5 + bru.Bhv() + dbName + bru.YA()))
                        {
                            //  Indicador Splash Screen


                            if (SplashScreenManager.Default == null)
                                SplashScreenManager.ShowDefaultWaitForm(bru.BhW(), bru.Bhw() + dbName);
                            else
                                SplashScreenManager.Default.SetWaitFormDescription(bru.Bhw() + dbName);

                            dbConnection.Open();

                            using (MySqlCommand backupCommand = new MySqlCommand())
                            {
                                backupCommand.Connection = dbConnection;
                                // biblioteca MySqlbackup para exportar o arquivo
                                using (MySqlBackup backup = new MySqlBackup(backupCommand))
                                {
                                    // pega o caminho leva para o método ExportToFile
                                    backup.ExportToFile(backupFilePath);
                                    // pega o caminho leva para o metodo encrypt para a criptografia do arquivo.Sql

                                    // codificar o caminho da pasta com a extensão e o nome
                                    Encrypt(backupFilePath, backupFilePath + bru.BhX());

                                    // apos concluir a extração vai deletar o arquivo sql
                                    System.IO.File.Delete(backupFilePath);
                                }

                            }
                        }
                    }
                    SplashScreenManager.CloseDefaultWaitForm();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseDefaultWaitForm();
                MessageBox.Show(bru.Bhx() + ex.Message);
            }

            return false;
        }
        public static bool RestoreAllDatabases()
        {
            try
            {
                Testar();
                string backupFolder = bru.Bhr();

                using (MySqlConnection connection = new MySqlConnection(connectionString))
                {
                    connection.Open();

                    // Busca arquivos de backup na pasta
                    foreach (string arquivo in Directory.GetFiles(backupFolder, bru.BhY()))
                    {
                        string dbName = Path.GetFileNameWithoutExtension(arquivo).Replace(bru.BhV(), bru.R());
                        string arquivoTemp = Path.Combine(backupFolder, dbName + bru.BhV());

                        // Verifica se o banco já existe
                        using (MySqlCommand checkCommand = new MySqlCommand(bru.Bhy() + dbName + bru.CU(), connection))
                        {
                            bool exists = checkCommand.ExecuteScalar() != null;
                            if (exists)
                            {
                                DialogResult result = MessageBox.Show(
                                    bru.BhZ() + dbName + bru.Bhz(), bru.BIA(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (result == DialogResult.Yes)
                                {
                                    if (SplashScreenManager.Default == null)
                                        SplashScreenManager.ShowDefaultWaitForm(bru.BIa(), bru.BIB() + dbName + bru.BIb());
                                    else
                                        SplashScreenManager.Default.SetWaitFormDescription(bru.BIB() + dbName + bru.BIb());


                                    using (MySqlCommand dropCommand = new MySqlCommand(bru.BIC() + dbName + bru.BIc(), connection))
                                    {
                                        // apaga o banco de dados
                                        dropCommand.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    continue;
                                }
                            }
                        }
                        Decrypt(arquivo, arquivoTemp);
                        if (SplashScreenManager.Default == null)
                            SplashScreenManager.ShowDefaultWaitForm(bru.BIa(), bru.Bhw() + dbName);
                        else
                            SplashScreenManager.Default.SetWaitFormDescription(bru.Bhw() + dbName);
                        using (MySqlCommand createCommand = new MySqlCommand(bru.BID() + dbName + bru.BIc(), connection))

                        // cria o banco de dados
                        {
                            createCommand.ExecuteNonQuery();
                        }
                        // Importa banco de dados
                        using (MySqlConnection dbConnection = new MySqlConnection(connectionString + bru.Bhv() + dbName + bru.YA()))
                        {
                            dbConnection.Open();
                            using (MySqlCommand restoreCommand = new MySqlCommand())
                            {
                                restoreCommand.Connection = dbConnection;

                                using (MySqlBackup backup = new MySqlBackup(restoreCommand))

                                    // usando a bibliota MySqlbackup e criar a variavel backup para fazer a importação
                                {
                                    // importa o arquivo descriptografado
                                    backup.ImportFromFile(arquivoTemp);

                                }

                            }
                        }

                        // Remove o ultimo arquivo aberto depois de fazer a importação
                        System.IO.File.Delete(arquivoTemp);
                    }
                }

                SplashScreenManager.CloseDefaultWaitForm();
                MessageBox.Show(bru.BId(), bru.BIE(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseDefaultWaitForm();
                MessageBox.Show(bru.BIe() + ex.Message, bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public static bool Desecriptar()
        {
            try
            {
                string backupFolder = bru.Bhr();

                using (MySqlConnection connection = new MySqlConnection(connectionString))
                {
                    connection.Open();

                    // Busca arquivos de backup na pasta
                    foreach (string arquivo in Directory.GetFiles(backupFolder, bru.BhY()))
                    {
                        string dbName = Path.GetFileNameWithoutExtension(arquivo).Replace(bru.BhV(), bru.R());
                        string arquivoTemp = Path.Combine(backupFolder, dbName + bru.BhV());


                        SplashScreenManager.ShowDefaultWaitForm(bru.BIF(), bru.Bhw() + dbName);
                        Decrypt(arquivo, arquivoTemp);

                    }
                }

                SplashScreenManager.CloseDefaultWaitForm();
                MessageBox.Show(bru.BId(), bru.BIE(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseDefaultWaitForm();
                MessageBox.Show(bru.BIe() + ex.Message);
                return false;
            }
        }
        // Método Descriptografa
        private static void Decrypt(string inputFilePath, string outputFilePath)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = GerarChave(Chave);
                aes.IV = new byte[16];

                using (FileStream fsInput = new FileStream(inputFilePath, FileMode.Open))
                using (CryptoStream cryptoStream = new CryptoStream(fsInput, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (FileStream fsOutput = new FileStream(outputFilePath, FileMode.Create))
                {
                    cryptoStream.CopyTo(fsOutput);
                }
            }
        }

        // Gera a chave de 256 bits a partir do texto
        private static byte[] GerarChave(string key)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                return sha256.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
        }
        // Método Criptografar backup

        private static void Encrypt(string inputFilePath, string outputFilePath)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = GerarChave(Chave);
                aes.IV = new byte[16];

                using (FileStream fsOutput = new FileStream(outputFilePath, FileMode.Create))
                using (CryptoStream cryptoStream = new CryptoStream(fsOutput, aes.CreateEncryptor(), CryptoStreamMode.Write))
                using (FileStream fsInput = new FileStream(inputFilePath, FileMode.Open))
                {
                    fsInput.CopyTo(cryptoStream);
                }
            }
        }

        public static bool GravarArquivo(string Nome, string Conteudo)
        {
            try
            {
                if (File.Exists(Nome))
                {
                    File.Delete(Nome);
                }

                using (StreamWriter sw = new StreamWriter(Nome, true))
                {
                    sw.Write(Conteudo);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string criptografarAes(string texto)
        {
            try
            {
                return Encrypt(texto);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Criptografa uma string usando AES 256 e retorna o resultado em Base64.
        /// </summary>

        private static string Encrypt(string plainText)
        {
            string key = bru.BIf();

            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);

            using (Aes aes = Aes.Create())
            {
                if (aes == null)
                {
                    throw new Exception(bru.BIG());
                }

                aes.Key = Convert.FromBase64String(key);
                aes.GenerateIV(); // Gera um IV único para cada criptografia
                ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);
                if (encryptor == null)
                {
                    throw new Exception(bru.BIg());
                }

                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length); // Armazena o IV no resultado

                    using (CryptoStream cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                    {
                        cs.Write(plainBytes, 0, plainBytes.Length);
                        cs.FlushFinalBlock();
                    }

                    return Convert.ToBase64String(ms.ToArray()); // Retorna o resultado criptografado em Base64
                }
            }
        }

        // Metodo para backup do local para o servidor MySQL


        /// <summary>
        /// Realiza o backup de todos os bancos de dados MySQL do servidor local para o servidor remoto.
        /// </summary>
        public static void BackupBancosDeDados()
        {
            try
            {


                // Testar a conexão
                Testar();

                // Conectar ao servidor local
                using (MySqlConnection localConnection = new MySqlConnection(connectionString5))
                {
                    localConnection.Open();


                    // Obter a lista de bancos de dados do servidor local
                    string getDatabasesQuery = bru.BhS();
                    using (MySqlCommand cmd = new MySqlCommand(getDatabasesQuery, localConnection))
                    using (MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string databaseName = reader.GetString(0);
                            Console.WriteLine(bru.BIH() + databaseName);

                            // Ignorar bancos de dados específicos
                            if (databaseName == bru.Bht() || databaseName == bru.BhT() || databaseName == bru.Bhs())
                            {
                                continue;
                            }
                            //    Realiza o backup de cada banco de dados
                            else
                                BackupAndRestore(databaseName);
                        }
                    }
                }
                if (SplashScreenManager.Default != null)
                    SplashScreenManager.CloseDefaultWaitForm();
            }
            catch (Exception ex)
            {
                if (SplashScreenManager.Default != null)
                    SplashScreenManager.CloseDefaultWaitForm();
                MessageBox.Show(bru.BIh() + ex.Message);
            }
        }
        /// <summary>
        /// Realiza o backup de um banco de dados específico e restaura no servidor remoto.
        /// </summary>
        /// <param name="databaseName">Nome do banco de dados a ser copiado.</param>

        private static void BackupAndRestore(string databaseName)
        {

            Testar();

            // Conectar ao servidor remoto para verificar se o banco de dados existe ou cria um novo banco de dados
            using (MySqlConnection remoteConnection = new MySqlConnection(connectionString ?? bru.R()))
            {
                remoteConnection.Open();

                // Verifica se o banco de dados já existe no servidor remoto
                string checkDbQuery = bru.Bhy() + databaseName + bru.BII();
                using (MySqlCommand checkCmd = new MySqlCommand(checkDbQuery, remoteConnection))
                {
                    object result = checkCmd.ExecuteScalar();

                    if (result == null)
                    {
                        // Cria o banco de dados no servidor remoto se ele não existir
                        string createDbQuery = bru.BIi() + databaseName + bru.BIc();
                        using (MySqlCommand createCmd = new MySqlCommand(createDbQuery, remoteConnection))
                        {
                            createCmd.ExecuteNonQuery();
                            Console.WriteLine(bru.BIJ() + databaseName + bru.BIj());
                        }
                    }
                    else
                    {
                        Console.WriteLine(bru.BIK() + databaseName + bru.BIk());
                    }
                }
            }



            // Obtenha as tabelas do banco de dados local
            using (MySqlConnection localConnection = new MySqlConnection(connectionString5 + bru.BIL() + databaseName))
            {
                localConnection.Open();

                // Query para obter as tabelas do banco de dados local escolhido
                string getTablesQuery = bru.BIl();
                using (MySqlCommand cmd = new MySqlCommand(getTablesQuery, localConnection))
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string tableName = reader.GetString(0);
                        Console.WriteLine(bru.BIM() + tableName);
                        // Realiza o backup da tabela para o servidor remoto
                        BackupTableToRemote(databaseName, tableName);
                    }
                }



            }
        }
        /// <summary>
        /// Realiza o backup de uma tabela específica em um banco de dados do servidor local para o servidor remoto.
        /// </summary>
        /// <param name="dbName">Nome do Banco de dados.</param>
        /// <param name="tableName">Nome da tabela a ser copiada.</param>
        private static void BackupTableToRemote(string dbName, string tableName)
        {
            // Conectar ao servidor remoto
            using (MySqlConnection remoteConnection = new MySqlConnection(connectionString + bru.BIL() + dbName))
            {
                remoteConnection.Open();

                string checktableQuery = bru.BIm() + tableName + bru.BII();
                using (MySqlCommand checkCmd = new MySqlCommand(checktableQuery, remoteConnection))
                {
                    object result = checkCmd.ExecuteScalar();

                    if (result == null)
                    {
                        // Cria a tabela no servidor remoto
                        dataBaseCheck(remoteConnection, dbName, tableName);
                    }
                    else { Console.WriteLine(bru.BIN() + tableName + bru.BIk()); }
                }
                // Conectar ao servidor local para obter os dados da tabela

                string getDataQuery = bru.BIn() + tableName + bru.BIc();
                using (MySqlConnection localConnection = new MySqlConnection(connectionString5 + bru.BIL() + dbName))
                {
                    localConnection.Open();
                    using (MySqlCommand cmd = new MySqlCommand(getDataQuery, localConnection))
                    using (var reader = cmd.ExecuteReader())
                    {
                        // Obter os nomes das colunas da tabela
                        string[] columns = new string[reader.FieldCount];
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            columns[i] = reader.GetName(i);
                        }
                        // Copiar dados linha por linha
                        while (reader.Read())
                        {
                            object[] values = new object[reader.FieldCount];
                            reader.GetValues(values);

                            for (int i = 0; i < values.Length; i++)
                            {
                                if (SplashScreenManager.Default == null)
                                    SplashScreenManager.ShowDefaultWaitForm(bru.BIO(), values[i].ToString());

                                // Converte datas para o formato padrão
                                if (values[i] is DateTime dt)
                                {
                                    values[i] = dt.ToString(bru.PT());
                                }
                                // senão tenta converter o texto de data para o formato padrão
                                else if (values[i] is string s)
                                {
                                    if (DateTime.TryParseExact(s, bru.BIo(), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsedDate))
                                    {
                                        values[i] = parsedDate.ToString(bru.PT());
                                    }
                                }
                                // Ve as casas decimais nas colunas de decimais 
                                if (values[i] is string strValue)
                                {
                                    strValue = strValue.Replace(bru.ey(), bru.Hc());
                                    if (decimal.TryParse(strValue, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal decValue))
                                    {
                                        values[i] = decValue;
                                    }
                                    else
                                    {
                                        values[i] = strValue;
                                    }
                                }
                            }

                            // Inserir os dados no servidor remoto

                            string insertQuery = bru.BIP() + dbName + bru.BIp() + tableName +
                                           bru.BIQ() + string.Join(bru.bM(), columns) + bru.BIq() + string.Join(bru.bM(), columns.Select(c => bru.BIR() + c)) + bru.Dl();

                            using (MySqlCommand insertCmd = new MySqlCommand(insertQuery, remoteConnection))
                            {
                                for (int i = 0; i < columns.Length; i++)
                                {
                                    insertCmd.Parameters.AddWithValue(bru.BIR() + columns[i], values[i] ?? DBNull.Value);
                                }

                                try
                                {
                                    insertCmd.ExecuteNonQuery();
                                }
                                catch
                                {

                                }
                            }
                        }
                    }

                }
            }

        }


        /// <summary>
        /// Cria a tabela no servidor remoto caso ela não exista.
        /// </summary>
        /// <param name="remoteConnection">A conexão com o banco de dados remoto.</param>
        /// <param name="dbName">O nome do banco de dados.</param>
        /// <param name="tableName">O nome da tabela que será criada.</param>
        private static void dataBaseCheck(MySqlConnection remoteConnection, string dbName, string tableName)
        {
            using (MySqlConnection localConnection = new MySqlConnection(connectionString5 + bru.BIL() + dbName))
            {
                localConnection.Open();

                // Comando SQL para obter o esquema da tabela no banco de dados local
                string getTableSchemaQuery = bru.BIr() + tableName + bru.BIc();
                using (MySqlCommand cmd = new MySqlCommand(getTableSchemaQuery, localConnection))
                using (var reader = cmd.ExecuteReader())
                {
                    // criar uma instrução para criar a tabela no servidor remoto
                    string createTableQuery = bru.BIS() + dbName + bru.BIp() + tableName + bru.BIQ();

                    // Iterar nas colunas e definir os tipos
                    while (reader.Read())
                    {
                        string columnName = reader.GetString(0);
                        string columnType = reader.GetString(1);

                        // Adicionar a coluna à consulta de criação da tabela
                        createTableQuery += bru.BIs() + columnName + bru.BIT() + columnType + bru.bM();
                    }

                    // Remove a última vírgula e fecha o comando
                    createTableQuery = createTableQuery.TrimEnd(',', ' ') + bru.Dl();

                    // Criar a tabela no banco de dados remoto
                    using (MySqlCommand createCmd = new MySqlCommand(createTableQuery, remoteConnection))
                    {
                        createCmd.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}
