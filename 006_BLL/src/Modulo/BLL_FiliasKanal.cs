/*
 * Builds SQL text by joining fixed fragments from the statically imported configuration constants
 * with caller values passed through MySqlHelper.EscapeString. That text then goes to the
 * data-access objects or to a direct MySqlConnection. The lookup returns a table for a company
 * code. The account setup runs two statements in order on one connection. The table setup runs its
 * second command only after the first succeeds.
 */
using DAL.Configuracao;
using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using static MODEL.Configuracao.DTO_configura;

namespace BLL.Modulo
{
    public class BLL_FiliasKanal
    {
        private DAL_licenca bdMaster = new DAL_licenca();
        private DAL_create_BD bdcredatabase = new DAL_create_BD();
        //busca no servidor no Login
        public DataTable GetDadosConexaoPorCodigo(string codigo_empresa)
        {
            // A null or empty code returns null without querying, so callers must check for null
            // as well as for an empty table.
            if (string.IsNullOrEmpty(codigo_empresa))
                return null;

            // Escaping keeps quotes in the code from ending the string literal inside the joined
            // query.
            string query = txt_bd_buscar_filialkanal + MySqlHelper.EscapeString(codigo_empresa) + 
                txt_kanalzero_favorito;

            return bdMaster.retDadosTabela(query);
        }
        public void CriarUsuarioMySQL(string host, string port, string database, string usuario, string senha)
        {
            try
            {
                // The connection string comes from the shared DAL_servidor settings joined by
                // configuration fragments.
                string connectionString = box_var_javascript_number + DAL_servidor.SERVIDOR + txt_drop_indices +
                    DAL_servidor.PORTA + box_var_mac_war + DAL_servidor.UTILIZADOR +
                    box_var_mac_air + DAL_servidor.SENHA + box_var_mac_utilizador;


                using (var connection = new MySqlConnection(connectionString))
                {
                    // Both statements run on this one open connection, and each reuses the same
                    // escaped database name.
                    connection.Open();

                    // Criar o banco de dados se não existir
                    string createDatabaseQuery = txt_permissao_tabela + MySqlHelper.EscapeString(database ?? string.Empty) + box_var_dns_lan_til;
                    using (var cmd = new MySqlCommand(createDatabaseQuery, connection))
                    {
                        cmd.ExecuteNonQuery();
                    }

                    // Criar o usuário e conceder permissões
                    string createUserQuery = box_var_dns_servidor + MySqlHelper.EscapeString(usuario ?? string.Empty) + txt_bd_permissao_des
                        + MySqlHelper.EscapeString(senha ?? string.Empty) + box_var_wifi_email + MySqlHelper.EscapeString(database ?? string.Empty) + txt_permissao_utilizador + MySqlHelper.EscapeString(usuario ?? string.Empty) + box_var_dns_servidor_estado;
                    using (var cmd = new MySqlCommand(createUserQuery, connection))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (MySqlException ex)
            {
                Console.WriteLine(txt_exc_erro + ex.Message);
                // The error is printed first, then rethrown unchanged, so callers still see the
                // MySqlException.
                throw;
            }
        }
        public bool CriaTabela(string bd)
        {
            try
            {
                
                string sp = box_var_google_tempo_r +
                    MySqlHelper.EscapeString(bd ?? string.Empty) + box_var_mac_utilizador;

                string spcriar = txt_bd_buscar_filialkanal_filhar;

                // The second command runs only if the first returns true.
                if (bdMasterKanaFilhar.executarComando(sp))
                {
                    return bdMasterKanaFilhar.executarComando(spcriar);
                }
            }
            catch
            {
            }

            // A failed first command and any caught exception both end here as false.
            return false;
        }

        /// <summary>
        /// Field initializers run at construction, so this is ready before CriaTabela uses it
        /// despite being declared later.
        /// </summary>
        private DAL_KanalZeroFilhar bdMasterKanaFilhar = new DAL_KanalZeroFilhar();
    }
}
