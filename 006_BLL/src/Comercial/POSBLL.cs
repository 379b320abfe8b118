/*
 * Writes commercial documents to MySQL through the shared acessoDados object. One method records a
 * goods-entry document with lines taken from an entry cart. Another records a sale document whose
 * lines come from the client's POS cart, then updates warehouse stock, processes each cart row
 * and, for one payment type, a deposit. Every command builds a new MySqlParameter array on
 * acessoDados.Parameters, so each array must be complete before the next one replaces it, and a
 * header insert must succeed before any line is written. Two readers rebuild POS lines or total
 * discounts from a flat value list kept in the shared valoresLidos field, and two small methods
 * list and remove reservations.
 */
using bra;
using DAL;
using DAL.Configuracao;
using DAL.Estoque;
using MODEL;
using MODEL.Comercial;
using MODEL.Configuracao;
using MODEL.Estoque;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace BLL.Comercial
{
    public partial class POSBLL
    {
        DataTable dt;

        /// <summary>
        /// Inserts an entry document header, then one line per cart row; returns whether the header
        /// insert succeeded, so an empty cart still yields true.
        /// </summary>
        public bool CriarDocumentoEntrada(FaturaDTO EntFactura, DTO_CarrinhoEntrada dTO_CarrinhoEntrada)
        {
            // Eleven header parameters: two decimals are fixed to 0, the last Int32 is fixed to 1,
            // and the observation comes from ClienteFacturaDTO, not from EntFactura.
            acessoDados.Parameters = new MySqlParameter[11];
            acessoDados.Parameters[0] = new MySqlParameter(bru.dd(), MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = EntFactura.Codigo;
            acessoDados.Parameters[1] = new MySqlParameter(bru.dM(), MySqlDbType.Int32);
            acessoDados.Parameters[1].Value = EntFactura.Id_Utilizador;
            acessoDados.Parameters[2] = new MySqlParameter(bru.Cn(), MySqlDbType.VarChar);
            acessoDados.Parameters[2].Value = EntFactura.Data;
            acessoDados.Parameters[3] = new MySqlParameter(bru.aN(), MySqlDbType.VarChar);
            acessoDados.Parameters[3].Value = EntFactura.Hora;
            acessoDados.Parameters[4] = new MySqlParameter(bru.BS(), MySqlDbType.VarChar);
            acessoDados.Parameters[4].Value = EntFactura.Tipo;
            acessoDados.Parameters[5] = new MySqlParameter(bru.bt(), MySqlDbType.Decimal);
            acessoDados.Parameters[5].Value = 0;
            acessoDados.Parameters[6] = new MySqlParameter(bru.bU(), MySqlDbType.Decimal);
            acessoDados.Parameters[6].Value = 0;
            acessoDados.Parameters[7] = new MySqlParameter(bru.N(), MySqlDbType.Decimal);
            acessoDados.Parameters[7].Value = EntFactura.Valor;
            acessoDados.Parameters[8] = new MySqlParameter(bru.Bj(), MySqlDbType.Int32);
            acessoDados.Parameters[8].Value = DTO_configura.IDMUDULO;
            acessoDados.Parameters[9] = new MySqlParameter(bru.@do(), MySqlDbType.VarChar);
            acessoDados.Parameters[9].Value = ClienteFacturaDTO.OBSERVACAO;
            acessoDados.Parameters[10] = new MySqlParameter(bru.dE(), MySqlDbType.Int32);
            acessoDados.Parameters[10].Value = 1;
            // Lines are written only when the header command returns true; otherwise the method
            // returns false and nothing else runs.
            if (acessoDados.executarComandoParamentro(bru.BzP(), acessoDados.Parameters))
            {
                DataTable carrinho = bllCarrinhoEntrada.BuscarCarrinhoEntrada(dTO_CarrinhoEntrada);
                for (int i = 0; i < carrinho.Rows.Count; i++)
                {
                    // linhaVenda is a shared field that each row overwrites. A DBNull cell becomes
                    // an empty string, Convert.ToDecimal throws FormatException on it, and with no
                    // try here the exception reaches the caller after the header is already
                    // written.
                    linhaVenda.Codigo = carrinho.Rows[i][bru.BV()].ToString();
                    linhaVenda.Nome = carrinho.Rows[i][bru.Q()].ToString();
                    linhaVenda.Motante = Convert.ToDecimal(carrinho.Rows[i][bru.BD()].ToString());
                    linhaVenda.Quantidade = Convert.ToDecimal(carrinho.Rows[i][bru.mN()].ToString());

                    // A new eight-element array replaces the header parameters on every row, so
                    // acessoDados.Parameters holds only the current line's values.
                    acessoDados.Parameters = new MySqlParameter[8];
                    acessoDados.Parameters[0] = new MySqlParameter(bru.ft(), MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = linhaVenda.Nome;
                    acessoDados.Parameters[1] = new MySqlParameter(bru.et(), MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = linhaVenda.Quantidade;
                    acessoDados.Parameters[2] = new MySqlParameter(bru.fu(), MySqlDbType.Int32);
                    acessoDados.Parameters[2].Value = linhaVenda.Codigo;
                    acessoDados.Parameters[3] = new MySqlParameter(bru.CP(), MySqlDbType.VarChar);
                    acessoDados.Parameters[3].Value = EntFactura.Codigo;
                    acessoDados.Parameters[4] = new MySqlParameter(bru.N(), MySqlDbType.Decimal);
                    acessoDados.Parameters[4].Value = linhaVenda.Motante;
                    acessoDados.Parameters[5] = new MySqlParameter(bru.dm(), MySqlDbType.Int32);
                    // Costs one extra database read per row: an Int32 fetched with the user id
                    // appended to the query text.
                    acessoDados.Parameters[5].Value = acessoDados.LeituraInt(bru.da() + EntFactura.Id_Utilizador.ToString(), bru.dB());
                    acessoDados.Parameters[6] = new MySqlParameter(bru.Cn(), MySqlDbType.VarChar);
                    acessoDados.Parameters[6].Value = EntFactura.Data;
                    acessoDados.Parameters[7] = new MySqlParameter(bru.fV(), MySqlDbType.Decimal);
                    // Line total is unit amount times quantity, e.g. Motante 2.50 and Quantidade 4
                    // give 10.00.
                    acessoDados.Parameters[7].Value = linhaVenda.Motante * linhaVenda.Quantidade;

                    // The result is ignored: a failed line insert neither stops the loop nor
                    // changes the return value.
                    acessoDados.executarComandoParamentro(bru.Bzp(), acessoDados.Parameters);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Records a sale header and then processes each POS cart line: line insert, stock update,
        /// cart row processing, and an optional deposit at the end. Returns false if the header
        /// insert fails or any exception occurs, and true otherwise.
        /// </summary>
        public bool VenderFG(FaturaDTO EntFactura)
        {
            // Any exception gives false, even one thrown in the line loop after the header and
            // earlier lines were written; this method does not undo those commands.
            try
            {
                // When Pagamento equals bru.R() the whole block is skipped and the method returns
                // true without writing anything.
                if (EntFactura.Pagamento != bru.R())
                {
                    // Caller-supplied Data and Hora are replaced from dalSuporte before the
                    // parameters are built, so the stored date/time and the hash at parameter 12
                    // use these values.
                    EntFactura.Data = dalSuporte.data_BD();
                    EntFactura.Hora = dalSuporte.hora_BD();
                    // For these three types Credito is copied from Debito; for every other type
                    // Credito keeps the caller's value. Descricao gets one of three values
                    // depending on Tipo.
                    if (EntFactura.Tipo == bru.B() || EntFactura.Tipo == bru.jO() || EntFactura.Tipo == bru.F())
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = bru.bU();
                    }
                    else if (EntFactura.Tipo == bru.a())
                        EntFactura.Descricao = bru.bt();
                    else
                        EntFactura.Descricao = bru.R();

                    acessoDados.Parameters = new MySqlParameter[31];
                    acessoDados.Parameters[0] = new MySqlParameter(bru.dd(), MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = EntFactura.Codigo;
                    acessoDados.Parameters[1] = new MySqlParameter(bru.BS(), MySqlDbType.LongText);
                    acessoDados.Parameters[1].Value = EntFactura.Tipo;
                    acessoDados.Parameters[2] = new MySqlParameter(bru.dE(), MySqlDbType.Int32);
                    acessoDados.Parameters[2].Value = EntFactura.ClienteID;
                    acessoDados.Parameters[3] = new MySqlParameter(bru.de(), MySqlDbType.LongText);
                    acessoDados.Parameters[3].Value = EntFactura.Lugar_entrega;
                    acessoDados.Parameters[4] = new MySqlParameter(bru.Cn(), MySqlDbType.DateTime);
                    acessoDados.Parameters[4].Value = EntFactura.Data;
                    acessoDados.Parameters[5] = new MySqlParameter(bru.dF(), MySqlDbType.DateTime);
                    acessoDados.Parameters[5].Value = EntFactura.Data_entrega;
                    acessoDados.Parameters[6] = new MySqlParameter(bru.N(), MySqlDbType.Decimal);
                    acessoDados.Parameters[6].Value = EntFactura.Valor;
                    acessoDados.Parameters[7] = new MySqlParameter(bru.bt(), MySqlDbType.Decimal);
                    acessoDados.Parameters[7].Value = EntFactura.Debito;
                    acessoDados.Parameters[8] = new MySqlParameter(bru.bU(), MySqlDbType.Decimal);
                    acessoDados.Parameters[8].Value = EntFactura.Credito;
                    acessoDados.Parameters[9] = new MySqlParameter(bru.df(), MySqlDbType.Decimal);
                    acessoDados.Parameters[9].Value = EntFactura.Iva;
                    acessoDados.Parameters[10] = new MySqlParameter(bru.dG(), MySqlDbType.Decimal);
                    acessoDados.Parameters[10].Value = EntFactura.Desconto;
                    acessoDados.Parameters[11] = new MySqlParameter(bru.dg(), MySqlDbType.LongText);
                    acessoDados.Parameters[11].Value = EntFactura.Pagamento;
                    acessoDados.Parameters[12] = new MySqlParameter(bru.dH(), MySqlDbType.LongText);
                    // The hash combines Codigo, Debito, Tipo, Data joined to Hora by a separator,
                    // and Data. Because Data and Hora were set just above, the hash matches the
                    // stored date and time columns.
                    acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + bru.dh() + EntFactura.Hora, EntFactura.Data);
                    acessoDados.Parameters[13] = new MySqlParameter(bru.dI(), MySqlDbType.LongText);
                    acessoDados.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    acessoDados.Parameters[14] = new MySqlParameter(bru.di(), MySqlDbType.LongText);
                    acessoDados.Parameters[14].Value = EntFactura.Codigo;
                    acessoDados.Parameters[15] = new MySqlParameter(bru.aN(), MySqlDbType.VarChar);
                    acessoDados.Parameters[15].Value = EntFactura.Hora;
                    acessoDados.Parameters[16] = new MySqlParameter(bru.dJ(), MySqlDbType.Decimal);
                    acessoDados.Parameters[16].Value = EntFactura.Pago;
                    acessoDados.Parameters[17] = new MySqlParameter(bru.dj(), MySqlDbType.Decimal);
                    acessoDados.Parameters[17].Value = EntFactura.Troco;
                    acessoDados.Parameters[18] = new MySqlParameter(bru.dK(), MySqlDbType.VarChar);
                    acessoDados.Parameters[18].Value = bru.Jg();
                    acessoDados.Parameters[19] = new MySqlParameter(bru.k(), MySqlDbType.VarChar);
                    acessoDados.Parameters[19].Value = EntFactura.Endereco;
                    acessoDados.Parameters[20] = new MySqlParameter(bru.dk(), MySqlDbType.VarChar);
                    acessoDados.Parameters[20].Value = EntFactura.Municipio;
                    acessoDados.Parameters[21] = new MySqlParameter(bru.dL(), MySqlDbType.VarChar);
                    acessoDados.Parameters[21].Value = EntFactura.Pais;
                    acessoDados.Parameters[22] = new MySqlParameter(bru.dl(), MySqlDbType.VarChar);
                    acessoDados.Parameters[22].Value = EntFactura.Cliente;
                    acessoDados.Parameters[23] = new MySqlParameter(bru.dM(), MySqlDbType.Int32);
                    acessoDados.Parameters[23].Value = EntFactura.Id_Utilizador;

                    acessoDados.Parameters[24] = new MySqlParameter(bru.vq(), MySqlDbType.VarChar);
                    acessoDados.Parameters[24].Value = bru.vS();

                    acessoDados.Parameters[25] = new MySqlParameter(bru.Q(), MySqlDbType.VarChar);
                    acessoDados.Parameters[25].Value = EntFactura.Descricao;
                    acessoDados.Parameters[26] = new MySqlParameter(bru.@do(), MySqlDbType.VarChar);
                    acessoDados.Parameters[26].Value = EntFactura.Observacao;

                    acessoDados.Parameters[27] = new MySqlParameter(bru.dm(), MySqlDbType.Int32);
                    // Reads this Int32 with ClienteFacturaDTO.IDUSUARIOFACTURA, whereas
                    // CriarDocumentoEntrada reads its per-line value with
                    // EntFactura.Id_Utilizador.
                    acessoDados.Parameters[27].Value = acessoDados.LeituraInt(bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bru.dB());
                    acessoDados.Parameters[28] = new MySqlParameter(bru.BP(), MySqlDbType.Decimal);
                    acessoDados.Parameters[28].Value = EntFactura.Retencao;
                    acessoDados.Parameters[29] = new MySqlParameter(bru.Bj(), MySqlDbType.Int32);
                    acessoDados.Parameters[29].Value = DTO_configura.IDMUDULO;
                    acessoDados.Parameters[30] = new MySqlParameter(bru.CI(), MySqlDbType.VarChar);
                    acessoDados.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;

                    // If the header insert returns false, the method returns false before any line
                    // or stock is touched.
                    if (acessoDados.executarComandoParamentro(bru.Xt(), acessoDados.Parameters))
                    {
                        int idcliente = ClienteFacturaDTO.CLIENTEID;
                        // Lines are fetched with the client id from ClienteFacturaDTO and with the
                        // document Tipo.
                        foreach (POSDTO posDTO in ConsultaPosProdutoFaturaGlobal(idcliente.ToString(), EntFactura.Tipo))
                        {
                            linhaVenda.Codigo = posDTO.CODIGO;
                            linhaVenda.Nome = posDTO.PRODUTO;
                            linhaVenda.Preco_unitario = posDTO.PRECO.ToString();
                            linhaVenda.Quantidade = Convert.ToDecimal(posDTO.QUANTIDADE);
                            linhaVenda.Valor_imposto = posDTO.IVA;
                            linhaVenda.Montante = posDTO.TOTAL;
                            linhaVenda.Desconto = posDTO.DESCONTO;

                            // Reads current stock for the product in warehouse ID_ARMAZEM before
                            // the line is inserted.
                            linhaVenda.Quantidade_atualizada = acessoDados.Leituradecimal(bru.vu() + posDTO.CODIGO + bru.vV() + EntFactura.ID_ARMAZEM.ToString() + bru.CU(), bru.mN());
                            // New stock is current minus sold, e.g. 10 − 3 = 7; nothing here stops
                            // a negative result such as 2 − 5 = −3.
                            linhaVenda.Quantidade_nova = linhaVenda.Quantidade_atualizada - linhaVenda.Quantidade;

                            // Fifteen line parameters; the Int32 at index 4 and the decimal at
                            // index 11 are fixed to 0.
                            acessoDados.Parameters = new MySqlParameter[15];
                            acessoDados.Parameters[0] = new MySqlParameter(bru.ft(), MySqlDbType.VarChar);
                            acessoDados.Parameters[0].Value = linhaVenda.Nome;
                            acessoDados.Parameters[1] = new MySqlParameter(bru.et(), MySqlDbType.Decimal);
                            acessoDados.Parameters[1].Value = linhaVenda.Quantidade;
                            acessoDados.Parameters[2] = new MySqlParameter(bru.fu(), MySqlDbType.VarChar);
                            acessoDados.Parameters[2].Value = linhaVenda.Codigo;
                            acessoDados.Parameters[3] = new MySqlParameter(bru.CP(), MySqlDbType.VarChar);
                            acessoDados.Parameters[3].Value = EntFactura.Codigo;

                            acessoDados.Parameters[4] = new MySqlParameter(bru.dm(), MySqlDbType.Int32);
                            acessoDados.Parameters[4].Value = 0;
                            acessoDados.Parameters[5] = new MySqlParameter(bru.dM(), MySqlDbType.Int32);
                            acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                            acessoDados.Parameters[6] = new MySqlParameter(bru.Cn(), MySqlDbType.DateTime);
                            // The cart line's date is reparsed and reformatted; an unparsable date
                            // throws, which the outer catch turns into false after the header and
                            // earlier lines are already stored.
                            acessoDados.Parameters[6].Value = Convert.ToDateTime(posDTO.Data).ToString(bru.bz());

                            acessoDados.Parameters[7] = new MySqlParameter(bru.N(), MySqlDbType.Decimal);
                            // Preco_unitario was stored as a string from PRECO.ToString() and is
                            // converted back with Convert.ToDecimal on a later line, so both
                            // conversions run under the current culture.
                            acessoDados.Parameters[7].Value = linhaVenda.Preco_unitario;
                            acessoDados.Parameters[8] = new MySqlParameter(bru.df(), MySqlDbType.Decimal);
                            acessoDados.Parameters[8].Value = linhaVenda.Valor_imposto;
                            acessoDados.Parameters[9] = new MySqlParameter(bru.fV(), MySqlDbType.Decimal);
                            acessoDados.Parameters[9].Value = linhaVenda.Montante;
                            acessoDados.Parameters[10] = new MySqlParameter(bru.dG(), MySqlDbType.Decimal);
                            acessoDados.Parameters[10].Value = linhaVenda.Desconto;
                            acessoDados.Parameters[11] = new MySqlParameter(bru.fv(), MySqlDbType.Decimal);
                            acessoDados.Parameters[11].Value = 0;
                            acessoDados.Parameters[12] = new MySqlParameter(bru.EX(), MySqlDbType.VarChar);
                            acessoDados.Parameters[12].Value = posDTO.Obs;
                            acessoDados.Parameters[13] = new MySqlParameter(bru.Br(), MySqlDbType.VarChar);
                            acessoDados.Parameters[13].Value = acessoDados.Leitura(bru.vv() + linhaVenda.Codigo, bru.BR());
                            acessoDados.Parameters[14] = new MySqlParameter(bru.fW(), MySqlDbType.Decimal);
                            acessoDados.Parameters[14].Value = A(linhaVenda.Codigo, linhaVenda.Valor_imposto, Convert.ToDecimal(linhaVenda.Preco_unitario), linhaVenda.Quantidade);

                            // Stock and cart steps run only when the line insert returns true; a
                            // failed insert skips them for this line, and the loop continues.
                            if (acessoDados.executarComandoParamentro(bru.BzQ(), acessoDados.Parameters))
                            {
                                // For products where veioPromocao2 returns true, the stock update
                                // is skipped and only the cart-row steps in the else branch run.
                                if (veioPromocao2(linhaVenda.Codigo) != true)
                                {
                                    // The stock update takes the new quantity, product code, a
                                    // fixed type value and the warehouse id.
                                    acessoDados.Parameters = new MySqlParameter[4];
                                    acessoDados.Parameters[0] = new MySqlParameter(bru.mN(), MySqlDbType.Decimal);
                                    acessoDados.Parameters[0].Value = linhaVenda.Quantidade_nova;
                                    acessoDados.Parameters[1] = new MySqlParameter(bru.BV(), MySqlDbType.LongText);
                                    acessoDados.Parameters[1].Value = linhaVenda.Codigo;
                                    acessoDados.Parameters[2] = new MySqlParameter(bru.BS(), MySqlDbType.LongText);
                                    acessoDados.Parameters[2].Value = bru.ft();
                                    acessoDados.Parameters[3] = new MySqlParameter(bru.Dm(), MySqlDbType.Int32);
                                    acessoDados.Parameters[3].Value = EntFactura.ID_ARMAZEM;

                                    if (acessoDados.executarComandoParamentro(bru.vw(), acessoDados.Parameters))
                                    {
                                        // FPAGAMENTO is read with the same user, cart id and Tipo
                                        // filter as the next command, and before that command
                                        // runs.
                                        string FPAGAMENTO = acessoDados.Leitura(bru.Bzq() + ClienteFacturaDTO.IDUSUARIOFACTURA + bru.BzR() + posDTO.IDCARRINHO + bru.VQ() + EntFactura.Tipo + bru.Vq(), bru.BM());

                                        if (acessoDados.executarComando(bru.Bzr() + ClienteFacturaDTO.IDUSUARIOFACTURA + bru.BzR() + posDTO.IDCARRINHO + bru.VQ() + EntFactura.Tipo + bru.Vq()))
                                        {
                                            // The follow-up command runs only when FPAGAMENTO
                                            // differs from bru.R(); it combines the product code
                                            // with that value.
                                            if (FPAGAMENTO != bru.R())
                                            {
                                                acessoDados.executarComando(bru.BzS() + posDTO.CODIGO + bru.Bzs() + FPAGAMENTO + bru.CU());
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Same read, command and follow-up as in the stock branch; the
                                    // only difference is that no stock update happens here.
                                    string FPAGAMENTO = acessoDados.Leitura(bru.Bzq() + ClienteFacturaDTO.IDUSUARIOFACTURA + bru.BzR() + posDTO.IDCARRINHO + bru.VQ() + EntFactura.Tipo + bru.Vq(), bru.BM());

                                    if (acessoDados.executarComando(bru.Bzr() + ClienteFacturaDTO.IDUSUARIOFACTURA + bru.BzR() + posDTO.IDCARRINHO + bru.VQ() + EntFactura.Tipo + bru.Vq()))
                                    {
                                        if (FPAGAMENTO != bru.R())
                                        {
                                            acessoDados.executarComando(bru.BzS() + posDTO.CODIGO + bru.Bzs() + FPAGAMENTO + bru.CU());
                                        }
                                    }
                                }

                            }
                        }
                        // Runs once after all lines, only for this payment type; an exception from
                        // Deposito is caught below and gives false.
                        if (EntFactura.Tipo_Pagamento == bru.vZ())
                        {
                            Deposito(EntFactura);
                        }
                    }
                    else
                        return false;
                }

            }
            catch (Exception)
            {

                // The exception itself is discarded; callers see only false.
                return false;
            }
            return true;
        }
        public string IDCliente(string DOCUMENTO)
        {
            // A null DOCUMENTO is sent as an empty string, and EscapeString escapes quote
            // characters so the value stays inside the query's string literal.
            return acessoDados.Leitura(bru.BzT() + MySqlHelper.EscapeString(DOCUMENTO ?? "") + bru.CU(), bru.bL());
        }
        /// <summary>
        /// Rebuilds the client's POS lines as new POSDTO objects from a flat list of values read
        /// for idCliente.
        /// </summary>
        public List<POSDTO> ConsultaPosProdutoStockFacturaGlobal(int idCliente)
        {
            try
            {
                // The shared list fields are reset first so values from an earlier call do not
                // carry into this result.
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new List<POSDTO>();
                // valoresLidos receives a flat sequence with six values per cart line: cart id,
                // product, quantity, IVA, discount and total.
                acessoDados.LeituraLista(valoresLidos, bru.Bzt() + idCliente.ToString() + bru.BzU(), b());

                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS = new POSDTO();
                    // Code and the two ids are looked up by the group's first value, the cart id.
                    linhaPOS.CODIGO = acessoDados.Leitura(bru.Bzu() + valoresLidos[i].ToString() + bru.BzV(), bru.fu());
                    linhaPOS.IDCLIENTE = acessoDados.Leitura(bru.Bzu() + valoresLidos[i].ToString() + bru.BzV(), bru.dE());
                    // Uses the same query and column as IDCLIENTE, so both properties receive the
                    // same value.
                    linhaPOS.IDCARTAOCONSUMO1 = acessoDados.Leitura(bru.Bzu() + valoresLidos[i].ToString() + bru.BzV(), bru.dE());
                    linhaPOS.IDCARRINHO = valoresLidos[i].ToString();
                    // The post-increment reads the cart id and then advances i; by TOTAL, i sits
                    // on the group's sixth value, and the loop's i++ moves to the next group. With
                    // 12 values, groups start at 0 and 6.
                    linhaPOS.PRECO = acessoDados.Leituradecimal(bru.Bzu() + valoresLidos[i++].ToString() + bru.BzV(), bru.nZ());
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    // decimal.Parse uses the current culture, so the decimal separator in the
                    // stored text must match it.
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i].ToString());
                    // Product type is looked up separately by product code, one more query per
                    // line.
                    linhaPOS.TIPO = acessoDados.Leitura(bru.uu() + linhaPOS.CODIGO + bru.CU(), bru.BS());
                    listaLinhasPOS.Add(linhaPOS);
                }
            }
            catch { }
            // Any exception, such as a value count that is not a multiple of six or a parse
            // failure, is swallowed. DataSource is then returned as it stands, or null if it is
            // not a List<POSDTO>.
            return listaLinhasPOS.DataSource as List<POSDTO>;
        }
        /// <summary>
        /// Returns the total discount, quantity times per-unit discount, over the current client's
        /// cart lines for document doc.
        /// </summary>
        public decimal ConsultaDescontoFacturaGlobal(string doc)
        {
            try
            {
                // Resets fields on whatever object the shared linhaPOS field holds; no new object
                // is created, so the sum starts at zero.
                linhaPOS.IVA = linhaPOS.DESCONTO = linhaPOS.TOTAL = linhaPOS.QUANTIDADE = 0;
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new List<POSDTO>();
                // Filters by ClienteFacturaDTO.CLIENTEID and doc; a null doc is sent as an empty
                // string after escaping.
                acessoDados.LeituraLista(valoresLidos, bru.Bzt() + ClienteFacturaDTO.CLIENTEID.ToString() + bru.Bzv() + MySqlHelper.EscapeString(doc ?? "") + bru.Vq(), b());

                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    // The first value of each six-value group is consumed here with i++ and used
                    // only to look up the product code.
                    linhaPOS.CODIGO = acessoDados.Leitura(bru.Bzu() + valoresLidos[i++].ToString() + bru.aMP(), bru.fu());
                    linhaPOS.PRECO = acessoDados.Leituradecimal(bru.uW() + linhaPOS.CODIGO, bru.BE());
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    // Discount accumulates across lines, e.g. 2 × 1.50 plus 1 × 3.00 gives 6.00.
                    linhaPOS.DESCONTO += linhaPOS.QUANTIDADE * decimal.Parse(valoresLidos[i++].ToString());
                    // TOTAL, PRECO, IVA and QUANTIDADE are overwritten on each pass; only DESCONTO
                    // keeps a running sum.
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura(bru.uu() + linhaPOS.CODIGO + bru.CU(), bru.BS());
                }
            }
            catch { }
            // An empty result returns 0; after an exception, the sum reached so far is returned.
            return linhaPOS.DESCONTO;
        }
        public DataTable ListarReservas(int ID_UTILIZADOR, string tipo)
        {
            // Appends the user id and tipo to the query text; tipo is inserted exactly as given.
            return acessoDados.retDadosTabela(bru.BzW() + ID_UTILIZADOR.ToString() + bru.Bzw() + tipo + bru.CU());
        }
        public bool eliminarReserva(int codigo)
        {
            // Returns executarComando's result for the reservation whose code is appended to the
            // command text.
            return acessoDados.executarComando(bru.BzX() + codigo.ToString() + bru.Bzx());
        }
    }
}
