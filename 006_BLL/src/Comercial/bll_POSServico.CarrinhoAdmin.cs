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
        /// This method adds one unit of a product to the provisional invoice lines of a service
        /// order. Tipo "A" checks stock first. A new line is inserted, or an existing one has its
        /// quantity, VAT and total recalculated. It returns true only when the insert or update
        /// succeeds.
        /// </summary>
        public bool AddQuantidadeProdutoStockAdmin(string codigo,string Tipo, string Doc,int id_OrdemServico)
        {
         DataTable table = dit.retDadosTabela("Select ClienteId from servicotecnico where id = " + id_OrdemServico + "");
            if (table.Rows.Count > 0)
            {
                // The client of the service order is kept in a static field and written into the
                // inserted line. If no order row is found, the value left from an earlier call
                // stays in place.
                ClienteFacturaDTO.CLIENTEID = Convert.ToInt32(table.Rows[0]["ClienteId"]);
            }
            dir.CODIGO = codigo.Trim();
            // This is the quantity already on the provisional line for this product, user,
            // document type and service order. The branches below treat 0 as "no line yet" and any
            // other value as a line to update.
            dir.QUANTIDADE = dit.Leituradecimal("select Quantidade from mov_produtosservicos_temporario_fatura where codigo = '" + EscaparTextoSql(dir.CODIGO) + "' and UsuarioId = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and tipodoc='" + EscaparTextoSql(Doc) + "' and id_servicotecnico = " + id_OrdemServico + "", "Quantidade");
            dir.DESCONTO = dit.Leituradecimal("select Desconto from mov_produtosservicos_temporario_fatura where codigo = '" + EscaparTextoSql(dir.CODIGO) + "' and UsuarioId = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and tipodoc='" + EscaparTextoSql(Doc) + "' ", "Desconto");
            dir.IVA = dit.Leituradecimal("select TaxaIva from PRODUTOSERVICOS where codigo = '" + EscaparTextoSql(dir.CODIGO) + "'", "TaxaIva");
            dir.QUANTIDADESTOCK = dit.Leituradecimal("select QtEstoque from PRODUTOSERVICOS where codigo = '" + EscaparTextoSql(codigo) + "'", "QtEstoque");
            if (PrecoAtendimento(dir.CODIGO))
            {
                dir.TOTAL = Preconavenda;
                dir.PRECO = Preconavenda;
                // Prices from PrecoAtendimento include VAT, so they are divided by (1 + rate/100)
                // to get the net price. For example, 1150 at a 15% rate becomes 1150 / 1.15 =
                // 1000.
                decimal divisor = (dir.IVA / 100) + 1;
                dir.PRECO = dir.PRECO / divisor;
                dir.TOTAL = dir.PRECO;
                // Resetting the quantity to 0 makes the steps below treat this as a new line, so a
                // service price always goes through the insert path.
                dir.QUANTIDADE = 0;
            }
            else if(!dim.Bool("Vantigopreco"))
            {
                dir.PRECO = dit.Leituradecimal("select preco from PRODUTOSERVICOS where codigo = '" + EscaparTextoSql(dir.CODIGO) + "'", "preco");
                dir.TOTAL = dir.PRECO;
            }
            else
            {
                dir.PRECO = dit.Leituradecimal("select preco from PRODUTOSERVICOS where codigo = '" + EscaparTextoSql(dir.CODIGO) + "'", "preco");
                dir.TOTAL = dir.PRECO;
            }
            // With ProdutoDuplicado on, the quantity is forced to 0, so every call inserts a
            // separate line instead of raising an existing one.
            if (dim.Bool("ProdutoDuplicado")) dir.QUANTIDADE = 0;
                if (Tipo == "A")
                {
                    
                    // The quantity is raised before the stock check, so a value of 1 after this
                    // means no line existed yet.
                    dir.QUANTIDADE += 1;
                    // Stock is compared against the value from Tra. When the stock is short, only
                    // a message is shown and the method falls through to return false.
                    if (dir.QUANTIDADESTOCK >= Tra(dir.CODIGO))
                    {
                        if (dir.QUANTIDADE == 1)
                        {

                        // From here dir.IVA holds the VAT amount, not the rate. For example, a net
                        // price of 1000 at 14 gives 140. A rate of 0 leaves it at 0.
                        if (dir.IVA > 0 ) dir.IVA = (dir.PRECO * dir.IVA)/100;

                         dir.PRODUTO = dit.Leitura("Select Descricao from PRODUTOSERVICOS where Codigo = '" + EscaparTextoSql(dir.CODIGO) + "'", "Descricao");
                            dit.Parameters = new MySqlParameter[10];
                            //insert 
                            dit.Parameters[0] = new MySqlParameter("produto", MySqlDbType.VarChar) { Value = dir.PRODUTO };
                            dit.Parameters[1] = new MySqlParameter("Quantidade", MySqlDbType.Decimal) { Value = dir.QUANTIDADE };
                            dit.Parameters[2] = new MySqlParameter("iva", MySqlDbType.Decimal) { Value = dir.IVA };
                            dit.Parameters[3] = new MySqlParameter("Total", MySqlDbType.Decimal) { Value = dir.TOTAL };
                            dit.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar) { Value = dir.CODIGO };
                            dit.Parameters[5] = new MySqlParameter("UsuarioId", MySqlDbType.Int32) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                            dit.Parameters[6] = new MySqlParameter("tipodoc", MySqlDbType.VarChar) { Value = Doc };
                            dit.Parameters[7] = new MySqlParameter("ClienteId", MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID};
                            dit.Parameters[8] = new MySqlParameter("Preco", MySqlDbType.Decimal) { Value = dir.PRECO };
                            dit.Parameters[9] = new MySqlParameter("id_servicotecnico", MySqlDbType.Int32) { Value = id_OrdemServico };

                            // The card balance is compared with the line total only when
                            // msg_valor_debito is on. The check runs before the write, so a
                            // refusal leaves the table unchanged.
                            if (MODEL.Comercial.DTO_pagination.Cartaosaldo < dir.TOTAL && dim.Bool("msg_valor_debito"))
                            {
                                dit.msgInformacao("Saldo insuficiente");
                                return false;
                            }

                            if (dit.executarComandoParamentro("INSERT INTO mov_produtosservicos_temporario_fatura (produto,Quantidade,iva,Total,codigo,UsuarioId,tipodoc,ClienteId,Preco,id_servicotecnico)" +
                                " VALUES (?produto,?Quantidade,?iva,?Total,?codigo,?UsuarioId,?tipodoc,?ClienteId,?Preco,?id_servicotecnico)", dit.Parameters))
                            {
                                return true;
                            }
                        }
                        else
                        {
                            //update
                            dir.PRECO = dit.Leituradecimal("select PRECO from mov_produtosservicos_temporario_fatura where codigo = '" + EscaparTextoSql(dir.CODIGO) + "' and UsuarioId = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and tipodoc='" + EscaparTextoSql(Doc) + "' and idvenda=0", "Preco");
                            // DESCONTO was read as the per-unit discount and is scaled by the new
                            // quantity. VAT is then charged on the total after discount. For
                            // example, price 200, quantity 3, discount 10 and rate 14 give a total
                            // of 600, a discount of 30 and VAT of (600 - 30) * 14 / 100 = 79.8.
                            dir.DESCONTO = dir.DESCONTO * dir.QUANTIDADE;
                            dir.TOTAL = dir.PRECO * dir.QUANTIDADE;

                             // dir.IVA still holds the rate here; this line turns it into an
                             // amount.
                             if (dir.IVA > 0 ) dir.IVA = ((dir.TOTAL - dir.DESCONTO) * dir.IVA)/100;

  
                            dit.Parameters = new MySqlParameter[8];
                            dit.Parameters[0] = new MySqlParameter("Quantidade", MySqlDbType.Decimal) { Value = dir.QUANTIDADE}; 
                            dit.Parameters[1] = new MySqlParameter("iva", MySqlDbType.Decimal) { Value = dir.IVA };
                            dit.Parameters[2] = new MySqlParameter("Total", MySqlDbType.Decimal) { Value = dir.TOTAL };
                            dit.Parameters[3] = new MySqlParameter("codigo", MySqlDbType.VarChar) { Value = dir.CODIGO };
                            dit.Parameters[4] = new MySqlParameter("UsuarioId", MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                            dit.Parameters[5] = new MySqlParameter("tipodoc", MySqlDbType.VarChar) { Value = Doc };
                            // The update touches only lines whose idvenda is 0.
                            dit.Parameters[6] = new MySqlParameter("idvenda", MySqlDbType.VarChar) { Value = "0" };
                            dit.Parameters[7] = new MySqlParameter("id_servicotecnico", MySqlDbType.Int32) { Value = id_OrdemServico };

                            if (MODEL.Comercial.DTO_pagination.Cartaosaldo < dir.TOTAL && dim.Bool("msg_valor_debito"))
                            {
                                dit.msgInformacao("Saldo insuficiente");
                                return false;
                            }

                            // Only Quantidade, iva and Total are rewritten. Produto, Preco and
                            // ClienteId keep the values stored when the line was inserted.
                            if (dit.executarComandoParamentro("update mov_produtosservicos_temporario_fatura set Quantidade = ?Quantidade,iva = ?iva,Total = ?Total" +
                                " where codigo = ?codigo and UsuarioId = ?UsuarioId and tipodoc=?tipodoc and idvenda=?idvenda and id_servicotecnico = ?id_servicotecnico" +
                                "", dit.Parameters))
                            {
                                return true;
                            }
                        }
                    }
                    else dit.msgInformacao("Produto nao tem quantidade suficiente");
                }
                else
                {
                    // This path, for any Tipo other than "A", adds the unit without checking
                    // stock.
                    if (dir.QUANTIDADE == 0)
                    {
                        dir.QUANTIDADE += 1;

                        // TOTAL equals the unit price at this point, so the VAT amount comes out
                        // the same as in the "A" insert path.
                        if (dir.IVA > 0 ) dir.IVA = (dir.TOTAL*dir.IVA)/100;
   
                         dir.PRODUTO = dit.Leitura("Select Descricao from PRODUTOSERVICOS where Codigo = '" + EscaparTextoSql(dir.CODIGO) + "'", "Descricao");
                            dit.Parameters = new MySqlParameter[10];
                            //insert 
                            dit.Parameters[0] = new MySqlParameter("produto", MySqlDbType.VarChar) { Value = dir.PRODUTO };
                            dit.Parameters[1] = new MySqlParameter("Quantidade", MySqlDbType.Decimal) { Value = dir.QUANTIDADE };
                            dit.Parameters[2] = new MySqlParameter("iva", MySqlDbType.Decimal) { Value = dir.IVA };
                            dit.Parameters[3] = new MySqlParameter("Total", MySqlDbType.Decimal) { Value = dir.TOTAL };
                            dit.Parameters[4] = new MySqlParameter("codigo", MySqlDbType.VarChar) { Value = dir.CODIGO };
                            dit.Parameters[5] = new MySqlParameter("UsuarioId", MySqlDbType.Int32) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                            dit.Parameters[6] = new MySqlParameter("tipodoc", MySqlDbType.VarChar) { Value = Doc };
                            dit.Parameters[7] = new MySqlParameter("ClienteId", MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID};
                            dit.Parameters[8] = new MySqlParameter("Preco", MySqlDbType.Decimal) { Value = dir.PRECO };
                            dit.Parameters[9] = new MySqlParameter("id_servicotecnico", MySqlDbType.Int32) { Value = id_OrdemServico };

                            if (MODEL.Comercial.DTO_pagination.Cartaosaldo < dir.TOTAL && dim.Bool("msg_valor_debito"))
                            {
                                dit.msgInformacao("Saldo insuficiente");
                                return false;
                            }

                            if (dit.executarComandoParamentro("INSERT INTO mov_produtosservicos_temporario_fatura (produto,Quantidade,iva,Total,codigo,UsuarioId,tipodoc,ClienteId,Preco,id_servicotecnico)" +
                                " VALUES (?produto,?Quantidade,?iva,?Total,?codigo,?UsuarioId,?tipodoc,?ClienteId,?Preco,?id_servicotecnico)", dit.Parameters))
                            {
                                return true;
                            }
                    }
                    else
                    {
                        dir.QUANTIDADE += 1;

                        // The price is taken from the existing provisional line, not from the
                        // product table, so the price first stored on the line is kept as the
                        // quantity grows.
                        dir.PRECO = dit.Leituradecimal("select PRECO from mov_produtosservicos_temporario_fatura where codigo = '" + EscaparTextoSql(dir.CODIGO) + "' and UsuarioId = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and tipodoc='" + EscaparTextoSql(Doc) + "' and idvenda=0", "Preco");
                        dir.DESCONTO = dir.DESCONTO * dir.QUANTIDADE;
                        dir.TOTAL = dir.PRECO * dir.QUANTIDADE;

                         if (dir.IVA > 0) dir.IVA = ((dir.TOTAL - dir.DESCONTO) * dir.IVA)/100;
                            dit.Parameters = new MySqlParameter[8];
                            dit.Parameters[0] = new MySqlParameter("Quantidade", MySqlDbType.Decimal) { Value = dir.QUANTIDADE };
                            dit.Parameters[1] = new MySqlParameter("iva", MySqlDbType.Decimal) { Value = dir.IVA };
                            dit.Parameters[2] = new MySqlParameter("Total", MySqlDbType.Decimal) { Value = dir.TOTAL };
                            dit.Parameters[3] = new MySqlParameter("codigo", MySqlDbType.VarChar) { Value = dir.CODIGO };
                            dit.Parameters[4] = new MySqlParameter("UsuarioId", MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                            dit.Parameters[5] = new MySqlParameter("tipodoc", MySqlDbType.VarChar) { Value = Doc };
                            dit.Parameters[6] = new MySqlParameter("idvenda", MySqlDbType.VarChar) { Value = "0" };
                            dit.Parameters[7] = new MySqlParameter("id_servicotecnico", MySqlDbType.Int32) { Value = id_OrdemServico };

                            if (MODEL.Comercial.DTO_pagination.Cartaosaldo < dir.TOTAL && dim.Bool("msg_valor_debito"))
                            {
                                dit.msgInformacao("Saldo insuficiente");
                                return false;
                            }

                            if (dit.executarComandoParamentro("update mov_produtosservicos_temporario_fatura set Quantidade = ?Quantidade,iva = ?iva,Total = ?Total" +
                                " where codigo = ?codigo and UsuarioId = ?UsuarioId and tipodoc=?tipodoc and idvenda=?idvenda and id_servicotecnico = ?id_servicotecnico" +
                                "", dit.Parameters))
                            {
                                return true;
                            }
                    }
                }
               

            // This is reached when the stock is short or when the insert or update command reports
            // failure.
            return false;

            
        }
    }
}
