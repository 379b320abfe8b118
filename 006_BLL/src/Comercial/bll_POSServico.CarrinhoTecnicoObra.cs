/*
 * Adds a product to the cart of a service order, or updates its line there, in the
 * temp_produtos_servico table. It reads the order's client, the product's cart id, discount, IVA
 * rate, technician stock and price. It then works out the line's total and IVA amount. When the
 * document type equals config_BLL.Faturasimplificada, the write happens only if technician stock
 * is high enough; other types skip the stock test. Either way, a line with no cart id is inserted
 * and an existing one is updated. It shares state through dtoPOS, ClienteFacturaDTO,
 * DTO_pagination and dal_BD.Parameters, and needs ClienteFacturaDTO.IDUSUARIOFACTURA set before
 * the call.
 */
using BLL.Configuracao;
using config_BLL = BLL.Comercial.Textos.config_BLL;
using DAL.Configuracao;
using MODEL.Comercial;
using System;
using System.Data;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public partial class bll_POSServico
    {
        /// <summary>
        /// Returns true only when the INSERT or UPDATE reports success. It returns false when the
        /// balance check fails, when stock is short, or when the write fails. Before returning, it
        /// overwrites the fields of dtoPOS and may change ClienteFacturaDTO.CLIENTEID.
        /// </summary>
        public bool AddQuantidadeProdutoStockTecnicoObra(string codigo, string Tipo, string Doc, int id_OrdemServico, decimal QTD, string ID_TECNICO)
        {
            // id_OrdemServico is an int, so joining it into the SQL always gives a plain number.
            DataTable dtOrdemServico = dal_BD.retDadosTabela("Select * From ordensservico where idordemservico = " + id_OrdemServico + "");
            // When the order is not found, CLIENTEID keeps the value left by an earlier call, and
            // that value is then written into the inserted line.
            if (dtOrdemServico.Rows.Count > 0)
                ClienteFacturaDTO.CLIENTEID = Convert.ToInt32(dtOrdemServico.Rows[0]["CLIENTEID"]);

            // The trimmed code is what every later query and parameter uses, except the stock sum
            // below.
            dtoPOS.CODIGO = codigo.Trim();
            // Both values are escaped once here and reused, because they go inside single quotes
            // in the joined SQL strings.
            string codigoSql = EscaparTexto(dtoPOS.CODIGO);
            string docSql = EscaparTexto(Doc);
            // IDCARRINHO decides between insert and update further down: the Zero value means the
            // product is not yet in this user's cart for this document.
            dtoPOS.IDCARRINHO = dal_BD.Leitura("SELECT IDCARRINHO FROM view_carrinhopos WHERE CODIGO = '" + codigoSql + "' and usuarioid = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND DOCUMENTO = '" + docSql + "' AND ESTADO = 'FACTURAR'", config_BLL.Texto);
            // The discount read here is for one unit; it is multiplied by the quantity before the
            // IVA is worked out.
            dtoPOS.DESCONTO = dal_BD.Leituradecimal("SELECT precoVendaDesconto FROM view_carrinhopos WHERE CODIGO = '" + codigoSql + "' and usuarioid = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND DOCUMENTO = '" + docSql + "' AND ESTADO = 'FACTURAR'", config_BLL.Decimal);
            // This is the IVA rate as a percentage, read through the product's CodigoTipoIVA; it
            // is turned into an amount later.
            dtoPOS.IVA = dal_BD.Leituradecimal("SELECT Iva FROM TipoTax WHERE CodigoTipoIVA = (SELECT CodigoTipoIVA FROM produtos WHERE Codigo = '" + codigoSql + "')", config_BLL.Decimal);
            // Sums every stock_tecnico row with this code, or 0 when there are none; the query is
            // not filtered by ID_TECNICO, and it escapes the untrimmed argument.
            dtoPOS.QUANTIDADESTOCK = dal_BD.Leituradecimal("SELECT ifnull(sum(quantidade), 0) as quantidade FROM stock_tecnico where codigo = '" + EscaparTexto(codigo) + "'", config_BLL.Inteiro);
            // QTD replaces any earlier quantity; the UPDATE paths below set quantidade to this
            // value instead of adding to it.
            dtoPOS.QUANTIDADE = QTD;
            // When PrecoAtendimento accepts the code, the price comes from DTO_pagination and not
            // from the products table.
            if (PrecoAtendimento(dtoPOS.CODIGO))
            {
                // Preconavenda includes IVA; the next line takes the tax out of it.
                dtoPOS.PRECO = dtoPOS.TOTAL = DTO_pagination.Preconavenda;
                // Example: 114 with an IVA rate of 14 gives 114 / 1.14 = 100 as the price without
                // tax.
                dtoPOS.TOTAL = dtoPOS.PRECO = dtoPOS.PRECO / ((dtoPOS.IVA / 100) + 1);
                // The quantity is forced to 0, so the total worked out below is 0 × price = 0 for
                // this case.
                dtoPOS.QUANTIDADE = 0;
            }
            else
            {
                // With PrecoPOS off, precocomiva is used unless it is 0, in which case precovenda
                // is used; with it on, the price comes from TabelapvCliente.
                if (!config_BLL.Bool(config_BLL.PrecoPOS))
                    dtoPOS.TOTAL = dtoPOS.PRECO = dal_BD.Leituradecimal("SELECT if (precocomiva = 0, precovenda, precocomiva) as precos FROM produtos WHERE codigo = '" + codigoSql + "'", config_BLL.Decimal);
                else
                    dtoPOS.TOTAL = dtoPOS.PRECO = dal_BD.Leituradecimal("SELECT precovenda FROM TabelapvCliente WHERE CODIGO = '" + codigoSql + "'", config_BLL.Decimal);
            }

            // Only this document type checks technician stock; every other type goes to the branch
            // marked interno with no stock check.
            if (Tipo == config_BLL.Faturasimplificada)
            {
                // When the stock is too low, nothing is written: the else below shows msgsemstock
                // and the method ends at the final return false.
                if (dtoPOS.QUANTIDADESTOCK >= A(dtoPOS.CODIGO))
                {
                    // The product is not in the cart yet, so a full row is inserted.
                    if (dtoPOS.IDCARRINHO == config_BLL.Zero)
                    {
                        // Example: a unit discount of 2 and a quantity of 3 give 6; with a price
                        // of 50 the total is 150, and at 14% the IVA becomes (150 − 6) × 14 / 100
                        // = 20.16.
                        dtoPOS.DESCONTO = (dtoPOS.DESCONTO) * dtoPOS.QUANTIDADE;
                        dtoPOS.TOTAL = dtoPOS.PRECO * dtoPOS.QUANTIDADE;
                        // A rate of 0 is left as 0; otherwise the rate in IVA is replaced by the
                        // tax amount, so IVA no longer holds a percentage after this.
                        if (dtoPOS.IVA > 0)
                            dtoPOS.IVA = ((dtoPOS.TOTAL - dtoPOS.DESCONTO) * dtoPOS.IVA) / 100;
                        // The product name is saved in the row, so the cart line does not need to
                        // join produtos to show it.
                        dtoPOS.PRODUTO = dal_BD.Leitura("SELECT Nome FROM produtos WHERE codigo = '" + codigoSql + "'", config_BLL.Zero);
                        // The array lives on the shared dal_BD object and is replaced on each
                        // call; each name from config_BLL must match a ?placeholder in the INSERT
                        // below.
                        dal_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[11];
                        dal_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Produto, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal_BD.Parameters[0].Value = dtoPOS.PRODUTO;//parametro do produto
                        dal_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Quantidade, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dal_BD.Parameters[1].Value = dtoPOS.QUANTIDADE;//parametro da quantidade
                        dal_BD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Iva, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dal_BD.Parameters[2].Value = dtoPOS.IVA;//parametro da Iva
                        dal_BD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Total, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dal_BD.Parameters[3].Value = dtoPOS.TOTAL;//parametro do Total
                        dal_BD.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Codigo, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal_BD.Parameters[4].Value = dtoPOS.CODIGO;//parametro do Codigo
                        dal_BD.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Usuarioid, MySql.Data.MySqlClient.MySqlDbType.Int32);
                        dal_BD.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;//parametro do ID de utilizador
                        dal_BD.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Documento, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal_BD.Parameters[6].Value = Doc;//parametro do Documento
                        dal_BD.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Clienteid, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal_BD.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;//parametro do ID DO CLIENTE
                        dal_BD.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.PrecoVenda, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dal_BD.Parameters[8].Value = dtoPOS.PRECO;//parametro do preco
                        dal_BD.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.IdOrdemServico, MySql.Data.MySqlClient.MySqlDbType.Int32);
                        dal_BD.Parameters[9].Value = id_OrdemServico;//parametro da ordem de servico
                        dal_BD.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.loginApp, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal_BD.Parameters[10].Value = ID_TECNICO;//parametro do tecnico
                                                                 ////se o parametro maxcarrinho for menos 0 , apenas utiliza se ele quando maxcarrinho passar a ser maior que 0
                        if (DTO_pagination.Cartaosaldo < dtoPOS.TOTAL && config_BLL.Bool(config_BLL.maxcarrinho))
                        {
                            dal_BD.msgInformacao(config_BLL.msgTotalmaiorque);
                            return false;
                        }
                        // A failed INSERT falls through to the final return false; the message
                        // about the failure is left to dal_BD.
                        if (dal_BD.executarComandoParamentro("INSERT INTO temp_produtos_servico (produto, quantidade, iva, total ,codigo, usuarioid, documento, clienteid, precovenda, idordemservico, tecnico) VALUES(?produto,?quantidade,?iva,?total, ?codigo, ?Usuarioid, ?documento,?clienteid, ?precovenda, ?idordemservico, ?tecnico) ", dal_BD.Parameters))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        //se o produto ja estiver na db.EXE, pega no preco de venda dele

                        dtoPOS.PRECO = dal_BD.Leituradecimal("SELECT precovenda FROM temp_produtos_servico WHERE codigo = '" + codigoSql + "' and usuarioid = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND DOCUMENTO = '" + docSql + "' AND ID_TEMP_PRODUTO_SERVICO <> '" + config_BLL.RetornarNULL + "'", config_BLL.PrecoVenda);
                        // From here on, the price is the one stored in the cart line, so a later
                        // change in produtos does not reprice a product that is already in the
                        // cart.
                        dtoPOS.DESCONTO = (dtoPOS.DESCONTO) * dtoPOS.QUANTIDADE;
                        dtoPOS.TOTAL = dtoPOS.PRECO * dtoPOS.QUANTIDADE;
                        if (dtoPOS.IVA > 0)
                            dtoPOS.IVA = ((dtoPOS.TOTAL - dtoPOS.DESCONTO) * dtoPOS.IVA) / 100;
                        // The UPDATE finds the row by code, user, document and an ean equal to
                        // config_BLL.Servico, so only rows with that ean value are changed.
                        dal_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                        dal_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Quantidade, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dal_BD.Parameters[0].Value = dtoPOS.QUANTIDADE;//parametro da quantidade
                        dal_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Iva, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dal_BD.Parameters[1].Value = dtoPOS.IVA;//parametro da Iva
                        dal_BD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Total, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dal_BD.Parameters[2].Value = dtoPOS.TOTAL;//parametro do Total
                        dal_BD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Codigo, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal_BD.Parameters[3].Value = dtoPOS.CODIGO;//parametro do Codigo
                        dal_BD.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Usuarioid, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal_BD.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;//parametro do ID de utilizador
                        dal_BD.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Documento, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal_BD.Parameters[5].Value = Doc;//parametro do Documento
                        dal_BD.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Ean, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        // The ean value is a fixed marker from config_BLL, not read from the
                        // product.
                        dal_BD.Parameters[6].Value = config_BLL.Servico;//parametro do ean
                                                                        ////se o parametro maxcarrinho for menos 0 , apenas utiliza se ele quando maxcarrinho passar a ser maior que 0
                        if (DTO_pagination.Cartaosaldo < dtoPOS.TOTAL && config_BLL.Bool(config_BLL.maxcarrinho))
                        {
                            dal_BD.msgInformacao(config_BLL.msgTotalmaiorque);
                            return false;
                        }
                        // Only quantity, IVA and total are rewritten; produto, precovenda,
                        // clienteid and the technician keep the values from the insert.
                        if (dal_BD.executarComandoParamentro("UPDATE temp_produtos_servico SET  quantidade =?quantidade ,iva=?iva,total=?total WHERE codigo = ?codigo AND usuarioid =?Usuarioid AND documento =?documento and ean =?ean ", dal_BD.Parameters))
                        {
                            return true;
                        }
                    }
                }
                else
                    dal_BD.msgInformacao(config_BLL.msgsemstock);
            }
            else///////////////interno
            {
                // This branch repeats the insert and update logic without the stock check.
                if (dtoPOS.IDCARRINHO == config_BLL.Zero)
                {
                    // Same arithmetic as the simplified-invoice branch: the unit discount is
                    // multiplied by the quantity, then IVA is worked out on the total minus the
                    // discount.
                    dtoPOS.DESCONTO = (dtoPOS.DESCONTO) * dtoPOS.QUANTIDADE;
                    dtoPOS.TOTAL = dtoPOS.PRECO * dtoPOS.QUANTIDADE;
                    if (dtoPOS.IVA > 0)
                        dtoPOS.IVA = ((dtoPOS.TOTAL - dtoPOS.DESCONTO) * dtoPOS.IVA) / 100;
                    dtoPOS.PRODUTO = dal_BD.Leitura("SELECT Nome FROM produtos WHERE codigo = '" + codigoSql + "'", config_BLL.Zero);
                    // The same eleven parameters as the other insert; the names must match the
                    // placeholders, because the SQL is the same.
                    dal_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[11];
                    dal_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Produto, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_BD.Parameters[0].Value = dtoPOS.PRODUTO;//parametro do produto
                    dal_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Quantidade, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dal_BD.Parameters[1].Value = dtoPOS.QUANTIDADE;//parametro da quantidade
                    dal_BD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Iva, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dal_BD.Parameters[2].Value = dtoPOS.IVA;//parametro da Iva
                    dal_BD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Total, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dal_BD.Parameters[3].Value = dtoPOS.TOTAL;//parametro do Total
                    dal_BD.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Codigo, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_BD.Parameters[4].Value = dtoPOS.CODIGO;//parametro do Codigo
                    dal_BD.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Usuarioid, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dal_BD.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;//parametro do ID de utilizador
                    dal_BD.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Documento, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_BD.Parameters[6].Value = Doc;//parametro do Documento
                    dal_BD.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Clienteid, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_BD.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;//parametro do ID DO CLIENTE
                    dal_BD.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.PrecoVenda, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dal_BD.Parameters[8].Value = dtoPOS.PRECO;//parametro do preco
                    dal_BD.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.IdOrdemServico, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dal_BD.Parameters[9].Value = id_OrdemServico;//parametro da ordem de servico
                    dal_BD.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.loginApp, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_BD.Parameters[10].Value = ID_TECNICO;//parametro do tecnico
                                                             ////se o parametro maxcarrinho for menos 0 , apenas utiliza se ele quando maxcarrinho passar a ser maior que 0
                    if (DTO_pagination.Cartaosaldo < dtoPOS.TOTAL && config_BLL.Bool(config_BLL.maxcarrinho))
                    {
                        dal_BD.msgInformacao(config_BLL.msgTotalmaiorque);
                        return false;
                    }
                    if (dal_BD.executarComandoParamentro("INSERT INTO temp_produtos_servico (produto, quantidade, iva, total ,codigo, usuarioid, documento, clienteid, precovenda, idordemservico, tecnico) VALUES(?produto,?quantidade,?iva,?total, ?codigo, ?Usuarioid, ?documento,?clienteid, ?precovenda, ?idordemservico, ?tecnico) ", dal_BD.Parameters))
                    {
                        return true;
                    }
                }
                else
                {
                    //se o produto ja estiver na db.EXE, pega no preco de venda dele

                    dtoPOS.PRECO = dal_BD.Leituradecimal("SELECT precovenda FROM temp_produtos_servico WHERE codigo = '" + codigoSql + "' and usuarioid = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND DOCUMENTO = '" + docSql + "' AND ESTADO = 'FACTURAR'", config_BLL.PrecoVenda);
                    // Unlike the other update branch, this price lookup also filters on ESTADO =
                    // 'FACTURAR'.
                    dtoPOS.DESCONTO = (dtoPOS.DESCONTO) * dtoPOS.QUANTIDADE;
                    dtoPOS.TOTAL = dtoPOS.PRECO * dtoPOS.QUANTIDADE;
                    if (dtoPOS.IVA > 0)
                        dtoPOS.IVA = ((dtoPOS.TOTAL - dtoPOS.DESCONTO) * dtoPOS.IVA) / 100;
                    // Four parameters: the row is matched only by its cart id. The id's name comes
                    // from config_BLL.Texto and must resolve to the ?idcarrinho placeholder, or
                    // the update changes no row.
                    dal_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                    dal_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Quantidade, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dal_BD.Parameters[0].Value = dtoPOS.QUANTIDADE;//parametro da quantidade
                    dal_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Iva, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dal_BD.Parameters[1].Value = dtoPOS.IVA;//parametro da Iva
                    dal_BD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Total, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dal_BD.Parameters[2].Value = dtoPOS.TOTAL;//parametro do Total
                    dal_BD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(config_BLL.Texto, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // IDCARRINHO is the id read from view_carrinhopos at the start of the method.
                    dal_BD.Parameters[3].Value = dtoPOS.IDCARRINHO;//parametro do carrinho
                                                                  ////se o parametro maxcarrinho for menos 0 , apenas utiliza se ele quando maxcarrinho passar a ser maior que 0
                    if (DTO_pagination.Cartaosaldo < dtoPOS.TOTAL && config_BLL.Bool(config_BLL.maxcarrinho))
                    {
                        dal_BD.msgInformacao(config_BLL.msgTotalmaiorque);
                        return false;
                    }
                    // A true result from the data layer is passed straight back to the caller.
                    if (dal_BD.executarComandoParamentro("UPDATE temp_produtos_servico SET  quantidade =?quantidade ,iva=?iva,total=?total WHERE idcarrinho =?idcarrinho ", dal_BD.Parameters))
                    {
                        return true;
                    }
                }
            }

            // Reached after a stock refusal or a failed write; every successful path returns
            // earlier.
            return false;
        }

        /// <summary>
        /// Null is returned unchanged; any other value goes through MySqlHelper.EscapeString so
        /// that quote and backslash characters do not end the quoted literal in the joined SQL.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

    }
}
