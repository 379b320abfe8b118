/*
 * Saves a point-of-sale invoice header and, in the till variant, moves its pending sale lines into
 * a second table. Both methods stamp the invoice with the database date and time and then build a
 * positional MySqlParameter array on the shared acessoDados object. That array includes a hash
 * made from the code, debit, type, date and time. When the client id is zero, no row is inserted
 * and the error result from msgErro is returned. When an insert fails or throws, the reserved
 * invoice code is deleted by id so it can be taken again. VenderOR_FP also runs ProcessarFactura
 * and copies each pending line through the shared linhaVenda field, while VendeAGT writes only the
 * header to another command with one extra parameter.
 */
using DAL.Configuracao;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using MODEL;
using MODEL.Comercial;
using MODEL.Configuracao;
using DAL.DAL_encripta;
using MODEL.Propriedade;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        /// <summary>
        /// Returns true when the invoice and its lines were handled, or when nothing was done.
        /// Returns false when the header insert fails or any exception occurs. In both false cases
        /// the reserved invoice code is released first. On the zero-client path it returns whatever
        /// acessoDados.msgErro gives.
        /// </summary>
        public bool VenderOR_FP(FaturaDTO EntFactura)
        {
            // Any exception in the parameter building, the reads or the line loop lands in the
            // catch below. That includes a Hora that Convert.ToDateTime cannot parse. The catch
            // shows the error and releases the code.
            try
            {
                // A Pagamento equal to genereto.Numero skips every step, including the date
                // stamping. Control then falls through to the final return true. The same value is
                // what gets written into the pg column below, while Pagamento itself goes to
                // Estado.
                if (EntFactura.Pagamento != genereto.Numero)
                {
                    // ListaParametro is built but never filled or passed on; every parameter goes
                    // into acessoDados.Parameters.
                    List<MySqlParameter> ListaParametro = new List<MySqlParameter>();
                    // Data and Hora are written back onto the caller's FaturaDTO. After the call,
                    // the caller sees the same timestamp that went into the hash and the Hora
                    // column.
                    EntFactura.Data = dalSuporte.data_BD();
                    EntFactura.Hora = dalSuporte.hora_BD();
                    // The array has exactly 34 slots, indexes 0 to 33. Adding a column means
                    // enlarging it, or a later assignment throws IndexOutOfRangeException.
                    acessoDados.Parameters = new MySqlParameter[34];
                    acessoDados.Parameters[0] = new MySqlParameter(campos.ID_Factura, MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = EntFactura.Codigo;
                    acessoDados.Parameters[1] = new MySqlParameter(campos.td, MySqlDbType.LongText);
                    acessoDados.Parameters[1].Value = EntFactura.Tipo;
                    acessoDados.Parameters[2] = new MySqlParameter(campos.ClienteID, MySqlDbType.Int32);
                    acessoDados.Parameters[2].Value = EntFactura.ClienteID;
                    acessoDados.Parameters[3] = new MySqlParameter(campos.pg, MySqlDbType.LongText);
                    acessoDados.Parameters[3].Value = genereto.Numero;
                    acessoDados.Parameters[4] = new MySqlParameter(campos.am, MySqlDbType.DateTime);
                    acessoDados.Parameters[4].Value = EntFactura.Data;
                    acessoDados.Parameters[5] = new MySqlParameter(campos.VencimentoFatura, MySqlDbType.DateTime);
                    acessoDados.Parameters[5].Value = EntFactura.Data_entrega;
                    acessoDados.Parameters[6] = new MySqlParameter(campos.preco_total, MySqlDbType.Decimal);
                    acessoDados.Parameters[6].Value = EntFactura.Valor;
                    acessoDados.Parameters[7] = new MySqlParameter(campos.debito, MySqlDbType.Decimal);
                    acessoDados.Parameters[7].Value = EntFactura.Debito;
                    acessoDados.Parameters[8] = new MySqlParameter(campos.credito, MySqlDbType.Decimal);
                    acessoDados.Parameters[8].Value = EntFactura.Credito;
                    acessoDados.Parameters[9] = new MySqlParameter(campos.iva, MySqlDbType.Decimal);
                    acessoDados.Parameters[9].Value = EntFactura.Iva;
                    acessoDados.Parameters[10] = new MySqlParameter(campos.Desconto, MySqlDbType.Decimal);
                    acessoDados.Parameters[10].Value = EntFactura.Desconto;
                    acessoDados.Parameters[11] = new MySqlParameter(campos.Estado, MySqlDbType.LongText);
                    acessoDados.Parameters[11].Value = EntFactura.Pagamento;
                    acessoDados.Parameters[12] = new MySqlParameter(campos.hash, MySqlDbType.LongText);
                    // The hash takes the code, debit and type, then Data joined to Hora by
                    // campos.sgb, and then Data again. Changing any of these fields after this
                    // line leaves a stored hash that no longer matches the row.
                    acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + campos.sgb + EntFactura.Hora, EntFactura.Data);
                    acessoDados.Parameters[13] = new MySqlParameter(campos.hash4, MySqlDbType.LongText);
                    acessoDados.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    acessoDados.Parameters[14] = new MySqlParameter(campos.hash4num, MySqlDbType.LongText);
                    acessoDados.Parameters[14].Value = EntFactura.Codigo;
                    acessoDados.Parameters[15] = new MySqlParameter(campos.Hora, MySqlDbType.DateTime);
                    // Hora comes from hora_BD and is parsed here with Convert.ToDateTime under the
                    // current culture. A value it cannot parse throws FormatException, which the
                    // catch turns into a release of the code and false.
                    acessoDados.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                    acessoDados.Parameters[16] = new MySqlParameter(campos.NumerarioEntregue, MySqlDbType.Decimal);
                    acessoDados.Parameters[16].Value = EntFactura.Pago;
                    acessoDados.Parameters[17] = new MySqlParameter(campos.Num_Troco, MySqlDbType.Decimal);
                    acessoDados.Parameters[17].Value = EntFactura.Troco;
                    acessoDados.Parameters[18] = new MySqlParameter(campos.footer, MySqlDbType.VarChar);
                    acessoDados.Parameters[18].Value = configuracoes.rodapeFatura;
                    acessoDados.Parameters[19] = new MySqlParameter(campos.NomeA, MySqlDbType.VarChar);
                    acessoDados.Parameters[19].Value = EntFactura.Endereco;
                    acessoDados.Parameters[20] = new MySqlParameter(campos.NomedoServidor, MySqlDbType.VarChar);
                    acessoDados.Parameters[20].Value = EntFactura.Municipio;
                    acessoDados.Parameters[21] = new MySqlParameter(campos.EstadoActual, MySqlDbType.VarChar);
                    acessoDados.Parameters[21].Value = EntFactura.Pais;
                    acessoDados.Parameters[22] = new MySqlParameter(campos.cliente, MySqlDbType.VarChar);
                    acessoDados.Parameters[22].Value = EntFactura.Cliente;
                    acessoDados.Parameters[23] = new MySqlParameter(campos.UsuarioId, MySqlDbType.Int32);
                    acessoDados.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    acessoDados.Parameters[24] = new MySqlParameter(campos.NomeUsuario, MySqlDbType.VarChar);
                    acessoDados.Parameters[24].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    acessoDados.Parameters[25] = new MySqlParameter(campos.NomedoPc, MySqlDbType.VarChar);
                    acessoDados.Parameters[25].Value = configuracoes.GetEquipamento();
                    acessoDados.Parameters[26] = new MySqlParameter(campos.observacao, MySqlDbType.VarChar);
                    acessoDados.Parameters[26].Value = EntFactura.Observacao;
                    acessoDados.Parameters[27] = new MySqlParameter(campos.IDEmpresa, MySqlDbType.Int32);
                    // The company id is read by appending the user id straight onto
                    // sql.seleccionarDoisCampos and taking the ColunaIDEmpresa column. This is one
                    // extra database round trip per invoice, made before anything is inserted.
                    acessoDados.Parameters[27].Value = acessoDados.LeituraInt(sql.seleccionarDoisCampos + ClienteFacturaDTO.IDUSUARIOFACTURA, campos.ColunaIDEmpresa);
                    acessoDados.Parameters[28] = new MySqlParameter(campos.TotalRetencao, MySqlDbType.Decimal);
                    acessoDados.Parameters[28].Value = EntFactura.Retencao;
                    acessoDados.Parameters[29] = new MySqlParameter(campos.IDModulo, MySqlDbType.Int32);
                    acessoDados.Parameters[29].Value = DTO_configura.IDMUDULO;
                    acessoDados.Parameters[30] = new MySqlParameter(campos.Nif, MySqlDbType.VarChar);
                    acessoDados.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;
                    acessoDados.Parameters[31] = new MySqlParameter(campos.N_ordem, MySqlDbType.VarChar);
                    acessoDados.Parameters[31].Value = EntFactura.N_orden;
                    acessoDados.Parameters[32] = new MySqlParameter(campos.TotalIEC, MySqlDbType.Decimal);
                    acessoDados.Parameters[32].Value = EntFactura.Iec;
                    acessoDados.Parameters[33] = new MySqlParameter(campos.TotaltIva_org_seguranca, MySqlDbType.Decimal);
                    acessoDados.Parameters[33].Value = ClienteFacturaDTO.IvaOrgamSocial;
                    // tabela holds the POS invoice table name, and each sale line later sends it
                    // in its IDEmpresa parameter slot.
                    String tabela = campos.TabelaFacturaPOS;
                    // A ClienteID of 0 sends the invoice down the error path, so no header or line
                    // is written. The IsNullOrEmpty test on ToString() only matters if ClienteID's
                    // type can yield an empty string.
                    if (string.IsNullOrEmpty(EntFactura.ClienteID.ToString()) || EntFactura.ClienteID == 0)
                    {
                        // The code is freed only for the document type genereto.verificaTipo, and
                        // only when ID_Factura for this invoice gives back the same value as
                        // Codigo. For any other type, the reserved code is kept even though the
                        // method reports an error.
                        if (EntFactura.Tipo == genereto.verificaTipo)
                        {
                            if (ID_Factura(EntFactura) == EntFactura.Codigo)
                            {
                                // The delete statement is sql.deletarPeloID, then the escaped
                                // code, then sql.LiberarCodigo. A null Codigo becomes an empty
                                // string, so the concatenation itself never throws.
                                if (acessoDados.executarComando(sql.deletarPeloID + MySqlHelper.EscapeString(EntFactura.Codigo ?? string.Empty) + sql.LiberarCodigo))
                                {
                                }
                            }
                        }
                        // The header was never inserted on this path, so the value returned is
                        // that of msgErro for the adicionarFactura message, not a result from the
                        // database.
                        return acessoDados.msgErro(campos.adicionarFactura);
                    }
                    else
                    {
                        // Runs the FacturaPOS command with the 34 header parameters. Only when
                        // this succeeds are ProcessarFactura and the line copying attempted.
                        if (acessoDados.executarComandoParamentro(campos.FacturaPOS, acessoDados.Parameters))
                        {
                            // ProcessarFactura runs after the header exists and before the lines
                            // are copied. Its result is not checked, so the line loop runs
                            // whatever it returns.
                            ProcessarFactura(EntFactura);
                            // Reads the pending lines for the current user and this document type.
                            // An empty result leaves a saved header with no lines, and the method
                            // still returns true.
                            foreach (POSDTO dto in ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                            {
                                // linhaVenda is a field shared across calls and iterations. Each
                                // pass overwrites the fields below, so anything not assigned here
                                // keeps its earlier value.
                                linhaVenda.Codigo = dto.CODIGO;
                                linhaVenda.Nome = dto.PRODUTO;
                                // The price is turned into a string here and parsed back with
                                // Convert.ToDecimal for totalEmExtrangeiro. Both conversions use
                                // the current culture, so a price of 12.5 survives the round trip
                                // as 12.5 within one process.
                                linhaVenda.Preco_unitario = dto.PRECO.ToString();
                                linhaVenda.Quantidade = dto.QUANTIDADE;
                                linhaVenda.Valor_imposto = dto.IVA;
                                linhaVenda.Montante = dto.TOTAL;
                                linhaVenda.Desconto = dto.DESCONTO;
                                // Quantidade_atualizada is not set in this loop, so it is whatever
                                // value linhaVenda still holds from earlier use.
                                linhaVenda.Quantidade_nova = linhaVenda.Quantidade_atualizada - linhaVenda.Quantidade;
                                // A fresh 18-slot array replaces the header parameters on
                                // acessoDados. The header has already been inserted, so only the
                                // line's values are sent from here on.
                                acessoDados.Parameters = new MySqlParameter[18];
                                acessoDados.Parameters[0] = new MySqlParameter(campos.ProdNome, MySqlDbType.VarChar);
                                acessoDados.Parameters[0].Value = linhaVenda.Nome;
                                acessoDados.Parameters[1] = new MySqlParameter(campos.periodo, MySqlDbType.Decimal);
                                acessoDados.Parameters[1].Value = linhaVenda.Quantidade;
                                acessoDados.Parameters[2] = new MySqlParameter(campos.ProdCodigo, MySqlDbType.VarChar);
                                acessoDados.Parameters[2].Value = linhaVenda.Codigo;
                                acessoDados.Parameters[3] = new MySqlParameter(campos.NumeroFactura, MySqlDbType.VarChar);
                                acessoDados.Parameters[3].Value = EntFactura.Codigo;
                                acessoDados.Parameters[4] = new MySqlParameter(campos.IDEmpresa, MySqlDbType.VarChar);
                                // This slot is named campos.IDEmpresa but carries the table name
                                // from tabela, not the company id read for the header.
                                acessoDados.Parameters[4].Value = tabela;
                                acessoDados.Parameters[5] = new MySqlParameter(campos.UsuarioId, MySqlDbType.Int32);
                                acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                                acessoDados.Parameters[6] = new MySqlParameter(campos.am, MySqlDbType.DateTime);
                                // Each line takes its own call to data_BD instead of reusing
                                // EntFactura.Data, so a line can carry a later date than its
                                // header.
                                acessoDados.Parameters[6].Value = dalSuporte.data_BD();
                                acessoDados.Parameters[7] = new MySqlParameter(campos.preco_total, MySqlDbType.Decimal);
                                acessoDados.Parameters[7].Value = linhaVenda.Preco_unitario;
                                acessoDados.Parameters[8] = new MySqlParameter(campos.iva, MySqlDbType.Decimal);
                                acessoDados.Parameters[8].Value = linhaVenda.Valor_imposto;
                                acessoDados.Parameters[9] = new MySqlParameter(campos.taxa, MySqlDbType.Decimal);
                                acessoDados.Parameters[9].Value = linhaVenda.Montante;
                                acessoDados.Parameters[10] = new MySqlParameter(campos.Desconto, MySqlDbType.Decimal);
                                acessoDados.Parameters[10].Value = linhaVenda.Desconto;
                                acessoDados.Parameters[11] = new MySqlParameter(campos.Num_Serie, MySqlDbType.Decimal);
                                // The serial number column is always sent as 0 for lines written
                                // here.
                                acessoDados.Parameters[11].Value = 0;
                                acessoDados.Parameters[12] = new MySqlParameter(campos.NDias, MySqlDbType.VarChar);
                                // NDias is read per product by appending the escaped product code
                                // onto sql.SelectONEColumns. A null code becomes an empty string
                                // before the query is built.
                                acessoDados.Parameters[12].Value = acessoDados.Leitura(sql.SelectONEColumns + MySqlHelper.EscapeString(linhaVenda.Codigo ?? string.Empty), campos.ColunaNDias);
                                acessoDados.Parameters[13] = new MySqlParameter(campos.ValorVenda, MySqlDbType.Decimal);
                                // ValorVenda comes from totalEmExtrangeiro, which takes the
                                // product code, tax, unit price and quantity. The unit price is
                                // parsed back from the string set above.
                                acessoDados.Parameters[13].Value = totalEmExtrangeiro(linhaVenda.Codigo, linhaVenda.Valor_imposto, Convert.ToDecimal(linhaVenda.Preco_unitario), linhaVenda.Quantidade);
                                acessoDados.Parameters[14] = new MySqlParameter(campos.TotaltRetencao, MySqlDbType.Decimal);
                                acessoDados.Parameters[14].Value = dto.RETENCAO;
                                acessoDados.Parameters[15] = new MySqlParameter(campos.Daad, MySqlDbType.VarChar);
                                acessoDados.Parameters[15].Value = dto.Obs;
                                acessoDados.Parameters[16] = new MySqlParameter(campos.TotalIEC, MySqlDbType.Decimal);
                                acessoDados.Parameters[16].Value = dto.IEC;
                                acessoDados.Parameters[17] = new MySqlParameter(campos.IDPRODUTO, MySqlDbType.Int32);
                                // The product id is read as a decimal through Leituradecimal,
                                // filtering on the escaped product code, and stored in an Int32
                                // parameter.
                                acessoDados.Parameters[17].Value = acessoDados.Leituradecimal(sql.Selectall + MySqlHelper.EscapeString(linhaVenda.Codigo ?? string.Empty), campos.ProdID);
                                // Each line goes into the VendaTemporaria command. A failure here
                                // is not reported: the loop moves on, and the method can still
                                // return true.
                                if (acessoDados.executarComandoParamentro(campos.VendaTemporaria, acessoDados.Parameters))
                                {
                                    // The pending line is removed only after its copy was
                                    // inserted. The filter is the user id joined with
                                    // sql.AndNumeroLinha and the line's escaped code, then sql.VC.
                                    // A line whose insert failed stays pending.
                                    if (acessoDados.executarComando(sql.delete + ClienteFacturaDTO.IDUSUARIOFACTURA + sql.AndNumeroLinha + MySqlHelper.EscapeString(dto.CODIGO ?? string.Empty) + sql.VC))
                                    {
                                    }
                                }
                            }
                        }
                        else
                        {
                            // When the header insert fails, the reserved code is released before
                            // returning false, and no lines are touched.
                            acessoDados.executarComando(sql.deletarPeloID + MySqlHelper.EscapeString(EntFactura.Codigo ?? string.Empty) + sql.LiberarCodigo);
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error dialog shows the text from ope(), the exception message, the text from
                // fimTransmissao(), and then the stack trace. It blocks until the user closes it,
                // before the code is released.
                MessageBox.Show(this.ope() + ex.Message + this.fimTransmissao() + ex.StackTrace);
                // This release also runs when the exception came from the line loop, after the
                // header was already inserted. Rows written by then are not removed here.
                acessoDados.executarComando(sql.deletarPeloID + MySqlHelper.EscapeString(EntFactura.Codigo ?? string.Empty) + sql.LiberarCodigo);
                return false;
            }

            // Reached when Pagamento equalled genereto.Numero or after the line loop finished. A
            // line that failed along the way does not change this result.
            return true;
        }

        /// <summary>
        /// Builds the same invoice header as VenderOR_FP plus a CodigOf column, and runs it through
        /// FacturaPOSAGT. It does not call ProcessarFactura and does not copy sale lines. On an
        /// exception it returns false without a message and without releasing the reserved code.
        /// </summary>
        public bool VendeAGT(FaturaDTO EntFactura)
        {
            try
            {
                // As in the till variant, a Pagamento equal to genereto.Numero skips everything.
                // Control reaches the final return true.
                if (EntFactura.Pagamento != genereto.Numero)
                {
                    List<MySqlParameter> ListaParametro = new List<MySqlParameter>();
                    EntFactura.Data = dalSuporte.data_BD();
                    EntFactura.Hora = dalSuporte.hora_BD();
                    // The array has 35 slots, indexes 0 to 34. The last one holds the CodigOf
                    // value that VenderOR_FP does not send.
                    acessoDados.Parameters = new MySqlParameter[35];
                    acessoDados.Parameters[0] = new MySqlParameter(campos.ID_Factura, MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = EntFactura.Codigo;
                    acessoDados.Parameters[1] = new MySqlParameter(campos.td, MySqlDbType.LongText);
                    acessoDados.Parameters[1].Value = EntFactura.Tipo;
                    acessoDados.Parameters[2] = new MySqlParameter(campos.ClienteID, MySqlDbType.Int32);
                    acessoDados.Parameters[2].Value = EntFactura.ClienteID;
                    acessoDados.Parameters[3] = new MySqlParameter(campos.pg, MySqlDbType.LongText);
                    acessoDados.Parameters[3].Value = genereto.Numero;
                    acessoDados.Parameters[4] = new MySqlParameter(campos.am, MySqlDbType.DateTime);
                    acessoDados.Parameters[4].Value = EntFactura.Data;
                    acessoDados.Parameters[5] = new MySqlParameter(campos.VencimentoFatura, MySqlDbType.DateTime);
                    acessoDados.Parameters[5].Value = EntFactura.Data_entrega;
                    acessoDados.Parameters[6] = new MySqlParameter(campos.preco_total, MySqlDbType.Decimal);
                    acessoDados.Parameters[6].Value = EntFactura.Valor;
                    acessoDados.Parameters[7] = new MySqlParameter(campos.debito, MySqlDbType.Decimal);
                    acessoDados.Parameters[7].Value = EntFactura.Debito;
                    acessoDados.Parameters[8] = new MySqlParameter(campos.credito, MySqlDbType.Decimal);
                    acessoDados.Parameters[8].Value = EntFactura.Credito;
                    acessoDados.Parameters[9] = new MySqlParameter(campos.iva, MySqlDbType.Decimal);
                    acessoDados.Parameters[9].Value = EntFactura.Iva;
                    acessoDados.Parameters[10] = new MySqlParameter(campos.Desconto, MySqlDbType.Decimal);
                    acessoDados.Parameters[10].Value = EntFactura.Desconto;
                    acessoDados.Parameters[11] = new MySqlParameter(campos.Estado, MySqlDbType.LongText);
                    acessoDados.Parameters[11].Value = EntFactura.Pagamento;
                    acessoDados.Parameters[12] = new MySqlParameter(campos.hash, MySqlDbType.LongText);
                    // The hash uses the same inputs as the till variant, so the same code, debit,
                    // type, date and time give the same value in both methods.
                    acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + campos.sgb + EntFactura.Hora, EntFactura.Data);
                    acessoDados.Parameters[13] = new MySqlParameter(campos.hash4, MySqlDbType.LongText);
                    acessoDados.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    acessoDados.Parameters[14] = new MySqlParameter(campos.hash4num, MySqlDbType.LongText);
                    acessoDados.Parameters[14].Value = EntFactura.Codigo;
                    acessoDados.Parameters[15] = new MySqlParameter(campos.Hora, MySqlDbType.DateTime);
                    acessoDados.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                    acessoDados.Parameters[16] = new MySqlParameter(campos.NumerarioEntregue, MySqlDbType.Decimal);
                    acessoDados.Parameters[16].Value = EntFactura.Pago;
                    acessoDados.Parameters[17] = new MySqlParameter(campos.Num_Troco, MySqlDbType.Decimal);
                    acessoDados.Parameters[17].Value = EntFactura.Troco;
                    acessoDados.Parameters[18] = new MySqlParameter(campos.footer, MySqlDbType.VarChar);
                    acessoDados.Parameters[18].Value = configuracoes.rodapeFatura;
                    acessoDados.Parameters[19] = new MySqlParameter(campos.NomeA, MySqlDbType.VarChar);
                    acessoDados.Parameters[19].Value = EntFactura.Endereco;
                    acessoDados.Parameters[20] = new MySqlParameter(campos.NomedoServidor, MySqlDbType.VarChar);
                    acessoDados.Parameters[20].Value = EntFactura.Municipio;
                    acessoDados.Parameters[21] = new MySqlParameter(campos.EstadoActual, MySqlDbType.VarChar);
                    acessoDados.Parameters[21].Value = EntFactura.Pais;
                    acessoDados.Parameters[22] = new MySqlParameter(campos.cliente, MySqlDbType.VarChar);
                    acessoDados.Parameters[22].Value = EntFactura.Cliente;
                    acessoDados.Parameters[23] = new MySqlParameter(campos.UsuarioId, MySqlDbType.Int32);
                    acessoDados.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    acessoDados.Parameters[24] = new MySqlParameter(campos.NomeUsuario, MySqlDbType.VarChar);
                    acessoDados.Parameters[24].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    acessoDados.Parameters[25] = new MySqlParameter(campos.NomedoPc, MySqlDbType.VarChar);
                    acessoDados.Parameters[25].Value = configuracoes.GetEquipamento();
                    acessoDados.Parameters[26] = new MySqlParameter(campos.observacao, MySqlDbType.VarChar);
                    acessoDados.Parameters[26].Value = EntFactura.Observacao;
                    acessoDados.Parameters[27] = new MySqlParameter(campos.IDEmpresa, MySqlDbType.Int32);
                    // The company id is read per invoice by appending the user id to
                    // sql.seleccionarDoisCampos, as in VenderOR_FP.
                    acessoDados.Parameters[27].Value = acessoDados.LeituraInt(sql.seleccionarDoisCampos + ClienteFacturaDTO.IDUSUARIOFACTURA, campos.ColunaIDEmpresa);
                    acessoDados.Parameters[28] = new MySqlParameter(campos.TotalRetencao, MySqlDbType.Decimal);
                    acessoDados.Parameters[28].Value = EntFactura.Retencao;
                    acessoDados.Parameters[29] = new MySqlParameter(campos.IDModulo, MySqlDbType.Int32);
                    acessoDados.Parameters[29].Value = DTO_configura.IDMUDULO;
                    acessoDados.Parameters[30] = new MySqlParameter(campos.Nif, MySqlDbType.VarChar);
                    acessoDados.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;
                    acessoDados.Parameters[31] = new MySqlParameter(campos.N_ordem, MySqlDbType.VarChar);
                    acessoDados.Parameters[31].Value = EntFactura.N_orden;
                    acessoDados.Parameters[32] = new MySqlParameter(campos.TotalIEC, MySqlDbType.Decimal);
                    acessoDados.Parameters[32].Value = EntFactura.Iec;
                    acessoDados.Parameters[33] = new MySqlParameter(campos.TotaltIva_org_seguranca, MySqlDbType.Decimal);
                    acessoDados.Parameters[33].Value = ClienteFacturaDTO.IvaOrgamSocial;
                    acessoDados.Parameters[34] = new MySqlParameter(campos.CodigOf, MySqlDbType.VarChar);
                    // CodigOf is always the fixed campos.Fatura value, whatever the document type
                    // in Tipo.
                    acessoDados.Parameters[34].Value = campos.Fatura;
                    String tabela = campos.TabelaFacturaPOS;
                    // A zero ClienteID stops the method before any insert, exactly as in
                    // VenderOR_FP. The code is released only for genereto.verificaTipo when
                    // ID_Factura matches Codigo.
                    if (string.IsNullOrEmpty(EntFactura.ClienteID.ToString()) || EntFactura.ClienteID == 0)
                    {
                        if (EntFactura.Tipo == genereto.verificaTipo)
                        {
                            if (ID_Factura(EntFactura) == EntFactura.Codigo)
                            {
                                if (acessoDados.executarComando(sql.deletarPeloID + MySqlHelper.EscapeString(EntFactura.Codigo ?? string.Empty) + sql.LiberarCodigo))
                                {
                                }
                            }
                        }
                        // Returns the msgErro result for adicionarFactura. No header row exists at
                        // this point.
                        return acessoDados.msgErro(campos.adicionarFactura);
                    }
                    else
                    {
                        // When this insert fails, the reserved invoice code is released, as in the
                        // till variant, and the method returns false.
                        if (acessoDados.executarComandoParamentro(campos.FacturaPOSAGT, acessoDados.Parameters))
                        {
                            // Success returns right after the header insert. Pending lines for
                            // this user stay where they are, because nothing here reads or deletes
                            // them.
                            return true;
                        }
                        else
                        {
                            acessoDados.executarComando(sql.deletarPeloID + MySqlHelper.EscapeString(EntFactura.Codigo ?? string.Empty) + sql.LiberarCodigo);
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed, and the reserved invoice code is not released on
                // this path. This differs from the catch in VenderOR_FP.
                return false;
            }

            // Only reached when Pagamento equalled genereto.Numero, because every other path
            // returns earlier.
            return true;
        }
    }
}
