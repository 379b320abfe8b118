/*
 * Adds one product per call to the lines of a point-of-sale document in the cfp_fatura table. Each
 * method reads any existing line for the product and document (quantity, and in most cases
 * discount) and the price, VAT rate and name from cfp_artigo. It then either inserts a new
 * one-unit line or, in the methods that allow it, raises the existing line's quantity by one and
 * rewrites its totals. All methods work through the shared linhaPOS object and the acessoDados
 * helper, whose Parameters array is replaced before every write, so results depend on the state
 * held in those members and in ClienteFacturaDTO. Lookups are concatenated SQL with values passed
 * through EscaparLiteral, while inserts and updates use named ?-parameters.
 */
using BLL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel.Design;
using System.Web.UI.WebControls;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        /// <summary>
        /// Adiciona o produto vendido em pos, caso ainda não esteja na lista.
        /// </summary>
        /// <param name="codigo">Código do produto</param>
        public bool AddQuantidadeProdutoEnvia(string codigo, string Doc)
        {
            // The code is trimmed before every lookup. The quantity read next, from the CONSUMO=1
            // rows for this product, user and document, is what decides the branch below: zero is
            // taken to mean the product is not yet on the document.
            linhaPOS.CODIGO = codigo.Trim();
            linhaPOS.QUANTIDADE = acessoDados.Leituradecimal(@"select QUANTIDADE from cfp_fatura where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + @"'
                and IDUSUARIOFACTURA='" + ClienteFacturaDTO.IDUSUARIOFACTURA + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "QUANTIDADE");

            linhaPOS.DESCONTO = acessoDados.Leituradecimal(@"select DESCONTO from cfp_fatura where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + @"'
                and IDUSUARIOFACTURA='" + ClienteFacturaDTO.IDUSUARIOFACTURA + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "DESCONTO");

            // A new line always has quantity 1, so the article's PRE_PRODU serves as both the unit
            // price and the line total.
            linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal("select PRE_PRODU from cfp_artigo where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + "'", "PRE_PRODU");
            // At this point IVA holds the rate read from the article. It becomes an amount only
            // inside the insert branch.
            linhaPOS.IVA = acessoDados.Leituradecimal("select IVA  from cfp_artigo where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + "'", "IVA");
            // Only a product with no existing quantity is inserted. Any nonzero quantity shows the
            // information message and returns false without writing anything.
            if (linhaPOS.QUANTIDADE == 0)
            {
                // The quantity is known to be 0 here, so this always yields 1.
                linhaPOS.QUANTIDADE = 1 + (linhaPOS.QUANTIDADE);
                // Turns the rate into an amount on the one-unit total. For example, TOTAL 200 at
                // rate 14 gives 200 * 14 / 100 = 28. A rate of 0 or below is stored exactly as
                // read.
                if (linhaPOS.IVA > 0)
                    linhaPOS.IVA = linhaPOS.TOTAL * linhaPOS.IVA / 100;


                // The article name read here becomes the DESCRICAO of the new line.
                linhaPOS.PRODUTO = acessoDados.Leitura("select NOM_PROD from cfp_artigo where COD_PROD = '" + EscaparLiteral(linhaPOS.CODIGO) + "'", "NOM_PROD");

                // The shared Parameters array is rebuilt with ten entries whose names must match
                // the ?-placeholders in the insert. FormName receives DTO_configura.IDMUDULO, and
                // CONSUMO is fixed to 1 so that later lookups filtering on CONSUMO=1 find this
                // row.
                acessoDados.Parameters = new MySqlParameter[10];
                acessoDados.Parameters[0] = new MySqlParameter("Produto", MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = linhaPOS.PRODUTO;
                acessoDados.Parameters[1] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.QUANTIDADE;
                acessoDados.Parameters[2] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.IVA;
                acessoDados.Parameters[3] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                acessoDados.Parameters[3].Value = linhaPOS.TOTAL;
                acessoDados.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = linhaPOS.CODIGO;
                acessoDados.Parameters[5] = new MySqlParameter("IDUSUARIOFACTURA", MySqlDbType.Int32);
                acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[6] = new MySqlParameter("NUM_DOC", MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = Doc;
                acessoDados.Parameters[7] = new MySqlParameter("CODCLIENTE", MySqlDbType.VarChar);
                acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                acessoDados.Parameters[8] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                acessoDados.Parameters[8].Value = linhaPOS.PRECO;
                acessoDados.Parameters[9] = new MySqlParameter("idmodule", MySqlDbType.Int32);
                acessoDados.Parameters[9].Value = DTO_configura.IDMUDULO;

                // Returns true only when executarComandoParamentro reports success. A failed
                // insert falls through to the final return false.
                if (acessoDados.executarComandoParamentro(@"insert into cfp_fatura 
                    (DESCRICAO,QUANTIDADE,IVA,TOTAL,CONSUMO,IDUSUARIOFACTURA,COD_PROD,NUM_DOC,ID_CLIENTE,PRECO, FormName) 
                    values ( ?Produto,?QUANTIDADE,?IVA,?TOTAL,1,?IDUSUARIOFACTURA,?codigo,?NUM_DOC,?CODCLIENTE,?PRECO, ?idmodule)", acessoDados.Parameters))
                {
                    return true;

                }

            }
            else
                acessoDados.msgInformacao("Produto já se encontra na lista dos itens comprados!");
            // Reached both when the product was already listed and when the insert failed.
            return false;
        }
     /// <summary>
     /// Follows the same insert path as AddQuantidadeProdutoEnvia but prices from the purchase
     /// price PRE_COMPR. When the product is already on the document, it raises that line's
     /// quantity instead of refusing it. Returns true only when the insert or the update succeeds.
     /// </summary>
     public   bool AddQuantidadeProdutoFornecedor(string codigo, string Doc)
        {
            linhaPOS.CODIGO = codigo.Trim();
            linhaPOS.QUANTIDADE = acessoDados.Leituradecimal(@"select QUANTIDADE from cfp_fatura where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + @"'
                and IDUSUARIOFACTURA='" + ClienteFacturaDTO.IDUSUARIOFACTURA + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "QUANTIDADE");

            linhaPOS.DESCONTO = acessoDados.Leituradecimal(@"select DESCONTO from cfp_fatura where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + @"'
                and IDUSUARIOFACTURA='" + ClienteFacturaDTO.IDUSUARIOFACTURA + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "DESCONTO");

            // PRE_COMPR becomes both the unit price and the one-unit total, which the increment
            // branch below overwrites.
            linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal("select PRE_COMPR from cfp_artigo where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + "'", "PRE_COMPR");
           
            // When this configuration flag is on, the quantity read above is discarded. Every call
            // then takes the insert branch, so a repeated product gets another row instead of a
            // higher quantity.
            if(leitorConfiguracoes.Bool(ud.aAq))            
                linhaPOS.QUANTIDADE = 0;
            // The rate is read after the flag check. Both branches below turn it into an amount in
            // place.
            linhaPOS.IVA = acessoDados.Leituradecimal("select IVA  from cfp_artigo where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + "'", "IVA");
            if (linhaPOS.QUANTIDADE == 0)
            {
                // The quantity is 0 here, so the new line always starts at 1.
                linhaPOS.QUANTIDADE = 1 + (linhaPOS.QUANTIDADE);
                if (linhaPOS.IVA > 0)
                    linhaPOS.IVA = linhaPOS.TOTAL * linhaPOS.IVA / 100;


                linhaPOS.PRODUTO = acessoDados.Leitura("select NOM_PROD from cfp_artigo where COD_PROD = '" + EscaparLiteral(linhaPOS.CODIGO) + "'", "NOM_PROD");

                // This has the same ten parameters as the insert in AddQuantidadeProdutoEnvia,
                // with PRECO carrying the purchase price.
                acessoDados.Parameters = new MySqlParameter[10];
                acessoDados.Parameters[0] = new MySqlParameter("Produto", MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = linhaPOS.PRODUTO;
                acessoDados.Parameters[1] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.QUANTIDADE;
                acessoDados.Parameters[2] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.IVA;
                acessoDados.Parameters[3] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                acessoDados.Parameters[3].Value = linhaPOS.TOTAL;
                acessoDados.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = linhaPOS.CODIGO;
                acessoDados.Parameters[5] = new MySqlParameter("IDUSUARIOFACTURA", MySqlDbType.Int32);
                acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[6] = new MySqlParameter("NUM_DOC", MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = Doc;
                acessoDados.Parameters[7] = new MySqlParameter("CODCLIENTE", MySqlDbType.VarChar);
                acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                acessoDados.Parameters[8] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                acessoDados.Parameters[8].Value = linhaPOS.PRECO;
              acessoDados.Parameters[9] = new MySqlParameter("idmodule", MySqlDbType.Int32);
                acessoDados.Parameters[9].Value = DTO_configura.IDMUDULO;

                if (acessoDados.executarComandoParamentro(@"insert into cfp_fatura
                    (DESCRICAO,QUANTIDADE,IVA,TOTAL,CONSUMO,IDUSUARIOFACTURA,COD_PROD,NUM_DOC,ID_CLIENTE,PRECO, FormName) 
                    values ( ?Produto,?QUANTIDADE,?IVA,?TOTAL,1,?IDUSUARIOFACTURA,?codigo,?NUM_DOC,?CODCLIENTE,?PRECO, ?idmodule)", acessoDados.Parameters))
                {
                    return true;

                }

            }
            else {
                // The existing quantity goes up by one; for example, 2 becomes 3.
                linhaPOS.QUANTIDADE  =1 + (linhaPOS.QUANTIDADE);
                // The unit price is read back from the stored document line rather than the
                // article, so a price already on the document is kept for the increment.
                linhaPOS.PRECO = acessoDados.Leituradecimal(@"select PRECO from cfp_fatura where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + @"'
                and IDUSUARIOFACTURA='" + ClienteFacturaDTO.IDUSUARIOFACTURA + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "PRECO");


                // The stored discount is multiplied by the new quantity before the total is
                // formed. For example, quantity 3, discount 5 and price 100 give DESCONTO 15 and
                // TOTAL 300.
                linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                linhaPOS.TOTAL = linhaPOS.PRECO * linhaPOS.QUANTIDADE ;
                // VAT is charged on the discounted total: continuing the example at rate 14, (300
                // - 15) * 14 / 100 = 39.9. A rate of 0 or below is left as the raw rate.
                if (linhaPOS.IVA > 0)
                    linhaPOS.IVA = (linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA / 100;


                // The update uses seven parameters. Its WHERE clause matches product, user,
                // document and client, and the client value here comes from bra.bru.VR(), while
                // the insert path stores ClienteFacturaDTO.CLIENTEID.
                acessoDados.Parameters = new MySqlParameter[7];
                
                acessoDados.Parameters[0] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal);
                acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;
                acessoDados.Parameters[1] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.IVA;
                acessoDados.Parameters[2] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.TOTAL;
                acessoDados.Parameters[3] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = linhaPOS.CODIGO;
                acessoDados.Parameters[4] = new MySqlParameter("IDUSUARIOFACTURA", MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[5] = new MySqlParameter("NUM_DOC", MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = Doc;
                acessoDados.Parameters[6] = new MySqlParameter("CODCLIENTE", MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = bra.bru.VR();
                // Only QUANTIDADE, IVA and TOTAL are rewritten. The row keeps its stored PRECO and
                // DESCONTO.
                if (acessoDados.executarComandoParamentro("update   cfp_fatura set QUANTIDADE =?QUANTIDADE, IVA=?IVA, TOTAL =?TOTAL,CONSUMO=1 where COD_PROD=?codigo" +
                    " and  IDUSUARIOFACTURA =?IDUSUARIOFACTURA and NUM_DOC = ?NUM_DOC and ID_CLIENTE =?CODCLIENTE", acessoDados.Parameters))
                {
                    return true;
                }


            }
                // Reached when either the insert or the update reports failure.
                return false;
        }

      /// <summary>
      /// Adds a product to a sale document, with the VAT, IEC, discount, total and price worked out
      /// by bllVerificacaoGeral.CalculoIVA. It inserts a one-unit line when the product is absent,
      /// and otherwise raises the existing line's quantity and updates it, including IECMONEY.
      /// </summary>
      public  bool AddQuantidadeProduto(string codigo, string Doc)
        {
            linhaPOS.CODIGO = codigo.Trim();
            linhaPOS.QUANTIDADE = acessoDados.Leituradecimal(@"select QUANTIDADE from cfp_fatura where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + @"'
                and IDUSUARIOFACTURA='" + ClienteFacturaDTO.IDUSUARIOFACTURA + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "QUANTIDADE");

            linhaPOS.DESCONTO = acessoDados.Leituradecimal(@"select DESCONTO from cfp_fatura where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + @"'
                and IDUSUARIOFACTURA='" + ClienteFacturaDTO.IDUSUARIOFACTURA + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "DESCONTO");

            // PRE_PRODU is the starting price and total. The branch below may replace it.
            linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal("select PRE_PRODU from cfp_artigo where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + "'", "PRE_PRODU");
            // The rate is kept in ValorIVa because linhaPOS.IVA is later overwritten with the
            // computed amount, while both branches still need the rate for CalculoIVA.
            var ValorIVa = acessoDados.Leituradecimal("select IVA  from cfp_artigo where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + "'", "IVA");
            linhaPOS.IVA = ValorIVa;
            // With a POS warehouse set (id above 0), stock is read for that warehouse only.
            // Otherwise the stock query has no warehouse filter.
            if (ClienteFacturaDTO.ID_ArmazemPOS > 0)
                linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal("select QUANTIDADE from cfp_stock where COD_PROD = '"+ EscaparLiteral(codigo) + "' and COD_ARMAZ = "+ClienteFacturaDTO.ID_ArmazemPOS.ToString(), "QUANTIDADE");
            else
                linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal("select QUANTIDADE from cfp_stock where COD_PROD = '" + EscaparLiteral(codigo) + "'", "QUANTIDADE");
            // The IEC rate from IVAIEC is kept in ValorIec for the same reason as ValorIVa:
            // linhaPOS.IEC is overwritten by the calculation.
            var ValorIec = acessoDados.Leituradecimal("select IVAIEC  from cfp_artigo where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + "'", "IVAIEC"); //Valor IEC
            linhaPOS.IEC = ValorIec;
            // When PrecoAtendimento holds for the code, the empty branch leaves the PRE_PRODU
            // price in place, and the insert path later takes DTO_pagination.Preconavenda instead.
            // Otherwise the price is re-read below.
            if (PrecoAtendimento(linhaPOS.CODIGO))
            {

            }
            else
            {
                // The alias returns the chosen column under the name PRE_PRODU, which is the name
                // passed to Leituradecimal. With the flag off the price is PRE_COMPR; with it on
                // it is PVP5.
                if (!leitorConfiguracoes.Bool(ud.aAm))
                    linhaPOS.TOTAL = linhaPOS.PRECO = acessoDados.Leituradecimal("select PRE_COMPR PRE_PRODU from cfp_artigo where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + "'", "PRE_PRODU");
                else
                    linhaPOS.TOTAL = linhaPOS.PRECO = acessoDados.Leituradecimal("select PVP5 PRE_PRODU from cfp_artigo where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + "'", "PRE_PRODU");
            }

            // Same effect as in AddQuantidadeProdutoFornecedor: the quantity is forced to 0, so a
            // repeated product is inserted as a new row.
            if (leitorConfiguracoes.Bool(ud.aAq))
                linhaPOS.QUANTIDADE =  0;
            if (linhaPOS.QUANTIDADE == 0)
            {
                // The quantity is 0 here, so the new line starts at 1 and CalculoIVA works on one
                // unit.
                linhaPOS.QUANTIDADE = 1 + (linhaPOS.QUANTIDADE);
                // The price handed to the calculation is the attendance price from
                // DTO_pagination.Preconavenda when PrecoAtendimento holds, and otherwise the
                // article price chosen above.
                decimal ValorPRecoIva = PrecoAtendimento(linhaPOS.CODIGO) ? DTO_pagination.Preconavenda : linhaPOS.PRECO;
                // TipoVendaPvp is true when the ivapv.aov flag is on, or when PrecoAtendimento
                // holds and the ud.aAL flag is off. It goes to CalculoIVA together with the
                // quantity, discount, both rates and DeveArredondar(Doc).
                bool TipoVendaPvp = leitorConfiguracoes.Bool(ivapv.aov) || (PrecoAtendimento(linhaPOS.CODIGO) ? !leitorConfiguracoes.Bool(ud.aAL) : false);
                object[] CalculoPVP = bllVerificacaoGeral.CalculoIVA(ValorPRecoIva, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, ValorIVa, ValorIec, TipoVendaPvp, DeveArredondar(Doc));
                // The results are read by position: 0 is the VAT amount, 1 the IEC amount, 2 the
                // discount, 3 the total and 4 the unit price. Each element must be a boxed
                // decimal, or the cast throws InvalidCastException.
                linhaPOS.IVA = (decimal)CalculoPVP[0];
                linhaPOS.IEC = (decimal)CalculoPVP[1];
                linhaPOS.DESCONTO = (decimal)CalculoPVP[2];
                linhaPOS.TOTAL = (decimal)CalculoPVP[3];
                linhaPOS.PRECO = (decimal)CalculoPVP[4];

                linhaPOS.PRODUTO = acessoDados.Leitura("select NOM_PROD from cfp_artigo where COD_PROD = '" + EscaparLiteral(linhaPOS.CODIGO) + "'", "NOM_PROD");

                // There are eleven parameters. Compared with the other inserts, the extra IEC
                // amount is written to IECMONEY.
                acessoDados.Parameters = new MySqlParameter[11];
                acessoDados.Parameters[0] = new MySqlParameter("Produto", MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = linhaPOS.PRODUTO;
                acessoDados.Parameters[1] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.QUANTIDADE;
                acessoDados.Parameters[2] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.IVA;
                acessoDados.Parameters[3] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                acessoDados.Parameters[3].Value = linhaPOS.TOTAL;
                acessoDados.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = linhaPOS.CODIGO;
                acessoDados.Parameters[5] = new MySqlParameter("IDUSUARIOFACTURA", MySqlDbType.Int32);
                acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[6] = new MySqlParameter("NUM_DOC", MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = Doc;
                acessoDados.Parameters[7] = new MySqlParameter("CODCLIENTE", MySqlDbType.VarChar);
                acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                acessoDados.Parameters[8] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                acessoDados.Parameters[8].Value = linhaPOS.PRECO;
                acessoDados.Parameters[9] = new MySqlParameter("idmodule", MySqlDbType.Int32);
                acessoDados.Parameters[9].Value = DTO_configura.IDMUDULO;
                acessoDados.Parameters[10] = new MySqlParameter("IEC", MySqlDbType.Decimal);
                acessoDados.Parameters[10].Value = linhaPOS.IEC;

                // CONSUMO is fixed to 1 so that the quantity lookup at the top of this method
                // finds the row on the next call for the same product.
                if (acessoDados.executarComandoParamentro(@"insert into cfp_fatura 
                    (DESCRICAO,QUANTIDADE,IVA,TOTAL,CONSUMO,IDUSUARIOFACTURA,COD_PROD,NUM_DOC,ID_CLIENTE,PRECO, FormName,IECMONEY ) 
                    values ( ?Produto,?QUANTIDADE,?IVA,?TOTAL,1,?IDUSUARIOFACTURA,?codigo,?NUM_DOC,?CODCLIENTE,?PRECO, ?idmodule,?IEC)", acessoDados.Parameters))
                {
                    return true;

                }

            }
            else
            {
                // The existing quantity goes up by one, and the unit price is then read back from
                // the stored line.
                linhaPOS.QUANTIDADE = 1 + (linhaPOS.QUANTIDADE);
                linhaPOS.PRECO = acessoDados.Leituradecimal(@"select PRECO from cfp_fatura where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + @"'
                and IDUSUARIOFACTURA='" + ClienteFacturaDTO.IDUSUARIOFACTURA + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "PRECO");
                // TipoVendapvp uses the same rule as the insert branch and is computed before the
                // price because the price depends on it.
                bool TipoVendapvp = leitorConfiguracoes.Bool(ivapv.aov) || (PrecoAtendimento(linhaPOS.CODIGO) ? !leitorConfiguracoes.Bool(ud.aAL) : false);
                // Under PrecoAtendimento with TipoVendapvp, the stored price is grossed up by the
                // VAT rate before the calculation. For example, 100 at rate 14 becomes 100 * (1 +
                // 14 / 100) = 114. In every other case the stored price is passed as it is.
                decimal ValorPrecoIva = PrecoAtendimento(linhaPOS.CODIGO) ? (TipoVendapvp ? linhaPOS.PRECO * (1 + ValorIVa / 100) : linhaPOS.PRECO) : linhaPOS.PRECO;
                object[] CalculoPVP = bllVerificacaoGeral.CalculoIVA(ValorPrecoIva, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, ValorIVa, ValorIec, TipoVendapvp, DeveArredondar(Doc));
                linhaPOS.IVA = (decimal)CalculoPVP[0];
                linhaPOS.IEC = (decimal)CalculoPVP[1];
                linhaPOS.DESCONTO = (decimal)CalculoPVP[2];
                linhaPOS.TOTAL = (decimal)CalculoPVP[3];
                // PRECO takes element 3, the same value as TOTAL. The update below does not write
                // PRECO, so this affects only linhaPOS.
                linhaPOS.PRECO = (decimal)CalculoPVP[3];

                // There are eight parameters. The client match uses bra.bru.VR(), and IECMONEY is
                // rewritten alongside quantity, VAT and total.
                acessoDados.Parameters = new MySqlParameter[8];

                acessoDados.Parameters[0] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal);
                acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;
                acessoDados.Parameters[1] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.IVA;
                acessoDados.Parameters[2] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.TOTAL;
                acessoDados.Parameters[3] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = linhaPOS.CODIGO;
                acessoDados.Parameters[4] = new MySqlParameter("IDUSUARIOFACTURA", MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[5] = new MySqlParameter("NUM_DOC", MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = Doc;
                acessoDados.Parameters[6] = new MySqlParameter("CODCLIENTE", MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = bra.bru.VR();
                acessoDados.Parameters[7] = new MySqlParameter("IEC", MySqlDbType.Decimal);
                acessoDados.Parameters[7].Value = linhaPOS.IEC;
                if (acessoDados.executarComandoParamentro("update cfp_fatura set QUANTIDADE =?QUANTIDADE, IVA=?IVA, TOTAL =?TOTAL,CONSUMO=1,IECMONEY =?IEC where COD_PROD=?codigo" +
                    " and  IDUSUARIOFACTURA =?IDUSUARIOFACTURA and NUM_DOC = ?NUM_DOC and ID_CLIENTE =?CODCLIENTE", acessoDados.Parameters))
                {
                    return true;
                }
            }

            // Reached when the insert or the update reports failure.
            return false;

        }
        /// <summary>
        /// This is the global-invoice variant. Existing quantity, discount and price are summed
        /// over all CONSUMO=1 rows for the product, client and document, whatever user added them.
        /// For articles flagged with Alerta_Stock_Neg, a stock check can stop the call before
        /// anything is written.
        /// </summary>
        public bool AddQuantidadeProdutoFacturaGlobal(string codigo, string Doc)
        {

            linhaPOS.CODIGO = codigo.Trim();
            // Matching by ID_CLIENTE instead of IDUSUARIOFACTURA lets rows from several users for
            // one client count together. For example, rows with quantities 2 and 1 give 3, so the
            // update branch is taken.
            linhaPOS.QUANTIDADE = acessoDados.Leituradecimal(@"select SUM(QUANTIDADE) QUANTIDADE from cfp_fatura where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + @"'
                and ID_CLIENTE='" + EscaparLiteral(ClienteFacturaDTO.CLIENTEID) + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "QUANTIDADE");

            linhaPOS.DESCONTO = acessoDados.Leituradecimal(@"select SUM(DESCONTO) DESCONTO from cfp_fatura where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + @"'
                and ID_CLIENTE='" + EscaparLiteral(ClienteFacturaDTO.CLIENTEID) + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "DESCONTO");
            
            // When PrecoAtendimento holds, linhaPOS.PRECO keeps whatever an earlier call left in
            // it, and both branches price from DTO_pagination.Preconavenda. Otherwise PRE_PRODU is
            // loaded as price and total.
            if (PrecoAtendimento(linhaPOS.CODIGO))
            {

            }
            else
            {
                linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal("select  PRE_PRODU from cfp_artigo where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + "'", "PRE_PRODU");

            }
            // Unlike AddQuantidadeProduto, there is no branch for an unset warehouse:
            // ClienteFacturaDTO.ID_ArmazemPOS is always added to the filter.
            linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal("select QUANTIDADE from cfp_stock where COD_PROD = '" + EscaparLiteral(codigo) + "' and COD_ARMAZ = " + ClienteFacturaDTO.ID_ArmazemPOS.ToString(), "QUANTIDADE");
            // Only articles whose Alerta_Stock_Neg reads true are checked. For those, when stock
            // is below a(code) + 1, the method returns the result of msgErro without writing to
            // cfp_fatura.
            if (acessoDados.LeituraBool("select Alerta_Stock_Neg from cfp_artigo where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + "'"))
            {
                if (linhaPOS.QUANTIDADESTOCK < a(linhaPOS.CODIGO) + 1)
                {
                    // Which of the two error messages is shown depends only on whether B(code) is
                    // nonzero.
                    if (B(linhaPOS.CODIGO) != 0)
                    {
                        return acessoDados.msgErro("Nao ha stock suficiente!");
                    }
                    else
                    {
                        return acessoDados.msgErro("Nao tem Stock");
                    }
                }
            }
            // As in the other methods, this flag forces the insert branch. It comes after the
            // stock check, so a refused product never reaches it.
            if (leitorConfiguracoes.Bool(ud.aAq))
                linhaPOS.QUANTIDADE = 0;
            // The VAT and IEC rates are read only after the stock check has passed. They are kept
            // in locals because linhaPOS.IVA and linhaPOS.IEC are overwritten by CalculoIVA.
            var ValorIVa = acessoDados.Leituradecimal("select IVA  from cfp_artigo where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + "'", "IVA");
            linhaPOS.IVA = ValorIVa;
            var ValorIec = acessoDados.Leituradecimal("select IVAIEC  from cfp_artigo where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + "'", "IVAIEC"); //Valor IEC
            linhaPOS.IEC = ValorIec;

            if (linhaPOS.QUANTIDADE == 0)
            {
                // The quantity is 0 here, so the new line starts at 1.
                linhaPOS.QUANTIDADE = 1 + (linhaPOS.QUANTIDADE);
                decimal ValorPRecoIva = PrecoAtendimento(linhaPOS.CODIGO) ? DTO_pagination.Preconavenda : linhaPOS.PRECO;
                bool TipoVendaPvp = leitorConfiguracoes.Bool(ivapv.aov) || (PrecoAtendimento(linhaPOS.CODIGO) ? !leitorConfiguracoes.Bool(ud.aAL) : false);
                object[] CalculoPVP = bllVerificacaoGeral.CalculoIVA(ValorPRecoIva, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, ValorIVa, ValorIec, TipoVendaPvp, DeveArredondar(Doc));
                linhaPOS.IVA = (decimal)CalculoPVP[0];
                linhaPOS.IEC = (decimal)CalculoPVP[1];
                linhaPOS.DESCONTO = (decimal)CalculoPVP[2];
                linhaPOS.TOTAL = (decimal)CalculoPVP[3];
                linhaPOS.PRECO = (decimal)CalculoPVP[4];

                linhaPOS.PRODUTO = acessoDados.Leitura("select NOM_PROD from cfp_artigo where COD_PROD = '" + EscaparLiteral(linhaPOS.CODIGO) + "'", "NOM_PROD");

                // There are nine parameters. Unlike AddQuantidadeProduto, neither FormName nor
                // IECMONEY is written, so the computed IEC stays only in linhaPOS.
                acessoDados.Parameters = new MySqlParameter[9];
                acessoDados.Parameters[0] = new MySqlParameter("Produto", MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = linhaPOS.PRODUTO;
                acessoDados.Parameters[1] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.QUANTIDADE;
                acessoDados.Parameters[2] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.IVA;
                acessoDados.Parameters[3] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                acessoDados.Parameters[3].Value = linhaPOS.TOTAL;
                acessoDados.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = linhaPOS.CODIGO;
                acessoDados.Parameters[5] = new MySqlParameter("IDUSUARIOFACTURA", MySqlDbType.Int32);
                acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[6] = new MySqlParameter("NUM_DOC", MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = Doc;
                acessoDados.Parameters[7] = new MySqlParameter("CODCLIENTE", MySqlDbType.VarChar);
                acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                acessoDados.Parameters[8] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                acessoDados.Parameters[8].Value = linhaPOS.PRECO;

                if (acessoDados.executarComandoParamentro(@"insert into cfp_fatura 
                    (DESCRICAO,QUANTIDADE,IVA,TOTAL,CONSUMO,IDUSUARIOFACTURA,COD_PROD,NUM_DOC,ID_CLIENTE,PRECO ) 
                    values ( ?Produto,?QUANTIDADE,?IVA,?TOTAL,1,?IDUSUARIOFACTURA,?codigo,?NUM_DOC,?CODCLIENTE,?PRECO)", acessoDados.Parameters))
                {
                    return true;

                }

            }
            else
            {
                // The summed quantity goes up by one; continuing the earlier example, 3 becomes 4.
                linhaPOS.QUANTIDADE = 1 + (linhaPOS.QUANTIDADE);
                // PRECO here is the sum of the stored PRECO values over the matching rows. With
                // several rows, the value passed on is that sum, not a single unit price.
                linhaPOS.PRECO = acessoDados.Leituradecimal(@"select SUM(PRECO) PRECO from cfp_fatura where COD_PROD='" + EscaparLiteral(linhaPOS.CODIGO) + @"'
                and ID_CLIENTE='" + EscaparLiteral(ClienteFacturaDTO.CLIENTEID) + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "PRECO");
                // Under PrecoAtendimento, the sale price from DTO_pagination.Preconavenda replaces
                // the summed price, without the VAT gross-up that AddQuantidadeProduto applies.
                decimal ValorPrecoIva = PrecoAtendimento(linhaPOS.CODIGO) ? DTO_pagination.Preconavenda : linhaPOS.PRECO;
                bool TipoVendapvp = leitorConfiguracoes.Bool(ivapv.aov) || (PrecoAtendimento(linhaPOS.CODIGO) ? !leitorConfiguracoes.Bool(ud.aAL) : false);
                object[] CalculoPVP = bllVerificacaoGeral.CalculoIVA(ValorPrecoIva, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, ValorIVa, ValorIec, TipoVendapvp, DeveArredondar(Doc));
                linhaPOS.IVA = (decimal)CalculoPVP[0];
                linhaPOS.IEC = (decimal)CalculoPVP[1];
                linhaPOS.DESCONTO = (decimal)CalculoPVP[2];
                linhaPOS.TOTAL = (decimal)CalculoPVP[3];
                linhaPOS.PRECO = (decimal)CalculoPVP[3];

                // The update is keyed by IDUSUARIOFACTURA and bra.bru.VR() as well as product and
                // document. Only rows matching the current user receive the new summed quantity,
                // VAT and total.
                acessoDados.Parameters = new MySqlParameter[7];

                acessoDados.Parameters[0] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal);
                acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;
                acessoDados.Parameters[1] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.IVA;
                acessoDados.Parameters[2] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.TOTAL;
                acessoDados.Parameters[3] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = linhaPOS.CODIGO;
                acessoDados.Parameters[4] = new MySqlParameter("IDUSUARIOFACTURA", MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[5] = new MySqlParameter("NUM_DOC", MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = Doc;
                acessoDados.Parameters[6] = new MySqlParameter("CODCLIENTE", MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = bra.bru.VR();
                if (acessoDados.executarComandoParamentro("update cfp_fatura set QUANTIDADE =?QUANTIDADE, IVA=?IVA, TOTAL =?TOTAL,CONSUMO=1 where COD_PROD=?codigo" +
                    " and  IDUSUARIOFACTURA =?IDUSUARIOFACTURA and NUM_DOC = ?NUM_DOC and ID_CLIENTE =?CODCLIENTE", acessoDados.Parameters))
                {
                    return true;
                }


            }
            // Reached when the insert or the update reports failure.
            return false;
        }

        /// <summary>
        /// Converts any value with Convert.ToString and escapes it with MySqlHelper.EscapeString so
        /// it can sit between the single quotes of the concatenated lookups. The product code,
        /// document number and client id pass through it, while IDUSUARIOFACTURA and ID_ArmazemPOS
        /// are concatenated as they are. It is static because it uses no instance state.
        /// </summary>
        private static string EscaparLiteral(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }

}
