/*
 * Adds articles to a point-of-sale cart stored in the database and checks stock for them, as part
 * of the POS business class. Each public method loads values into the shared linhaPOS object,
 * fills the shared acessoDados.Parameters array and then runs one parameterised insert or update.
 * Because that state is shared, calls rely on running one at a time, and after a call linhaPOS
 * holds the values of the last article handled. AddQuantidadeProdutoStock reads the current cart
 * line, tax rates, stock and price, computes tax and totals through
 * bllVerificacaoGeral.CalculoIVA, and then either inserts a new line or raises the quantity of an
 * existing one. AddConverter inserts a line from values the caller has already computed,
 * verificaStock only answers a stock question, and ObterCotacaoParaOrcelemento turns a product's
 * stored rate text into a percentage.
 */
using DAL;
using DevExpress.Utils;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        #region Metodos
        /// <summary>
        /// Adds one unit of codigo to the cart of the current invoicing user for document Doc. It
        /// returns true only when the database insert or update reports success. A Tipo equal to
        /// bllComum.CONST_POSADD enforces a stock check, and any other Tipo skips it. Every other
        /// path returns false, some after showing a message. With balance validation on, a card
        /// balance below the line total also stops the write.
        /// </summary>
        public bool AddQuantidadeProdutoStock(string codigo, string Tipo, string Doc)
        {
            //----------------------ADDITEM-------------------------
            //Determinar La Inventares
            linhaPOS.CODIGO = codigo.Trim();
            // Quantity already in the cart for this code, user and document. Further down it
            // decides whether the article is inserted as a new line (zero before the increment) or
            // whether its existing line is updated.
            linhaPOS.QUANTIDADE = acessoDados.Leituradecimal($"{bllComum.CONST_CC_POSSELECT}{EscaparSql(linhaPOS.CODIGO)}{bllComum.CONST_AND_CCCLIENTE}{MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA}{bllComum.CONST_POSDOC}{EscaparSql(Doc)}{bllComum.CONST_SL}", bllComum.CONST_CC_POSADDQUANTIDADE);
            // Discount already stored on that cart line, passed on to CalculoIVA so that an
            // increment keeps it.
            linhaPOS.DESCONTO = acessoDados.Leituradecimal($"{bllComum.CONST_CC_POSSELECTDESCONTO}{EscaparSql(linhaPOS.CODIGO)}{bllComum.CONST_CC_CCANDCLIENTE}{MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA}{bllComum.CONST_POSDOC}{EscaparSql(Doc)}{bllComum.CONST_CC_CCAP}", bllComum.CONST_CC_POSADDDESCONTO);


            // Tax rate of the article, kept in the local iva. CalculoIVA results overwrite
            // linhaPOS.IVA later, while each CalculoIVA call still needs the original rate.
            decimal iva = acessoDados.Leituradecimal($"{bllComum.CONST_CC_MOVSTOCKIVARemoveLow}{EscaparSql(linhaPOS.CODIGO)}", bllComum.CONST_CC_HVFFFgrosS);
            linhaPOS.IVA = iva;

            // When a POS warehouse is set (ID greater than zero), stock is read for that warehouse
            // alone; otherwise the other query form is used.
            if(MODEL.Comercial.ClienteFacturaDTO.ID_ArmazemPOS>0)
            linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal($"{bllComum.CONST_CC_POSQUANTIDADESTOCKLocS}{EscaparSql(codigo)}{bllComum.CONST_CC_QUANTIDADESTOCKAND}{MODEL.Comercial.ClienteFacturaDTO.ID_ArmazemPOS.ToString()}", bllComum.CONST_CC_acc_upd);
            else
            linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal($"{bllComum.CONST_CC_POSQUANTIDADESTOCKLocS}{EscaparSql(codigo)}{bllComum.CONST_CC_POSQUANTIDADESTOCK}", bllComum.CONST_CC_acc_upd);

            // Second rate, kept locally for the same reason as iva, because linhaPOS.IEC is
            // replaced by the CalculoIVA result.
            decimal iec = acessoDados.Leituradecimal($"{bllComum.CONST_CC_POSIECS}{EscaparSql(linhaPOS.CODIGO)}", bllComum.CONST_CC_LBAWYER);
            linhaPOS.IEC = iec;

            // Both remnant checks can override the stock just read. They run in this order, so
            // when both hold the second value is the one that stays.
            if(QtdRetalhoBoll(codigo))
            {
                linhaPOS.QUANTIDADESTOCK = QtdRetalho(codigo);
            }
            if (QtdRetalhoBollAtual(codigo))
            {
                linhaPOS.QUANTIDADESTOCK = QtdRetalhoGrossAtualFool(codigo);
            }
            // When PrecoAtendimento holds for the code, the catalogue price is not loaded, and the
            // new-line paths take MODEL.Comercial.DTO_pagination.Preconavenda instead.
            if (PrecoAtendimento(linhaPOS.CODIGO))
            {
            }
            else
            {
                decimal @decimal = decimal.Zero;
                // The cfgiec setting picks which price query runs. Both write the same value to
                // TOTAL and PRECO, and those values stand until a CalculoIVA result replaces them.
                if (!leitorConfiguracoes.Bool(bllComum.CONST_CC_cfgiec))
                {
                    MODEL.Comercial.POSDTO POSDTO = linhaPOS;
                    linhaPOS.TOTAL = @decimal = acessoDados.Leituradecimal($"{bllComum.CONST_CC_POSSELECTTOTAL}{EscaparSql(linhaPOS.CODIGO)}", bllComum.CONST_CC_QUANTIDADE_ENTRADA);
                    POSDTO.PRECO = @decimal;
                }
                else
                {
                    MODEL.Comercial.POSDTO POSDTO2 = linhaPOS;
                    linhaPOS.TOTAL = @decimal = acessoDados.Leituradecimal($"{bllComum.CONST_CC_POSSELECTTOTALEXT}{EscaparSql(linhaPOS.CODIGO)}", bllComum.CONST_CC_QUANTIDADE_ENTRADA);
                    POSDTO2.PRECO = @decimal;
                }
            }

            // With this setting on, the quantity read from the cart is discarded, so every call
            // takes a new-line path. The CONST_POSADD branch then sees QUANTIDADE 1 after its
            // increment, and the other branch sees 0 before its own.
            if (leitorConfiguracoes.Bool(bllComum.CONST_CC_AdicionarArtigoComValorZero))
                linhaPOS.QUANTIDADE = 0;

            // Tipo chooses between a stock-checked add and an unchecked add, using ordinal string
            // equality.
            if (Tipo == bllComum.CONST_POSADD)
            {
                // The increment comes first so that QUANTIDADE is the line quantity after this
                // add; a value of 1 afterwards means no line existed yet.
                linhaPOS.QUANTIDADE += 1;
                // Stock must cover what quantidatotalUtilizador reports for the code, plus this
                // one unit. Example: stock 5 with 4 reported gives 5 >= 5, and the add proceeds;
                // stock 5 with 5 reported gives 5 >= 6, and the insufficient-stock branch runs
                // instead.
                if (linhaPOS.QUANTIDADESTOCK >= (quantidatotalUtilizador(linhaPOS.CODIGO) + 1))
                {
                    // 1 means the cart held none of this code before, so a new row is inserted;
                    // anything higher updates the existing row.
                    if (linhaPOS.QUANTIDADE == 1)
                    {
                        // Price for the new line: the attendance price from DTO_pagination when
                        // PrecoAtendimento holds, otherwise the catalogue price loaded above.
                        decimal pREco = PrecoAtendimento(linhaPOS.CODIGO) ? MODEL.Comercial.DTO_pagination.Preconavenda : linhaPOS.PRECO;

                        // Tax is waived when IsentarRemoveLeft is on, or when the article uses the
                        // attendance price and AdicionarArtigoVazioIsentarIva is off.
                        bool isentoIva = leitorConfiguracoes.Bool(bllComum.CONST_CC_IsentarRemoveLeft) || (PrecoAtendimento(linhaPOS.CODIGO) && !leitorConfiguracoes.Bool(bllComum.CONST_CC_AdicionarArtigoVazioIsentarIva));

                        // CalculoIVA returns an object array that is read by position: 0 tax, 1
                        // IEC, 2 discount, 3 line total, 4 unit price. The casts below throw if
                        // that order or those types change. The last argument comes from
                        // DeveArredondar(Doc).
                        object[] calIva = bllVerificacaoGeral.CalculoIVA(pREco, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, iva, iec, isentoIva, DeveArredondar(Doc));

                        linhaPOS.IVA = (decimal)calIva[0];
                        linhaPOS.IEC = (decimal)calIva[1];
                        linhaPOS.DESCONTO = (decimal)calIva[2];
                        linhaPOS.TOTAL =(decimal)calIva[3];
                        linhaPOS.PRECO = (decimal)calIva[4];
                        // Product name stored with the cart line. It is read only on insert paths,
                        // because the update commands send no product name.
                        linhaPOS.PRODUTO = acessoDados.Leitura($"{bllComum.CONST_CC_POSSELECTPRODUTO}{EscaparSql(linhaPOS.CODIGO)}", bllComum.CONST_CC_StockPrint);

                        //ADICIONAR PRODUTO NO POS
                        acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[11];
                        // Parameter names come from bllComum constants and must match the
                        // placeholders in the CONST_CC_POSADDINSERTPRODUTOS command. This insert
                        // sends eleven values with no discount parameter; the unchecked insert
                        // further down adds one.
                        acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADD, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = linhaPOS.PRODUTO };
                        acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDQUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.QUANTIDADE };
                        acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDIVA, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.IVA };
                        acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.TOTAL };
                        acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = linhaPOS.CODIGO };
                        acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDUTILIZADOR, MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                        acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDFACTURA, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = Doc };
                        acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCLIENTEG, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID };
                        acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADDPRECO, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.PRECO };
                        acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDDCONFIGURAIDMODULO, MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = MODEL.Configuracao.DTO_configura.IDMUDULO };
                        acessoDados.Parameters[10]= new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSIEC, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.IEC };
                        
                        //validar Saldo
                        if (MODEL.Comercial.DTO_pagination.Cartaosaldo < linhaPOS.TOTAL && leitorConfiguracoes.Bool(bllComum.CONST_CC_validarsaldo))
                        {
                            // The balance test runs after the parameters are built but before the
                            // write. With validarsaldo on, a total above the card balance leaves
                            // the cart untouched and returns false.
                            acessoDados.msgInformacao(bllComum.CONST_CC_IVAArredondaSaldo);
                            return false;
                        }
                        // A failed command falls through to the final return false, and this
                        // method shows no message for it.
                        if (acessoDados.executarComandoParamentro(bllComum.CONST_CC_POSADDINSERTPRODUTOS, acessoDados.Parameters))
                            return true;
                    }
                    else
                    {
                        linhaPOS.PRECO = acessoDados.Leituradecimal($"{bllComum.CONST_CC_POSPRECO}{EscaparSql(linhaPOS.CODIGO)}{bllComum.CONST_AND_CCCLIENTE}{MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA}{bllComum.CONST_POSDOC}{EscaparSql(Doc)}{bllComum.CONST_CC_POSTIPO}", bllComum.CONST_POSADDPRECO);
                        // Stored price text of the existing cart line. PrecoCarrinhoIva turns it,
                        // together with the code, into the price that CalculoIVA uses for the
                        // whole new quantity.
                        string precotemp = acessoDados.Leitura($"{bllComum.CONST_CC_PRODUTOSPRECO}{EscaparSql(linhaPOS.CODIGO)}{bllComum.CONST_AND_CCCLIENTE}{MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA}{bllComum.CONST_POSDOC}{EscaparSql(Doc)}{bllComum.CONST_CC_POSTIPO}", bllComum.CONST_CC_LOCKU_PENDING);
                        decimal preco = PrecoCarrinhoIva(precotemp, linhaPOS.CODIGO);
                        bool isentoIva = leitorConfiguracoes.Bool(bllComum.CONST_CC_IsentarRemoveLeft) || (PrecoAtendimento(linhaPOS.CODIGO) && !leitorConfiguracoes.Bool(bllComum.CONST_CC_AdicionarArtigoVazioIsentarIva));

                        // Recomputed for the full line quantity, not just the added unit, so the
                        // tax, discount and total written here replace the stored ones.
                        object[] calIva = bllVerificacaoGeral.CalculoIVA(preco, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, iva, iec, isentoIva, DeveArredondar(Doc));
                        linhaPOS.IVA = (decimal)calIva[0];
                        linhaPOS.IEC = (decimal)calIva[1];
                        linhaPOS.DESCONTO = (decimal)calIva[2];
                        linhaPOS.TOTAL = (decimal)calIva[3];
                        linhaPOS.PRECO = (decimal)calIva[3];
                        //ADICIONARQUANTIDADE
                        acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                        // The update sends eight values: quantity, tax, total, code, user,
                        // document, the fixed status value CONST_CC_POPGetWhere and IEC. Product,
                        // client, price and module are not resent.
                        acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDQUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.QUANTIDADE };
                        acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDIVA, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.IVA };
                        acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.TOTAL };
                        acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = linhaPOS.CODIGO };
                        acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDUTILIZADOR, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                        acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDFACTURA, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = Doc };
                        acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADDSTATUS, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = bllComum.CONST_CC_POPGetWhere };
                          acessoDados.Parameters[7]= new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSIEC, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.IEC };
                        //validar Saldo
                        if (MODEL.Comercial.DTO_pagination.Cartaosaldo < linhaPOS.TOTAL && leitorConfiguracoes.Bool(bllComum.CONST_CC_validarsaldo))
                        {
                            acessoDados.msgInformacao(bllComum.CONST_CC_IVAArredondaSaldo);
                            return false;
                        }

                        // As on the insert path, a failed update ends in the final return false.
                        if (acessoDados.executarComandoParamentro(bllComum.CONST_CC_POSADDQUANTIDADEPRODUTOS, acessoDados.Parameters))
                            return true;
                    }
                }
                else
                {

                    // Insufficient stock. Which message appears depends on the remnant checks and
                    // on the value B returns for the code. Every one of these paths ends at the
                    // final return false.
                    if (QtdRetalhoBollAtual(codigo))
                    {
                        // Refreshes the stock figure with the current remnant quantity before a
                        // message is chosen.
                        linhaPOS.QUANTIDADESTOCK = QtdRetalhoGrossAtualFool(codigo);
                        // A nonzero QtdRetalhoGrossAtualRoud result shows the remnant message.
                        // Otherwise the same choice as in the non-remnant case below follows.
                        if (QtdRetalhoGrossAtualRoud(codigo)!= decimal.Zero)
                        {
                            acessoDados.msgInformacao(bllComum.CONST_CC_RetalhoExtractDot);
                        }
                        else
                        {
                            if (B(linhaPOS.CODIGO) != decimal.Zero)
                            {
                                // This path shows a Windows Forms message box directly, while the
                                // other messages go through acessoDados.
                                MessageBox.Show(bllComum.CONST_CC_POSAlert);
                            }
                            else
                                acessoDados.msgInformacao(bllComum.CONST_CC_QuantidadeInsuficiente);
                        }
                    } else
                    {
                        if (B(linhaPOS.CODIGO) != decimal.Zero)
                        {
                            MessageBox.Show(bllComum.CONST_CC_POSAlert);
                        }
                        else
                            acessoDados.msgInformacao(bllComum.CONST_CC_QuantidadeInsuficiente);
                    }
                }
            }
            else
            {
                //verificar se tenho a qunatidade no pos
                if (linhaPOS.QUANTIDADE == 0)   //verificar se tenho a qunatidade no pos no item
                {
                    //Insere Produto no POS com quantidde Vendida
                    linhaPOS.QUANTIDADE += 1;
                    // This branch has no stock check, so the article is added whatever the stock
                    // figure. Zero in the cart means a new line, and price and exemption follow
                    // the same rules as in the checked insert above.
                    decimal preco = PrecoAtendimento(linhaPOS.CODIGO) ? MODEL.Comercial.DTO_pagination.Preconavenda : linhaPOS.PRECO;
                    bool isentoIva = leitorConfiguracoes.Bool(bllComum.CONST_CC_IsentarRemoveLeft) || (PrecoAtendimento(linhaPOS.CODIGO) && !leitorConfiguracoes.Bool(bllComum.CONST_CC_AdicionarArtigoVazioIsentarIva));
                    // Same positional CalculoIVA result as on the checked paths, computed here for
                    // one unit.
                    object[] calIva = bllVerificacaoGeral.CalculoIVA(preco, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, iva, iec, isentoIva, DeveArredondar(Doc));
                    linhaPOS.IVA = (decimal)calIva[0];
                    linhaPOS.IEC = (decimal)calIva[1];
                    linhaPOS.DESCONTO = (decimal)calIva[2];
                    linhaPOS.TOTAL = (decimal)calIva[3];
                    linhaPOS.PRECO = (decimal)calIva[4];
                    linhaPOS.PRODUTO = acessoDados.Leitura($"{bllComum.CONST_CC_POSSELECTPRODUTO}{EscaparSql(linhaPOS.CODIGO)}", bllComum.CONST_CC_StockPrint);


                    //ADICIONAR PRODUTO NO POS
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[12];
                    // Twelve parameters: the same values as the checked insert plus the discount,
                    // sent to CONST_CC_POSADDPRODUTO2, a different command from the one the
                    // checked branch uses.
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADD, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = linhaPOS.PRODUTO };
                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDQUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.QUANTIDADE };
                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDIVA, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.IVA };
                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.TOTAL };
                    acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = linhaPOS.CODIGO };
                    acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDUTILIZADOR, MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                    acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDFACTURA, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = Doc };
                    acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCLIENTEG, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID };
                    acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADDPRECO, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.PRECO };
                    acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDDCONFIGURAIDMODULO, MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = MODEL.Configuracao.DTO_configura.IDMUDULO };
                    acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDDESCONTO, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.DESCONTO };
                    acessoDados.Parameters[11]= new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSIEC, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.IEC };
                    
                    //validar Saldo
                    if (MODEL.Comercial.DTO_pagination.Cartaosaldo < linhaPOS.TOTAL && leitorConfiguracoes.Bool(bllComum.CONST_CC_validarsaldo))
                    {
                        // Same balance rule as on the checked paths; the write is skipped and
                        // false is returned.
                        acessoDados.msgInformacao(bllComum.CONST_CC_IVAArredondaSaldo);
                        return false;
                    }
                    if (acessoDados.executarComandoParamentro(bllComum.CONST_CC_POSADDPRODUTO2, acessoDados.Parameters))
                        return true;
                }
                else
                {
                    //-------------------------ADDITEM------------------
                    //Aumenta Quantidade  se existir no Banco
                    linhaPOS.QUANTIDADE += 1;
                    // The quantity was incremented above, so a line holding 2 units is rewritten
                    // with 3.
                    linhaPOS.PRECO = acessoDados.Leituradecimal($"{bllComum.CONST_CC_POSPRECO}{EscaparSql(linhaPOS.CODIGO)}{bllComum.CONST_AND_CCCLIENTE}{MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA}{bllComum.CONST_POSDOC}{EscaparSql(Doc)}{bllComum.CONST_SL}", bllComum.CONST_POSADDPRECO);
                    // As on the checked update path, the stored price text feeds PrecoCarrinhoIva
                    // to get the price used for the whole line.
                    string precotemp = acessoDados.Leitura($"{bllComum.CONST_CC_PRODUTOSPRECO}{EscaparSql(linhaPOS.CODIGO)}{bllComum.CONST_AND_CCCLIENTE}{MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA}{bllComum.CONST_POSDOC}{EscaparSql(Doc)}{bllComum.CONST_CC_POSTIPO}", bllComum.CONST_CC_LOCKU_PENDING);
                    decimal preco = PrecoCarrinhoIva(precotemp, linhaPOS.CODIGO);
                    bool isentoIva = leitorConfiguracoes.Bool(bllComum.CONST_CC_IsentarRemoveLeft) || (PrecoAtendimento(linhaPOS.CODIGO) && !leitorConfiguracoes.Bool(bllComum.CONST_CC_AdicionarArtigoVazioIsentarIva));

                    // Same recomputation over the full line quantity as on the checked update
                    // path.
                    object[] calIva = bllVerificacaoGeral.CalculoIVA(preco, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, iva, iec, isentoIva, DeveArredondar(Doc));

                    linhaPOS.IVA = (decimal)calIva[0];
                    linhaPOS.IEC = (decimal)calIva[1];
                    linhaPOS.DESCONTO = (decimal)calIva[2];
                    linhaPOS.TOTAL = (decimal)calIva[3];
                    linhaPOS.PRECO = (decimal)calIva[3];
                    //ADICIONARQUANTIDADE
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                    // Same eight parameters and the same update command as the checked update, so
                    // both branches change an existing line in the same way.
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDQUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.QUANTIDADE };
                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDIVA, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.IVA };
                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.TOTAL };
                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = linhaPOS.CODIGO };
                    acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDUTILIZADOR, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                    acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDFACTURA, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = Doc };
                    acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADDSTATUS, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = bllComum.CONST_CC_POPGetWhere };
                    acessoDados.Parameters[7]= new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSIEC, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.IEC };

                    //validar Saldo
                    if (MODEL.Comercial.DTO_pagination.Cartaosaldo < linhaPOS.TOTAL && leitorConfiguracoes.Bool(bllComum.CONST_CC_validarsaldo))
                    {
                        acessoDados.msgInformacao(bllComum.CONST_CC_IVAArredondaSaldo);
                        return false;
                    }

                    if (acessoDados.executarComandoParamentro(bllComum.CONST_CC_POSADDQUANTIDADEPRODUTOS, acessoDados.Parameters))
                        return true;
                }
            }
            // Reached after any failed database write and after every insufficient-stock message.
            return false;
        }

        /// <summary>
        /// Returns true when stock in the POS warehouse is at least what quantidatotalUtilizador
        /// returns for codigo and Qtd. Nothing is written, but linhaPOS keeps the code, the
        /// quantity and the stock afterwards.
        /// </summary>
        public bool verificaStock(string codigo, decimal Qtd)
        {
            linhaPOS.CODIGO = codigo;
            linhaPOS.QUANTIDADE = Qtd;

            // The query always filters on ID_ArmazemPOS, with no branch for a missing warehouse as
            // in AddQuantidadeProdutoStock.
            linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal($"{bllComum.CONST_CC_STOCKSTOCKUILOW}{EscaparSql(linhaPOS.CODIGO)}{bllComum.CONST_CC_QUANTIDADESTOCKAND}{MODEL.Comercial.ClienteFacturaDTO.ID_ArmazemPOS.ToString()}", bllComum.CONST_CC_acc_upd);
            // Equal values count as enough stock: stock 3 against 3 returns true, and stock 3
            // against 4 returns false.
            if (linhaPOS.QUANTIDADESTOCK < quantidatotalUtilizador(linhaPOS.CODIGO,linhaPOS.QUANTIDADE))
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Returns the product's rate as a percentage. It uses the Cotacao text when that parses to
        /// a nonzero number, otherwise a value derived from IVA, TotalSemIva and IEC. It returns 0
        /// when neither applies or when anything throws.
        /// </summary>
        decimal ObterCotacaoParaOrcelemento(string codigo, decimal IVA, decimal IEC, decimal TotalSemIva)
        {
            try
            {
                string cotacao = acessoDados.Leitura($"SELECT Cotacao FROM produtos WHERE Codigo = '{EscaparSql(codigo)}'", bllComum.CONST_CC_HVFFFgrosS);

                decimal Porc = 0;

                // A null or empty Cotacao skips parsing, so Porc stays 0 and only the fallback can
                // give a value.
                if (!string.IsNullOrEmpty(cotacao))
                {
                    // Surrounding spaces and every semicolon are removed before parsing.
                    string cotacaoStr = cotacao.Trim().Replace(";", "");

                    // When both separators are present, the comma is treated as a thousands
                    // separator and dropped: "1,234.5" becomes "1234.5".
                    if (cotacaoStr.Contains(".") && cotacaoStr.Contains(","))
                    {
                        cotacaoStr = cotacaoStr.Replace(",", "");
                    }

                    // decimal.TryParse without a culture argument parses with the current culture,
                    // so the remaining separator is rewritten to that culture's decimal separator.
                    // For example, "1234.5" under a comma culture becomes "1234,5" and parses as
                    // 1234.5.
                    string dec = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    if (dec == ".")
                    {
                        cotacaoStr = cotacaoStr.Replace(",", ".");
                    }
                    else
                    {
                        cotacaoStr = cotacaoStr.Replace(".", ",");
                    }

                    // When parsing fails, TryParse sets Porc to 0, which sends control to the
                    // fallback below.
                    decimal.TryParse(cotacaoStr, out Porc);
                }

                // The fallback runs only when parsing gave 0 and there is tax to work from.
                if (Porc == 0 && IVA > 0)
                {
                    decimal Base = TotalSemIva;
                    // A zero or negative base or IEC leaves Porc at 0, which also avoids dividing
                    // by zero.
                    if (Base > 0 && IEC > 0)
                    {
                        // Example: IVA 14, TotalSemIva 100 and IEC 1 give 14 / 100 * 100 = 14;
                        // with IEC 2 the result is 7. Math.Round to two places uses the default
                        // midpoint rule, which rounds halves to the even digit.
                        decimal pct = (IVA / (Base * IEC)) * 100;
                        Porc = Math.Round(pct, 2);
                    }
                }

                return Porc;
            }
            catch
            {
                // Any exception, such as a failed read, yields 0, the same value as a product with
                // no rate.
                return 0;
            }
        }


        /// <summary>
        /// Adds a cart line for the current user and document from values the caller supplies: tax,
        /// total, discount, product name and, optionally, price. Nothing is computed here. A
        /// quantity that is not positive is refused with a message. Tipo CONST_POSADD checks stock
        /// first, while other values insert directly. Returns true only when the insert reports
        /// success.
        /// </summary>
        public bool AddConverter(string codigo, decimal quantidade, string Tipo, string Doc, decimal Iva, decimal Total, decimal Desconto, string Produto, decimal Preco = 0)
        {
            // Checked before any field of linhaPOS changes, so a refused call leaves the shared
            // line as it was.
            if (quantidade <= 0)
            {
                acessoDados.msgInformacao("Quantidade deve ser maior que zero.");
                return false;
            }

            linhaPOS.CODIGO = codigo.Trim();
            linhaPOS.DESCONTO = Desconto;
            linhaPOS.IVA = Iva;
            linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal($"{bllComum.CONST_CC_STOCKSTOCKUILOW}{EscaparSql(codigo)}{bllComum.CONST_CC_QUANTIDADESTOCKAND}{MODEL.Comercial.ClienteFacturaDTO.ID_ArmazemPOS.ToString()}", bllComum.CONST_CC_acc_upd);
            // A Preco of 0, including the default, means the price is read from the product
            // record; any other value is used as given.
            linhaPOS.PRECO = (Preco == 0) ? acessoDados.Leituradecimal($"SELECT ISNULL(BaseIva, PVP1) FROM produtos WHERE Codigo = '{EscaparSql(codigo)}{bllComum.CONST_CC_POSQUANTIDADESTOCK}", bllComum.CONST_CC_QUANTIDADE_ENTRADA) : Preco;
            // Total, tax and discount are stored exactly as passed in; no CalculoIVA call
            // reconciles them with price and quantity.
            linhaPOS.TOTAL = Total;
            linhaPOS.QUANTIDADE = quantidade;
            linhaPOS.PRODUTO = Produto;

            if (Tipo == bllComum.CONST_POSADD)
            {
                // Verifica se há estoque disponível considerando a quantidade total usada pelo utilizador
                if (linhaPOS.QUANTIDADESTOCK >= (quantidatotalUtilizador(linhaPOS.CODIGO, linhaPOS.QUANTIDADE)))
                {
                    // Inserir na tabela pos por meio de uma query parametrizada
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[11];
                    // Both branches send the same eleven parameters, including the discount, to
                    // CONST_CC_POSADDPRODUTO. Unlike AddQuantidadeProdutoStock, there is no IEC
                    // parameter and no card-balance check.
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADD, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = linhaPOS.PRODUTO };
                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDQUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.QUANTIDADE };
                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDIVA, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.IVA };
                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.TOTAL };
                    acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = linhaPOS.CODIGO };
                    acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDUTILIZADOR, MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                    acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDFACTURA, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = Doc };
                    acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCLIENTEG, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID };
                    acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADDPRECO, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.PRECO };
                    acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDDESCONTO, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.DESCONTO };
                    acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDDCONFIGURAIDMODULO, MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = MODEL.Configuracao.DTO_configura.IDMUDULO };

                    // Always an insert, never a quantity update, so adding a code that is already
                    // in the cart produces whatever the command does with a second row.
                    if (acessoDados.executarComandoParamentro(bllComum.CONST_CC_POSADDPRODUTO, acessoDados.Parameters))
                        return true;
                }
                else
                {
                    // Insufficient stock is reported here through msgErro, where
                    // AddQuantidadeProdutoStock uses msgInformacao or a message box.
                    acessoDados.msgErro(bllComum.CONST_CC_QuantidadeInsuficiente);
                    return false;
                }
            }
            else
            {
                // Inserir na tabela pos por meio de uma query parametrizada
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[11];
                // This branch has no stock check, so the line is inserted as given.
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADD, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = linhaPOS.PRODUTO };
                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDQUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.QUANTIDADE };
                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDIVA, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.IVA };
                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.TOTAL };
                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = linhaPOS.CODIGO };
                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDUTILIZADOR, MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDFACTURA, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = Doc };
                acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCLIENTEG, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID };
                acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADDPRECO, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.PRECO };
                acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDDESCONTO, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = linhaPOS.DESCONTO };
                acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDDCONFIGURAIDMODULO, MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = MODEL.Configuracao.DTO_configura.IDMUDULO };
                if (acessoDados.executarComandoParamentro(bllComum.CONST_CC_POSADDPRODUTO, acessoDados.Parameters))
                    return true;
            }

            // Reached only when the insert command reports failure.
            return false;
        }
    #endregion
}

}
