/*
 * Adds one unit of a product, given by code, to a temporary invoice cart tied to a technical
 * service order. Each call either inserts a new row into mov_produtosservicos_temporario_fatura or
 * raises the quantity, total and VAT of the existing row. It first copies the order's client into
 * the static ClienteFacturaDTO.CLIENTEID. It then fills the shared linhaCarrinho fields with the
 * stored quantity, discount, VAT rate, stock and price before choosing a branch. Tipo "A" checks
 * stock against Tra first, and any other Tipo skips that check. Every write can be refused when
 * the card balance in DTO_pagination.Cartaosaldo is below the line total and msg_valor_debito is
 * on.
 */
#region Using directives
using System;
using BLL;
using BLL.Configuracao;
using BLL.Stock;
using MODEL.Administrativo;
using DAL.Administrativo;
using DAL.Pedidos;
using System.Data;
using DAL.Configuracao;
using DAL.Stock;
using MODEL.Comercial;
using MODEL.Stock;
using MySql.Data.MySqlClient;
using System.Security.Cryptography;
using static MODEL.Comercial.ClienteFacturaDTO;
using static MODEL.Comercial.DTO_pagination;
using MODEL;
using MODEL.Marketing;
using AbstractAcessLayer;
#endregion

namespace BLL.Comercial
{
    public partial class bll_POSServico{
        /// <summary>
        /// Returns true only when the insert or update reports success. The result depends on
        /// shared state: ClienteFacturaDTO.IDUSUARIOFACTURA must already hold the invoicing user,
        /// and linhaCarrinho is overwritten by each call.
        /// </summary>
        public bool AddQuantidadeProdutoStockAdmin(string codigo,string Tipo, string Doc,int id_OrdemServico)
        {
         // When the order id matches no servicotecnico row, CLIENTEID is left at whatever an
         // earlier call stored, and that value is written into a new cart row.
         DataTable table = acessoDados.retDadosTabela("Select ClienteId from servicotecnico where id = " + id_OrdemServico + "");
            if (table.Rows.Count > 0)
            {
                ClienteFacturaDTO.CLIENTEID = Convert.ToInt32(table.Rows[0]["ClienteId"]);
            }
            // The trimmed code is used in every later lookup and is stored on the row. A null
            // codigo throws here.
            linhaCarrinho.CODIGO = codigo.Trim();
            // The stored quantity decides the branch below. The code treats 0 as "no cart line yet
            // for this code, user, document type and order", and anything above 0 as a line to
            // increment.
            linhaCarrinho.QUANTIDADE = acessoDados.Leituradecimal("select Quantidade from mov_produtosservicos_temporario_fatura where codigo = '" + EscaparTextoSql(linhaCarrinho.CODIGO) + "' and UsuarioId = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and tipodoc='" + EscaparTextoSql(Doc) + "' and id_servicotecnico = " + id_OrdemServico + "", "Quantidade");
            // This is the stored discount for the same code, user and document type. On the update
            // path it is treated as a per-unit value and multiplied by the new quantity.
            linhaCarrinho.DESCONTO = acessoDados.Leituradecimal("select Desconto from mov_produtosservicos_temporario_fatura where codigo = '" + EscaparTextoSql(linhaCarrinho.CODIGO) + "' and UsuarioId = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and tipodoc='" + EscaparTextoSql(Doc) + "' ", "Desconto");
            // IVA holds the product's VAT rate as a percentage, for example 14, until one of the
            // branches below turns it into an amount.
            linhaCarrinho.IVA = acessoDados.Leituradecimal("select TaxaIva from PRODUTOSERVICOS where codigo = '" + EscaparTextoSql(linhaCarrinho.CODIGO) + "'", "TaxaIva");
            linhaCarrinho.QUANTIDADESTOCK = acessoDados.Leituradecimal("select QtEstoque from PRODUTOSERVICOS where codigo = '" + EscaparTextoSql(codigo) + "'", "QtEstoque");
            // When PrecoAtendimento accepts the code, Preconavenda is taken as a VAT-inclusive
            // price and the VAT is stripped out. For example, 1140 at a rate of 14 gives a divisor
            // of 1.14 and a net price of 1000. Setting the quantity to 0 forces the insert path
            // below even if a line already exists.
            if (PrecoAtendimento(linhaCarrinho.CODIGO))
            {
                linhaCarrinho.TOTAL = Preconavenda;
                linhaCarrinho.PRECO = Preconavenda;
                decimal divisor = (linhaCarrinho.IVA / 100) + 1;
                linhaCarrinho.PRECO = linhaCarrinho.PRECO / divisor;
                linhaCarrinho.TOTAL = linhaCarrinho.PRECO;
                linhaCarrinho.QUANTIDADE = 0;
            }
            else if(!leitorConfiguracoes.Bool("Vantigopreco"))
            {
                linhaCarrinho.PRECO = acessoDados.Leituradecimal("select preco from PRODUTOSERVICOS where codigo = '" + EscaparTextoSql(linhaCarrinho.CODIGO) + "'", "preco");
                linhaCarrinho.TOTAL = linhaCarrinho.PRECO;
            }
            else
            {
                linhaCarrinho.PRECO = acessoDados.Leituradecimal("select preco from PRODUTOSERVICOS where codigo = '" + EscaparTextoSql(linhaCarrinho.CODIGO) + "'", "preco");
                linhaCarrinho.TOTAL = linhaCarrinho.PRECO;
            }
            // With ProdutoDuplicado on, the quantity is zeroed, so every call takes the insert
            // path and adds a separate row instead of incrementing the existing one.
            if (leitorConfiguracoes.Bool("ProdutoDuplicado")) linhaCarrinho.QUANTIDADE = 0;
                // Only Tipo "A" checks stock. Any other value adds the unit whatever the stock
                // level.
                if (Tipo == "A")
                {
                    
                    linhaCarrinho.QUANTIDADE += 1;
                    // The product's QtEstoque must be at least the value Tra returns for this
                    // code. Otherwise a message is shown and the method ends with false.
                    if (linhaCarrinho.QUANTIDADESTOCK >= Tra(linhaCarrinho.CODIGO))
                    {
                        // A quantity of 1 after the increment means the stored quantity was 0, so
                        // a new row is inserted.
                        if (linhaCarrinho.QUANTIDADE == 1)
                        {

                        // From here linhaCarrinho.IVA holds the VAT amount, not the rate. For example, a net
                        // price of 1000 at 14 gives 140. A rate of 0 leaves it at 0.
                        if (linhaCarrinho.IVA > 0 ) linhaCarrinho.IVA = (linhaCarrinho.PRECO * linhaCarrinho.IVA)/100;

                         // The product description fills the produto column of the new cart row.
                         linhaCarrinho.PRODUTO = acessoDados.Leitura("Select Descricao from PRODUTOSERVICOS where Codigo = '" + EscaparTextoSql(linhaCarrinho.CODIGO) + "'", "Descricao");
                            // The shared Parameters array is replaced. Each name must match a
                            // ?placeholder in the INSERT below, and the values are written as they
                            // stand, with Total equal to one unit's net price.
                            acessoDados.Parameters = new MySqlParameter[10];
                            //insert 
                            acessoDados.Parameters[0] = new MySqlParameter("produto", MySqlDbType.VarChar) { Value = linhaCarrinho.PRODUTO };
                            acessoDados.Parameters[1] = new MySqlParameter("Quantidade", MySqlDbType.Decimal) { Value = linhaCarrinho.QUANTIDADE };
                            acessoDados.Parameters[2] = new MySqlParameter("iva", MySqlDbType.Decimal) { Value = linhaCarrinho.IVA };
                            acessoDados.Parameters[3] = new MySqlParameter("Total", MySqlDbType.Decimal) { Value = linhaCarrinho.TOTAL };
                            acessoDados.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar) { Value = linhaCarrinho.CODIGO };
                            acessoDados.Parameters[5] = new MySqlParameter("UsuarioId", MySqlDbType.Int32) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                            acessoDados.Parameters[6] = new MySqlParameter("tipodoc", MySqlDbType.VarChar) { Value = Doc };
                            acessoDados.Parameters[7] = new MySqlParameter("ClienteId", MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID};
                            acessoDados.Parameters[8] = new MySqlParameter("Preco", MySqlDbType.Decimal) { Value = linhaCarrinho.PRECO };
                            acessoDados.Parameters[9] = new MySqlParameter("id_servicotecnico", MySqlDbType.Int32) { Value = id_OrdemServico };

                            // The balance check runs before anything is written, so a refused line
                            // leaves the cart unchanged. On this path it compares the balance with
                            // the price of the single unit only.
                            if (MODEL.Comercial.DTO_pagination.Cartaosaldo < linhaCarrinho.TOTAL && leitorConfiguracoes.Bool("msg_valor_debito"))
                            {
                                acessoDados.msgInformacao("Saldo insuficiente");
                                return false;
                            }

                            // If the insert reports failure, execution falls through to the final
                            // return false.
                            if (acessoDados.executarComandoParamentro("INSERT INTO mov_produtosservicos_temporario_fatura (produto,Quantidade,iva,Total,codigo,UsuarioId,tipodoc,ClienteId,Preco,id_servicotecnico)" +
                                " VALUES (?produto,?Quantidade,?iva,?Total,?codigo,?UsuarioId,?tipodoc,?ClienteId,?Preco,?id_servicotecnico)", acessoDados.Parameters))
                            {
                                return true;
                            }
                        }
                        else
                        {
                            //update
                            linhaCarrinho.PRECO = acessoDados.Leituradecimal("select PRECO from mov_produtosservicos_temporario_fatura where codigo = '" + EscaparTextoSql(linhaCarrinho.CODIGO) + "' and UsuarioId = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and tipodoc='" + EscaparTextoSql(Doc) + "' and idvenda=0", "Preco");
                            // For example, a stored price of 1000, a new quantity of 3 and a
                            // stored discount of 50 give a discount of 150 and a total of 3000. At
                            // a rate of 14 the VAT becomes (3000 - 150) * 14 / 100 = 399.
                            linhaCarrinho.DESCONTO = linhaCarrinho.DESCONTO * linhaCarrinho.QUANTIDADE;
                            linhaCarrinho.TOTAL = linhaCarrinho.PRECO * linhaCarrinho.QUANTIDADE;

                             // linhaCarrinho.IVA still holds the rate here; this line turns it into an
                             // amount.
                             if (linhaCarrinho.IVA > 0 ) linhaCarrinho.IVA = ((linhaCarrinho.TOTAL - linhaCarrinho.DESCONTO) * linhaCarrinho.IVA)/100;

  
                            // These eight parameters both set the new values and select the row.
                            // Passing idvenda as "0" limits the update to lines not yet tied to a
                            // sale.
                            acessoDados.Parameters = new MySqlParameter[8];
                            acessoDados.Parameters[0] = new MySqlParameter("Quantidade", MySqlDbType.Decimal) { Value = linhaCarrinho.QUANTIDADE}; 
                            acessoDados.Parameters[1] = new MySqlParameter("iva", MySqlDbType.Decimal) { Value = linhaCarrinho.IVA };
                            acessoDados.Parameters[2] = new MySqlParameter("Total", MySqlDbType.Decimal) { Value = linhaCarrinho.TOTAL };
                            acessoDados.Parameters[3] = new MySqlParameter("codigo", MySqlDbType.VarChar) { Value = linhaCarrinho.CODIGO };
                            acessoDados.Parameters[4] = new MySqlParameter("UsuarioId", MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                            acessoDados.Parameters[5] = new MySqlParameter("tipodoc", MySqlDbType.VarChar) { Value = Doc };
                            acessoDados.Parameters[6] = new MySqlParameter("idvenda", MySqlDbType.VarChar) { Value = "0" };
                            acessoDados.Parameters[7] = new MySqlParameter("id_servicotecnico", MySqlDbType.Int32) { Value = id_OrdemServico };

                            // Here the balance is compared with the whole line total for the new
                            // quantity, not just the unit being added.
                            if (MODEL.Comercial.DTO_pagination.Cartaosaldo < linhaCarrinho.TOTAL && leitorConfiguracoes.Bool("msg_valor_debito"))
                            {
                                acessoDados.msgInformacao("Saldo insuficiente");
                                return false;
                            }

                            // The update rewrites only Quantidade, iva and Total. Preco, produto
                            // and ClienteId keep the values from the insert.
                            if (acessoDados.executarComandoParamentro("update mov_produtosservicos_temporario_fatura set Quantidade = ?Quantidade,iva = ?iva,Total = ?Total" +
                                " where codigo = ?codigo and UsuarioId = ?UsuarioId and tipodoc=?tipodoc and idvenda=?idvenda and id_servicotecnico = ?id_servicotecnico" +
                                "", acessoDados.Parameters))
                            {
                                return true;
                            }
                        }
                    }
                    else acessoDados.msgInformacao("Produto nao tem quantidade suficiente");
                }
                else
                {
                    // Without the stock check, a stored quantity of 0 again means a new row
                    // holding one unit.
                    if (linhaCarrinho.QUANTIDADE == 0)
                    {
                        linhaCarrinho.QUANTIDADE += 1;

                        // TOTAL still equals the one-unit price here, so this gives the same VAT
                        // amount as the insert path under Tipo "A", for example 140 for 1000 at
                        // 14.
                        if (linhaCarrinho.IVA > 0 ) linhaCarrinho.IVA = (linhaCarrinho.TOTAL*linhaCarrinho.IVA)/100;
   
                         // The description, the ten parameters and the balance check follow the
                         // same layout as the insert under Tipo "A".
                         linhaCarrinho.PRODUTO = acessoDados.Leitura("Select Descricao from PRODUTOSERVICOS where Codigo = '" + EscaparTextoSql(linhaCarrinho.CODIGO) + "'", "Descricao");
                            acessoDados.Parameters = new MySqlParameter[10];
                            //insert 
                            acessoDados.Parameters[0] = new MySqlParameter("produto", MySqlDbType.VarChar) { Value = linhaCarrinho.PRODUTO };
                            acessoDados.Parameters[1] = new MySqlParameter("Quantidade", MySqlDbType.Decimal) { Value = linhaCarrinho.QUANTIDADE };
                            acessoDados.Parameters[2] = new MySqlParameter("iva", MySqlDbType.Decimal) { Value = linhaCarrinho.IVA };
                            acessoDados.Parameters[3] = new MySqlParameter("Total", MySqlDbType.Decimal) { Value = linhaCarrinho.TOTAL };
                            acessoDados.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar) { Value = linhaCarrinho.CODIGO };
                            acessoDados.Parameters[5] = new MySqlParameter("UsuarioId", MySqlDbType.Int32) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                            acessoDados.Parameters[6] = new MySqlParameter("tipodoc", MySqlDbType.VarChar) { Value = Doc };
                            acessoDados.Parameters[7] = new MySqlParameter("ClienteId", MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID};
                            acessoDados.Parameters[8] = new MySqlParameter("Preco", MySqlDbType.Decimal) { Value = linhaCarrinho.PRECO };
                            acessoDados.Parameters[9] = new MySqlParameter("id_servicotecnico", MySqlDbType.Int32) { Value = id_OrdemServico };

                            if (MODEL.Comercial.DTO_pagination.Cartaosaldo < linhaCarrinho.TOTAL && leitorConfiguracoes.Bool("msg_valor_debito"))
                            {
                                acessoDados.msgInformacao("Saldo insuficiente");
                                return false;
                            }

                            if (acessoDados.executarComandoParamentro("INSERT INTO mov_produtosservicos_temporario_fatura (produto,Quantidade,iva,Total,codigo,UsuarioId,tipodoc,ClienteId,Preco,id_servicotecnico)" +
                                " VALUES (?produto,?Quantidade,?iva,?Total,?codigo,?UsuarioId,?tipodoc,?ClienteId,?Preco,?id_servicotecnico)", acessoDados.Parameters))
                            {
                                return true;
                            }
                    }
                    else
                    {
                        // An existing row gets one more unit. The price, discount and VAT are then
                        // recomputed from the stored row exactly as in the update under Tipo "A".
                        linhaCarrinho.QUANTIDADE += 1;

                        linhaCarrinho.PRECO = acessoDados.Leituradecimal("select PRECO from mov_produtosservicos_temporario_fatura where codigo = '" + EscaparTextoSql(linhaCarrinho.CODIGO) + "' and UsuarioId = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and tipodoc='" + EscaparTextoSql(Doc) + "' and idvenda=0", "Preco");
                        linhaCarrinho.DESCONTO = linhaCarrinho.DESCONTO * linhaCarrinho.QUANTIDADE;
                        linhaCarrinho.TOTAL = linhaCarrinho.PRECO * linhaCarrinho.QUANTIDADE;

                         // VAT is charged on the total after the multiplied discount. A rate of 0
                         // leaves IVA at 0.
                         if (linhaCarrinho.IVA > 0) linhaCarrinho.IVA = ((linhaCarrinho.TOTAL - linhaCarrinho.DESCONTO) * linhaCarrinho.IVA)/100;
                            acessoDados.Parameters = new MySqlParameter[8];
                            acessoDados.Parameters[0] = new MySqlParameter("Quantidade", MySqlDbType.Decimal) { Value = linhaCarrinho.QUANTIDADE };
                            acessoDados.Parameters[1] = new MySqlParameter("iva", MySqlDbType.Decimal) { Value = linhaCarrinho.IVA };
                            acessoDados.Parameters[2] = new MySqlParameter("Total", MySqlDbType.Decimal) { Value = linhaCarrinho.TOTAL };
                            acessoDados.Parameters[3] = new MySqlParameter("codigo", MySqlDbType.VarChar) { Value = linhaCarrinho.CODIGO };
                            acessoDados.Parameters[4] = new MySqlParameter("UsuarioId", MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                            acessoDados.Parameters[5] = new MySqlParameter("tipodoc", MySqlDbType.VarChar) { Value = Doc };
                            acessoDados.Parameters[6] = new MySqlParameter("idvenda", MySqlDbType.VarChar) { Value = "0" };
                            acessoDados.Parameters[7] = new MySqlParameter("id_servicotecnico", MySqlDbType.Int32) { Value = id_OrdemServico };

                            // As above, the balance must cover the whole line total before the row
                            // is rewritten.
                            if (MODEL.Comercial.DTO_pagination.Cartaosaldo < linhaCarrinho.TOTAL && leitorConfiguracoes.Bool("msg_valor_debito"))
                            {
                                acessoDados.msgInformacao("Saldo insuficiente");
                                return false;
                            }

                            if (acessoDados.executarComandoParamentro("update mov_produtosservicos_temporario_fatura set Quantidade = ?Quantidade,iva = ?iva,Total = ?Total" +
                                " where codigo = ?codigo and UsuarioId = ?UsuarioId and tipodoc=?tipodoc and idvenda=?idvenda and id_servicotecnico = ?id_servicotecnico" +
                                "", acessoDados.Parameters))
                            {
                                return true;
                            }
                    }
                }
               

            // This is reached when stock is insufficient or when the insert or update does not
            // report success.
            return false;

            
        }
    }
}
