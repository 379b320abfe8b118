/*
 * Adds a product to the carrinho_compras table or changes an existing cart line, and works out the
 * unit price of a cart line. Each add method reads the price, tax rates, discount and stock for a
 * product code into the shared linhaPOS object. It checks the quantity and, for "FC", the stock,
 * then fills acessoDados.Parameters and runs a parameterized INSERT or UPDATE, returning true only
 * when that command succeeds. AddQuantidadeAjustaProdutoStock calls PrecoCarrinhoIva first, so the
 * promotion, configuration and rounding rules of that method decide the price passed to
 * bllVerificacaoGeral.CalculoIVA. ValorSql quotes and escapes the string values joined into the
 * read queries.
 */
using BLL.Comercial.Contrato;
using BLL.Configuracao;
using BLL.Config;
using BLL.VendasFT;
using BLL.Comercial.NC;
using BLL.Clientes;
using BLL.Produto;
using MODEL.Comercial;
using System;
using System.Data.Common;
using System.Linq;
using MODEL.Configuracao;
using MODEL;
using BLL.Comercial.Units;
using BLL.Comercial.CarrinhoCompra;
using BLL.Comercial.VendasFt;
using DAL.Configuracao;
using DAL;
using MODEL.Comercial.Credito;
using MySql.Data.MySqlClient;
using MODEL.Comercial.Query;
using MODEL.FacturacaoLogistica;
using BLL.Comercial.FacturacaoLogistica;
using MODEL.Comercial.POS;
using BLL.PagamentoExterno;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        /// <summary>
        /// Função que para adicionar ao carrinho de compra o produto com regras de negocio e atualiza a quantidade de, 
        /// ou seja, caso o código já exista no carrinho ele vai adicionar ao carrinho atual
        /// </summary>
        /// <param name="codigo"></param>
        /// <param name="quantidade"></param>
        /// <param name="Tipo"></param>
        /// <returns>retorna True caso consiga adicionar ou false caso não consiga adiconar</returns>
        public bool AddQuantidadeAjustaProdutoStockE(string codigo, decimal quantidade, string Tipo)
        {
            // Zero and negative quantities are both rejected. The method shows an informational
            // message and then falls through to the final return false, without reading or writing
            // anything.
            if (quantidade <= 0)
            {
                acessoDados.msgInformacao(Alerta.msg[614]);
            }
            else
            {
                // Values are kept in the shared linhaPOS object, so every field written here overwrites
                // whatever the previous call left there.
                linhaPOS.CODIGO = codigo.Trim();

                // TOTAL first holds the unit sale price. Only after the stock check is it
                // multiplied by the quantity into a line total.
                linhaPOS.TOTAL = acessoDados.Leituradecimal("select prd_preco_venda from produto where prd_cod = " + ValorSql(linhaPOS.CODIGO), "preco_produto");

                // The value read here is used as a percentage rate in the IVA step below, not as a
                // final tax amount.
                linhaPOS.IVA = acessoDados.Leituradecimal("select taxiva_id from produto where prd_cod = " + ValorSql(linhaPOS.CODIGO), "taxa_iva");

                // The discount is per unit and belongs to the current invoicing user and tbl_tipo
                // 'C'. It is multiplied by the quantity further down.
                linhaPOS.DESCONTO = acessoDados.Leituradecimal("select tbl_desc_perc from tab_descontos where tbl_cod_prod=" + ValorSql(linhaPOS.CODIGO) + " and tbl_vendedor = '" + ClienteFacturaDTO.IDUSUARIOFACTURA + "' and tbl_tipo = 'C'", "desconto");

                linhaPOS.QUANTIDADE = quantidade;

                // Stock is read only for the warehouse in ClienteFacturaDTO.ID_ArmazemPOS, so
                // stock held in other warehouses does not count toward this check.
                linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal("select stk_quantd_actual from stock where stk_cod_prod = " + ValorSql(codigo) + " and stk_id_armazem = " + ClienteFacturaDTO.ID_ArmazemPOS + "", "stock");

                // Only Tipo "FC" checks stock. Any other value goes straight to the same price
                // math and UPDATE without comparing against QUANTIDADESTOCK.
                if (Tipo == "FC")
                {
                    // The stock must be at least the value quantidatotalUtilizador returns for
                    // this code and requested quantity. Equality passes; otherwise message 711 is
                    // shown and false is returned.
                    if (linhaPOS.QUANTIDADESTOCK >= quantidatotalUtilizador(linhaPOS.CODIGO, linhaPOS.QUANTIDADE))
                    {
                        // Worked example: unit price 100, quantity 3, unit discount 5 and rate 14
                        // give DESCONTO 15, TOTAL 300 and IVA (300 - 15) * 14 / 100 = 39.9. A rate
                        // of 0 leaves IVA at 0.
                        linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;

                        linhaPOS.TOTAL = linhaPOS.TOTAL * linhaPOS.QUANTIDADE;

                        if (linhaPOS.IVA > 0)
                            linhaPOS.IVA = ((linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA) / 100;

                        // acessoDados.Parameters is shared state. It is replaced with a new array
                        // here, so parameters left over from any earlier command are discarded
                        // before this UPDATE.
                        acessoDados.Parameters = new MySqlParameter[5];

                        acessoDados.Parameters[0] = new MySqlParameter("@quantidade", MySqlDbType.Decimal);
                        acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;

                        acessoDados.Parameters[1] = new MySqlParameter("@iva", MySqlDbType.Decimal);
                        acessoDados.Parameters[1].Value = linhaPOS.IVA;

                        acessoDados.Parameters[2] = new MySqlParameter("@total", MySqlDbType.Decimal);
                        acessoDados.Parameters[2].Value = linhaPOS.TOTAL;

                        acessoDados.Parameters[3] = new MySqlParameter("@codigo", MySqlDbType.VarChar);
                        acessoDados.Parameters[3].Value = linhaPOS.CODIGO;

                        acessoDados.Parameters[4] = new MySqlParameter("@idres", MySqlDbType.Int32);
                        // @idres is fixed to 1. The UPDATE therefore changes every
                        // carrinho_compras row with this product code and car_id_res = 1, giving
                        // all of them the same quantity, IVA and total.
                        acessoDados.Parameters[4].Value = 1;

                        // The computed line discount is not written. It only lowers the base on
                        // which IVA was calculated.
                        if (acessoDados.executarComandoParamentro("" +
                        @"UPDATE carrinho_compras 
                    set car_qnt = @quantidade,
                        car_iva = @iva,
                        car_prco_toal = @total 
                    where car_prod_cod = @codigo and car_id_res = @idres", acessoDados.Parameters))
                        {
                            // True is returned only when executarComandoParamentro reports
                            // success. A failed command drops through to the final return false.
                            return true;
                        }
                    }
                    else
                        acessoDados.msgInformacao(Alerta.msg[711]);
                }
                else
                {
                    // Same arithmetic as the "FC" branch, but with no stock comparison. For
                    // example, quantity 2 at price 50 with rate 14 and no discount stores TOTAL
                    // 100 and IVA 14.
                    linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;

                    linhaPOS.TOTAL = linhaPOS.TOTAL * linhaPOS.QUANTIDADE;

                    if (linhaPOS.IVA > 0)
                        linhaPOS.IVA = ((linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA) / 100;

                    // A fresh five-element parameter array is built for the same UPDATE as the
                    // "FC" path. The parameters are matched by name, not by position.
                    acessoDados.Parameters = new MySqlParameter[5];

                    acessoDados.Parameters[0] = new MySqlParameter("@quantidade", MySqlDbType.Decimal);
                    acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;

                    acessoDados.Parameters[1] = new MySqlParameter("@iva", MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = linhaPOS.IVA;

                    acessoDados.Parameters[2] = new MySqlParameter("@total", MySqlDbType.Decimal);
                    acessoDados.Parameters[2].Value = linhaPOS.TOTAL;

                    acessoDados.Parameters[3] = new MySqlParameter("@codigo", MySqlDbType.VarChar);
                    acessoDados.Parameters[3].Value = linhaPOS.CODIGO;

                    acessoDados.Parameters[4] = new MySqlParameter("@idres", MySqlDbType.Int32);
                    acessoDados.Parameters[4].Value = 1;

                    if (acessoDados.executarComandoParamentro("" +
                    @"UPDATE carrinho_compras 
                    set car_qnt = @quantidade,
                        car_iva = @iva,
                        car_prco_toal = @total 
                    where car_prod_cod = @codigo and car_id_res = @idres", acessoDados.Parameters))
                    {
                        return true;
                    }
                }
            }
            // Reached for a non-positive quantity, for insufficient stock on "FC", and whenever
            // the UPDATE reports failure.
            return false;
        }

        /// <summary>
        /// Returns the unit price of cart row IDCARRINHO. It starts from car_prco_toal and, for
        /// products that PrecoAtendimento accepts, may replace it using the _fom columns, the
        /// promotion price or the product's IVA rate. It falls back to the purchase price when the
        /// result is zero and finally passes the value through ArredondarSempreParaCima.
        /// </summary>
        public decimal PrecoCarrinhoIva(string IDCARRINHO, string IdProduto = null)
        {
            // The starting value comes only from a row with car_id_res = 1. The product lookup on
            // the next line has no such filter.
            decimal preco = acessoDados.Leituradecimal("select car_prco_toal from carrinho_compras where car_id = " + ValorSql(IDCARRINHO) + " and car_id_res = 1", "preco");
            // Callers that already know the product code, such as AddQuantidadeAjustaProdutoStock,
            // pass it in to skip this extra query.
            if (IdProduto == null)
                IdProduto = acessoDados.Leitura("select car_prod_cod from carrinho_compras where car_id = " + ValorSql(IDCARRINHO) + "", "codigo");

            // The whole promotion path depends on PrecoAtendimento for this product code.
            // Otherwise the stored car_prco_toal is kept unless PrecoSemIVAeDesconto switches to
            // the purchase price.
            if (PrecoAtendimento(IdProduto))
            {
                // The branch runs when promotions are priced without IVA, or when
                // PrecoSemIVAeDesconto is on. If PromocaoComIVA is on and PrecoSemIVAeDesconto is
                // off, the car_prco_toal value is kept as read.
                if (!leitorConfiguracoes.Bool("PromocaoComIVA") || leitorConfiguracoes.Bool("PrecoSemIVAeDesconto"))
                {
                    // The three _fom columns are read separately, each filtered by the same car_id
                    // and car_id_res = 1, and combined only when the quantity and the sum are both
                    // positive.
                    decimal totalVenda = acessoDados.Leituradecimal("select car_prco_sem_iva_desc_fom from carrinho_compras where car_id = " + ValorSql(IDCARRINHO) + " and car_id_res = 1", "total");
                    decimal totalIVA = acessoDados.Leituradecimal("select car_total_iva_fom from carrinho_compras where car_id = " + ValorSql(IDCARRINHO) + " and car_id_res = 1", "iva");
                    decimal quantidade = acessoDados.Leituradecimal("select car_qnt_fom from carrinho_compras where car_id = " + ValorSql(IDCARRINHO) + " and car_id_res = 1", "quantidade");
                    // Both conditions must hold, which also prevents division by zero. A zero or
                    // negative quantity falls to the next cases.
                    if (quantidade > 0 && (totalVenda + totalIVA) > 0)
                    {
                        // Example: totalVenda 90, totalIVA 12.6 and quantidade 3 give (90 + 12.6)
                        // / 3 = 34.2 per unit.
                        preco = (totalVenda + totalIVA) / quantidade;
                    }
                    else if (preco == 0)
                    {
                        preco = DTO_pagination.Preconavenda; // Caso tenha ficado 0, Coloca o Preço da promoção
                    }
                    else
                    {
                        // Caso esteja vazio vai buscar valor do carrinho_compras aplicando o iva que o mesmo tem registrado no produto
                        decimal iva = acessoDados.Leituradecimal("select taxiva_id from produto where prd_cod = " + ValorSql(IdProduto), "taxa_iva");
                        // Grosses up the stored price by the product's IVA percentage. For
                        // example, 50 with a rate of 14 becomes 50 * 1.14 = 57.
                        preco = preco * (1 + (iva / 100));
                    }

                    // Calcula como Arredondar, Ex: 4.5 vai dar 5 e 4.4 vai dar 4
                    decimal roundedValue = Math.Round(preco, 0, MidpointRounding.AwayFromZero);

                    // Faz a Diferença do PRECO e o que foi arredondado anteriormente, e caso a diferença seja <= 0.015, so devolve a preco arredondado
                    if (Math.Abs(preco - roundedValue) <= 0.015M)
                    {
                        // Snaps prices close to a whole number. For 34.99, rounding gives 35 and
                        // the gap of 0.01 is within 0.015, so 35 is used. For 34.98, the gap of
                        // 0.02 keeps 34.98. A gap of exactly 0.015 still snaps.
                        preco = roundedValue;
                    }
                }
            }
            else if (leitorConfiguracoes.Bool("PrecoSemIVAeDesconto"))
                preco = acessoDados.Leituradecimal("select prd_preco_compra from produto where prd_cod = " + ValorSql(IdProduto), "preco_produto");

            // Caso o preco seja 0 (Zero) e o teste 1 tiver problemas e nao o chama . Busca o preço de compra da tabela produto e guarda no preco
            if (preco == 0)
            {
                // Runs after every branch, so a zero from any path, including the promotion price,
                // ends up as the product's purchase price. If that is also zero, zero goes to the
                // rounding call.
                preco = acessoDados.Leituradecimal("select prd_preco_compra from produto where prd_cod = " + ValorSql(IdProduto), "preco_produto");
            }

            // Every return value of this method goes through ArredondarSempreParaCima, including
            // the purchase-price fallbacks.
            return ArredondarSempreParaCima(preco);
        }

        /// <summary>
        /// Wraps the escaped value in single quotes so it can be joined into the concatenated read
        /// queries. MySqlHelper.EscapeString backslash-escapes quotes, so a code such as O'Neil
        /// becomes 'O\'Neil'. Null is replaced before escaping so the call does not throw.
        /// </summary>
        private static string ValorSql(string valor)
        {
            return "'" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor ?? string.Empty) + "'";
        }
        /// <summary>
        /// Adds or updates one cart line for product codigo, document Doc and cart row IDCARRINHO.
        /// For "FC", stock is checked before every write. A new row is inserted unless a row for
        /// the same code, document and user already exists; in that case the existing row is
        /// updated, or a new one is inserted anyway when FEFOActivo is on.
        /// </summary>
        public bool AddQuantidadeAjustaProdutoStock(string codigo, decimal quantidade, string Tipo, string Doc, string IDCARRINHO)
        {
            // Unlike AddQuantidadeAjustaProdutoStockE, this method returns at once after the
            // message for zero or negative quantities.
            if (quantidade <= 0)
            {
                acessoDados.msgInformacao(Alerta.msg[716]);
                return false;
            }
            else
            {
                // The trimmed code is used for the product and cart lookups and for all the
                // parameters written to the table.
                linhaPOS.CODIGO = codigo.Trim();

                // This sale price is only temporary: TOTAL is overwritten with the
                // PrecoCarrinhoIva result a few lines below.
                linhaPOS.TOTAL = acessoDados.Leituradecimal("select prd_preco_venda from produto where prd_cod = " + ValorSql(linhaPOS.CODIGO), "preco_produto");

                // The rate is kept in a local variable because linhaPOS.IVA is later overwritten
                // with the computed tax amount, while CalculoIVA still needs the rate.
                decimal taxaIva = acessoDados.Leituradecimal("select taxiva_id from produto where prd_cod = " + ValorSql(linhaPOS.CODIGO), "taxa_iva");
                linhaPOS.IVA = taxaIva;

                // The discount is taken from the existing cart row IDCARRINHO rather than from
                // tab_descontos, so a line keeps the discount already applied to it.
                linhaPOS.DESCONTO = acessoDados.Leituradecimal("select desc_aplicado_item from carrinho_compras where car_id = " + ValorSql(IDCARRINHO), "desconto");

                // The quantity is formatted with the format string returned by
                // system.AcertarVirgula() and parsed back with the current culture. Both must use
                // the same decimal separator for the value to survive the round trip.
                linhaPOS.QUANTIDADE = decimal.Parse(quantidade.ToString(system.AcertarVirgula()));

                // With a warehouse selected, only that warehouse's stock counts. Without one, the
                // query has no warehouse filter and may match rows from several warehouses; the
                // value used is whatever Leituradecimal returns for that result.
                if (ClienteFacturaDTO.ID_ArmazemPOS > 0)
                    linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal("select stk_quantd_actual from stock where stk_cod_prod = " + ValorSql(codigo) + " and stk_id_armazem = " + ClienteFacturaDTO.ID_ArmazemPOS + " and stk_id_res = 1", "stock");
                else
                    linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal("select stk_quantd_actual from stock where stk_cod_prod = " + ValorSql(codigo) + " and stk_id_res = 1", "stock");

                // The product description is loaded here but is not used in the UPDATE paths, only
                // as @produto in the INSERTs.
                linhaPOS.PRODUTO = acessoDados.Leitura("select prd_design from produto where prd_cod = " + ValorSql(linhaPOS.CODIGO), "produto");

                // PRECO and TOTAL both start from PrecoCarrinhoIva. It runs before the per-branch
                // price choice, so its promotion and rounding rules apply whenever the
                // non-promotion price is used.
                linhaPOS.PRECO = linhaPOS.TOTAL = PrecoCarrinhoIva(IDCARRINHO, linhaPOS.CODIGO);

                // The IEC rate is kept locally for the same reason as taxaIva: linhaPOS.IEC is
                // later replaced by the computed amount.
                decimal taxaIEC = acessoDados.Leituradecimal("select igv_taxa from produto where prd_cod = " + ValorSql(linhaPOS.CODIGO), "taxa_iec");
                linhaPOS.IEC = taxaIEC;

                // The retail-quantity checks can replace the stock read from the stock table. When
                // both checks hold, the value from QtdRetalhoGrossAtualFool wins because it is
                // assigned last.
                if (QtdRetalhoBoll(codigo))
                {
                    linhaPOS.QUANTIDADESTOCK = QtdRetalho(codigo);
                }

                if (QtdRetalhoBollAtual(codigo))
                {
                    linhaPOS.QUANTIDADESTOCK = QtdRetalhoGrossAtualFool(codigo);
                }
                // Only "FC" compares QUANTIDADESTOCK with the requested quantity. The other
                // document types insert or update without any stock check.
                if (Tipo == "FC")
                {
                    // 1. Verifica a Combinacao Documento Cliente e se ela esta relacionada com o Produto e IdUtilizador Atual.
                    // 2. Caso ela nao exista ele permite +=1 no mesmo Produto, Caso Exista ele So permite Adicionar uma 1 Vez a mesma Combinação Documento Cliente e Produto 
                    if (!acessoDados.LeituraBool("select 1 from carrinho_compras where car_prod_cod = " + ValorSql(linhaPOS.CODIGO) + " and car_id_res = '1' and n_documento = " + ValorSql(Doc) + " and id_utilizador = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " limit 1") || leitorConfiguracoes.Bool("FEFOActivo"))
                    {
                        // With FEFOActivo the duplicate check above is bypassed and the quantity
                        // is forced to 1, so each call inserts a separate one-unit row regardless
                        // of the requested quantity.
                        if (leitorConfiguracoes.Bool("FEFOActivo"))
                            linhaPOS.QUANTIDADE = 1;

                        // The check runs after the FEFO override, so with FEFO on it is made for a
                        // quantity of 1.
                        if (linhaPOS.QUANTIDADESTOCK >= quantidatotalUtilizador(linhaPOS.CODIGO, linhaPOS.QUANTIDADE))
                        {
                            // Products that PrecoAtendimento accepts use the promotion price
                            // DTO_pagination.Preconavenda. All others use the price that
                            // PrecoCarrinhoIva returned.
                            decimal precoToUse = PrecoAtendimento(linhaPOS.CODIGO) ? DTO_pagination.Preconavenda : linhaPOS.PRECO;
                            // The price is treated as excluding IVA when PrecoSemIVAeDesconto is
                            // on, or when the product is on promotion and PromocaoComIVA is off.
                            // For example, with PrecoSemIVAeDesconto off, a promotion product and
                            // PromocaoComIVA on, siva is false.
                            bool siva = leitorConfiguracoes.Bool("PrecoSemIVAeDesconto") || (PrecoAtendimento(linhaPOS.CODIGO) ? !leitorConfiguracoes.Bool("PromocaoComIVA") : false);

                            // CalculoIVA returns an object array read by position: 0 IVA, 1 IEC, 2
                            // discount, 3 total, 4 unit price. Each element must be a boxed
                            // decimal, or the unboxing casts throw InvalidCastException.
                            object[] valores = bllVerificacaoGeral.CalculoIVA(precoToUse, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, taxaIva, taxaIEC, siva, DeveArredondar(Doc));
                            linhaPOS.IVA = (decimal)valores[0];
                            linhaPOS.IEC = (decimal)valores[1];
                            linhaPOS.DESCONTO = (decimal)valores[2];
                            linhaPOS.TOTAL = (decimal)valores[3];
                            linhaPOS.PRECO = (decimal)valores[4];
                            // Twelve parameters are bound by name. The array length must equal the
                            // number filled, or a null entry would be passed to the command.
                            acessoDados.Parameters = new MySqlParameter[12];

                            acessoDados.Parameters[0] = new MySqlParameter("@produto", MySqlDbType.VarChar) { Value = linhaPOS.PRODUTO };
                            acessoDados.Parameters[1] = new MySqlParameter("@quantidade", MySqlDbType.Decimal) { Value = linhaPOS.QUANTIDADE };
                            acessoDados.Parameters[2] = new MySqlParameter("@iva", MySqlDbType.Decimal) { Value = linhaPOS.IVA };
                            acessoDados.Parameters[3] = new MySqlParameter("@total", MySqlDbType.Decimal) { Value = linhaPOS.TOTAL };
                            acessoDados.Parameters[4] = new MySqlParameter("@codigo", MySqlDbType.VarChar) { Value = linhaPOS.CODIGO };
                            acessoDados.Parameters[5] = new MySqlParameter("@IDUSUARIO", MySqlDbType.Int32) { Value = ClienteFacturaDTO.IDUSUARIOFACTURA };
                            acessoDados.Parameters[6] = new MySqlParameter("@docType", MySqlDbType.VarChar) { Value = Doc };
                            acessoDados.Parameters[7] = new MySqlParameter("@idCliente", MySqlDbType.VarChar) { Value = ClienteFacturaDTO.CLIENTEID };
                            acessoDados.Parameters[8] = new MySqlParameter("@preco", MySqlDbType.Decimal) { Value = linhaPOS.PRECO };
                            acessoDados.Parameters[9] = new MySqlParameter("@lote", MySqlDbType.Int32) { Value = ClienteFacturaDTO.LOTE };
                            acessoDados.Parameters[10] = new MySqlParameter("@idModulo", MySqlDbType.Int32) { Value = DTO_configura.IDMUDULO };
                            acessoDados.Parameters[11] = new MySqlParameter("@iec", MySqlDbType.Decimal) { Value = linhaPOS.IEC };

                            // The balance check happens after the tax calculation and before the
                            // write. With CreditoSaldo on, a balance of 100 against a line total
                            // of 120 refuses the line, while an equal balance passes.
                            if (DTO_pagination.Cartaosaldo < linhaPOS.TOTAL && leitorConfiguracoes.Bool("CreditoSaldo"))
                            {
                                acessoDados.msgInformacao(Alerta.msg[639]);
                                return false;
                            }

                            if (acessoDados.executarComandoParamentro(@"INSERT INTO carrinho_compras 
                        (car_prod_cod, 
                        car_qnt, 
                        car_iva, 
                        car_prco_toal, 
                        car_id_res, 
                        id_utilizador, 
                        n_documento,
                        id_cliente, 
                        taxiva, 
                        lote,
                        id_Modulo,
                        iec)
                    values(@produto, @quantidade, @iva, @total, @codigo, @IDUSUARIO, @docType, @idCliente, @preco, @lote, @idModulo, @iec)", acessoDados.Parameters))
                            {
                                // True only when the INSERT reports success. Otherwise execution
                                // continues to the final return false.
                                return true;
                            }
                        }
                        else
                        {
                            // Shown when the stock is below what quantidatotalUtilizador returns.
                            // Nothing is written and the method returns false.
                            acessoDados.msgInformacao(Alerta.msg[711]);
                        }
                    }
                    else
                    {
                        // An existing row for this code, document and user is repriced from PRECO
                        // only. Unlike the insert path, the promotion price
                        // DTO_pagination.Preconavenda is not used here.
                        bool siva = leitorConfiguracoes.Bool("PrecoSemIVAeDesconto") || (PrecoAtendimento(linhaPOS.CODIGO) ? !leitorConfiguracoes.Bool("PromocaoComIVA") : false);
                        decimal precoToUse = linhaPOS.PRECO;

                        object[] valores = bllVerificacaoGeral.CalculoIVA(precoToUse, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, taxaIva, taxaIEC, siva, DeveArredondar(Doc));
                        linhaPOS.IVA = (decimal)valores[0];
                        linhaPOS.IEC = (decimal)valores[1];
                        linhaPOS.DESCONTO = (decimal)valores[2];
                        linhaPOS.TOTAL = (decimal)valores[3];
                        linhaPOS.PRECO = (decimal)valores[3];

                        // The stock check comes after the tax calculation on this path, so
                        // linhaPOS already holds new IVA and total values even when the update is
                        // refused.
                        if (linhaPOS.QUANTIDADESTOCK >= quantidatotalUtilizador(linhaPOS.CODIGO, linhaPOS.QUANTIDADE))
                        {
                            // Convert.ToInt32 turns a null IDCARRINHO into 0 and throws
                            // FormatException for non-numeric text. With 0, the update targets
                            // every row with this code and car_id_res = 1 instead of a single cart
                            // row.
                            if (System.Convert.ToInt32(IDCARRINHO) == 0)
                            {
                                // Eight parameters. The estado column is reset to "Pendente" on
                                // each such update.
                                acessoDados.Parameters = new MySqlParameter[8];

                                acessoDados.Parameters[0] = new MySqlParameter("@quantidade", MySqlDbType.Decimal) { Value = linhaPOS.QUANTIDADE };
                                acessoDados.Parameters[1] = new MySqlParameter("@iva", MySqlDbType.Decimal) { Value = linhaPOS.IVA };
                                acessoDados.Parameters[2] = new MySqlParameter("@total", MySqlDbType.Decimal) { Value = linhaPOS.TOTAL };
                                acessoDados.Parameters[3] = new MySqlParameter("@codigo", MySqlDbType.VarChar) { Value = linhaPOS.CODIGO };
                                acessoDados.Parameters[4] = new MySqlParameter("@IDUSUARIO", MySqlDbType.VarChar) { Value = ClienteFacturaDTO.IDUSUARIOFACTURA };
                                acessoDados.Parameters[5] = new MySqlParameter("@docType", MySqlDbType.VarChar) { Value = Doc };
                                acessoDados.Parameters[6] = new MySqlParameter("@estado", MySqlDbType.VarChar) { Value = "Pendente" };
                                acessoDados.Parameters[7] = new MySqlParameter("@iec", MySqlDbType.Decimal) { Value = linhaPOS.IEC };

                                // The same balance rule as the insert path is repeated before each
                                // write, so no path writes a total above the balance while
                                // CreditoSaldo is on.
                                if (DTO_pagination.Cartaosaldo < linhaPOS.TOTAL && leitorConfiguracoes.Bool("CreditoSaldo"))
                                {
                                    acessoDados.msgInformacao(Alerta.msg[639]);
                                    return false;
                                }

                                if (acessoDados.executarComandoParamentro(@"update carrinho_compras 
                    set car_qnt = @quantidade,
                        car_iva = @iva,
                        car_prco_toal = @total,
                        id_utilizador = @IDUSUARIO,
                        n_documento = @docType, 
                        estado = @estado,
                        iec = @iec
                    where car_prod_cod = @codigo and car_id_res = 1", acessoDados.Parameters))
                                {
                                    // True only on a successful UPDATE. A failure falls through to
                                    // return false.
                                    return true;
                                }
                            }
                            else
                            {
                                // A non-zero IDCARRINHO narrows the update to the single row with
                                // that car_id and product code. Both must match, or no row
                                // changes.
                                acessoDados.Parameters = new MySqlParameter[9];

                                acessoDados.Parameters[0] = new MySqlParameter("@car_qnt", MySqlDbType.Decimal) { Value = linhaPOS.QUANTIDADE };
                                acessoDados.Parameters[1] = new MySqlParameter("@car_iva", MySqlDbType.Decimal) { Value = linhaPOS.IVA };
                                acessoDados.Parameters[2] = new MySqlParameter("@car_prco_toal", MySqlDbType.Decimal) { Value = linhaPOS.TOTAL };
                                acessoDados.Parameters[3] = new MySqlParameter("@car_prod_cod", MySqlDbType.VarChar) { Value = linhaPOS.CODIGO };
                                acessoDados.Parameters[4] = new MySqlParameter("@id_utilizador", MySqlDbType.VarChar) { Value = ClienteFacturaDTO.IDUSUARIOFACTURA };
                                acessoDados.Parameters[5] = new MySqlParameter("@n_documento", MySqlDbType.VarChar) { Value = Doc };
                                acessoDados.Parameters[6] = new MySqlParameter("@car_id", MySqlDbType.Int32) { Value = IDCARRINHO };
                                acessoDados.Parameters[7] = new MySqlParameter("@estado", MySqlDbType.VarChar) { Value = "Pendente" };
                                acessoDados.Parameters[8] = new MySqlParameter("@iec", MySqlDbType.Decimal) { Value = linhaPOS.IEC };

                                // The balance check is repeated before this write, on the same
                                // terms as the other paths.
                                if (DTO_pagination.Cartaosaldo < linhaPOS.TOTAL && leitorConfiguracoes.Bool("CreditoSaldo"))
                                {
                                    acessoDados.msgInformacao(Alerta.msg[639]);
                                    return false;
                                }

                                if (acessoDados.executarComandoParamentro($"update carrinho_compras " +
                                    $"set " +
                                    $"car_qnt = @car_qnt, " +
                                    $"car_iva = @car_iva, " +
                                    $"car_prco_toal = @car_prco_toal," +
                                    $"id_utilizador = @id_utilizador," +
                                    $"n_documento = @n_documento, " +
                                    $"estado = @estado," +
                                    $"iec = @iec " +
                                    $"where car_prod_cod = @car_prod_cod and car_id = @car_id", acessoDados.Parameters))
                                {
                                    // True only on a successful UPDATE. A failure falls through to
                                    // the final return false.
                                    return true;
                                }
                            }
                        }
                        else
                        {
                            // When the product is sold in retail units, QUANTIDADESTOCK is
                            // refreshed from QtdRetalhoGrossAtualFool. A non-zero
                            // QtdRetalhoGrossAtualRoud selects the retail-stock message instead of
                            // the general one.
                            if (QtdRetalhoBollAtual(codigo))
                            {
                                linhaPOS.QUANTIDADESTOCK = QtdRetalhoGrossAtualFool(codigo);
                                if (QtdRetalhoGrossAtualRoud(codigo) != 0)
                                    acessoDados.msgInformacao("A quantidade pedida excede o stock disponível a retalho.");
                                else
                                    acessoDados.msgInformacao("A quantidade pedida excede o stock disponível.");
                            }
                            else
                                acessoDados.msgInformacao("A quantidade pedida excede o stock disponível.");
                        }
                    }
                }
                else
                {
                    // 1. Verifica a Combinacao Documento Cliente e se ela esta relacionada com o Produto e IdUtilizador Atual.
                    // 2. Caso ela nao exista ele permite +=1 no mesmo Produto, Caso Exista ele So permite Adicionar uma 1 Vez a mesma Combinação Documento Cliente e Produto 
                    if (!acessoDados.LeituraBool("select 1 from carrinho_compras where car_prod_cod = " + ValorSql(linhaPOS.CODIGO) + " and car_id_res = '1' and n_documento = " + ValorSql(Doc) + " and id_utilizador = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " limit 1") || leitorConfiguracoes.Bool("FEFOActivo"))
                    {
                        // Other document types follow the same insert rule but with no stock
                        // check. FEFOActivo only bypasses the duplicate check here and does not
                        // force the quantity to 1.
                        decimal precoToUse = PrecoAtendimento(linhaPOS.CODIGO) ? DTO_pagination.Preconavenda : linhaPOS.PRECO;
                        bool siva = leitorConfiguracoes.Bool("PrecoSemIVAeDesconto") || (PrecoAtendimento(linhaPOS.CODIGO) ? !leitorConfiguracoes.Bool("PromocaoComIVA") : false);

                        object[] valores = bllVerificacaoGeral.CalculoIVA(precoToUse, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, taxaIva, taxaIEC, siva, DeveArredondar(Doc));
                        linhaPOS.IVA = (decimal)valores[0];
                        linhaPOS.IEC = (decimal)valores[1];
                        linhaPOS.DESCONTO = (decimal)valores[2];
                        linhaPOS.TOTAL = (decimal)valores[3];
                        linhaPOS.PRECO = (decimal)valores[4];
                        // Eleven parameters: this insert has no @lote, so the lote column is not
                        // set for document types other than "FC".
                        acessoDados.Parameters = new MySqlParameter[11];

                        acessoDados.Parameters[0] = new MySqlParameter("@produto", MySqlDbType.VarChar) { Value = linhaPOS.PRODUTO };
                        acessoDados.Parameters[1] = new MySqlParameter("@quantidade", MySqlDbType.Decimal) { Value = linhaPOS.QUANTIDADE };
                        acessoDados.Parameters[2] = new MySqlParameter("@iva", MySqlDbType.Decimal) { Value = linhaPOS.IVA };
                        acessoDados.Parameters[3] = new MySqlParameter("@total", MySqlDbType.Decimal) { Value = linhaPOS.TOTAL };
                        acessoDados.Parameters[4] = new MySqlParameter("@codigo", MySqlDbType.VarChar) { Value = linhaPOS.CODIGO };
                        acessoDados.Parameters[5] = new MySqlParameter("@IDUSUARIO", MySqlDbType.Int32) { Value = ClienteFacturaDTO.IDUSUARIOFACTURA };
                        acessoDados.Parameters[6] = new MySqlParameter("@docType", MySqlDbType.VarChar) { Value = Doc };
                        acessoDados.Parameters[7] = new MySqlParameter("@idCliente", MySqlDbType.VarChar) { Value = ClienteFacturaDTO.CLIENTEID };
                        acessoDados.Parameters[8] = new MySqlParameter("@preco", MySqlDbType.Decimal) { Value = linhaPOS.PRECO };
                        acessoDados.Parameters[9] = new MySqlParameter("@idModulo", MySqlDbType.Int32) { Value = DTO_configura.IDMUDULO };
                        acessoDados.Parameters[10] = new MySqlParameter("@iec", MySqlDbType.Decimal) { Value = linhaPOS.IEC };

                        // The credit-balance rule still applies here even though stock is not
                        // checked.
                        if (DTO_pagination.Cartaosaldo < linhaPOS.TOTAL && leitorConfiguracoes.Bool("CreditoSaldo"))
                        {
                            acessoDados.msgInformacao(Alerta.msg[639]);
                            return false;
                        }

                        if (acessoDados.executarComandoParamentro(@"INSERT INTO carrinho_compras
                    (car_prod_cod, 
                    car_qnt, 
                    car_iva, 
                    car_prco_toal, 
                    car_id_res, 
                    id_utilizador, 
                    n_documento,
                    id_cliente, 
                    taxiva, 
                    id_Modulo, 
                    iec)
                    values(
                    @produto, 
                    @quantidade, 
                    @iva, 
                    @total, 
                    @codigo, 
                    @IDUSUARIO, 
                    @docType, 
                    @idCliente, 
                    @preco, 
                    @idModulo, 
                    @iec)", acessoDados.Parameters))
                        {
                            // True only when the INSERT succeeds. Otherwise execution reaches the
                            // final return false.
                            return true;
                        }
                    }
                    else
                    {
                        // Updating an existing row for other document types uses PRECO without the
                        // promotion price and without any stock check.
                        decimal precoToUse = linhaPOS.PRECO;
                        bool siva = leitorConfiguracoes.Bool("PrecoSemIVAeDesconto") || (PrecoAtendimento(linhaPOS.CODIGO) ? !leitorConfiguracoes.Bool("PromocaoComIVA") : false);

                        object[] valores = bllVerificacaoGeral.CalculoIVA(precoToUse, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, taxaIva, taxaIEC, siva, DeveArredondar(Doc));
                        linhaPOS.IVA = (decimal)valores[0];
                        linhaPOS.IEC = (decimal)valores[1];
                        linhaPOS.DESCONTO = (decimal)valores[2];
                        linhaPOS.TOTAL = (decimal)valores[3];
                        linhaPOS.PRECO = (decimal)valores[3];

                        // As on the "FC" path, 0 or a null IDCARRINHO updates every row with this
                        // code and car_id_res = 1, while any other number targets a single car_id.
                        if (System.Convert.ToInt32(IDCARRINHO) == 0)
                        {
                            acessoDados.Parameters = new MySqlParameter[8];

                            acessoDados.Parameters[0] = new MySqlParameter("@quantidade", MySqlDbType.Decimal) { Value = linhaPOS.QUANTIDADE };
                            acessoDados.Parameters[1] = new MySqlParameter("@iva", MySqlDbType.Decimal) { Value = linhaPOS.IVA };
                            acessoDados.Parameters[2] = new MySqlParameter("@total", MySqlDbType.Decimal) { Value = linhaPOS.TOTAL };
                            acessoDados.Parameters[3] = new MySqlParameter("@codigo", MySqlDbType.VarChar) { Value = linhaPOS.CODIGO };
                            acessoDados.Parameters[4] = new MySqlParameter("@IDUSUARIO", MySqlDbType.VarChar) { Value = ClienteFacturaDTO.IDUSUARIOFACTURA };
                            acessoDados.Parameters[5] = new MySqlParameter("@docType", MySqlDbType.VarChar) { Value = Doc };
                            acessoDados.Parameters[6] = new MySqlParameter("@estado", MySqlDbType.VarChar) { Value = "Pendente" };
                            acessoDados.Parameters[7] = new MySqlParameter("@iec", MySqlDbType.Decimal) { Value = linhaPOS.IEC };

                            // The balance check must come before the write: returning false here
                            // leaves the cart row unchanged.
                            if (DTO_pagination.Cartaosaldo < linhaPOS.TOTAL && leitorConfiguracoes.Bool("CreditoSaldo"))
                            {
                                acessoDados.msgInformacao(Alerta.msg[639]);
                                return false;
                            }

                            if (acessoDados.executarComandoParamentro(@"update carrinho_compras 
                    set car_qnt = @quantidade,
                        car_iva = @iva,
                        car_prco_toal = @total,
                        id_utilizador = @IDUSUARIO,
                        n_documento = @docType,
                        estado = @estado,
                        iec = @iec
                    where car_prod_cod = @codigo and car_id_res = 1", acessoDados.Parameters))
                            {
                                // True only on a successful UPDATE. A failure falls through to the
                                // final return false.
                                return true;
                            }
                        }
                        else
                        {
                            // Nine parameters for the single-row update. @car_id and @car_prod_cod
                            // must both match an existing row for anything to change.
                            acessoDados.Parameters = new MySqlParameter[9];

                            acessoDados.Parameters[0] = new MySqlParameter("@car_qnt", MySqlDbType.Decimal) { Value = linhaPOS.QUANTIDADE };
                            acessoDados.Parameters[1] = new MySqlParameter("@car_iva", MySqlDbType.Decimal) { Value = linhaPOS.IVA };
                            acessoDados.Parameters[2] = new MySqlParameter("@car_prco_toal", MySqlDbType.Decimal) { Value = linhaPOS.TOTAL };
                            acessoDados.Parameters[3] = new MySqlParameter("@car_prod_cod", MySqlDbType.VarChar) { Value = linhaPOS.CODIGO };
                            acessoDados.Parameters[4] = new MySqlParameter("@id_utilizador", MySqlDbType.VarChar) { Value = ClienteFacturaDTO.IDUSUARIOFACTURA };
                            acessoDados.Parameters[5] = new MySqlParameter("@n_documento", MySqlDbType.VarChar) { Value = Doc };
                            acessoDados.Parameters[6] = new MySqlParameter("@car_id", MySqlDbType.Int32) { Value = IDCARRINHO };
                            acessoDados.Parameters[7] = new MySqlParameter("@estado", MySqlDbType.VarChar) { Value = "Pendente" };
                            acessoDados.Parameters[8] = new MySqlParameter("@iec", MySqlDbType.Decimal) { Value = linhaPOS.IEC };

                            // The balance check is repeated before this write, on the same terms
                            // as the other paths.
                            if (DTO_pagination.Cartaosaldo < linhaPOS.TOTAL && leitorConfiguracoes.Bool("CreditoSaldo"))
                            {
                                acessoDados.msgInformacao(Alerta.msg[639]);
                                return false;
                            }

                            if (acessoDados.executarComandoParamentro($"update carrinho_compras " +
                                $"set " +
                                $"car_qnt = @car_qnt, " +
                                $"car_iva = @car_iva, " +
                                $"car_prco_toal = @car_prco_toal," +
                                $"id_utilizador = @id_utilizador," +
                                $"n_documento = @n_documento, " +
                                $"estado = @estado," +
                                $"iec = @iec " +
                                $"where car_prod_cod = @car_prod_cod and car_id = @car_id", acessoDados.Parameters))
                            {
                                // True only on a successful UPDATE. A failure falls through to the
                                // final return false.
                                return true;
                            }
                        }
                    }
                }

                // Reached when stock is insufficient on "FC" or when any INSERT or UPDATE reports
                // failure. The balance refusals return earlier.
                return false;
            }
        }
    }
}
