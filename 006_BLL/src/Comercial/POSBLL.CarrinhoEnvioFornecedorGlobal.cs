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
            // The trimmed code is the one used in every lookup and write below, so a code scanned
            // with spaces still matches the existing line.
            dhz.CODIGO = codigo.Trim();
            // Reads the existing line of this product in the same document for the current billing
            // user. Only lines with CONSUMO=1 count, and the insert below always writes CONSUMO=1,
            // so a line added here is found on the next scan.
            dhz.QUANTIDADE = dic.Leituradecimal(@"select QUANTIDADE from cfp_fatura where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + @"'
                and IDUSUARIOFACTURA='" + ClienteFacturaDTO.IDUSUARIOFACTURA + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "QUANTIDADE");

            dhz.DESCONTO = dic.Leituradecimal(@"select DESCONTO from cfp_fatura where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + @"'
                and IDUSUARIOFACTURA='" + ClienteFacturaDTO.IDUSUARIOFACTURA + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "DESCONTO");

            dhz.PRECO = dhz.TOTAL = dic.Leituradecimal("select PRE_PRODU from cfp_artigo where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + "'", "PRE_PRODU");
            dhz.IVA = dic.Leituradecimal("select IVA  from cfp_artigo where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + "'", "IVA");
            // A quantity of zero is taken to mean the product is not yet in the document. This
            // method only ever inserts; a second scan of the same product shows a message and
            // changes nothing.
            if (dhz.QUANTIDADE == 0)
            {
                dhz.QUANTIDADE = 1 + (dhz.QUANTIDADE);
                // IVA is turned from a percentage into an amount for one unit. For example, TOTAL
                // 200 at 14 gives 200 * 14 / 100 = 28. A rate of zero or less is stored as it was
                // read.
                if (dhz.IVA > 0)
                    dhz.IVA = dhz.TOTAL * dhz.IVA / 100;


                dhz.PRODUTO = dic.Leitura("select NOM_PROD from cfp_artigo where COD_PROD = '" + EscaparLiteral(dhz.CODIGO) + "'", "NOM_PROD");

                dic.Parameters = new MySqlParameter[10];
                dic.Parameters[0] = new MySqlParameter("Produto", MySqlDbType.VarChar);
                dic.Parameters[0].Value = dhz.PRODUTO;
                dic.Parameters[1] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.QUANTIDADE;
                dic.Parameters[2] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.IVA;
                dic.Parameters[3] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                dic.Parameters[3].Value = dhz.TOTAL;
                dic.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                dic.Parameters[4].Value = dhz.CODIGO;
                dic.Parameters[5] = new MySqlParameter("IDUSUARIOFACTURA", MySqlDbType.Int32);
                dic.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dic.Parameters[6] = new MySqlParameter("NUM_DOC", MySqlDbType.VarChar);
                dic.Parameters[6].Value = Doc;
                dic.Parameters[7] = new MySqlParameter("CODCLIENTE", MySqlDbType.VarChar);
                dic.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                dic.Parameters[8] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                dic.Parameters[8].Value = dhz.PRECO;
                dic.Parameters[9] = new MySqlParameter("idmodule", MySqlDbType.Int32);
                dic.Parameters[9].Value = DTO_configura.IDMUDULO;

                // CONSUMO is fixed to 1 so the line is picked up by the CONSUMO=1 lookups above on
                // later scans.
                if (dic.executarComandoParamentro(@"insert into cfp_fatura 
                    (DESCRICAO,QUANTIDADE,IVA,TOTAL,CONSUMO,IDUSUARIOFACTURA,COD_PROD,NUM_DOC,ID_CLIENTE,PRECO, FormName) 
                    values ( ?Produto,?QUANTIDADE,?IVA,?TOTAL,1,?IDUSUARIOFACTURA,?codigo,?NUM_DOC,?CODCLIENTE,?PRECO, ?idmodule)", dic.Parameters))
                {
                    return true;

                }

            }
            else
                dic.msgInformacao("Produto já se encontra na lista dos itens comprados!");
            // Also reached when the insert reports failure, so false covers both a duplicate
            // product and a failed write.
            return false;
        }
     /// <summary>
     /// Purchase-side variant. It prices from PRE_COMPR and, unlike AddQuantidadeProdutoEnvia,
     /// raises the quantity of a line that already exists instead of refusing it.
     /// </summary>
     public   bool AddQuantidadeProdutoFornecedor(string codigo, string Doc)
        {
            dhz.CODIGO = codigo.Trim();
            dhz.QUANTIDADE = dic.Leituradecimal(@"select QUANTIDADE from cfp_fatura where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + @"'
                and IDUSUARIOFACTURA='" + ClienteFacturaDTO.IDUSUARIOFACTURA + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "QUANTIDADE");

            dhz.DESCONTO = dic.Leituradecimal(@"select DESCONTO from cfp_fatura where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + @"'
                and IDUSUARIOFACTURA='" + ClienteFacturaDTO.IDUSUARIOFACTURA + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "DESCONTO");

            // PRECO and TOTAL both start at the purchase price, which is the total for a first
            // line of quantity 1.
            dhz.PRECO = dhz.TOTAL = dic.Leituradecimal("select PRE_COMPR from cfp_artigo where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + "'", "PRE_COMPR");
           
            // When this setting is on, the existing quantity is ignored, so every scan inserts a
            // separate line instead of adding to one.
            if(dhu.Bool(ud.aAq))            
                dhz.QUANTIDADE = 0;
            dhz.IVA = dic.Leituradecimal("select IVA  from cfp_artigo where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + "'", "IVA");
            if (dhz.QUANTIDADE == 0)
            {
                dhz.QUANTIDADE = 1 + (dhz.QUANTIDADE);
                if (dhz.IVA > 0)
                    dhz.IVA = dhz.TOTAL * dhz.IVA / 100;


                dhz.PRODUTO = dic.Leitura("select NOM_PROD from cfp_artigo where COD_PROD = '" + EscaparLiteral(dhz.CODIGO) + "'", "NOM_PROD");

                dic.Parameters = new MySqlParameter[10];
                dic.Parameters[0] = new MySqlParameter("Produto", MySqlDbType.VarChar);
                dic.Parameters[0].Value = dhz.PRODUTO;
                dic.Parameters[1] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.QUANTIDADE;
                dic.Parameters[2] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.IVA;
                dic.Parameters[3] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                dic.Parameters[3].Value = dhz.TOTAL;
                dic.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                dic.Parameters[4].Value = dhz.CODIGO;
                dic.Parameters[5] = new MySqlParameter("IDUSUARIOFACTURA", MySqlDbType.Int32);
                dic.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dic.Parameters[6] = new MySqlParameter("NUM_DOC", MySqlDbType.VarChar);
                dic.Parameters[6].Value = Doc;
                dic.Parameters[7] = new MySqlParameter("CODCLIENTE", MySqlDbType.VarChar);
                dic.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                dic.Parameters[8] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                dic.Parameters[8].Value = dhz.PRECO;
              dic.Parameters[9] = new MySqlParameter("idmodule", MySqlDbType.Int32);
                dic.Parameters[9].Value = DTO_configura.IDMUDULO;

                if (dic.executarComandoParamentro(@"insert into cfp_fatura
                    (DESCRICAO,QUANTIDADE,IVA,TOTAL,CONSUMO,IDUSUARIOFACTURA,COD_PROD,NUM_DOC,ID_CLIENTE,PRECO, FormName) 
                    values ( ?Produto,?QUANTIDADE,?IVA,?TOTAL,1,?IDUSUARIOFACTURA,?codigo,?NUM_DOC,?CODCLIENTE,?PRECO, ?idmodule)", dic.Parameters))
                {
                    return true;

                }

            }
            else {
                // The new quantity is the stored quantity plus one.
                dhz.QUANTIDADE  =1 + (dhz.QUANTIDADE);
                // The price is taken from the document line, not from cfp_artigo, so a price
                // already set on the line is kept.
                dhz.PRECO = dic.Leituradecimal(@"select PRECO from cfp_fatura where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + @"'
                and IDUSUARIOFACTURA='" + ClienteFacturaDTO.IDUSUARIOFACTURA + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "PRECO");


                // DESCONTO holds the per-unit discount read from the line and becomes a line
                // discount here. Tax is then charged on the discounted total. For example, PRECO
                // 50, quantity 3, discount 2 and a rate of 14 give DESCONTO 6, TOTAL 150 and IVA
                // (150 - 6) * 14 / 100 = 20.16.
                dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                dhz.TOTAL = dhz.PRECO * dhz.QUANTIDADE ;
                if (dhz.IVA > 0)
                    dhz.IVA = (dhz.TOTAL - dhz.DESCONTO) * dhz.IVA / 100;


                dic.Parameters = new MySqlParameter[7];
                
                dic.Parameters[0] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal);
                dic.Parameters[0].Value = dhz.QUANTIDADE;
                dic.Parameters[1] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.IVA;
                dic.Parameters[2] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.TOTAL;
                dic.Parameters[3] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                dic.Parameters[3].Value = dhz.CODIGO;
                dic.Parameters[4] = new MySqlParameter("IDUSUARIOFACTURA", MySqlDbType.VarChar);
                dic.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dic.Parameters[5] = new MySqlParameter("NUM_DOC", MySqlDbType.VarChar);
                dic.Parameters[5].Value = Doc;
                dic.Parameters[6] = new MySqlParameter("CODCLIENTE", MySqlDbType.VarChar);
                dic.Parameters[6].Value = bra.bru.VR();
                if (dic.executarComandoParamentro("update   cfp_fatura set QUANTIDADE =?QUANTIDADE, IVA=?IVA, TOTAL =?TOTAL,CONSUMO=1 where COD_PROD=?codigo" +
                    " and  IDUSUARIOFACTURA =?IDUSUARIOFACTURA and NUM_DOC = ?NUM_DOC and ID_CLIENTE =?CODCLIENTE", dic.Parameters))
                {
                    return true;
                }


            }
                return false;
        }

      /// <summary>
      /// Sale-side add. It picks the price rule, reads stock and excise, and computes tax through
      /// CalculoIVA on both the insert path and the update path.
      /// </summary>
      public  bool AddQuantidadeProduto(string codigo, string Doc)
        {
            dhz.CODIGO = codigo.Trim();
            dhz.QUANTIDADE = dic.Leituradecimal(@"select QUANTIDADE from cfp_fatura where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + @"'
                and IDUSUARIOFACTURA='" + ClienteFacturaDTO.IDUSUARIOFACTURA + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "QUANTIDADE");

            dhz.DESCONTO = dic.Leituradecimal(@"select DESCONTO from cfp_fatura where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + @"'
                and IDUSUARIOFACTURA='" + ClienteFacturaDTO.IDUSUARIOFACTURA + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "DESCONTO");

            dhz.PRECO = dhz.TOTAL = dic.Leituradecimal("select PRE_PRODU from cfp_artigo where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + "'", "PRE_PRODU");
            var ValorIVa = dic.Leituradecimal("select IVA  from cfp_artigo where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + "'", "IVA");
            dhz.IVA = ValorIVa;
            // With a POS warehouse set (greater than zero), stock is read for that warehouse only.
            // Otherwise stock is read from any cfp_stock row of the product.
            if (ClienteFacturaDTO.ID_ArmazemPOS > 0)
                dhz.QUANTIDADESTOCK = dic.Leituradecimal("select QUANTIDADE from cfp_stock where COD_PROD = '"+ EscaparLiteral(codigo) + "' and COD_ARMAZ = "+ClienteFacturaDTO.ID_ArmazemPOS.ToString(), "QUANTIDADE");
            else
                dhz.QUANTIDADESTOCK = dic.Leituradecimal("select QUANTIDADE from cfp_stock where COD_PROD = '" + EscaparLiteral(codigo) + "'", "QUANTIDADE");
            // Excise rate of the product. It is passed to CalculoIVA as a rate and replaced by the
            // computed amount afterwards.
            var ValorIec = dic.Leituradecimal("select IVAIEC  from cfp_artigo where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + "'", "IVAIEC"); //Valor IEC
            dhz.IEC = ValorIec;
            // When PrecoAtendimento is true, the PRE_PRODU price read above is kept. Otherwise the
            // price is replaced by one of the two columns below.
            if (PrecoAtendimento(dhz.CODIGO))
            {

            }
            else
            {
                // Both columns are aliased as PRE_PRODU so the same column name can be read back.
                // PRE_COMPR is used when the setting is off and PVP5 when it is on.
                if (!dhu.Bool(ud.aAm))
                    dhz.TOTAL = dhz.PRECO = dic.Leituradecimal("select PRE_COMPR PRE_PRODU from cfp_artigo where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + "'", "PRE_PRODU");
                else
                    dhz.TOTAL = dhz.PRECO = dic.Leituradecimal("select PVP5 PRE_PRODU from cfp_artigo where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + "'", "PRE_PRODU");
            }

            // As in the purchase path, this setting forces a new line for every scan.
            if (dhu.Bool(ud.aAq))
                dhz.QUANTIDADE =  0;
            if (dhz.QUANTIDADE == 0)
            {
                dhz.QUANTIDADE = 1 + (dhz.QUANTIDADE);
                // For an attendance price, the first line is priced from
                // DTO_pagination.Preconavenda instead of the price read from the product.
                decimal ValorPRecoIva = PrecoAtendimento(dhz.CODIGO) ? DTO_pagination.Preconavenda : dhz.PRECO;
                // The price is treated as a PVP (tax-inclusive) value when the global flag is set,
                // or, for an attendance price, when the ud.aAL setting is off.
                bool TipoVendaPvp = dhu.Bool(ivapv.aov) || (PrecoAtendimento(dhz.CODIGO) ? !dhu.Bool(ud.aAL) : false);
                // The result array is read by position: 0 IVA, 1 IEC, 2 discount, 3 total, 4
                // price. Changing the order in CalculoIVA breaks every caller here.
                object[] CalculoPVP = bllVerificacaoGeral.CalculoIVA(ValorPRecoIva, dhz.QUANTIDADE, dhz.DESCONTO, ValorIVa, ValorIec, TipoVendaPvp, DeveArredondar(Doc));
                dhz.IVA = (decimal)CalculoPVP[0];
                dhz.IEC = (decimal)CalculoPVP[1];
                dhz.DESCONTO = (decimal)CalculoPVP[2];
                dhz.TOTAL = (decimal)CalculoPVP[3];
                dhz.PRECO = (decimal)CalculoPVP[4];

                dhz.PRODUTO = dic.Leitura("select NOM_PROD from cfp_artigo where COD_PROD = '" + EscaparLiteral(dhz.CODIGO) + "'", "NOM_PROD");

                // Unlike AddQuantidadeProdutoEnvia, this insert also stores the excise amount in
                // IECMONEY, which needs the eleventh parameter.
                dic.Parameters = new MySqlParameter[11];
                dic.Parameters[0] = new MySqlParameter("Produto", MySqlDbType.VarChar);
                dic.Parameters[0].Value = dhz.PRODUTO;
                dic.Parameters[1] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.QUANTIDADE;
                dic.Parameters[2] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.IVA;
                dic.Parameters[3] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                dic.Parameters[3].Value = dhz.TOTAL;
                dic.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                dic.Parameters[4].Value = dhz.CODIGO;
                dic.Parameters[5] = new MySqlParameter("IDUSUARIOFACTURA", MySqlDbType.Int32);
                dic.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dic.Parameters[6] = new MySqlParameter("NUM_DOC", MySqlDbType.VarChar);
                dic.Parameters[6].Value = Doc;
                dic.Parameters[7] = new MySqlParameter("CODCLIENTE", MySqlDbType.VarChar);
                dic.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                dic.Parameters[8] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                dic.Parameters[8].Value = dhz.PRECO;
                dic.Parameters[9] = new MySqlParameter("idmodule", MySqlDbType.Int32);
                dic.Parameters[9].Value = DTO_configura.IDMUDULO;
                dic.Parameters[10] = new MySqlParameter("IEC", MySqlDbType.Decimal);
                dic.Parameters[10].Value = dhz.IEC;

                if (dic.executarComandoParamentro(@"insert into cfp_fatura 
                    (DESCRICAO,QUANTIDADE,IVA,TOTAL,CONSUMO,IDUSUARIOFACTURA,COD_PROD,NUM_DOC,ID_CLIENTE,PRECO, FormName,IECMONEY ) 
                    values ( ?Produto,?QUANTIDADE,?IVA,?TOTAL,1,?IDUSUARIOFACTURA,?codigo,?NUM_DOC,?CODCLIENTE,?PRECO, ?idmodule,?IEC)", dic.Parameters))
                {
                    return true;

                }

            }
            else
            {
                dhz.QUANTIDADE = 1 + (dhz.QUANTIDADE);
                dhz.PRECO = dic.Leituradecimal(@"select PRECO from cfp_fatura where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + @"'
                and IDUSUARIOFACTURA='" + ClienteFacturaDTO.IDUSUARIOFACTURA + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "PRECO");
                // Same PVP rule as on the insert path, so a line keeps the same tax treatment as
                // quantities are added.
                bool TipoVendapvp = dhu.Bool(ivapv.aov) || (PrecoAtendimento(dhz.CODIGO) ? !dhu.Bool(ud.aAL) : false);
                // For an attendance price in PVP mode, the stored line price is grossed up by the
                // VAT rate before recalculation. For example, 100 at a rate of 14 becomes 100 * (1
                // + 14 / 100) = 114. In every other case the stored price is passed as it is.
                decimal ValorPrecoIva = PrecoAtendimento(dhz.CODIGO) ? (TipoVendapvp ? dhz.PRECO * (1 + ValorIVa / 100) : dhz.PRECO) : dhz.PRECO;
                object[] CalculoPVP = bllVerificacaoGeral.CalculoIVA(ValorPrecoIva, dhz.QUANTIDADE, dhz.DESCONTO, ValorIVa, ValorIec, TipoVendapvp, DeveArredondar(Doc));
                dhz.IVA = (decimal)CalculoPVP[0];
                dhz.IEC = (decimal)CalculoPVP[1];
                dhz.DESCONTO = (decimal)CalculoPVP[2];
                dhz.TOTAL = (decimal)CalculoPVP[3];
                dhz.PRECO = (decimal)CalculoPVP[3];

                dic.Parameters = new MySqlParameter[8];

                dic.Parameters[0] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal);
                dic.Parameters[0].Value = dhz.QUANTIDADE;
                dic.Parameters[1] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.IVA;
                dic.Parameters[2] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.TOTAL;
                dic.Parameters[3] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                dic.Parameters[3].Value = dhz.CODIGO;
                dic.Parameters[4] = new MySqlParameter("IDUSUARIOFACTURA", MySqlDbType.VarChar);
                dic.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dic.Parameters[5] = new MySqlParameter("NUM_DOC", MySqlDbType.VarChar);
                dic.Parameters[5].Value = Doc;
                dic.Parameters[6] = new MySqlParameter("CODCLIENTE", MySqlDbType.VarChar);
                dic.Parameters[6].Value = bra.bru.VR();
                dic.Parameters[7] = new MySqlParameter("IEC", MySqlDbType.Decimal);
                dic.Parameters[7].Value = dhz.IEC;
                if (dic.executarComandoParamentro("update cfp_fatura set QUANTIDADE =?QUANTIDADE, IVA=?IVA, TOTAL =?TOTAL,CONSUMO=1,IECMONEY =?IEC where COD_PROD=?codigo" +
                    " and  IDUSUARIOFACTURA =?IDUSUARIOFACTURA and NUM_DOC = ?NUM_DOC and ID_CLIENTE =?CODCLIENTE", dic.Parameters))
                {
                    return true;
                }
            }

            return false;

        }
        /// <summary>
        /// Variant for a global invoice. The existing line is matched by client instead of billing
        /// user, and the sale is refused when stock is short on products flagged for it.
        /// </summary>
        public bool AddQuantidadeProdutoFacturaGlobal(string codigo, string Doc)
        {

            dhz.CODIGO = codigo.Trim();
            // SUM adds up every matching line of the product for this client and document, so
            // several lines count as one quantity. When there are no rows the value is taken as
            // zero, which leads to the insert path.
            dhz.QUANTIDADE = dic.Leituradecimal(@"select SUM(QUANTIDADE) QUANTIDADE from cfp_fatura where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + @"'
                and ID_CLIENTE='" + EscaparLiteral(ClienteFacturaDTO.CLIENTEID) + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "QUANTIDADE");

            dhz.DESCONTO = dic.Leituradecimal(@"select SUM(DESCONTO) DESCONTO from cfp_fatura where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + @"'
                and ID_CLIENTE='" + EscaparLiteral(ClienteFacturaDTO.CLIENTEID) + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "DESCONTO");
            
            if (PrecoAtendimento(dhz.CODIGO))
            {

            }
            else
            {
                // Product price is read only when there is no attendance price. With an attendance
                // price, Preconavenda is used further down.
                dhz.PRECO = dhz.TOTAL = dic.Leituradecimal("select  PRE_PRODU from cfp_artigo where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + "'", "PRE_PRODU");

            }
            // Unlike AddQuantidadeProduto, stock here is always filtered by the POS warehouse,
            // even when its id is zero.
            dhz.QUANTIDADESTOCK = dic.Leituradecimal("select QUANTIDADE from cfp_stock where COD_PROD = '" + EscaparLiteral(codigo) + "' and COD_ARMAZ = " + ClienteFacturaDTO.ID_ArmazemPOS.ToString(), "QUANTIDADE");
            // The stock check runs only for products whose Alerta_Stock_Neg is set. Other products
            // are added whatever their stock.
            if (dic.LeituraBool("select Alerta_Stock_Neg from cfp_artigo where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + "'"))
            {
                // Refuses the sale when available stock is below a(...) + 1, the quantity this
                // scan would bring it to.
                if (dhz.QUANTIDADESTOCK < a(dhz.CODIGO) + 1)
                {
                    // The message depends on B(...). A non-zero result reports insufficient stock,
                    // and zero reports no stock at all.
                    if (B(dhz.CODIGO) != 0)
                    {
                        // The result of msgErro is returned as the method result.
                        return dic.msgErro("Nao ha stock suficiente!");
                    }
                    else
                    {
                        return dic.msgErro("Nao tem Stock");
                    }
                }
            }
            // Placed after the stock check, so the check still runs when this setting forces a new
            // line.
            if (dhu.Bool(ud.aAq))
                dhz.QUANTIDADE = 0;
            var ValorIVa = dic.Leituradecimal("select IVA  from cfp_artigo where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + "'", "IVA");
            dhz.IVA = ValorIVa;
            var ValorIec = dic.Leituradecimal("select IVAIEC  from cfp_artigo where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + "'", "IVAIEC"); //Valor IEC
            dhz.IEC = ValorIec;

            if (dhz.QUANTIDADE == 0)
            {
                dhz.QUANTIDADE = 1 + (dhz.QUANTIDADE);
                decimal ValorPRecoIva = PrecoAtendimento(dhz.CODIGO) ? DTO_pagination.Preconavenda : dhz.PRECO;
                bool TipoVendaPvp = dhu.Bool(ivapv.aov) || (PrecoAtendimento(dhz.CODIGO) ? !dhu.Bool(ud.aAL) : false);
                object[] CalculoPVP = bllVerificacaoGeral.CalculoIVA(ValorPRecoIva, dhz.QUANTIDADE, dhz.DESCONTO, ValorIVa, ValorIec, TipoVendaPvp, DeveArredondar(Doc));
                dhz.IVA = (decimal)CalculoPVP[0];
                dhz.IEC = (decimal)CalculoPVP[1];
                dhz.DESCONTO = (decimal)CalculoPVP[2];
                dhz.TOTAL = (decimal)CalculoPVP[3];
                dhz.PRECO = (decimal)CalculoPVP[3];

                dhz.PRODUTO = dic.Leitura("select NOM_PROD from cfp_artigo where COD_PROD = '" + EscaparLiteral(dhz.CODIGO) + "'", "NOM_PROD");

                // This insert writes neither FormName nor IECMONEY, so only nine parameters are
                // bound.
                dic.Parameters = new MySqlParameter[9];
                dic.Parameters[0] = new MySqlParameter("Produto", MySqlDbType.VarChar);
                dic.Parameters[0].Value = dhz.PRODUTO;
                dic.Parameters[1] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.QUANTIDADE;
                dic.Parameters[2] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.IVA;
                dic.Parameters[3] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                dic.Parameters[3].Value = dhz.TOTAL;
                dic.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                dic.Parameters[4].Value = dhz.CODIGO;
                dic.Parameters[5] = new MySqlParameter("IDUSUARIOFACTURA", MySqlDbType.Int32);
                dic.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dic.Parameters[6] = new MySqlParameter("NUM_DOC", MySqlDbType.VarChar);
                dic.Parameters[6].Value = Doc;
                dic.Parameters[7] = new MySqlParameter("CODCLIENTE", MySqlDbType.VarChar);
                dic.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                dic.Parameters[8] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                dic.Parameters[8].Value = dhz.PRECO;

                if (dic.executarComandoParamentro(@"insert into cfp_fatura 
                    (DESCRICAO,QUANTIDADE,IVA,TOTAL,CONSUMO,IDUSUARIOFACTURA,COD_PROD,NUM_DOC,ID_CLIENTE,PRECO ) 
                    values ( ?Produto,?QUANTIDADE,?IVA,?TOTAL,1,?IDUSUARIOFACTURA,?codigo,?NUM_DOC,?CODCLIENTE,?PRECO)", dic.Parameters))
                {
                    return true;

                }

            }
            else
            {
                dhz.QUANTIDADE = 1 + (dhz.QUANTIDADE);
                // The price is summed across all matching lines of the product, consistent with
                // the summed quantity and discount above.
                dhz.PRECO = dic.Leituradecimal(@"select SUM(PRECO) PRECO from cfp_fatura where COD_PROD='" + EscaparLiteral(dhz.CODIGO) + @"'
                and ID_CLIENTE='" + EscaparLiteral(ClienteFacturaDTO.CLIENTEID) + @"' and NUM_DOC='" + EscaparLiteral(Doc) + @"' and CONSUMO=1 ", "PRECO");
                decimal ValorPrecoIva = PrecoAtendimento(dhz.CODIGO) ? DTO_pagination.Preconavenda : dhz.PRECO;
                bool TipoVendapvp = dhu.Bool(ivapv.aov) || (PrecoAtendimento(dhz.CODIGO) ? !dhu.Bool(ud.aAL) : false);
                object[] CalculoPVP = bllVerificacaoGeral.CalculoIVA(ValorPrecoIva, dhz.QUANTIDADE, dhz.DESCONTO, ValorIVa, ValorIec, TipoVendapvp, DeveArredondar(Doc));
                dhz.IVA = (decimal)CalculoPVP[0];
                dhz.IEC = (decimal)CalculoPVP[1];
                dhz.DESCONTO = (decimal)CalculoPVP[2];
                dhz.TOTAL = (decimal)CalculoPVP[3];
                dhz.PRECO = (decimal)CalculoPVP[3];

                dic.Parameters = new MySqlParameter[7];

                dic.Parameters[0] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal);
                dic.Parameters[0].Value = dhz.QUANTIDADE;
                dic.Parameters[1] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.IVA;
                dic.Parameters[2] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.TOTAL;
                dic.Parameters[3] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                dic.Parameters[3].Value = dhz.CODIGO;
                dic.Parameters[4] = new MySqlParameter("IDUSUARIOFACTURA", MySqlDbType.VarChar);
                dic.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dic.Parameters[5] = new MySqlParameter("NUM_DOC", MySqlDbType.VarChar);
                dic.Parameters[5].Value = Doc;
                dic.Parameters[6] = new MySqlParameter("CODCLIENTE", MySqlDbType.VarChar);
                dic.Parameters[6].Value = bra.bru.VR();
                if (dic.executarComandoParamentro("update cfp_fatura set QUANTIDADE =?QUANTIDADE, IVA=?IVA, TOTAL =?TOTAL,CONSUMO=1 where COD_PROD=?codigo" +
                    " and  IDUSUARIOFACTURA =?IDUSUARIOFACTURA and NUM_DOC = ?NUM_DOC and ID_CLIENTE =?CODCLIENTE", dic.Parameters))
                {
                    return true;
                }


            }
            return false;
        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal. It must be applied to each
        /// value placed between quotes in a concatenated query.
        /// </summary>
        private static string EscaparLiteral(object valor)
        {
            // Convert.ToString turns null into an empty string, so a null value is written as an
            // empty literal.
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }

}
