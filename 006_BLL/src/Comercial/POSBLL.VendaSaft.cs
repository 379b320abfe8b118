/*
 * Records a point-of-sale invoice in the database by walking one fixed path. The invoice header is
 * inserted with 32 named parameters, including a hash built from the invoice's code, debit, type,
 * date and time. Next come the payment reference and, for each pending product line of the current
 * invoicing user and document type, an item row and a stock update. The user id is read from
 * ClienteFacturaDTO, and the shared EntDAL.Parameters array is rebuilt before every command, so
 * the header must be written before any item. The first failure, whether a false command result or
 * any exception, makes the method return false.
 */
using DAL;
using DAL.Configuracao;
using MODEL;
using MODEL.Comercial;
using MODEL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Data.Common;
using System.Security.Cryptography;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        /// <summary>
        /// Writes one point-of-sale invoice. The header goes first, then the payment reference,
        /// then one item row and a stock update for each product line. It returns false when an
        /// exception is thrown or when an insert or update fails.
        /// </summary>
        public bool VenderSaft(FaturaDTO EntFactura)
        {
            // Every failure below, including a bad time string at Convert.ToDateTime, is turned
            // into a false return by the catch at the end.
            try
            {
                // When the payment kind equals RECIBO, nothing is written and the method falls
                // through to return true.
                if (EntFactura.Pagamento != Utilidades.RECIBO)
                {
                    // For NC documents the caller's Observacao is overwritten on the passed object
                    // itself before it is bound below.
                    if (EntFactura.Tipo == Utilidades.NC)
                        EntFactura.Observacao = Utilidades.Our;

                    // A fresh array is assigned here because the item loop later replaces
                    // EntDAL.Parameters with a 16-slot array.
                    EntDAL.Parameters = new MySqlParameter[32];
                    EntDAL.Parameters[0] = new MySqlParameter(Utilidades.cod_grupo, MySqlDbType.VarChar);
                    // The invoice code is bound again at slot 14 and on every item row, which ties
                    // the items to this header.
                    EntDAL.Parameters[0].Value = EntFactura.Codigo;

                    EntDAL.Parameters[1] = new MySqlParameter(Utilidades.cod_produto, MySqlDbType.Text);
                    EntDAL.Parameters[1].Value = EntFactura.Tipo;

                    EntDAL.Parameters[2] = new MySqlParameter(Utilidades.id_cliente, MySqlDbType.Int24);
                    EntDAL.Parameters[2].Value = EntFactura.ClienteID;

                    EntDAL.Parameters[3] = new MySqlParameter(Utilidades.texto4, MySqlDbType.Text);
                    EntDAL.Parameters[3].Value = EntFactura.Lugar_entrega;

                    EntDAL.Parameters[4] = new MySqlParameter(Utilidades.data1, MySqlDbType.DateTime);
                    EntDAL.Parameters[4].Value = EntFactura.Data;

                    EntDAL.Parameters[5] = new MySqlParameter(Utilidades.data2, MySqlDbType.DateTime);
                    EntDAL.Parameters[5].Value = EntFactura.Data_entrega;

                    EntDAL.Parameters[6] = new MySqlParameter(Utilidades.valor1, MySqlDbType.Decimal);
                    EntDAL.Parameters[6].Value = EntFactura.Valor;

                    EntDAL.Parameters[7] = new MySqlParameter(Utilidades.debito, MySqlDbType.Decimal);
                    EntDAL.Parameters[7].Value = EntFactura.Debito;

                    EntDAL.Parameters[8] = new MySqlParameter(Utilidades.credito, MySqlDbType.Decimal);
                    EntDAL.Parameters[8].Value = EntFactura.Credito;

                    EntDAL.Parameters[9] = new MySqlParameter(Utilidades.valor2, MySqlDbType.Decimal);
                    EntDAL.Parameters[9].Value = EntFactura.Iva;

                    EntDAL.Parameters[10] = new MySqlParameter(Utilidades.valor3, MySqlDbType.Decimal);
                    EntDAL.Parameters[10].Value = EntFactura.Desconto;

                    EntDAL.Parameters[11] = new MySqlParameter(Utilidades.texto5, MySqlDbType.Text);
                    EntDAL.Parameters[11].Value = EntFactura.Pagamento;

                    EntDAL.Parameters[12] = new MySqlParameter(Utilidades.texto6, MySqlDbType.Text);                  
                    // The hash input joins Data, the cut character and Hora into one string, and
                    // also passes Data on its own; changing any of these fields changes the stored
                    // value.
                    EntDAL.Parameters[12].Value = RSA.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + Utilidades.CaracterCorteSaft + EntFactura.Hora, EntFactura.Data);


                    EntDAL.Parameters[13] = new MySqlParameter(Utilidades.texto7, MySqlDbType.Text);
                    // The value read from DAL_RSA.Sinplificarchave is stored next to the hash.
                    EntDAL.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                    EntDAL.Parameters[14] = new MySqlParameter(Utilidades.texto8, MySqlDbType.Text);
                    EntDAL.Parameters[14].Value = EntFactura.Codigo;

                    EntDAL.Parameters[15] = new MySqlParameter(Utilidades.data5, MySqlDbType.DateTime);
                    // Hora must be parseable as a DateTime; otherwise the exception ends the
                    // method with false before the header is written.
                    EntDAL.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                    EntDAL.Parameters[16] = new MySqlParameter(Utilidades.valor5, MySqlDbType.Decimal);
                    EntDAL.Parameters[16].Value = EntFactura.Pago;

                    EntDAL.Parameters[17] = new MySqlParameter(Utilidades.valor6, MySqlDbType.Decimal);
                    EntDAL.Parameters[17].Value = EntFactura.Troco;

                    EntDAL.Parameters[18] = new MySqlParameter(Utilidades.texto9, MySqlDbType.VarChar);
                    EntDAL.Parameters[18].Value = Utilidades.MoedaPadrao;

                    EntDAL.Parameters[19] = new MySqlParameter(Utilidades.texto10, MySqlDbType.VarChar);
                    EntDAL.Parameters[19].Value = EntFactura.Endereco;

                    EntDAL.Parameters[20] = new MySqlParameter(Utilidades.texto11, MySqlDbType.VarChar);
                    EntDAL.Parameters[20].Value = EntFactura.Municipio;

                    EntDAL.Parameters[21] = new MySqlParameter(Utilidades.texto12, MySqlDbType.VarChar);
                    EntDAL.Parameters[21].Value = EntFactura.Pais;

                    EntDAL.Parameters[22] = new MySqlParameter(Utilidades.texto13, MySqlDbType.VarChar);
                    EntDAL.Parameters[22].Value = EntFactura.Cliente;

                    EntDAL.Parameters[23] = new MySqlParameter(Utilidades.id_membro, MySqlDbType.Int24);
                    // The same invoicing user id fills both this Int24 slot and the VarChar slot
                    // that follows.
                    EntDAL.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    EntDAL.Parameters[24] = new MySqlParameter(Utilidades.texto53, MySqlDbType.VarChar);
                    EntDAL.Parameters[24].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    EntDAL.Parameters[25] = new MySqlParameter(Utilidades.texto14, MySqlDbType.VarChar);
                    EntDAL.Parameters[25].Value = Utilidades.Quantidade;

                    EntDAL.Parameters[26] = new MySqlParameter(Utilidades.texto15, MySqlDbType.VarChar);
                    EntDAL.Parameters[26].Value = EntFactura.Observacao;

                    EntDAL.Parameters[27] = new MySqlParameter(Utilidades.texto16, MySqlDbType.Int24);
                    // The sequence value comes from a read query built by appending the user id to
                    // SeqFatura, so each user gets a separate value.
                    EntDAL.Parameters[27].Value = EntDAL.LeituraInt(Utilidades.SeqFatura + ClienteFacturaDTO.IDUSUARIOFACTURA, Utilidades.id_membro);



                    EntDAL.Parameters[28] = new MySqlParameter(Utilidades.Retencao, MySqlDbType.Decimal);
                    EntDAL.Parameters[28].Value = EntFactura.Retencao;

                    EntDAL.Parameters[29] = new MySqlParameter(Utilidades.IDLOJA, MySqlDbType.Int24);
                    EntDAL.Parameters[29].Value = DTO_configura.IDMUDULO;

                    EntDAL.Parameters[30] = new MySqlParameter(Utilidades.CLIENTE_CONTRIBUINTE, MySqlDbType.VarChar);
                    EntDAL.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;

                    EntDAL.Parameters[31] = new MySqlParameter(Utilidades.ORDEN_COMPRA, MySqlDbType.VarChar);
                    EntDAL.Parameters[31].Value = EntFactura.N_orden;

                    //Variavel para n_Documento

                    string documento_as = Utilidades.Na;

                    // Only a successful header insert lets the method write the payment reference
                    // and the items; a false result returns false.
                    if (EntDAL.executarComandoParamentro(SQLPOS.OLE_GRUPO, EntDAL.Parameters) == true)
                    {
                        //===================== CHAMA A FUNÇÃO INSERIR REFERENCIA DE PAGAMENTO =====================
                        InserirReferPaga(EntFactura);


                        //A =============== fim DO INSERIR OLE REFERENCIA DE PAGAMENTO ======================


                        //A ================= Iniciar Primeiro nivel de nivel ==========================================================     

                        foreach (POSDTO entA in this.ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                        {
                            //Variaveis OLE_ITEM

                            VenDTO.Codigo = entA.CODIGO;
                            // VenDTO is a shared object that is overwritten on each pass, so every
                            // value bound below comes from the current line entA.
                            VenDTO.Nome = entA.PRODUTO;
                            // The price is kept as a string here, then converted back with
                            // Convert.ToDecimal for the cost calculation.
                            VenDTO.Preco_unitario = entA.PRECO.ToString();
                            VenDTO.Quantidade = entA.QUANTIDADE;
                            VenDTO.Valor_imposto = entA.IVA;
                            VenDTO.Montante = entA.TOTAL;
                            VenDTO.Desconto = entA.DESCONTO;

                            // The result depends on whatever Quantidade_atualizada VenDTO already
                            // holds; for example 10 minus a quantity of 3 gives 7.
                            VenDTO.Quantidade_nova = VenDTO.Quantidade_atualizada - VenDTO.Quantidade;


                            //==================ole OLE_itensVenda ================

                            EntDAL.Parameters = new MySqlParameter[16];
                            EntDAL.Parameters[0] = new MySqlParameter(Utilidades.nome, MySqlDbType.VarChar);
                            EntDAL.Parameters[0].Value = VenDTO.Nome;

                            EntDAL.Parameters[1] = new MySqlParameter(Utilidades.quantidade, MySqlDbType.Decimal);
                            EntDAL.Parameters[1].Value = VenDTO.Quantidade;

                            EntDAL.Parameters[2] = new MySqlParameter(Utilidades.cod_produto, MySqlDbType.VarChar);
                            EntDAL.Parameters[2].Value = VenDTO.Codigo;

                            EntDAL.Parameters[3] = new MySqlParameter(Utilidades.cod_grupo, MySqlDbType.VarChar);
                            EntDAL.Parameters[3].Value = EntFactura.Codigo;

                            EntDAL.Parameters[4] = new MySqlParameter(Utilidades.texto16, MySqlDbType.VarChar);
                            // documento_as holds the same Na value for every item row.
                            EntDAL.Parameters[4].Value = documento_as;

                            EntDAL.Parameters[5] = new MySqlParameter(Utilidades.id_membro, MySqlDbType.Int24);
                            EntDAL.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                            EntDAL.Parameters[6] = new MySqlParameter(Utilidades.data1, MySqlDbType.DateTime);
                            // The item date comes from entDLS.data_BD() and not from the invoice's
                            // Data field.
                            EntDAL.Parameters[6].Value = entDLS.data_BD();

                            EntDAL.Parameters[7] = new MySqlParameter(Utilidades.valor1, MySqlDbType.Decimal);
                            EntDAL.Parameters[7].Value = VenDTO.Preco_unitario;

                            EntDAL.Parameters[8] = new MySqlParameter(Utilidades.valor2, MySqlDbType.Decimal);
                            EntDAL.Parameters[8].Value = VenDTO.Valor_imposto;

                            EntDAL.Parameters[9] = new MySqlParameter(Utilidades.valor4, MySqlDbType.Decimal);
                            EntDAL.Parameters[9].Value = VenDTO.Montante;

                            EntDAL.Parameters[10] = new MySqlParameter(Utilidades.valor3, MySqlDbType.Decimal);
                            EntDAL.Parameters[10].Value = VenDTO.Desconto;

                            EntDAL.Parameters[11] = new MySqlParameter(Utilidades.valor, MySqlDbType.Decimal);
                            // This amount is always bound as zero for POS item rows.
                            EntDAL.Parameters[11].Value = 0;

                            EntDAL.Parameters[12] = new MySqlParameter(Utilidades.cod_armazem, MySqlDbType.VarChar);
                            // The warehouse code is looked up by product; the product code is
                            // escaped before it is concatenated into the query, and a null code
                            // becomes an empty string.
                            EntDAL.Parameters[12].Value = EntDAL.Leitura(Utilidades.SeqProduto + MySqlHelper.EscapeString(VenDTO.Codigo ?? string.Empty), Utilidades.cod_armazem);

                            EntDAL.Parameters[13] = new MySqlParameter(Utilidades.custo_produto, MySqlDbType.Decimal);
                            // The cost is computed from the product code, tax, decimal unit price
                            // and quantity; a price string that cannot be converted throws and
                            // yields false.
                            EntDAL.Parameters[13].Value = this.CustoProduto(VenDTO.Codigo, VenDTO.Valor_imposto, Convert.ToDecimal(VenDTO.Preco_unitario), VenDTO.Quantidade);

                            EntDAL.Parameters[14] = new MySqlParameter(Utilidades.valor5, MySqlDbType.Decimal);
                            EntDAL.Parameters[14].Value = entA.RETENCAO;

                            EntDAL.Parameters[15] = new MySqlParameter(Utilidades.textoObs, MySqlDbType.VarChar);
                            EntDAL.Parameters[15].Value = entA.Obs;

                            //========================FIM DO OLE ====================





                            //A =============== inserir produto itens ======================     
                            if (EntDAL.executarComandoParamentro(SQLPOS.OLE_itensVenda, EntDAL.Parameters) == true)
                            {
                                // The stock update is built by string concatenation: the base
                                // statement, the user id, Q1, the escaped product code, a quote
                                // and the quantity clause.
                                if (EntDAL.executarComando(SQLPOS.UPDATE_PRODUTO_STOCK + ClienteFacturaDTO.IDUSUARIOFACTURA + Utilidades.Q1 + MySqlHelper.EscapeString(entA.CODIGO ?? string.Empty) + Utilidades.Aspas1 + Utilidades.appendQuantitdate) == true)
                                {
                                    // Only when both the item insert and the stock update
                                    // succeed does the loop move on to the next line; otherwise
                                    // the method returns false.
                                    continue;
                                }
                            }
                            // Either a failed item insert or a failed stock update ends here, so
                            // any later product lines are not processed.
                            return false;
                            //A ======================== fim DO inser Produto ======================   
                        }
                    }
                    else
                        return false;
                }
            }
            catch
            {
                  // Exceptions are not logged or rethrown; the caller only sees false.
                  return false;                
            };
            // A true result also covers an invoice with no pending product lines, which writes
            // only the header and the payment reference.
            return true;
        }
    }
}
