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
        public bool AddQuantidadeProdutoStock(string codigo, string Tipo, string Doc)
        {
            //----------------------ADDITEM-------------------------
            //Determinar La Inventares
            dhz.CODIGO = codigo.Trim();
            // Reads this item's current quantity on the cart line for this user and document. The
            // branches below treat a zero here as "not yet on the cart" and insert a new line; any
            // other value means the line exists and is updated.
            dhz.QUANTIDADE = dic.Leituradecimal($"{bllComum.CONST_CC_POSSELECT}{EscaparSql(dhz.CODIGO)}{bllComum.CONST_AND_CCCLIENTE}{MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA}{bllComum.CONST_POSDOC}{EscaparSql(Doc)}{bllComum.CONST_SL}", bllComum.CONST_CC_POSADDQUANTIDADE);
            // Reads the discount already stored on the existing cart line, so raising the quantity
            // keeps the discount that was given before.
            dhz.DESCONTO = dic.Leituradecimal($"{bllComum.CONST_CC_POSSELECTDESCONTO}{EscaparSql(dhz.CODIGO)}{bllComum.CONST_CC_CCANDCLIENTE}{MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA}{bllComum.CONST_POSDOC}{EscaparSql(Doc)}{bllComum.CONST_CC_CCAP}", bllComum.CONST_CC_POSADDDESCONTO);


            decimal iva = dic.Leituradecimal($"{bllComum.CONST_CC_MOVSTOCKIVARemoveLow}{EscaparSql(dhz.CODIGO)}", bllComum.CONST_CC_HVFFFgrosS);
            dhz.IVA = iva;

            // An ID_ArmazemPOS above zero limits the stock to that one warehouse. Zero or less
            // uses the stock query that has no warehouse filter.
            if(MODEL.Comercial.ClienteFacturaDTO.ID_ArmazemPOS>0)
            dhz.QUANTIDADESTOCK = dic.Leituradecimal($"{bllComum.CONST_CC_POSQUANTIDADESTOCKLocS}{EscaparSql(codigo)}{bllComum.CONST_CC_QUANTIDADESTOCKAND}{MODEL.Comercial.ClienteFacturaDTO.ID_ArmazemPOS.ToString()}", bllComum.CONST_CC_acc_upd);
            else
            dhz.QUANTIDADESTOCK = dic.Leituradecimal($"{bllComum.CONST_CC_POSQUANTIDADESTOCKLocS}{EscaparSql(codigo)}{bllComum.CONST_CC_POSQUANTIDADESTOCK}", bllComum.CONST_CC_acc_upd);

            decimal iec = dic.Leituradecimal($"{bllComum.CONST_CC_POSIECS}{EscaparSql(dhz.CODIGO)}", bllComum.CONST_CC_LBAWYER);
            dhz.IEC = iec;

            // The two remnant checks run one after the other. If both are true, the second stock
            // value replaces the first.
            if(QtdRetalhoBoll(codigo))
            {
                dhz.QUANTIDADESTOCK = QtdRetalho(codigo);
            }
            if (QtdRetalhoBollAtual(codigo))
            {
                dhz.QUANTIDADESTOCK = QtdRetalhoGrossAtualFool(codigo);
            }
            // When PrecoAtendimento is true, TOTAL and PRECO are not loaded here. The price is
            // taken from DTO_pagination.Preconavenda later, at the point where the line is priced.
            if (PrecoAtendimento(dhz.CODIGO))
            {
            }
            else
            {
                decimal @decimal = decimal.Zero;
                // The cfgiec setting picks which catalogue price is read, between
                // CONST_CC_POSSELECTTOTAL and CONST_CC_POSSELECTTOTALEXT. Both paths set TOTAL and
                // PRECO to the same value.
                if (!dhu.Bool(bllComum.CONST_CC_cfgiec))
                {
                    MODEL.Comercial.POSDTO POSDTO = dhz;
                    dhz.TOTAL = @decimal = dic.Leituradecimal($"{bllComum.CONST_CC_POSSELECTTOTAL}{EscaparSql(dhz.CODIGO)}", bllComum.CONST_CC_QUANTIDADE_ENTRADA);
                    POSDTO.PRECO = @decimal;
                }
                else
                {
                    MODEL.Comercial.POSDTO POSDTO2 = dhz;
                    dhz.TOTAL = @decimal = dic.Leituradecimal($"{bllComum.CONST_CC_POSSELECTTOTALEXT}{EscaparSql(dhz.CODIGO)}", bllComum.CONST_CC_QUANTIDADE_ENTRADA);
                    POSDTO2.PRECO = @decimal;
                }
            }

            // With this setting on, the stored quantity is ignored. Every scan then counts as
            // quantity 1 and goes down the insert path, so it adds a new line rather than raising
            // an existing one.
            if (dhu.Bool(bllComum.CONST_CC_AdicionarArtigoComValorZero))
                dhz.QUANTIDADE = 0;

            // Only the CONST_POSADD type checks stock. The other type adds or increments without
            // any stock check.
            if (Tipo == bllComum.CONST_POSADD)
            {
                // Counts the unit being added. A line that was 0 becomes 1, which the test below
                // reads as a new line.
                dhz.QUANTIDADE += 1;
                // The stock has to cover everything this user already has of the item plus the
                // unit being added. For example, stock 5 with 5 already taken fails, and stock 5
                // with 4 already taken passes.
                if (dhz.QUANTIDADESTOCK >= (quantidatotalUtilizador(dhz.CODIGO) + 1))
                {
                    // A quantity of exactly 1 means the line did not exist, so it is inserted. A
                    // higher quantity means the existing line is updated.
                    if (dhz.QUANTIDADE == 1)
                    {
                        // An open-price item uses the price typed at the till, and other items use
                        // the catalogue price read above.
                        decimal pREco = PrecoAtendimento(dhz.CODIGO) ? MODEL.Comercial.DTO_pagination.Preconavenda : dhz.PRECO;

                        // VAT is waived when the global exemption setting is on. It is also waived
                        // for open-price items, unless the setting for empty items says they must
                        // not be exempt.
                        bool isentoIva = dhu.Bool(bllComum.CONST_CC_IsentarRemoveLeft) || (PrecoAtendimento(dhz.CODIGO) && !dhu.Bool(bllComum.CONST_CC_AdicionarArtigoVazioIsentarIva));

                        // CalculoIVA returns, in order, IVA, IEC, DESCONTO, TOTAL and PRECO. The
                        // casts below rely on that order and on each element being a decimal.
                        object[] calIva = bllVerificacaoGeral.CalculoIVA(pREco, dhz.QUANTIDADE, dhz.DESCONTO, iva, iec, isentoIva, DeveArredondar(Doc));

                        dhz.IVA = (decimal)calIva[0];
                        dhz.IEC = (decimal)calIva[1];
                        dhz.DESCONTO = (decimal)calIva[2];
                        dhz.TOTAL =(decimal)calIva[3];
                        dhz.PRECO = (decimal)calIva[4];
                        // The product description is read only for inserts, because an update
                        // keeps the description already on the line.
                        dhz.PRODUTO = dic.Leitura($"{bllComum.CONST_CC_POSSELECTPRODUTO}{EscaparSql(dhz.CODIGO)}", bllComum.CONST_CC_StockPrint);

                        //ADICIONAR PRODUTO NO POS
                        dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[11];
                        // Parameter names must match the placeholders in the insert command named
                        // at the execute call. The array size must equal the number of entries
                        // filled.
                        dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADD, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = dhz.PRODUTO };
                        dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDQUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.QUANTIDADE };
                        dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDIVA, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.IVA };
                        dic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.TOTAL };
                        dic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = dhz.CODIGO };
                        dic.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDUTILIZADOR, MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                        dic.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDFACTURA, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = Doc };
                        dic.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCLIENTEG, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID };
                        dic.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADDPRECO, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.PRECO };
                        dic.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDDCONFIGURAIDMODULO, MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = MODEL.Configuracao.DTO_configura.IDMUDULO };
                        dic.Parameters[10]= new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSIEC, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.IEC };
                        
                        //validar Saldo
                        if (MODEL.Comercial.DTO_pagination.Cartaosaldo < dhz.TOTAL && dhu.Bool(bllComum.CONST_CC_validarsaldo))
                        {
                            dic.msgInformacao(bllComum.CONST_CC_IVAArredondaSaldo);
                            return false;
                        }
                        if (dic.executarComandoParamentro(bllComum.CONST_CC_POSADDINSERTPRODUTOS, dic.Parameters))
                            return true;
                    }
                    else
                    {
                        // For an existing line, the unit price comes from the cart line itself and
                        // not from the catalogue, so a price already applied to the line is kept.
                        dhz.PRECO = dic.Leituradecimal($"{bllComum.CONST_CC_POSPRECO}{EscaparSql(dhz.CODIGO)}{bllComum.CONST_AND_CCCLIENTE}{MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA}{bllComum.CONST_POSDOC}{EscaparSql(Doc)}{bllComum.CONST_CC_POSTIPO}", bllComum.CONST_POSADDPRECO);
                        string precotemp = dic.Leitura($"{bllComum.CONST_CC_PRODUTOSPRECO}{EscaparSql(dhz.CODIGO)}{bllComum.CONST_AND_CCCLIENTE}{MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA}{bllComum.CONST_POSDOC}{EscaparSql(Doc)}{bllComum.CONST_CC_POSTIPO}", bllComum.CONST_CC_LOCKU_PENDING);
                        // PrecoCarrinhoIva turns the stored cart price text into the base price
                        // before VAT is recalculated for the new quantity.
                        decimal preco = PrecoCarrinhoIva(precotemp, dhz.CODIGO);
                        bool isentoIva = dhu.Bool(bllComum.CONST_CC_IsentarRemoveLeft) || (PrecoAtendimento(dhz.CODIGO) && !dhu.Bool(bllComum.CONST_CC_AdicionarArtigoVazioIsentarIva));

                        object[] calIva = bllVerificacaoGeral.CalculoIVA(preco, dhz.QUANTIDADE, dhz.DESCONTO, iva, iec, isentoIva, DeveArredondar(Doc));
                        dhz.IVA = (decimal)calIva[0];
                        dhz.IEC = (decimal)calIva[1];
                        dhz.DESCONTO = (decimal)calIva[2];
                        dhz.TOTAL = (decimal)calIva[3];
                        dhz.PRECO = (decimal)calIva[3];
                        //ADICIONARQUANTIDADE
                        dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                        dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDQUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.QUANTIDADE };
                        dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDIVA, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.IVA };
                        dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.TOTAL };
                        dic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = dhz.CODIGO };
                        dic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDUTILIZADOR, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                        dic.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDFACTURA, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = Doc };
                        // The status value is sent with the update so that only lines in that
                        // state are changed.
                        dic.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADDSTATUS, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = bllComum.CONST_CC_POPGetWhere };
                          dic.Parameters[7]= new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSIEC, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.IEC };
                        //validar Saldo
                        if (MODEL.Comercial.DTO_pagination.Cartaosaldo < dhz.TOTAL && dhu.Bool(bllComum.CONST_CC_validarsaldo))
                        {
                            dic.msgInformacao(bllComum.CONST_CC_IVAArredondaSaldo);
                            return false;
                        }

                        if (dic.executarComandoParamentro(bllComum.CONST_CC_POSADDQUANTIDADEPRODUTOS, dic.Parameters))
                            return true;
                    }
                }
                else
                {

                    // Stock failed. For remnant items, a non-zero rounded remnant quantity shows
                    // the remnant message instead of the plain shortage message.
                    if (QtdRetalhoBollAtual(codigo))
                    {
                        dhz.QUANTIDADESTOCK = QtdRetalhoGrossAtualFool(codigo);
                        if (QtdRetalhoGrossAtualRoud(codigo)!= decimal.Zero)
                        {
                            dic.msgInformacao(bllComum.CONST_CC_RetalhoExtractDot);
                        }
                        else
                        {
                            // A non-zero B value shows the POS alert in a plain MessageBox.
                            // Otherwise the shortage message is shown. Every path in this block
                            // falls through to return false.
                            if (B(dhz.CODIGO) != decimal.Zero)
                            {
                                MessageBox.Show(bllComum.CONST_CC_POSAlert);
                            }
                            else
                                dic.msgInformacao(bllComum.CONST_CC_QuantidadeInsuficiente);
                        }
                    } else
                    {
                        if (B(dhz.CODIGO) != decimal.Zero)
                        {
                            MessageBox.Show(bllComum.CONST_CC_POSAlert);
                        }
                        else
                            dic.msgInformacao(bllComum.CONST_CC_QuantidadeInsuficiente);
                    }
                }
            }
            else
            {
                //verificar se tenho a qunatidade no pos
                if (dhz.QUANTIDADE == 0)   //verificar se tenho a qunatidade no pos no item
                {
                    //Insere Produto no POS com quantidde Vendida
                    dhz.QUANTIDADE += 1;
                    decimal preco = PrecoAtendimento(dhz.CODIGO) ? MODEL.Comercial.DTO_pagination.Preconavenda : dhz.PRECO;
                    bool isentoIva = dhu.Bool(bllComum.CONST_CC_IsentarRemoveLeft) || (PrecoAtendimento(dhz.CODIGO) && !dhu.Bool(bllComum.CONST_CC_AdicionarArtigoVazioIsentarIva));
                    object[] calIva = bllVerificacaoGeral.CalculoIVA(preco, dhz.QUANTIDADE, dhz.DESCONTO, iva, iec, isentoIva, DeveArredondar(Doc));
                    dhz.IVA = (decimal)calIva[0];
                    dhz.IEC = (decimal)calIva[1];
                    dhz.DESCONTO = (decimal)calIva[2];
                    dhz.TOTAL = (decimal)calIva[3];
                    dhz.PRECO = (decimal)calIva[4];
                    dhz.PRODUTO = dic.Leitura($"{bllComum.CONST_CC_POSSELECTPRODUTO}{EscaparSql(dhz.CODIGO)}", bllComum.CONST_CC_StockPrint);


                    //ADICIONAR PRODUTO NO POS
                    dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[12];
                    // This insert takes 12 parameters, including the discount. The CONST_POSADD
                    // insert takes 11 and has no discount.
                    dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADD, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = dhz.PRODUTO };
                    dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDQUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.QUANTIDADE };
                    dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDIVA, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.IVA };
                    dic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.TOTAL };
                    dic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = dhz.CODIGO };
                    dic.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDUTILIZADOR, MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                    dic.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDFACTURA, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = Doc };
                    dic.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCLIENTEG, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID };
                    dic.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADDPRECO, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.PRECO };
                    dic.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDDCONFIGURAIDMODULO, MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = MODEL.Configuracao.DTO_configura.IDMUDULO };
                    dic.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDDESCONTO, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.DESCONTO };
                    dic.Parameters[11]= new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSIEC, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.IEC };
                    
                    //validar Saldo
                    if (MODEL.Comercial.DTO_pagination.Cartaosaldo < dhz.TOTAL && dhu.Bool(bllComum.CONST_CC_validarsaldo))
                    {
                        dic.msgInformacao(bllComum.CONST_CC_IVAArredondaSaldo);
                        return false;
                    }
                    // This branch uses the CONST_CC_POSADDPRODUTO2 command, which differs from the
                    // command used by the stock-checked insert.
                    if (dic.executarComandoParamentro(bllComum.CONST_CC_POSADDPRODUTO2, dic.Parameters))
                        return true;
                }
                else
                {
                    //-------------------------ADDITEM------------------
                    //Aumenta Quantidade  se existir no Banco
                    dhz.QUANTIDADE += 1;
                    // Unlike line 112, this price lookup ends with CONST_CC_SL and not
                    // CONST_CC_POSTIPO.
                    dhz.PRECO = dic.Leituradecimal($"{bllComum.CONST_CC_POSPRECO}{EscaparSql(dhz.CODIGO)}{bllComum.CONST_AND_CCCLIENTE}{MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA}{bllComum.CONST_POSDOC}{EscaparSql(Doc)}{bllComum.CONST_SL}", bllComum.CONST_POSADDPRECO);
                    string precotemp = dic.Leitura($"{bllComum.CONST_CC_PRODUTOSPRECO}{EscaparSql(dhz.CODIGO)}{bllComum.CONST_AND_CCCLIENTE}{MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA}{bllComum.CONST_POSDOC}{EscaparSql(Doc)}{bllComum.CONST_CC_POSTIPO}", bllComum.CONST_CC_LOCKU_PENDING);
                    decimal preco = PrecoCarrinhoIva(precotemp, dhz.CODIGO);
                    bool isentoIva = dhu.Bool(bllComum.CONST_CC_IsentarRemoveLeft) || (PrecoAtendimento(dhz.CODIGO) && !dhu.Bool(bllComum.CONST_CC_AdicionarArtigoVazioIsentarIva));

                    object[] calIva = bllVerificacaoGeral.CalculoIVA(preco, dhz.QUANTIDADE, dhz.DESCONTO, iva, iec, isentoIva, DeveArredondar(Doc));

                    dhz.IVA = (decimal)calIva[0];
                    dhz.IEC = (decimal)calIva[1];
                    dhz.DESCONTO = (decimal)calIva[2];
                    dhz.TOTAL = (decimal)calIva[3];
                    dhz.PRECO = (decimal)calIva[3];
                    //ADICIONARQUANTIDADE
                    dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                    dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDQUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.QUANTIDADE };
                    dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDIVA, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.IVA };
                    dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.TOTAL };
                    dic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = dhz.CODIGO };
                    dic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDUTILIZADOR, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                    dic.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDFACTURA, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = Doc };
                    dic.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADDSTATUS, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = bllComum.CONST_CC_POPGetWhere };
                    dic.Parameters[7]= new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSIEC, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.IEC };

                    //validar Saldo
                    if (MODEL.Comercial.DTO_pagination.Cartaosaldo < dhz.TOTAL && dhu.Bool(bllComum.CONST_CC_validarsaldo))
                    {
                        dic.msgInformacao(bllComum.CONST_CC_IVAArredondaSaldo);
                        return false;
                    }

                    if (dic.executarComandoParamentro(bllComum.CONST_CC_POSADDQUANTIDADEPRODUTOS, dic.Parameters))
                        return true;
                }
            }
            // Reached when the database command reports failure, or when the stock check failed.
            return false;
        }

        /// <summary>
        /// Returns true when the warehouse stock covers this user's cart total for the item,
        /// counting Qtd. This always filters by ID_ArmazemPOS, even when it is zero, unlike the
        /// choice made at line 28.
        /// </summary>
        public bool verificaStock(string codigo, decimal Qtd)
        {
            dhz.CODIGO = codigo;
            dhz.QUANTIDADE = Qtd;

            // Stock is read only for the POS warehouse. The quantity is passed on so the overload
            // can include it in the total.
            dhz.QUANTIDADESTOCK = dic.Leituradecimal($"{bllComum.CONST_CC_STOCKSTOCKUILOW}{EscaparSql(dhz.CODIGO)}{bllComum.CONST_CC_QUANTIDADESTOCKAND}{MODEL.Comercial.ClienteFacturaDTO.ID_ArmazemPOS.ToString()}", bllComum.CONST_CC_acc_upd);
            if (dhz.QUANTIDADESTOCK < quantidatotalUtilizador(dhz.CODIGO,dhz.QUANTIDADE))
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Returns the rate percentage stored on the product. When that rate is missing, unreadable
        /// or zero, it is derived from the amounts passed in. Any exception gives 0.
        /// </summary>
        decimal ObterCotacaoParaOrcelemento(string codigo, decimal IVA, decimal IEC, decimal TotalSemIva)
        {
            try
            {
                string c = dic.Leitura($"SELECT Cotacao FROM produtos WHERE Codigo = '{EscaparSql(codigo)}'", bllComum.CONST_CC_HVFFFgrosS);

                decimal Porc = 0;

                if (!string.IsNullOrEmpty(c))
                {
                    // Trailing or embedded semicolons are removed before parsing.
                    string cotacaoStr = c.Trim().Replace(";", "");

                    // When both separators are present, commas are taken as thousands separators
                    // and removed. For example, "1,234.50" becomes "1234.50".
                    if (cotacaoStr.Contains(".") && cotacaoStr.Contains(","))
                    {
                        cotacaoStr = cotacaoStr.Replace(",", "");
                    }

                    // The remaining separator is rewritten to match the current culture so that
                    // TryParse, which uses that culture, reads it. For example, "12,5;" becomes
                    // "12.5", which parses to 12.5 under a "." culture.
                    string dec = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    if (dec == ".")
                    {
                        cotacaoStr = cotacaoStr.Replace(",", ".");
                    }
                    else
                    {
                        cotacaoStr = cotacaoStr.Replace(".", ",");
                    }

                    // A failed parse leaves Porc at 0, which lets the fallback below run.
                    decimal.TryParse(cotacaoStr, out Porc);
                }

                // Fallback: IVA divided by the base times IEC, as a percentage rounded to 2
                // places. For example, IVA 14, base 100 and IEC 1 give 14.00. With a zero or
                // negative base or IEC, the result stays 0 and no division is done.
                if (Porc == 0 && IVA > 0)
                {
                    decimal Base = TotalSemIva;
                    if (Base > 0 && IEC > 0)
                    {
                        decimal pct = (IVA / (Base * IEC)) * 100;
                        Porc = Math.Round(pct, 2);
                    }
                }

                return Porc;
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// Inserts a document line that comes from a conversion, using the amounts the caller
        /// supplies and not recalculating them. Preco set to 0 means the price is read from the
        /// product.
        /// </summary>
        public bool AddConverter(string codigo, decimal quantidade, string Tipo, string Doc, decimal Iva, decimal Total, decimal Desconto, string Produto, decimal Preco = 0)
        {
            // Quantities of zero or less are rejected before anything is read or written.
            if (quantidade <= 0)
            {
                dic.msgInformacao("Quantidade deve ser maior que zero.");
                return false;
            }

            dhz.CODIGO = codigo.Trim();
            dhz.DESCONTO = Desconto;
            dhz.IVA = Iva;
            // Stock is read for the POS warehouse only. It is used only when Tipo is CONST_POSADD.
            dhz.QUANTIDADESTOCK = dic.Leituradecimal($"{bllComum.CONST_CC_STOCKSTOCKUILOW}{EscaparSql(codigo)}{bllComum.CONST_CC_QUANTIDADESTOCKAND}{MODEL.Comercial.ClienteFacturaDTO.ID_ArmazemPOS.ToString()}", bllComum.CONST_CC_acc_upd);
            dhz.PRECO = (Preco == 0) ? dic.Leituradecimal($"SELECT ISNULL(BaseIva, PVP1) FROM produtos WHERE Codigo = '{EscaparSql(codigo)}{bllComum.CONST_CC_POSQUANTIDADESTOCK}", bllComum.CONST_CC_QUANTIDADE_ENTRADA) : Preco;
            dhz.TOTAL = Total;
            dhz.QUANTIDADE = quantidade;
            dhz.PRODUTO = Produto;

            if (Tipo == bllComum.CONST_POSADD)
            {
                // Verifica se há estoque disponível considerando a quantidade total usada pelo utilizador
                if (dhz.QUANTIDADESTOCK >= (quantidatotalUtilizador(dhz.CODIGO, dhz.QUANTIDADE)))
                {
                    // Inserir na tabela pos por meio de uma query parametrizada
                    dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[11];
                    dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADD, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = dhz.PRODUTO };
                    dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDQUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.QUANTIDADE };
                    dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDIVA, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.IVA };
                    dic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.TOTAL };
                    dic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = dhz.CODIGO };
                    dic.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDUTILIZADOR, MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                    dic.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDFACTURA, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = Doc };
                    dic.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCLIENTEG, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID };
                    dic.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADDPRECO, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.PRECO };
                    dic.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDDESCONTO, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.DESCONTO };
                    dic.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDDCONFIGURAIDMODULO, MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = MODEL.Configuracao.DTO_configura.IDMUDULO };

                    // Both branches run the same insert with the same parameters. The only
                    // difference is the stock check above.
                    if (dic.executarComandoParamentro(bllComum.CONST_CC_POSADDPRODUTO, dic.Parameters))
                        return true;
                }
                else
                {
                    // Unlike AddQuantidadeProdutoStock, a shortage here is shown as an error and
                    // not as an information message.
                    dic.msgErro(bllComum.CONST_CC_QuantidadeInsuficiente);
                    return false;
                }
            }
            else
            {
                // Inserir na tabela pos por meio de uma query parametrizada
                dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[11];
                dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADD, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = dhz.PRODUTO };
                dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDQUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.QUANTIDADE };
                dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDIVA, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.IVA };
                dic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.TOTAL };
                dic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = dhz.CODIGO };
                dic.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDUTILIZADOR, MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                dic.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDFACTURA, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = Doc };
                dic.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDCLIENTEG, MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID };
                dic.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_POSADDPRECO, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.PRECO };
                dic.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDDESCONTO, MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = dhz.DESCONTO };
                dic.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bllComum.CONST_CC_POSADDDCONFIGURAIDMODULO, MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = MODEL.Configuracao.DTO_configura.IDMUDULO };
                if (dic.executarComandoParamentro(bllComum.CONST_CC_POSADDPRODUTO, dic.Parameters))
                    return true;
            }

            return false;
        }
    #endregion
}

}
