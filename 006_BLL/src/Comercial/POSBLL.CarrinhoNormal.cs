using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace BLL.Comercial
{
    public partial class POSBLL
    {

        /// <summary>
        /// Adds one product line to an order document using the shared dhz and dic.Parameters
        /// fields, which hold only the state of the last call. It returns true only when Tipo
        /// matches xml("115"), stock covers the quantity and the insert succeeds. Any other Tipo
        /// returns false without writing anything and without a message.
        /// </summary>
        public bool AddQuantidadenormalEncomento(string codigo, decimal quantidade, string Tipo, string Doc)
        {
                // Zero and negative quantities are refused before any lookup, so no query runs for
                // them.
                if (quantidade <= 0)
                {
                    dic.msgInformacao(xml("210"));
                    return false;
                }
            else
            {
                dhz.CODIGO = codigo.Trim();

                // The discount read here is per unit. It is multiplied by the quantity further
                // down.
                dhz.DESCONTO = dic.Leituradecimal(xml("278") + EscaparSql(dhz.CODIGO) + xml("81") + ClienteFacturaDTO.IDUSUARIOFACTURA + xml("85") + EscaparSql(Doc) + xml("818"), xml("55"));
                dhz.IVA = dic.Leituradecimal(xml("488") + EscaparSql(dhz.CODIGO), xml("447"));
                dhz.QUANTIDADESTOCK = dic.Leituradecimal(xml("118") + EscaparSql(codigo) + xml("81") + ClienteFacturaDTO.ID_ArmazemPOS.ToString(), xml("89"));
                // PRECO and TOTAL start equal to the unit price. TOTAL is replaced by price times
                // quantity once the stock check passes.
                dhz.PRECO = dhz.TOTAL = dic.Leituradecimal(xml("117") + EscaparSql(dhz.CODIGO), xml("335"));
                dhz.QUANTIDADE = quantidade;
                if (Tipo == xml("115"))
                {
                    // The stock on hand in the POS warehouse is compared with the result of
                    // quantidatotalUtilizador for this code and quantity. When stock is short, the
                    // method falls through to return false with no message.
                    if (dhz.QUANTIDADESTOCK >= quantidatotalUtilizador(dhz.CODIGO, dhz.QUANTIDADE))
                    {

                        dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                        dhz.TOTAL = dhz.PRECO * dhz.QUANTIDADE;
                        // Tax here is computed on one unit only, not on the line total. For
                        // example, price 200 and rate 14 give 28 for any quantity. A rate of zero
                        // or less is stored unchanged.
                        if (dhz.IVA > 0)
                            dhz.IVA = dhz.PRECO * dhz.IVA / 100;


                        dhz.PRODUTO = dic.Leitura(xml("1809") + EscaparSql(dhz.CODIGO), xml("328"));

                        // The ten parameters must line up with the names the command xml("1870")
                        // expects. The order is kept identical in AddQuantidadeSaft and
                        // AddQuantidadenormalMarketplace, which run the same command.
                        dic.Parameters = new MySqlParameter[10];
                        dic.Parameters[0] = new MySqlParameter(xml("115"), MySqlDbType.VarChar);
                        dic.Parameters[0].Value = dhz.PRODUTO;
                        dic.Parameters[1] = new MySqlParameter(xml("42"), MySqlDbType.Decimal);
                        dic.Parameters[1].Value = dhz.QUANTIDADE;
                        dic.Parameters[2] = new MySqlParameter(xml("281"), MySqlDbType.Decimal);
                        dic.Parameters[2].Value = dhz.IVA;
                        dic.Parameters[3] = new MySqlParameter(xml("884"), MySqlDbType.Decimal);
                        dic.Parameters[3].Value = dhz.TOTAL;
                        dic.Parameters[4] = new MySqlParameter(xml("144"), MySqlDbType.VarChar);
                        dic.Parameters[4].Value = dhz.CODIGO;
                        dic.Parameters[5] = new MySqlParameter(xml("146"), MySqlDbType.Int32);
                        dic.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                        dic.Parameters[6] = new MySqlParameter(xml("1000"), MySqlDbType.VarChar);
                        dic.Parameters[6].Value = Doc;
                        dic.Parameters[7] = new MySqlParameter(xml("586"), MySqlDbType.VarChar);
                        dic.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                        dic.Parameters[8] = new MySqlParameter(xml("342"), MySqlDbType.Decimal);
                        dic.Parameters[8].Value = dhz.PRECO;
                        dic.Parameters[9] = new MySqlParameter(xml("1219"), MySqlDbType.Int32);
                        dic.Parameters[9].Value = DTO_configura.IDMUDULO;
                        if (dic.executarComandoParamentro(xml("1870"), dic.Parameters))
                        {
                            return true;
                        }

                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the customer ID read by name as a string. What comes back when no row matches
        /// depends on dic.Leitura.
        /// </summary>
        public string IDCLIENTE(string NOME)
        {
            return dic.Leitura(xml("1862") + EscaparSql(NOME) + xml("912"), xml("871"));
        }

        /// <summary>
        /// Adds a line for an imported code. Unlike the other methods, it does not check stock
        /// before inserting.
        /// </summary>
        public bool AddQuantidadeSaft(string codigo, decimal quantidade, string Tipo, string Doc)
        {
            if (quantidade <= 0)
            {
                dic.msgInformacao(xml("210"));
                return false;
            }
            else
            {
                // The code is first resolved through one lookup. Only when that gives null or
                // empty is the second lookup tried, so the first one takes precedence when both
                // match.
                dhz.CODIGO = dic.Leitura(xml("1858") + EscaparSql(codigo) + xml("912"), xml("150"));
                if (string.IsNullOrEmpty(dhz.CODIGO))
                    dhz.CODIGO = dic.Leitura(xml("1837") + EscaparSql(codigo) + xml("615"), xml("150"));

                dhz.DESCONTO = dic.Leituradecimal(xml("278") + EscaparSql(dhz.CODIGO) + xml("81") + ClienteFacturaDTO.IDUSUARIOFACTURA + xml("85") + EscaparSql(Doc) + xml("818"), xml("55"));
                dhz.IVA = dic.Leituradecimal(xml("488") + EscaparSql(dhz.CODIGO), xml("447"));
                // This stock read uses the raw codigo passed in, not the resolved dhz.CODIGO.
                dhz.QUANTIDADESTOCK = dic.Leituradecimal(xml("118") + EscaparSql(codigo) + xml("81") + ClienteFacturaDTO.ID_ArmazemPOS.ToString(), xml("89"));

                dhz.PRECO = dhz.TOTAL = dic.Leituradecimal(xml("1809") + EscaparSql(dhz.CODIGO), xml("335"));
               
                dhz.QUANTIDADE = quantidade;
                if (Tipo == xml("115"))
                {

                    dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                    dhz.TOTAL = dhz.PRECO * dhz.QUANTIDADE;
                    // As in the order method, tax is taken per unit. For example, price 50 and
                    // rate 14 give 7.
                    if (dhz.IVA > 0)
                        dhz.IVA = dhz.PRECO * dhz.IVA / 100;


                    dhz.PRODUTO = dic.Leitura(xml("1809") + EscaparSql(dhz.CODIGO), xml("328"));

                    dic.Parameters = new MySqlParameter[10];
                    dic.Parameters[0] = new MySqlParameter(xml("115"), MySqlDbType.VarChar);
                    dic.Parameters[0].Value = dhz.PRODUTO;
                    dic.Parameters[1] = new MySqlParameter(xml("42"), MySqlDbType.Decimal);
                    dic.Parameters[1].Value = dhz.QUANTIDADE;
                    dic.Parameters[2] = new MySqlParameter(xml("281"), MySqlDbType.Decimal);
                    dic.Parameters[2].Value = dhz.IVA;
                    dic.Parameters[3] = new MySqlParameter(xml("884"), MySqlDbType.Decimal);
                    dic.Parameters[3].Value = dhz.TOTAL;
                    dic.Parameters[4] = new MySqlParameter(xml("144"), MySqlDbType.VarChar);
                    dic.Parameters[4].Value = dhz.CODIGO;
                    dic.Parameters[5] = new MySqlParameter(xml("146"), MySqlDbType.Int32);
                    dic.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    dic.Parameters[6] = new MySqlParameter(xml("1000"), MySqlDbType.VarChar);
                    dic.Parameters[6].Value = Doc;
                    dic.Parameters[7] = new MySqlParameter(xml("586"), MySqlDbType.VarChar);
                    dic.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                    dic.Parameters[8] = new MySqlParameter(xml("342"), MySqlDbType.Decimal);
                    dic.Parameters[8].Value = dhz.PRECO;
                    dic.Parameters[9] = new MySqlParameter(xml("1219"), MySqlDbType.Int32);
                    dic.Parameters[9].Value = DTO_configura.IDMUDULO;
                    if (dic.executarComandoParamentro(xml("1870"), dic.Parameters))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Imports every line stored under the marketplace code. An empty result inserts nothing
        /// and still returns true.
        /// </summary>
        public bool AddQuantidadenormalMarketplace(string codigo)
        {
            var dados = dic.retDadosTabela(xml("1853") + EscaparSql(codigo) + xml("912"));
            foreach (DataRow item in dados.Rows)
            {
                // All per-line state lives in the shared dhz object, so each row overwrites the
                // previous one.
                dhz.CODIGO = item[xml("144")].ToString();
                // Marketplace lines carry no discount. The multiplication below therefore keeps it
                // at zero.
                dhz.DESCONTO = 0;
                dhz.IVA = dic.Leituradecimal(xml("488") + EscaparSql(dhz.CODIGO), xml("447"));
                dhz.QUANTIDADESTOCK = dic.Leituradecimal(xml("118") + EscaparSql(dhz.CODIGO) + xml("81") + ClienteFacturaDTO.ID_ArmazemPOS.ToString(), xml("89"));
                dhz.PRECO = dhz.TOTAL = dic.Leituradecimal(xml("117") + EscaparSql(dhz.CODIGO), xml("335"));
                // This throws if the quantity column is not numeric, and the exception aborts any
                // remaining rows.
                dhz.QUANTIDADE = Convert.ToDecimal(item[xml("42")].ToString());
                // This sets the static CLIENTEID for the rest of the application, not just for
                // this import.
                ClienteFacturaDTO.CLIENTEID = dic.LeituraInt(xml("1850") + EscaparSql(codigo) + xml("44"), xml("586"));

                // A row that fails the stock check is skipped silently, and the loop continues
                // with the next row.
                if (dhz.QUANTIDADESTOCK >= quantidatotalUtilizador(dhz.CODIGO, dhz.QUANTIDADE))
                {
                    dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                    dhz.TOTAL = dhz.PRECO * dhz.QUANTIDADE;
                    // Here tax covers the whole line. For example, price 200, quantity 3 and rate
                    // 14 give 84.
                    if (dhz.IVA > 0)
                        dhz.IVA = dhz.PRECO * dhz.QUANTIDADE * dhz.IVA / 100;


                    dhz.PRODUTO = dic.Leitura(xml("1809") + EscaparSql(dhz.CODIGO), xml("328"));

                    dic.Parameters = new MySqlParameter[10];
                    dic.Parameters[0] = new MySqlParameter(xml("115"), MySqlDbType.VarChar);
                    dic.Parameters[0].Value = dhz.PRODUTO;
                    dic.Parameters[1] = new MySqlParameter(xml("42"), MySqlDbType.Decimal);
                    dic.Parameters[1].Value = dhz.QUANTIDADE;
                    dic.Parameters[2] = new MySqlParameter(xml("281"), MySqlDbType.Decimal);
                    dic.Parameters[2].Value = dhz.IVA;
                    dic.Parameters[3] = new MySqlParameter(xml("884"), MySqlDbType.Decimal);
                    dic.Parameters[3].Value = dhz.TOTAL;
                    dic.Parameters[4] = new MySqlParameter(xml("144"), MySqlDbType.VarChar);
                    dic.Parameters[4].Value = dhz.CODIGO;
                    dic.Parameters[5] = new MySqlParameter(xml("146"), MySqlDbType.Int32);
                    dic.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    dic.Parameters[6] = new MySqlParameter(xml("1000"), MySqlDbType.VarChar);
                    // The document value is fixed to xml("54") for every marketplace line instead
                    // of coming from the caller.
                    dic.Parameters[6].Value = xml("54");
                    dic.Parameters[7] = new MySqlParameter(xml("586"), MySqlDbType.VarChar);
                    dic.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                    dic.Parameters[8] = new MySqlParameter(xml("342"), MySqlDbType.Decimal);
                    dic.Parameters[8].Value = dhz.PRECO;
                    dic.Parameters[9] = new MySqlParameter(xml("1219"), MySqlDbType.Int32);
                    dic.Parameters[9].Value = DTO_configura.IDMUDULO;
                    // The first failed insert stops the loop and returns false. Rows already
                    // inserted before it stay written.
                    if (!dic.executarComandoParamentro(xml("1870"), dic.Parameters))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Adds a product to the cart IDCARRINHO through command xml("1863"). Price and discount
        /// come from queries that differ from AddQuantidadenormal.
        /// </summary>
        public bool AddQuantidadenormalFG(string codigo, decimal quantidade, string Tipo, string Doc, string IDCARRINHO)
        {
            if (quantidade <= 0)
            {
                dic.msgInformacao(xml("210"));
                return false;
            }
            else
            {
                dhz.CODIGO = codigo.Trim();

                // TOTAL is read from the list price but is always replaced by PRECO times quantity
                // before use.
                dhz.TOTAL = dic.Leituradecimal(xml("117") + EscaparSql(dhz.CODIGO), xml("335"));
                dhz.IVA = dic.Leituradecimal(xml("1843") + EscaparSql(dhz.CODIGO), xml("447"));

                dhz.DESCONTO = dic.Leituradecimal(xml("1848") + EscaparSql(dhz.CODIGO) + xml("588") + ClienteFacturaDTO.IDUSUARIOFACTURA + xml("85") + EscaparSql(Doc) + xml("485"), xml("55"));
                dhz.QUANTIDADE = quantidade;
                dhz.QUANTIDADESTOCK = dic.Leituradecimal(xml("118") + EscaparSql(codigo) + xml("81") + ClienteFacturaDTO.ID_ArmazemPOS.ToString(), xml("89"));
                dhz.PRODUTO = dic.Leitura(xml("1809") + EscaparSql(dhz.CODIGO), xml("328"));
                // Unit price depends on the user and the document, so the same code can be priced
                // differently per sale.
                dhz.PRECO = dic.Leituradecimal(xml("1856") + EscaparSql(dhz.CODIGO) + xml("1856") + ClienteFacturaDTO.IDUSUARIOFACTURA + xml("85") + EscaparSql(Doc) + xml("485"), xml("342"));
                if (Tipo == xml("115"))
                {
                    dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                    dhz.TOTAL = dhz.PRECO * dhz.QUANTIDADE;
                    // Tax is taken on the discounted line total. For example, price 100, quantity
                    // 2 and a per-unit discount of 5 give 200 minus 10, which is 190; at rate 14
                    // that gives 26.6.
                    if (dhz.IVA > decimal.Zero)
                        dhz.IVA = (dhz.TOTAL - dhz.DESCONTO) * dhz.IVA / 100;
                    // Only Tipo xml("115") is checked against stock. Any other Tipo takes the else
                    // branch, which inserts without a stock check.
                    if (dhz.QUANTIDADESTOCK >= quantidatotalUtilizador(dhz.CODIGO, dhz.QUANTIDADE))
                    {

                        dic.Parameters = new MySqlParameter[8];
                        
                        dic.Parameters[0] = new MySqlParameter(xml("42"), MySqlDbType.Decimal);
                        dic.Parameters[0].Value = dhz.QUANTIDADE;
                        dic.Parameters[1] = new MySqlParameter(xml("281"), MySqlDbType.Decimal);
                        dic.Parameters[1].Value = dhz.IVA;
                        dic.Parameters[2] = new MySqlParameter(xml("884"), MySqlDbType.Decimal);
                        dic.Parameters[2].Value = dhz.TOTAL;
                        dic.Parameters[3] = new MySqlParameter(xml("144"), MySqlDbType.VarChar);
                        dic.Parameters[3].Value = dhz.CODIGO;
                        dic.Parameters[4] = new MySqlParameter(xml("146"), MySqlDbType.VarChar);
                        dic.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                        dic.Parameters[5] = new MySqlParameter(xml("1000"), MySqlDbType.VarChar);
                        dic.Parameters[5].Value = Doc;
                        dic.Parameters[6] = new MySqlParameter(xml("1156"), MySqlDbType.Int32);
                        // IDCARRINHO arrives as a string but is bound to an Int32 parameter. The
                        // conversion is left to the connector when the command runs.
                        dic.Parameters[6].Value = IDCARRINHO;
                        dic.Parameters[7] = new MySqlParameter(xml("1411"), MySqlDbType.VarChar);
                        dic.Parameters[7].Value = xml("1412");

                        // The card balance check only applies when setting xml("704") is on. It
                        // compares against TOTAL before discount and tax are applied, so a balance
                        // equal to TOTAL passes.
                        if (DTO_pagination.Cartaosaldo < dhz.TOTAL && dhu.Bool(xml("704")))
                        {
                            dic.msgInformacao(xml("1427"));
                            return false;
                        }
                        if (dic.executarComandoParamentro(xml("1863"), dic.Parameters))
                        {
                            return true;
                        }
                    }
                    else dic.msgInformacao(xml("214"));
                }
                else
                {
                    dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                    dhz.TOTAL = dhz.PRECO * dhz.QUANTIDADE;
                    if (dhz.IVA > decimal.Zero)
                        dhz.IVA = (dhz.TOTAL - dhz.DESCONTO) * dhz.IVA / 100;
                    dic.Parameters = new MySqlParameter[8];
                    dic.Parameters[0] = new MySqlParameter(xml("42"), MySqlDbType.Decimal);
                    dic.Parameters[0].Value = dhz.QUANTIDADE;
                    dic.Parameters[1] = new MySqlParameter(xml("281"), MySqlDbType.Decimal);
                    dic.Parameters[1].Value = dhz.IVA;
                    dic.Parameters[2] = new MySqlParameter(xml("884"), MySqlDbType.Decimal);
                    dic.Parameters[2].Value = dhz.TOTAL;
                    dic.Parameters[3] = new MySqlParameter(xml("144"), MySqlDbType.VarChar);
                    dic.Parameters[3].Value = dhz.CODIGO;
                    dic.Parameters[4] = new MySqlParameter(xml("146"), MySqlDbType.VarChar);
                    dic.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    dic.Parameters[5] = new MySqlParameter(xml("1000"), MySqlDbType.VarChar);
                    dic.Parameters[5].Value = Doc;
                    dic.Parameters[6] = new MySqlParameter(xml("1156"), MySqlDbType.Int32);
                    dic.Parameters[6].Value = IDCARRINHO;
                    dic.Parameters[7] = new MySqlParameter(xml("1411"), MySqlDbType.Int32);
                    dic.Parameters[7].Value = xml("1412");

                    if (DTO_pagination.Cartaosaldo < dhz.TOTAL && dhu.Bool(xml("704")))
                    {
                        dic.msgInformacao(xml("1427"));
                        return false;
                    }
                    if (dic.executarComandoParamentro(xml("1863"), dic.Parameters))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Main cart insert using command xml("1864"). Stock may be replaced by retail quantities
        /// before the check.
        /// </summary>
        public bool AddQuantidadenormal(string codigo, decimal quantidade,string Tipo,string Doc, string IDCARRINHO)
        {
            if (quantidade <= 0)
            {
                dic.msgInformacao(xml("210"));
                return false;
            }
            else
            {
                dhz.CODIGO = codigo.Trim();


                dhz.TOTAL = dic.Leituradecimal(xml("117") + EscaparSql(dhz.CODIGO), xml("335"));
                dhz.IVA = dic.Leituradecimal(xml("1843") + EscaparSql(dhz.CODIGO), xml("447"));

                dhz.DESCONTO= dic.Leituradecimal(xml("278") + EscaparSql(dhz.CODIGO) + xml("81") + ClienteFacturaDTO.IDUSUARIOFACTURA + xml("85") + EscaparSql(Doc) + xml("485"), xml("55"));
                dhz.QUANTIDADE = quantidade;
                dhz.QUANTIDADESTOCK = dic.Leituradecimal(xml("118") + EscaparSql(codigo) + xml("81") + ClienteFacturaDTO.ID_ArmazemPOS.ToString(), xml("89"));
                dhz.PRODUTO= dic.Leitura(xml("1809") + EscaparSql(dhz.CODIGO), xml("328"));
                dhz.PRECO = dic.Leituradecimal(xml("1852") + EscaparSql(dhz.CODIGO) + xml("496") + ClienteFacturaDTO.IDUSUARIOFACTURA + xml("85") + EscaparSql(Doc) + xml("485"), xml("342"));
                // The two retail overrides run in order. When both conditions hold, the value from
                // QtdRetalhoGrossAtualFool is the one used.
                if (QtdRetalhoBoll(codigo))
                {
                    dhz.QUANTIDADESTOCK = QtdRetalho(codigo);
                }
                if (QtdRetalhoBollAtual(codigo))
                {
                    dhz.QUANTIDADESTOCK = QtdRetalhoGrossAtualFool(codigo);
                }
                if (Tipo == xml("115"))
                {
                    dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                    dhz.TOTAL = dhz.PRECO * dhz.QUANTIDADE;
                    // Same discounted-total tax as in AddQuantidadenormalFG. For example, a total
                    // of 190 after discount at rate 14 gives 26.6.
                    if (dhz.IVA > decimal.Zero)
                        dhz.IVA = (dhz.TOTAL - dhz.DESCONTO) * dhz.IVA / 100;
                    // The comparison uses the overridden stock when a retail override applied,
                    // otherwise the warehouse stock.
                    if (dhz.QUANTIDADESTOCK >= quantidatotalUtilizador(dhz.CODIGO, dhz.QUANTIDADE))
                    {
                        
                        dic.Parameters = new MySqlParameter[8];
                        dic.Parameters[0] = new MySqlParameter(xml("42"), MySqlDbType.Decimal);
                        dic.Parameters[0].Value = dhz.QUANTIDADE;
                        dic.Parameters[1] = new MySqlParameter(xml("281"), MySqlDbType.Decimal);
                        dic.Parameters[1].Value = dhz.IVA ;
                        dic.Parameters[2] = new MySqlParameter(xml("884"), MySqlDbType.Decimal);
                        dic.Parameters[2].Value = dhz.TOTAL;
                        dic.Parameters[3] = new MySqlParameter(xml("144"), MySqlDbType.VarChar);
                        dic.Parameters[3].Value = dhz.CODIGO;
                        dic.Parameters[4] = new MySqlParameter(xml("146"), MySqlDbType.VarChar);
                        dic.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                        dic.Parameters[5] = new MySqlParameter(xml("1000"), MySqlDbType.VarChar);
                        dic.Parameters[5].Value = Doc;
                        dic.Parameters[6] = new MySqlParameter(xml("1156"), MySqlDbType.Int32);
                        dic.Parameters[6].Value = IDCARRINHO;
                        dic.Parameters[7] = new MySqlParameter(xml("1411"), MySqlDbType.VarChar);
                        dic.Parameters[7].Value = xml("1412");

                        if (DTO_pagination.Cartaosaldo <  dhz.TOTAL && dhu.Bool(xml("704")))
                        {
                            dic.msgInformacao(xml("1427"));
                            return false;
                        }
                        if (dic.executarComandoParamentro(xml("1864"), dic.Parameters))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        // On a shortfall, the message chosen depends on QtdRetalhoGrossAtualRoud.
                        // A nonzero value shows xml("1410"), and everything else shows xml("214").
                        if (QtdRetalhoBollAtual(codigo))
                        {
                            // This reassignment has no effect on the outcome, since the method
                            // returns false right after.
                            dhz.QUANTIDADESTOCK = QtdRetalhoGrossAtualFool(codigo);
                            if (QtdRetalhoGrossAtualRoud(codigo) != decimal.Zero)
                            {
                                dic.msgInformacao(xml("1410"));
                            }
                            else
                                dic.msgInformacao(xml("214"));
                        }
                        else
                            dic.msgInformacao(xml("214"));
                    }
                }
                else
                {
                    // Non-xml("115") types skip the stock check but still pass through the card
                    // balance check.
                    dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                    dhz.TOTAL = dhz.PRECO * dhz.QUANTIDADE;
                    if (dhz.IVA > decimal.Zero)
                        dhz.IVA = (dhz.TOTAL - dhz.DESCONTO) * dhz.IVA / 100;
                    dic.Parameters = new MySqlParameter[8];
                    dic.Parameters[0] = new MySqlParameter(xml("42"), MySqlDbType.Decimal);
                    dic.Parameters[0].Value = dhz.QUANTIDADE;
                    dic.Parameters[1] = new MySqlParameter(xml("281"), MySqlDbType.Decimal);
                    dic.Parameters[1].Value = dhz.IVA;
                    dic.Parameters[2] = new MySqlParameter(xml("884"), MySqlDbType.Decimal);
                    dic.Parameters[2].Value = dhz.TOTAL;
                    dic.Parameters[3] = new MySqlParameter(xml("144"), MySqlDbType.VarChar);
                    dic.Parameters[3].Value = dhz.CODIGO;
                    dic.Parameters[4] = new MySqlParameter(xml("146"), MySqlDbType.VarChar);
                    dic.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    dic.Parameters[5] = new MySqlParameter(xml("1000"), MySqlDbType.VarChar);
                    dic.Parameters[5].Value = Doc;
                    dic.Parameters[6] = new MySqlParameter(xml("1156"), MySqlDbType.Int32);
                    dic.Parameters[6].Value = IDCARRINHO;
                    dic.Parameters[7] = new MySqlParameter(xml("1411"), MySqlDbType.VarChar);
                    dic.Parameters[7].Value = xml("1412");
                    if (DTO_pagination.Cartaosaldo < dhz.TOTAL && dhu.Bool(xml("704")))
                    {
                        dic.msgInformacao(xml("1427"));
                        return false;
                    }
                    if (dic.executarComandoParamentro(xml("1864"), dic.Parameters))
                    {
                        return true;
                    }

                }
            }
            return false;
        }
    }
}
