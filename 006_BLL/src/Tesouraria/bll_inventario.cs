/*
 * Totals the VALOR_CUSTO of categoria_activo rows by availability, with one method for 'Em Stock'
 * and one for 'Fora de Stock'. Each method returns a one-row DataTable and rethrows failures.
 */
using System;
using System.Data;
using DAL.Configuracao;
using MODEL.CRM;
using MODEL.Configuracao;

namespace BLL.Tesouraria
{
 public class bll_inventario
    {
        DAL_create_BD sql = new DAL_create_BD();

        public DataTable ListarCategoriaEmInventario()
        {
            try
            {
                // The self-join pairs rows that share an ID_CATEGORIA_ACTIVO. The availability
                // filter applies to CA1 and the sum to CA2, and SUM yields NULL when no row
                // matches.
                return sql.retDadosTabela("SELECT SUM(CA2.VALOR_CUSTO) AS VALOR_CUSTO FROM categoria_activo AS CA1 INNER JOIN CATEGORIA_ACTIVO AS CA2 ON CA1.ID_CATEGORIA_ACTIVO = CA2.ID_CATEGORIA_ACTIVO WHERE CA1.DISPONIBILIDADE = 'Em Stock'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListarCategoriaForaInventario()
        {
            try
            {
                return sql.retDadosTabela("SELECT SUM(CA2.VALOR_CUSTO) AS VALOR_CUSTO FROM categoria_activo AS CA1 INNER JOIN CATEGORIA_ACTIVO AS CA2 ON CA1.ID_CATEGORIA_ACTIVO = CA2.ID_CATEGORIA_ACTIVO WHERE CA1.DISPONIBILIDADE = 'Fora de Stock'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
