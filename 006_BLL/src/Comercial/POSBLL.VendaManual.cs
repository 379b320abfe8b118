/*
 * Handles manual sales at the point of sale: it totals the cart lines stored in the pos table,
 * sends SMS stock alerts, and records a sale as one ft header row followed by one itens row per
 * cart line, adjusting stock and lots. The methods share class-level state: the listaLogsNovo
 * buffer filled by DALCrateBD.LeituraLista, the DALCrateBD.Parameters array that is rebuilt before
 * each parameterised command, the reused ENT_Gerar entity, and static values such as
 * ClienteFacturaDTO.IDUSUARIOFACTURA and DTO_configura.IDMUDULO. In VenderFT_FR_GR_GTManual the
 * header insert must succeed before any bonus, item, stock, lot or deposit step runs. Two helpers
 * then rewrite tax fields on an already saved invoice: the ft iva under the optional regime, and
 * imposto_org on its items. Most failures are caught and either swallowed or turned into a false
 * or partial result instead of being rethrown.
 */
using BLL.Configuracao;
using BLL.SMS;
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        /// <summary>
        /// Returns the cart total for POS cart CodPos and document type doc in the current module.
        /// Each line contributes PRECO*QUANTIDADE plus, when the product has an imposto_org
        /// percentage, that surcharge rounded up. The sum is then reduced by
        /// ClienteFacturaDTO.IvaOrgamSocial and rounded to two decimals. The line's discount, IVA,
        /// retention and stored TOTAL are read into the DTO but do not enter the sum. If anything
        /// throws, the lines summed so far are still returned, minus IvaOrgamSocial.
        /// </summary>
        public decimal ConsultaPosProdutoTotal(string CodPos, string doc)
        {
            decimal retorno = 0;
            try
            {
                // The buffer is shared with other methods, so it is emptied first; the walk below
                // then sees only this query's values.
                listaLogsNovo.Clear();
                // LeituraLista puts the selected rows into one flat list, using the column layout
                // from ConsultaPOSProdutoTabela; each row occupies 14 consecutive entries in the
                // order given by the index comments below.
                DALCrateBD.LeituraLista(listaLogsNovo, "select *from pos c  where " +
                            " c.pos='" + EscaparSql(CodPos) + "'" +
                            " and ((c.documento)='" + EscaparSql(doc) + "') and " +
                            "(c.Idmodulo)=" + DTO_configura.IDMUDULO, ConsultaPOSProdutoTabela());
                // cont moves forward by one for each field read, so one pass of the loop consumes
                // exactly one 14-value row. A list whose length is not a multiple of 14 raises an
                // index exception, which ends the loop through the catch.
                int cont = 0;
                while (cont < listaLogsNovo.Count)
                {
                    // A new DTO is made per row only to hold parsed values; it is not stored
                    // anywhere after the iteration.
                    POSDTO CarrinhoPOS = new POSDTO();
                    CarrinhoPOS.CODIGO = listaLogsNovo[cont++].ToString();//0
                    CarrinhoPOS.IDCLIENTE = listaLogsNovo[cont++].ToString();//1
                    CarrinhoPOS.IDCARTAOCONSUMO1 = listaLogsNovo[cont++].ToString();//2  
                    CarrinhoPOS.LOTE = listaLogsNovo[cont++].ToString();//3  
                    CarrinhoPOS.IDCARRINHO = listaLogsNovo[cont++].ToString();/*Carrinho da POS 4*/
                    // decimal.Parse relies on the current culture, so a value in an unexpected
                    // format throws and ends the summation early.
                    CarrinhoPOS.PRECO = decimal.Parse(listaLogsNovo[cont++].ToString());//5
                    CarrinhoPOS.PRODUTO = listaLogsNovo[cont++].ToString();/*Produto 6*/
                    CarrinhoPOS.QUANTIDADE = decimal.Parse(listaLogsNovo[cont++].ToString());//7                      
                    CarrinhoPOS.IVA = decimal.Parse(listaLogsNovo[cont++].ToString());/*IVA 8*/
                    CarrinhoPOS.DESCONTO = decimal.Parse(listaLogsNovo[cont++].ToString());/*DESCONTO 9 */
                    CarrinhoPOS.RETENCAO = decimal.Parse(listaLogsNovo[cont++].ToString());/*RETENCAO 10 */
                    CarrinhoPOS.TOTAL = decimal.Parse(listaLogsNovo[cont++].ToString());/*TOTAL  11 */
                    CarrinhoPOS.Obs = listaLogsNovo[cont++].ToString();/*OBS 12*/
                    CarrinhoPOS.IEC = decimal.Parse(listaLogsNovo[cont++].ToString());/*Valor iec 13 */
                    // The product's organic tax percentage is looked up separately for each cart
                    // line, keyed by the line's product code.
                    decimal impostoOrganico = DALCrateBD.Leituradecimal(
                         " select imposto_org from produto where codigo=" +
                         "" + CarrinhoPOS.CODIGO + "", "imposto_org");

                    // Base amount before any surcharge, e.g. price 100 and quantity 3 give 300.
                    decimal totalVenda = (CarrinhoPOS.PRECO * CarrinhoPOS.QUANTIDADE);

                    decimal ImpostoOrganico = 0;
                    // With no percentage or zero, the surcharge stays 0 and the line adds only its
                    // base amount.
                    if (impostoOrganico > 0)
                    {
                        // Continuing the example, 300 at 2% gives 6; ArredondarSempreParaCima then
                        // rounds it upward, so the line adds 306.
                        ImpostoOrganico = (totalVenda * impostoOrganico) / 100;
                        ImpostoOrganico = ArredondarSempreParaCima(ImpostoOrganico);
                    }

                    decimal totalComIva = totalVenda + ImpostoOrganico;

                    // The running total holds every line processed so far; this is the value that
                    // survives if a later line throws.
                    retorno = retorno + totalComIva;
                }
            }
            catch
            {
            }
            // The subtraction happens before rounding; a sum of 306.004 with IvaOrgamSocial 0
            // returns 306.00, and a midpoint such as 2.345 becomes 2.35 because of AwayFromZero.
            return Math.Round(retorno - ClienteFacturaDTO.IvaOrgamSocial, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Sends stock SMS alerts for one product to every recipient listed under
        /// MENSAGENS_SISTEMA. Nothing is sent unless blL_SMS.DadosSollazo() returns a value. There
        /// are two independent checks, each switched on by its own configuration flag, so a single
        /// call can send both kinds of message. Any exception, including a codigoProduto that
        /// cannot be parsed as Int32, is swallowed; messages not yet sent at that point are skipped
        /// without notice.
        /// </summary>
        private void NotificarStock(string produto, string qtdActual, string qtdMinima, string qtdMaxima, string codigoProduto)
        {
            try
            {
                if (blL_SMS.DadosSollazo() != null)
                {
                    // First alert: controlled by SMS_NOTIFICA_STOCK and sent only when
                    // VERIFICAR_QTD_STOCK returns 0 for this product.
                    if (ConfigBLL.Bool("SMS_NOTIFICA_STOCK"))
                    {
                        // An empty string means this message template is not active, so no SMS is
                        // built.
                        string sms = blL_SMS.Verificar_SMS_Activa("SMS_NOTIFICA_STOCK", "MENSAGENS_SISTEMA");
                        if (sms != "")
                        {
                            if (blL_SMS.VERIFICAR_QTD_STOCK(Convert.ToInt32(codigoProduto)) == 0)
                            {
                                // Recipients are read only after the other conditions pass; an
                                // empty table sends nothing.
                                DataTable destinatario = blL_SMS.ListaDestinarios("MENSAGENS_SISTEMA");
                                if (destinatario.Rows.Count != 0)
                                {
                                    for (int x = 0; x < destinatario.Rows.Count; x++)
                                    {
                                        // Enviar_SMS_QTD_Stock merges the product name and the
                                        // current, minimum and maximum quantities into the
                                        // template sms, and returns the text to send.
                                        string descricao = blL_SMS.Enviar_SMS_QTD_Stock("Bom dia teve; Carla vai nos bateu....O produto " + produto,
                     " Qtd Actual: " + qtdActual, " Qtd Minima: " + qtdMinima, " Qtd Maxima " + qtdMaxima, sms);
                                        // One SMS per recipient row, sent to the number in its
                                        // telemovel column.
                                        blL_SMS.Enviar_sms_Geral(descricao, null, destinatario.Rows[x]["telemovel"].ToString());
                                    }
                                }
                            }
                        }
                    }


                    // Second alert: checked whether or not the first one fired, and driven by the
                    // product's own quantity row.
                    if (ConfigBLL.Bool("SMS_NOTIFICA_STOCK_INSUFICIENTE"))
                    {
                        DataTable qtd = blL_SMS.Verificar_QTD_Produto(Convert.ToInt32(codigoProduto));
                        if (qtd.Rows.Count != 0)
                        {
                            // The values must be exactly equal: with a minimum of 5, a quantity of
                            // 5 triggers the alert, but 4 or 6 does not.
                            if (Convert.ToDecimal(qtd.Rows[0]["quantidade"]) == Convert.ToDecimal(qtd.Rows[0]["qtd_minima"]))
                            {
                                // Same activation rule as the first alert: an empty template means
                                // nothing is sent.
                                string sms = blL_SMS.Verificar_SMS_Activa("SMS_NOTIFICA_STOCK_INSUFICIENTE", "MENSAGENS_SISTEMA");
                                if (sms != "")
                                {
                                    DataTable destinatario = blL_SMS.ListaDestinarios("MENSAGENS_SISTEMA");
                                    if (destinatario.Rows.Count != 0)
                                    {
                                        if (destinatario.Rows.Count != 0)
                                        {
                                            for (int x = 0; x < destinatario.Rows.Count; x++)
                                            {
                                                string descricao = blL_SMS.Enviar_SMS_QTD_Stock("Bom dia teve; Carla vai nos bateu.....Esta acabar O produto " + produto,
          " Qtd Actual: " + qtdActual, " Qtd Minima: " + qtdMinima, " Qtd Maxima " + qtdMaxima, sms);
                                                // As in the first alert, one message goes to each
                                                // recipient's telemovel.
                                                blL_SMS.Enviar_sms_Geral(descricao, null, destinatario.Rows[x]["telemovel"].ToString());
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }


                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Saves a manual sale. It inserts the ft header, optionally adds a bonus, and then for
        /// each cart line of the current user and document type inserts an itens row, updates stock
        /// and lot quantities, and marks the pos line's lot. Returns false only when the header
        /// insert fails or an exception is thrown. It returns true when the items were processed,
        /// and also when Pagamento is empty, in which case nothing is written. A failed item insert
        /// skips that line's stock and lot updates, but the loop continues and the result is still
        /// true.
        /// </summary>
        public bool VenderFT_FR_GR_GTManual(FaturaDTO EntFactura)
        {
            try
            {
                // An empty payment method skips the whole save and reaches the final return true.
                if (EntFactura.Pagamento != "")
                {
                    List<MySql.Data.MySqlClient.MySqlParameter> parametros = new List<MySql.Data.MySqlClient.MySqlParameter>();

                    // Must run before the parameters are built, because credito (index 8) and
                    // justificacao (index 25) are read from the entity. For FT, VD and FR the
                    // credit mirrors the debit, NC is marked debito, and any other type gets an
                    // empty justification.
                    if (EntFactura.Tipo == "FT" || EntFactura.Tipo == "VD" || EntFactura.Tipo == "FR")
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = "credito";
                    }
                    else if (EntFactura.Tipo == "NC")
                        EntFactura.Descricao = "debito";
                    else
                        EntFactura.Descricao = "";

                    // Holds 35 parameters; each name must match a ?placeholder in the ft insert
                    // below. The Ano column is filled by YEAR(CURDATE()) in the SQL rather than by
                    // a parameter.
                    DALCrateBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[35];
                    DALCrateBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("codigo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    DALCrateBD.Parameters[0].Value = EntFactura.Codigo;

                    DALCrateBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("tipo", MySql.Data.MySqlClient.MySqlDbType.Enum);
                    DALCrateBD.Parameters[1].Value = EntFactura.Tipo;

                    DALCrateBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("id_cliente", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    DALCrateBD.Parameters[2].Value = EntFactura.ClienteID;

                    DALCrateBD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("lugar_entrega", MySql.Data.MySqlClient.MySqlDbType.Enum);
                    DALCrateBD.Parameters[3].Value = EntFactura.Lugar_entrega;

                    DALCrateBD.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("data", MySql.Data.MySqlClient.MySqlDbType.DateTime);
                    DALCrateBD.Parameters[4].Value = EntFactura.Data;

                    DALCrateBD.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("data_entrega", MySql.Data.MySqlClient.MySqlDbType.DateTime);
                    DALCrateBD.Parameters[5].Value = EntFactura.Data_entrega;

                    DALCrateBD.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("valor", MySql.Data.MySqlClient.MySqlDbType.Double);
                    DALCrateBD.Parameters[6].Value = EntFactura.Valor;

                    DALCrateBD.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("debito", MySql.Data.MySqlClient.MySqlDbType.Double);
                    DALCrateBD.Parameters[7].Value = EntFactura.Debito;

                    DALCrateBD.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("credito", MySql.Data.MySqlClient.MySqlDbType.Double);
                    DALCrateBD.Parameters[8].Value = EntFactura.Credito;

                    DALCrateBD.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("iva", MySql.Data.MySqlClient.MySqlDbType.Double);
                    DALCrateBD.Parameters[9].Value = EntFactura.Iva;

                    DALCrateBD.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("desconto", MySql.Data.MySqlClient.MySqlDbType.Double);
                    DALCrateBD.Parameters[10].Value = EntFactura.Desconto;

                    DALCrateBD.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("pagamento", MySql.Data.MySqlClient.MySqlDbType.Enum);
                    DALCrateBD.Parameters[11].Value = EntFactura.Pagamento;

                    DALCrateBD.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("hash", MySql.Data.MySqlClient.MySqlDbType.Enum);
                    // The document hash comes from DALRSA.HashManua over the code, debit, type, a
                    // "data;hora" string and the date, so these fields must already hold their
                    // final values.
                    DALCrateBD.Parameters[12].Value = DALRSA.HashManua(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo,
                              EntFactura.Data + ";" + EntFactura.Hora, EntFactura.Data);

                    DALCrateBD.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("Chavesimplificado", MySql.Data.MySqlClient.MySqlDbType.Enum);
                    DALCrateBD.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                    DALCrateBD.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("idfactura", MySql.Data.MySqlClient.MySqlDbType.Enum);
                    DALCrateBD.Parameters[14].Value = EntFactura.Codigo;

                    DALCrateBD.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("HORAS", MySql.Data.MySqlClient.MySqlDbType.DateTime);
                    // Hora must be convertible to DateTime; otherwise the exception returns false
                    // before anything is inserted.
                    DALCrateBD.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);


                    DALCrateBD.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("pago", MySql.Data.MySqlClient.MySqlDbType.Double);
                    DALCrateBD.Parameters[16].Value = EntFactura.Pago;

                    DALCrateBD.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("troco", MySql.Data.MySqlClient.MySqlDbType.Double);
                    DALCrateBD.Parameters[17].Value = EntFactura.Troco;


                    DALCrateBD.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("Estado", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    // Every manual sale is stored with the finalized status constant, whatever the
                    // entity holds.
                    DALCrateBD.Parameters[18].Value = ClienteFacturaDTO.ESTADOFACTURAFINALIZADO;



                    DALCrateBD.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("alf_client", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    DALCrateBD.Parameters[19].Value = EntFactura.Endereco;

                    DALCrateBD.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter("Municipio", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    DALCrateBD.Parameters[20].Value = EntFactura.Municipio;

                    DALCrateBD.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter("Pais", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    DALCrateBD.Parameters[21].Value = EntFactura.Pais;

                    DALCrateBD.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter("cliente", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    DALCrateBD.Parameters[22].Value = EntFactura.Cliente;

                    DALCrateBD.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter("Utilizador", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    DALCrateBD.Parameters[23].Value = EntFactura.Id_Utilizador;


                    DALCrateBD.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter("nomedaterminal", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    DALCrateBD.Parameters[24].Value = "TERMINAL";

                    DALCrateBD.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter("justificacao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    DALCrateBD.Parameters[25].Value = EntFactura.Descricao;

                    DALCrateBD.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter("motivo_anulado", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    DALCrateBD.Parameters[26].Value = EntFactura.Observacao;


                    DALCrateBD.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter("operador", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // The operator is read from the caixa row whose codigo is
                    // ClienteFacturaDTO.IDUSUARIOFACTURA, the same static id that selects the cart
                    // lines below.
                    DALCrateBD.Parameters[27].Value = DALCrateBD.LeituraInt("select Id_Operador from caixa where codigo = " + ClienteFacturaDTO.IDUSUARIOFACTURA, "Id_Operador");


                    DALCrateBD.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter("Retencao", MySql.Data.MySqlClient.MySqlDbType.Double);
                    DALCrateBD.Parameters[28].Value = EntFactura.Retencao;


                    DALCrateBD.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter("Idmodulo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    DALCrateBD.Parameters[29].Value = DTO_configura.IDMUDULO;

                    DALCrateBD.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter("contribuinte", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    DALCrateBD.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;


                    DALCrateBD.Parameters[31] = new MySql.Data.MySqlClient.MySqlParameter("referenciaempresa", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    DALCrateBD.Parameters[31].Value = MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA;


                    DALCrateBD.Parameters[32] = new MySql.Data.MySqlClient.MySqlParameter("localEntrega", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    DALCrateBD.Parameters[32].Value = "LOCAL";


                    DALCrateBD.Parameters[33] = new MySql.Data.MySqlClient.MySqlParameter("ordem_ID", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    DALCrateBD.Parameters[33].Value = EntFactura.N_orden;


                    DALCrateBD.Parameters[34] = new MySql.Data.MySqlClient.MySqlParameter("obs_terminal", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    DALCrateBD.Parameters[34].Value = "TERMINAL";

                    // Everything after this point runs only if the header row is written; a failed
                    // insert returns false with no items or stock touched.
                    if (DALCrateBD.executarComandoParamentro("insert into ft " +
               "(codigo, Tipoft, ID_Cliente, Lugar_Entrega,data,data_entrega,total,debito,credito," +
               "iva,desconto,Pagamento_mecanografico,hash,Chavesimplificado,idfactura,Ano,horas,pago,troco" +
               ",estado,alf_cliente,municipio,pais,cliente,Id_Utilizador,nomedaterminal,justificacao,motivo_anulado,operador," +
               "Retencao,Idmodulo,contribuinte,referenciaempresa,localEntrega,ordem_ID,obs_terminal) values(?codigo,?tipo,?id_cliente," +
               "?lugar_entrega,?data,?data_entrega,?valor,?debito,?credito,?iva,?desconto,?pagamento,?hash,?Chavesimplificado,?idfactura," +
               "YEAR(CURDATE()),?HORAS,?pago,?troco,?Estado,?alf_client,?Municipio,?Pais,?cliente,?Utilizador,?nomedaterminal,?justificacao" +
               ",?motivo_anulado,?operador,?Retencao,?Idmodulo,?contribuinte,?referenciaempresa,?localEntrega,?ordem_ID,?obs_terminal)", DALCrateBD.Parameters))
                    {

                        // Either configuration flag enables the bonus, which is based on the
                        // invoice debit; user id 1 never receives one.
                        if (ConfigBLL.Bool("GERARITENSRECIBO") || ConfigBLL.Bool("HABILITARBONUSFATURA"))
                        {
                            if (EntFactura.Id_Utilizador != 1)
                            {
                                MODEL.Tesouraria.DTO_Bonus EntBonus = new MODEL.Tesouraria.DTO_Bonus();
                                EntBonus.VALOR_OPERACAO = EntFactura.Debito;
                                EntBonus.ID_USUARIO = Convert.ToInt32(EntFactura.Id_Utilizador);
                                this.BLLPOSServico.Adicionarbonus(EntBonus);
                            }

                        }

                        // Cart lines are fetched for the invoicing user and this document type.
                        // ENT_Gerar is the same object on every pass, so each field is reassigned
                        // from the current line.
                        foreach (POSDTO Carrinho in ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                        {

                            this.ENT_Gerar.Codigo = Carrinho.CODIGO;
                            this.ENT_Gerar.Nome = Carrinho.PRODUTO;
                            this.ENT_Gerar.Preco_unitario = Carrinho.PRECO.ToString();
                            this.ENT_Gerar.Quantidade = Carrinho.QUANTIDADE;
                            this.ENT_Gerar.Valor_imposto = Carrinho.IVA;
                            this.ENT_Gerar.Montante = Carrinho.TOTAL;
                            this.ENT_Gerar.Desconto = Carrinho.DESCONTO;


                            // Total stock for this product in the sale's warehouse, taken as the
                            // SUM over greenstock rows; Quantidade_nova is that total minus the
                            // quantity sold, e.g. 50 in stock and 3 sold give 47.
                            this.ENT_Gerar.Quantidade_atualizada = DALCrateBD.Leituradecimal("select SUM(quantidade)  as quantidade  from greenstock where " +
                                "codigoproduto = " + Carrinho.CODIGO + " and armazem = '" + EntFactura.ID_ARMAZEM.ToString() + "' limit 1", "quantidade");
                            this.ENT_Gerar.Quantidade_nova = this.ENT_Gerar.Quantidade_atualizada - this.ENT_Gerar.Quantidade;

                            // A fresh 14-slot array replaces the header parameters, whose values
                            // are no longer needed once the ft insert has run.
                            DALCrateBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[14];
                            DALCrateBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("nome", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                            DALCrateBD.Parameters[0].Value = ENT_Gerar.Nome;

                            DALCrateBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("quantidade", MySql.Data.MySqlClient.MySqlDbType.Double);
                            DALCrateBD.Parameters[1].Value = ENT_Gerar.Quantidade;

                            DALCrateBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("codigo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                            DALCrateBD.Parameters[2].Value = ENT_Gerar.Codigo;

                            DALCrateBD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("coddocumento", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                            DALCrateBD.Parameters[3].Value = EntFactura.Codigo;

                            DALCrateBD.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("operador", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            DALCrateBD.Parameters[4].Value = 0;

                            DALCrateBD.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("Utilizador", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            DALCrateBD.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                            DALCrateBD.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("data", MySql.Data.MySqlClient.MySqlDbType.DateTime);
                            DALCrateBD.Parameters[6].Value = DALSuporte.data_BD();

                            DALCrateBD.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("valor", MySql.Data.MySqlClient.MySqlDbType.Double);
                            DALCrateBD.Parameters[7].Value = ENT_Gerar.Preco_unitario;

                            DALCrateBD.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("iva", MySql.Data.MySqlClient.MySqlDbType.Double);
                            DALCrateBD.Parameters[8].Value = ENT_Gerar.Valor_imposto;

                            DALCrateBD.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("montante", MySql.Data.MySqlClient.MySqlDbType.Double);
                            DALCrateBD.Parameters[9].Value = ENT_Gerar.Montante;

                            DALCrateBD.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("desconto", MySql.Data.MySqlClient.MySqlDbType.Double);
                            DALCrateBD.Parameters[10].Value = ENT_Gerar.Desconto;

                            DALCrateBD.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("retencao", MySql.Data.MySqlClient.MySqlDbType.Double);
                            DALCrateBD.Parameters[11].Value = 0;

                            DALCrateBD.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("TIPO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                            // The item's TIPO is copied from the product table at the time of
                            // sale.
                            DALCrateBD.Parameters[12].Value = DALCrateBD.Leitura("select TIPO from produto where codigo = " + this.ENT_Gerar.Codigo, "TIPO");


                            DALCrateBD.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("imposto_org", MySql.Data.MySqlClient.MySqlDbType.Double);
                            // The per-item organic tax is computed by ImpostoOrganicoTotal from
                            // the code, IVA, unit price and quantity; Preco_unitario was stored as
                            // a string, so it is converted back to decimal here.
                            DALCrateBD.Parameters[13].Value = ImpostoOrganicoTotal(ENT_Gerar.Codigo, ENT_Gerar.Valor_imposto, Convert.ToDecimal(ENT_Gerar.Preco_unitario), ENT_Gerar.Quantidade);


                            // The stock and lot steps below are nested inside the success of this
                            // insert, so a line whose item row fails leaves its stock unchanged.
                            if (DALCrateBD.executarComandoParamentro("insert into itens  (nome, quantidade, codigo, codigodocumento, Idmodulo, Id_utilizador, data,preco_unitario,valor_imposto,montante,desconto,retencao,TIPO,imposto_org )" +
                                "values" +
                                "(?nome ,?quantidade,?codigo,?coddocumento,?operador,?Utilizador,?data,?valor,?iva,?montante,?desconto,?retencao,?TIPO,?imposto_org);"
                                , DALCrateBD.Parameters))
                            {
                                // Index 0 carries the new stock figure, which the manual-lot
                                // branch below reuses for the loteproduto update.
                                DALCrateBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                                DALCrateBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("quantidade", MySql.Data.MySqlClient.MySqlDbType.Double);
                                DALCrateBD.Parameters[0].Value = ENT_Gerar.Quantidade_nova;

                                DALCrateBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("codigoproduto", MySql.Data.MySqlClient.MySqlDbType.Enum);
                                DALCrateBD.Parameters[1].Value = ENT_Gerar.Codigo;

                                DALCrateBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("tipo", MySql.Data.MySqlClient.MySqlDbType.Enum);
                                DALCrateBD.Parameters[2].Value = "nome";

                                DALCrateBD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("armazem", MySql.Data.MySqlClient.MySqlDbType.Int32);
                                DALCrateBD.Parameters[3].Value = EntFactura.ID_ARMAZEM;

                                // With automatic lots, the line's SITUACAOLOTE is read before the
                                // pos row is set to 'S'. Reading after the update would return 'S'
                                // instead of the lot value needed for the delete.
                                if (ConfigBLL.Bool("GERALOTEAUTOMATICO"))
                                {



                                    string SITUACAOLOTE = DALCrateBD.Leitura("select SITUACAOLOTE from pos where Id_Utilizador = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and pos = " + Carrinho.IDCARRINHO + " and DOCUMENTO ='" + EscaparSql(EntFactura.Tipo) + "'", "SITUACAOLOTE");



                                    if (DALCrateBD.executarComando("UPDATE pos SET SITUACAOLOTE='S' Where Id_Utilizador = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and pos = " + Carrinho.IDCARRINHO + " and DOCUMENTO ='" + EscaparSql(EntFactura.Tipo) + "'"))
                                    {

                                        // An empty lot value means there is no lot row to remove
                                        // for this line.
                                        if (SITUACAOLOTE != "")
                                        {

                                            // limit 1 removes at most one loteproduto row for this
                                            // product and lot, even if several match.
                                            if (DALCrateBD.executarComando("delete from loteproduto where  codigoproduto = " + Carrinho.CODIGO + " and lote ='" + EscaparSql(SITUACAOLOTE) + "' limit 1"))
                                            {


                                            }

                                        }


                                    }



                                }
                                else
                                {
                                    // Only the quantity parameter is kept and paired with the
                                    // line's lot code, so the named lot's loteproduto quantity
                                    // becomes Quantidade_nova.
                                    DALCrateBD.Parameters = new[] { DALCrateBD.Parameters[0], new MySql.Data.MySqlClient.MySqlParameter("codlote", Carrinho.LOTE) };
                                    if (DALCrateBD.executarComandoParamentro("update loteproduto set quantidade =?quantidade where lote =?codlote", DALCrateBD.Parameters))
                                    {

                                        // The lot's quantity is re-read after the update above, so
                                        // this sum already reflects the value just written.
                                        this.ENT_Gerar.Quantidade_atualizada = DALCrateBD.Leituradecimal("select SUM(quantidade) as quantidade from loteproduto where lote = '" + EscaparSql(Carrinho.LOTE) + "' limit 1", "quantidade");

                                        DALCrateBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                                        DALCrateBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("quantidade", MySql.Data.MySqlClient.MySqlDbType.Int32);
                                        // The armazemlote quantity for the same lot is set to the
                                        // re-read lot sum minus the quantity sold on this line.
                                        DALCrateBD.Parameters[0].Value = this.ENT_Gerar.Quantidade_atualizada - this.ENT_Gerar.Quantidade;

                                        DALCrateBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("lote", MySql.Data.MySqlClient.MySqlDbType.Enum);
                                        DALCrateBD.Parameters[1].Value = Carrinho.LOTE;

                                        if (DALCrateBD.executarComandoParamentro("UPDATE armazemlote SET quantidade =?quantidade where codlote=?lote", DALCrateBD.Parameters))
                                        {


                                        }



                                        // Same lot marking as the automatic branch: read
                                        // SITUACAOLOTE first, then set it to 'S', then delete the
                                        // matching lot row if the value was not empty.
                                        string SITUACAOLOTE = DALCrateBD.Leitura("select SITUACAOLOTE from pos where Id_Utilizador = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and pos = " + Carrinho.IDCARRINHO + " and DOCUMENTO ='" + EscaparSql(EntFactura.Tipo) + "'", "SITUACAOLOTE");



                                        if (DALCrateBD.executarComando("UPDATE pos SET SITUACAOLOTE='S' Where Id_Utilizador = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and pos = " + Carrinho.IDCARRINHO + " and DOCUMENTO ='" + EscaparSql(EntFactura.Tipo) + "'"))
                                        {

                                            if (SITUACAOLOTE != "")
                                            {

                                                if (DALCrateBD.executarComando("delete from loteproduto where  codigoproduto = " + Carrinho.CODIGO + " and lote ='" + EscaparSql(SITUACAOLOTE) + "' limit 1"))
                                                {


                                                }

                                            }


                                        }

                                    }
                                }




                            }
                        }
                        // A payment type of D records a deposit through Deposito, once, after
                        // every cart line has been handled.
                        if (EntFactura.Tipo_Pagamento == "D")
                        {
                            Deposito(EntFactura);
                        }

                    }
                    else
                        return false;
                }
            }

            catch
            {      return false;
            }



            // Reached after a full save and also when Pagamento was empty.
            return true;

        }

        /// <summary>
        /// Sums the lines of a global invoice cart identified by its IDTRACKING value, document
        /// type and module. Each line's net is price times quantity minus (discount plus retention)
        /// times quantity, and the product's imposto_org percentage of that net is added. For
        /// example, price 100, quantity 2 and discount 5 give 200 - 10 = 190, plus 2% = 193.8.
        /// Unlike ConsultaPosProdutoTotal, the result is not rounded and nothing is subtracted from
        /// it. An exception returns the amount accumulated so far.
        /// </summary>
        public decimal ConsultaPosProdutoFaturaGlobalTotal(string CodPos, string doc)
         {
            decimal retorno = 0;
            try
            {
                listaLogsNovo.Clear();
                // The bound source is reset to an empty POSDTO list before the totals are read.
                BSource.DataSource = new List<POSDTO>();

                DALCrateBD.LeituraLista(listaLogsNovo, "select *from pos where idmodulo=" + DTO_configura.IDMUDULO + "" +
                           "  and  IDTRACKING='" + EscaparSql(CodPos) + "' and documento='" + EscaparSql(doc) + "'", ActualizarGT_POST());
                // The body advances i five more times, so each pass consumes six consecutive
                // values from the flat list: id, product, quantity, IVA, discount and total, in
                // the layout defined by ActualizarGT_POST.
                for (int i = 0; i < listaLogsNovo.Count; i++)
                {
                    EntCarrinhoPOS = new POSDTO();
                    // Code, client, date and notes are not in the flat list, so each is fetched by
                    // the row id with its own query against pos.
                    EntCarrinhoPOS.CODIGO = DALCrateBD.Leitura("select *from pos where id=" + listaLogsNovo[i].ToString() + " limit 1", "codigo");

                    EntCarrinhoPOS.IDCLIENTE = DALCrateBD.Leitura("select *from pos where id=" + listaLogsNovo[i].ToString() + " limit 1", "id_cliente");

                    EntCarrinhoPOS.IDCARTAOCONSUMO1 = DALCrateBD.Leitura("select *from pos where id=" + listaLogsNovo[i].ToString() + " limit 1", "id_cliente");

                    EntCarrinhoPOS.Data = DALCrateBD.Leitura("select *from pos where id=" + listaLogsNovo[i].ToString() + " limit 1", "data");

                    EntCarrinhoPOS.Obs = DALCrateBD.Leitura("select *from pos where id=" + listaLogsNovo[i].ToString() + " limit 1", "obs");

                    EntCarrinhoPOS.IDCARRINHO = listaLogsNovo[i].ToString();

                    // The price is looked up by the same id, and the post-increment then moves i
                    // to the product value.
                    EntCarrinhoPOS.PRECO = DALCrateBD.Leituradecimal("select *from pos where id=" + listaLogsNovo[i++].ToString() + " limit 1", "preco");

                    EntCarrinhoPOS.PRODUTO = listaLogsNovo[i++].ToString();
                    EntCarrinhoPOS.QUANTIDADE = Convert.ToDecimal(listaLogsNovo[i++].ToString());

                    EntCarrinhoPOS.IVA = decimal.Parse(listaLogsNovo[i++].ToString());
                    EntCarrinhoPOS.DESCONTO = decimal.Parse(listaLogsNovo[i++].ToString());

                    // No increment here: the loop's own i++ moves to the next row's id.
                    EntCarrinhoPOS.TOTAL = decimal.Parse(listaLogsNovo[i].ToString());
                    EntCarrinhoPOS.TIPO = DALCrateBD.Leitura("select tipo from produto where  codigo='" + EntCarrinhoPOS.CODIGO + "' limit 1", "tipo");

                    // The percentage is looked up per line; a product with no value contributes
                    // only its net amount.
                    decimal impostoOrganico = DALCrateBD.Leituradecimal("select imposto_org from produto where codigo=" + EntCarrinhoPOS.CODIGO + "", "imposto_org");


                    retorno = retorno + ((EntCarrinhoPOS.PRECO * EntCarrinhoPOS.QUANTIDADE) - ((EntCarrinhoPOS.DESCONTO + EntCarrinhoPOS.RETENCAO) * EntCarrinhoPOS.QUANTIDADE)) +
                        (((EntCarrinhoPOS.PRECO * EntCarrinhoPOS.QUANTIDADE) - ((EntCarrinhoPOS.DESCONTO + EntCarrinhoPOS.RETENCAO) * EntCarrinhoPOS.QUANTIDADE))) * (impostoOrganico / 100);


                }
            }
            catch
            {

            }


            return retorno;
        }

        
        /// <summary>
        /// Rewrites the saved invoice's iva under the optional regime. When configuracao has
        /// REGIMEOPTANTE set to TRUE, the IVAREGIMEOPTANTE percentage is read, and the new iva is
        /// that percentage of EntFaturaH.Iva, e.g. 140 at 50% gives 70. The update always runs: if
        /// the regime is off, the percentage is not positive, or a read throws, both values stay 0
        /// and are written as such. Returns whether the ft update succeeded.
        /// </summary>
        private bool AplicarRegimeOptante(FaturaDTO EntFaturaH)
        { 

            decimal IVA = 0;
            decimal ParaPagar = 0;

            try
            {


                // LeituraBool checks only whether a matching row exists; the value must be the
                // exact text TRUE.
                if (DALCrateBD.LeituraBool("select NOME FROM configuracao where NOME = 'REGIMEOPTANTE' AND VALOR = 'TRUE' "))
                {




                    ParaPagar = DALCrateBD.Leituradecimal("select valor from impostooiva where nome = 'IVAREGIMEOPTANTE'", "valor");

                }

                // Only a positive percentage changes IVA; zero or a missing value leaves it at 0.
                if (ParaPagar > 0)
                {

                    IVA = (EntFaturaH.Iva * ParaPagar) / 100;


                }



            }
            catch (Exception)
            {


            }

            // Outside the try, so a failing update throws to the caller instead of being
            // swallowed.
            DALCrateBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
            DALCrateBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("iva", MySql.Data.MySqlClient.MySqlDbType.Double);
            DALCrateBD.Parameters[0].Value = IVA;
            DALCrateBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("codigo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            DALCrateBD.Parameters[1].Value = EntFaturaH.Codigo;
            DALCrateBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("imposto_org", MySql.Data.MySqlClient.MySqlDbType.Double);
            // regimeopticao stores the percentage that was applied, which is 0 when the regime did
            // not apply.
            DALCrateBD.Parameters[2].Value = ParaPagar;

            if (DALCrateBD.executarComandoParamentro("UPDATE ft set iva = ?iva , regimeopticao = ?imposto_org where codigo=?codigo", DALCrateBD.Parameters))
            {





                return true;
            }



            return false;
        }
        /// <summary>
        /// Sets imposto_org on every item of the invoice, matched by codigodocumento, to the single
        /// value that OrgaoEstado derives from the invoice's total Iva; all lines get the same
        /// figure. Returns whether the update command succeeded.
        /// </summary>
        private bool ActualizarImpostoOrganicoItens(FaturaDTO EntFaturaH)
        {
            DALCrateBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            DALCrateBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("iva", MySql.Data.MySqlClient.MySqlDbType.Double);
            DALCrateBD.Parameters[0].Value = OrgaoEstado(EntFaturaH.Iva);
            DALCrateBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("codigo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            DALCrateBD.Parameters[1].Value = EntFaturaH.Codigo;
            if (DALCrateBD.executarComandoParamentro("UPDATE itens set imposto_org = ?iva where codigodocumento=?codigo", DALCrateBD.Parameters))
            {

                return true;
            }
            return false;
        }
    }
}
