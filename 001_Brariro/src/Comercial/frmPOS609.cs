/*
 * Fills a point-of-sale product picker from the product table returned by POSBLL.ReadProduto609,
 * on form load and again on every change of the search box. For each row it copies the values into
 * the shared EntPOS object, then builds one UserProduto609 tile in the listaproduto flow panel
 * from the values EntPOS holds at that moment. The search text, the COMIS setting and
 * EntFactura.Tipo decide which rows get a tile. The same DataSet is then bound to the dgv_dados
 * grid. DTO_pagination counters are read and set here, but every row of the table is still walked.
 */
using BLL.Comercial;
using BLL.Configuracao;
using MODEL.Comercial;
using System;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public partial class frmPOS609 : DevExpress.XtraEditors.XtraForm
    {
        public frmPOS609()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form opens; the empty filter lets every product name through.
        /// </summary>
        private void frmPOS609_Load(object sender, EventArgs e)
        {
            buscarlistaCarrinhoStock("");
        }

        /// <summary>
        /// Rebuilds the tiles and the grid from a fresh read on each call. A negative
        /// DTO_pagination.Nexte is reset to 0 and nothing is reloaded, so the current tiles stay.
        /// The branch is chosen by txtPesquisar.Text, while the name filter uses the pesquisar
        /// argument; the two branches differ only in that filter.
        /// </summary>
        public void buscarlistaCarrinhoStock(string pesquisar)
        {
            if (DTO_pagination.Nexte < 0
            )
                DTO_pagination.Nexte = 0;
            else
            {
                // Walks backwards because disposing a WinForms child also removes it from its
                // parent's Controls, which would shift later indexes in a forward loop; Clear then
                // empties anything left.
                for (int i = listaproduto.Controls.Count - 1; i >= 0; i--)
                    listaproduto.Controls[i].Dispose();
                listaproduto.Controls.Clear();
                if (txtPesquisar.Text != "")
                {
                    int count;

                    //? busca produtos no STOCK
                    tabela = CRUD.ReadProduto609();

                    count = tabela.Tables["tb_produto"].Rows.Count; //* numero total de registos da tabela temporaria

                    //! pagination events
                    DTO_pagination.Todos = count;

                    for (int j = 0; j < count; j++)
                    {
                        //* dados do stock
                        EntPOS.CODIGO = tabela.Tables["tb_produto"].Rows[j]["ID_PRODUTO"].ToString();
                        EntPOS.PRODUTO = tabela.Tables["tb_produto"].Rows[j]["DESCRICAO"].ToString();
                        // Case-insensitive substring test on the description: "cola" keeps
                        // "Coca-Cola 33cl" and skips rows without it; an empty argument keeps
                        // every row.
                        if (!string.IsNullOrEmpty(pesquisar) && EntPOS.PRODUTO.IndexOf(pesquisar, StringComparison.OrdinalIgnoreCase) < 0)
                            continue;
                        // The price below is 0 when PRECO_VENDA prints as an empty string, which
                        // includes DBNull; any other text goes through decimal.Parse under the
                        // current culture.
                        EntPOS.TIPO = tabela.Tables["tb_produto"].Rows[j]["TIPO"].ToString();
                        // IMAGEM holds a byte array; a DBNull value gives null.
                        EntPOS.Imagem = tabela.Tables["tb_produto"].Rows[j]["IMAGEM"] as Byte[];

                        //* PRECO
                        EntPOS.PRECO = tabela.Tables["tb_produto"].Rows[j]["PRECO_VENDA"].ToString() == "" ? 0 : decimal.Parse(tabela.Tables["tb_produto"].Rows[j]["PRECO_VENDA"].ToString());
                        // With COMIS on and an invoice type of FR or FT, a row is shown only if
                        // EntPOS.QUANTIDADE is non-zero or its TIPO is exactly SERVICO. Any other
                        // invoice type, or COMIS off, shows every row that passed the name filter.
                        // The setting is read again for each row.
                        if (config_BLL.Bool("COMIS"))
                        {
                            //* verifica se o tipo é FR ou FT
                            if (EntFactura.Tipo == "FR" || EntFactura.Tipo == "FT")
                            {
                                // QUANTIDADE is not read from the row in this loop, so the test
                                // uses whatever value EntPOS already holds.
                                if (EntPOS.QUANTIDADE != 0 || EntPOS.TIPO == "SERVICO")
                                {
                                    UserProduto609 f = dadosListacarrinhoStock(EntPOS.PRODUTO, EntPOS.CODIGO, EntPOS.QUANTIDADE, EntPOS.PRECO, EntFactura.Tipo, EntPOS.Imagem);// adicionar os dados na lista
                                    listaproduto.Controls.Add(f);
                                }
                            }
                            else
                            {
                                UserProduto609 f = dadosListacarrinhoStock(EntPOS.PRODUTO, EntPOS.CODIGO, EntPOS.QUANTIDADE, EntPOS.PRECO, EntFactura.Tipo, EntPOS.Imagem);// adicionar os dados na lista
                                listaproduto.Controls.Add(f);
                            }
                        }
                        else//todos
                        {
                            UserProduto609 f = dadosListacarrinhoStock(EntPOS.PRODUTO, EntPOS.CODIGO, EntPOS.QUANTIDADE, EntPOS.PRECO, EntFactura.Tipo, EntPOS.Imagem);// adicionar os dados na lista
                            listaproduto.Controls.Add(f);
                        }
                    }

                    // The grid gets the whole DataSet, so it lists products regardless of the name
                    // filter applied to the tiles.
                    dgv_dados.DataSource = tabela;
                }
                else
                {
                    // Same steps as above but without the name filter, so every row can get a
                    // tile.
                    int count;

                    //? busca produtos no STOCK
                    tabela = CRUD.ReadProduto609();

                    count = tabela.Tables["tb_produto"].Rows.Count; //* numero total de registos da tabela temporaria

                    //! pagination events
                    DTO_pagination.Todos = count;
                    for (int j = 0; j < count; j++)
                    {
                        //* dados do stock
                        EntPOS.CODIGO = tabela.Tables["tb_produto"].Rows[j]["ID_PRODUTO"].ToString();
                        EntPOS.PRODUTO = tabela.Tables["tb_produto"].Rows[j]["DESCRICAO"].ToString();
                        EntPOS.TIPO = tabela.Tables["tb_produto"].Rows[j]["TIPO"].ToString();
                        // IMAGEM holds a byte array; a DBNull value gives null.
                        EntPOS.Imagem = tabela.Tables["tb_produto"].Rows[j]["IMAGEM"] as Byte[];

                        //* PRECO
                        EntPOS.PRECO = tabela.Tables["tb_produto"].Rows[j]["PRECO_VENDA"].ToString() == "" ? 0 : decimal.Parse(tabela.Tables["tb_produto"].Rows[j]["PRECO_VENDA"].ToString());
                        if (config_BLL.Bool("COMIS"))
                        {
                            //* verifica se o tipo é FR ou FT
                            if (EntFactura.Tipo == "FR" || EntFactura.Tipo == "FT")
                            {
                                if (EntPOS.QUANTIDADE != 0 || EntPOS.TIPO == "SERVICO")
                                {
                                    UserProduto609 f = dadosListacarrinhoStock(EntPOS.PRODUTO, EntPOS.CODIGO, EntPOS.QUANTIDADE, EntPOS.PRECO, EntFactura.Tipo, EntPOS.Imagem);// adicionar os dados na lista
                                    listaproduto.Controls.Add(f);
                                }
                            }
                            else
                            {
                                UserProduto609 f = dadosListacarrinhoStock(EntPOS.PRODUTO, EntPOS.CODIGO, EntPOS.QUANTIDADE, EntPOS.PRECO, EntFactura.Tipo, EntPOS.Imagem);// adicionar os dados na lista
                                listaproduto.Controls.Add(f);
                            }
                        }
                        else//todos
                        {
                            UserProduto609 f = dadosListacarrinhoStock(EntPOS.PRODUTO, EntPOS.CODIGO, EntPOS.QUANTIDADE, EntPOS.PRECO, EntFactura.Tipo, EntPOS.Imagem);// adicionar os dados na lista
                            listaproduto.Controls.Add(f);
                        }
                    }

                    dgv_dados.DataSource = tabela;
                }
            }
        }

        /// <summary>
        /// Holds the tile built most recently; each call of dadosListacarrinhoStock replaces it.
        /// </summary>
        UserProduto609 ListaProdutosStock = new UserProduto609();
        /// <summary>
        /// Creates a new tile per call, so no two rows share a control. An exception from any
        /// setter is swallowed and the field is still returned: either the partly filled new tile
        /// or, if construction failed, the previous one.
        /// </summary>
        private UserProduto609 dadosListacarrinhoStock(string nomeProduto, string codigo, decimal quantidade, decimal preco, string tipo, byte[] imagem)
        {
            try
            {
                ListaProdutosStock = new UserProduto609();
                ListaProdutosStock.NomeProduto = nomeProduto;
                ListaProdutosStock.Codigo = codigo;
                ListaProdutosStock.Quantidade = quantidade;
                ListaProdutosStock.Preco = preco;
                ListaProdutosStock.Tipo = tipo;
                ListaProdutosStock.Imagem = imagem;
                // A 5-pixel margin on every side spaces the tiles apart in the flow panel.
                ListaProdutosStock.Margin = new System.Windows.Forms.Padding(5);
            }
            catch { }
            return ListaProdutosStock;
        }

        /// <summary>
        /// Every keystroke rereads the product table and rebuilds all tiles and the grid binding.
        /// </summary>
        private void txtPesquisar_TextChanged(object sender, EventArgs e)
        {
            buscarlistaCarrinhoStock(txtPesquisar.Text);
        }
    }
}
