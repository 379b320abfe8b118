/*
 * Returns the rows of one fixed query from Constantes as a DataTable, through a per-instance
 * DAL_create_BD, and rethrows any exception.
 */
using MODEL.Armazem;
using System.Data;
using MySql.Data.MySqlClient;
using MODEL;
using bra;
namespace BLL.Armazem
{
    public class BLL_Prazo
    {
        DAL.Configuracao.DAL_create_BD acessoDados = new DAL.Configuracao.DAL_create_BD();

        public DataTable ListarPrazo()
        {
            try
            {
                return acessoDados.retDadosTabela(Constantes.Cs_BLL_Prazo_1());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
