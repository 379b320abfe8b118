/*
 * Writes invoice line items as new records when part of a sale is annulled or a document's items
 * are converted under a new code. Each method rebuilds the shared acessoDados.Parameters array for
 * one item, fills it from a DTO_Produto list or from rows read back from the database, and runs
 * one parameterised statement per item. The hotel and supplier variants take items from the
 * caller's list. The two conversion variants load the source invoice's rows with the same query
 * and copy them. The array is instance state replaced on every iteration, so each statement must
 * run before the next array is built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL.Configuracao;
using MODEL.Comercial;
using MySql.Data.MySqlClient;
using MODEL.Configuracao;
using System.Windows.Forms;
using BLL.Escolar;
using BLL.configuracao;
using System.Net.Http;
using Newtonsoft.Json;
using System.Security.Cryptography;
using static DevExpress.Utils.Drawing.Helpers.NativeMethods;
using DevExpress.Printing.Core;
using System.Windows.Forms.Design;
using System.Reflection.Emit;
using BLL.financas;
using Newtonsoft.Json.Linq;
using MODEL.Suporte;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        /// <summary>
        /// Inserts one record per product in dtoProd under EntFactura.Codigo, tagged with the
        /// current user and the database clock; returns true once every item has been sent,
        /// whatever each insert reported, and false only for an empty list.
        /// </summary>
        public Boolean AnularItensParcialHoteleiro(FaturaDTO EntFactura, string IDFACTURA, List<DTO_Produto> dtoProd)
        {
            try
            {
                // An empty list skips the loop and falls through to the final return false.
                if (dtoProd.Count > 0)
                {
                    for (var i = 0; i < dtoProd.Count; i++)
                    {
                        // Eighteen slots are needed, and the array is rebuilt per item because
                        // executarComandoParamentro reads whatever this.acessoDados.Parameters
                        // holds at call time.
                        this.acessoDados.Parameters = new MySqlParameter[18];
                        this.acessoDados.Parameters[0] = new MySqlParameter(bra.bru.ft(), MySqlDbType.VarChar); this.acessoDados.Parameters[0].Value = dtoProd[i].DESCRICAO.ToString();
                        this.acessoDados.Parameters[1] = new MySqlParameter(bra.bru.et(), MySqlDbType.Int32); this.acessoDados.Parameters[1].Value = Convert.ToDecimal(dtoProd[i].QUANTIDADE);
                        this.acessoDados.Parameters[2] = new MySqlParameter(bra.bru.fu(), MySqlDbType.VarChar); this.acessoDados.Parameters[2].Value = dtoProd[i].ID_PRODUTO.ToString();
                        this.acessoDados.Parameters[3] = new MySqlParameter(bra.bru.CP(), MySqlDbType.VarChar); this.acessoDados.Parameters[3].Value = EntFactura.Codigo;
                        this.acessoDados.Parameters[4] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32); this.acessoDados.Parameters[4].Value = 0; 
                        // The user id comes from the static ClienteFacturaDTO, so it must be set
                        // before this method runs.
                        this.acessoDados.Parameters[5] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32); this.acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                        // The timestamp is read from the database per item, so items in a long
                        // list may carry slightly different times.
                        this.acessoDados.Parameters[6] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime); this.acessoDados.Parameters[6].Value = this.dalSuporte.data_BD();
                        this.acessoDados.Parameters[7] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal); this.acessoDados.Parameters[7].Value = Convert.ToDecimal(dtoProd[i].PRECO_VENDA.ToString());
                        this.acessoDados.Parameters[8] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal); this.acessoDados.Parameters[8].Value = Convert.ToDecimal(dtoProd[i].IVA.ToString());
                        // The line total is computed here rather than taken from the DTO: price
                        // 250 and quantity 3 give 750.
                        this.acessoDados.Parameters[9] = new MySqlParameter(bra.bru.fV(), MySqlDbType.Decimal); this.acessoDados.Parameters[9].Value = Convert.ToDecimal(dtoProd[i].PRECO_VENDA.ToString()) * Convert.ToDecimal(dtoProd[i].QUANTIDADE.ToString());
                        this.acessoDados.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal); this.acessoDados.Parameters[10].Value = Convert.ToDecimal(dtoProd[i].DESCONTO.ToString());
                        this.acessoDados.Parameters[11] = new MySqlParameter(bra.bru.fv(), MySqlDbType.Decimal); this.acessoDados.Parameters[11].Value = Convert.ToDecimal(dtoProd[i].QUANTIDADE.ToString());
                        // The tax value is looked up from the original invoice line via IVAANULAR,
                        // keyed by product id and IDFACTURA, so the record carries the tax
                        // actually charged rather than the DTO's IVA.
                        this.acessoDados.Parameters[12] = new MySqlParameter(bra.bru.fW(), MySqlDbType.Decimal); this.acessoDados.Parameters[12].Value = this.IVAANULAR(dtoProd[i].ID_PRODUTO.ToString(), IDFACTURA);
                        this.acessoDados.Parameters[13] = new MySqlParameter(bra.bru.alT(), MySqlDbType.VarChar); this.acessoDados.Parameters[13].Value = dtoProd[i].ID_QUARTO.ToString();
                        this.acessoDados.Parameters[14] = new MySqlParameter(bra.bru.GL(), MySqlDbType.VarChar); this.acessoDados.Parameters[14].Value = dtoProd[i].ID_TARIFA.ToString();
                        // Items whose ID_TARIFA differs from the value of Bq() carry check-in and
                        // check-out dates, formatted with the pattern from PT(); a non-date in
                        // CHECKIN or CHECKOUT throws here.
                        if (dtoProd[i].ID_TARIFA.ToString() != bra.bru.Bq())
                        {
                            this.acessoDados.Parameters[15] = new MySqlParameter(bra.bru.aMR(), MySqlDbType.DateTime); this.acessoDados.Parameters[15].Value = Convert.ToDateTime(dtoProd[i].CHECKIN.ToString()).ToString(bra.bru.PT());
                            this.acessoDados.Parameters[16] = new MySqlParameter(bra.bru.aMr(), MySqlDbType.DateTime); this.acessoDados.Parameters[16].Value = Convert.ToDateTime(dtoProd[i].CHECKOUT.ToString()).ToString(bra.bru.PT());
                        }
                        else
                        {
                            // The other tariff case stores no dates, so both date parameters are
                            // set to null.
                            this.acessoDados.Parameters[15] = new MySqlParameter(bra.bru.aMR(), MySqlDbType.DateTime); this.acessoDados.Parameters[15].Value = null;
                            this.acessoDados.Parameters[16] = new MySqlParameter(bra.bru.aMr(), MySqlDbType.DateTime); this.acessoDados.Parameters[16].Value = null;
                        }
                        // ID_TARIFA must parse as an integer; zero selects the ft() value for this
                        // enum column and any other number selects bEy(). For example, tariff 0
                        // takes ft(), tariff 7 takes bEy().
                        this.acessoDados.Parameters[17] = new MySqlParameter(bra.bru.aMS(), MySqlDbType.Enum); this.acessoDados.Parameters[17].Value = Convert.ToInt32(dtoProd[i].ID_TARIFA) == 0 ? bra.bru.ft() : bra.bru.bEy();
                        // The command's return value is ignored, so a failed insert does not stop
                        // the loop or change the result.
                        this.acessoDados.executarComandoParamentro(bra.bru.bEZ(), this.acessoDados.Parameters);
                    }
                    // Reached only after every item has been sent.
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Reads one decimal from a query built by concatenating CODIGO and NFACTURA between fixed
        /// fragments, returning the fW() column; both arguments are inserted as text, not as
        /// parameters.
        /// </summary>
        public decimal IVAANULAR(string CODIGO, string NFACTURA)
        {
            return this.acessoDados.Leituradecimal(bra.bru.BxY() + CODIGO + bra.bru.Bxy() + NFACTURA + bra.bru.CU(), bra.bru.fW());
        }

        /// <summary>
        /// Records a supplier-side item and then lowers the stock of its ID_COMPRA_FORNECEDOR row
        /// by the item's quantity; the result is that of the stock update, or false when the list
        /// is empty or no insert reports success.
        /// </summary>
        public bool AnularItensParcial_Fornecedor(FaturaDTO EntFactura, string IDFACTURA, List<DTO_Produto> dtoProd)
        {
            try
            {
                if (dtoProd.Count > 0)
                {
                    for (var i = 0; i < dtoProd.Count; i++)
                    {
                        // Seventeen slots are used here; several values are read from the database
                        // using IDFACTURA rather than taken from the DTO.
                        this.acessoDados.Parameters = new MySqlParameter[17];
                        this.acessoDados.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar); this.acessoDados.Parameters[0].Value = dtoProd[i].DESCRICAO.ToString();
                        this.acessoDados.Parameters[1] = new MySqlParameter(bra.bru.mN(), MySqlDbType.Int32); this.acessoDados.Parameters[1].Value = Convert.ToDecimal(dtoProd[i].QUANTIDADE.ToString());
                        // This value comes from a LeituraInt query on the invoice IDFACTURA, not
                        // from dtoProd[i].ID_PRODUTO.
                        this.acessoDados.Parameters[2] = new MySqlParameter(bra.bru.BV(), MySqlDbType.VarChar); this.acessoDados.Parameters[2].Value = this.acessoDados.LeituraInt(bra.bru.bEz() + IDFACTURA + bra.bru.CU(), bra.bru.BV());
                        this.acessoDados.Parameters[3] = new MySqlParameter(bra.bru.adV(), MySqlDbType.VarChar); this.acessoDados.Parameters[3].Value = EntFactura.Codigo;
                        this.acessoDados.Parameters[4] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32); this.acessoDados.Parameters[4].Value = 0;
                        this.acessoDados.Parameters[5] = new MySqlParameter(bra.bru.U(), MySqlDbType.Int32); this.acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                        this.acessoDados.Parameters[6] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime); this.acessoDados.Parameters[6].Value = this.dalSuporte.data_BD();
                        // Read from the invoice row for IDFACTURA, so every item in the list gets
                        // the same value here.
                        this.acessoDados.Parameters[7] = new MySqlParameter(bra.bru.BE(), MySqlDbType.Decimal); this.acessoDados.Parameters[7].Value =  this.acessoDados.Leituradecimal(bra.bru.beA() + IDFACTURA + bra.bru.CU(), bra.bru.BE());
                        this.acessoDados.Parameters[8] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal); this.acessoDados.Parameters[8].Value = Convert.ToDecimal(dtoProd[i].IVA.ToString());
                        // The Bd() parameter receives the nZ() column, while the next read stores
                        // the Bd() column into the nZ() parameter; the names are crossed between
                        // query column and parameter.
                        this.acessoDados.Parameters[9] = new MySqlParameter(bra.bru.Bd(), MySqlDbType.Decimal); this.acessoDados.Parameters[9].Value = this.acessoDados.Leituradecimal(bra.bru.bea() + IDFACTURA + bra.bru.CU(), bra.bru.nZ());
                        // arco is kept in a local because it feeds both parameter 10 and the line
                        // total in parameter 13.
                        decimal arco = this.acessoDados.Leituradecimal(bra.bru.beB() + IDFACTURA + bra.bru.CU(), bra.bru.Bd());
                        this.acessoDados.Parameters[10] = new MySqlParameter(bra.bru.nZ(), MySqlDbType.Decimal); this.acessoDados.Parameters[10].Value = arco;
                        this.acessoDados.Parameters[11] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal); this.acessoDados.Parameters[11].Value = Convert.ToDecimal(dtoProd[i].DESCONTO.ToString());
                        this.acessoDados.Parameters[12] = new MySqlParameter(bra.bru.fv(), MySqlDbType.Decimal); this.acessoDados.Parameters[12].Value = 0;
                        // Total is arco times the item quantity: arco 12.5 and quantity 4 give 50.
                        this.acessoDados.Parameters[13] = new MySqlParameter(bra.bru.adw(), MySqlDbType.Decimal); this.acessoDados.Parameters[13].Value = arco * Convert.ToDecimal(dtoProd[i].QUANTIDADE.ToString());
                        // Like the reads above, this is a per-invoice lookup, so it is the same
                        // for every item.
                        this.acessoDados.Parameters[14] = new MySqlParameter(bra.bru.L(), MySqlDbType.Int32); this.acessoDados.Parameters[14].Value = this.acessoDados.LeituraInt(bra.bru.beb() + IDFACTURA + bra.bru.CU(), bra.bru.L());
                        // The module id comes from the static DTO_configura and must already be
                        // set.
                        this.acessoDados.Parameters[15] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32); this.acessoDados.Parameters[15].Value = DTO_configura.IDMUDULO;
                        this.acessoDados.Parameters[16] = new MySqlParameter(bra.bru.Dm(), MySqlDbType.Int32); this.acessoDados.Parameters[16].Value = 1;

                        // The stock step runs only if the insert reports success; otherwise the
                        // loop moves on to the next item.
                        if (this.acessoDados.executarComandoParamentro(bra.bru.beC(), this.acessoDados.Parameters))
                        {
                            // Current stock is read from the purchase row named by
                            // ID_COMPRA_FORNECEDOR, appended as text to the query.
                            decimal stock = this.acessoDados.Leituradecimal(bra.bru.bec() + dtoProd[i].ID_COMPRA_FORNECEDOR.ToString(), bra.bru.mN());
                            // Reusing the shared Parameters property discards the insert's array;
                            // any later insert in this method builds a fresh one.
                            this.acessoDados.Parameters = new MySqlParameter[2];
                            this.acessoDados.Parameters[0] = new MySqlParameter(bra.bru.beD(), MySqlDbType.VarChar); this.acessoDados.Parameters[0].Value = dtoProd[i].ID_COMPRA_FORNECEDOR;
                            // The new stock is the current value minus the quantity: stock 10 and
                            // quantity 3 store 7, and the code sets no lower bound, so it can go
                            // negative.
                            this.acessoDados.Parameters[1] = new MySqlParameter(bra.bru.mN(), MySqlDbType.Decimal); this.acessoDados.Parameters[1].Value = stock - dtoProd[i].QUANTIDADE;
                            // The method returns as soon as the first successful insert has had
                            // its stock updated.
                            return this.acessoDados.executarComandoParamentro(bra.bru.bed() + dtoProd[i].ID_COMPRA_FORNECEDOR.ToString(), this.acessoDados.Parameters);
                        }                     
                    }
                    // Reached when no item's insert reported success.
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Copies every line of invoice IDFACTURA under the code EntFactura and, for each line,
        /// calls bll_mat.ActualizarMes with ID and the line's fu() value.
        /// </summary>
        public Boolean ConvertItensEscolar(string EntFactura,string IDFACTURA,int ID)
        {
            try
            {
                BLL_Matricula bll_mat = new BLL_Matricula();
                // The same source query as ConvertItens, with IDFACTURA appended as text; no rows
                // gives false.
                DataTable dt = this.acessoDados.retDadosTabela(bra.bru.adL()+ IDFACTURA + bra.bru.CU());
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                            // Twelve parameters, all but the code, user and timestamp copied from
                            // the source row's columns of the same name.
                            this.acessoDados.Parameters = new MySqlParameter[12];
                            this.acessoDados.Parameters[0] = new MySqlParameter(bra.bru.ft(), MySqlDbType.VarChar); this.acessoDados.Parameters[0].Value = dt.Rows[i][bra.bru.ft()].ToString();
                            // The quantity is passed as the row's text, not converted, unlike the
                            // decimal fields below.
                            this.acessoDados.Parameters[1] = new MySqlParameter(bra.bru.et(), MySqlDbType.Decimal); this.acessoDados.Parameters[1].Value = dt.Rows[i][bra.bru.et()].ToString();
                            this.acessoDados.Parameters[2] = new MySqlParameter(bra.bru.fu(), MySqlDbType.VarChar); this.acessoDados.Parameters[2].Value = dt.Rows[i][bra.bru.fu()].ToString();
                            this.acessoDados.Parameters[3] = new MySqlParameter(bra.bru.CP(), MySqlDbType.VarChar); this.acessoDados.Parameters[3].Value = EntFactura;
                            this.acessoDados.Parameters[4] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32); this.acessoDados.Parameters[4].Value = 0;
                            this.acessoDados.Parameters[5] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32); this.acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            this.acessoDados.Parameters[6] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime); this.acessoDados.Parameters[6].Value = this.dalSuporte.data_BD();
                            this.acessoDados.Parameters[7] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal); this.acessoDados.Parameters[7].Value = Convert.ToDecimal(dt.Rows[i][bra.bru.N()].ToString());
                            this.acessoDados.Parameters[8] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal); this.acessoDados.Parameters[8].Value = Convert.ToDecimal(dt.Rows[i][bra.bru.df()].ToString());
                            this.acessoDados.Parameters[9] = new MySqlParameter(bra.bru.fV(), MySqlDbType.Decimal); this.acessoDados.Parameters[9].Value = Convert.ToDecimal(dt.Rows[i][bra.bru.fV()].ToString());
                            this.acessoDados.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal); this.acessoDados.Parameters[10].Value = Convert.ToDecimal(dt.Rows[i][bra.bru.dG()].ToString());
                            // The fv() parameter is filled from the et() column again, so it
                            // mirrors the source quantity.
                            this.acessoDados.Parameters[11] = new MySqlParameter(bra.bru.fv(), MySqlDbType.Decimal); this.acessoDados.Parameters[11].Value = Convert.ToDecimal(dt.Rows[i][bra.bru.et()].ToString());
                            this.acessoDados.executarComandoParamentro(bra.bru.aED(), this.acessoDados.Parameters);
                            // Called after each insert; the fu() column must parse as an integer
                            // or this throws midway, leaving earlier rows already inserted.
                            bll_mat.ActualizarMes(ID, Convert.ToInt32(dt.Rows[i][bra.bru.fu()].ToString()));                        
                    }
                    // True means the source invoice had rows, not that every insert succeeded,
                    // since insert results are ignored.
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Copies every line of invoice IDFACTURA under the code EntFactura, with the same fields
        /// as ConvertItensEscolar plus the fW() column, and runs the statement from beE().
        /// </summary>
        public Boolean ConvertItens(string EntFactura, string IDFACTURA)
        {
            try
            {
                // No rows for IDFACTURA skips the copy and returns false.
                DataTable dt = this.acessoDados.retDadosTabela(bra.bru.adL() + IDFACTURA + bra.bru.CU());
                if (dt.Rows.Count > 0)
                {   
                    for(int i=0;i< dt.Rows.Count;i++)
                    {
                            // Thirteen slots: the twelve shared with ConvertItensEscolar plus the
                            // fW() value in the last slot.
                            this.acessoDados.Parameters = new MySqlParameter[13];
                            this.acessoDados.Parameters[0] = new MySqlParameter(bra.bru.ft(), MySqlDbType.VarChar); this.acessoDados.Parameters[0].Value = dt.Rows[i][bra.bru.ft()].ToString();
                            this.acessoDados.Parameters[1] = new MySqlParameter(bra.bru.et(), MySqlDbType.Decimal); this.acessoDados.Parameters[1].Value = dt.Rows[i][bra.bru.et()].ToString();
                            this.acessoDados.Parameters[2] = new MySqlParameter(bra.bru.fu(), MySqlDbType.VarChar); this.acessoDados.Parameters[2].Value = dt.Rows[i][bra.bru.fu()].ToString();
                            this.acessoDados.Parameters[3] = new MySqlParameter(bra.bru.CP(), MySqlDbType.VarChar); this.acessoDados.Parameters[3].Value = EntFactura;
                            this.acessoDados.Parameters[4] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32); this.acessoDados.Parameters[4].Value = 0;
                            this.acessoDados.Parameters[5] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32); this.acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            this.acessoDados.Parameters[6] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime); this.acessoDados.Parameters[6].Value = this.dalSuporte.data_BD();
                            this.acessoDados.Parameters[7] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal); this.acessoDados.Parameters[7].Value = Convert.ToDecimal(dt.Rows[i][bra.bru.N()].ToString());
                            this.acessoDados.Parameters[8] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal); this.acessoDados.Parameters[8].Value = Convert.ToDecimal(dt.Rows[i][bra.bru.df()].ToString());
                            this.acessoDados.Parameters[9] = new MySqlParameter(bra.bru.fV(), MySqlDbType.Decimal); this.acessoDados.Parameters[9].Value = Convert.ToDecimal(dt.Rows[i][bra.bru.fV()].ToString());
                            this.acessoDados.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal); this.acessoDados.Parameters[10].Value = Convert.ToDecimal(dt.Rows[i][bra.bru.dG()].ToString());
                            // As in ConvertItensEscolar, the fW-less fv() parameter reuses the
                            // et() column.
                            this.acessoDados.Parameters[11] = new MySqlParameter(bra.bru.fv(), MySqlDbType.Decimal); this.acessoDados.Parameters[11].Value = Convert.ToDecimal(dt.Rows[i][bra.bru.et()].ToString());
                            // The fW() column is copied from the source row, whereas the hotel
                            // annulment looks it up per product through IVAANULAR.
                            this.acessoDados.Parameters[12] = new MySqlParameter(bra.bru.fW(), MySqlDbType.Decimal); this.acessoDados.Parameters[12].Value = Convert.ToDecimal(dt.Rows[i][bra.bru.fW()].ToString());
                            // The result is ignored, so one failed insert does not stop the
                            // remaining rows.
                            this.acessoDados.executarComandoParamentro(bra.bru.beE(), this.acessoDados.Parameters);
                        }
                        // Returned after all rows are sent; exceptions from parsing or the
                        // database are rethrown instead.
                        return true;
                    }                      
                }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }
    }
}
