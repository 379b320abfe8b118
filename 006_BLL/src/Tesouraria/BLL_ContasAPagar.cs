/*
 * Records payables in contas_apagar and reads them back through the vw_contas_apagar view as
 * FaturaDTO objects. AddContaPagar writes the row with a registration date from
 * DAL_suporte.data_BD(). TotalRecibo and the three DadosFactura methods then look rows up by
 * CODIGO. These readers never throw: a missing row or any read or conversion error gives null, or
 * 0 for TotalRecibo.
 */
using System;
using System.Data;
using MODEL.Tesouraria;
using MODEL.Configuracao;
using MODEL.Comercial;
using BLL.Configuracao;
using DAL.Configuracao;

namespace BLL.Tesouraria
{
  public class BLL_ContasAPagar
    {
        DAL_create_BD sql = new DAL_create_BD();
        /// <summary>
        /// Supplies the registration date for new payables in AddContaPagar.
        /// </summary>
        DAL_suporte DAL_suporte = new DAL_suporte();
        /// <summary>
        /// Binds ten named parameters that match the ?NAME placeholders in the INSERT. DT_REGISTO
        /// comes from DAL_suporte.data_BD(), not from the DTO. Returns the result of
        /// executarComandoParamentro, and exceptions propagate to the caller.
        /// </summary>
        public bool AddContaPagar(DTO_ContasApagar dtoConta)
        {
            try
            {


                sql.Parameters = new MySql.Data.MySqlClient.MySqlParameter[10];
                sql.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("CODIGO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                sql.Parameters[0].Value = dtoConta.CODIGO;
                sql.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                sql.Parameters[1].Value = dtoConta.DESCRICAO;
                sql.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("TIPO_PAGAMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                sql.Parameters[2].Value = dtoConta.TIPO_PAGAMENTO;
                sql.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("REFERENCIA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                sql.Parameters[3].Value = dtoConta.REFERENCIA;
                sql.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("TOTAL", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                sql.Parameters[4].Value = dtoConta.TOTAL;
                sql.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("DEBITO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                sql.Parameters[5].Value = dtoConta.DEBITO;
                sql.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("CREDITO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                sql.Parameters[6].Value = dtoConta.CREDITO;
                sql.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("ID_MODULO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                sql.Parameters[7].Value = dtoConta.ID_MODULO;
                sql.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("ID_UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                sql.Parameters[8].Value = dtoConta.ID_UTILIZADOR;
                sql.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("DT_REGISTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                sql.Parameters[9].Value = DAL_suporte.data_BD();
                return sql.executarComandoParamentro("INSERT INTO contas_apagar(CODIGO, DESCRICAO, TIPO_PAGAMENTO, REFERENCIA, TOTAL, DEBITO,  CREDITO, ID_MODULO, ID_UTILIZADOR, DT_REGISTO) VALUES (?CODIGO, ?DESCRICAO, ?TIPO_PAGAMENTO, ?REFERENCIA, ?TOTAL, ?DEBITO, ?CREDITO, ?ID_MODULO, ?ID_UTILIZADOR, ?DT_REGISTO)", sql.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads TOTAL for the payable with exactly this code. Every exception yields 0.00, so a
        /// result of 0 can mean either a zero total or a failed read.
        /// </summary>
        public decimal TotalRecibo(string Codigo)
        {
            try
            {
                return sql.Leituradecimal("SELECT TOTAL FROM contas_apagar WHERE CODIGO = '"+MySql.Data.MySqlClient.MySqlHelper.EscapeString(Codigo ?? "")+"'", "TOTAL");
            }
            catch 
            {
                return 0.00M;
            }
        }
        /// <summary>
        /// Maps the first row matching the code to a FaturaDTO and leaves Total at its default.
        /// Convert.ToInt32 and Convert.ToDecimal throw on a DBNull column, and the catch turns that
        /// into null, the same result as finding no row.
        /// </summary>
        public FaturaDTO DadosFactura(string Codigo)
        {
            try
            {
                DataTable dt = sql.retDadosTabela("SELECT * FROM vw_contas_apagar WHERE CODIGO = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Codigo ?? "") + "'");
                // An empty result skips this block and reaches the final return null.
                if (dt.Rows.Count > 0)
                {

                    FaturaDTO Fdto = new FaturaDTO
                    {
                        
                        Codigo = dt.Rows[0]["CODIGO"].ToString(),
                        ClienteID =Convert.ToInt32(dt.Rows[0][Variaveis.ID_CLIENTE]),
                        Cliente = dt.Rows[0][Variaveis.NOME_COMPLETO].ToString(),
                        Status = dt.Rows[0][Variaveis.status].ToString(),
                        Tipo = dt.Rows[0][Variaveis.TIPO_PAGAMENTO].ToString(),
                        Debito = Convert.ToDecimal(dt.Rows[0]["DEBITO"]),
                        Credito = Convert.ToDecimal(dt.Rows[0]["CREDITO"])
                    };
                    return Fdto;
                   
                }
            }
            catch
            {
                return null;
            }
            return null;
        }
        /// <summary>
        /// Runs the same query and mapping as DadosFactura, so for a given code both return equal
        /// data.
        /// </summary>
        public FaturaDTO DadosFacturaFornecedor(string Codigo)
        {
            try
            {
                DataTable dt = sql.retDadosTabela("SELECT * FROM vw_contas_apagar WHERE CODIGO = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Codigo ?? "") + "'");
                if (dt.Rows.Count > 0)
                {
                    FaturaDTO Fdto = new FaturaDTO
                    {
                        
                        Codigo =dt.Rows[0]["CODIGO"].ToString(),
                        ClienteID = Convert.ToInt32(dt.Rows[0][Variaveis.ID_CLIENTE]),
                        Cliente = dt.Rows[0][Variaveis.NOME_COMPLETO].ToString(),
                        Status = dt.Rows[0][Variaveis.status].ToString(),
                        Tipo = dt.Rows[0][Variaveis.TIPO_PAGAMENTO].ToString(),
                        Debito = Convert.ToDecimal(dt.Rows[0]["DEBITO"]),
                        Credito = Convert.ToDecimal(dt.Rows[0]["CREDITO"])
                    };
                    return Fdto;

                }
            }
            catch
            {
                return null;
            }
            return null;
        }
        /// <summary>
        /// Matches codes by prefix: "FT" finds "FT001" and "FT002". With several matches only
        /// dt.Rows[0] is used, and with no ORDER BY, which row comes first is not fixed. Unlike the
        /// other readers, this one also fills Total, taking it from CREDITO.
        /// </summary>
        public FaturaDTO DadosFacturaRef(string statu)
        {
            try
            {
                DataTable dt = sql.retDadosTabela("SELECT * FROM vw_contas_apagar WHERE CODIGO LIKE '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(statu ?? "") + "%'");
                if (dt.Rows.Count > 0)
                {

                    FaturaDTO Fdto = new FaturaDTO
                    {
                        
                        Codigo = dt.Rows[0]["CODIGO"].ToString(),
                        ClienteID = Convert.ToInt32(dt.Rows[0][Variaveis.ID_CLIENTE]),
                        Cliente = dt.Rows[0][Variaveis.NOME_COMPLETO].ToString(),
                        Status = dt.Rows[0][Variaveis.status].ToString(),
                        Tipo = dt.Rows[0][Variaveis.TIPO_PAGAMENTO].ToString(),
                        Total = Convert.ToDecimal(dt.Rows[0]["CREDITO"]),
                        Debito = Convert.ToDecimal(dt.Rows[0]["DEBITO"]),
                        Credito = Convert.ToDecimal(dt.Rows[0]["CREDITO"])
                    };
                    return Fdto;
                   
                }
            }
            catch
            {
                return null;
            }
            return null;
        }
    }
}
