/*
 * Lists and registers access levels in tb_nivel_acesso, using one DAL_create_BD instance per
 * object. Registration checks its input, shows a message box and stops on a failed check, rejects
 * a duplicate description, and otherwise inserts the level with the user who created it. That
 * user's newest level can then be read back by its timestamp.
 */
using DAL.Configuracao;
using MODEL.Utilitarios;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace BLL.Utilitarios
{
    public class BLL_NIvel_Acesso
    {
        private DAL_create_BD acessoDados = new DAL_create_BD();
        public DataTable tabela;

        public DataTable ListarPerfilAcesso()
        {
            try
            {
                string sql = @"select * from tb_nivel_acesso";
                return acessoDados.retDadosTabela(sql);


            }
            catch (Exception Ex)
            {
                throw Ex;

            }
        }

        public DataTable ListarPerfilAcessoPorID(DTO_Nivel_Acasso dTO_Nivel_Acasso)
        {
            try
            {
                // The id comes from the DTO and is concatenated unquoted into the filter.
                string sql = @"select * from tb_nivel_acesso WHERE ID_NIVEL_ACESSO = " + dTO_Nivel_Acasso.ID_NIVEL_ACESSO + "";
                return acessoDados.retDadosTabela(sql);

            }
            catch (Exception Ex)
            {
                throw Ex;

            }
        }

        public bool RegistarPerfilAcesso(DTO_Nivel_Acasso dTO_Nivel_Acasso)
        {
            // Each failed check shows a message box and returns false before any database write.
            // An empty description is tested first, then a serie id of "0".
            if (dTO_Nivel_Acasso.DESCRICAO == "") { MessageBox.Show("Introduza o Nivel de Acesso !!!"); return false; }

            if (dTO_Nivel_Acasso.ID_SERIE == "0") { MessageBox.Show("Selecione a sessão/differimento de acesso"); return false; }

            acessoDados.Parameters = new MySqlParameter[2];
            acessoDados.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = dTO_Nivel_Acasso.DESCRICAO;
            acessoDados.Parameters[1] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32);
            acessoDados.Parameters[1].Value = dTO_Nivel_Acasso.ID_UTILIZADOR;

            // The duplicate check uses the escaped description. On a match, the method returns
            // whatever msgErro returns and inserts nothing.
            if (acessoDados.LeituraBool("SELECT * FROM tb_nivel_acesso WHERE DESCRICAO = '" + MySqlHelper.EscapeString(dTO_Nivel_Acasso.DESCRICAO ?? "") + "';"))
                return acessoDados.msgErro("Este Nivel de Acesso já existe no sistema!! ");
            else
                return acessoDados.executarComandoParamentro("insert into tb_nivel_acesso(DESCRICAO,ID_UTILIZADOR) values (@DESCRICAO,@ID_UTILIZADOR);", acessoDados.Parameters);
        }

        public int buscarUltimoNivelRegistado(DTO_Nivel_Acasso dTO_Nivel_Acasso)
        {
            // Returns the id of the level this user registered most recently, by DATAHORA, so it
            // is meant to be called right after a successful registration.
            return acessoDados.LeituraInt("SELECT ID_NIVEL_ACESSO FROM tb_nivel_acesso WHERE ID_UTILIZADOR = " + dTO_Nivel_Acasso.ID_UTILIZADOR + " ORDER BY DATAHORA DESC LIMIT 1", "ID_NIVEL_ACESSO");
        }
    }
}
