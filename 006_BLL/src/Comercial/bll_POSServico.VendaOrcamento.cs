/*
 * Turns a service order's pending items into a stored invoice and answers small lookups that
 * invoice printing and setup rely on. VenderOR_FP builds the header parameters, inserts the fatura
 * row, then walks the items returned by ConsultaPosProduto, writing each as a fatura_produto line
 * and removing it from fatura_produto_temp. The header and the lines share acessoDados.Parameters,
 * the invoice code and the static invoicing user in ClienteFacturaDTO, so those values must be set
 * before the call. The other methods each run one query against company or client data, using
 * fixed IDs for the company and configuration rows.
 */
using MODEL.Administração;
using MODEL.Comercial;
using MODEL.Configuracao;
using MODEL.ContabilidadeTesouraria;
using MySql.Data.MySqlClient;
using System;

namespace BLL.Comercial
{
    public partial class bll_POSServico
    {
        /// <summary>
        /// Stores the invoice header, then copies each pending item of the invoicing user into
        /// fatura_produto and deletes that item's pending row. Returns false when an exception
        /// escapes or the header insert fails; a failed line insert still returns true. Nothing runs
        /// in one transaction, so an exception partway leaves the header and any lines already
        /// written in place.
        /// </summary>
        public Boolean VenderOR_FP(FaturaDTO EntFactura)
        {
            // The catch below turns any exception from building parameters, running queries or
            // converting values into a false result, with no detail of what failed.
            try
            {
                // When Pagamento holds exactly this marker text, nothing is read or written and
                // control falls to the final return true, so callers cannot tell a skipped sale
                // from a stored one.
                if (EntFactura.Pagamento != "verificar tipo de entidade")
                {
                    // Date and time are taken from the data layer before any parameter is built,
                    // because the hash at index 12 and the header's date and time columns all read
                    // these two fields.
                    EntFactura.Data = dalSuporte.data_BD( );
                    EntFactura.Hora = dalSuporte.hora_BD( );

                    //----- Pega os valores da venda ---
                    acessoDados.Parameters = new MySqlParameter[ 32 ];
                    // Each parameter name matches an @ placeholder in the INSERT below, so adding
                    // a column means growing the array size, adding a parameter here and adding
                    // both the column and the placeholder to the statement.
                    acessoDados.Parameters[0] = new MySqlParameter( "FACT_CODIGO", MySqlDbType.VarChar ); acessoDados.Parameters[ 0 ].Value = EntFactura.Codigo;
                    acessoDados.Parameters[1] = new MySqlParameter( "FACT_TIPO", MySqlDbType.LongText ); acessoDados.Parameters[1].Value = EntFactura.Tipo;
                    acessoDados.Parameters[2] = new MySqlParameter( "FACT_CLIE_ID", MySqlDbType.Int32 ); acessoDados.Parameters[2].Value = EntFactura.ClienteID;
                    acessoDados.Parameters[3] = new MySqlParameter( "FACT_LUGAR_ENTREGA", MySqlDbType.LongText ); acessoDados.Parameters[3].Value = EntFactura.Lugar_entrega;
                    acessoDados.Parameters[4] = new MySqlParameter( "FACT_DATA", MySqlDbType.DateTime ); acessoDados.Parameters[4].Value = EntFactura.Data;
                    acessoDados.Parameters[5] = new MySqlParameter( "FACT_DATA_ENTREGA", MySqlDbType.DateTime ); acessoDados.Parameters[5].Value = EntFactura.Data_entrega;
                    acessoDados.Parameters[6] = new MySqlParameter( "FACT_VALOR", MySqlDbType.Decimal ); acessoDados.Parameters[6].Value = EntFactura.Valor;
                    acessoDados.Parameters[7] = new MySqlParameter( "FACT_DEBITO", MySqlDbType.Decimal ); acessoDados.Parameters[7].Value = EntFactura.Debito;
                    acessoDados.Parameters[8] = new MySqlParameter( "FACT_CREDITO", MySqlDbType.Decimal ); acessoDados.Parameters[8].Value = EntFactura.Credito;
                    acessoDados.Parameters[9] = new MySqlParameter( "FACT_IVA", MySqlDbType.Decimal ); acessoDados.Parameters[9].Value = EntFactura.Iva;
                    acessoDados.Parameters[10] = new MySqlParameter( "FACT_DESCONTO", MySqlDbType.Decimal ); acessoDados.Parameters[10].Value = EntFactura.Desconto;
                    acessoDados.Parameters[11] = new MySqlParameter( "FACT_TIPO_PAG", MySqlDbType.LongText ); acessoDados.Parameters[11].Value = EntFactura.Pagamento;
                    // The hash input joins Codigo, Debito and Tipo with the date and time as
                    // "Data;Hora", plus Data again, so changing any of these after this line would
                    // leave the stored hash out of step with the row.
                    acessoDados.Parameters[12] = new MySqlParameter( "FACT_HASH", MySqlDbType.LongText ); acessoDados.Parameters[12].Value = geradorHash.Hash( EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + ";" + EntFactura.Hora, EntFactura.Data );
                    acessoDados.Parameters[13] = new MySqlParameter( "FACT_DIGITO_CERTIFICACAO", MySqlDbType.LongText ); acessoDados.Parameters[13].Value = DAL.Configuracao.DAL_RSA.Sinplificarchave;
                    // The reference document code is the invoice's own Codigo, so the header
                    // points at itself.
                    acessoDados.Parameters[14] = new MySqlParameter( "FACT_CODIGO_DOCUMENTO_REFERENCIA", MySqlDbType.LongText ); acessoDados.Parameters[14].Value = EntFactura.Codigo;
                    // Hora is parsed with Convert.ToDateTime; text it cannot parse throws here,
                    // before the header insert, and the catch returns false with nothing written.
                    acessoDados.Parameters[15] = new MySqlParameter( "FACT_HORA", MySqlDbType.DateTime ); acessoDados.Parameters[15].Value = Convert.ToDateTime( EntFactura.Hora );
                    acessoDados.Parameters[16] = new MySqlParameter( "FACT_PAGO", MySqlDbType.Decimal ); acessoDados.Parameters[16].Value = EntFactura.Pago;
                    acessoDados.Parameters[17] = new MySqlParameter( "FACT_TROCO", MySqlDbType.Decimal ); acessoDados.Parameters[17].Value = EntFactura.Troco;
                    acessoDados.Parameters[18] = new MySqlParameter( "FACT_ESTADO", MySqlDbType.VarChar ); acessoDados.Parameters[18].Value = bra.bru.Jg( );
                    acessoDados.Parameters[19] = new MySqlParameter( "FACT_ENDERECO", MySqlDbType.VarChar ); acessoDados.Parameters[19].Value = EntFactura.Endereco;
                    acessoDados.Parameters[20] = new MySqlParameter( "FACT_MUNICIPIO", MySqlDbType.VarChar ); acessoDados.Parameters[20].Value = EntFactura.Municipio;
                    acessoDados.Parameters[21] = new MySqlParameter( "FACT_PAIS", MySqlDbType.VarChar ); acessoDados.Parameters[21].Value = EntFactura.Pais;
                    acessoDados.Parameters[22] = new MySqlParameter( "FACT_CLIENTE", MySqlDbType.VarChar ); acessoDados.Parameters[22].Value = EntFactura.Cliente;
                    acessoDados.Parameters[23] = new MySqlParameter( "USUA_ID", MySqlDbType.Int32 ); acessoDados.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    acessoDados.Parameters[24] = new MySqlParameter( "FUNC_NOME", MySqlDbType.VarChar ); acessoDados.Parameters[24].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    acessoDados.Parameters[25] = new MySqlParameter( "FACT_NIF", MySqlDbType.VarChar ); acessoDados.Parameters[25].Value = bra.bru.fx( );
                    acessoDados.Parameters[26] = new MySqlParameter( "FACT_OBSERVACAO", MySqlDbType.VarChar ); acessoDados.Parameters[26].Value = EntFactura.Observacao;
                    // This reads the caixadia row whose USUA_ID is the invoicing user; the ID is
                    // joined into the SQL text, not bound as a parameter.
                    acessoDados.Parameters[27] = new MySqlParameter( "CAIXDIA_ID", MySqlDbType.Int32 ); acessoDados.Parameters[27].Value = acessoDados.LeituraInt( "SELECT CAIXDIA_ID FROM caixadia WHERE  USUA_ID = " + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB( ) );
                    acessoDados.Parameters[28] = new MySqlParameter( "FACT_RETECAO", MySqlDbType.Decimal ); acessoDados.Parameters[28].Value = EntFactura.Retencao;
                    acessoDados.Parameters[29] = new MySqlParameter( "FACT_CODIGO_TSRE", MySqlDbType.Int32 ); acessoDados.Parameters[29].Value = DTO_configura.IDMUDULO;
                    acessoDados.Parameters[30] = new MySqlParameter( "FACT_CONTRIBUINTE", MySqlDbType.VarChar ); acessoDados.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;
                    acessoDados.Parameters[31] = new MySqlParameter( "FACT_NumTerminal", MySqlDbType.VarChar ); acessoDados.Parameters[31].Value = EntFactura.N_orden;

                    // The value is taken once, before the loop, so every line of this invoice is
                    // written with the same FATP_CODIGO.
                    string billeID = bra.bru.gl( );

                    // --- Insere os valores da venda na base de dados ---- 
                    if (acessoDados.executarComandoParamentro("INSERT INTO fatura (FACT_CODIGO,FACT_TIPO,FACT_CLIE_ID,FACT_LUGAR_ENTREGA,FACT_DATA,FACT_DATA_ENTREGA,FACT_VALOR,FACT_DEBITO,FACT_CREDITO,FACT_IVA,FACT_DESCONTO,FACT_TIPO_PAG,FACT_HASH,FACT_DIGITO_CERTIFICACAO,FACT_CODIGO_DOCUMENTO_REFERENCIA,FACT_HORA,FACT_PAGO,FACT_TROCO,FACT_ESTADO,FACT_ENDERECO,FACT_MUNICIPIO,FACT_PAIS,FACT_CLIENTE,USUA_ID,FUNC_NOME,FACT_NIF ,FACT_OBSERVACAO,CAIXDIA_ID,FACT_RETECAO,FACT_CODIGO_TSRE,FACT_CONTRIBUINTE,FACT_NumTerminal) " +
                                                                                                "VALUES (@FACT_CODIGO,@FACT_TIPO,@FACT_CLIE_ID,@FACT_LUGAR_ENTREGA,@FACT_DATA,@FACT_DATA_ENTREGA,@FACT_VALOR,@FACT_DEBITO,@FACT_CREDITO,@FACT_IVA,@FACT_DESCONTO,@FACT_TIPO_PAG,@FACT_HASH,@FACT_DIGITO_CERTIFICACAO,@FACT_CODIGO_DOCUMENTO_REFERENCIA,@FACT_HORA,@FACT_PAGO,@FACT_TROCO,@FACT_ESTADO,@FACT_ENDERECO,@FACT_MUNICIPIO,@FACT_PAIS,@FACT_CLIENTE,@USUA_ID,@FUNC_NOME,@FACT_NIF,@FACT_OBSERVACAO,@CAIXDIA_ID,@FACT_RETECAO,@FACT_CODIGO_TSRE,@FACT_CONTRIBUINTE,@FACT_NumTerminal)", acessoDados.Parameters))
                    {
                        //------------- Pega os valores da tabela de venda de pos (ordem de serviço) e passa na tabela de venda de produtos (fatura_produto) --------------  
                        foreach (MODEL.Comercial.POSDTO produtoPos in ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                        {
                            // linhaVenda is an object outside this method that is overwritten on
                            // every pass, so any field not assigned in the loop keeps its value
                            // from earlier use.
                            linhaVenda.Codigo = produtoPos.CODIGO;
                            linhaVenda.Nome = produtoPos.PRODUTO;
                            // The price is kept as text here and bound to a Decimal parameter at
                            // index 7, so the conversion back to a number depends on the text form
                            // ToString produces.
                            linhaVenda.Preco_unitario = produtoPos.PRECO.ToString( );
                            // Convert.ToDecimal throws on a quantity it cannot convert; since the
                            // header is already stored, the catch then returns false with the
                            // header and any earlier lines left in place.
                            linhaVenda.Quantidade = Convert.ToDecimal( produtoPos.QUANTIDADE );
                            linhaVenda.Valor_imposto = produtoPos.IVA ;
                            linhaVenda.Montante = produtoPos.TOTAL;
                            linhaVenda.Desconto = produtoPos.DESCONTO;
                            // Quantidade_atualizada is not set from produtoPos in this loop, so it
                            // holds whatever value linhaVenda already carried; the result is not written
                            // to fatura_produto below.
                            linhaVenda.Quantidade_nova = linhaVenda.Quantidade_atualizada - linhaVenda.Quantidade;

                            //----- Pega os valores da venda em produto ---
                            acessoDados.Parameters = new MySqlParameter[ 15 ];
                            // A new 15-slot array replaces the header parameters for each item, so
                            // no header value leaks into the line insert.
                            acessoDados.Parameters[0] = new MySqlParameter( "PROD_NOME", MySqlDbType.VarChar ); acessoDados.Parameters[0].Value = linhaVenda.Nome;
                            acessoDados.Parameters[1] = new MySqlParameter( "FATP_QUANTIDADE", MySqlDbType.Decimal ); acessoDados.Parameters[1].Value = linhaVenda.Quantidade;
                            acessoDados.Parameters[2] = new MySqlParameter( "PROD_CODIGO", MySqlDbType.VarChar ); acessoDados.Parameters[2].Value = linhaVenda.Codigo;
                            acessoDados.Parameters[3] = new MySqlParameter( "FACT_CODIGO", MySqlDbType.VarChar ); acessoDados.Parameters[3].Value = EntFactura.Codigo;
                            acessoDados.Parameters[4] = new MySqlParameter( "FATP_CODIGO", MySqlDbType.VarChar ); acessoDados.Parameters[4].Value = billeID;
                            acessoDados.Parameters[5] = new MySqlParameter( "USUA_ID", MySqlDbType.Int32 ); acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            acessoDados.Parameters[6] = new MySqlParameter( "FATP_DATA", MySqlDbType.DateTime ); acessoDados.Parameters[6].Value = dalSuporte.data_BD( );
                            acessoDados.Parameters[7] = new MySqlParameter( "FATP_PRECO_UNITARIO", MySqlDbType.Decimal ); acessoDados.Parameters[7].Value = linhaVenda.Preco_unitario;
                            acessoDados.Parameters[8] = new MySqlParameter( "FATP_VALOR_IMPOSTO", MySqlDbType.Decimal ); acessoDados.Parameters[8].Value = linhaVenda.Valor_imposto;
                            acessoDados.Parameters[9] = new MySqlParameter( "FATP_MONTANTE", MySqlDbType.Decimal ); acessoDados.Parameters[9].Value = linhaVenda.Montante;
                            acessoDados.Parameters[10] = new MySqlParameter( "FATP_DESCONTO", MySqlDbType.Decimal ); acessoDados.Parameters[10].Value = linhaVenda.Desconto;
                            // Every line is written with a modality of 0.
                            acessoDados.Parameters[11] = new MySqlParameter( "FATP_TIPO_MODALIDADE", MySqlDbType.Decimal ); acessoDados.Parameters[11].Value = 0;
                            // The product code is escaped and quoted once for the rubric lookup
                            // below.
                            string codigoLiteral = "'" + MySqlHelper.EscapeString( Convert.ToString( linhaVenda.Codigo ) ) + "'";
                            // Like the invoice header, this lookup filters caixadia by the invoicing
                            // user's ID.
                            acessoDados.Parameters[12] = new MySqlParameter( "CAIXDIA_ID", MySqlDbType.VarChar ); acessoDados.Parameters[12].Value = acessoDados.Leitura( "SELECT CAIXDIA_ID FROM caixadia WHERE  USUA_ID = " + ClienteFacturaDTO.IDUSUARIOFACTURA, "CAIXDIA_ID" );
                            // The rubric is the product's PROD_TABELA_IVA, looked up by the quoted
                            // code built above.
                            acessoDados.Parameters[13] = new MySqlParameter( "FATP_RUBRICA", MySqlDbType.Decimal ); acessoDados.Parameters[13].Value = acessoDados.Leitura( "SELECT PROD_TABELA_IVA FROM produto WHERE  PROD_CODIGO = " + codigoLiteral, "PROD_TABELA_IVA" );
                            // Retention comes straight from the pending item, not from linhaVenda.
                            acessoDados.Parameters[14] = new MySqlParameter( "FATP_RETENCAO", MySqlDbType.Decimal ); acessoDados.Parameters[14].Value = produtoPos.RETENCAO;

                            // When this insert reports failure, the pending row is not deleted and
                            // the loop moves on to the next item, so that item stays pending while
                            // the method still returns true.
                            if (acessoDados.executarComandoParamentro("INSERT INTO fatura_produto (PROD_NOME,FATP_QUANTIDADE,PROD_CODIGO,FACT_CODIGO,FATP_CODIGO,USUA_ID,FATP_DATA,FATP_PRECO_UNITARIO,FATP_VALOR_IMPOSTO,FATP_MONTANTE,FATP_DESCONTO,FATP_TIPO_MODALIDADE,CAIXDIA_ID,FATP_RUBRICA,FATP_RETENCAO)" +
                                                                                                   "VALUES (@PROD_NOME,@FATP_QUANTIDADE,@PROD_CODIGO,@FACT_CODIGO,@FATP_CODIGO,@USUA_ID,@FATP_DATA,@FATP_PRECO_UNITARIO,@FATP_VALOR_IMPOSTO,@FATP_MONTANTE,@FATP_DESCONTO,@FATP_TIPO_MODALIDADE,@CAIXDIA_ID,@FATP_RUBRICA,@FATP_RETENCAO)", acessoDados.Parameters))
                            {
                                // These three values identify pending rows to remove: the
                                // invoicing user, the product code and the service order ID, which
                                // is bound as text.
                                MySqlParameter[] filtrosTemp = new MySqlParameter[ 3 ];
                                filtrosTemp[0] = new MySqlParameter( "USUA_ID", ClienteFacturaDTO.IDUSUARIOFACTURA );
                                filtrosTemp[1] = new MySqlParameter( "PROD_CODIGO", produtoPos.CODIGO );
                                filtrosTemp[2] = new MySqlParameter( "CODIGO_ORDEM_SERVICO", ClienteFacturaDTO.ID_ORDENSERVICO.ToString() );

                                // The DELETE matches on product code, not on a single row, so if
                                // several pending rows share a code for this user and order, the
                                // first successful line insert removes all of them while later
                                // passes still insert their lines. The result is ignored.
                                if (acessoDados.executarComandoParamentro("DELETE FROM fatura_produto_temp where USUA_ID = @USUA_ID AND PROD_CODIGO = @PROD_CODIGO AND CODIGO_ORDEM_SERVICO = @CODIGO_ORDEM_SERVICO", filtrosTemp))
                                {
                                }
                            }
                        }
                    }
                    else
                        return false;

                    // Reached after the loop whether or not each line insert succeeded; for
                    // example, three items with one failed insert still return true, with that one
                    // item left pending.
                    return true;
                }
            }
            catch
            {
                return false;
            }

            // Only reached when Pagamento equals the marker text checked above.
            return true;
        }

        /// <summary>
        /// Reports whether simplified invoicing is turned on, read from the default configuration
        /// row for company 1.
        /// </summary>
        public Boolean VerificarTipoFacturacao()
        {
            try
            {
                // The flag is read from the row with CONF_EMPR_ID = 1, so only that configuration
                // row decides the answer.
                return acessoDados.LeituraBool( "SELECT USAR_FACTURACO_SIMPLIFICADA  FROM configuracao_predefinida WHERE CONF_EMPR_ID = 1" );
            }
            catch
            {
                // A failed read is treated the same as the setting being off.
                return false;
            }

        }

        /// <summary>
        /// RECEBE O LUGAR DA EMPRESA PARA ESTAMPAR NA FACTURA.
        /// </summary>
        public string LUGAREMPRESA()
        {
            // The company's municipality is read from the fixed row EMPR_ID = 1 and returned as
            // text.
            return acessoDados.Leitura( "SELECT EMPR_CONT_MUNIC FROM empresa WHERE EMPR_ID = 1", "EMPR_CONT_MUNIC" );
        }


        /// <summary>
        /// RECEBE O LUGAR DO CLIENTE PARA ESTAMAPR NA FACTURA.
        /// </summary>
        public string LUGARCLIENTE(int ID_ENTIDADE)
        {
            // Entity ID 2 is answered with the company's place from LUGAREMPRESA; any other ID
            // reads CONT_MUNIC from the cliente row with that CLIE_ID, joined into the SQL text.
            if (ID_ENTIDADE == 2) return LUGAREMPRESA( );
            else return acessoDados.Leitura( "SELECT CONT_MUNIC FROM cliente WHERE CLIE_ID = " + ID_ENTIDADE, "CONT_MUNIC" );
        }
    }
}
