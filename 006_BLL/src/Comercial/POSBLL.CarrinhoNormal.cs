/*
 * Builds sale, order and cart lines for the point of sale. Each add method takes a product code,
 * reads discount, tax rate, stock and price through acessoDados one query at a time, turns
 * per-unit figures into line totals, and runs a parameterised insert. The methods share the
 * linhaPOS object and the acessoDados.Parameters array, so each call overwrites the state the
 * previous call left there. Query text is built by joining xml() fragments with values escaped by
 * EscaparSql, while the final write binds MySqlParameter objects. The cart variants also refuse a
 * line whose total exceeds DTO_pagination.Cartaosaldo when a configuration flag read through
 * leitorConfiguracoes is on.
 */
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
        /// Adds one product line to an order document using the shared linhaPOS and acessoDados.Parameters
        /// fields, which hold only the state of the last call. It returns true only when Tipo
        /// matches xml("115"), stock covers the quantity and the insert succeeds. Any other Tipo
        /// returns false without writing anything and without a message.
        /// </summary>
        public bool AddQuantidadenormalEncomento(string codigo, decimal quantidade, string Tipo, string Doc)
        {
                // A zero or negative quantity stops before any query or write, so linhaPOS keeps
                // whatever the previous call left in it.
                if (quantidade <= 0)
                {
                    acessoDados.msgInformacao(xml("210"));
                    return false;
                }
            else
            {
                linhaPOS.CODIGO = codigo.Trim();

                // The discount query is keyed on the trimmed code, the invoicing user and the
                // escaped Doc. ClienteFacturaDTO.IDUSUARIOFACTURA is appended in its string form
                // without going through EscaparSql.
                linhaPOS.DESCONTO = acessoDados.Leituradecimal(xml("278") + EscaparSql(linhaPOS.CODIGO) + xml("81") + ClienteFacturaDTO.IDUSUARIOFACTURA + xml("85") + EscaparSql(Doc) + xml("818"), xml("55"));
                linhaPOS.IVA = acessoDados.Leituradecimal(xml("488") + EscaparSql(linhaPOS.CODIGO), xml("447"));
                // Stock is read for the POS warehouse held in ClienteFacturaDTO.ID_ArmazemPOS. The
                // stock check below compares against this figure.
                linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal(xml("118") + EscaparSql(codigo) + xml("81") + ClienteFacturaDTO.ID_ArmazemPOS.ToString(), xml("89"));
                // PRECO and TOTAL both start at the unit price. TOTAL is only scaled by quantity
                // inside the matching Tipo branch, so a non-matching Tipo leaves it at one unit.
                linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal(xml("117") + EscaparSql(linhaPOS.CODIGO), xml("335"));
                linhaPOS.QUANTIDADE = quantidade;
                if (Tipo == xml("115"))
                {
                    // quantidatotalUtilizador receives the code and the requested quantity, and
                    // its result is compared with warehouse stock. When stock is lower, control
                    // falls through to return false and this method shows no message.
                    if (linhaPOS.QUANTIDADESTOCK >= quantidatotalUtilizador(linhaPOS.CODIGO, linhaPOS.QUANTIDADE))
                    {

                        // The discount is read per unit and scaled here. For example, a per-unit
                        // discount of 10 with quantity 3 gives 30, and a price of 200 gives TOTAL
                        // 200 × 3 = 600.
                        linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                        linhaPOS.TOTAL = linhaPOS.PRECO * linhaPOS.QUANTIDADE;
                        // The tax amount uses the unit price only, so rate 14 on price 200 gives
                        // 28 whatever the quantity. A rate of zero or less is stored as read.
                        if (linhaPOS.IVA > 0)
                            linhaPOS.IVA = linhaPOS.PRECO * linhaPOS.IVA / 100;


                        // The product name comes from a separate lookup by code and is bound as
                        // the first parameter.
                        linhaPOS.PRODUTO = acessoDados.Leitura(xml("1809") + EscaparSql(linhaPOS.CODIGO), xml("328"));

                        // A fresh ten-slot array replaces any parameters left by an earlier call.
                        // Each slot is paired by its xml() name with the command text used below.
                        acessoDados.Parameters = new MySqlParameter[10];
                        acessoDados.Parameters[0] = new MySqlParameter(xml("115"), MySqlDbType.VarChar);
                        acessoDados.Parameters[0].Value = linhaPOS.PRODUTO;
                        acessoDados.Parameters[1] = new MySqlParameter(xml("42"), MySqlDbType.Decimal);
                        acessoDados.Parameters[1].Value = linhaPOS.QUANTIDADE;
                        acessoDados.Parameters[2] = new MySqlParameter(xml("281"), MySqlDbType.Decimal);
                        acessoDados.Parameters[2].Value = linhaPOS.IVA;
                        acessoDados.Parameters[3] = new MySqlParameter(xml("884"), MySqlDbType.Decimal);
                        acessoDados.Parameters[3].Value = linhaPOS.TOTAL;
                        acessoDados.Parameters[4] = new MySqlParameter(xml("144"), MySqlDbType.VarChar);
                        acessoDados.Parameters[4].Value = linhaPOS.CODIGO;
                        acessoDados.Parameters[5] = new MySqlParameter(xml("146"), MySqlDbType.Int32);
                        acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                        // Doc is bound as the caller passed it, untrimmed and unescaped, because
                        // it travels as a parameter rather than as query text.
                        acessoDados.Parameters[6] = new MySqlParameter(xml("1000"), MySqlDbType.VarChar);
                        acessoDados.Parameters[6].Value = Doc;
                        acessoDados.Parameters[7] = new MySqlParameter(xml("586"), MySqlDbType.VarChar);
                        acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                        acessoDados.Parameters[8] = new MySqlParameter(xml("342"), MySqlDbType.Decimal);
                        acessoDados.Parameters[8].Value = linhaPOS.PRECO;
                        acessoDados.Parameters[9] = new MySqlParameter(xml("1219"), MySqlDbType.Int32);
                        acessoDados.Parameters[9].Value = DTO_configura.IDMUDULO;
                        // Only a successful insert returns true. A failed execution reaches the
                        // final return false.
                        if (acessoDados.executarComandoParamentro(xml("1870"), acessoDados.Parameters))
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
        /// depends on acessoDados.Leitura.
        /// </summary>
        public string IDCLIENTE(string NOME)
        {
            // NOME is escaped before it is placed between the two query fragments. The customer ID
            // is returned as read, as text.
            return acessoDados.Leitura(xml("1862") + EscaparSql(NOME) + xml("912"), xml("871"));
        }

        /// <summary>
        /// Adds an order line after first resolving the entered code through two alternative
        /// lookups. When Tipo matches, it inserts the same ten parameters and runs the same command
        /// as AddQuantidadenormalEncomento, but it makes no stock comparison before the write.
        /// </summary>
        public bool AddQuantidadeSaft(string codigo, decimal quantidade, string Tipo, string Doc)
        {
            if (quantidade <= 0)
            {
                acessoDados.msgInformacao(xml("210"));
                return false;
            }
            else
            {
                // The entered code is first looked up one way. Only if that gives null or empty is
                // the second lookup, built from different fragments, tried.
                linhaPOS.CODIGO = acessoDados.Leitura(xml("1858") + EscaparSql(codigo) + xml("912"), xml("150"));
                if (string.IsNullOrEmpty(linhaPOS.CODIGO))
                    linhaPOS.CODIGO = acessoDados.Leitura(xml("1837") + EscaparSql(codigo) + xml("615"), xml("150"));

                linhaPOS.DESCONTO = acessoDados.Leituradecimal(xml("278") + EscaparSql(linhaPOS.CODIGO) + xml("81") + ClienteFacturaDTO.IDUSUARIOFACTURA + xml("85") + EscaparSql(Doc) + xml("818"), xml("55"));
                linhaPOS.IVA = acessoDados.Leituradecimal(xml("488") + EscaparSql(linhaPOS.CODIGO), xml("447"));
                // This stock read uses the raw codigo passed in, not the resolved linhaPOS.CODIGO.
                linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal(xml("118") + EscaparSql(codigo) + xml("81") + ClienteFacturaDTO.ID_ArmazemPOS.ToString(), xml("89"));

                // The price read uses the same query prefix as the PRODUTO read below and differs
                // only in the column key requested.
                linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal(xml("1809") + EscaparSql(linhaPOS.CODIGO), xml("335"));
               
                linhaPOS.QUANTIDADE = quantidade;
                // A matching Tipo goes straight to the insert, because this variant has no
                // quantidatotalUtilizador check.
                if (Tipo == xml("115"))
                {

                    // Totals follow the same rules as the order add. Discount and TOTAL scale by
                    // quantity, and tax is computed on one unit's price: price 50, quantity 4 and
                    // rate 14 give TOTAL 200 and IVA 7.
                    linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                    linhaPOS.TOTAL = linhaPOS.PRECO * linhaPOS.QUANTIDADE;
                    if (linhaPOS.IVA > 0)
                        linhaPOS.IVA = linhaPOS.PRECO * linhaPOS.IVA / 100;


                    linhaPOS.PRODUTO = acessoDados.Leitura(xml("1809") + EscaparSql(linhaPOS.CODIGO), xml("328"));

                    acessoDados.Parameters = new MySqlParameter[10];
                    acessoDados.Parameters[0] = new MySqlParameter(xml("115"), MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = linhaPOS.PRODUTO;
                    acessoDados.Parameters[1] = new MySqlParameter(xml("42"), MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = linhaPOS.QUANTIDADE;
                    acessoDados.Parameters[2] = new MySqlParameter(xml("281"), MySqlDbType.Decimal);
                    acessoDados.Parameters[2].Value = linhaPOS.IVA;
                    acessoDados.Parameters[3] = new MySqlParameter(xml("884"), MySqlDbType.Decimal);
                    acessoDados.Parameters[3].Value = linhaPOS.TOTAL;
                    acessoDados.Parameters[4] = new MySqlParameter(xml("144"), MySqlDbType.VarChar);
                    acessoDados.Parameters[4].Value = linhaPOS.CODIGO;
                    acessoDados.Parameters[5] = new MySqlParameter(xml("146"), MySqlDbType.Int32);
                    acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    acessoDados.Parameters[6] = new MySqlParameter(xml("1000"), MySqlDbType.VarChar);
                    acessoDados.Parameters[6].Value = Doc;
                    acessoDados.Parameters[7] = new MySqlParameter(xml("586"), MySqlDbType.VarChar);
                    acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                    acessoDados.Parameters[8] = new MySqlParameter(xml("342"), MySqlDbType.Decimal);
                    acessoDados.Parameters[8].Value = linhaPOS.PRECO;
                    acessoDados.Parameters[9] = new MySqlParameter(xml("1219"), MySqlDbType.Int32);
                    acessoDados.Parameters[9].Value = DTO_configura.IDMUDULO;
                    // The return value reflects only the insert. A non-matching Tipo returns false
                    // with nothing written.
                    if (acessoDados.executarComandoParamentro(xml("1870"), acessoDados.Parameters))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Copies the lines of a stored document into the current sale. Rows are fetched by codigo,
        /// and each row's own code and quantity drive a stock check and an insert. The first failed
        /// insert stops the loop with false. Rows that fail the stock check are skipped silently,
        /// and a query with no rows returns true.
        /// </summary>
        public bool AddQuantidadenormalMarketplace(string codigo)
        {
            var dados = acessoDados.retDadosTabela(xml("1853") + EscaparSql(codigo) + xml("912"));
            foreach (DataRow item in dados.Rows)
            {
                // All per-line state lives in the shared linhaPOS object, so each row overwrites the
                // previous one.
                linhaPOS.CODIGO = item[xml("144")].ToString();
                // These lines carry no discount, so DESCONTO is set to zero and the multiplication
                // below keeps it zero.
                linhaPOS.DESCONTO = 0;
                linhaPOS.IVA = acessoDados.Leituradecimal(xml("488") + EscaparSql(linhaPOS.CODIGO), xml("447"));
                linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal(xml("118") + EscaparSql(linhaPOS.CODIGO) + xml("81") + ClienteFacturaDTO.ID_ArmazemPOS.ToString(), xml("89"));
                linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal(xml("117") + EscaparSql(linhaPOS.CODIGO), xml("335"));
                // The quantity is parsed from the row's text with Convert.ToDecimal. That call
                // uses the current culture and throws a FormatException on text it cannot parse.
                linhaPOS.QUANTIDADE = Convert.ToDecimal(item[xml("42")].ToString());
                // The customer ID depends only on codigo, so every row sets
                // ClienteFacturaDTO.CLIENTEID to the same value, and it stays set for later calls.
                ClienteFacturaDTO.CLIENTEID = acessoDados.LeituraInt(xml("1850") + EscaparSql(codigo) + xml("44"), xml("586"));

                if (linhaPOS.QUANTIDADESTOCK >= quantidatotalUtilizador(linhaPOS.CODIGO, linhaPOS.QUANTIDADE))
                {
                    linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                    linhaPOS.TOTAL = linhaPOS.PRECO * linhaPOS.QUANTIDADE;
                    // Here tax is taken on the whole line: price 200, quantity 3 and rate 14 give
                    // 200 × 3 × 14 / 100 = 84.
                    if (linhaPOS.IVA > 0)
                        linhaPOS.IVA = linhaPOS.PRECO * linhaPOS.QUANTIDADE * linhaPOS.IVA / 100;


                    linhaPOS.PRODUTO = acessoDados.Leitura(xml("1809") + EscaparSql(linhaPOS.CODIGO), xml("328"));

                    acessoDados.Parameters = new MySqlParameter[10];
                    acessoDados.Parameters[0] = new MySqlParameter(xml("115"), MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = linhaPOS.PRODUTO;
                    acessoDados.Parameters[1] = new MySqlParameter(xml("42"), MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = linhaPOS.QUANTIDADE;
                    acessoDados.Parameters[2] = new MySqlParameter(xml("281"), MySqlDbType.Decimal);
                    acessoDados.Parameters[2].Value = linhaPOS.IVA;
                    acessoDados.Parameters[3] = new MySqlParameter(xml("884"), MySqlDbType.Decimal);
                    acessoDados.Parameters[3].Value = linhaPOS.TOTAL;
                    acessoDados.Parameters[4] = new MySqlParameter(xml("144"), MySqlDbType.VarChar);
                    acessoDados.Parameters[4].Value = linhaPOS.CODIGO;
                    acessoDados.Parameters[5] = new MySqlParameter(xml("146"), MySqlDbType.Int32);
                    acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    acessoDados.Parameters[6] = new MySqlParameter(xml("1000"), MySqlDbType.VarChar);
                    // The document parameter is a fixed xml() value, because this method has no
                    // Doc argument.
                    acessoDados.Parameters[6].Value = xml("54");
                    acessoDados.Parameters[7] = new MySqlParameter(xml("586"), MySqlDbType.VarChar);
                    acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                    acessoDados.Parameters[8] = new MySqlParameter(xml("342"), MySqlDbType.Decimal);
                    acessoDados.Parameters[8].Value = linhaPOS.PRECO;
                    acessoDados.Parameters[9] = new MySqlParameter(xml("1219"), MySqlDbType.Int32);
                    acessoDados.Parameters[9].Value = DTO_configura.IDMUDULO;
                    // A failed insert returns at once, and lines already inserted for earlier rows
                    // stay written.
                    if (!acessoDados.executarComandoParamentro(xml("1870"), acessoDados.Parameters))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Adds a line to the cart identified by IDCARRINHO. The unit price comes from a query
        /// keyed on code, invoicing user and Doc. Both Tipo branches compute the same totals and
        /// run the same insert command, but only the matching branch checks stock first.
        /// </summary>
        public bool AddQuantidadenormalFG(string codigo, decimal quantidade, string Tipo, string Doc, string IDCARRINHO)
        {
            if (quantidade <= 0)
            {
                acessoDados.msgInformacao(xml("210"));
                return false;
            }
            else
            {
                linhaPOS.CODIGO = codigo.Trim();

                // This TOTAL from the product price read is overwritten by PRECO × QUANTIDADE in
                // both branches below, so it is never the stored value.
                linhaPOS.TOTAL = acessoDados.Leituradecimal(xml("117") + EscaparSql(linhaPOS.CODIGO), xml("335"));
                linhaPOS.IVA = acessoDados.Leituradecimal(xml("1843") + EscaparSql(linhaPOS.CODIGO), xml("447"));

                linhaPOS.DESCONTO = acessoDados.Leituradecimal(xml("1848") + EscaparSql(linhaPOS.CODIGO) + xml("588") + ClienteFacturaDTO.IDUSUARIOFACTURA + xml("85") + EscaparSql(Doc) + xml("485"), xml("55"));
                linhaPOS.QUANTIDADE = quantidade;
                // The stock read uses the untrimmed codigo, while every other query here uses the
                // trimmed linhaPOS.CODIGO.
                linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal(xml("118") + EscaparSql(codigo) + xml("81") + ClienteFacturaDTO.ID_ArmazemPOS.ToString(), xml("89"));
                linhaPOS.PRODUTO = acessoDados.Leitura(xml("1809") + EscaparSql(linhaPOS.CODIGO), xml("328"));
                // A zero price read here gives a zero TOTAL and zero tax in the branches below.
                linhaPOS.PRECO = acessoDados.Leituradecimal(xml("1856") + EscaparSql(linhaPOS.CODIGO) + xml("1856") + ClienteFacturaDTO.IDUSUARIOFACTURA + xml("85") + EscaparSql(Doc) + xml("485"), xml("342"));
                if (Tipo == xml("115"))
                {
                    // Tax is taken on the discounted line. For example, price 200, quantity 3,
                    // per-unit discount 10 and rate 14 give DESCONTO 30, TOTAL 600 and IVA (600 −
                    // 30) × 14 / 100 = 79.8. TOTAL itself stays undiscounted.
                    linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                    linhaPOS.TOTAL = linhaPOS.PRECO * linhaPOS.QUANTIDADE;
                    if (linhaPOS.IVA > decimal.Zero)
                        linhaPOS.IVA = (linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA / 100;
                    // The totals are computed before this check, so linhaPOS holds them even when
                    // stock falls short and xml("214") is shown.
                    if (linhaPOS.QUANTIDADESTOCK >= quantidatotalUtilizador(linhaPOS.CODIGO, linhaPOS.QUANTIDADE))
                    {

                        // Eight parameters are bound, without the product name. IDCARRINHO is
                        // bound as the caller passed it, and the last parameter is a fixed xml()
                        // value.
                        acessoDados.Parameters = new MySqlParameter[8];
                        
                        acessoDados.Parameters[0] = new MySqlParameter(xml("42"), MySqlDbType.Decimal);
                        acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;
                        acessoDados.Parameters[1] = new MySqlParameter(xml("281"), MySqlDbType.Decimal);
                        acessoDados.Parameters[1].Value = linhaPOS.IVA;
                        acessoDados.Parameters[2] = new MySqlParameter(xml("884"), MySqlDbType.Decimal);
                        acessoDados.Parameters[2].Value = linhaPOS.TOTAL;
                        acessoDados.Parameters[3] = new MySqlParameter(xml("144"), MySqlDbType.VarChar);
                        acessoDados.Parameters[3].Value = linhaPOS.CODIGO;
                        acessoDados.Parameters[4] = new MySqlParameter(xml("146"), MySqlDbType.VarChar);
                        acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                        acessoDados.Parameters[5] = new MySqlParameter(xml("1000"), MySqlDbType.VarChar);
                        acessoDados.Parameters[5].Value = Doc;
                        acessoDados.Parameters[6] = new MySqlParameter(xml("1156"), MySqlDbType.Int32);
                        acessoDados.Parameters[6].Value = IDCARRINHO;
                        acessoDados.Parameters[7] = new MySqlParameter(xml("1411"), MySqlDbType.VarChar);
                        acessoDados.Parameters[7].Value = xml("1412");

                        // When the configuration flag is on and the card balance is below the
                        // undiscounted TOTAL, a message is shown and nothing is written. For
                        // example, a balance of 500 against a TOTAL of 600 is refused. With the
                        // flag off, the balance is not consulted.
                        if (DTO_pagination.Cartaosaldo < linhaPOS.TOTAL && leitorConfiguracoes.Bool(xml("704")))
                        {
                            acessoDados.msgInformacao(xml("1427"));
                            return false;
                        }
                        // A successful insert returns true. A failure reaches the final return
                        // false without a message from this method.
                        if (acessoDados.executarComandoParamentro(xml("1863"), acessoDados.Parameters))
                        {
                            return true;
                        }
                    }
                    else acessoDados.msgInformacao(xml("214"));
                }
                else
                {
                    // A non-matching Tipo repeats the same totals, balance check and insert, but
                    // it makes no comparison against stock.
                    linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                    linhaPOS.TOTAL = linhaPOS.PRECO * linhaPOS.QUANTIDADE;
                    if (linhaPOS.IVA > decimal.Zero)
                        linhaPOS.IVA = (linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA / 100;
                    acessoDados.Parameters = new MySqlParameter[8];
                    acessoDados.Parameters[0] = new MySqlParameter(xml("42"), MySqlDbType.Decimal);
                    acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;
                    acessoDados.Parameters[1] = new MySqlParameter(xml("281"), MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = linhaPOS.IVA;
                    acessoDados.Parameters[2] = new MySqlParameter(xml("884"), MySqlDbType.Decimal);
                    acessoDados.Parameters[2].Value = linhaPOS.TOTAL;
                    acessoDados.Parameters[3] = new MySqlParameter(xml("144"), MySqlDbType.VarChar);
                    acessoDados.Parameters[3].Value = linhaPOS.CODIGO;
                    acessoDados.Parameters[4] = new MySqlParameter(xml("146"), MySqlDbType.VarChar);
                    acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    acessoDados.Parameters[5] = new MySqlParameter(xml("1000"), MySqlDbType.VarChar);
                    acessoDados.Parameters[5].Value = Doc;
                    acessoDados.Parameters[6] = new MySqlParameter(xml("1156"), MySqlDbType.Int32);
                    acessoDados.Parameters[6].Value = IDCARRINHO;
                    acessoDados.Parameters[7] = new MySqlParameter(xml("1411"), MySqlDbType.Int32);
                    acessoDados.Parameters[7].Value = xml("1412");

                    // The balance rule applies here too, so even a line that skips the stock check
                    // is refused when the flag is on and the balance is short.
                    if (DTO_pagination.Cartaosaldo < linhaPOS.TOTAL && leitorConfiguracoes.Bool(xml("704")))
                    {
                        acessoDados.msgInformacao(xml("1427"));
                        return false;
                    }
                    if (acessoDados.executarComandoParamentro(xml("1863"), acessoDados.Parameters))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Adds a cart line like AddQuantidadenormalFG, but with its own discount, price and insert
        /// queries. Warehouse stock can also be replaced by the value from QtdRetalho or
        /// QtdRetalhoGrossAtualFool. When stock falls short, the message shown depends on
        /// QtdRetalhoBollAtual and QtdRetalhoGrossAtualRoud.
        /// </summary>
        public bool AddQuantidadenormal(string codigo, decimal quantidade,string Tipo,string Doc, string IDCARRINHO)
        {
            if (quantidade <= 0)
            {
                acessoDados.msgInformacao(xml("210"));
                return false;
            }
            else
            {
                linhaPOS.CODIGO = codigo.Trim();


                linhaPOS.TOTAL = acessoDados.Leituradecimal(xml("117") + EscaparSql(linhaPOS.CODIGO), xml("335"));
                linhaPOS.IVA = acessoDados.Leituradecimal(xml("1843") + EscaparSql(linhaPOS.CODIGO), xml("447"));

                // The discount uses the same query as the order add, but it ends with a different
                // closing fragment.
                linhaPOS.DESCONTO= acessoDados.Leituradecimal(xml("278") + EscaparSql(linhaPOS.CODIGO) + xml("81") + ClienteFacturaDTO.IDUSUARIOFACTURA + xml("85") + EscaparSql(Doc) + xml("485"), xml("55"));
                linhaPOS.QUANTIDADE = quantidade;
                linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal(xml("118") + EscaparSql(codigo) + xml("81") + ClienteFacturaDTO.ID_ArmazemPOS.ToString(), xml("89"));
                linhaPOS.PRODUTO= acessoDados.Leitura(xml("1809") + EscaparSql(linhaPOS.CODIGO), xml("328"));
                // The unit price comes from a query keyed on code, invoicing user and Doc. TOTAL
                // is recomputed from it in both branches.
                linhaPOS.PRECO = acessoDados.Leituradecimal(xml("1852") + EscaparSql(linhaPOS.CODIGO) + xml("496") + ClienteFacturaDTO.IDUSUARIOFACTURA + xml("85") + EscaparSql(Doc) + xml("485"), xml("342"));
                // The two stock overrides run in order, so when both conditions hold, the value
                // from QtdRetalhoGrossAtualFool wins because it is assigned last. Both take the
                // raw codigo rather than the trimmed code.
                if (QtdRetalhoBoll(codigo))
                {
                    linhaPOS.QUANTIDADESTOCK = QtdRetalho(codigo);
                }
                if (QtdRetalhoBollAtual(codigo))
                {
                    linhaPOS.QUANTIDADESTOCK = QtdRetalhoGrossAtualFool(codigo);
                }
                // Both branches compute tax on TOTAL minus DESCONTO, as in the FG variant. Only
                // the matching branch compares against stock, which may by now be an overridden
                // figure.
                if (Tipo == xml("115"))
                {
                    linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                    linhaPOS.TOTAL = linhaPOS.PRECO * linhaPOS.QUANTIDADE;
                    if (linhaPOS.IVA > decimal.Zero)
                        linhaPOS.IVA = (linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA / 100;
                    // The stock check compares the possibly overridden QUANTIDADESTOCK with
                    // quantidatotalUtilizador for the trimmed code and the requested quantity.
                    if (linhaPOS.QUANTIDADESTOCK >= quantidatotalUtilizador(linhaPOS.CODIGO, linhaPOS.QUANTIDADE))
                    {
                        
                        acessoDados.Parameters = new MySqlParameter[8];
                        acessoDados.Parameters[0] = new MySqlParameter(xml("42"), MySqlDbType.Decimal);
                        acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;
                        acessoDados.Parameters[1] = new MySqlParameter(xml("281"), MySqlDbType.Decimal);
                        acessoDados.Parameters[1].Value = linhaPOS.IVA ;
                        acessoDados.Parameters[2] = new MySqlParameter(xml("884"), MySqlDbType.Decimal);
                        acessoDados.Parameters[2].Value = linhaPOS.TOTAL;
                        acessoDados.Parameters[3] = new MySqlParameter(xml("144"), MySqlDbType.VarChar);
                        acessoDados.Parameters[3].Value = linhaPOS.CODIGO;
                        acessoDados.Parameters[4] = new MySqlParameter(xml("146"), MySqlDbType.VarChar);
                        acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                        acessoDados.Parameters[5] = new MySqlParameter(xml("1000"), MySqlDbType.VarChar);
                        acessoDados.Parameters[5].Value = Doc;
                        acessoDados.Parameters[6] = new MySqlParameter(xml("1156"), MySqlDbType.Int32);
                        acessoDados.Parameters[6].Value = IDCARRINHO;
                        acessoDados.Parameters[7] = new MySqlParameter(xml("1411"), MySqlDbType.VarChar);
                        acessoDados.Parameters[7].Value = xml("1412");

                        if (DTO_pagination.Cartaosaldo <  linhaPOS.TOTAL && leitorConfiguracoes.Bool(xml("704")))
                        {
                            acessoDados.msgInformacao(xml("1427"));
                            return false;
                        }
                        // The insert runs xml("1864"), not the xml("1863") command used by
                        // AddQuantidadenormalFG, although the parameters are the same eight.
                        if (acessoDados.executarComandoParamentro(xml("1864"), acessoDados.Parameters))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        // When stock is short, the message depends on the overrides: if
                        // QtdRetalhoBollAtual holds and QtdRetalhoGrossAtualRoud is non-zero,
                        // xml("1410") is shown, otherwise xml("214"). The QUANTIDADESTOCK assigned
                        // here is not read again in this method.
                        if (QtdRetalhoBollAtual(codigo))
                        {
                            linhaPOS.QUANTIDADESTOCK = QtdRetalhoGrossAtualFool(codigo);
                            if (QtdRetalhoGrossAtualRoud(codigo) != decimal.Zero)
                            {
                                acessoDados.msgInformacao(xml("1410"));
                            }
                            else
                                acessoDados.msgInformacao(xml("214"));
                        }
                        else
                            acessoDados.msgInformacao(xml("214"));
                    }
                }
                else
                {
                    // A non-matching Tipo inserts without a stock check, so the stock overrides
                    // above have no effect on this path. The balance rule still applies.
                    linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                    linhaPOS.TOTAL = linhaPOS.PRECO * linhaPOS.QUANTIDADE;
                    if (linhaPOS.IVA > decimal.Zero)
                        linhaPOS.IVA = (linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA / 100;
                    acessoDados.Parameters = new MySqlParameter[8];
                    acessoDados.Parameters[0] = new MySqlParameter(xml("42"), MySqlDbType.Decimal);
                    acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;
                    acessoDados.Parameters[1] = new MySqlParameter(xml("281"), MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = linhaPOS.IVA;
                    acessoDados.Parameters[2] = new MySqlParameter(xml("884"), MySqlDbType.Decimal);
                    acessoDados.Parameters[2].Value = linhaPOS.TOTAL;
                    acessoDados.Parameters[3] = new MySqlParameter(xml("144"), MySqlDbType.VarChar);
                    acessoDados.Parameters[3].Value = linhaPOS.CODIGO;
                    acessoDados.Parameters[4] = new MySqlParameter(xml("146"), MySqlDbType.VarChar);
                    acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    acessoDados.Parameters[5] = new MySqlParameter(xml("1000"), MySqlDbType.VarChar);
                    acessoDados.Parameters[5].Value = Doc;
                    acessoDados.Parameters[6] = new MySqlParameter(xml("1156"), MySqlDbType.Int32);
                    acessoDados.Parameters[6].Value = IDCARRINHO;
                    acessoDados.Parameters[7] = new MySqlParameter(xml("1411"), MySqlDbType.VarChar);
                    acessoDados.Parameters[7].Value = xml("1412");
                    if (DTO_pagination.Cartaosaldo < linhaPOS.TOTAL && leitorConfiguracoes.Bool(xml("704")))
                    {
                        acessoDados.msgInformacao(xml("1427"));
                        return false;
                    }
                    if (acessoDados.executarComandoParamentro(xml("1864"), acessoDados.Parameters))
                    {
                        return true;
                    }

                }
            }
            // This point is reached when stock falls short or the insert reports failure. The
            // balance refusal and the zero-quantity case return earlier.
            return false;
        }
    }
}
