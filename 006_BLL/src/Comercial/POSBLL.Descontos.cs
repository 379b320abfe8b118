/*
 * Recomputes discounts, VAT and totals for the active pos lines that belong to the current
 * invoicing user (ClienteFacturaDTO.IDUSUARIOFACTURA) and a given document number, then writes
 * them back with parameterised UPDATE statements. The discount methods read prices, tax rates and
 * discount rules from the artigo and pos tables or from helper methods of this class. They stage
 * the values in the shared linhaPOS object, fill acessoDados.Parameters and run an update. Most of
 * them loop over the rows returned by ConsultaPosProduto or ConsultaPosProdutoEmpresa and re-read
 * details per ID_CARRINHO, while AdddescontojustaProdutocOMPOSICAO updates every matching line of
 * one product with a single statement. Because linhaPOS and acessoDados.Parameters are shared
 * fields overwritten on every pass, values left from one row or method must not be relied on after
 * the next call. Every update here skips inactive rows and rows at posicao 1.
 */
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Windows.Forms;


namespace BLL.Comercial
{
    public partial class POSBLL
    {
        /// <summary>
        /// Applies one discount value to every active line of one product in the document. The
        /// quantity is summed over those lines so that CalculoIVA prices the combined quantity, and
        /// the same discount, VAT and price are then written to all of them. Returns false for a
        /// negative discount, for a discount above the computed total, or when the update fails; it
        /// returns true only after a successful update.
        /// </summary>
        public bool AdddescontojustaProdutocOMPOSICAO(string codigo, decimal desconto, string Doc)
        {
            
                // A negative discount only shows a message, and execution falls through to return
                // false without touching the database.
                if (desconto < 0)
                {
                    acessoDados.msgInformacao("O desconto Não pode ser negativo!!!");
                }
                else
                {
                    // The trimmed code is kept in linhaPOS and used for every later lookup and as
                    // the @produto filter. A null codigo throws NullReferenceException here.
                    linhaPOS.CODIGO = codigo.Trim();
                    // The code is passed through MySqlHelper.EscapeString before being
                    // concatenated into the query text. The rate read here is also given to
                    // CalculoIVA below.
                    decimal iva = acessoDados.Leituradecimal("SELECT ivamerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "'", "ivamerc");

                    linhaPOS.IVA = iva;
                    // IEC is read from iecmerc only to feed CalculoIVA; the line value is replaced
                    // by the one CalculoIVA returns.
                    decimal IEC = acessoDados.Leituradecimal("SELECT iecmerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "'", "iecmerc");

                linhaPOS.IEC = IEC;
                // Sums QUANTIDADE across all active lines of this product for the current user and
                // document, e.g. two lines of 2 and 3 give 5. A null Doc is matched as an empty
                // document number in this query, while the update below binds Doc as given.
                linhaPOS.QUANTIDADE = acessoDados.Leituradecimal("Select sum(QUANTIDADE) as QUANTIDADE from pos where PRODUTO ='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "' and IDUTILIZADOR ='" + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + "' and NumeroDoc = '" + MySqlHelper.EscapeString(Doc ?? string.Empty) + "' and ACTIVO = 1 GROUP BY NumeroDoc", "QUANTIDADE");
                    linhaPOS.DESCONTO = desconto;

                    // preco1 is the catalogue unit price from artigo, not the price currently
                    // stored on the pos line.
                    decimal preco1 = acessoDados.Leituradecimal("SELECT preco1 FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "'", "preco1");
                    // semIva is true when the global semiva setting is on. Otherwise, for a
                    // product where PrecoAtendimento returns true, it is the negation of
                    // cobrariva, and for any other product it is false. For example, semiva off,
                    // PrecoAtendimento true and cobrariva off gives true.
                    bool semIva = leitorConfiguracoes.Bool("Select semiva from configuracao") || (this.PrecoAtendimento(linhaPOS.CODIGO) ? !leitorConfiguracoes.Bool("Select cobrariva from configuracao") : false);


                    // CalculoIVA returns an object array read by position: 0 is VAT, 1 is IEC, 2
                    // is the discount and 3 is the total. Each element is unboxed to decimal, so
                    // anything other than a boxed decimal at those positions throws
                    // InvalidCastException.
                    object[] valor = bllVerificacaoGeral.CalculoIVA(preco1, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, iva, IEC, semIva, DeveArredondar(Doc));

                    linhaPOS.IVA = (decimal)valor[0];
                    linhaPOS.IEC = (decimal)valor[1];
                    linhaPOS.DESCONTO = (decimal)valor[2];
                    linhaPOS.TOTAL = (decimal)valor[3];

                    // The parameter array is stored on the shared acessoDados instance and passed
                    // straight to the update, so it is rebuilt right before each command.
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                    acessoDados.Parameters[0] = new MySqlParameter("desconto1", MySqlDbType.Decimal);
                    acessoDados.Parameters[0].Value = linhaPOS.DESCONTO;

                    acessoDados.Parameters[1] = new MySqlParameter("produto", MySqlDbType.VarChar);
                    acessoDados.Parameters[1].Value = linhaPOS.CODIGO;


                    acessoDados.Parameters[2] = new MySqlParameter("idutilizador", MySqlDbType.Int32);
                    acessoDados.Parameters[2].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                    acessoDados.Parameters[3] = new MySqlParameter("TotalIva", MySqlDbType.Decimal);
                    acessoDados.Parameters[3].Value = linhaPOS.IVA;

                    acessoDados.Parameters[4] = new MySqlParameter("NumeroDoc", MySqlDbType.VarChar);
                    acessoDados.Parameters[4].Value = Doc;

                    acessoDados.Parameters[5] = new MySqlParameter("Movimento", MySqlDbType.VarChar);
                    acessoDados.Parameters[5].Value = "FAC";

                    acessoDados.Parameters[6] = new MySqlParameter("preco", MySqlDbType.Decimal);
                    acessoDados.Parameters[6].Value = linhaPOS.TOTAL;

                    // The check compares the raw input discount with the total returned by
                    // CalculoIVA, not with the discount in valor[2]. When it fails, a message is
                    // shown and the method returns false with no write.
                    if (desconto <= linhaPOS.TOTAL)
                    {
                        // MySQL evaluates single-table UPDATE assignments left to right, so
                        // PrecoSIva2 receives the line's old Preco before Preco is replaced by the
                        // new total; swapping the two would copy the new value. There is no
                        // ID_CARRINHO filter, so every matching line of the product gets the same
                        // values.
                        if (acessoDados.executarComandoParamentro("Update pos set Desconto1= @desconto1,IVA =@TotalIva, PrecoSIva2 = Preco, Preco = @preco WHERE ACTIVO = 1 and posicao !=1 AND produto= @produto AND iDUTILIZADOR= @idutilizador and NumeroDoc = @NumeroDoc and Movimento = @Movimento"
                                           , acessoDados.Parameters))
                        {
                            return true;
                        }
                    }
                    else
                        acessoDados.msgInformacao("O desconto Não pode ser maior que o valor do produto!!!");
                                                                             
                }
            return false;
        }

        /// <summary>
        /// Applies each product's card discount percentage (artigo.DESC_CARTAO) to every line
        /// returned by ConsultaPosProduto. When the customer uses the card account, it also adds
        /// the per-unit discounts into ClienteFacturaDTO.CONTACOORENTESALDOCARTAO. The result of
        /// each update is ignored and the method always returns true.
        /// </summary>
        public bool AdddescontoCartao(string Doc)
        {
            // The balance is reset before the loop so it holds only this run's sum; calling the
            // method twice does not add the discounts twice.
            MODEL.Comercial.ClienteFacturaDTO.CONTACOORENTESALDOCARTAO = 0;


           
            // Each POSDTO supplies the cart id and quantity; everything else is re-read from the
            // database per row, and linhaPOS is overwritten on every pass.
            foreach (MODEL.Comercial.POSDTO posM in this.ConsultaPosProduto(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, Doc))
            {

                // The article is found by joining pos.PRODUTO to artigo.ativo. Its Codigo is then
                // used for the artigo lookups and as the @produto filter.
                linhaPOS.CODIGO = acessoDados.Leitura("SELECT ca.Codigo FROM pos pos inner join artigo ca on pos.PRODUTO=ca.ativo WHERE pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "Codigo");
                // PRECO and TOTAL both start as the catalogue unit price; TOTAL is multiplied by
                // quantity further down.
                linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal("SELECT preco1 FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO ?? string.Empty) + "'", "preco1");
                linhaPOS.DESCONTO = acessoDados.Leituradecimal("SELECT DESC_CARTAO FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO ?? string.Empty) + "'", "DESC_CARTAO");

                linhaPOS.IVA = acessoDados.Leituradecimal("SELECT ivamerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO ?? string.Empty) + "'", "ivamerc");
                linhaPOS.QUANTIDADE = posM.QUANTIDADE;
                // DESCONTO first holds the DESC_CARTAO percentage and is turned into a per-unit
                // amount here, e.g. price 100 and 10 percent gives 10.
                linhaPOS.DESCONTO = linhaPOS.PRECO * linhaPOS.DESCONTO / 100;

                // The amount added to the balance is the per-unit discount, not multiplied by
                // QUANTIDADE.
                if(MODEL.Comercial.ClienteFacturaDTO.CONTACOORENTECARTAO)
                MODEL.Comercial.ClienteFacturaDTO.CONTACOORENTESALDOCARTAO += linhaPOS.DESCONTO;

                linhaPOS.TOTAL = linhaPOS.TOTAL* linhaPOS.QUANTIDADE;

                // The rate is turned into an amount only when positive; a rate of 0 stays 0. VAT
                // is charged on the discounted line total, e.g. price 100, quantity 3, discount 10
                // and rate 14 give TOTAL 300 and IVA (300 - 30) * 14 / 100 = 37.8.
                if (linhaPOS.IVA > 0)
                    linhaPOS.IVA = (linhaPOS.TOTAL - linhaPOS.DESCONTO * linhaPOS.QUANTIDADE) * linhaPOS.IVA / 100;

                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                acessoDados.Parameters[0] = new MySqlParameter("Desconto1", MySqlDbType.Decimal);
                acessoDados.Parameters[0].Value = linhaPOS.DESCONTO;

                acessoDados.Parameters[1] = new MySqlParameter("produto", MySqlDbType.VarChar);
                acessoDados.Parameters[1].Value = linhaPOS.CODIGO;


                acessoDados.Parameters[2] = new MySqlParameter("idutilizador", MySqlDbType.Int32);
                acessoDados.Parameters[2].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                acessoDados.Parameters[3] = new MySqlParameter("TotalIva", MySqlDbType.Decimal);
                acessoDados.Parameters[3].Value = linhaPOS.IVA;

                acessoDados.Parameters[4] = new MySqlParameter("NumeroDoc", MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = Doc;

                acessoDados.Parameters[5] = new MySqlParameter("ID_CARRINHO", MySqlDbType.Int32);
                acessoDados.Parameters[5].Value = posM.IDCARRINHO;

                acessoDados.Parameters[6] = new MySqlParameter("Movimento", MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = "FAC";



                // PrecoSIva2 is derived in SQL from the stored PrecoSIva1 minus the per-unit
                // discount, and the update is limited to the single cart row by ID_CARRINHO.
                if (acessoDados.executarComandoParamentro("Update pos set Desconto1= @Desconto1, IVA = @TotalIva, PrecoSIva2 = PrecoSIva1 - @Desconto1 where ACTIVO = 1 and posicao !=1 AND produto= @produto AND iDUTILIZADOR= @idutilizador and NumeroDoc = @NumeroDoc and ID_CARRINHO = @ID_CARRINHO and Movimento = @Movimento"
                                       , acessoDados.Parameters))
                {

                }
            }
            return true;
        }

        /// <summary>
        /// Applies the company promotion to each line returned by ConsultaPosProdutoEmpresa. The
        /// quantity is forced to 1, and the discount is the line's current price minus the value
        /// from VerificarDescontoPromocaoDescontoEmpresa. Customer, observation, VAT and total are
        /// rewritten as well. Always returns true, whatever the updates return.
        /// </summary>
        public bool AddEmpresa(string Doc)
        {


            foreach (MODEL.Comercial.POSDTO posM in this.ConsultaPosProdutoEmpresa(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, Doc))
            {

                // CODIGO here is pos.produto, not artigo.Codigo as in the other methods. It feeds
                // the promotion helpers and the ivamerc lookup.
                linhaPOS.CODIGO = acessoDados.Leitura("SELECT pos.produto FROM pos pos inner join artigo ca on pos.PRODUTO=ca.ativo WHERE pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "produto");


                // The quantity is fixed at 1 for every line, so TOTAL below equals the price, and
                // 1 is written back to QUANTIDADE.
                linhaPOS.QUANTIDADE = 1;
                // The customer read here is only used to build Obs; IDCLIENTE is replaced further
                // down before being written.
                linhaPOS.IDCLIENTE = acessoDados.Leitura("SELECT pos.idcliente FROM pos pos inner join artigo ca on pos.PRODUTO=ca.ativo WHERE pos.ID_CARRINHO=" + posM.IDCARRINHO, "idcliente");
                // Unlike the CODIGO query, this one has no posicao filter. PRODUTO is the value
                // bound to @produto in the update.
                linhaPOS.PRODUTO = acessoDados.Leitura("SELECT pos.produto FROM pos pos inner join artigo ca on pos.PRODUTO=ca.ativo WHERE pos.ID_CARRINHO=" + posM.IDCARRINHO, "produto");
                linhaPOS.Obs = this.VerificarDescontoPromocaoDescontoEmpresaClienteEntidade(linhaPOS.IDCLIENTE);
                // PRECO and TOTAL start from the price stored on the pos row for this cart id, not
                // from artigo.
                linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal("SELECT pos.preco FROM pos pos inner join artigo ca on pos.PRODUTO=ca.ativo WHERE pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "preco");
                // The discount is the difference between the current pos price and the value the
                // helper returns for the product, e.g. 500 and 450 give 50.
                linhaPOS.DESCONTO = linhaPOS.PRECO - this.VerificarDescontoPromocaoDescontoEmpresa(linhaPOS.CODIGO);


                linhaPOS.IVA = acessoDados.Leituradecimal("SELECT ivamerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO ?? string.Empty) + "'", "ivamerc");

                // The customer written to the line comes from the promotion helper for this
                // product, overwriting the one read from pos.
                linhaPOS.IDCLIENTE = this.VerificarDescontoPromocaoDescontoEmpresaCliente(linhaPOS.CODIGO).ToString();

                linhaPOS.TOTAL = linhaPOS.TOTAL * linhaPOS.QUANTIDADE;

                // With quantity 1 and the example above at rate 14, IVA is (500 - 50) * 14 / 100 =
                // 63.
                if (linhaPOS.IVA > 0)
                    linhaPOS.IVA = (linhaPOS.TOTAL - linhaPOS.DESCONTO * linhaPOS.QUANTIDADE) * linhaPOS.IVA / 100;



                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[12];
                acessoDados.Parameters[0] = new MySqlParameter("produto", MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = linhaPOS.PRODUTO;



                acessoDados.Parameters[1] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.QUANTIDADE;

                acessoDados.Parameters[2] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.IVA;

                acessoDados.Parameters[3] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                acessoDados.Parameters[3].Value = linhaPOS.TOTAL;

                acessoDados.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = linhaPOS.CODIGO;

                acessoDados.Parameters[5] = new MySqlParameter("idutilizador", MySqlDbType.Int32);
                acessoDados.Parameters[5].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                acessoDados.Parameters[6] = new MySqlParameter("NumeroDoc", MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = Doc;

                acessoDados.Parameters[7] = new MySqlParameter("idcliente", MySqlDbType.VarChar);
                acessoDados.Parameters[7].Value = linhaPOS.IDCLIENTE;

                acessoDados.Parameters[8] = new MySqlParameter("preco", MySqlDbType.Decimal);
                acessoDados.Parameters[8].Value = linhaPOS.PRECO;

                acessoDados.Parameters[9] = new MySqlParameter("promoEmpresa", MySqlDbType.VarChar);
                acessoDados.Parameters[9].Value = "promoEmpresa";

                acessoDados.Parameters[10] = new MySqlParameter("Desconto1", MySqlDbType.Decimal);
                acessoDados.Parameters[10].Value = linhaPOS.DESCONTO;

                acessoDados.Parameters[11] = new MySqlParameter("Obs", MySqlDbType.VarChar);
                acessoDados.Parameters[11].Value = linhaPOS.Obs;

                // ORDER BY posicao DESC LIMIT 1 makes MySQL update only the matching line with the
                // highest posicao, so when a product appears on several lines only the last one
                // changes. PrecoSIva2 takes the old Preco because it is assigned before Preco.
                if (acessoDados.executarComandoParamentro("Update pos set QUANTIDADE= @QUANTIDADE, IVA = @IVA, TOTAL = @TOTAL, PrecoSIva2 = Preco, Preco = @preco, idcliente = @idcliente, Desconto1 = @Desconto1, Obs = @Obs where ACTIVO = 1 and posicao !=1 AND produto= @produto AND iDUTILIZADOR= @idutilizador and NumeroDoc = @NumeroDoc ORDER BY posicao DESC LIMIT 1"
                                       , acessoDados.Parameters))
                {

                }
            }
            return true;
        }

        /// <summary>
        /// Reports the veioPromocao flag of a cart line. The query selects the column only where it
        /// equals 1, so any value LeituraBool reads is 1.
        /// </summary>
        public bool veioPromocao(string ID_CARRINHO)
        {
            return acessoDados.LeituraBool("select veioPromocao from pos where ID_CARRINHO = '" + MySqlHelper.EscapeString(ID_CARRINHO ?? string.Empty) + "' and veioPromocao = 1");
        }

        /// <summary>
        /// Same check as veioPromocao, but on the veioPromocao2 column.
        /// </summary>
        public bool veioPromocao2(string ID_CARRINHO)
        {
            return acessoDados.LeituraBool("select veioPromocao2 from pos where ID_CARRINHO = '" + MySqlHelper.EscapeString(ID_CARRINHO ?? string.Empty) + "' and veioPromocao2 = 1");
        }

        /// <summary>
        /// Applies the company promotion only to lines whose product has one
        /// (VerificarDescontoPromocaoExisteEmpresa) and for which
        /// VerificarDescontoPromocaoExisteEmpresaVenda returns false for the line's customer. Other
        /// lines are left unchanged. Always returns true.
        /// </summary>
        public bool AdddescontoPromocaoEmpresa(string Doc)
        {

            
            foreach (MODEL.Comercial.POSDTO posM in this.ConsultaPosProduto(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, Doc))
            {

                linhaPOS.CODIGO = acessoDados.Leitura("SELECT ca.Codigo FROM pos pos inner join artigo ca on pos.PRODUTO=ca.ativo WHERE pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "Codigo");
               
                
                // QUANTIDADE is read from the pos row. TOTAL receives the same value only briefly
                // and is replaced by price times quantity before use.
                linhaPOS.QUANTIDADE = linhaPOS.TOTAL = acessoDados.Leituradecimal("SELECT QUANTIDADE FROM pos WHERE ID_CARRINHO=" + posM.IDCARRINHO, "QUANTIDADE");
                linhaPOS.IDCLIENTE = acessoDados.Leitura("SELECT IDCLIENTE FROM pos WHERE ID_CARRINHO=" + posM.IDCARRINHO, "IDCLIENTE");
                // The stored Desconto1 is overwritten below when the promotion applies and is
                // otherwise not used.
                linhaPOS.DESCONTO = acessoDados.Leituradecimal("SELECT Desconto1 FROM pos WHERE ID_CARRINHO=" + posM.IDCARRINHO, "Desconto1");

                if (this.VerificarDescontoPromocaoExisteEmpresa(linhaPOS.CODIGO) && !this.VerificarDescontoPromocaoExisteEmpresaVenda(linhaPOS.CODIGO, linhaPOS.IDCLIENTE))
                {



                    // The price comes from artigo.preco matched by ca.Codigo = pos.PRODUTO for
                    // this cart row, a different join from the one used to read CODIGO.
                    linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal("SELECT ca.preco FROM artigo ca inner join pos where ca.Codigo = pos.PRODUTO  and pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "preco");


                    linhaPOS.IVA = acessoDados.Leituradecimal("SELECT ivamerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO ?? string.Empty) + "'", "ivamerc");

                    // Here the helper's value is used as the discount amount itself, not
                    // subtracted from the price as in AddEmpresa.
                    linhaPOS.DESCONTO = this.VerificarDescontoPromocaoDescontoEmpresa(linhaPOS.CODIGO);

                    linhaPOS.TOTAL = linhaPOS.TOTAL* linhaPOS.QUANTIDADE;

                    // The discount is subtracted once from the line total, not per unit, e.g.
                    // price 100, quantity 3, discount 20 and rate 14 give (300 - 20) * 14 / 100 =
                    // 39.2.
                    if (linhaPOS.IVA > 0)
                        linhaPOS.IVA = (linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA / 100;

                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                    acessoDados.Parameters[0] = new MySqlParameter("Desconto1", MySqlDbType.Decimal);
                    acessoDados.Parameters[0].Value = linhaPOS.DESCONTO;

                    acessoDados.Parameters[1] = new MySqlParameter("produto", MySqlDbType.VarChar);
                    acessoDados.Parameters[1].Value = linhaPOS.CODIGO;


                    acessoDados.Parameters[2] = new MySqlParameter("idutilizador", MySqlDbType.Int32);
                    acessoDados.Parameters[2].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                    acessoDados.Parameters[3] = new MySqlParameter("TotalIva", MySqlDbType.Decimal);
                    acessoDados.Parameters[3].Value = linhaPOS.IVA;

                    acessoDados.Parameters[4] = new MySqlParameter("NumeroDoc", MySqlDbType.VarChar);
                    acessoDados.Parameters[4].Value = Doc;

                    acessoDados.Parameters[5] = new MySqlParameter("ID_CARRINHO", MySqlDbType.Int32);
                    acessoDados.Parameters[5].Value = posM.IDCARRINHO;

                    acessoDados.Parameters[6] = new MySqlParameter("Movimento", MySqlDbType.VarChar);
                    acessoDados.Parameters[6].Value = "FAC";

                    acessoDados.Parameters[7] = new MySqlParameter("promoEmpresa", MySqlDbType.VarChar);
                    acessoDados.Parameters[7].Value = "promoEmpresa";



                    // Besides the discount and VAT, the line is tagged with Obs = promoEmpresa and
                    // descontoPromocao = 1, and PrecoSIva2 is set to the discount value itself.
                    if (acessoDados.executarComandoParamentro("Update pos set Desconto1= @Desconto1, IVA =@TotalIva, PrecoSIva2 = @Desconto1, Obs = @promoEmpresa, descontoPromocao = 1 where ACTIVO = 1 and posicao !=1 AND produto= @produto AND iDUTILIZADOR= @idutilizador and NumeroDoc = @NumeroDoc and ID_CARRINHO = @ID_CARRINHO and Movimento = @Movimento"
                                               , acessoDados.Parameters))
                    {

                    }



                }


            }
            return true;
        }


        /// <summary>
        /// Re-evaluates the quantity-based promotion for each line. When VerificarDescontoPromocao
        /// accepts the current quantity, a percentage discount is applied; when it does not, a
        /// previously stored discount is cleared. Products without a promotion are skipped. Always
        /// returns true.
        /// </summary>
        public bool AdddescontoPromocao(string Doc)
        {


            foreach (MODEL.Comercial.POSDTO posM in this.ConsultaPosProduto(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, Doc))
            {

                linhaPOS.CODIGO = acessoDados.Leitura("SELECT ca.Codigo FROM pos pos inner join artigo ca on pos.PRODUTO=ca.ativo WHERE pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "Codigo");
                linhaPOS.QUANTIDADE = linhaPOS.TOTAL = acessoDados.Leituradecimal("SELECT QUANTIDADE FROM pos WHERE ID_CARRINHO=" + posM.IDCARRINHO, "QUANTIDADE");
                // The stored discount decides below whether a line that no longer qualifies needs
                // to be reset.
                linhaPOS.DESCONTO = acessoDados.Leituradecimal("SELECT Desconto1 FROM pos WHERE ID_CARRINHO=" + posM.IDCARRINHO, "Desconto1");
              
                // Products without a promotion skip both branches, so any discount already stored
                // on them is kept.
                if (this.VerificarDescontoPromocaoExiste(linhaPOS.CODIGO))
                {



                    // The check uses the line's own quantity, so a quantity change can move the
                    // line between the two branches on the next call.
                    if (this.VerificarDescontoPromocao(linhaPOS.CODIGO, linhaPOS.QUANTIDADE))
                    {

                        linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal("SELECT ca.preco FROM artigo ca inner join pos where ca.Codigo = pos.PRODUTO and pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "preco");

                        linhaPOS.IVA = acessoDados.Leituradecimal("SELECT ivamerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO ?? string.Empty) + "'", "ivamerc");

                        // The percentage depends on code and quantity, e.g. price 200 and 5
                        // percent give a per-unit discount of 10.
                        linhaPOS.DESCONTO = linhaPOS.PRECO * this.VerificarDescontoPromocaoDesconto(linhaPOS.CODIGO, linhaPOS.QUANTIDADE) / 100;

                        linhaPOS.TOTAL = linhaPOS.TOTAL* linhaPOS.QUANTIDADE;

                        // Continuing the example with quantity 4 and rate 14 gives TOTAL 800 and
                        // IVA (800 - 40) * 14 / 100 = 106.4.
                        if (linhaPOS.IVA > 0)
                            linhaPOS.IVA = (linhaPOS.TOTAL - linhaPOS.DESCONTO * linhaPOS.QUANTIDADE) * linhaPOS.IVA / 100;


                        acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                        acessoDados.Parameters[0] = new MySqlParameter("Desconto1", MySqlDbType.Decimal);
                        acessoDados.Parameters[0].Value = linhaPOS.DESCONTO;

                        acessoDados.Parameters[1] = new MySqlParameter("produto", MySqlDbType.VarChar);
                        acessoDados.Parameters[1].Value = linhaPOS.CODIGO;


                        acessoDados.Parameters[2] = new MySqlParameter("idutilizador", MySqlDbType.Int32);
                        acessoDados.Parameters[2].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                        acessoDados.Parameters[3] = new MySqlParameter("TotalIva", MySqlDbType.Decimal);
                        acessoDados.Parameters[3].Value = linhaPOS.IVA;

                        acessoDados.Parameters[4] = new MySqlParameter("NumeroDoc", MySqlDbType.VarChar);
                        acessoDados.Parameters[4].Value = Doc;

                        acessoDados.Parameters[5] = new MySqlParameter("ID_CARRINHO", MySqlDbType.Int32);
                        acessoDados.Parameters[5].Value = posM.IDCARRINHO;

                        acessoDados.Parameters[6] = new MySqlParameter("Movimento", MySqlDbType.VarChar);
                        acessoDados.Parameters[6].Value = "FAC";



                        if (acessoDados.executarComandoParamentro("Update pos set Desconto1= @Desconto1, IVA =@TotalIva, PrecoSIva2 = PrecoSIva1 - @Desconto1 where ACTIVO = 1 and posicao !=1 AND produto= @produto AND iDUTILIZADOR= @idutilizador and NumeroDoc = @NumeroDoc and ID_CARRINHO = @ID_CARRINHO and Movimento = @Movimento"
                                               , acessoDados.Parameters))
                        {

                        }

                    }
                    else
                    {
                        // Only lines still carrying a discount are rewritten; lines already at 0
                        // are left as they are.
                        if(linhaPOS.DESCONTO != 0)
                        {
                            linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal("SELECT ca.preco FROM artigo ca inner join pos where ca.Codigo = pos.PRODUTO and pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "preco");
                            linhaPOS.IVA = acessoDados.Leituradecimal("SELECT ivamerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO ?? string.Empty) + "'", "ivamerc");
                            // With the discount cleared, VAT below is charged on the full price
                            // times quantity, and PrecoSIva2 becomes PrecoSIva1 again.
                            linhaPOS.DESCONTO = 0;

                            linhaPOS.TOTAL = linhaPOS.TOTAL* linhaPOS.QUANTIDADE;

                            if (linhaPOS.IVA > 0)
                                linhaPOS.IVA = (linhaPOS.TOTAL - linhaPOS.DESCONTO * linhaPOS.QUANTIDADE) * linhaPOS.IVA / 100;


                            acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                            acessoDados.Parameters[0] = new MySqlParameter("Desconto1", MySqlDbType.Decimal);
                            acessoDados.Parameters[0].Value = linhaPOS.DESCONTO;

                            acessoDados.Parameters[1] = new MySqlParameter("produto", MySqlDbType.VarChar);
                            acessoDados.Parameters[1].Value = linhaPOS.CODIGO;


                            acessoDados.Parameters[2] = new MySqlParameter("idutilizador", MySqlDbType.Int32);
                            acessoDados.Parameters[2].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                            acessoDados.Parameters[3] = new MySqlParameter("TotalIva", MySqlDbType.Decimal);
                            acessoDados.Parameters[3].Value = linhaPOS.IVA;

                            acessoDados.Parameters[4] = new MySqlParameter("NumeroDoc", MySqlDbType.VarChar);
                            acessoDados.Parameters[4].Value = Doc;

                            acessoDados.Parameters[5] = new MySqlParameter("ID_CARRINHO", MySqlDbType.Int32);
                            acessoDados.Parameters[5].Value = posM.IDCARRINHO;

                            acessoDados.Parameters[6] = new MySqlParameter("Movimento", MySqlDbType.VarChar);
                            acessoDados.Parameters[6].Value = "FAC";



                            if (acessoDados.executarComandoParamentro("Update pos set Desconto1= @Desconto1, IVA =@TotalIva, PrecoSIva2 = PrecoSIva1 - @Desconto1 where ACTIVO = 1 and posicao !=1 AND produto= @produto AND iDUTILIZADOR= @idutilizador and NumeroDoc = @NumeroDoc and ID_CARRINHO = @ID_CARRINHO and Movimento = @Movimento"
                                                   , acessoDados.Parameters))
                            {

                            }
                        }

                    }

                }


            }
            return true;
        }


        /// <summary>
        /// Applies one percentage to every line of the document. Each cart row's price from
        /// PrecoCarrinhoIva is the base, and CalculoIVA supplies VAT, IEC and totals. A negative
        /// percentage only shows a message, and the method returns true in both branches.
        /// </summary>
        public bool AdddescontoGlobal(decimal desconto, string Doc)
        {
            if (desconto < 0) {
                acessoDados.msgInformacao("O desconto Não pode ser negativo!!!");
            } else {

                foreach (MODEL.Comercial.POSDTO posM in this.ConsultaPosProduto(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, Doc))
                {
                    linhaPOS.CODIGO = acessoDados.Leitura("SELECT ca.Codigo FROM pos pos inner join artigo ca on pos.PRODUTO=ca.ativo WHERE pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "Codigo");
                    decimal iva = acessoDados.Leituradecimal("SELECT ivamerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO ?? string.Empty) + "'", "ivamerc");
                    linhaPOS.IVA = iva;
                    decimal IEC = acessoDados.Leituradecimal("SELECT iecmerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO ?? string.Empty) + "'", "iecmerc");
                    linhaPOS.IEC = IEC;

                    // The base is PrecoCarrinhoIva for the cart row, not the catalogue price used
                    // by AdddescontojustaProdutocOMPOSICAO.
                    linhaPOS.PRECO = linhaPOS.TOTAL = this.PrecoCarrinhoIva(posM.IDCARRINHO, null);
                    linhaPOS.QUANTIDADE = posM.QUANTIDADE;
                    // The percentage becomes an amount before CalculoIVA, e.g. base 1000 and 15
                    // percent give 150. A percentage of 0 makes it 0 and so recalculates the line
                    // without a discount.
                    linhaPOS.DESCONTO = linhaPOS.PRECO * desconto / 100;
                    decimal preco1 = linhaPOS.PRECO;

                    // Same semIva rule as in AdddescontojustaProdutocOMPOSICAO, evaluated for each
                    // line's product.
                    bool semIva = leitorConfiguracoes.Bool("Select semiva from configuracao") || (this.PrecoAtendimento(linhaPOS.CODIGO) ? !leitorConfiguracoes.Bool("Select cobrariva from configuracao") : false);




                    // The discount argument is already an amount derived from the percentage,
                    // while AdddescontojustaProdutocOMPOSICAO passes its input value unchanged.
                    object[] valor = bllVerificacaoGeral.CalculoIVA(preco1, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, iva, IEC, semIva, DeveArredondar(Doc));

                    linhaPOS.IVA = (decimal)valor[0];
                    linhaPOS.IEC = (decimal)valor[1];
                    linhaPOS.DESCONTO = (decimal)valor[2];
                    linhaPOS.TOTAL = (decimal)valor[3];
                    // PRECO takes the total too, and the update writes @TOTAL to both the Preco
                    // and TOTAL columns.
                    linhaPOS.PRECO = (decimal)valor[3];


                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[10];
                    acessoDados.Parameters[0] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal) { Value = linhaPOS.QUANTIDADE };
                    acessoDados.Parameters[1] = new MySqlParameter("IVA", MySqlDbType.Decimal) { Value = linhaPOS.IVA };
                    acessoDados.Parameters[2] = new MySqlParameter("TOTAL", MySqlDbType.Decimal) { Value = linhaPOS.TOTAL };
                    acessoDados.Parameters[3] = new MySqlParameter("codigo", MySqlDbType.VarChar) { Value = linhaPOS.CODIGO };
                    acessoDados.Parameters[4] = new MySqlParameter("IDUTILIZADOR", MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                    acessoDados.Parameters[5] = new MySqlParameter("NumeroDoc", MySqlDbType.VarChar) { Value = Doc };
                    acessoDados.Parameters[6] = new MySqlParameter("ID_CARRINHO", MySqlDbType.Int32) { Value = posM.IDCARRINHO };
                    acessoDados.Parameters[7] = new MySqlParameter("Movimento", MySqlDbType.VarChar) { Value = "FAC" };
                    acessoDados.Parameters[8] = new MySqlParameter("IEC", MySqlDbType.Decimal) { Value = linhaPOS.IEC };
                    acessoDados.Parameters[9] = new MySqlParameter("Desconto1", MySqlDbType.Decimal) { Value = linhaPOS.DESCONTO };




                    // This update is limited by ID_CARRINHO, and its text has no Movimento
                    // condition. PrecoSIva2 keeps the old Preco because it is assigned before
                    // Preco = @TOTAL.
                    if (acessoDados.executarComandoParamentro("Update pos set QUANTIDADE =@QUANTIDADE, IVA = @IVA, TOTAL = @TOTAL, PrecoSIva2 = Preco, Preco = @TOTAL , IEC = @IEC, Desconto1 = @Desconto1 where ACTIVO = 1 and posicao !=1 AND PRODUTO = @codigo AND IDUTILIZADOR =@IDUTILIZADOR AND NumeroDoc = @NumeroDoc AND ID_CARRINHO = @ID_CARRINHO "
                                                   , acessoDados.Parameters))
                    {
                    }
                }
            }


            // True is returned even when the percentage was rejected or an update failed, so
            // callers cannot detect either case from the result.
            return true;
            }


        public decimal OrgaoEstado(decimal Valor)
        {
            return 0;
        }
    }
}
