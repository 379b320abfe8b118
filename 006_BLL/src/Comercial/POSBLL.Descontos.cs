using DAL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Windows.Forms;


namespace BLL.Comercial
{
    public partial class POSBLL
    {
        /// <summary>
        /// Applies a fixed discount to every active row of one product in the document,
        /// recalculating tax and excise first. Returns true only when the update runs; a negative
        /// discount, a discount above the line total, or a failed update returns false.
        /// </summary>
        public bool AdddescontojustaProdutocOMPOSICAO(string codigo, decimal desconto, string Doc)
        {
            
                // A negative discount only shows a message and falls through to return false.
                if (desconto < 0)
                {
                    dic.msgInformacao("O desconto Não pode ser negativo!!!");
                }
                else
                {
                    dhz.CODIGO = codigo.Trim();
                    decimal iva = dic.Leituradecimal("SELECT ivamerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "'", "ivamerc");

                    dhz.IVA = iva;
                    decimal IEC = dic.Leituradecimal("SELECT iecmerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "'", "iecmerc");

                dhz.IEC = IEC;
                // The quantity is the sum of all active rows for this product, user and document,
                // so the discount is priced against every unit of the product in the sale, not one
                // row.
                dhz.QUANTIDADE = dic.Leituradecimal("Select sum(QUANTIDADE) as QUANTIDADE from pos where PRODUTO ='" + MySqlHelper.EscapeString(dhz.CODIGO) + "' and IDUTILIZADOR ='" + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + "' and NumeroDoc = '" + MySqlHelper.EscapeString(Doc ?? string.Empty) + "' and ACTIVO = 1 GROUP BY NumeroDoc", "QUANTIDADE");
                    dhz.DESCONTO = desconto;

                    decimal preco1 = dic.Leituradecimal("SELECT preco1 FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "'", "preco1");
                    // The sale is treated as tax-free when the configuration says so globally, or
                    // when the product is sold at the service price and the configuration does not
                    // charge tax on it.
                    bool semIva = dhu.Bool("Select semiva from configuracao") || (this.PrecoAtendimento(dhz.CODIGO) ? !dhu.Bool("Select cobrariva from configuracao") : false);


                    // CalculoIVA returns tax, excise, the adjusted discount and the line total in
                    // slots 0 to 3, in that order; the four casts below depend on that order and
                    // on each slot holding a decimal.
                    object[] valor = bllVerificacaoGeral.CalculoIVA(preco1, dhz.QUANTIDADE, dhz.DESCONTO, iva, IEC, semIva, DeveArredondar(Doc));

                    dhz.IVA = (decimal)valor[0];
                    dhz.IEC = (decimal)valor[1];
                    dhz.DESCONTO = (decimal)valor[2];
                    dhz.TOTAL = (decimal)valor[3];

                    dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                    dic.Parameters[0] = new MySqlParameter("desconto1", MySqlDbType.Decimal);
                    dic.Parameters[0].Value = dhz.DESCONTO;

                    dic.Parameters[1] = new MySqlParameter("produto", MySqlDbType.VarChar);
                    dic.Parameters[1].Value = dhz.CODIGO;


                    dic.Parameters[2] = new MySqlParameter("idutilizador", MySqlDbType.Int32);
                    dic.Parameters[2].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                    dic.Parameters[3] = new MySqlParameter("TotalIva", MySqlDbType.Decimal);
                    dic.Parameters[3].Value = dhz.IVA;

                    dic.Parameters[4] = new MySqlParameter("NumeroDoc", MySqlDbType.VarChar);
                    dic.Parameters[4].Value = Doc;

                    dic.Parameters[5] = new MySqlParameter("Movimento", MySqlDbType.VarChar);
                    dic.Parameters[5].Value = "FAC";

                    dic.Parameters[6] = new MySqlParameter("preco", MySqlDbType.Decimal);
                    dic.Parameters[6].Value = dhz.TOTAL;

                    // The discount is compared with the line total after CalculoIVA has run, so a
                    // discount larger than the recalculated line value is rejected with a message
                    // and nothing is written.
                    if (desconto <= dhz.TOTAL)
                    {
                        // The old price is copied into PrecoSIva2 before Preco is overwritten in
                        // the same statement, so the undiscounted price is kept next to the new
                        // one; swapping the assignments would store the new price twice.
                        if (dic.executarComandoParamentro("Update pos set Desconto1= @desconto1,IVA =@TotalIva, PrecoSIva2 = Preco, Preco = @preco WHERE ACTIVO = 1 and posicao !=1 AND produto= @produto AND iDUTILIZADOR= @idutilizador and NumeroDoc = @NumeroDoc and Movimento = @Movimento"
                                           , dic.Parameters))
                        {
                            return true;
                        }
                    }
                    else
                        dic.msgInformacao("O desconto Não pode ser maior que o valor do produto!!!");
                                                                             
                }
            return false;
        }

        /// <summary>
        /// Applies the loyalty card percentage stored on each article to every line of the
        /// document. The card balance is reset first and then accumulates each line's discount, but
        /// only when the customer has a card account. Always returns true, even when an update
        /// fails.
        /// </summary>
        public bool AdddescontoCartao(string Doc)
        {
            MODEL.Comercial.ClienteFacturaDTO.CONTACOORENTESALDOCARTAO = 0;


           
            foreach (MODEL.Comercial.POSDTO posM in this.ConsultaPosProduto(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, Doc))
            {

                dhz.CODIGO = dic.Leitura("SELECT ca.Codigo FROM pos pos inner join artigo ca on pos.PRODUTO=ca.ativo WHERE pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "Codigo");
                dhz.TOTAL = dic.Leituradecimal("SELECT preco1 FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(dhz.CODIGO ?? string.Empty) + "'", "preco1");
                dhz.DESCONTO = dic.Leituradecimal("SELECT DESC_CARTAO FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(dhz.CODIGO ?? string.Empty) + "'", "DESC_CARTAO");

                dhz.IVA = dic.Leituradecimal("SELECT ivamerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(dhz.CODIGO ?? string.Empty) + "'", "ivamerc");
                dhz.QUANTIDADE = posM.QUANTIDADE;
                // DESC_CARTAO is a percentage of the unit price: with a price of 20 and a card
                // discount of 10, the unit discount is 2.
                dhz.DESCONTO = dhz.PRECO * dhz.DESCONTO / 100;

                if(MODEL.Comercial.ClienteFacturaDTO.CONTACOORENTECARTAO)
                MODEL.Comercial.ClienteFacturaDTO.CONTACOORENTESALDOCARTAO += dhz.DESCONTO;

                dhz.TOTAL = dhz.TOTAL* dhz.QUANTIDADE;

                // Tax is charged on the line total less the unit discount times quantity. With a
                // total of 60, a unit discount of 2, a quantity of 3 and a rate of 14, the tax is
                // (60 - 6) * 14 / 100 = 7.56. A zero rate leaves the stored rate of zero as the
                // tax.
                if (dhz.IVA > 0)
                    dhz.IVA = (dhz.TOTAL - dhz.DESCONTO * dhz.QUANTIDADE) * dhz.IVA / 100;

                dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                dic.Parameters[0] = new MySqlParameter("Desconto1", MySqlDbType.Decimal);
                dic.Parameters[0].Value = dhz.DESCONTO;

                dic.Parameters[1] = new MySqlParameter("produto", MySqlDbType.VarChar);
                dic.Parameters[1].Value = dhz.CODIGO;


                dic.Parameters[2] = new MySqlParameter("idutilizador", MySqlDbType.Int32);
                dic.Parameters[2].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                dic.Parameters[3] = new MySqlParameter("TotalIva", MySqlDbType.Decimal);
                dic.Parameters[3].Value = dhz.IVA;

                dic.Parameters[4] = new MySqlParameter("NumeroDoc", MySqlDbType.VarChar);
                dic.Parameters[4].Value = Doc;

                dic.Parameters[5] = new MySqlParameter("ID_CARRINHO", MySqlDbType.Int32);
                dic.Parameters[5].Value = posM.IDCARRINHO;

                dic.Parameters[6] = new MySqlParameter("Movimento", MySqlDbType.VarChar);
                dic.Parameters[6].Value = "FAC";



                // PrecoSIva2 is derived from the row's own PrecoSIva1 minus the unit discount, so
                // running this twice gives the same result instead of stacking the discount.
                if (dic.executarComandoParamentro("Update pos set Desconto1= @Desconto1, IVA = @TotalIva, PrecoSIva2 = PrecoSIva1 - @Desconto1 where ACTIVO = 1 and posicao !=1 AND produto= @produto AND iDUTILIZADOR= @idutilizador and NumeroDoc = @NumeroDoc and ID_CARRINHO = @ID_CARRINHO and Movimento = @Movimento"
                                       , dic.Parameters))
                {

                }
            }
            return true;
        }

        /// <summary>
        /// Applies the company customer promotion line by line. Quantity is forced to 1, the
        /// discount is the gap between the row price and the company promotion price, and the
        /// customer id written back is the one tied to the promotion. Always returns true.
        /// </summary>
        public bool AddEmpresa(string Doc)
        {


            foreach (MODEL.Comercial.POSDTO posM in this.ConsultaPosProdutoEmpresa(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, Doc))
            {

                dhz.CODIGO = dic.Leitura("SELECT pos.produto FROM pos pos inner join artigo ca on pos.PRODUTO=ca.ativo WHERE pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "produto");


                dhz.QUANTIDADE = 1;
                dhz.IDCLIENTE = dic.Leitura("SELECT pos.idcliente FROM pos pos inner join artigo ca on pos.PRODUTO=ca.ativo WHERE pos.ID_CARRINHO=" + posM.IDCARRINHO, "idcliente");
                dhz.PRODUTO = dic.Leitura("SELECT pos.produto FROM pos pos inner join artigo ca on pos.PRODUTO=ca.ativo WHERE pos.ID_CARRINHO=" + posM.IDCARRINHO, "produto");
                dhz.Obs = this.VerificarDescontoPromocaoDescontoEmpresaClienteEntidade(dhz.IDCLIENTE);
                dhz.PRECO = dhz.TOTAL = dic.Leituradecimal("SELECT pos.preco FROM pos pos inner join artigo ca on pos.PRODUTO=ca.ativo WHERE pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "preco");
                // With a row price of 50 and a company promotion price of 40, the discount is 10.
                dhz.DESCONTO = dhz.PRECO - this.VerificarDescontoPromocaoDescontoEmpresa(dhz.CODIGO);


                dhz.IVA = dic.Leituradecimal("SELECT ivamerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(dhz.CODIGO ?? string.Empty) + "'", "ivamerc");

                // This replaces the customer id read from the row earlier; that value was only
                // used to look up the Obs text in the step above, so the order of the two steps
                // matters.
                dhz.IDCLIENTE = this.VerificarDescontoPromocaoDescontoEmpresaCliente(dhz.CODIGO).ToString();

                dhz.TOTAL = dhz.TOTAL * dhz.QUANTIDADE;

                if (dhz.IVA > 0)
                    dhz.IVA = (dhz.TOTAL - dhz.DESCONTO * dhz.QUANTIDADE) * dhz.IVA / 100;



                dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[12];
                dic.Parameters[0] = new MySqlParameter("produto", MySqlDbType.VarChar);
                dic.Parameters[0].Value = dhz.PRODUTO;



                dic.Parameters[1] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.QUANTIDADE;

                dic.Parameters[2] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.IVA;

                dic.Parameters[3] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                dic.Parameters[3].Value = dhz.TOTAL;

                dic.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                dic.Parameters[4].Value = dhz.CODIGO;

                dic.Parameters[5] = new MySqlParameter("idutilizador", MySqlDbType.Int32);
                dic.Parameters[5].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                dic.Parameters[6] = new MySqlParameter("NumeroDoc", MySqlDbType.VarChar);
                dic.Parameters[6].Value = Doc;

                dic.Parameters[7] = new MySqlParameter("idcliente", MySqlDbType.VarChar);
                dic.Parameters[7].Value = dhz.IDCLIENTE;

                dic.Parameters[8] = new MySqlParameter("preco", MySqlDbType.Decimal);
                dic.Parameters[8].Value = dhz.PRECO;

                dic.Parameters[9] = new MySqlParameter("promoEmpresa", MySqlDbType.VarChar);
                dic.Parameters[9].Value = "promoEmpresa";

                dic.Parameters[10] = new MySqlParameter("Desconto1", MySqlDbType.Decimal);
                dic.Parameters[10].Value = dhz.DESCONTO;

                dic.Parameters[11] = new MySqlParameter("Obs", MySqlDbType.VarChar);
                dic.Parameters[11].Value = dhz.Obs;

                // ORDER BY with LIMIT 1 updates only the row with the highest posicao for this
                // product, so when a product appears on several rows only the last one gets the
                // company price.
                if (dic.executarComandoParamentro("Update pos set QUANTIDADE= @QUANTIDADE, IVA = @IVA, TOTAL = @TOTAL, PrecoSIva2 = Preco, Preco = @preco, idcliente = @idcliente, Desconto1 = @Desconto1, Obs = @Obs where ACTIVO = 1 and posicao !=1 AND produto= @produto AND iDUTILIZADOR= @idutilizador and NumeroDoc = @NumeroDoc ORDER BY posicao DESC LIMIT 1"
                                       , dic.Parameters))
                {

                }
            }
            return true;
        }

        /// <summary>
        /// True only when a row for this cart line has veioPromocao set to 1. An empty or null id
        /// is searched as an empty string.
        /// </summary>
        public bool veioPromocao(string ID_CARRINHO)
        {
            return dic.LeituraBool("select veioPromocao from pos where ID_CARRINHO = '" + MySqlHelper.EscapeString(ID_CARRINHO ?? string.Empty) + "' and veioPromocao = 1");
        }

        public bool veioPromocao2(string ID_CARRINHO)
        {
            return dic.LeituraBool("select veioPromocao2 from pos where ID_CARRINHO = '" + MySqlHelper.EscapeString(ID_CARRINHO ?? string.Empty) + "' and veioPromocao2 = 1");
        }

        /// <summary>
        /// Applies the company promotion discount only to products that have one and that this
        /// customer has not already been given in a sale. The row is tagged with Obs 'promoEmpresa'
        /// and descontoPromocao = 1. Always returns true.
        /// </summary>
        public bool AdddescontoPromocaoEmpresa(string Doc)
        {

            
            foreach (MODEL.Comercial.POSDTO posM in this.ConsultaPosProduto(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, Doc))
            {

                dhz.CODIGO = dic.Leitura("SELECT ca.Codigo FROM pos pos inner join artigo ca on pos.PRODUTO=ca.ativo WHERE pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "Codigo");
               
                
                dhz.QUANTIDADE = dhz.TOTAL = dic.Leituradecimal("SELECT QUANTIDADE FROM pos WHERE ID_CARRINHO=" + posM.IDCARRINHO, "QUANTIDADE");
                dhz.IDCLIENTE = dic.Leitura("SELECT IDCLIENTE FROM pos WHERE ID_CARRINHO=" + posM.IDCARRINHO, "IDCLIENTE");
                dhz.DESCONTO = dic.Leituradecimal("SELECT Desconto1 FROM pos WHERE ID_CARRINHO=" + posM.IDCARRINHO, "Desconto1");

                if (this.VerificarDescontoPromocaoExisteEmpresa(dhz.CODIGO) && !this.VerificarDescontoPromocaoExisteEmpresaVenda(dhz.CODIGO, dhz.IDCLIENTE))
                {



                    dhz.PRECO = dhz.TOTAL = dic.Leituradecimal("SELECT ca.preco FROM artigo ca inner join pos where ca.Codigo = pos.PRODUTO  and pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "preco");


                    dhz.IVA = dic.Leituradecimal("SELECT ivamerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(dhz.CODIGO ?? string.Empty) + "'", "ivamerc");

                    dhz.DESCONTO = this.VerificarDescontoPromocaoDescontoEmpresa(dhz.CODIGO);

                    dhz.TOTAL = dhz.TOTAL* dhz.QUANTIDADE;

                    if (dhz.IVA > 0)
                        dhz.IVA = (dhz.TOTAL - dhz.DESCONTO) * dhz.IVA / 100;

                    dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                    dic.Parameters[0] = new MySqlParameter("Desconto1", MySqlDbType.Decimal);
                    dic.Parameters[0].Value = dhz.DESCONTO;

                    dic.Parameters[1] = new MySqlParameter("produto", MySqlDbType.VarChar);
                    dic.Parameters[1].Value = dhz.CODIGO;


                    dic.Parameters[2] = new MySqlParameter("idutilizador", MySqlDbType.Int32);
                    dic.Parameters[2].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                    dic.Parameters[3] = new MySqlParameter("TotalIva", MySqlDbType.Decimal);
                    dic.Parameters[3].Value = dhz.IVA;

                    dic.Parameters[4] = new MySqlParameter("NumeroDoc", MySqlDbType.VarChar);
                    dic.Parameters[4].Value = Doc;

                    dic.Parameters[5] = new MySqlParameter("ID_CARRINHO", MySqlDbType.Int32);
                    dic.Parameters[5].Value = posM.IDCARRINHO;

                    dic.Parameters[6] = new MySqlParameter("Movimento", MySqlDbType.VarChar);
                    dic.Parameters[6].Value = "FAC";

                    dic.Parameters[7] = new MySqlParameter("promoEmpresa", MySqlDbType.VarChar);
                    dic.Parameters[7].Value = "promoEmpresa";



                    // PrecoSIva2 is set to the discount itself here, not to a price less the
                    // discount as in the card and promotion updates.
                    if (dic.executarComandoParamentro("Update pos set Desconto1= @Desconto1, IVA =@TotalIva, PrecoSIva2 = @Desconto1, Obs = @promoEmpresa, descontoPromocao = 1 where ACTIVO = 1 and posicao !=1 AND produto= @produto AND iDUTILIZADOR= @idutilizador and NumeroDoc = @NumeroDoc and ID_CARRINHO = @ID_CARRINHO and Movimento = @Movimento"
                                               , dic.Parameters))
                    {

                    }



                }


            }
            return true;
        }


        /// <summary>
        /// Applies the quantity-based promotion percentage per line. When the product has a
        /// promotion but the quantity no longer qualifies, an existing discount is cleared back to
        /// zero so a reduced quantity loses the promotion. Always returns true.
        /// </summary>
        public bool AdddescontoPromocao(string Doc)
        {


            foreach (MODEL.Comercial.POSDTO posM in this.ConsultaPosProduto(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, Doc))
            {

                dhz.CODIGO = dic.Leitura("SELECT ca.Codigo FROM pos pos inner join artigo ca on pos.PRODUTO=ca.ativo WHERE pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "Codigo");
                dhz.QUANTIDADE = dhz.TOTAL = dic.Leituradecimal("SELECT QUANTIDADE FROM pos WHERE ID_CARRINHO=" + posM.IDCARRINHO, "QUANTIDADE");
                dhz.DESCONTO = dic.Leituradecimal("SELECT Desconto1 FROM pos WHERE ID_CARRINHO=" + posM.IDCARRINHO, "Desconto1");
              
                if (this.VerificarDescontoPromocaoExiste(dhz.CODIGO))
                {



                    if (this.VerificarDescontoPromocao(dhz.CODIGO, dhz.QUANTIDADE))
                    {

                        dhz.PRECO = dhz.TOTAL = dic.Leituradecimal("SELECT ca.preco FROM artigo ca inner join pos where ca.Codigo = pos.PRODUTO and pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "preco");

                        dhz.IVA = dic.Leituradecimal("SELECT ivamerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(dhz.CODIGO ?? string.Empty) + "'", "ivamerc");

                        // The promotion percentage depends on the quantity. With a price of 10 and
                        // 15 percent for this quantity, the unit discount is 1.5.
                        dhz.DESCONTO = dhz.PRECO * this.VerificarDescontoPromocaoDesconto(dhz.CODIGO, dhz.QUANTIDADE) / 100;

                        dhz.TOTAL = dhz.TOTAL* dhz.QUANTIDADE;

                        if (dhz.IVA > 0)
                            dhz.IVA = (dhz.TOTAL - dhz.DESCONTO * dhz.QUANTIDADE) * dhz.IVA / 100;


                        dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                        dic.Parameters[0] = new MySqlParameter("Desconto1", MySqlDbType.Decimal);
                        dic.Parameters[0].Value = dhz.DESCONTO;

                        dic.Parameters[1] = new MySqlParameter("produto", MySqlDbType.VarChar);
                        dic.Parameters[1].Value = dhz.CODIGO;


                        dic.Parameters[2] = new MySqlParameter("idutilizador", MySqlDbType.Int32);
                        dic.Parameters[2].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                        dic.Parameters[3] = new MySqlParameter("TotalIva", MySqlDbType.Decimal);
                        dic.Parameters[3].Value = dhz.IVA;

                        dic.Parameters[4] = new MySqlParameter("NumeroDoc", MySqlDbType.VarChar);
                        dic.Parameters[4].Value = Doc;

                        dic.Parameters[5] = new MySqlParameter("ID_CARRINHO", MySqlDbType.Int32);
                        dic.Parameters[5].Value = posM.IDCARRINHO;

                        dic.Parameters[6] = new MySqlParameter("Movimento", MySqlDbType.VarChar);
                        dic.Parameters[6].Value = "FAC";



                        if (dic.executarComandoParamentro("Update pos set Desconto1= @Desconto1, IVA =@TotalIva, PrecoSIva2 = PrecoSIva1 - @Desconto1 where ACTIVO = 1 and posicao !=1 AND produto= @produto AND iDUTILIZADOR= @idutilizador and NumeroDoc = @NumeroDoc and ID_CARRINHO = @ID_CARRINHO and Movimento = @Movimento"
                                               , dic.Parameters))
                        {

                        }

                    }
                    else
                    {
                        // Only lines that still carry a discount are rewritten, which avoids an
                        // update for lines that were never discounted.
                        if(dhz.DESCONTO != 0)
                        {
                            dhz.PRECO = dhz.TOTAL = dic.Leituradecimal("SELECT ca.preco FROM artigo ca inner join pos where ca.Codigo = pos.PRODUTO and pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "preco");
                            dhz.IVA = dic.Leituradecimal("SELECT ivamerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(dhz.CODIGO ?? string.Empty) + "'", "ivamerc");
                            dhz.DESCONTO = 0;

                            dhz.TOTAL = dhz.TOTAL* dhz.QUANTIDADE;

                            if (dhz.IVA > 0)
                                dhz.IVA = (dhz.TOTAL - dhz.DESCONTO * dhz.QUANTIDADE) * dhz.IVA / 100;


                            dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                            dic.Parameters[0] = new MySqlParameter("Desconto1", MySqlDbType.Decimal);
                            dic.Parameters[0].Value = dhz.DESCONTO;

                            dic.Parameters[1] = new MySqlParameter("produto", MySqlDbType.VarChar);
                            dic.Parameters[1].Value = dhz.CODIGO;


                            dic.Parameters[2] = new MySqlParameter("idutilizador", MySqlDbType.Int32);
                            dic.Parameters[2].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                            dic.Parameters[3] = new MySqlParameter("TotalIva", MySqlDbType.Decimal);
                            dic.Parameters[3].Value = dhz.IVA;

                            dic.Parameters[4] = new MySqlParameter("NumeroDoc", MySqlDbType.VarChar);
                            dic.Parameters[4].Value = Doc;

                            dic.Parameters[5] = new MySqlParameter("ID_CARRINHO", MySqlDbType.Int32);
                            dic.Parameters[5].Value = posM.IDCARRINHO;

                            dic.Parameters[6] = new MySqlParameter("Movimento", MySqlDbType.VarChar);
                            dic.Parameters[6].Value = "FAC";



                            if (dic.executarComandoParamentro("Update pos set Desconto1= @Desconto1, IVA =@TotalIva, PrecoSIva2 = PrecoSIva1 - @Desconto1 where ACTIVO = 1 and posicao !=1 AND produto= @produto AND iDUTILIZADOR= @idutilizador and NumeroDoc = @NumeroDoc and ID_CARRINHO = @ID_CARRINHO and Movimento = @Movimento"
                                                   , dic.Parameters))
                            {

                            }
                        }

                    }

                }


            }
            return true;
        }


        /// <summary>
        /// Applies one percentage to every line of the document, using each line's price with tax
        /// as the base and recalculating tax and excise per line. A negative percentage only shows
        /// a message, yet true is still returned in every case.
        /// </summary>
        public bool AdddescontoGlobal(decimal desconto, string Doc)
        {
            if (desconto < 0) {
                dic.msgInformacao("O desconto Não pode ser negativo!!!");
            } else {

                foreach (MODEL.Comercial.POSDTO posM in this.ConsultaPosProduto(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, Doc))
                {
                    dhz.CODIGO = dic.Leitura("SELECT ca.Codigo FROM pos pos inner join artigo ca on pos.PRODUTO=ca.ativo WHERE pos.ID_CARRINHO=" + posM.IDCARRINHO + " AND posicao !=1", "Codigo");
                    decimal iva = dic.Leituradecimal("SELECT ivamerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(dhz.CODIGO ?? string.Empty) + "'", "ivamerc");
                    dhz.IVA = iva;
                    decimal IEC = dic.Leituradecimal("SELECT iecmerc FROM artigo WHERE codigo='" + MySqlHelper.EscapeString(dhz.CODIGO ?? string.Empty) + "'", "iecmerc");
                    dhz.IEC = IEC;

                    dhz.PRECO = dhz.TOTAL = this.PrecoCarrinhoIva(posM.IDCARRINHO, null);
                    dhz.QUANTIDADE = posM.QUANTIDADE;
                    // With a line price of 100 and a global discount of 5, the discount passed on
                    // to CalculoIVA is 5.
                    dhz.DESCONTO = dhz.PRECO * desconto / 100;
                    decimal preco1 = dhz.PRECO;

                    bool semIva = dhu.Bool("Select semiva from configuracao") || (this.PrecoAtendimento(dhz.CODIGO) ? !dhu.Bool("Select cobrariva from configuracao") : false);




                    object[] valor = bllVerificacaoGeral.CalculoIVA(preco1, dhz.QUANTIDADE, dhz.DESCONTO, iva, IEC, semIva, DeveArredondar(Doc));

                    dhz.IVA = (decimal)valor[0];
                    dhz.IEC = (decimal)valor[1];
                    dhz.DESCONTO = (decimal)valor[2];
                    dhz.TOTAL = (decimal)valor[3];
                    dhz.PRECO = (decimal)valor[3];


                    dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[10];
                    dic.Parameters[0] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal) { Value = dhz.QUANTIDADE };
                    dic.Parameters[1] = new MySqlParameter("IVA", MySqlDbType.Decimal) { Value = dhz.IVA };
                    dic.Parameters[2] = new MySqlParameter("TOTAL", MySqlDbType.Decimal) { Value = dhz.TOTAL };
                    dic.Parameters[3] = new MySqlParameter("codigo", MySqlDbType.VarChar) { Value = dhz.CODIGO };
                    dic.Parameters[4] = new MySqlParameter("IDUTILIZADOR", MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                    dic.Parameters[5] = new MySqlParameter("NumeroDoc", MySqlDbType.VarChar) { Value = Doc };
                    dic.Parameters[6] = new MySqlParameter("ID_CARRINHO", MySqlDbType.Int32) { Value = posM.IDCARRINHO };
                    dic.Parameters[7] = new MySqlParameter("Movimento", MySqlDbType.VarChar) { Value = "FAC" };
                    dic.Parameters[8] = new MySqlParameter("IEC", MySqlDbType.Decimal) { Value = dhz.IEC };
                    dic.Parameters[9] = new MySqlParameter("Desconto1", MySqlDbType.Decimal) { Value = dhz.DESCONTO };




                    // Preco receives the recalculated total while its previous value moves to
                    // PrecoSIva2 in the same statement, so the earlier price stays available.
                    if (dic.executarComandoParamentro("Update pos set QUANTIDADE =@QUANTIDADE, IVA = @IVA, TOTAL = @TOTAL, PrecoSIva2 = Preco, Preco = @TOTAL , IEC = @IEC, Desconto1 = @Desconto1 where ACTIVO = 1 and posicao !=1 AND PRODUTO = @codigo AND IDUTILIZADOR =@IDUTILIZADOR AND NumeroDoc = @NumeroDoc AND ID_CARRINHO = @ID_CARRINHO "
                                                   , dic.Parameters))
                    {
                    }
                }
            }


            return true;
            }


        /// <summary>
        /// Always returns 0 whatever value is passed in.
        /// </summary>
        public decimal OrgaoEstado(decimal Valor)
        {
            return 0;
        }
    }
}
