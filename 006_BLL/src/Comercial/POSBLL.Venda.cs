/*
 * Saves point-of-sale documents (FT, FR, GR, GT and NC credit notes) to MySQL and lists stock
 * products for the POS search. VenderFT_FR_GR_GT inserts one tb_fatura header and then walks the
 * cart rows returned by ConsultaPosProduto. For each row it inserts a tb_venda line, then adjusts
 * tb_stock, rm_lotes, rm_retalho and the temp_venda cart, and writes price history. The shared
 * instancia.Parameters array is replaced before every command, so each parameter set must be built
 * right before the command that uses it. The shared dtoo and iten fields hold per-line and
 * per-search state between steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DAL.Configuracao;
using DAL.Comercial;
using MODEL.Configuracao;
using MODEL.Comercial;
using MODEL.Armazem;
using BLL.Configuracao;
using MODEL.Contabilidade.Saft;
using MySql.Data.MySqlClient;

using MODEL.Tesouraria;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        #region 1. PROCESSO DE VENDA

        /// <summary>
        /// Saves a sale document and runs its side effects: accounting, seller commission, one sold
        /// line per cart item, stock, lot and remnant updates, cart cleanup and price history.
        /// Returns false if an exception is thrown or the header insert fails; a missing customer
        /// returns whatever msgErro returns, and an empty Pagamento skips everything and returns true.
        /// </summary>
        public bool VenderFT_FR_GR_GT(FaturaDTO EntFactura)
        {
            // An exception from any step lands in the catch and returns false. This method does
            // not undo commands that already ran, such as the header insert or earlier lines.
            try
            {
                // Only an exact empty string skips the sale. A null Pagamento is not equal to
                // string.Empty, so it goes on into the save.
                if (EntFactura.Pagamento != string.Empty)
                {
                    List<MySqlParameter> DadosMasterDetalhe = new List<MySqlParameter>();
                    // Date and time are stamped here, before the hash and the history calls read
                    // them, so the header, the hash input and every history record share one
                    // timestamp.
                    EntFactura.Data = suportedata.data_BD();
                    EntFactura.Hora = suportedata.hora_BD();
                    // For FT, GR and GT, Credito is copied from Debito, so the document is stored
                    // as fully settled. FR keeps the caller's Credito, and any other type, NC
                    // included, gets an empty description.
                    if (EntFactura.Tipo == "FT" || EntFactura.Tipo == "GR" || EntFactura.Tipo == "GT")
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = "Pagamento a Pronto";
                    }
                    else if (EntFactura.Tipo == "FR")
                    {
                        EntFactura.Descricao = "Factura Recibo";
                    }
                    else
                        EntFactura.Descricao = string.Empty;

                    // The 37 names here must match the @ placeholders of the tb_fatura insert
                    // below. The array is consumed by that insert before the line loop replaces it
                    // with per-line arrays.
                    instancia.Parameters = new MySqlParameter[37];
                    instancia.Parameters[0] = new MySqlParameter("Codigo", MySqlDbType.VarChar);
                    instancia.Parameters[0].Value = EntFactura.Codigo;
                    instancia.Parameters[1] = new MySqlParameter("Tipo", MySqlDbType.LongText);
                    instancia.Parameters[1].Value = EntFactura.Tipo;
                    instancia.Parameters[2] = new MySqlParameter("ClienteID", MySqlDbType.Int32);
                    instancia.Parameters[2].Value = EntFactura.ClienteID;
                    instancia.Parameters[3] = new MySqlParameter("Lugar_entrega", MySqlDbType.LongText);
                    instancia.Parameters[3].Value = EntFactura.Lugar_entrega;
                    instancia.Parameters[4] = new MySqlParameter("Data", MySqlDbType.DateTime);
                    instancia.Parameters[4].Value = EntFactura.Data;
                    instancia.Parameters[5] = new MySqlParameter("Data_entrega", MySqlDbType.DateTime);
                    instancia.Parameters[5].Value = EntFactura.Data_entrega;
                    instancia.Parameters[6] = new MySqlParameter("Valor", MySqlDbType.Decimal);
                    instancia.Parameters[6].Value = EntFactura.Valor;
                    instancia.Parameters[7] = new MySqlParameter("Debito", MySqlDbType.Decimal);
                    instancia.Parameters[7].Value = EntFactura.Debito;
                    instancia.Parameters[8] = new MySqlParameter("Credito", MySqlDbType.Decimal);
                    instancia.Parameters[8].Value = EntFactura.Credito;
                    instancia.Parameters[9] = new MySqlParameter("Iva", MySqlDbType.Decimal);
                    instancia.Parameters[9].Value = EntFactura.Iva;
                    instancia.Parameters[10] = new MySqlParameter("Desconto", MySqlDbType.Decimal);
                    instancia.Parameters[10].Value = EntFactura.Desconto;
                    instancia.Parameters[11] = new MySqlParameter("Pagamento", MySqlDbType.LongText);
                    instancia.Parameters[11].Value = EntFactura.Pagamento;
                    instancia.Parameters[12] = new MySqlParameter("Hash", MySqlDbType.LongText);
                    // The hash input is the code, the debit, the type, a "date;time" string and
                    // the date. It depends on Data and Hora being set above.
                    instancia.Parameters[12].Value = rsa.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo,
                                                                        EntFactura.Data + ";" + EntFactura.Hora, EntFactura.Data);
                    instancia.Parameters[13] = new MySqlParameter("Hash_4_digitos", MySqlDbType.LongText);
                    instancia.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    instancia.Parameters[14] = new MySqlParameter("Status", MySqlDbType.LongText);
                    instancia.Parameters[14].Value = EntFactura.Status;
                    instancia.Parameters[15] = new MySqlParameter("Hora", MySqlDbType.DateTime);
                    // Hora is parsed with Convert.ToDateTime; a value that does not parse throws,
                    // and the method returns false.
                    instancia.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                    instancia.Parameters[16] = new MySqlParameter("Pago", MySqlDbType.Decimal);
                    instancia.Parameters[16].Value = EntFactura.Pago;
                    instancia.Parameters[17] = new MySqlParameter("Troco", MySqlDbType.Decimal);
                    instancia.Parameters[17].Value = EntFactura.Troco;
                    instancia.Parameters[18] = new MySqlParameter("Moeda", MySqlDbType.VarChar);
                    // The currency is always written as "AOA", whatever the document holds.
                    instancia.Parameters[18].Value = "AOA";
                    instancia.Parameters[19] = new MySqlParameter("Endereco", MySqlDbType.VarChar);
                    instancia.Parameters[19].Value = EntFactura.Endereco;
                    instancia.Parameters[20] = new MySqlParameter("Municipio", MySqlDbType.VarChar);
                    instancia.Parameters[20].Value = EntFactura.Municipio;
                    instancia.Parameters[21] = new MySqlParameter("Pais", MySqlDbType.VarChar);
                    instancia.Parameters[21].Value = EntFactura.Pais;
                    instancia.Parameters[22] = new MySqlParameter("Cliente", MySqlDbType.VarChar);
                    instancia.Parameters[22].Value = EntFactura.Cliente;
                    instancia.Parameters[23] = new MySqlParameter("Utilizador", MySqlDbType.Int32);
                    instancia.Parameters[23].Value = EntFactura.Id_Utilizador;
                    instancia.Parameters[24] = new MySqlParameter("Observacao", MySqlDbType.VarChar);
                    instancia.Parameters[24].Value = "Sistema";
                    instancia.Parameters[25] = new MySqlParameter("Descricao", MySqlDbType.VarChar);
                    instancia.Parameters[25].Value = EntFactura.Descricao;
                    instancia.Parameters[26] = new MySqlParameter("Dados_adicionais", MySqlDbType.VarChar);
                    instancia.Parameters[26].Value = EntFactura.Observacao;
                    instancia.Parameters[27] = new MySqlParameter("Exportado", MySqlDbType.Int32);
                    // Exportado receives a count of tb_fatura rows for the current module. The
                    // query runs before the insert, so the new header is not counted.
                    instancia.Parameters[27].Value = instancia.LeituraInt("SELECT Distinct(Count(ID)) FROM tb_fatura where ID_modulo=" + ClienteFacturaDTO.IDUSUARIOFACTURA, "ID");
                    instancia.Parameters[28] = new MySqlParameter("Retencao", MySqlDbType.Decimal);
                    instancia.Parameters[28].Value = EntFactura.Retencao;
                    instancia.Parameters[29] = new MySqlParameter("ID_empresa", MySqlDbType.Int32);
                    // The parameter named ID_empresa carries DTO_configura.IDMUDULO and is placed
                    // in the ID_modulo column of the insert.
                    instancia.Parameters[29].Value = DTO_configura.IDMUDULO;
                    instancia.Parameters[30] = new MySqlParameter("Contribuinte", MySqlDbType.VarChar);
                    instancia.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;
                    instancia.Parameters[31] = new MySqlParameter("Referencia", MySqlDbType.VarChar);
                    instancia.Parameters[31].Value = DTO_Referencias.REFERENCIA_EMPRESA;
                    instancia.Parameters[32] = new MySqlParameter("Cartaoconsumo", MySqlDbType.VarChar);
                    instancia.Parameters[32].Value = DTO_pagination.Cartaoconsumo;
                    instancia.Parameters[33] = new MySqlParameter("N_orden", MySqlDbType.VarChar);
                    instancia.Parameters[33].Value = EntFactura.N_orden;
                    instancia.Parameters[34] = new MySqlParameter("Detail", MySqlDbType.Decimal);
                    instancia.Parameters[34].Value = EntFactura.Iec;
                    instancia.Parameters[35] = new MySqlParameter("IvaOrgamSocial", MySqlDbType.Decimal);
                    instancia.Parameters[35].Value = ClienteFacturaDTO.IvaOrgamSocial;
                    instancia.Parameters[36] = new MySqlParameter("TipoAGT", MySqlDbType.VarChar);
                    instancia.Parameters[36].Value = ClienteFacturaDTO.TIPOAGT;
                    // A ClienteID whose string form is empty or that equals 0 counts as no
                    // customer, and no header is written.
                    if (string.IsNullOrEmpty(EntFactura.ClienteID.ToString()) || EntFactura.ClienteID == 0)
                    {
                        if (EntFactura.Tipo == "FT")
                        {
                            // For an FT with no customer, tb_venda lines already stored under this
                            // invoice code are deleted when ID_Factura returns the same code. The
                            // error below is returned whether or not the delete succeeded.
                            if (ID_Factura(EntFactura) == EntFactura.Codigo)
                            {
                                MySqlParameter[] parametrosFactura = { new MySqlParameter("Codigo_factura", MySqlDbType.VarChar) { Value = EntFactura.Codigo } };
                                if (instancia.executarComandoParamentro("DELETE FROM tb_venda WHERE Codigo_factura=@Codigo_factura", parametrosFactura))
                                {
                                }
                            }
                        }

                        // The method returns whatever msgErro returns, not a fixed false.
                        return instancia.msgErro("Não selecionou o cliente");
                    }
                    else
                    {
                        // Column list and VALUES list are matched by position, not by name. If
                        // this insert fails, no accounting, commission, line, stock or cart step
                        // runs and the method returns false.
                        if (instancia.executarComandoParamentro("INSERT INTO tb_fatura(Codigo,Tipo,ClienteID,Lugar_entrega,Data,Data_entrega,Valor,Debito,Credito,Iva,Desconto,Pagamento,Hash,Hash_4_digitos,Status,Hora,Pago,Troco,Moeda,Endereco,Municipio,Pais,Cliente,ID_Utilizador,Utilizador,Descricao,Observacao,Exportado,Retencao,ID_modulo,Contribuinte,Referencia,Cartao_consumo,num_ordem,Detail,ConsumindorFinal,TipoAGT) VALUES (@Codigo,@Tipo,@ClienteID,@Lugar_entrega,@Data,@Data_entrega,@Valor,@Debito,@Credito,@Iva,@Desconto,@Pagamento,@Hash,@Hash_4_digitos,@Status,@Hora,@Pago,@Troco,@Moeda,@Endereco,@Municipio,@Pais,@Cliente,@Utilizador,@Observacao,@Descricao,@Dados_adicionais,@Exportado,@Retencao,@ID_empresa,@Contribuinte,@Referencia,@Cartaoconsumo,@N_orden,@Detail,@IvaOrgamSocial,@TipoAGT)", instancia.Parameters))
                        {
                            // Accounting runs only after the header exists and before any line is
                            // written.
                            Contabilizar(EntFactura);
                            if (configuracao.Bool("GestaoStockAlerta") || configuracao.Bool("ActivarComissao"))
                                if (EntFactura.Id_Utilizador != 1)
                                {
                                    DTO_Bonus bonus = new DTO_Bonus();
                                    bonus.VALOR_OPERACAO = EntFactura.Debito;
                                    bonus.ID_USUARIO = Convert.ToInt32(EntFactura.Id_Utilizador);
                                    posServicoBonus.Adicionarbonus(bonus);
                                }
                            // Cart rows are read for the current module and this document type. An
                            // empty cart writes no lines, but the deposit step below still runs.
                            foreach (POSDTO ItemCopias in ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                            {
                                // dtoo is a shared field overwritten on each pass, so its values
                                // belong only to the current cart row.
                                dtoo.Codigo = ItemCopias.CODIGO;
                                dtoo.Nome = ItemCopias.PRODUTO;
                                dtoo.Preco_unitario = ItemCopias.PRECO.ToString();
                                dtoo.Quantidade = ItemCopias.QUANTIDADE;
                                dtoo.Valor_imposto = ItemCopias.IVA;
                                dtoo.Montante = ItemCopias.TOTAL;
                                dtoo.Desconto = ItemCopias.DESCONTO;
                                // Current warehouse stock for the code. Example: 10 in stock and 3
                                // sold gives a Quantidade_nova of 7, which is only written back in
                                // the non-lot, non-NC path.
                                dtoo.Quantidade_atualizada = instancia.Leituradecimal("SELECT quantidade FROM tb_stock where CODIGO='" + MySqlHelper.EscapeString(ItemCopias.CODIGO) + "' and ID_ARMAZEM=" + EntFactura.ID_ARMAZEM.ToString() + "", "quantidade"); ;
                                dtoo.Quantidade_nova = dtoo.Quantidade_atualizada - dtoo.Quantidade;
                                // A new 18-entry array replaces the header parameters for the
                                // tb_venda insert.
                                instancia.Parameters = new MySqlParameter[18];
                                instancia.Parameters[0] = new MySqlParameter("Nome", MySqlDbType.VarChar);
                                instancia.Parameters[0].Value = dtoo.Nome;
                                instancia.Parameters[1] = new MySqlParameter("Quantidade", MySqlDbType.Decimal);
                                instancia.Parameters[1].Value = dtoo.Quantidade;
                                instancia.Parameters[2] = new MySqlParameter("Codigo", MySqlDbType.VarChar);
                                instancia.Parameters[2].Value = dtoo.Codigo;
                                instancia.Parameters[3] = new MySqlParameter("Codigo_factura", MySqlDbType.VarChar);
                                instancia.Parameters[3].Value = EntFactura.Codigo;
                                instancia.Parameters[4] = new MySqlParameter("ID_empresa", MySqlDbType.Int32);
                                // ID_empresa on the line is always 0; the module goes into
                                // ID_modulo instead.
                                instancia.Parameters[4].Value = 0;
                                instancia.Parameters[5] = new MySqlParameter("ID_modulo", MySqlDbType.Int32);
                                instancia.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                                instancia.Parameters[6] = new MySqlParameter("Data", MySqlDbType.DateTime);
                                instancia.Parameters[6].Value = suportedata.data_BD();
                                instancia.Parameters[7] = new MySqlParameter("Preco_unitario", MySqlDbType.Decimal);
                                instancia.Parameters[7].Value = dtoo.Preco_unitario;
                                instancia.Parameters[8] = new MySqlParameter("Iva", MySqlDbType.Decimal);
                                instancia.Parameters[8].Value = dtoo.Valor_imposto;
                                instancia.Parameters[9] = new MySqlParameter("Total", MySqlDbType.Decimal);
                                instancia.Parameters[9].Value = dtoo.Montante;
                                instancia.Parameters[10] = new MySqlParameter("Desconto", MySqlDbType.Decimal);
                                instancia.Parameters[10].Value = dtoo.Desconto;
                                instancia.Parameters[11] = new MySqlParameter("Stok", MySqlDbType.Decimal);
                                instancia.Parameters[11].Value = 0;
                                instancia.Parameters[12] = new MySqlParameter("PrecoCusto", MySqlDbType.VarChar);
                                // Cost price is looked up by product code alone, with no warehouse
                                // filter.
                                instancia.Parameters[12].Value = instancia.Leitura("SELECT precocusto FROM tb_stock where CODIGO='" + MySqlHelper.EscapeString(dtoo.Codigo) + "'", "precocusto");
                                instancia.Parameters[13] = new MySqlParameter("Construction_rate", MySqlDbType.Decimal);
                                // The unit price was stored as a string above and is converted
                                // back to decimal for CalculoRC, together with code, tax and
                                // quantity.
                                instancia.Parameters[13].Value = CalculoRC(dtoo.Codigo, dtoo.Valor_imposto, Convert.ToDecimal(dtoo.Preco_unitario), dtoo.Quantidade);
                                instancia.Parameters[14] = new MySqlParameter("Retencao", MySqlDbType.Decimal);
                                instancia.Parameters[14].Value = 0;
                                instancia.Parameters[15] = new MySqlParameter("Obs", MySqlDbType.VarChar);
                                instancia.Parameters[15].Value = ItemCopias.Obs;
                                instancia.Parameters[16] = new MySqlParameter("Detail", MySqlDbType.Decimal);
                                instancia.Parameters[16].Value = ItemCopias.IEC;
                                instancia.Parameters[17] = new MySqlParameter("ID", MySqlDbType.Int32);
                                // The ID placeholder, written to the ID_Conta column, comes from a
                                // tb_venda lookup by product code.
                                instancia.Parameters[17].Value = instancia.Leituradecimal("SELECT  v.ID FROM tb_venda v where Codigo_produto='" + MySqlHelper.EscapeString(dtoo.Codigo) + "'", "ID");
                                // When a line insert fails, that item's stock, lot and cart steps
                                // are skipped and the loop moves to the next item.
                                if (instancia.executarComandoParamentro("INSERT INTO tb_venda(Nome,Quantidade,Codigo_produto,Codigo_factura,ID_empresa,ID_modulo,Data,Preco_unitario,Iva,Total,Desconto,Stoke,PrecoCusto,Construction_rate,Retencao,Obs,Detail,ID_Conta) VALUES (@Nome,@Quantidade,@Codigo,@Codigo_factura,@ID_empresa,@ID_modulo,@Data,@Preco_unitario,@Iva,@Total,@Desconto,@Stok,@PrecoCusto,@Construction_rate,@Retencao,@Obs,@Detail,@ID)", instancia.Parameters))
                                {
                                    // This four-value set is consumed only by the tb_stock update
                                    // in the non-lot, non-NC path.
                                    instancia.Parameters = new MySqlParameter[4];
                                    instancia.Parameters[0] = new MySqlParameter("quantidade", MySqlDbType.Decimal);
                                    instancia.Parameters[0].Value = dtoo.Quantidade_nova;
                                    instancia.Parameters[1] = new MySqlParameter("Codigo", MySqlDbType.LongText);
                                    instancia.Parameters[1].Value = dtoo.Codigo;
                                    instancia.Parameters[2] = new MySqlParameter("Categoria", MySqlDbType.LongText);
                                    instancia.Parameters[2].Value = "Produtos";
                                    instancia.Parameters[3] = new MySqlParameter("ID_ARMAZEM", MySqlDbType.Int32);
                                    instancia.Parameters[3].Value = EntFactura.ID_ARMAZEM;
                                    // Sales take quantity out of stock and lots. NC adds the
                                    // quantity back to the lot and leaves tb_stock untouched.
                                    if (EntFactura.Tipo != "NC")
                                    {
                                        // With GestaoStockLote on, only the cart row is removed
                                        // and history written. tb_stock, rm_lotes and rm_retalho
                                        // are not changed in this branch.
                                        if (configuracao.Bool("GestaoStockLote"))
                                        {
                                            if (RemoverDoCarrinho(ItemCopias, EntFactura.Tipo))
                                            {

                                            }

                                            // History is written here whatever RemoverDoCarrinho
                                            // returned.
                                            NovoHistoricoRegisto(EntFactura.Data, EntFactura.Hora, dtoo.Preco_unitario, dtoo.Nome, dtoo.Codigo);
                                        }
                                        else
                                        {
                                            // The stock update matches only rows in Categoria
                                            // "Produtos". If it reports failure, the lot, remnant,
                                            // cart and history steps for this item are all
                                            // skipped.
                                            if (instancia.executarComandoParamentro("UPDATE tb_stock set quantidade=@quantidade where CODIGO=@Codigo and Categoria=@Categoria and ID_ARMAZEM=@ID_ARMAZEM", instancia.Parameters))
                                            {
                                                // This reads the lot's current quantity from rm_lotes
                                                // and subtracts the sold quantity to get the lot's
                                                // new quantity.
                                                dtoo.Quantidade_atualizada = instancia.Leituradecimal("SELECT quantidade FROM rm_lotes where Lote='" + MySqlHelper.EscapeString(ItemCopias.LOTE) + "'", "quantidade"); ;
                                                // Example: a lot holding 20 with 3 sold is set to
                                                // 17. The result is bound as Int64.
                                                instancia.Parameters = new MySqlParameter[2];
                                                instancia.Parameters[0] = new MySqlParameter("quantidade", MySqlDbType.Int64);
                                                instancia.Parameters[0].Value = (dtoo.Quantidade_atualizada - dtoo.Quantidade);
                                                instancia.Parameters[1] = new MySqlParameter("LOTE", MySqlDbType.LongText);
                                                instancia.Parameters[1].Value = ItemCopias.LOTE;
                                                if (instancia.executarComandoParamentro("UPDATE rm_lotes set quantidade=@quantidade WHERE Lote=@LOTE", instancia.Parameters))
                                                {

                                                }
                                                #region INSERIR RETALHOS
                                                // When QtdRetalhoBoll is true, rm_retalho
                                                // accumulates sold quantity. Example: 5 already
                                                // recorded plus 2 sold is stored as 7.
                                                if (QtdRetalhoBoll(dtoo.Codigo))
                                                {
                                                    instancia.Parameters = new MySqlParameter[2];
                                                    instancia.Parameters[0] = new MySqlParameter("quantidade", MySqlDbType.Int64);
                                                    instancia.Parameters[0].Value = ((QtdRetalhoVendida(dtoo.Codigo) + dtoo.Quantidade));
                                                    instancia.Parameters[1] = new MySqlParameter("CODIGO", MySqlDbType.LongText);
                                                    instancia.Parameters[1].Value = dtoo.Codigo;
                                                    if (instancia.executarComandoParamentro("UPDATE rm_retalho set quantidade=@quantidade WHERE CODIGO=@CODIGO", instancia.Parameters))
                                                    {

                                                    }
                                                }
                                                #endregion
                                                // The cart ID is read before RemoverDoCarrinho
                                                // deletes the row, because afterwards it can no
                                                // longer be found. An empty string means no matching
                                                // row.
                                                string venda = instancia.Leitura("SELECT IDCARRINHO FROM temp_venda WHERE temp_venda.ID_MODULO=" + ClienteFacturaDTO.IDUSUARIOFACTURA + " And temp_venda.IDCARRINHO=" + ItemCopias.IDCARRINHO + " AND ID_SumTable='" + MySqlHelper.EscapeString(EntFactura.Tipo) + "'", "IDCARRINHO");
                                                // AtualizarQuantidadeCarrinho runs only when the
                                                // delete succeeded and the lookup above found a row.
                                                if (RemoverDoCarrinho(ItemCopias, EntFactura.Tipo))
                                                {
                                                    if (venda != string.Empty)
                                                    {
                                                        if (AtualizarQuantidadeCarrinho(ItemCopias.CODIGO, venda))
                                                        {

                                                        }

                                                    }

                                                }


                                                // In this path history is written only when the
                                                // tb_stock update succeeded.
                                                NovoHistoricoRegisto(EntFactura.Data, EntFactura.Hora, dtoo.Preco_unitario, dtoo.Nome, dtoo.Codigo);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // For NC, the lot quantity is read from rm_lotes, the
                                        // returned quantity is added back, and bound as Int32.
                                        dtoo.Quantidade_atualizada = instancia.Leituradecimal("SELECT quantidade FROM rm_lotes where Lote='" + MySqlHelper.EscapeString(ItemCopias.LOTE) + "'", "quantidade"); ;
                                        // Example: a lot at 17 with 3 returned is set to 20. The
                                        // result is bound as Int32 here, not Int64 as in the sale
                                        // path.
                                        instancia.Parameters = new MySqlParameter[2];
                                        instancia.Parameters[0] = new MySqlParameter("quantidade", MySqlDbType.Int32);
                                        instancia.Parameters[0].Value = (dtoo.Quantidade_atualizada + dtoo.Quantidade);
                                        instancia.Parameters[1] = new MySqlParameter("LOTE", MySqlDbType.LongText);
                                        instancia.Parameters[1].Value = ItemCopias.LOTE;
                                        if (instancia.executarComandoParamentro("UPDATE rm_lotes set quantidade=@quantidade WHERE Lote=@LOTE", instancia.Parameters))
                                        {

                                        }
                                        // Same pre-delete cart lookup as in the sale path, so the
                                        // ID survives the delete.
                                        string venda = instancia.Leitura("SELECT IDCARRINHO FROM temp_venda WHERE temp_venda.ID_MODULO=" + ClienteFacturaDTO.IDUSUARIOFACTURA + " And temp_venda.IDCARRINHO=" + ItemCopias.IDCARRINHO + " AND ID_SumTable='" + MySqlHelper.EscapeString(EntFactura.Tipo) + "'", "IDCARRINHO");
                                        if (RemoverDoCarrinho(ItemCopias, EntFactura.Tipo))
                                        {
                                            if (venda != string.Empty)
                                            {
                                                if (AtualizarQuantidadeCarrinho(ItemCopias.CODIGO, venda))
                                                {

                                                }
                                            }
                                            // For NC, history is written only when the cart
                                            // removal succeeded, unlike the GestaoStockLote
                                            // branch.
                                            NovoHistoricoRegisto(EntFactura.Data, EntFactura.Hora, dtoo.Preco_unitario, dtoo.Nome, dtoo.Codigo);
                                        }
                                    }
                                }
                            }
                            // A deposit is posted once per document, after all lines.
                            if (EntFactura.Tipo_Pagamento == "DP")
                            {
                                // Tipo_Pagamento is a separate field from the Pagamento string
                                // tested at the top.
                                Deposito(EntFactura);
                            }
                        }
                        else
                            return false;
                    }
                }
            }
            catch
            {
                // Conversion errors, failed lookups and exceptions thrown by any called helper all
                // end here as false.
                return false;
            }
            // True is also returned when Pagamento was empty, so it does not prove a document was
            // saved.
            return true;
        }

        /// <summary>
        /// Fills the shared iten list with stock products for the current company, optionally
        /// filtered by barcode, with quantity starting at zero.
        /// </summary>
        public List<POSDTO> ConsultaPOS(string pesquisar)
        {
            DataTable ConsultarTabela = null;

            try
            {
                // Clearing and resetting DataSource to a fresh list keeps results from a previous
                // search out of this one.
                iten.Clear(); Erro.Clear();
                iten.DataSource = new List<POSDTO>();
                // The escaped, trimmed text is used in LIKE without added wildcards. It matches a
                // barcode exactly unless the caller includes % or _.
                if (pesquisar != string.Empty)
                    ConsultarTabela = instancia.retDadosTabela("SELECT * FROM tb_stock WHERE CODIGO_BARRAS LIKE '" + MySqlHelper.EscapeString(pesquisar.Trim()) + "' AND ID_empresa=" + DTO_configura.IDMUDULO.ToString() + " GROUP BY NOME,CODIGO_BARRAS ORDER BY tb_stock.Codigo asc");
                else
                    ConsultarTabela = instancia.retDadosTabela("SELECT * FROM tb_stock WHERE ID_empresa=" + DTO_configura.IDMUDULO.ToString() + " GROUP BY NOME,CODIGO_BARRAS ORDER BY tb_stock.Codigo asc");

                // If ConsultarTabela is null or a row fails to convert, the exception is
                // swallowed. The items added so far are kept.
                for (int i = 0; i < ConsultarTabela.Rows.Count; i++)
                {
                    dto = new POSDTO();
                    dto.CODIGO = ConsultarTabela.Rows[i]["CODIGO"].ToString();
                    dto.PRODUTO = ConsultarTabela.Rows[i]["NOME"].ToString();
                    // PRECO_VENDA goes through ToString and Convert.ToDecimal; a null or
                    // non-numeric value throws and ends the fill early.
                    dto.PRECO = Convert.ToDecimal(ConsultarTabela.Rows[i]["PRECO_VENDA"].ToString());
                    dto.QUANTIDADE = 0;
                    iten.Add(dto);
                }
            }
            catch
            {

            }
            // The result is taken from iten.DataSource, not from ConsultarTabela.
            return iten.DataSource as List<POSDTO>;
        }

        /// <summary>
        /// Deletes the temp_venda row for the current module, this cart ID and this document type,
        /// and returns the command's result. Only the type is bound as a parameter; module and cart
        /// ID are concatenated into the SQL.
        /// </summary>
        private bool RemoverDoCarrinho(POSDTO item, string tipo)
        {
            MySqlParameter[] parametros = { new MySqlParameter("Tipo", MySqlDbType.VarChar) { Value = tipo } };
            return instancia.executarComandoParamentro("DELETE FROM temp_venda WHERE ID_MODULO=" + ClienteFacturaDTO.IDUSUARIOFACTURA + " And temp_venda.IDCARRINHO=" + item.IDCARRINHO + " AND ID_SumTable=@Tipo", parametros);
        }

        /// <summary>
        /// Writes the value passed as codigo into QUANTIDADE for the temp_venda row with the given
        /// IDCARRINHO. No module or type filter is applied.
        /// </summary>
        private bool AtualizarQuantidadeCarrinho(string codigo, string carrinho)
        {
            MySqlParameter[] parametros =
            {
                new MySqlParameter("QUANTIDADE", MySqlDbType.VarChar) { Value = codigo },
                new MySqlParameter("IDCARRINHO", MySqlDbType.VarChar) { Value = carrinho }
            };
            return instancia.executarComandoParamentro("UPDATE temp_venda SET QUANTIDADE=@QUANTIDADE WHERE IDCARRINHO=@IDCARRINHO", parametros);
        }

        #endregion
    }
}
