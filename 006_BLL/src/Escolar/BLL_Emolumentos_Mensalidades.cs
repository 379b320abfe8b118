/*
 * Handles fee and monthly-charge types stored in emolumentos_mensalidade, plus a plain read of the
 * mesmensalidade table, all through one DAL_create_BD instance. Registration first looks for a row
 * with the same description using an escaped, hand-built query, and only then calls
 * sp_RegistarEmolumentosMensalidades. Update and soft-delete go straight to their stored
 * procedures, with parameters placed in the shared dAL_Create.Parameters array. Deleted rows are
 * marked "inactivo" and hidden from the listing.
 */
using MODEL.Escolar;
using System;
using System.Data;

namespace BLL.Escolar
{
    public class BLL_Emolumentos_Mensalidades
    {
        DAL.Configuracao.DAL_create_BD dAL_Create = new DAL.Configuracao.DAL_create_BD();

        //REG
        public bool RegistarEmolumentosMensalidades(DTO_Mensalidades_Emolumentos dTO_Mensalidades_Emolumentos, bool semsms = false)
        {

            // A match in any row blocks registration, including rows already marked inactivo,
            // because this query has no STADO filter.
            if (dAL_Create.LeituraBool("Select * from emolumentos_mensalidade where DESCRICAO = '" + Escapar(dTO_Mensalidades_Emolumentos.DESCRICAO) + "';"))
            {
                if (semsms) return false;
                // False is returned whatever msgErro yields.
                dAL_Create.msgErro("Já existe um Emolumento com esse nome, enter em detalhe para manipula-lo!");
                return false;
            }
            // Only the description is sent to the procedure, with no ID or state.
            dAL_Create.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
            dAL_Create.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dAL_Create.Parameters[0].Value = dTO_Mensalidades_Emolumentos.DESCRICAO;
            if (dAL_Create.executarComandoParamentro("sp_RegistarEmolumentosMensalidades", dAL_Create.Parameters)) return true;
            else return false;
        }
        public bool UpdateEmolumentosMensalidades(DTO_Mensalidades_Emolumentos dTO_Mensalidades_Emolumentos)
        {
            dAL_Create.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            dAL_Create.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dAL_Create.Parameters[0].Value = dTO_Mensalidades_Emolumentos.DESCRICAO;
            dAL_Create.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("ID_EMOLUMENTOS_MENSALIDADE", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dAL_Create.Parameters[1].Value = dTO_Mensalidades_Emolumentos.ID_EMOLUMENTOS_MENSALIDADE;
            // No duplicate-description check is made before this update.
            if (dAL_Create.executarComandoParamentro("sp_UpdateEmolumentosMensalidade", dAL_Create.Parameters)) { return true; }
            else return false;
        }
        public bool DeliteEmolumentosMensalidades(DTO_Mensalidades_Emolumentos dTO_Mensalidades_Emolumentos)
        {
            dAL_Create.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            dAL_Create.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_EMOLUMENTOS_MENSALIDADE", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dAL_Create.Parameters[0].Value = dTO_Mensalidades_Emolumentos.ID_EMOLUMENTOS_MENSALIDADE;
            dAL_Create.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("STADO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // ListarEmolumentosMensalidades hides rows with exactly this value, and also rows
            // whose STADO is NULL.
            dAL_Create.Parameters[1].Value = "inactivo";
            if (dAL_Create.executarComandoParamentro("sp_eliminarEmolumentosMensalidade", dAL_Create.Parameters)) { return true; }
            else return false;
        }
        public DataTable ListarEmolumentosMensalidades()
        {
            try
            {
                return dAL_Create.retDadosTabela("Select ID_EMOLUMENTOS_MENSALIDADE as id, DESCRICAO as Descricao from emolumentos_mensalidade where STADO != 'inactivo';");
            }
            catch (Exception ex) { throw ex; }
        }
        public DataTable ListarMesMensalidades()
        {
            try
            {
                // Returns every column and row of mesmensalidade, with no state filter or
                // ordering.
                return dAL_Create.retDadosTabela("Select * from mesmensalidade ;");
            }
            catch (Exception ex) { throw ex; }
        }
        private static string Escapar(string valor)
        {
            // Escapes the description for the single-quoted literal in the duplicate check; null
            // is returned as null.
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }
    }
}
