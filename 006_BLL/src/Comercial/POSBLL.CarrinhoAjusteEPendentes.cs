/*
 * Adjusts and stores pending point-of-sale cart lines (discounts, quantities and tax), moves a
 * user's pending cart into a pending-sales table, and answers lookups for prices, stock and
 * pending lines. The update methods use the class-level linhaPOS DTO as a scratch record. Each one
 * reads base values from carrinho, Carrinhoproducao, variedade and ICM, then recomputes IVA, IEC,
 * discount and total, mostly through bllVerificacaoGeral.CalculoIVA. It then refills
 * acessoDados.Parameters and runs an UPDATE filtered by product, invoicing user, document, cart
 * row and ESTADO_FINAL = 'PENDENTE'. Because linhaPOS, acessoDados.Parameters, listaLinhasPOS and
 * valoresLidos are shared fields, every call overwrites whatever the previous call left in them.
 */
using BLL.Configuracao;
using DAL.Configuracao;
using MODEL.Comercial;
using System;
using System.Data;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        #region Methodos Update

        /// <summary>
        /// Recomputes the pending lines of document Doc for the invoicing user. For every line
        /// whose product tipo is "PRODUTO" it resets the discount to zero, recomputes IVA as an
        /// amount on value times quantity, and writes the line back to carrinho.
        /// </summary>
        public bool AdddescontoRetencao(string Doc)
        {
            // ConsultaPosProduto supplies the pending lines; each pos contributes only its
            // IDCARRINHO and QUANTIDADE, and everything else is reread from the database.
            foreach (POSDTO pos in ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, Doc))
            {
                linhaPOS.DESCONTO = 0;
                // The product code comes from Carrinhoproducao by cart row id, so later lookups in
                // produtos and ICM use that stored code rather than anything held in pos.
                linhaPOS.CODIGO = acessoDados.Leitura("SELECT Cod_ID FROM Carrinhoproducao WHERE ID_CARRINHO = " + pos.IDCARRINHO + ";", "Cod_ID");
                // PRECO and TOTAL both start as the unit value; only TOTAL is later multiplied by
                // the quantity.
                linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal("SELECT valor FROM Carrinhoproducao WHERE ID_CARRINHO = " + pos.IDCARRINHO + ";", "valor");
                // The tipo read here decides whether the line is touched at all; lines of any
                // other tipo are skipped and keep their stored values.
                linhaPOS.TIPO = acessoDados.Leitura("SELECT tipo FROM produtos WHERE Cod_ID = " + linhaPOS.CODIGO + "", "tipo");
                if (linhaPOS.TIPO == "PRODUTO")
                {
                    // The MINDADESCONTO setting is a floor on the unit value. For example, with a
                    // floor of 100 and a line valued at 80, the method returns at once and the
                    // remaining lines are not processed.
                    if (linhaPOS.PRECO >= leitorConfiguracoes.Valor("MINDADESCONTO"))
                        linhaPOS.DESCONTO = 0;
                    else
                        return false;

                    // The client type is trimmed and lower-cased before comparing, so "
                    // #Atendimento " also matches; in every branch the discount stays zero.
                    if (ClienteFacturaDTO.TipoCliente.Trim().ToLower() == "#atendimento")
                        linhaPOS.DESCONTO = 0;

                    if (leitorConfiguracoes.Bool("PSDescontoDesabilitado") == true)
                        linhaPOS.DESCONTO = 0;

                    // ICM.iva is read as a percentage rate and converted into an amount two steps
                    // later.
                    linhaPOS.IVA = acessoDados.Leituradecimal("SELECT iva FROM ICM WHERE Cod_ID = " + linhaPOS.CODIGO + ";", "iva");
                    linhaPOS.QUANTIDADE = pos.QUANTIDADE;
                    // TOTAL becomes the line total before the tax is taken from it.
                    linhaPOS.TOTAL = linhaPOS.TOTAL * linhaPOS.QUANTIDADE;
                    // Only a positive rate is converted. For example, a value of 50, quantity 2
                    // and rate 14 give TOTAL 100 and IVA 14; a rate of zero leaves IVA at zero.
                    if (linhaPOS.IVA > 0)
                        linhaPOS.IVA = (linhaPOS.TOTAL * linhaPOS.IVA) / 100;


                    // The parameter array replaces whatever an earlier call left on acessoDados,
                    // so it must be rebuilt here right before the command runs.
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@desconto", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[0].Value = linhaPOS.DESCONTO;
                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@cod", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[1].Value = linhaPOS.CODIGO;
                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@IDUSERFACTURA", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[2].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@DOC_VD", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[3].Value = Doc;
                    acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@IDCARRINHO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[4].Value = pos.IDCARRINHO;
                    acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@ESTADO_FINAL", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[5].Value = "PENDENTE";

                    // The outcome of this UPDATE does not change the flow; the loop goes on to the
                    // next line either way.
                    if (acessoDados.executarComandoParamentro("Update carrinho set PSDesconto=@desconto," +
                                                             "Quantidade=@QTD," +
                                                             "IVA=@IVA " +
                                                             "where Cod_ID=@cod" +
                                                            " AND ID_UTILIZADOR =@IDUSERFACTURA" +
                                                            " AND DOC_VD =@DOC_VD " +
                                                            " AND ID_CARRINHO = @IDCARRINHO " +
                                                            " AND ESTADO_FINAL = @ESTADO_FINAL ", acessoDados.Parameters))
                    {
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sets a fixed discount on one pending Carrinhoproducao line. It reads the stored value,
        /// IVA rate, IEC and quantity, lets CalculoIVA derive the final IVA, IEC, discount and
        /// total, and stores PSDesconto and IVA. It returns true only when the UPDATE reports
        /// success.
        /// </summary>
        public bool AdddescontojustaProdutoFG(string codigo, decimal desconto, string Doc, string IDCARRINHO)
        {
            // A negative discount only shows a message; nothing is read or written, and the method
            // falls through to return false.
            if (desconto < 0)
            {
                acessoDados.msgInformacao("O desconto não pode ser negativo");
            }
            else
            {
                linhaPOS.CODIGO = codigo.Trim();
                // The value and, further down, the quantity are matched by product code, invoicing
                // user, pending state and Doc, not by the IDCARRINHO argument.
                linhaPOS.TOTAL = acessoDados.Leituradecimal("SELECT valor FROM Carrinhoproducao WHERE Cod_ID = " + linhaPOS.CODIGO + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND ESTADO_FINAL = 'PENDENTE' AND DOC_VD = '" + Doc + "';", "valor");
                var _iva = acessoDados.Leituradecimal("SELECT iva FROM ICM WHERE Cod_ID = " + linhaPOS.CODIGO + ";", "iva");
                linhaPOS.IVA = _iva;
                var _iEc = acessoDados.Leituradecimal("SELECT IEC FROM variedade WHERE Cod_ID = " + linhaPOS.CODIGO + ";", "IEC");
                linhaPOS.IEC = _iEc;
                linhaPOS.QUANTIDADE = acessoDados.Leituradecimal("SELECT Quantidade FROM Carrinhoproducao WHERE Cod_ID = " + linhaPOS.CODIGO + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND ESTADO_FINAL = 'PENDENTE'AND DOC_VD = '" + Doc + "';", "Quantidade");

                linhaPOS.DESCONTO = desconto;


                // The stored Carrinhoproducao value is handed to CalculoIVA as its base amount.
                var _totalSnIva = linhaPOS.TOTAL;

                // This flag is true when the IVAINCLUSO setting is on, or when PrecoAtendimento
                // reports true for the code while the PrecoaPartirdoAtendimento setting is off. It
                // is passed to CalculoIVA as its sixth argument.
                var iVA_Incluso_ou_Preco_Com_Todos_Impostos_Incluso = leitorConfiguracoes.Bool("IVAINCLUSO") || (PrecoAtendimento(linhaPOS.CODIGO) == true && leitorConfiguracoes.Bool("PrecoaPartirdoAtendimento") == false);

                // CalculoIVA also receives the rounding choice from DeveArredondar(Doc). Its
                // result array is read by position: 0 is IVA, 1 is IEC, 2 is discount and 3 is
                // total.
                var resultado = bllVerificacaoGeral.CalculoIVA(_totalSnIva, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, _iva, _iEc, iVA_Incluso_ou_Preco_Com_Todos_Impostos_Incluso, DeveArredondar(Doc));

                linhaPOS.IVA = (decimal)resultado[0];
                linhaPOS.IEC = (decimal)resultado[1];
                linhaPOS.DESCONTO = (decimal)resultado[2];
                linhaPOS.TOTAL = (decimal)resultado[3];

                // PRECO is set to the same computed total, so after this call linhaPOS holds no
                // separate unit price.
                linhaPOS.PRECO = (decimal)resultado[3];

                // Seven parameters are built; their names must match the placeholders in the
                // UPDATE text below.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@desconto", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[0].Value = linhaPOS.DESCONTO;
                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@cod", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[1].Value = linhaPOS.CODIGO;
                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@IDUSERFACTURA", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[2].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[3].Value = linhaPOS.IVA;
                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@DOC_VD", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = Doc;
                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@IDCARRINHO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[5].Value = IDCARRINHO;
                acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("@ESTADO_FINAL", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = "PENDENTE";

                // The raw desconto argument is compared with the computed total, and the test is
                // strict. A discount of 100 on a total of 100 is rejected with a message, whereas
                // AdddescontojustaProduto accepts it.
                if (desconto < linhaPOS.TOTAL)
                {
                    if (acessoDados.executarComandoParamentro("Update Carrinhoproducao set PSDesconto=@desconto," +
                                                                 "IVA=@IVA " +
                                                                 "where Cod_ID =@cod " +
                                                                 "AND ID_UTILIZADOR =@IDUSERFACTURA " +
                                                                 "AND ESTADO_FINAL =@ESTADO_FINAL " +
                                                                 "AND DOC_VD =@DOC_VD " +
                                                                 "AND ID_CARRINHO = @IDCARRINHO " +
                                                                 "AND PRODUTORAPIDO = @PRODUTORAPIDO ", acessoDados.Parameters))
                    {
                        // True is returned only when executarComandoParamentro reports success;
                        // every other path ends in false.
                        return true;
                    }
                }
                else
                    acessoDados.msgInformacao("O desconto tem que ser Menor que o preço");
            }
            return false;
        }
        /// <summary>
        /// Sets a fixed discount on one pending carrinho line. The base price comes from
        /// PrecoCarrinhoIva for the cart row, and the results of CalculoIVA are stored back as
        /// PSDesconto, IVA and VALOR.
        /// </summary>
        public bool AdddescontojustaProduto(string codigo, decimal desconto, string Doc, string IDCARRINHO)
        {
            if (desconto < 0)
            {
                // A negative discount shows a message and leaves the database unchanged.
                acessoDados.msgInformacao("O desconto não pode ser negativo");
            }
            else
            {
                linhaPOS.CODIGO = codigo.Trim();
                // PrecoCarrinhoIva is called here with the cart row id and a null second argument,
                // while AddQuantidadeAjustaProduto passes the product code in that position.
                linhaPOS.TOTAL = PrecoCarrinhoIva(IDCARRINHO, null);

                var _iva = acessoDados.Leituradecimal("SELECT iva FROM ICM WHERE Cod_ID = " + linhaPOS.CODIGO + ";", "iva");
                linhaPOS.IVA = _iva;
                var _iEc = acessoDados.Leituradecimal("SELECT IEC FROM variedade WHERE Cod_ID = " + linhaPOS.CODIGO + ";", "IEC");
                linhaPOS.IEC = _iEc;
                // The quantity is looked up by code, user, pending state and Doc in carrinho, not
                // by IDCARRINHO.
                linhaPOS.QUANTIDADE = acessoDados.Leituradecimal("SELECT Quantidade FROM carrinho WHERE Cod_ID = " + linhaPOS.CODIGO + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND ESTADO_FINAL = 'PENDENTE' AND DOC_VD = '" + Doc + "';", "Quantidade");

                linhaPOS.DESCONTO = desconto;


                var _totalSnIva = linhaPOS.TOTAL;

                // This is the same tax-inclusion flag as in the FG variant: IVAINCLUSO, or an
                // attendance price while PrecoaPartirdoAtendimento is off.
                var iVA_Incluso_ou_Preco_Com_Todos_Impostos_Incluso = leitorConfiguracoes.Bool("IVAINCLUSO") || (PrecoAtendimento(linhaPOS.CODIGO) == true && leitorConfiguracoes.Bool("PrecoaPartirdoAtendimento") == false);

                // The result array is read positionally below as IVA, IEC, discount and total.
                var resultado = bllVerificacaoGeral.CalculoIVA(_totalSnIva, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, _iva, _iEc, iVA_Incluso_ou_Preco_Com_Todos_Impostos_Incluso, DeveArredondar(Doc));

                linhaPOS.IVA = (decimal)resultado[0];
                linhaPOS.IEC = (decimal)resultado[1];
                linhaPOS.DESCONTO = (decimal)resultado[2];
                linhaPOS.TOTAL = (decimal)resultado[3];

                linhaPOS.PRECO = (decimal)resultado[3];

                // This variant adds an eighth parameter, @VALOR, so the recomputed total is stored
                // on the carrinho row along with the discount and IVA.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@desconto", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[0].Value = linhaPOS.DESCONTO;
                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@cod", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[1].Value = linhaPOS.CODIGO;
                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@IDUSERFACTURA", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[2].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[3].Value = linhaPOS.IVA;
                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@DOC_VD", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = Doc;
                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@IDCARRINHO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[5].Value = IDCARRINHO;
                acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("@ESTADO_FINAL", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = "PENDENTE";
                acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("@VALOR", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[7].Value = linhaPOS.TOTAL;

                // Unlike the other adjusters, the test is inclusive. A discount of 100 on a total
                // of 100 passes and the UPDATE runs.
                if (desconto <= linhaPOS.TOTAL)
                {
                    if (acessoDados.executarComandoParamentro("Update carrinho set PSDesconto=@desconto," +
                                                                 "IVA=@IVA, " +
                                                                 "VALOR=@VALOR " +
                                                                 "where Cod_ID =@cod " +
                                                                 "AND ID_UTILIZADOR =@IDUSERFACTURA " +
                                                                 "AND ESTADO_FINAL =@ESTADO_FINAL " +
                                                                 "AND DOC_VD =@DOC_VD " +
                                                                 "AND ID_CARRINHO = @IDCARRINHO ", acessoDados.Parameters))
                    {
                        // True only when the UPDATE reports success.
                        return true;
                    }
                }
                else
                    acessoDados.msgInformacao("O desconto tem que ser Menor que o preço");
            }
            return false;
        }

        /// <summary>
        /// Changes the quantity of a pending carrinho line without CalculoIVA. It takes the catalog
        /// value from variedade and the rate from ICM, and scales the stored per-unit discount by
        /// the new quantity. It then writes Quantidade, IVA and VALOR.
        /// </summary>
        public bool AddQuantidadeAjustaProdutoE(string codigo, decimal quantidade, decimal desconto)
        {

            // A zero or negative discount argument is clamped to zero; the argument is used only
            // in the final comparison.
            if (desconto <= 0)
                desconto = 0;
            // A zero or negative quantity shows a message and returns false without any database
            // access.
            if (quantidade <= 0)
            {
                acessoDados.msgInformacao("A quantidade não pode ser 0");
            }
            else
            {
                linhaPOS.CODIGO = codigo.Trim();
                linhaPOS.TOTAL = acessoDados.Leituradecimal("SELECT valor FROM variedade WHERE Cod_ID = " + linhaPOS.CODIGO + ";", "valor");
                linhaPOS.IVA = acessoDados.Leituradecimal("SELECT iva FROM ICM WHERE Cod_ID = " + linhaPOS.CODIGO + ";", "iva");
                // The stored Desconto column is treated as per-unit and multiplied by the new
                // quantity two lines down.
                linhaPOS.DESCONTO = acessoDados.Leituradecimal("SELECT Desconto FROM carrinho WHERE Cod_ID = " + linhaPOS.CODIGO + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and ESTADO_FINAL = 'PENDENTE';", "Desconto");
                linhaPOS.QUANTIDADE = quantidade;
                linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                linhaPOS.TOTAL = linhaPOS.TOTAL * linhaPOS.QUANTIDADE;
                // IVA is taken on the net amount. For example, a value of 10, quantity 3, unit
                // discount 1 and rate 14 give TOTAL 30, DESCONTO 3 and IVA (30 - 3) * 14 / 100 =
                // 3.78.
                if (linhaPOS.IVA > 0)
                    linhaPOS.IVA = ((linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA) / 100;

                // Five parameters are built for the UPDATE. The discount itself is not written;
                // only Quantidade, IVA and VALOR change.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@QTD", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;
                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.IVA;
                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@TOTAL", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.TOTAL;
                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@cod", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = linhaPOS.CODIGO;
                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@IDUSERFACTURA", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[4].Value = 1;

                // The comparison uses the clamped desconto argument, not the scaled DESCONTO
                // computed above.
                if (desconto < linhaPOS.TOTAL)
                {
                    if (acessoDados.executarComandoParamentro("Update carrinho set Quantidade=@QTD, " +
                                                                 "IVA=@IVA, " +
                                                                 "VALOR = @TOTAL " +
                                                                 "where Cod_ID =@cod " +
                                                                 "AND ID_UTILIZADOR =@IDUSERFACTURA " +
                                                                 "AND ESTADO_FINAL = 'PENDENTE'", acessoDados.Parameters))
                    {
                        return true;
                    }
                }
                else
                    acessoDados.msgInformacao("O desconto tem que ser Menor que o preço");
            }
            return false;
        }

        /// <summary>
        /// Sets a new quantity on a pending Carrinhoproducao row, identified by code, invoicing
        /// user, Doc and IDCARRINHO. The stored PSDesconto and the cart price go through CalculoIVA
        /// to produce the IVA that is written back with the quantity.
        /// </summary>
        public bool AddQuantidadeAjustaProduto(string codigo, decimal quantidade, decimal desconto, string Doc, string IDCARRINHO)
        {

            // Non-positive discounts are clamped to zero for the final comparison.
            if (desconto <= 0)
                desconto = 0;
            // A quantity of zero or less only shows a message; the method returns false.
            if (quantidade <= 0)
            {
                acessoDados.msgInformacao("A quantidade não pode ser 0");
            }
            else
            {
                linhaPOS.CODIGO = codigo.Trim();
                var _iva = acessoDados.Leituradecimal("SELECT iva FROM ICM WHERE Cod_ID = " + linhaPOS.CODIGO + ";", "iva");
                linhaPOS.IVA = _iva;
                var _iEc = acessoDados.Leituradecimal("SELECT IEC FROM variedade WHERE Cod_ID = " + linhaPOS.CODIGO + ";", "IEC");
                linhaPOS.IEC = _iEc;
                // The existing PSDesconto is read from the carrinho table by code, user, pending
                // state and Doc, and then passed to CalculoIVA as the line's discount.
                linhaPOS.DESCONTO = acessoDados.Leituradecimal("SELECT PSDesconto FROM carrinho WHERE Cod_ID = " + linhaPOS.CODIGO + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND ESTADO_FINAL = 'PENDENTE' AND DOC_VD = '" + Doc + "';", "PSDesconto");
                linhaPOS.QUANTIDADE = quantidade;
                // The base price comes from PrecoCarrinhoIva with both the cart row id and the
                // product code.
                linhaPOS.TOTAL = PrecoCarrinhoIva(IDCARRINHO, linhaPOS.CODIGO);

                linhaPOS.PRECO = linhaPOS.TOTAL;

                // The same tax-inclusion flag as the discount methods tells CalculoIVA how to
                // treat the price.
                var iVA_Incluso_ou_Preco_Com_Todos_Impostos_Incluso = leitorConfiguracoes.Bool("IVAINCLUSO") || (PrecoAtendimento(linhaPOS.CODIGO) == true && leitorConfiguracoes.Bool("PrecoaPartirdoAtendimento") == false);

                var _totalSnIva = linhaPOS.PRECO;

                // The quantity passed here is the new one from the argument, so IVA and total
                // reflect the changed quantity.
                var resultado = bllVerificacaoGeral.CalculoIVA(_totalSnIva, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, _iva, _iEc, iVA_Incluso_ou_Preco_Com_Todos_Impostos_Incluso, DeveArredondar(Doc));

                linhaPOS.IVA = (decimal)resultado[0];
                linhaPOS.IEC = (decimal)resultado[1];
                linhaPOS.DESCONTO = (decimal)resultado[2];
                linhaPOS.TOTAL = (decimal)resultado[3];

                linhaPOS.PRECO = (decimal)resultado[3];

                // Eight parameters are created; the UPDATE below writes only Quantidade and IVA.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@QTD", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;
                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.IVA;
                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@TOTAL", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.TOTAL;
                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@cod", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = linhaPOS.CODIGO;
                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@IDUSERFACTURA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@DOC_VD", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = Doc;
                acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("@IDCARRINHO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[6].Value = IDCARRINHO;
                acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("@ESTADO_FINAL", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[7].Value = "PENDENTE";
                // The strict comparison rejects a discount equal to or above the computed total
                // and shows a message instead of updating.
                if (desconto < linhaPOS.TOTAL)
                {
                    if (acessoDados.executarComandoParamentro("Update Carrinhoproducao set Quantidade=@QTD, " +
                                                                 "IVA=@IVA " +
                                                                 "where Cod_ID =@cod " +
                                                                 "AND ID_UTILIZADOR =@IDUSERFACTURA " +
                                                                 "AND ESTADO_FINAL = @ESTADO_FINAL " +
                                                                 "AND DOC_VD = @DOC_VD " +
                                                                 "AND ID_CARRINHO = @IDCARRINHO", acessoDados.Parameters))
                    {
                        // True only when the UPDATE succeeds.
                        return true;
                    }
                }
                else
                    acessoDados.msgInformacao("O desconto tem que ser Menor que o preço");
            }
            return false;
        }

        /// <summary>
        /// Line total is IVA plus price minus the per-unit discount times quantity. Preco is
        /// expected to already be the line amount. For example, IVA 14, price 100, quantity 2 and
        /// discount 5 give 14 + 100 - 10 = 104.
        /// </summary>
        public decimal totalLinhaCarrinho(decimal iva, decimal quantidade, decimal desconto, decimal preco)
        {
            return iva + preco - (quantidade * desconto);
        }

        /// <summary>
        /// Reloads a pending carrinho line for the invoicing user. If its stored quantity is zero
        /// it asks the user before deleting the line. Otherwise it recomputes total and IVA from
        /// the catalog value and rate and writes the quantity, IVA and VALOR back.
        /// </summary>
        public bool TiraQuantidadeProduto(string codigo)
        {
            linhaPOS.CODIGO = codigo.Trim();
            linhaPOS.QUANTIDADE = acessoDados.Leituradecimal("SELECT Quantidade FROM carrinho WHERE Cod_ID = " + linhaPOS.CODIGO + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and ESTADO_FINAL = 'PENDENTE';", "Quantidade");
            linhaPOS.DESCONTO = acessoDados.Leituradecimal("SELECT Desconto FROM carrinho WHERE Cod_ID = " + linhaPOS.CODIGO + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and ESTADO_FINAL = 'PENDENTE';", "Desconto");
            linhaPOS.TOTAL = acessoDados.Leituradecimal("SELECT valor FROM variedade WHERE Cod_ID = " + linhaPOS.CODIGO + ";", "valor");
            linhaPOS.IVA = acessoDados.Leituradecimal("SELECT iva FROM ICM WHERE Cod_ID = " + linhaPOS.CODIGO + ";", "iva");
            // Only a stored quantity of exactly zero leads to the removal prompt.
            if (linhaPOS.QUANTIDADE == 0)
            {
                // The prompt names linhaPOS.PRODUTO, which this method does not set; it shows
                // whatever the shared DTO currently holds.
                if (MessageBox.Show("Deseja Remover " + linhaPOS.PRODUTO + "?", "Gestão de Produtos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (acessoDados.executarComando("delete from carrinho where Cod_ID = " + linhaPOS.CODIGO + ";"))
                    {
                        // A success message is shown before returning true. Answering No, or a
                        // failed delete, ends in false.
                        acessoDados.msgInformacao("Produto removido Sucesso.");
                        return true;
                    }
                }
            }
            else
            {
                // This uses the same scaling as AddQuantidadeAjustaProdutoE: the per-unit discount
                // and the catalog value are both multiplied by the stored quantity, and IVA is
                // then taken on the net amount.
                linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                linhaPOS.TOTAL = linhaPOS.TOTAL * linhaPOS.QUANTIDADE;
                if (linhaPOS.IVA > 0)
                    linhaPOS.IVA = ((linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA) / 100;

                // Six parameters are built, including @ESTADO_FINAL, so only pending rows for this
                // user and code are updated.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@Qtd", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;
                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.IVA;
                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@TOTAL", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.TOTAL;
                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@cod", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = linhaPOS.CODIGO;
                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@IDUSERFACTURA", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@ESTADO_FINAL", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = "PENDENTE";
                if (acessoDados.executarComandoParamentro("Update carrinho set Quantidade=@Qtd, " +
                                                                 "IVA=@IVA, " +
                                                                 "VALOR = @TOTAL " +
                                                                 "where Cod_ID =@cod " +
                                                                 "AND ID_UTILIZADOR =@IDUSERFACTURA " +
                                                                 "AND ESTADO_FINAL = @ESTADO_FINAL ", acessoDados.Parameters))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Parks a user's pending cart. It does this only when validarVendaPendente finds no
        /// matching row for linhaPOS.IDCLIENTE, the user and tipo. In that case it inserts one
        /// pendente row per pending carrinho row of the user, carrying linhaPOS.IDCLIENTE and the
        /// state PENDENTE.
        /// </summary>
        public bool DeixarPendente(int ID_UTILIZADOR, string tipo)
        {
            // If the check finds any rows, nothing is inserted and false is returned;
            // linhaPOS.IDCLIENTE must be set before calling, because both the check and the insert
            // read it.
            if (validarVendaPendente(ID_UTILIZADOR, tipo).Rows.Count == 0)
            {
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@ID_UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = ID_UTILIZADOR;
                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@IDCliente", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[1].Value = linhaPOS.IDCLIENTE;
                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@Estado", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[2].Value = "PENDENTE";
                // INSERT ... SELECT copies every ID_CARRINHO of the user's pending carrinho rows
                // in one statement, whatever their DOC_VD.
                if (acessoDados.executarComandoParamentro("INSERT INTO pendente(ID_UTILIZADOR, ID_CARRINHO, ID_CLIENTE, Estado) select @ID_UTILIZADOR,carrinho.`ID_CARRINHO`,@IDCliente,@Estado from carrinho where carrinho.`ID_UTILIZADOR`=@ID_UTILIZADOR AND `ESTADO_FINAL` = 'PENDENTE';", acessoDados.Parameters))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes the pendente rows that reference the given cart row id; the carrinho rows
        /// themselves are left unchanged. It returns the command's success.
        /// </summary>
        public bool restaurarVenda(int ID_CARRINHO)
        {
            if (acessoDados.executarComando("DELETE FROM pendente where ID_CARRINHO = " + ID_CARRINHO.ToString() + ";"))
                return true;
            else
                return false;
        }
        #endregion

        #region Methodos de Listagem

        /// <summary>
        /// Returns the CODIGO column of produtos for the given Cod_ID as a table.
        /// </summary>
        public DataTable Documento(string CODIGO)
        {
            return acessoDados.retDadosTabela("SELECT CODIGO from produtos where Cod_ID=" + CODIGO + ";");
        }

        /// <summary>
        /// Sums QUANTIDADE over all produtos rows with this Cod_ID.
        /// </summary>
        public decimal QTDPratilheira(string CODIGO)
        {
            return acessoDados.Leituradecimal("select SUM(QUANTIDADE) AS QUANTIDADE from produtos where Cod_ID=" + CODIGO + ";", "QUANTIDADE");
        }

        /// <summary>
        /// Reads the current stock of the product in the POS warehouse given by
        /// ClienteFacturaDTO.ID_ArmazemPOS.
        /// </summary>
        public decimal QTDSTOCK(string CODIGO)
        {
            return acessoDados.Leituradecimal("select QUANTIDADE from stockatual where PRODUTO_ID = " + CODIGO + " and ARMAZEM_ID = " + ClienteFacturaDTO.ID_ArmazemPOS + "", "QUANTIDADE");
        }
        /// <summary>
        /// Returns pending carrinho rows whose Cod_ID equals linhaPOS.IDCLIENTE, for this user and
        /// document. DeixarPendente uses an empty result as its go-ahead.
        /// </summary>
        public DataTable validarVendaPendente(int ID_UTILIZADOR, string tipo)
        {
            return acessoDados.retDadosTabela("SELECT * FROM carrinho WHERE Cod_ID = " + linhaPOS.IDCLIENTE.ToString() + " AND ID_UTILIZADOR = " + ID_UTILIZADOR.ToString() + " AND `ESTADO_FINAL` = 'PENDENTE' AND DOC_VD = " + tipo + ";");
        }

        /// <summary>
        /// For PROFORMA and FATURACLIENTE the rows are filtered by document and zero-quantity lines
        /// are dropped. Any other tipo returns every pending row of the user, whatever its document
        /// or quantity.
        /// </summary>
        public DataTable ListarVendaPendente(int ID_UTILIZADOR, string tipo)
        {
            if (tipo == "PROFORMA" || tipo == "FATURACLIENTE")
                return acessoDados.retDadosTabela("SELECT * FROM carrinho WHERE ID_UTILIZADOR = " + ID_UTILIZADOR.ToString() + " AND `ESTADO_FINAL` = 'PENDENTE' AND DOC_VD = "+ tipo + " AND  Quantidade <>0; ");
            else
                return acessoDados.retDadosTabela("SELECT * FROM carrinho WHERE ID_UTILIZADOR = " + ID_UTILIZADOR.ToString() + " AND `ESTADO_FINAL` = 'PENDENTE'; ");
        }

        /// <summary>
        /// The join with variedade drops cart rows whose Cod_ID has no variedade entry. The result
        /// is not filtered by user and is ordered by cart row id, then product.
        /// </summary>
        public DataTable ListarCarrinhoDe()
        {
            return acessoDados.retDadosTabela("SELECT distinct carrinho.*, carrinho.Cod_ID, carrinho.produto, carrinho.valor, Quantidade FROM carrinho, variedade WHERE carrinho.Cod_ID = variedade.Cod_ID and ESTADO_FINAL = 'PENDENTE' AND Quantidade <>0 ORDER BY carrinho.ID_CARRINHO, produto ASC;");
        }

        /// <summary>
        /// Same lookup as QTDSTOCK, but it takes an integer product id.
        /// </summary>
        public decimal getQtd(int codigo)
        {
            return acessoDados.Leituradecimal("select QUANTIDADE from stockatual where PRODUTO_ID =  " + codigo.ToString() + " AND ARMAZEM_ID =  " + ClienteFacturaDTO.ID_ArmazemPOS.ToString(), "QUANTIDADE");
        }

        /// <summary>
        /// Deletes the carrinho row with this id, but only while it is still PENDENTE; the
        /// command's success is returned.
        /// </summary>
        public bool eliminarPendente(int codigo)
        {
            return acessoDados.executarComando("DELETE From carrinho Where carrinho.ID_CARRINHO = " + codigo.ToString() + " AND ESTADO_FINAL = 'PENDENTE';");
        }

        /// <summary>
        /// Reads the stored value of the invoicing user's pending carrinho line for this code and
        /// document type.
        /// </summary>
        public decimal PrecoCarrinho(string codigo, string tipoFactura)
        {
            return acessoDados.Leituradecimal
                ("SELECT valor FROM carrinho WHERE Cod_ID = " + codigo + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND ESTADO_FINAL = 'PENDENTE'" +
                                                        "AND DOC_VD = '" + tipoFactura + "'; ", "valor");
        }

        /// <summary>
        /// Reads the value of a pending service row, matched on ID_SERVICOS, the invoicing user and
        /// PROFORMA_SERVICO.
        /// </summary>
        public decimal PrecoCarrinhoServico(string codigo, string tipoFactura)
        {
            return acessoDados.Leituradecimal
                ("SELECT valor FROM servicos WHERE ID_SERVICOS = " + codigo + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND ESTADO_FINAL = 'PENDENTE'" +
                "AND PROFORMA_SERVICO = '" + tipoFactura + "';", "valor");
        }

        /// <summary>
        /// An empty table means the user has no pending carrinho lines for this document type.
        /// </summary>
        public DataTable validarCarrinhoVazio(int ID_UTILIZADOR, string tipo)
        {
            return acessoDados.retDadosTabela("SELECT * FROM carrinho WHERE ID_UTILIZADOR = " + ID_UTILIZADOR.ToString() + " AND `ESTADO_FINAL` = 'PENDENTE' AND DOC_VD = '" + tipo + "';");
        }
        #endregion


        #region Busca de Produtos
        /// <summary>
        /// Busca informações sobre produto do POS
        /// </summary>
        public System.Collections.Generic.List<POSDTO> BuscarProdutoID(string CodPos, string doc)
        { 
            // LeituraLista fills valoresLidos with the matching carrinho rows as one flat sequence
            // of values. The loop below consumes six consecutive values per line, advancing i
            // inside the body.
            try
            {
                // The shared list and value buffer are cleared first so that results of an earlier
                // search do not mix with this one.
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                // The returned list is this new DataSource, and listaLinhasPOS.Add fills it.
                listaLinhasPOS.DataSource = new System.Collections.Generic.List<POSDTO>();
                acessoDados.LeituraLista(valoresLidos, "SELECT * FROM carrinho WHERE Cod_ID = " + CodPos + " AND ESTADO_FINAL = 'PENDENTE' AND DOC_VD = " + doc + ";", b());
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    // A new POSDTO per line keeps earlier list entries from being overwritten
                    // through the shared linhaPOS field.
                    linhaPOS = new POSDTO();
                    // The first value of each record is taken as the cart row id, and the product
                    // code is then reread from carrinho by that id.
                    linhaPOS.IDCARRINHO = valoresLidos[i++].ToString();
                    linhaPOS.CODIGO = acessoDados.Leitura("Select Cod_ID from carrinho where ID_CARRINHO = " + linhaPOS.IDCARRINHO + ";", "Cod_ID");
                    linhaPOS.PRECO = acessoDados.Leituradecimal("SELECT valor FROM variedade WHERE Cod_ID = " + linhaPOS.CODIGO + ";", "valor");
                    // DEBITO is read from the DEBITO column of variedade for the same code.
                    linhaPOS.DEBITO = acessoDados.Leituradecimal("SELECT valor FROM variedade WHERE Cod_ID = " + linhaPOS.CODIGO + ";", "DEBITO");
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = System.Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(valoresLidos[i++].ToString());
                    // The last value is read without incrementing i; the for loop's own i++ then
                    // moves to the next record. With 12 values, records start at index 0 and at
                    // index 6.
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura("SELECT tipo FROM produtos WHERE Cod_ID = " + linhaPOS.CODIGO + "", "tipo");
                    listaLinhasPOS.Add(linhaPOS);
                }
            }
            catch { }
            return listaLinhasPOS.DataSource as System.Collections.Generic.List<POSDTO>;

        }

        /// <summary>
        /// Same flat six-value walk as BuscarProdutoID, but without the document filter, IDCARRINHO
        /// or DEBITO. The first value of each record is used to look up Cod_ID in carrinho.
        /// </summary>
        public System.Collections.Generic.List<POSDTO> BuscarProdutoIDE(string CodPos)
        { 
            try
            {
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new System.Collections.Generic.List<POSDTO>();
                // Only the code and the pending state filter the rows, so lines from every
                // document and user are included.
                acessoDados.LeituraLista(valoresLidos, "SELECT * FROM carrinho WHERE Cod_ID = " + CodPos + " and ESTADO_FINAL = 'PENDENTE'; ", b());
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS = new POSDTO();
                    linhaPOS.CODIGO = acessoDados.Leitura("Select Cod_ID from carrinho where Cod_ID = " + valoresLidos[i++].ToString() + ";", "Cod_ID");
                    linhaPOS.PRECO = acessoDados.Leituradecimal("SELECT valor FROM variedade WHERE Cod_ID = " + linhaPOS.CODIGO + ";", "valor");
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = System.Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura("SELECT tipo FROM produtos WHERE Cod_ID = " + linhaPOS.CODIGO + "", "tipo");
                    listaLinhasPOS.Add(linhaPOS);
                }
            }
            catch { }
            return listaLinhasPOS.DataSource as System.Collections.Generic.List<POSDTO>;
        }
        #endregion
    }
}
