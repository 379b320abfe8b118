/*
 * Adds a product or service to a customer's attendance line for the current invoice user and
 * document. It works out the quantity, unit price, discount, VAT amount and total, then calls a
 * named database command to insert or update the line. It also has small lookups on inventory and
 * attendance tables. AddQuantidadeProdutoStock reads the line's current quantity and discount, the
 * product's VAT rate and stock, and picks a price source. It then inserts a new line or rewrites
 * the existing one, depending on Tipo and the quantity it found. All working values pass through
 * the one shared linhaStock field and sql.Parameters, so calls on the same instance must not
 * overlap.
 */
using BLL.Configuracao;
using BLL.Tesouraria;
using DAL.Configuracao;
using MODEL;
using MODEL.Comercial;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public partial class bll_POSServico
    {
        config_BLL config = new config_BLL();
        DAL_RSA __rsa = new DAL_RSA();
        private VendaDTO dados = new VendaDTO();
        private BindingSource bindSrc = new BindingSource();
        private List<string> CamposPesquisa = new List<string>();

        /// <summary>
        /// Scratch row reused by every AddQuantidadeProdutoStock call; each call overwrites its
        /// values, so nothing in it should be read between calls.
        /// </summary>
        private POSDTO linhaStock = new POSDTO();
        /// <summary>
        /// Runs every read and command in this class; its Parameters array is replaced before each
        /// command, so building the parameters and executing must stay together.
        /// </summary>
        private DAL_create_BD sql = new DAL_create_BD();
        private DAL_suporte sl = new DAL_suporte();
        private List<string> CamposPesquisanew = new List<string>();
        BLL_CarrinhoEntada car = new BLL_CarrinhoEntada();
        BLL_Bonus_Funcionarios bonusentrada = new BLL_Bonus_Funcionarios();


        /// <summary>
        /// Returns true only when the stored command reports success. It returns false when the
        /// balance check fails, when stock is short, or when the command fails. Tipo "NOVO" takes
        /// the stock-checked path without discount; any other value takes the discount path without
        /// a stock check.
        /// </summary>
        public bool AddQuantidadeProdutoStock(string codigo,  string Tipo, string Doc)
        {

            linhaStock.CODIGO = codigo.Trim();
            // Quantity already on this user's line for this document; a zero here is what later
            // branches treat as "no line yet".
            linhaStock.QUANTIDADE = sql.Leituradecimal("AQQ" + linhaStock.CODIGO + "AA2" + ClienteFacturaDTO.IDUSUARIOFACTURA + "AA5" + Doc + "FGQ", "QUANTIDADE");
            linhaStock.DESCONTO = sql.Leituradecimal("AQW" + linhaStock.CODIGO + "AA1" + ClienteFacturaDTO.IDUSUARIOFACTURA + "AA5" + Doc + "FG1", "DESCONTO");
            // Read as a percentage rate here; later steps overwrite it with the VAT amount for the
            // line.
            linhaStock.IVA = sql.Leituradecimal("HA1" + linhaStock.CODIGO, "IVA");
            linhaStock.QUANTIDADESTOCK = sql.Leituradecimal("ADD" + codigo + "AA0", "STOCK");

            // When PrecoAtendimento is true for the code, the sale price in
            // DTO_pagination.Preconavenda is treated as VAT-inclusive and replaces the catalogue
            // price.
            if (PrecoAtendimento(linhaStock.CODIGO))
            {
                //adiciona preco no atendimento

                linhaStock.TOTAL = DTO_pagination.Preconavenda;
                linhaStock.PRECO = linhaStock.TOTAL;
                // Strips VAT from the inclusive price: with IVA 14 and Preconavenda 114, taxa is
                // 1.14, so PRECO and TOTAL both become 100.
                decimal taxa = (linhaStock.IVA / 100) + 1;
                linhaStock.PRECO = linhaStock.PRECO / taxa;
                linhaStock.TOTAL = linhaStock.PRECO;
                // Zeroing the quantity forces an insert: the NOVO path raises it to 1, and the
                // other path takes its new-line branch.
                linhaStock.QUANTIDADE = 0;
            }
            else
            {
                // PRECOFORA chooses which of two stored price reads supplies the unit price;
                // either way PRECO and TOTAL start equal.
                if (!config.Bool("PRECOFORA"))
                {                    
                    linhaStock.TOTAL = sql.Leituradecimal("HA3" + linhaStock.CODIGO, "PRECO");
                    linhaStock.PRECO = linhaStock.TOTAL;
                }
                else
                {
                    linhaStock.TOTAL = sql.Leituradecimal("HA3iva" + linhaStock.CODIGO, "PRECO");
                    linhaStock.PRECO = linhaStock.TOTAL;
                }

            }

            // With PRECOVENDUTO on, any existing quantity is ignored, so every call inserts a
            // fresh line instead of adding to one.
            if (config.Bool("PRECOVENDUTO")) linhaStock.QUANTIDADE = 0;

            if (Tipo == "NOVO")
            {
                linhaStock.QUANTIDADE += 1;

                // Compares shop stock with the quantity returned by QUANTIDADEPRODUTOATENDIMENTO
                // for this code; when stock is lower, nothing is written.
                if (linhaStock.QUANTIDADESTOCK >= QUANTIDADEPRODUTOATENDIMENTO(linhaStock.CODIGO))
                {
                    // A quantity of exactly 1 after the increment means no line existed, so a new
                    // one is inserted; otherwise the existing line is rewritten.
                    if (linhaStock.QUANTIDADE == 1)
                    {
                        linhaStock.PRODUTO = sql.Leitura("HA3" + linhaStock.CODIGO, "NOMEPRODUTO");
                        // Converts the rate into an amount on the full total, with no discount:
                        // TOTAL 100 at rate 14 gives IVA 14.
                        if (linhaStock.IVA > 0) linhaStock.IVA = (linhaStock.TOTAL * linhaStock.IVA) / 100;


                        // Nine named parameters for NOVOPRODUTOATENDIMENTO, including product
                        // name, client id and the unit price.
                        sql.Parameters = new MySql.Data.MySqlClient.MySqlParameter[9];
                        sql.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("NOVO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        sql.Parameters[0].Value = linhaStock.PRODUTO;

                        sql.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("QUANTIDADE", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        sql.Parameters[1].Value = linhaStock.QUANTIDADE;

                        sql.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        sql.Parameters[2].Value = linhaStock.IVA;

                        sql.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("TOTAL", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        sql.Parameters[3].Value = linhaStock.TOTAL;

                        sql.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("CODIGO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        sql.Parameters[4].Value = linhaStock.CODIGO;

                        sql.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        sql.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                        sql.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("ATENDIMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        sql.Parameters[6].Value = Doc;

                        sql.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("IDCLIENTE", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        sql.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                        sql.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("PRECO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        sql.Parameters[8].Value = linhaStock.PRECO;


                        // Only when PCHAVEPORTA is on, a card balance below the line total blocks
                        // the write and shows a message. The same check is repeated before each of
                        // the four writes.
                        if (DTO_pagination.Cartaosaldo < linhaStock.TOTAL && config.Bool("PCHAVEPORTA"))
                        {
                            sql.msgInformacao("O cliente não tem saldo para ter este produto/serviço !");
                            return false;
                        }
                        else
                        {
                            // If the command reports failure, control falls through to the final
                            // return false.
                            if (sql.executarComandoParamentro("NOVOPRODUTOATENDIMENTO", sql.Parameters) == true)
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {

                        // Unit price is re-read from the existing line, so the line keeps its
                        // recorded price rather than the catalogue price chosen above.
                        linhaStock.PRECO = sql.Leituradecimal("AQQ" + linhaStock.CODIGO + "AA2" + ClienteFacturaDTO.IDUSUARIOFACTURA + "AA5" + Doc + "AAQ", "PRECO");
                        // Per-unit discount scales with quantity: price 100, quantity 3, discount
                        // 5 gives DESCONTO 15, TOTAL 300, and at rate 14, IVA (300 - 15) * 14 /
                        // 100 = 39.9.
                        linhaStock.DESCONTO = linhaStock.DESCONTO * linhaStock.QUANTIDADE;

                        linhaStock.TOTAL = linhaStock.PRECO * linhaStock.QUANTIDADE;
                        if (linhaStock.IVA > 0) linhaStock.IVA = ((linhaStock.TOTAL - linhaStock.DESCONTO) * linhaStock.IVA) / 100;


                        // Seven parameters: the update sends quantity, VAT, total and state
                        // "ABERTO" but no name, price or discount.
                        sql.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                        sql.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("QUANTIDADE", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        sql.Parameters[0].Value = linhaStock.QUANTIDADE;

                        sql.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        sql.Parameters[1].Value = linhaStock.IVA;

                        sql.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("TOTAL", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        sql.Parameters[2].Value = linhaStock.TOTAL;

                        sql.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("CODIGO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        sql.Parameters[3].Value = linhaStock.CODIGO;

                        sql.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        sql.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                        sql.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("ATENDIMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        sql.Parameters[5].Value = Doc;

                        sql.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("ESTADO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        sql.Parameters[6].Value = "ABERTO";

                        if (DTO_pagination.Cartaosaldo < linhaStock.TOTAL && config.Bool("PCHAVEPORTA"))
                        {
                            sql.msgInformacao("O cliente não tem saldo para ter este produto/serviço !");
                            return false;
                        }
                        else
                        {
                            if (sql.executarComandoParamentro("ADDQUANTIDADEPRODUTOATENDIMENTO", sql.Parameters) == true)
                            {
                                return true;
                            }
                        }
                    }
                }
                else
                {
                    // No write happens on this branch, so the method ends with false.
                    sql.msgInformacao("Produto sem stock na loja !");
                }

            }
            else
            {
                // Non-NOVO path: a zero quantity means a new discounted line is inserted.
                if (linhaStock.QUANTIDADE == 0)
                {
                    linhaStock.QUANTIDADE += 1;

                    // Discount applies only when the unit price reaches the PRECOMAXDES value and
                    // RETIRARDESCONTOPRECO is off. The same setting is then used as the
                    // percentage, so with PRECOMAXDES 10 and price 200, DESCONTO is 20. Otherwise
                    // DESCONTO keeps the value read from the line at the start.
                    if (linhaStock.PRECO >= config.Valor("PRECOMAXDES"))
                    {
                        if(!config.Bool("RETIRARDESCONTOPRECO")) linhaStock.DESCONTO = (linhaStock.PRECO * config.Decimal("PRECOMAXDES")) / 100;
                        
                    }

                    // Quantity is 1 here, so TOTAL stays the unit total.
                    linhaStock.TOTAL = linhaStock.TOTAL * linhaStock.QUANTIDADE;
                    // VAT is charged on the discounted total: 200 - 20 = 180 at rate 14 gives IVA
                    // 25.2.
                    if (linhaStock.IVA > 0) linhaStock.IVA = ((linhaStock.TOTAL - linhaStock.DESCONTO) * linhaStock.IVA) / 100;
                    linhaStock.PRODUTO = sql.Leitura("HA3" + linhaStock.CODIGO, "NOMEPRODUTO");


                    // Ten parameters for NOVOPRODUTOATENDIMENTODES: the insert fields plus
                    // DESCONTO.
                    sql.Parameters = new MySql.Data.MySqlClient.MySqlParameter[10];
                    sql.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("NOVO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    sql.Parameters[0].Value = linhaStock.PRODUTO;

                    sql.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("QUANTIDADE", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    sql.Parameters[1].Value = linhaStock.QUANTIDADE;

                    sql.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    sql.Parameters[2].Value = linhaStock.IVA;

                    sql.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("TOTAL", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    sql.Parameters[3].Value = linhaStock.TOTAL;

                    sql.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("CODIGO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    sql.Parameters[4].Value = linhaStock.CODIGO;

                    sql.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    sql.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    sql.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("ATENDIMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    sql.Parameters[6].Value = Doc;

                    sql.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("IDCLIENTE", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    sql.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;

                    sql.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("PRECO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    sql.Parameters[8].Value = linhaStock.PRECO;

                    sql.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("DESCONTO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    sql.Parameters[9].Value = linhaStock.DESCONTO;

                    if (DTO_pagination.Cartaosaldo < linhaStock.TOTAL && config.Bool("PCHAVEPORTA"))
                    {
                        sql.msgInformacao("O cliente não tem saldo para ter este produto/serviço !");
                        return false;
                    }
                    else
                    {
                        if (sql.executarComandoParamentro("NOVOPRODUTOATENDIMENTODES", sql.Parameters) == true)
                        {

                            return true;
                        }
                    }

                }
                else
                {
                    // somar uma quantidade quando ele so tem utilizado uma vez a linha na quantidade.
                    linhaStock.QUANTIDADE = linhaStock.QUANTIDADE + 1;

                    // Existing line: its recorded price is read back and becomes the unit price
                    // for the new quantity.
                    linhaStock.PRECO = sql.Leituradecimal("AQQ" + linhaStock.CODIGO + "AA2" + ClienteFacturaDTO.IDUSUARIOFACTURA + "AA5" + Doc + "FGQ", "PRECO");

                    // Recomputes the per-unit discount under the same threshold rule as a new
                    // line.
                    if (linhaStock.PRECO >= config.Valor("PRECOMAXDES"))
                    {
                        if (!config.Bool("RETIRARDESCONTOPRECO")) linhaStock.DESCONTO = (linhaStock.PRECO * config.Decimal("PRECOMAXDES")) / 100;
                    }

                    // Scales the per-unit discount by the new quantity. When the rule does not
                    // apply, the discount read from the line is kept unscaled. Example with
                    // PRECOMAXDES 10, price 200, quantity 2: 20 per unit becomes 40.
                    if (linhaStock.PRECO >= config.Valor("PRECOMAXDES") && !config.Bool("RETIRARDESCONTOPRECO")) linhaStock.DESCONTO = linhaStock.DESCONTO * linhaStock.QUANTIDADE;

                    // Continuing that example: TOTAL 400, and at rate 14, IVA (400 - 40) * 14 /
                    // 100 = 50.4.
                    linhaStock.TOTAL = linhaStock.PRECO * linhaStock.QUANTIDADE;
                    if (linhaStock.IVA > 0) linhaStock.IVA = ((linhaStock.TOTAL - linhaStock.DESCONTO) * linhaStock.IVA) / 100;


                    // Eight parameters for ADDQUANTIDADEPRODUTOATENDIMENTODES: the update fields
                    // plus DESCONTO.
                    sql.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                    sql.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("QUANTIDADE", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    sql.Parameters[0].Value = linhaStock.QUANTIDADE;

                    sql.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    sql.Parameters[1].Value = linhaStock.IVA;

                    sql.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("TOTAL", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    sql.Parameters[2].Value = linhaStock.TOTAL;

                    sql.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("CODIGO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    sql.Parameters[3].Value = linhaStock.CODIGO;

                    sql.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    sql.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    sql.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("ATENDIMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    sql.Parameters[5].Value = Doc;

                    sql.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("ESTADO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    sql.Parameters[6].Value = "ABERTO";

                    sql.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("DESCONTO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    sql.Parameters[7].Value = linhaStock.DESCONTO;

                    if (DTO_pagination.Cartaosaldo < linhaStock.TOTAL && config.Bool("PCHAVEPORTA"))
                    {
                        sql.msgInformacao("O cliente não tem saldo para ter este produto/serviço !");
                        return false;
                    }
                    else
                    {
                        if (sql.executarComandoParamentro("ADDQUANTIDADEPRODUTOATENDIMENTODES", sql.Parameters) == true)
                        {
                            return true;
                        }
                    }
                }
            }
            // Reached when stock is short or a database command reports failure.
            return false;
        }

        /// <summary>
        /// True when produtoinventario has any row for this code; the id is escaped, and null is
        /// sent as an empty string.
        /// </summary>
        public bool ProdutoEnventario(string ID)
        {
            return sql.LeituraBool("SELECT * from produtoinventario where CODIGO ='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(ID ?? "") + "' GROUP BY CODIGO");
        }

        /// <summary>
        /// True when categoriasdoinventario has any row for this category id; escaping and null
        /// handling are the same as ProdutoEnventario.
        /// </summary>
        public bool CategoriaEnventario(string ID)
        {
            return sql.LeituraBool("SELECT * from categoriasdoinventario where ID_CATEGORIA ='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(ID ?? "") + "' GROUP BY ID_CATEGORIA");
        }


        /// <summary>
        /// Reads IDCLIENTE from the atendimentopreco row whose CODIGO equals the given number;
        /// exceptions from the read propagate to the caller.
        /// </summary>
        public int ID_CLIENTE(int ID_ORDEMSERVICO)
        {
            try
            {
                return sql.LeituraInt("SELECT IDCLIENTE FROM atendimentopreco where CODIGO = " + ID_ORDEMSERVICO.ToString(), "IDCLIENTE");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// True when atendimentodoscolaboradores has a row for this client and user with TERMINAR
        /// equal to '0'; exceptions propagate to the caller.
        /// </summary>
        public bool VerificarServico(int ID_UTILIZADOR, int ID_CLIENTE)
        {
            try
            {
                return sql.LeituraBool("SELECT * FROM atendimentodoscolaboradores where ID_CLIENTE ='" + ID_CLIENTE.ToString() + "' and ID_UTILIZADOR ='" + ID_UTILIZADOR.ToString() + "' and TERMINAR = '0'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
