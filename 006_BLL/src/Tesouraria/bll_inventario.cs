/*
 * Totals the VALOR_CUSTO cost value of asset category records by availability: 'Em Stock' in one
 * method and 'Fora de Stock' in the other.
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

        /// <summary>
        /// Returns a one-row table whose VALOR_CUSTO is NULL, not 0, when no row matches.
        /// </summary>
        public DataTable ListarCategoriaEmInventario()
        {
            try
            {
                return sql.retDadosTabela("SELECT SUM(CATEGORIA_ACTIVO.VALOR_CUSTO) AS VALOR_CUSTO FROM categoria_activo INNER JOIN CATEGORIA_ACTIVO ON categoria_activo.ID_CATEGORIA_ACTIVO = CATEGORIA_ACTIVO.ID_CATEGORIA_ACTIVO WHERE categoria_activo.DISPONIBILIDADE = 'Em Stock'");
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
                return sql.retDadosTabela("SELECT SUM(CATEGORIA_ACTIVO.VALOR_CUSTO) AS VALOR_CUSTO FROM categoria_activo INNER JOIN CATEGORIA_ACTIVO ON categoria_activo.ID_CATEGORIA_ACTIVO = CATEGORIA_ACTIVO.ID_CATEGORIA_ACTIVO WHERE categoria_activo.DISPONIBILIDADE = 'Fora de Stock'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
