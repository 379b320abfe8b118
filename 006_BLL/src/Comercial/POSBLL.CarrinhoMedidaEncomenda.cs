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
        /// Adds one unit of a product to the current user's open invoice document. qtd must be the
        /// quantity already on the line: zero inserts a new line, any other value is raised by one.
        /// Returns true only when the insert or update succeeds.
        /// </summary>
        public bool AddQuantidadeProduto(string codigo, string Doc, decimal qtd)
        {
            // The code is trimmed once here, and every later query uses the trimmed value.
            dhz.CODIGO = codigo.Trim();
            dhz.QUANTIDADE = qtd;
            // The discount comes from the existing undeleted line for this code, user and
            // document, if there is one. It is read before the quantity branch so that both paths
            // use it.
            dhz.DESCONTO = dic.Leituradecimal("select desconto from stock_factura_det where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "' and iduser=" + ClienteFacturaDTO.IDUSUARIOFACTURA + " and doc='" + MySqlHelper.EscapeString(Doc) + "' and eliminado=0", "desconto");
            dhz.PRECO = dhz.TOTAL = dic.Leituradecimal("select total from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "'", "total");

            // IVA and IEC are kept as rates in locals because the dhz fields are overwritten with
            // computed amounts after CalculoIVA.
            decimal IVA = dic.Leituradecimal("select iva from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "'", "iva");
            dhz.IVA = IVA;
            decimal IEC = dic.Leituradecimal("select iec from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "'", "iec");
            dhz.IEC = IEC;

            // With "semQtd" on, the quantity is forced to zero. Every call then takes the insert
            // path and adds a new line of 1 instead of raising an existing line.
            if (dhu.Bool("semQtd"))
                dhz.QUANTIDADE = 0;

            // A quantity of zero means the product has no line yet, so a new line is inserted with
            // quantity 1. Any other value is taken as the current line quantity, and that line is
            // incremented and updated.
            if (dhz.QUANTIDADE == 0)
            {
                dhz.QUANTIDADE = dhz.QUANTIDADE + 1;

                // Attendance-priced items use the price held in DTO_pagination.Preconavenda. All
                // other items use the catalogue total read above.
                decimal PrecoVendaVerificado = PrecoAtendimento(dhz.CODIGO) ? DTO_pagination.Preconavenda : dhz.PRECO;
                // The price counts as VAT-inclusive when "preco_com_iva" is on globally. For
                // attendance-priced items, it also counts as inclusive when "preco_ser_com_iva" is
                // off.
                bool IsPrecoIncluidoIVA = dhu.Bool("preco_com_iva") || (PrecoAtendimento(dhz.CODIGO) ? !dhu.Bool("preco_ser_com_iva") : false);

                // CalculoIVA returns, in order, IVA, IEC, discount, total and price. The casts
                // below depend on that order and on each slot holding a decimal.
                object[] resultado = bllVerificacaoGeral.CalculoIVA(PrecoVendaVerificado, dhz.QUANTIDADE, dhz.DESCONTO, IVA, IEC, IsPrecoIncluidoIVA, DeveArredondar(Doc));
                dhz.IVA = (decimal)resultado[0];
                dhz.IEC = (decimal)resultado[1];
                dhz.DESCONTO = (decimal)resultado[2];
                dhz.TOTAL = (decimal)resultado[3];
                dhz.PRECO = (decimal)resultado[4];

                // The product name is read only for inserts, since the update leaves the name
                // column unchanged.
                dhz.PRODUTO = dic.Leitura("SELECT produto FROM stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "'", "produto");
                dic.Parameters = new MySqlParameter[11];
                dic.Parameters[0] = new MySqlParameter("produto", MySqlDbType.VarChar) { Value = dhz.PRODUTO };
                dic.Parameters[1] = new MySqlParameter("quantidade", MySqlDbType.Decimal) { Value = dhz.QUANTIDADE };
                dic.Parameters[2] = new MySqlParameter("iva", MySqlDbType.Decimal) { Value = dhz.IVA };
                dic.Parameters[3] = new MySqlParameter("total", MySqlDbType.Decimal) { Value = dhz.TOTAL };
                dic.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar) { Value = dhz.CODIGO };
                dic.Parameters[5] = new MySqlParameter("iduser", MySqlDbType.Int32) { Value = ClienteFacturaDTO.IDUSUARIOFACTURA };
                dic.Parameters[6] = new MySqlParameter("doc", MySqlDbType.VarChar) { Value = Doc };
                dic.Parameters[7] = new MySqlParameter("cliente", MySqlDbType.VarChar) { Value = ClienteFacturaDTO.CLIENTEID };
                dic.Parameters[8] = new MySqlParameter("preco", MySqlDbType.Decimal) { Value = dhz.PRECO };
                dic.Parameters[9] = new MySqlParameter("moduloid", MySqlDbType.Int32) { Value = DTO_configura.IDMUDULO };
                dic.Parameters[10] = new MySqlParameter("iec", MySqlDbType.Decimal) { Value = dhz.IEC };


                // The discount column is written as the literal 0, so a newly inserted line starts
                // with no discount whatever CalculoIVA returned.
                if (dic.executarComandoParamentro("INSERT INTO stock_factura_det (produto,quantidade,iva,total,codigo,iduser,doc,cliente,desconto,preco,moduloid,iec) VALUES (?produto,?quantidade,?iva,?total,?codigo,?iduser,?doc,?cliente,0,?preco,?moduloid,?iec)", dic.Parameters))
                {
                    return true;
                }
            }
            else
            {
                dhz.QUANTIDADE = dhz.QUANTIDADE + 1;
                // On an increment the unit price comes from the existing invoice line, not the
                // catalogue, so the price the line was first added at is kept.
                dhz.PRECO = dic.Leituradecimal("SELECT preco FROM stock_factura_det where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "' and iduser=" + ClienteFacturaDTO.IDUSUARIOFACTURA + " and doc='" + MySqlHelper.EscapeString(Doc) + "' and eliminado=0", "preco");

                bool IsPrecoIncluidoIVA = dhu.Bool("preco_com_iva") || (PrecoAtendimento(dhz.CODIGO) ? !dhu.Bool("preco_ser_com_iva") : false);
                //INSERE PREÇO COM IVA
                decimal PrecoVendaVerificado = PrecoAtendimento(dhz.CODIGO) ? IsPrecoIncluidoIVA ? dhz.PRECO * (1 + IVA / 100) : dhz.PRECO : dhz.PRECO;

                object[] resultado = bllVerificacaoGeral.CalculoIVA(PrecoVendaVerificado, dhz.QUANTIDADE, dhz.DESCONTO, IVA, IEC, IsPrecoIncluidoIVA, DeveArredondar(Doc));
                dhz.IVA = (decimal)resultado[0];
                dhz.IEC = (decimal)resultado[1];
                dhz.DESCONTO = (decimal)resultado[2];
                dhz.TOTAL = (decimal)resultado[3];
                dhz.PRECO = (decimal)resultado[3];

                dic.Parameters = new MySqlParameter[8];
                dic.Parameters[0] = new MySqlParameter("quantidade", MySqlDbType.Decimal) { Value = dhz.QUANTIDADE };
                dic.Parameters[1] = new MySqlParameter("iva", MySqlDbType.Decimal) { Value = dhz.IVA };
                dic.Parameters[2] = new MySqlParameter("total", MySqlDbType.Decimal) { Value = dhz.TOTAL };
                dic.Parameters[3] = new MySqlParameter("codigo", MySqlDbType.VarChar) { Value = dhz.CODIGO };
                dic.Parameters[4] = new MySqlParameter("iduser", MySqlDbType.VarChar) { Value = ClienteFacturaDTO.IDUSUARIOFACTURA };
                dic.Parameters[5] = new MySqlParameter("doc", MySqlDbType.VarChar) { Value = Doc };
                dic.Parameters[6] = new MySqlParameter("modoacedido", MySqlDbType.VarChar) { Value = BaseGeralDTO.MODOACEDIDO };
                dic.Parameters[7] = new MySqlParameter("iec", MySqlDbType.Decimal) { Value = dhz.IEC };


                // Only quantity, iva and total are rewritten. The stored preco stays untouched, so
                // the next increment reads the same unit price back. The match also requires
                // modoacedido, so a row with another mode is not updated and the method returns
                // false.
                if (dic.executarComandoParamentro("UPDATE stock_factura_det SET quantidade=?quantidade,iva=?iva,total=?total WHERE codigo=?codigo and iduser=?iduser and doc=?doc and modoacedido=?modoacedido", dic.Parameters))
                {
                    return true;
                }
            }
            // Reached when the database command reports failure. The dhz fields then still hold
            // the computed values, but nothing has been stored.
            return false;
        }
        /// <summary>
        /// Adds one unit of a product to the current user's open order document. Unlike the invoice
        /// version, the current quantity is read from the order line itself, and zero or no line
        /// means insert. Returns true only when the insert or update succeeds.
        /// </summary>
        public bool AddQuantidadeProdutoEncomenda(string codigo, string Doc)
        {
            dhz.CODIGO = codigo.Trim();
            dhz.QUANTIDADE = dic.Leituradecimal("select quantidade from cfe_encomenda_det where produtocod='" + MySqlHelper.EscapeString(dhz.CODIGO) + "' and iduser=" + ClienteFacturaDTO.IDUSUARIOFACTURA + " and doc='" + MySqlHelper.EscapeString(Doc) + "' and eliminado=0", "quantidade");
            dhz.DESCONTO = dic.Leituradecimal("select desconto from cfe_encomenda_det where produtocod='" + MySqlHelper.EscapeString(dhz.CODIGO) + "' and iduser=" + ClienteFacturaDTO.IDUSUARIOFACTURA + " and doc='" + MySqlHelper.EscapeString(Doc) + "' and eliminado=0", "desconto");
            // Price and IVA come from the product row of the current client's contribuinte. A
            // product with no row for that contribuinte yields whatever Leituradecimal returns for
            // no match.
            dhz.PRECO = dhz.TOTAL = dht.Leituradecimal("select preco from stock_produto where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "' and contribuinte='"+MySqlHelper.EscapeString(ClienteFacturaDTO.CONTRIBUINTE)+"'", "preco");
            dhz.IVA = dht.Leituradecimal("select iva from stock_produto where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "' and contribuinte='"+MySqlHelper.EscapeString(ClienteFacturaDTO.CONTRIBUINTE)+"'", "taxaimposto");

            if (dhz.QUANTIDADE == 0)
            {
                // Zero or no existing line becomes quantity 1 for the first insert.
                dhz.QUANTIDADE = dhz.QUANTIDADE + 1;

                if (dhz.IVA > 0)
                    dhz.IVA = (dhz.TOTAL * dhz.IVA) / 100;
                dhz.PRODUTO = dht.Leitura("select designpro from stock_produto where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "' and contribuinte='"+MySqlHelper.EscapeString(ClienteFacturaDTO.CONTRIBUINTE)+"'", "designpro");

                dic.Parameters = new MySqlParameter[10];
                dic.Parameters[0] = new MySqlParameter("produto", MySqlDbType.VarChar);
                dic.Parameters[0].Value = dhz.PRODUTO;
                dic.Parameters[1] = new MySqlParameter("quantidade", MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.QUANTIDADE;
                dic.Parameters[2] = new MySqlParameter("iva", MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.IVA;
                dic.Parameters[3] = new MySqlParameter("total", MySqlDbType.Decimal);
                dic.Parameters[3].Value = dhz.TOTAL;
                dic.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                dic.Parameters[4].Value = dhz.CODIGO;
                dic.Parameters[5] = new MySqlParameter("iduser", MySqlDbType.Int32);
                dic.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dic.Parameters[6] = new MySqlParameter("doc", MySqlDbType.VarChar);
                dic.Parameters[6].Value = Doc;
                dic.Parameters[7] = new MySqlParameter("cliente", MySqlDbType.VarChar);
                dic.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                dic.Parameters[8] = new MySqlParameter("preco", MySqlDbType.Decimal);
                dic.Parameters[8].Value = dhz.PRECO;
                dic.Parameters[9] = new MySqlParameter("moduloid", MySqlDbType.Int32);
                dic.Parameters[9].Value = DTO_configura.IDMUDULO;

                // The order insert also writes the discount as 0.
                if (dic.executarComandoParamentro("INSERT INTO cfe_encomenda_det (produto,quantidade,iva,total,produtocod,iduser,doc,cliente,desconto,preco,moduloid) VALUES (?produto,?quantidade,?iva,?total,?codigo,?iduser,?doc,?cliente,0,?preco,?moduloid)", dic.Parameters))
                {
                    return true;
                }
            }
            else
            {
                dhz.QUANTIDADE = dhz.QUANTIDADE + 1;
                dhz.PRECO = dic.Leituradecimal("select preco from cfe_encomenda_det where produtocod='" + MySqlHelper.EscapeString(dhz.CODIGO) + "' and iduser=" + ClienteFacturaDTO.IDUSUARIOFACTURA + " and doc='" + MySqlHelper.EscapeString(Doc) + "' and eliminado=0", "preco");
                // The discount read from the line is multiplied by the new quantity, so it is
                // treated as a per-unit amount.
                dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                dhz.TOTAL = dhz.PRECO * dhz.QUANTIDADE;

                if (dhz.IVA > 0)
                    dhz.IVA = ((dhz.TOTAL - dhz.DESCONTO) * dhz.IVA) / 100;

                dic.Parameters = new MySqlParameter[7];
                dic.Parameters[0] = new MySqlParameter("quantidade", MySqlDbType.Decimal);
                dic.Parameters[0].Value = dhz.QUANTIDADE;
                dic.Parameters[1] = new MySqlParameter("iva", MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.IVA;
                dic.Parameters[2] = new MySqlParameter("total", MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.TOTAL;
                dic.Parameters[3] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                dic.Parameters[3].Value = dhz.CODIGO;
                dic.Parameters[4] = new MySqlParameter("iduser", MySqlDbType.VarChar);
                dic.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dic.Parameters[5] = new MySqlParameter("doc", MySqlDbType.VarChar);
                dic.Parameters[5].Value = Doc;
                dic.Parameters[6] = new MySqlParameter("modoacedido", MySqlDbType.VarChar);
                dic.Parameters[6].Value = BaseGeralDTO.MODOACEDIDO;

                // As with invoices, preco is not rewritten, and the row must also match
                // modoacedido to be updated.
                if (dic.executarComandoParamentro("UPDATE cfe_encomenda_det SET quantidade=?quantidade,iva=?iva,total=?total WHERE produtocod=?codigo and iduser=?iduser and doc=?doc and modoacedido=?modoacedido", dic.Parameters))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Inserts a new invoice line for a weighed or measured quantity QTD with a note. Physical
        /// goods are checked against warehouse stock first. This method always inserts and never
        /// merges with an existing line for the same code.
        /// </summary>
        public bool AddQuantidadeProdutoMedidaStock(string codigo, string Doc, decimal QTD, string obs)
        {
            dhz.CODIGO = codigo.Trim();
            //Invoca os métodos que chamam a desconto a iva,Total do Produto
            dhz.DESCONTO = dic.Leituradecimal("select desconto from stock_factura_det where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "' and iduser=" + ClienteFacturaDTO.IDUSUARIOFACTURA + " and doc='" + MySqlHelper.EscapeString(Doc) + "' and eliminado=0", "desconto");
            // Stock is read for the POS warehouse only, using the untrimmed code passed in.
            dhz.QUANTIDADESTOCK = dic.Leituradecimal("select quantidade from stock_stock_armazem_actual where produtocod='" + MySqlHelper.EscapeString(codigo) + "' and armazemid=" + ClienteFacturaDTO.ID_ArmazemPOS + "", "quantidade");
            dhz.QUANTIDADE = QTD;

            string tipoStock = dic.Leitura("select tipoproduto from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "'", "produto");
            // The catalogue total is used as the starting price, and the total is reset to it
            // before CalculoIVA replaces both.
            dhz.PRECO = dhz.TOTAL = dic.Leituradecimal("select total from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "'", "total");

            if (dhu.Bool("semQtd"))
                dhz.QUANTIDADE = QTD;

            decimal IVA = dic.Leituradecimal("select iva from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "'", "iva");
            dhz.IVA = IVA;
            decimal IEC = dic.Leituradecimal("select iec from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "'", "iec");
            dhz.IEC = IEC;

            if (tipoStock.ToLower() == "produto")
            {
                // Stock is checked only for items whose type is "produto". The warehouse quantity
                // at the POS warehouse must cover whatever quantidatotalUtilizador returns for
                // this code and quantity, or the line is not inserted. Other item types skip this
                // check entirely.
                if (dhz.QUANTIDADESTOCK >= quantidatotalUtilizador(dhz.CODIGO, dhz.QUANTIDADE))
                {
                    decimal PrecoVendaVerificado = PrecoAtendimento(dhz.CODIGO) ? DTO_pagination.Preconavenda : dhz.PRECO;
                    bool IsPrecoIncluidoIVA = dhu.Bool("preco_com_iva") || (PrecoAtendimento(dhz.CODIGO) ? !dhu.Bool("preco_ser_com_iva") : false);

                    object[] resultado = bllVerificacaoGeral.CalculoIVA(PrecoVendaVerificado, dhz.QUANTIDADE, dhz.DESCONTO, IVA, IEC, IsPrecoIncluidoIVA, DeveArredondar(Doc));
                    dhz.IVA = (decimal)resultado[0];
                    dhz.IEC = (decimal)resultado[1];
                    dhz.DESCONTO = (decimal)resultado[2];
                    dhz.TOTAL = (decimal)resultado[3];
                    dhz.PRECO = (decimal)resultado[4];

                    dhz.PRODUTO = dic.Leitura("SELECT produto FROM stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "'", "produto");

                    dic.Parameters = new MySqlParameter[11];
                    dic.Parameters[0] = new MySqlParameter("produto", MySqlDbType.VarChar);
                    dic.Parameters[0].Value = dhz.PRODUTO;
                    dic.Parameters[1] = new MySqlParameter("quantidade", MySqlDbType.Decimal);
                    dic.Parameters[1].Value = dhz.QUANTIDADE;
                    dic.Parameters[2] = new MySqlParameter("iva", MySqlDbType.Decimal);
                    dic.Parameters[2].Value = dhz.IVA;
                    dic.Parameters[3] = new MySqlParameter("total", MySqlDbType.Decimal);
                    dic.Parameters[3].Value = dhz.TOTAL;
                    dic.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                    dic.Parameters[4].Value = dhz.CODIGO;
                    dic.Parameters[5] = new MySqlParameter("iduser", MySqlDbType.Int32);
                    dic.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    dic.Parameters[6] = new MySqlParameter("doc", MySqlDbType.VarChar);
                    dic.Parameters[6].Value = Doc;
                    dic.Parameters[7] = new MySqlParameter("cliente", MySqlDbType.VarChar);
                    dic.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                    dic.Parameters[8] = new MySqlParameter("preco", MySqlDbType.Decimal);
                    dic.Parameters[8].Value = dhz.PRECO;
                    dic.Parameters[9] = new MySqlParameter("moduloid", MySqlDbType.Int32);
                    dic.Parameters[9].Value = DTO_configura.IDMUDULO;
                    dic.Parameters[10] = new MySqlParameter("obs", MySqlDbType.VarChar);
                    dic.Parameters[10].Value = obs;

                    if (dic.executarComandoParamentro("INSERT INTO stock_factura_det (produto,quantidade,iva,total,codigo,iduser,doc,cliente,desconto,preco,moduloid,iec,obs) VALUES (?produto,?quantidade,?iva,?total,?codigo,?iduser,?doc,?cliente,0,?preco,?moduloid,iec,?obs)", dic.Parameters))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(unitario.IDIOMA_MENSAGEM.bda19());
            }
            else
            {
                // Items that are not of type "produto" are priced the same way but inserted
                // without any stock check.
                decimal PrecoVendaVerificado = PrecoAtendimento(dhz.CODIGO) ? DTO_pagination.Preconavenda : dhz.PRECO;
                bool IsPrecoIncluidoIVA = dhu.Bool("preco_com_iva") || (PrecoAtendimento(dhz.CODIGO) ? !dhu.Bool("preco_ser_com_iva") : false);

                object[] resultado = bllVerificacaoGeral.CalculoIVA(PrecoVendaVerificado, dhz.QUANTIDADE, dhz.DESCONTO, IVA, IEC, IsPrecoIncluidoIVA, DeveArredondar(Doc));
                dhz.IVA = (decimal)resultado[0];
                dhz.IEC = (decimal)resultado[1];
                dhz.DESCONTO = (decimal)resultado[2];
                dhz.TOTAL = (decimal)resultado[3];
                dhz.PRECO = (decimal)resultado[4];

                dhz.PRODUTO = dic.Leitura("SELECT produto FROM stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "'", "produto");

                dic.Parameters = new MySqlParameter[11];
                dic.Parameters[0] = new MySqlParameter("produto", MySqlDbType.VarChar);
                dic.Parameters[0].Value = dhz.PRODUTO;
                dic.Parameters[1] = new MySqlParameter("quantidade", MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.QUANTIDADE;
                dic.Parameters[2] = new MySqlParameter("iva", MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.IVA;
                dic.Parameters[3] = new MySqlParameter("total", MySqlDbType.Decimal);
                dic.Parameters[3].Value = dhz.TOTAL;
                dic.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                dic.Parameters[4].Value = dhz.CODIGO;
                dic.Parameters[5] = new MySqlParameter("iduser", MySqlDbType.Int32);
                dic.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dic.Parameters[6] = new MySqlParameter("doc", MySqlDbType.VarChar);
                dic.Parameters[6].Value = Doc;
                dic.Parameters[7] = new MySqlParameter("cliente", MySqlDbType.VarChar);
                dic.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                dic.Parameters[8] = new MySqlParameter("preco", MySqlDbType.Decimal);
                dic.Parameters[8].Value = dhz.PRECO;
                dic.Parameters[9] = new MySqlParameter("moduloid", MySqlDbType.Int32);
                dic.Parameters[9].Value = DTO_configura.IDMUDULO;
                dic.Parameters[10] = new MySqlParameter("obs", MySqlDbType.VarChar);
                dic.Parameters[10].Value = obs;

                if (dic.executarComandoParamentro("INSERT INTO stock_factura_det (produto,quantidade,iva,total,codigo,iduser,doc,cliente,desconto,preco,moduloid,iec,obs) VALUES (?produto,?quantidade,?iva,?total,?codigo,?iduser,?doc,?cliente,0,?preco,?moduloid,iec,?obs)", dic.Parameters))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Inserts a new invoice line for quantity QTD with a note, with no stock check. This
        /// method always inserts a separate line rather than raising an existing one.
        /// </summary>
        public bool AddQuantidadeProdutoMedida(string codigo, string Doc, decimal QTD, string obs)
        {
            dhz.CODIGO = codigo.Trim();
            //Invoca os métodos que chamam a desconto a iva,Total do Produto
            dhz.DESCONTO = dic.Leituradecimal("select desconto from stock_factura_det where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "' and iduser=" + ClienteFacturaDTO.IDUSUARIOFACTURA + " and doc='" + MySqlHelper.EscapeString(Doc) + "' and eliminado=0", "desconto");

            dhz.QUANTIDADE = QTD;

            dhz.PRECO = dhz.TOTAL = dic.Leituradecimal("select total from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "'", "total");

            if (dhu.Bool("semQtd"))
                dhz.QUANTIDADE = QTD;

            decimal IVA = dic.Leituradecimal("select iva from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "'", "iva");
            dhz.IVA = IVA;
            decimal IEC = dic.Leituradecimal("select iec from stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "'", "iec");
            dhz.IEC = IEC;

            // Pricing follows the same rules as the other invoice methods, so a change to the
            // VAT-inclusion rule must be made in every copy.
            decimal PrecoVendaVerificado = PrecoAtendimento(dhz.CODIGO) ? DTO_pagination.Preconavenda : dhz.PRECO;
            bool IsPrecoIncluidoIVA = dhu.Bool("preco_com_iva") || (PrecoAtendimento(dhz.CODIGO) ? !dhu.Bool("preco_ser_com_iva") : false);

            object[] resultado = bllVerificacaoGeral.CalculoIVA(PrecoVendaVerificado, dhz.QUANTIDADE, dhz.DESCONTO, IVA, IEC, IsPrecoIncluidoIVA, DeveArredondar(Doc));
            dhz.IVA = (decimal)resultado[0];
            dhz.IEC = (decimal)resultado[1];
            dhz.DESCONTO = (decimal)resultado[2];
            dhz.TOTAL = (decimal)resultado[3];
            dhz.PRECO = (decimal)resultado[4];

            dhz.PRODUTO = dic.Leitura("SELECT produto FROM stock_produtos_caracteristicas where codigo='" + MySqlHelper.EscapeString(dhz.CODIGO) + "'", "produto");

            dic.Parameters = new MySqlParameter[11];
            dic.Parameters[0] = new MySqlParameter("produto", MySqlDbType.VarChar);
            dic.Parameters[0].Value = dhz.PRODUTO;
            dic.Parameters[1] = new MySqlParameter("quantidade", MySqlDbType.Decimal);
            dic.Parameters[1].Value = dhz.QUANTIDADE;
            dic.Parameters[2] = new MySqlParameter("iva", MySqlDbType.Decimal);
            dic.Parameters[2].Value = dhz.IVA;
            dic.Parameters[3] = new MySqlParameter("total", MySqlDbType.Decimal);
            dic.Parameters[3].Value = dhz.TOTAL;
            dic.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar);
            dic.Parameters[4].Value = dhz.CODIGO;
            dic.Parameters[5] = new MySqlParameter("iduser", MySqlDbType.Int32);
            dic.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
            dic.Parameters[6] = new MySqlParameter("doc", MySqlDbType.VarChar);
            dic.Parameters[6].Value = Doc;
            dic.Parameters[7] = new MySqlParameter("cliente", MySqlDbType.VarChar);
            dic.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
            dic.Parameters[8] = new MySqlParameter("preco", MySqlDbType.Decimal);
            dic.Parameters[8].Value = dhz.PRECO;
            dic.Parameters[9] = new MySqlParameter("moduloid", MySqlDbType.Int32);
            dic.Parameters[9].Value = DTO_configura.IDMUDULO;
            dic.Parameters[10] = new MySqlParameter("obs", MySqlDbType.VarChar);
            dic.Parameters[10].Value = obs;

            if (dic.executarComandoParamentro("INSERT INTO stock_factura_det (produto,quantidade,iva,total,codigo,iduser,doc,cliente,desconto,preco,moduloid,iec,obs) VALUES (?produto,?quantidade,?iva,?total,?codigo,?iduser,?doc,?cliente,0,?preco,?moduloid,iec,?obs)", dic.Parameters))
            {
                return true;
            }
            else
                return false;
        }

        #endregion
    }
}
