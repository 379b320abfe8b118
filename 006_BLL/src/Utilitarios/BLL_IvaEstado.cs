/*
 * Queries for VAT reports return the sales invoices or purchase invoices of the current module
 * (DTO_configura.IDMUDULO), filtered by a year or a month. Year filters compare YEAR() against the
 * escaped text. Month filters parse the text to an int first.
 */
using DAL.Configuracao;
using MODEL.Configuracao;
using MySql.Data.MySqlClient;
using System.Data;

namespace BLL.Utilitarios
{
    public class BLL_IvaEstado
    {
        private DAL_create_BD acessoDados = new DAL_create_BD();

        public DataTable IvaVendas(string query)
        {
            // The year arrives as text, for example "2023", and is compared as a quoted string.
            string sql = "select * from tb_faturas where IDTIPOCONFIGURACOES =" + DTO_configura.IDMUDULO + " and  YEAR(data_compra) = '" + MySqlHelper.EscapeString(query ?? "") + "';";
            return acessoDados.retDadosTabela(sql);
        }

        public DataTable IvaCompras(string query)
        {
            string sql = "select * from tb_facturas_compras where IDTIPOCONFIGURACOES =" + DTO_configura.IDMUDULO + " and  YEAR(TERCEIROS_DATA_DOCUMENTO) = '" + MySqlHelper.EscapeString(query ?? "") + "';";
            return acessoDados.retDadosTabela(sql);
        }

        public DataTable IvaVendasP(string query)
        {
            int mes;
            // A non-numeric argument leaves mes at 0. Only the month is matched, so rows from
            // every year are returned.
            int.TryParse(query, out mes);
            string sql = "select * from tb_faturas where  IDTIPOCONFIGURACOES =" + DTO_configura.IDMUDULO + " and   MONTH(data_compra) = " + mes + "";
            return acessoDados.retDadosTabela(sql);
        }

        public DataTable IvaComprasP(string query)
        {
            int mes;
            int.TryParse(query, out mes);
            string sql = "select * from tb_facturas_compras where  IDTIPOCONFIGURACOES =" + DTO_configura.IDMUDULO + " and  MONTH(TERCEIROS_DATA_DOCUMENTO) = " + mes + "";
            return acessoDados.retDadosTabela(sql);
        }
    }
}
