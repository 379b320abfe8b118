/*
 * Sets the MySQL account password from DAL_servidor.SENHA, then checks that the configured account
 * can log in with it. Each administrative statement runs over a connection chosen by
 * ObterStringConexaoMySQLValida, which tries five candidate connection strings in order and
 * returns the first one that opens, throwing if none does. If the password change fails, a
 * fallback creates a user, grants it permissions, stores that user in DAL_servidor and rewrites
 * the settings through DAL_Configura. Progress and errors go to LogErro, and commands and the
 * chosen connection string are logged with the password masked.
 */
using MySql.Data.MySqlClient;
using System;
using System.IO;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace DAL.Configuracao
{
    public class MysqlHelper
    {

        /// <summary>
        /// File.AppendAllText resolves a relative path against the process's current directory,
        /// unlike DAL_Logger, which combines its path with the base directory.
        /// </summary>
        private static string logErroPath = oa.ob.Om();   // O ficheiro de log que vamos usar
        /// <summary>
        /// Used only by the fallback to persist the new account settings.
        /// </summary>
        private static DAL_Configura dAL_Configura = new DAL_Configura();


        /// <summary>
        /// Returns true after the early user match, or when the final login test succeeds, even if
        /// both the change and the fallback failed. Returns false only if that test, or code
        /// outside the inner handlers, throws.
        /// </summary>
        public static bool AlterarSenhaMysql()
        {
            try
            {
                // A null UTILIZADOR throws here and lands in the outer catch, so the method
                // returns false.
                if (DAL_servidor.UTILIZADOR.Trim().ToLower() == oa.ob.Et().Trim().ToLower()) return true;
                // Comandos SQL para alterar a senha
                string alterarUsuario = oa.ob.Od() + EscaparSenha() + oa.ob.mt();
                // EscaparSenha escapes characters such as quotes, so the password can sit inside
                // the single-quoted literal.
                string alterarUsuarioLocal = $"ALTER USER 'root'@'localhost' IDENTIFIED BY '{EscaparSenha()}';";

                try
                {
                    // If the first statement throws, the second is never attempted and the
                    // fallback below runs instead.
                    ExecutarComandoAlterarSenhaMysql(alterarUsuario);

                    ExecutarComandoAlterarSenhaMysql(alterarUsuarioLocal);

                    LogErro($"[SUCESSO ALTERAR SENHA]");
                }
                catch (Exception erro)
                {
                    try
                    {
                        LogErro($"[ERRO ALTERAR SENHA] " + erro.ToString());
                        string UTILIZADOR = oa.ob.Of();
                        string SENHA = EscaparSenha();
                        string criarUtilizador = oa.ob.OG() + UTILIZADOR + oa.ob.Og() + SENHA + oa.ob.OH();
                        // Errors propagate here, so a failed creation skips the grant and the
                        // settings update.
                        ExecutarComandoAlterarSenhaMysql(criarUtilizador);

                        LogErro($"[SUCESSO ALTERAR SENHA] - criar utilizador: {UTILIZADOR}");
                        string permissoes = oa.ob.Mz();
                        // Unlike the creation step, the grant uses the _local variant, which logs
                        // and swallows its own errors. If the grant fails, the settings update
                        // below still runs.
                        ExecutarComandoAlterarSenhaMysql_local(permissoes);
                        LogErro($"[SUCESSO ALTERAR SENHA] - permissões ao utilizador");

                        // atualizar conta servidor
                        DAL_servidor.UTILIZADOR = UTILIZADOR;
                        // UTILIZADOR is assigned first, so both the persisted settings and the
                        // login test below use the new user.
                        dAL_Configura.ficheiro_BD(DAL_servidor.SERVIDOR, oa.ob.MS(), DAL_servidor.UTILIZADOR, DAL_servidor.SENHA, DAL_servidor.BD);
                    }
                    catch (Exception erro2)
                    {
                        LogErro($"[ERRO ALTERAR SENHA] " + erro2.ToString());
                    }
                }
                // Past this point, true is returned only if the configured account can actually
                // open a connection. An empty server or user falls back to the same defaults the
                // candidate builders use.
                string servidor = string.IsNullOrEmpty(DAL_servidor.SERVIDOR) ? oa.ob.MR() : DAL_servidor.SERVIDOR;
                string usuario = string.IsNullOrEmpty(DAL_servidor.UTILIZADOR) ? oa.ob.Mr() : DAL_servidor.UTILIZADOR;
                string banco = oa.ob.MS();

                string connectionString = oa.ob.EY() + servidor + oa.ob.Ms() + banco + oa.ob.MT() + usuario + oa.ob.Mt() + DAL_servidor.SENHA + oa.ob.az();

                using (MySqlConnection conn = new MySqlConnection(connectionString))
                {
                    conn.Open();
                    LogErro($"[SUCESSO ALTERAR SENHA] - testar user e senha MYSLQ :)");
                }
                return true;
            }
            catch (Exception ex)
            {
                LogErro($"[ERRO ALTERAR SENHA]: {ex}");
                return false;
            }
        }

        /// <summary>
        /// A null password becomes an empty string, so neither the SQL nor the masking ever sees
        /// null.
        /// </summary>
        private static string EscaparSenha()
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(DAL_servidor.SENHA ?? string.Empty);
        }

        /// <summary>
        /// Returns the input unchanged for an empty password or a null command, because
        /// string.Replace throws when its search string is empty.
        /// </summary>
        private static string OcultarSenha(string comando)
        {
            string senha = EscaparSenha();
            return string.IsNullOrEmpty(senha) || comando == null ? comando : comando.Replace(senha, "****");
        }

        /// <summary>
        /// Any formatting or write failure is swallowed, so logging can never interrupt the
        /// password workflow.
        /// </summary>
        private static void LogErro(string mensagem)
        {
            try
            {
                // Formata a mensagem com data/hora
                string linha = string.Format(oa.ob.OD(), DateTime.Now, mensagem);
                // Acrescenta ao ficheiro (cria o ficheiro se não existir)
                File.AppendAllText(logErroPath, linha + Environment.NewLine);
            }
            catch {}
        }
        /// <summary>
        /// Returns the first IPv4 unicast address of the first interface that is up and not
        /// loopback, in the order the system lists them. If there is none, it falls back to
        /// oa.ob.MR().
        /// </summary>
        private static string GetLocalAddress()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.OperationalStatus == OperationalStatus.Up
                    && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                {
                    foreach (UnicastIPAddressInformation addr in ni.GetIPProperties().UnicastAddresses)
                    {
                        if (addr.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            return addr.Address.ToString();
                        }
                    }
                }
            }

            return oa.ob.MR();
        }


        /// <summary>
        /// Throws on any failure. Each call re-probes the candidate strings and opens a fresh
        /// connection, and the masked command is logged only after it succeeds.
        /// </summary>
        private static void ExecutarComandoAlterarSenhaMysql(string alterarUsuario)
        {
            string connectionString = ObterStringConexaoMySQLValida();
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                conn.Open();
                using (MySqlCommand cmd = new MySqlCommand(alterarUsuario, conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }

            LogErro(oa.ob.OK() + OcultarSenha(alterarUsuario));
        }
        /// <summary>
        /// Behaves like ExecutarComandoAlterarSenhaMysql, except that failures are logged with the
        /// oa.ob.Ok() format instead of propagating.
        /// </summary>
        private static void ExecutarComandoAlterarSenhaMysql_local(string alterarUsuario)
        {
            try
            {
                string connectionString = ObterStringConexaoMySQLValida();
                using (MySqlConnection conn = new MySqlConnection(connectionString))
                {
                    conn.Open();
                    using (MySqlCommand cmd = new MySqlCommand(alterarUsuario, conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }

                LogErro(oa.ob.OK() + OcultarSenha(alterarUsuario));
            }
            catch (Exception ex)
            {
                LogErro(string.Format(oa.ob.Ok(), ex));
            }
        }

        /// <summary>
        /// Testa as strings de conexão candidatas.
        /// Retorna a primeira string de conexão que funcionar. Loga no ficheiro.
        /// </summary>
        private static string ObterStringConexaoMySQLValida()
        {
            // The array order sets the priority. All candidates use the oa.ob.Mr() user, pairing
            // either the local address or the configured server with DAL_servidor.SENHA,
            // oa.ob.Mo() or oa.ob.V().
            string[] candidatas = new[]
            {
                ObterConexaoRoot(),
                ObterConexaoRootRemoto(),
                ObterConexaoRootLan(),
                ObterConexaoPrimeiraInstalacao(),
                ObterConexaoLocal()
            };
            foreach (string conn in candidatas)
            {
                try
                {
                    using (MySqlConnection c = new MySqlConnection(conn))
                    {
                        c.Open();
                        if (c.State == System.Data.ConnectionState.Open)
                        {
                            // The password is replaced through the builder, so the winning string
                            // is logged without it.
                            LogErro((oa.ob.OL()) + new MySqlConnectionStringBuilder(conn) { Password = "****" }.ConnectionString);
                            return conn;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // “Access denied” vem aqui se senha ou user errados
                    LogErro((oa.ob.Ol()) + ex.Message);
                }
            }
            // Reached only when every candidate failed to open.
            throw new Exception((oa.ob.OM()));
        }

        /// <summary>
        /// Opens only once root already accepts DAL_servidor.SENHA, the password this class sets,
        /// which is why it is tried first.
        /// </summary>
        private static string ObterConexaoRoot()
        {
            string host = GetLocalAddress();
            string user = oa.ob.Mr();
            string pass = DAL_servidor.SENHA;
            string db = oa.ob.MS();
            return oa.ob.EY() + host + oa.ob.Ms() + db + oa.ob.MT() + user + oa.ob.Mt() + pass + oa.ob.az();
        }

        /// <summary>
        /// Uses the configured server, or oa.ob.MR() when it is empty, with the oa.ob.Mo()
        /// password.
        /// </summary>
        private static string ObterConexaoRootRemoto()
        {
            string host = string.IsNullOrEmpty(DAL_servidor.SERVIDOR) ? oa.ob.MR() : DAL_servidor.SERVIDOR;
            string user = oa.ob.Mr();
            string pass = oa.ob.Mo();
            string db = oa.ob.MS();
            return oa.ob.EY() + host + oa.ob.Ms() + db + oa.ob.MT() + user + oa.ob.Mt() + pass + oa.ob.az();
        }


        /// <summary>
        /// Uses the same host as ObterConexaoRootRemoto, but with oa.ob.V() as the password.
        /// </summary>
        private static string ObterConexaoRootLan()
        {
            string host = string.IsNullOrEmpty(DAL_servidor.SERVIDOR) ? oa.ob.MR() : DAL_servidor.SERVIDOR;
            string user = oa.ob.Mr();
            string pass = oa.ob.V();
            string db = oa.ob.MS();
            return oa.ob.EY() + host + oa.ob.Ms() + db + oa.ob.MT() + user + oa.ob.Mt() + pass + oa.ob.az();
        }

        /// <summary>
        /// Uses the local IPv4 address with the oa.ob.Mo() password.
        /// </summary>
        private static string ObterConexaoPrimeiraInstalacao()
        {
            string host = GetLocalAddress();
            string user = oa.ob.Mr();
            string pass = oa.ob.Mo();
            string db = oa.ob.MS();
            return oa.ob.EY() + host + oa.ob.Ms() + db + oa.ob.MT() + user + oa.ob.Mt() + pass + oa.ob.az();
        }

        /// <summary>
        /// Uses the local IPv4 address with the oa.ob.V() password, and is the last candidate
        /// tried.
        /// </summary>
        private static string ObterConexaoLocal()
        {
            string host = GetLocalAddress();
            string user = oa.ob.Mr();
            string pass = oa.ob.V();
            string db = oa.ob.MS();
            return oa.ob.EY() + host + oa.ob.Ms() + db + oa.ob.MT() + user + oa.ob.Mt() + pass + oa.ob.az();
        }

    }
}
