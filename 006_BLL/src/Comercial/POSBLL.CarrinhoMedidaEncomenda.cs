/*
 * Adds a product line to a per-user draft document, either an invoice in stock_factura_det or a
 * customer order in cfe_encomenda_det, by raising the quantity of an existing line or inserting a
 * new one. Each method first loads the line's stored discount and the product's price, VAT rate
 * and IEC rate into the shared linhaPOS field. It then works out the amounts, sends one
 * parameterised INSERT or UPDATE through acessoDados, and returns whether that command reported
 * success. Invoice lines get their amounts from bllVerificacaoGeral.CalculoIVA. Order lines
 * compute VAT inline from the contributor's catalogue, which is read through
 * acessoDadosStockContribuinte. Both linhaPOS and acessoDados.Parameters are instance state that
 * every call overwrites, so calls on one instance must not overlap.
 */
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        #region Métodos
        /// <summary>
        /// Increments or creates the invoice line for codigo in document Doc. qtd is treated as the
        /// line's current count. When it is 0, or when the semQtd setting is on, a new line with
        /// quantity 1 is inserted. Any other value is raised by one and written over the existing
        /// line, so qtd 2 stores 3. Returns false only when the database command reports failure.
        /// </summary>
        public bool AddQuantidadeProduto(string codigo, string Doc, decimal qtd)
        {
            // The code is trimmed once here, and every later query and parameter uses this trimmed
            // value.
            linhaPOS.CODIGO = codigo.Trim();
            linhaPOS.QUANTIDADE = qtd;
            // Reads the discount of the line already in this draft, matched on code, invoicing
            // user and document. Rows flagged eliminado are skipped.
            linhaPOS.DESCONTO = acessoDados.Leituradecimal("select desconto from stock_factura_det where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "' and iduser=" + ClienteFacturaDTO.IDUSUARIOFACTURA + " and doc='" + MySqlHelper.EscapeString(Doc) + "' and eliminado=0", "desconto");
            // The catalogue total seeds both unit price and total. CalculoIVA later replaces both
            // in the insert branch, and the update branch replaces the price from the stored line.
            linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal("select total from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "'", "total");

            // IVA and IEC are kept as rates in locals because the linhaPOS fields are overwritten with
            // computed amounts after CalculoIVA.
            decimal IVA = acessoDados.Leituradecimal("select iva from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "'", "iva");
            linhaPOS.IVA = IVA;
            decimal IEC = acessoDados.Leituradecimal("select iec from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "'", "iec");
            linhaPOS.IEC = IEC;

            // With semQtd on, the incoming count is discarded, so the call always takes the insert
            // branch below.
            if (leitorConfiguracoes.Bool("semQtd"))
                linhaPOS.QUANTIDADE = 0;

            // Only a count of 0 leads to the insert branch. A non-zero count is assumed to match a
            // line that already exists for the update below.
            if (linhaPOS.QUANTIDADE == 0)
            {
                linhaPOS.QUANTIDADE = linhaPOS.QUANTIDADE + 1;

                // When PrecoAtendimento holds for the code, the price held in
                // DTO_pagination.Preconavenda replaces the catalogue price.
                decimal PrecoVendaVerificado = PrecoAtendimento(linhaPOS.CODIGO) ? DTO_pagination.Preconavenda : linhaPOS.PRECO;
                // Prices count as VAT-inclusive when preco_com_iva is on. They also count as
                // inclusive when PrecoAtendimento holds and preco_ser_com_iva is off. In every
                // other case the flag is false.
                bool IsPrecoIncluidoIVA = leitorConfiguracoes.Bool("preco_com_iva") || (PrecoAtendimento(linhaPOS.CODIGO) ? !leitorConfiguracoes.Bool("preco_ser_com_iva") : false);

                // CalculoIVA returns its results by position: VAT amount, IEC amount, discount,
                // total and unit price at indexes 0 to 4. The casts below depend on that order and
                // on each entry being a decimal. DeveArredondar(Doc) decides whether rounding
                // applies for this document.
                object[] resultado = bllVerificacaoGeral.CalculoIVA(PrecoVendaVerificado, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, IVA, IEC, IsPrecoIncluidoIVA, DeveArredondar(Doc));
                linhaPOS.IVA = (decimal)resultado[0];
                linhaPOS.IEC = (decimal)resultado[1];
                linhaPOS.DESCONTO = (decimal)resultado[2];
                linhaPOS.TOTAL = (decimal)resultado[3];
                linhaPOS.PRECO = (decimal)resultado[4];

                // The product name is read only on the insert path, because an update leaves the
                // stored name unchanged.
                linhaPOS.PRODUTO = acessoDados.Leitura("SELECT produto FROM stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "'", "produto");
                // The array is sized to the eleven named placeholders. acessoDados.Parameters is
                // shared, so a fresh array is built for every command.
                acessoDados.Parameters = new MySqlParameter[11];
                acessoDados.Parameters[0] = new MySqlParameter("produto", MySqlDbType.VarChar) { Value = linhaPOS.PRODUTO };
                acessoDados.Parameters[1] = new MySqlParameter("quantidade", MySqlDbType.Decimal) { Value = linhaPOS.QUANTIDADE };
                acessoDados.Parameters[2] = new MySqlParameter("iva", MySqlDbType.Decimal) { Value = linhaPOS.IVA };
                acessoDados.Parameters[3] = new MySqlParameter("total", MySqlDbType.Decimal) { Value = linhaPOS.TOTAL };
                acessoDados.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar) { Value = linhaPOS.CODIGO };
                acessoDados.Parameters[5] = new MySqlParameter("iduser", MySqlDbType.Int32) { Value = ClienteFacturaDTO.IDUSUARIOFACTURA };
                acessoDados.Parameters[6] = new MySqlParameter("doc", MySqlDbType.VarChar) { Value = Doc };
                acessoDados.Parameters[7] = new MySqlParameter("cliente", MySqlDbType.VarChar) { Value = ClienteFacturaDTO.CLIENTEID };
                acessoDados.Parameters[8] = new MySqlParameter("preco", MySqlDbType.Decimal) { Value = linhaPOS.PRECO };
                acessoDados.Parameters[9] = new MySqlParameter("moduloid", MySqlDbType.Int32) { Value = DTO_configura.IDMUDULO };
                acessoDados.Parameters[10] = new MySqlParameter("iec", MySqlDbType.Decimal) { Value = linhaPOS.IEC };


                // The desconto column is written as the literal 0 in the statement itself, so a
                // new line is stored with no discount whatever CalculoIVA returned.
                if (acessoDados.executarComandoParamentro("INSERT INTO stock_factura_det (produto,quantidade,iva,total,codigo,iduser,doc,cliente,desconto,preco,moduloid,iec) VALUES (?produto,?quantidade,?iva,?total,?codigo,?iduser,?doc,?cliente,0,?preco,?moduloid,?iec)", acessoDados.Parameters))
                {
                    return true;
                }
            }
            else
            {
                // In this branch the given count is the line's existing quantity, and it is raised
                // by one.
                linhaPOS.QUANTIDADE = linhaPOS.QUANTIDADE + 1;
                // The unit price comes from the stored line rather than from the catalogue, so the
                // price the line was created with is the one reused.
                linhaPOS.PRECO = acessoDados.Leituradecimal("SELECT preco FROM stock_factura_det where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "' and iduser=" + ClienteFacturaDTO.IDUSUARIOFACTURA + " and doc='" + MySqlHelper.EscapeString(Doc) + "' and eliminado=0", "preco");

                // When PrecoAtendimento holds and prices are VAT-inclusive, the stored price is
                // grossed up by the VAT rate before CalculoIVA. For example, 100 at a 14% rate
                // becomes 114. In all other cases the stored price is passed unchanged.
                bool IsPrecoIncluidoIVA = leitorConfiguracoes.Bool("preco_com_iva") || (PrecoAtendimento(linhaPOS.CODIGO) ? !leitorConfiguracoes.Bool("preco_ser_com_iva") : false);
                //INSERE PREÇO COM IVA
                decimal PrecoVendaVerificado = PrecoAtendimento(linhaPOS.CODIGO) ? IsPrecoIncluidoIVA ? linhaPOS.PRECO * (1 + IVA / 100) : linhaPOS.PRECO : linhaPOS.PRECO;

                // This calculation uses the incremented quantity, so the VAT and total cover the
                // whole line and not just the added unit.
                object[] resultado = bllVerificacaoGeral.CalculoIVA(PrecoVendaVerificado, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, IVA, IEC, IsPrecoIncluidoIVA, DeveArredondar(Doc));
                linhaPOS.IVA = (decimal)resultado[0];
                linhaPOS.IEC = (decimal)resultado[1];
                linhaPOS.DESCONTO = (decimal)resultado[2];
                linhaPOS.TOTAL = (decimal)resultado[3];
                linhaPOS.PRECO = (decimal)resultado[3];

                // A fresh eight-entry array replaces the previous command's parameters before the
                // UPDATE is issued.
                acessoDados.Parameters = new MySqlParameter[8];
                acessoDados.Parameters[0] = new MySqlParameter("quantidade", MySqlDbType.Decimal) { Value = linhaPOS.QUANTIDADE };
                acessoDados.Parameters[1] = new MySqlParameter("iva", MySqlDbType.Decimal) { Value = linhaPOS.IVA };
                acessoDados.Parameters[2] = new MySqlParameter("total", MySqlDbType.Decimal) { Value = linhaPOS.TOTAL };
                acessoDados.Parameters[3] = new MySqlParameter("codigo", MySqlDbType.VarChar) { Value = linhaPOS.CODIGO };
                acessoDados.Parameters[4] = new MySqlParameter("iduser", MySqlDbType.VarChar) { Value = ClienteFacturaDTO.IDUSUARIOFACTURA };
                acessoDados.Parameters[5] = new MySqlParameter("doc", MySqlDbType.VarChar) { Value = Doc };
                acessoDados.Parameters[6] = new MySqlParameter("modoacedido", MySqlDbType.VarChar) { Value = BaseGeralDTO.MODOACEDIDO };
                acessoDados.Parameters[7] = new MySqlParameter("iec", MySqlDbType.Decimal) { Value = linhaPOS.IEC };


                // Only quantidade, iva and total are set. The row is matched on code, invoicing
                // user, document and BaseGeralDTO.MODOACEDIDO, so every row matching all four is
                // changed.
                if (acessoDados.executarComandoParamentro("UPDATE stock_factura_det SET quantidade=?quantidade,iva=?iva,total=?total WHERE codigo=?codigo and iduser=?iduser and doc=?doc and modoacedido=?modoacedido", acessoDados.Parameters))
                {
                    return true;
                }
            }
            // Reached when the database command reports failure. The linhaPOS fields then still hold
            // the computed values, but nothing has been stored.
            return false;
        }
        /// <summary>
        /// Runs the same increment-or-insert flow for a customer order draft in cfe_encomenda_det.
        /// The current quantity is read from the stored order line instead of being passed in, and
        /// the amounts are computed here rather than by CalculoIVA.
        /// </summary>
        public bool AddQuantidadeProdutoEncomenda(string codigo, string Doc)
        {
            linhaPOS.CODIGO = codigo.Trim();
            // The stored quantity decides the branch. A read of 0 leads to the insert, while a
            // stored 2 becomes 3 in the update branch.
            linhaPOS.QUANTIDADE = acessoDados.Leituradecimal("select quantidade from cfe_encomenda_det where produtocod='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "' and iduser=" + ClienteFacturaDTO.IDUSUARIOFACTURA + " and doc='" + MySqlHelper.EscapeString(Doc) + "' and eliminado=0", "quantidade");
            // The stored discount is read here and used only in the update branch, where it is
            // scaled by the new quantity.
            linhaPOS.DESCONTO = acessoDados.Leituradecimal("select desconto from cfe_encomenda_det where produtocod='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "' and iduser=" + ClienteFacturaDTO.IDUSUARIOFACTURA + " and doc='" + MySqlHelper.EscapeString(Doc) + "' and eliminado=0", "desconto");
            // Price and VAT rate come from stock_produto through acessoDadosStockContribuinte,
            // filtered by the client's CONTRIBUINTE. They do not come from
            // stock_produtos_caracteristicas.
            linhaPOS.PRECO = linhaPOS.TOTAL = acessoDadosStockContribuinte.Leituradecimal("select preco from stock_produto where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "' and contribuinte='"+MySqlHelper.EscapeString(ClienteFacturaDTO.CONTRIBUINTE)+"'", "preco");
            linhaPOS.IVA = acessoDadosStockContribuinte.Leituradecimal("select iva from stock_produto where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "' and contribuinte='"+MySqlHelper.EscapeString(ClienteFacturaDTO.CONTRIBUINTE)+"'", "taxaimposto");

            // There is no semQtd override here, so only the stored quantity selects insert or
            // update.
            if (linhaPOS.QUANTIDADE == 0)
            {
                linhaPOS.QUANTIDADE = linhaPOS.QUANTIDADE + 1;

                // The rate is turned into an amount on the one-unit total, so a total of 200 at
                // 14% gives 28. A rate of 0 or less is left as it is, so no VAT is stored.
                if (linhaPOS.IVA > 0)
                    linhaPOS.IVA = (linhaPOS.TOTAL * linhaPOS.IVA) / 100;
                // The product name is taken from the contributor's catalogue row, the same row
                // that supplied the price.
                linhaPOS.PRODUTO = acessoDadosStockContribuinte.Leitura("select designpro from stock_produto where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "' and contribuinte='"+MySqlHelper.EscapeString(ClienteFacturaDTO.CONTRIBUINTE)+"'", "designpro");

                // Ten parameters are bound, and there is no IEC column for order lines. The
                // discount is written as the literal 0 in the INSERT.
                acessoDados.Parameters = new MySqlParameter[10];
                acessoDados.Parameters[0] = new MySqlParameter("produto", MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = linhaPOS.PRODUTO;
                acessoDados.Parameters[1] = new MySqlParameter("quantidade", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.QUANTIDADE;
                acessoDados.Parameters[2] = new MySqlParameter("iva", MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.IVA;
                acessoDados.Parameters[3] = new MySqlParameter("total", MySqlDbType.Decimal);
                acessoDados.Parameters[3].Value = linhaPOS.TOTAL;
                acessoDados.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = linhaPOS.CODIGO;
                acessoDados.Parameters[5] = new MySqlParameter("iduser", MySqlDbType.Int32);
                acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[6] = new MySqlParameter("doc", MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = Doc;
                acessoDados.Parameters[7] = new MySqlParameter("cliente", MySqlDbType.VarChar);
                acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                acessoDados.Parameters[8] = new MySqlParameter("preco", MySqlDbType.Decimal);
                acessoDados.Parameters[8].Value = linhaPOS.PRECO;
                acessoDados.Parameters[9] = new MySqlParameter("moduloid", MySqlDbType.Int32);
                acessoDados.Parameters[9].Value = DTO_configura.IDMUDULO;

                // The order table keys the product by produtocod, and the ?codigo parameter is
                // bound to that column.
                if (acessoDados.executarComandoParamentro("INSERT INTO cfe_encomenda_det (produto,quantidade,iva,total,produtocod,iduser,doc,cliente,desconto,preco,moduloid) VALUES (?produto,?quantidade,?iva,?total,?codigo,?iduser,?doc,?cliente,0,?preco,?moduloid)", acessoDados.Parameters))
                {
                    return true;
                }
            }
            else
            {
                // The stored quantity is raised by one unit for this call.
                linhaPOS.QUANTIDADE = linhaPOS.QUANTIDADE + 1;
                // The unit price is reused from the stored order line, not re-read from the
                // catalogue.
                linhaPOS.PRECO = acessoDados.Leituradecimal("select preco from cfe_encomenda_det where produtocod='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "' and iduser=" + ClienteFacturaDTO.IDUSUARIOFACTURA + " and doc='" + MySqlHelper.EscapeString(Doc) + "' and eliminado=0", "preco");
                // The stored discount is multiplied by the new quantity. For example, 5 on a line
                // going to quantity 3 becomes 15.
                linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                // The total is unit price times quantity, with no discount subtracted. A price of
                // 50 at quantity 3 gives 150.
                linhaPOS.TOTAL = linhaPOS.PRECO * linhaPOS.QUANTIDADE;

                // VAT is charged on the total less the scaled discount. With the figures above and
                // a 14% rate, (150 - 15) × 14 / 100 = 18.9.
                if (linhaPOS.IVA > 0)
                    linhaPOS.IVA = ((linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA) / 100;

                // Seven parameters are bound for the UPDATE. Price and discount are not among
                // them, so neither is rewritten.
                acessoDados.Parameters = new MySqlParameter[7];
                acessoDados.Parameters[0] = new MySqlParameter("quantidade", MySqlDbType.Decimal);
                acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;
                acessoDados.Parameters[1] = new MySqlParameter("iva", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.IVA;
                acessoDados.Parameters[2] = new MySqlParameter("total", MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.TOTAL;
                acessoDados.Parameters[3] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = linhaPOS.CODIGO;
                acessoDados.Parameters[4] = new MySqlParameter("iduser", MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[5] = new MySqlParameter("doc", MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = Doc;
                acessoDados.Parameters[6] = new MySqlParameter("modoacedido", MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = BaseGeralDTO.MODOACEDIDO;

                // The row is matched on produtocod, user, document and MODOACEDIDO, in the same
                // way as the invoice update.
                if (acessoDados.executarComandoParamentro("UPDATE cfe_encomenda_det SET quantidade=?quantidade,iva=?iva,total=?total WHERE produtocod=?codigo and iduser=?iduser and doc=?doc and modoacedido=?modoacedido", acessoDados.Parameters))
                {
                    return true;
                }
            }
            // This is reached only when the INSERT or UPDATE reports failure. linhaPOS still holds
            // the computed amounts.
            return false;
        }
        /// <summary>
        /// Always inserts a new invoice line with quantity QTD and note obs, and never updates an
        /// existing one, so repeated calls for the same code add separate lines. When the product
        /// type is "produto", the insert first needs enough stock in the POS warehouse.
        /// </summary>
        public bool AddQuantidadeProdutoMedidaStock(string codigo, string Doc, decimal QTD, string obs)
        {
            linhaPOS.CODIGO = codigo.Trim();
            //Invoca os métodos que chamam a desconto a iva,Total do Produto
            linhaPOS.DESCONTO = acessoDados.Leituradecimal("select desconto from stock_factura_det where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "' and iduser=" + ClienteFacturaDTO.IDUSUARIOFACTURA + " and doc='" + MySqlHelper.EscapeString(Doc) + "' and eliminado=0", "desconto");
            // Reads the current stock of this product in the warehouse
            // ClienteFacturaDTO.ID_ArmazemPOS. It is used only in the stock check for the
            // "produto" type.
            linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal("select quantidade from stock_stock_armazem_actual where produtocod='" + MySqlHelper.EscapeString(codigo) + "' and armazemid=" + ClienteFacturaDTO.ID_ArmazemPOS + "", "quantidade");
            // Unlike AddQuantidadeProduto, the quantity is taken as given and not incremented.
            linhaPOS.QUANTIDADE = QTD;

            // The product type selects between the stock-checked path and the unchecked path
            // below.
            string tipoStock = acessoDados.Leitura("select tipoproduto from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "'", "produto");
            linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal("select total from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "'", "total");

            // QUANTIDADE already equals QTD, so the semQtd setting does not change the result of
            // this method.
            if (leitorConfiguracoes.Bool("semQtd"))
                linhaPOS.QUANTIDADE = QTD;

            // The rates are kept in locals because CalculoIVA overwrites linhaPOS.IVA and
            // linhaPOS.IEC with amounts.
            decimal IVA = acessoDados.Leituradecimal("select iva from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "'", "iva");
            linhaPOS.IVA = IVA;
            decimal IEC = acessoDados.Leituradecimal("select iec from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "'", "iec");
            linhaPOS.IEC = IEC;

            // The comparison is made on the lowercased type, so "Produto" and "PRODUTO" also count
            // as stocked goods.
            if (tipoStock.ToLower() == "produto")
            {
                // The insert goes ahead only if the warehouse stock covers the amount that
                // quantidatotalUtilizador returns for this code and quantity. Otherwise a message
                // box is shown and the method falls through to return false without writing
                // anything.
                if (linhaPOS.QUANTIDADESTOCK >= quantidatotalUtilizador(linhaPOS.CODIGO, linhaPOS.QUANTIDADE))
                {
                    // The price and the VAT-inclusive flag follow the same rules as in
                    // AddQuantidadeProduto.
                    decimal PrecoVendaVerificado = PrecoAtendimento(linhaPOS.CODIGO) ? DTO_pagination.Preconavenda : linhaPOS.PRECO;
                    bool IsPrecoIncluidoIVA = leitorConfiguracoes.Bool("preco_com_iva") || (PrecoAtendimento(linhaPOS.CODIGO) ? !leitorConfiguracoes.Bool("preco_ser_com_iva") : false);

                    // The stored line discount is passed in, so the new line is priced with the
                    // discount of any existing line for the same code.
                    object[] resultado = bllVerificacaoGeral.CalculoIVA(PrecoVendaVerificado, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, IVA, IEC, IsPrecoIncluidoIVA, DeveArredondar(Doc));
                    linhaPOS.IVA = (decimal)resultado[0];
                    linhaPOS.IEC = (decimal)resultado[1];
                    linhaPOS.DESCONTO = (decimal)resultado[2];
                    linhaPOS.TOTAL = (decimal)resultado[3];
                    linhaPOS.PRECO = (decimal)resultado[4];

                    linhaPOS.PRODUTO = acessoDados.Leitura("SELECT produto FROM stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "'", "produto");

                    // The eleventh parameter carries the free-text note obs in place of IEC.
                    acessoDados.Parameters = new MySqlParameter[11];
                    acessoDados.Parameters[0] = new MySqlParameter("produto", MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = linhaPOS.PRODUTO;
                    acessoDados.Parameters[1] = new MySqlParameter("quantidade", MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = linhaPOS.QUANTIDADE;
                    acessoDados.Parameters[2] = new MySqlParameter("iva", MySqlDbType.Decimal);
                    acessoDados.Parameters[2].Value = linhaPOS.IVA;
                    acessoDados.Parameters[3] = new MySqlParameter("total", MySqlDbType.Decimal);
                    acessoDados.Parameters[3].Value = linhaPOS.TOTAL;
                    acessoDados.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                    acessoDados.Parameters[4].Value = linhaPOS.CODIGO;
                    acessoDados.Parameters[5] = new MySqlParameter("iduser", MySqlDbType.Int32);
                    acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    acessoDados.Parameters[6] = new MySqlParameter("doc", MySqlDbType.VarChar);
                    acessoDados.Parameters[6].Value = Doc;
                    acessoDados.Parameters[7] = new MySqlParameter("cliente", MySqlDbType.VarChar);
                    acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                    acessoDados.Parameters[8] = new MySqlParameter("preco", MySqlDbType.Decimal);
                    acessoDados.Parameters[8].Value = linhaPOS.PRECO;
                    acessoDados.Parameters[9] = new MySqlParameter("moduloid", MySqlDbType.Int32);
                    acessoDados.Parameters[9].Value = DTO_configura.IDMUDULO;
                    acessoDados.Parameters[10] = new MySqlParameter("obs", MySqlDbType.VarChar);
                    acessoDados.Parameters[10].Value = obs;

                    // The discount is written as the literal 0. The method returns true only when
                    // the command succeeds.
                    if (acessoDados.executarComandoParamentro("INSERT INTO stock_factura_det (produto,quantidade,iva,total,codigo,iduser,doc,cliente,desconto,preco,moduloid,iec,obs) VALUES (?produto,?quantidade,?iva,?total,?codigo,?iduser,?doc,?cliente,0,?preco,?moduloid,iec,?obs)", acessoDados.Parameters))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(unitario.IDIOMA_MENSAGEM.bda19());
            }
            else
            {
                // Types other than "produto" run the same calculation and insert without
                // consulting warehouse stock.
                decimal PrecoVendaVerificado = PrecoAtendimento(linhaPOS.CODIGO) ? DTO_pagination.Preconavenda : linhaPOS.PRECO;
                bool IsPrecoIncluidoIVA = leitorConfiguracoes.Bool("preco_com_iva") || (PrecoAtendimento(linhaPOS.CODIGO) ? !leitorConfiguracoes.Bool("preco_ser_com_iva") : false);

                // The results come back in the same order as before: VAT, IEC, discount, total,
                // price.
                object[] resultado = bllVerificacaoGeral.CalculoIVA(PrecoVendaVerificado, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, IVA, IEC, IsPrecoIncluidoIVA, DeveArredondar(Doc));
                linhaPOS.IVA = (decimal)resultado[0];
                linhaPOS.IEC = (decimal)resultado[1];
                linhaPOS.DESCONTO = (decimal)resultado[2];
                linhaPOS.TOTAL = (decimal)resultado[3];
                linhaPOS.PRECO = (decimal)resultado[4];

                // The product name is read from the same catalogue table that supplied price and
                // rates.
                linhaPOS.PRODUTO = acessoDados.Leitura("SELECT produto FROM stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "'", "produto");

                acessoDados.Parameters = new MySqlParameter[11];
                acessoDados.Parameters[0] = new MySqlParameter("produto", MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = linhaPOS.PRODUTO;
                acessoDados.Parameters[1] = new MySqlParameter("quantidade", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.QUANTIDADE;
                acessoDados.Parameters[2] = new MySqlParameter("iva", MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.IVA;
                acessoDados.Parameters[3] = new MySqlParameter("total", MySqlDbType.Decimal);
                acessoDados.Parameters[3].Value = linhaPOS.TOTAL;
                acessoDados.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = linhaPOS.CODIGO;
                acessoDados.Parameters[5] = new MySqlParameter("iduser", MySqlDbType.Int32);
                acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[6] = new MySqlParameter("doc", MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = Doc;
                acessoDados.Parameters[7] = new MySqlParameter("cliente", MySqlDbType.VarChar);
                acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                acessoDados.Parameters[8] = new MySqlParameter("preco", MySqlDbType.Decimal);
                acessoDados.Parameters[8].Value = linhaPOS.PRECO;
                acessoDados.Parameters[9] = new MySqlParameter("moduloid", MySqlDbType.Int32);
                acessoDados.Parameters[9].Value = DTO_configura.IDMUDULO;
                acessoDados.Parameters[10] = new MySqlParameter("obs", MySqlDbType.VarChar);
                acessoDados.Parameters[10].Value = obs;

                // This is the same INSERT statement as the stocked path, so both paths produce
                // identical rows.
                if (acessoDados.executarComandoParamentro("INSERT INTO stock_factura_det (produto,quantidade,iva,total,codigo,iduser,doc,cliente,desconto,preco,moduloid,iec,obs) VALUES (?produto,?quantidade,?iva,?total,?codigo,?iduser,?doc,?cliente,0,?preco,?moduloid,iec,?obs)", acessoDados.Parameters))
                {
                    return true;
                }
            }
            // This is reached after a failed insert or after the stock check fails.
            return false;
        }

        /// <summary>
        /// Performs the same insert as AddQuantidadeProdutoMedidaStock without the product-type and
        /// stock checks. Every call adds a new invoice line with quantity QTD, note obs and a
        /// stored discount of 0, and returns whether the insert succeeded.
        /// </summary>
        public bool AddQuantidadeProdutoMedida(string codigo, string Doc, decimal QTD, string obs)
        {
            linhaPOS.CODIGO = codigo.Trim();
            //Invoca os métodos que chamam a desconto a iva,Total do Produto
            linhaPOS.DESCONTO = acessoDados.Leituradecimal("select desconto from stock_factura_det where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "' and iduser=" + ClienteFacturaDTO.IDUSUARIOFACTURA + " and doc='" + MySqlHelper.EscapeString(Doc) + "' and eliminado=0", "desconto");

            linhaPOS.QUANTIDADE = QTD;

            // The catalogue total seeds the price, and CalculoIVA replaces it below.
            linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal("select total from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "'", "total");

            // QUANTIDADE already equals QTD, so this setting has no effect here.
            if (leitorConfiguracoes.Bool("semQtd"))
                linhaPOS.QUANTIDADE = QTD;

            // The rates are saved in locals before CalculoIVA turns the linhaPOS fields into
            // amounts.
            decimal IVA = acessoDados.Leituradecimal("select iva from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "'", "iva");
            linhaPOS.IVA = IVA;
            decimal IEC = acessoDados.Leituradecimal("select iec from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "'", "iec");
            linhaPOS.IEC = IEC;

            // When PrecoAtendimento holds, DTO_pagination.Preconavenda overrides the catalogue
            // price, and the VAT-inclusive flag follows the same two settings as in the other
            // methods.
            decimal PrecoVendaVerificado = PrecoAtendimento(linhaPOS.CODIGO) ? DTO_pagination.Preconavenda : linhaPOS.PRECO;
            bool IsPrecoIncluidoIVA = leitorConfiguracoes.Bool("preco_com_iva") || (PrecoAtendimento(linhaPOS.CODIGO) ? !leitorConfiguracoes.Bool("preco_ser_com_iva") : false);

            // The discount, total and price are calculated for the full quantity QTD in a single
            // call.
            object[] resultado = bllVerificacaoGeral.CalculoIVA(PrecoVendaVerificado, linhaPOS.QUANTIDADE, linhaPOS.DESCONTO, IVA, IEC, IsPrecoIncluidoIVA, DeveArredondar(Doc));
            linhaPOS.IVA = (decimal)resultado[0];
            linhaPOS.IEC = (decimal)resultado[1];
            linhaPOS.DESCONTO = (decimal)resultado[2];
            linhaPOS.TOTAL = (decimal)resultado[3];
            linhaPOS.PRECO = (decimal)resultado[4];

            // The product name is fetched just before binding, because only the insert needs it.
            linhaPOS.PRODUTO = acessoDados.Leitura("SELECT produto FROM stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(linhaPOS.CODIGO) + "'", "produto");

            // A fresh array replaces the shared parameters, with obs bound as the last entry.
            acessoDados.Parameters = new MySqlParameter[11];
            acessoDados.Parameters[0] = new MySqlParameter("produto", MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = linhaPOS.PRODUTO;
            acessoDados.Parameters[1] = new MySqlParameter("quantidade", MySqlDbType.Decimal);
            acessoDados.Parameters[1].Value = linhaPOS.QUANTIDADE;
            acessoDados.Parameters[2] = new MySqlParameter("iva", MySqlDbType.Decimal);
            acessoDados.Parameters[2].Value = linhaPOS.IVA;
            acessoDados.Parameters[3] = new MySqlParameter("total", MySqlDbType.Decimal);
            acessoDados.Parameters[3].Value = linhaPOS.TOTAL;
            acessoDados.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
            acessoDados.Parameters[4].Value = linhaPOS.CODIGO;
            acessoDados.Parameters[5] = new MySqlParameter("iduser", MySqlDbType.Int32);
            acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
            acessoDados.Parameters[6] = new MySqlParameter("doc", MySqlDbType.VarChar);
            acessoDados.Parameters[6].Value = Doc;
            acessoDados.Parameters[7] = new MySqlParameter("cliente", MySqlDbType.VarChar);
            acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
            acessoDados.Parameters[8] = new MySqlParameter("preco", MySqlDbType.Decimal);
            acessoDados.Parameters[8].Value = linhaPOS.PRECO;
            acessoDados.Parameters[9] = new MySqlParameter("moduloid", MySqlDbType.Int32);
            acessoDados.Parameters[9].Value = DTO_configura.IDMUDULO;
            acessoDados.Parameters[10] = new MySqlParameter("obs", MySqlDbType.VarChar);
            acessoDados.Parameters[10].Value = obs;

            // A single INSERT is issued, and its success flag is returned directly.
            if (acessoDados.executarComandoParamentro("INSERT INTO stock_factura_det (produto,quantidade,iva,total,codigo,iduser,doc,cliente,desconto,preco,moduloid,iec,obs) VALUES (?produto,?quantidade,?iva,?total,?codigo,?iduser,?doc,?cliente,0,?preco,?moduloid,iec,?obs)", acessoDados.Parameters))
            {
                return true;
            }
            else
                return false;
        }

        #endregion
    }
}
