/*
 * Keeps printer records in a MySQL database through one shared data-access object. It lists the
 * records, adds a printer, or updates a printer's state and format. AddEmpressora looks the
 * printer up by name first, then either updates it through Editar or inserts it. Both write paths
 * assign the parameter array on the shared object just before running the command, so each command
 * uses the array that was set last.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BLL.Configuracoes
{
    public class BLL_Impressora
    {

        DAL.Configuracao.DAL_create_BD dal = new DAL.Configuracao.DAL_create_BD();

        public DataTable ListarEmpressoraActivas()
        {
            try
            {
                return dal.retDadosTabela(CONST.CONST_IMPRESSORA.LISTARIMPRESSORA);
            }
            catch (Exception)
            {
                // Any exception returns null instead of an empty table, so callers must check for
                // null.
                return null;
            }

        }

        public bool AddEmpressora(string Empressora, string Formato)
        {
            dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(CONST.CONST_IMPRESSORA.NOMEIMPRESSORA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal.Parameters[0].Value = Empressora;

            dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(CONST.CONST_IMPRESSORA.FORMATO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal.Parameters[1].Value = Formato;

            // The name is escaped and placed inside the lookup query. If the printer exists, it is
            // updated with the active state, and Editar replaces the two-parameter array built
            // above. Exceptions are not caught here, unlike in Editar.
            if (dal.LeituraBool(CONST.CONST_IMPRESSORA.PESQUISARIMPRESSORA + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Empressora ?? string.Empty) + "';"))
                return Editar(Empressora, CONST.CONST_IMPRESSORA.IMPRESSORAACTIVA, Formato);

            else
                return dal.executarComandoParamentro(CONST.CONST_IMPRESSORA.INSERIRIMPRESSORA, dal.Parameters);
        }

        public bool Editar(string Empressora, string ESTADO,string FORMATO)
        {
            try
            {
                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(CONST.CONST_IMPRESSORA.NOMEIMPRESSORA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[0].Value = Empressora;

                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(CONST.CONST_IMPRESSORA.ESTADO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[1].Value = ESTADO;

                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(CONST.CONST_IMPRESSORA.FORMATO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[2].Value = FORMATO;
                return dal.executarComandoParamentro(CONST.CONST_IMPRESSORA.EDITAR, dal.Parameters);
            }
            catch (Exception)
            {
                // Any exception while building the parameters or running the command is reported
                // as false.
                return false;
            }
        }
    }
}
