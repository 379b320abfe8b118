/*
 * Sets up and maintains the local MySQL servers the application uses, on port 3310 and port 3306
 * according to the existing comments. Connection strings and SQL text are built by joining oa.ob
 * string members with DAL_servidor's server, user and password settings. Values placed inside SQL
 * text go through Escapar first. On port 3306, each statement runs through ExecutarComandoMysql5
 * on its own fresh connection. AlterarSenhaNaBase reads a stored password on port 3310, applies
 * it, flushes, then restarts the server with the same external process AlterarSenha starts. The
 * file also holds the class's shared static settings, version strings and module fields.
 */
using DevExpress.XtraEditors;
using MODEL;
using MySql.Data.MySqlClient;
using RSAEncryptionLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace DAL.Configuracao
{
    public partial class DAL_create_BD
    {
        #region "Mysql 8"

        // Métodos de criação de banco de dados para Mysql 8 rodará na porta 3310
        private void CriarBancoDados()
        {
            try
            {
                string ligarConexao = oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.k() + DAL_servidor.UTILIZADOR + oa.ob.aZ() + DAL_servidor.SENHA + oa.ob.az();
                string ligarConexaoSemBD = oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.k() + DAL_servidor.UTILIZADOR + oa.ob.MO();

                // The using block disposes the connection even when ExecuteNonQuery throws.
                using (MySqlConnection conexao = new MySqlConnection(ligarConexao))
                {
                    conexao.Open();

                    string NomeBanco = oa.ob.Mo();
                    // The user and server values are escaped because they are placed inside the
                    // SQL text, while NomeBanco is appended as it is.
                    string comandoSQL = oa.ob.MP() + Escapar(DAL_servidor.UTILIZADOR) + oa.ob.Mp() + Escapar(DAL_servidor.SERVIDOR) + oa.ob.MQ() + NomeBanco + oa.ob.bn();

                    MySqlCommand comandoMySql = new MySqlCommand(comandoSQL, conexao);
                    comandoMySql.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                // The error is only written to the console, so the caller sees a normal return
                // whether or not the statement ran.
                Console.WriteLine(oa.ob.Mq() + e.Message);
            }
        }
        #endregion

        #region "Metodos Mysql 5 rodará na porta 3306"

        // Método para montar conexão do Mysql 5 - que rodará na porta 3306
        public string CriarConexaoPorta3306()
        {
            // When the configured server or user equals oa.ob.V(), a fixed oa.ob value replaces
            // it; otherwise the configured value is kept. The password is always oa.ob.MS(), not
            // DAL_servidor.SENHA.
            string Mysql5_Servidor = DAL_servidor.SERVIDOR == oa.ob.V() ? oa.ob.MR() : DAL_servidor.SERVIDOR;
            string Mysql5_usuario = DAL_servidor.UTILIZADOR == oa.ob.V() ? oa.ob.Mr() : DAL_servidor.UTILIZADOR;
            string Mysql5_NomeBanco = oa.ob.Mo();
            string Mysql5_senha = oa.ob.MS();

            string comandoSQL_Banco = oa.ob.EY()+Mysql5_Servidor+oa.ob.Ms()+Mysql5_senha+oa.ob.MT()+Mysql5_usuario+oa.ob.Mt()+ Mysql5_NomeBanco+ oa.ob.az();
            return comandoSQL_Banco;
        }

        // === Módulo para rodar para ativar compatibilidade 3306
        public void ExecutarComandoMysql5(string comandoSQL)
        {
            try
            {
                string ligarConexao = CriarConexaoPorta3306();

                using (MySqlConnection conexao = new MySqlConnection(ligarConexao))
                {
                    conexao.Open();

                    using (MySqlCommand comandoMySql = new MySqlCommand(comandoSQL, conexao))
                    {
                        comandoMySql.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                // The message is logged and the exception is rethrown, so AlterarSenhaMysql5 sees
                // the failure and returns false.
                Console.WriteLine(oa.ob.MU() + e.Message);
                throw;
            }
        }

        // Chama o comando para alterar a senha padrão do mysql 5
        public bool AlterarSenhaMysql5()
        {
            try
            {
                string ligarConexaoPorta3306 = CriarConexaoPorta3306();
                // The two statements run in this order, each on its own connection; the second
                // runs only if the first did not throw.
                string comandoSQL = oa.ob.Mu();
                ExecutarComandoMysql5(comandoSQL);

                comandoSQL = oa.ob.MV() + Escapar(DAL_servidor.SENHA) + oa.ob.bn();
                ExecutarComandoMysql5(comandoSQL);

                // true is returned only when both statements completed.
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(oa.ob.eO() + e.Message);
                return false;
            }
        }

        // Método para testar a conexão com o MySQL para MYSQL 5 - que rodará na porta 3306
        private bool TestarConexaoPorta3306(string ligarConexao)
        {
            // Opening the connection is the whole test, so any exception, including one from a
            // malformed connection string, gives false.
            try
            {
                using (MySqlConnection conexao = new MySqlConnection(ligarConexao))
                {
                    conexao.Open();
                    return true;
                }
            }
            catch
            {
                return false;
            }

        }

        // === Módulo para resetar a senha do mysql
        // Método para alterar a senha do usuário no Mysql 8 que rodará na porta 3310
        private void AlterarSenha()
        {
            try
            {
                // Caminho do MySQL 8 em que roda na porta 3310.
                ProcessStartInfo startInfo = new ProcessStartInfo(oa.ob.Mv(), oa.ob.MW())
                {
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    WindowStyle = ProcessWindowStyle.Hidden,
                    Verb = oa.ob.Mw()
                };

                using (Process process = Process.Start(startInfo))
                {
                    // Standard error is read to the end before WaitForExit, so the child process
                    // cannot block on a full error pipe while this thread waits for it.
                    string erro = process.StandardError.ReadToEnd();
                    process.WaitForExit();

                    // A non-zero exit code is only logged together with the captured error text;
                    // the method still returns normally.
                    if (process.ExitCode != 0)
                    {
                        Console.WriteLine(oa.ob.MX());
                        Console.WriteLine(erro);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(oa.ob.Mx() + e.Message);
            }
        }
        private void AlterarSenhaNaBase()
        {
            // Unlike CriarBancoDados, this connection string carries no DAL_servidor.SENHA.
            string ligarConexaoPorta3310 = oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.k() + DAL_servidor.UTILIZADOR + oa.ob.MY();

            try
            {
                using (MySqlConnection conexao = new MySqlConnection(ligarConexaoPorta3310))
                {
                    conexao.Open();

                    string cmdPegarSenha = oa.ob.My();
                    string senha = null;

                    using (MySqlCommand cmd = new MySqlCommand(cmdPegarSenha, conexao))
                    {
                        // ExecuteScalar retorna a primeira coluna da primeira linha. Retorna null se não achar nada.
                        object result = cmd.ExecuteScalar();
                        // When the query returns no row, senha stays null and the password change
                        // below is skipped.
                        if (result != null)
                        {
                            senha = result.ToString(); // guarda a senha
                        }
                    }

                    // With an empty or missing password, nothing is changed, but the server is
                    // still restarted after the block.
                    if (!string.IsNullOrEmpty(senha))
                    {
                        string Mysql5_senha = DAL_servidor.SENHA;

                        string cmdAlterarSenha = oa.ob.MZ() + Escapar(senha) + oa.ob.MQ() + Escapar(Mysql5_senha) + oa.ob.bn();
                        using (MySqlCommand cmd = new MySqlCommand(cmdAlterarSenha, conexao))
                        {
                            cmd.ExecuteNonQuery();
                        }

                        // The flush runs on the same open connection, after the password change
                        // has completed.
                        string cmdFlush = oa.ob.Mz();
                        using (MySqlCommand cmd = new MySqlCommand(cmdFlush, conexao))
                        {
                            cmd.ExecuteNonQuery();
                        }

                    }
                }

                // The restart runs after the connection is disposed. It is skipped when a
                // MySqlException escapes the block; other exception types propagate to the caller.
                ReiniciarMySQL();
            }
            catch (MySqlException)
            {

            }
        }
        public static void ReiniciarMySQL()
        {
            try
            {
                // This starts the same executable and arguments as AlterarSenha, but without
                // redirection or waiting, and any failure to start is ignored.
                Process.Start(oa.ob.Mv(), oa.ob.MW());
            }
            catch (Exception)
            {
            }
        }

        // Escapa valores colocados dentro de comandos SQL
        private static string Escapar(string valor)
        {
            // A null value is returned as null; any other value goes through
            // MySqlHelper.EscapeString so it can sit inside a quoted SQL literal.
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        #endregion

        private DataTable dataTable = new DataTable();
        private Stream stream = null;         // Leitura dos dados
        private StreamReader reader = null;   // Ler conteudos da stream
        private StreamWriter writer = null;
        private DAL_criptografia DAL_criptografia = new DAL_criptografia();
        private DAL_suporte oSuporte = new DAL_suporte();

        // Conexão local do sistema
        public static MySqlConnection conexao_static = conexao;

        /// <summary>
        /// This holds the same oa.ob.Mo() value that CriarBancoDados and CriarConexaoPorta3306 read
        /// directly.
        /// </summary>
        private string NomeBanco = oa.ob.Mo();

        public static string Sistema = oa.ob.ET();
        public static string NomeSoftware = oa.ob.Et();
        public static string Versao = oa.ob.mA();
        public static string VersaoAtualizar = oa.ob.mA();
        public static string Bversiom = oa.ob.ma();
        public static string VersaoFe = oa.ob.mB();
        /// <summary>
        /// Static initialisers run in textual order, so Versao and Bversiom, declared above,
        /// already hold their values when this string is composed.
        /// </summary>
        public static string VersaoFeCompilacao = oa.ob.mb() + Versao +Bversiom;
        public static int VersaoBD = 74;

        public static string HashPuro = oa.ob.V();

        public static bool procurar_conectar = true;
        /// <summary>
        /// These static lists start empty and are shared by every instance.
        /// </summary>
        public static List<string> ListaBD = new List<string>();
        public static List<string> ListaBDBrariro = new List<string>();

        // Variáveis para PDV do banco de dados
        public static string FAT = oa.ob.Eu();
        /// <summary>
        /// Every module field from FAT to CTB starts with the same oa.ob.Eu() value.
        /// </summary>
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
        public static List<string> listaMeses = new List<string>();
    }
}
