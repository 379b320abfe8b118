/*
 * Handles school subjects stored in the disciplina table: register, update, soft-delete, list, and
 * look up an ID by description, all through one DAL_create_BD instance. Writes go to stored
 * procedures, with MySQL parameters placed in the shared cs.Parameters array, which each method
 * rebuilds before use. Lookups by description build SQL text with the value passed through
 * Escapar. Registration calls verificarDisciplina first and only reaches sp_regDisciplina when no
 * row already has that description. Deletion marks a row "inactivo" instead of removing it, and
 * the listing hides those rows.
 */
using MODEL.Escolar;
using System;
using System.Data;

namespace BLL.Escolar
{
    public class BLL_Disciplina
    {
        private DAL.Configuracao.DAL_create_BD cs = new DAL.Configuracao.DAL_create_BD();
        //REG
        public bool RegistarDisciplina(DTO_Disciplina dTO_Disciplina, bool semsms = false)
        {
            // verificarDisciplina gives true only when the description is free; with semsms true a
            // duplicate is rejected without showing a message.
            if (verificarDisciplina(dTO_Disciplina.DESCRICAO, semsms))
            {
                cs.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                cs.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cs.Parameters[0].Value = dTO_Disciplina.DESCRICAO;
                cs.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("ABREVIACAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cs.Parameters[1].Value = dTO_Disciplina.ABREVIACAO;

                if (cs.executarComandoParamentro("sp_regDisciplina", cs.Parameters)) return true;

                return false;
            }
            else return false;
        }
        /// <summary>
        /// Metodo que retorna um valor tipo int 
        /// </summary>
        public int ID_Disciplina(string descricao)
        {
            // LeituraInt reads the ID_DISCIPLINA column of the result; the description must match
            // the stored value exactly after escaping.
            return cs.LeituraInt("select ID_DISCIPLINA from disciplina where DESCRICAO = '" + Escapar(descricao) + "'", "ID_DISCIPLINA");
        }
        /// <summary>
        /// Metodo que retorna um valor tipo bool (true caso nao exista uma disciplina com esse nome)
        /// </summary>
        public bool verificarDisciplina(string descricao, bool semsms = false)
        {
            if (cs.LeituraBool("select ID_DISCIPLINA from disciplina where DESCRICAO = '" + Escapar(descricao) + "'"))
            {
                // With semsms false, the return value is whatever msgErro yields, so a duplicate's
                // outcome depends on that call.
                if (semsms) return false;
                else
                    return cs.msgErro("Essa Disciplina já existe");
            }
            return true;
        }
        public bool UpdateDisciplina(DTO_Disciplina dTO_Disciplina)
        {
            cs.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
            cs.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            cs.Parameters[0].Value = dTO_Disciplina.DESCRICAO;
            cs.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("ABREVIACAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            cs.Parameters[1].Value = dTO_Disciplina.ABREVIACAO;
            // ID_DISCIPLINA names the row to change and, in the check below, is excluded so a
            // subject can keep its own description.
            cs.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("ID_DISCIPLINA", MySql.Data.MySqlClient.MySqlDbType.Int32);
            cs.Parameters[2].Value = dTO_Disciplina.ID_DISCIPLINA;
            // The update only goes ahead when no other subject already has the new description;
            // otherwise a message is shown and false is returned.
            if (!cs.LeituraBoolParamentro("select * from disciplina where DESCRICAO = @DESCRICAO and ID_DISCIPLINA <> @ID_DISCIPLINA;", cs.Parameters))
            {
                if (cs.executarComandoParamentro("sp_updateDisciplina", cs.Parameters))
                {
                    return true;
                }
            }
            else DevExpress.XtraEditors.XtraMessageBox.Show("Essa Disciplina já existe");
            return false;
        }
        public bool DeliteDisciplina(DTO_Disciplina dTO_Disciplina)
        {
            cs.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            cs.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_DISCIPLINA", MySql.Data.MySqlClient.MySqlDbType.Int32);
            cs.Parameters[0].Value = dTO_Disciplina.ID_DISCIPLINA;
            // The row stays in the table; ListarDisciplinas filters on this same string, so both
            // must stay identical.
            cs.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("STADO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            cs.Parameters[1].Value = "inactivo";
            if (cs.executarComandoParamentro("sp_eliminarDisciplina", cs.Parameters))
            {
                return true;
            }
            else return false;
        }
        public DataTable ListarDisciplinas()
        {
            try
            {
                // Newest IDs come first; rows whose STADO is NULL are also left out, since !=
                // against NULL is never true in SQL.
                return cs.retDadosTabela("select ID_DISCIPLINA as id, DESCRICAO as Disciplina, ABREVIACAO as Abreviacao from disciplina where STADO != 'inactivo' order by ID_DISCIPLINA DESC;");
            }
            catch (Exception ex) { throw ex; }
        }
        private static string Escapar(string valor)
        {
            // Escapes quotes and special characters so the value can sit inside a single-quoted
            // SQL literal; null passes through unchanged.
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }
    }
}
