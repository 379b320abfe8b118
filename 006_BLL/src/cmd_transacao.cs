/*
 * Records one debit/credit movement as a row in the transaction table through a parameterized
 * INSERT. The entry date comes from suporte.data_BD() rather than from the caller, and the method
 * reports whether the command succeeded.
 */
using DAL.Configuracao;
using MODEL;
using System;
using System.Data;
using System.Data.SqlClient;

namespace BLL
{
    public class cmd_transacao
    {
        private readonly DAL_create_BD Conexao = new DAL_create_BD();
        private readonly DAL_suporte suporte = new DAL_suporte();
        private readonly Ent_transacao transacao = new Ent_transacao();

        public DataTable grid;

        public bool movimentos(Ent_transacao entidade)
        {

            // Parameters are stored on the shared Conexao object and replaced wholesale on each
            // call. The five names must match the @-placeholders built in the INSERT text below,
            // so adding a column means extending both the array size and the statement.
            Conexao.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
            Conexao.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@"+CLL_classes_names.id_utilizador, MySql.Data.MySqlClient.MySqlDbType.Int32);
            Conexao.Parameters[0].Value = 1;

            Conexao.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@"+CLL_classes_names.debito, MySql.Data.MySqlClient.MySqlDbType.Decimal);
            Conexao.Parameters[1].Value = entidade.Debito;

            Conexao.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@"+CLL_classes_names.credito, MySql.Data.MySqlClient.MySqlDbType.Decimal);
            Conexao.Parameters[2].Value = entidade.Credito;

            Conexao.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@"+CLL_classes_names.descricao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            Conexao.Parameters[3].Value = entidade.Descricao;

            Conexao.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@"+CLL_classes_names.data, MySql.Data.MySqlClient.MySqlDbType.Date);
            Conexao.Parameters[4].Value = suporte.data_BD();

            // The boolean from executarComandoParamentro is passed straight back, so a failed
            // insert yields false and nothing else in this class changes.
            if (Conexao.executarComandoParamentro($"INSERT INTO {CLL_classes_names.transacao} (id_utilizador,debito,credito,descricao,data) VALUES(@"+CLL_classes_names.id_utilizador+",@"+CLL_classes_names.debito+",@"+CLL_classes_names.credito+",@"+CLL_classes_names.descricao+",@"+CLL_classes_names.data+")", Conexao.Parameters))
            {
                return true;

            }
            else
                return false;
        }




    }
}
