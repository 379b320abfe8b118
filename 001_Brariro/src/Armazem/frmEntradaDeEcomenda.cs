/*
 * Lists the current company's customer orders that are not yet processed in a grid, with a
 * "Processar" button column. Clicking the button reads the focused order, copies each of its items
 * into a stock-entry cart and opens the stock-entry dialog. If that dialog confirms, the order is
 * marked processed and the list is reloaded. The click handler shares IdPedidos, IdEmpresa and
 * AddProduto as form state, and the button column is built only after the first load.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Brariro.Armazem
{
    public partial class  frmEntradaDeEcomenda : DevExpress.XtraEditors.XtraForm
    {
        BLL.Comercial.POSBLL CRUD = new BLL.Comercial.POSBLL();
        BLL.Comercial.BLL_clienteFactura ClienteFactura = new BLL.Comercial.BLL_clienteFactura();
        MODEL.Comercial.FaturaDTO EntFactura = new MODEL.Comercial.FaturaDTO();
        BLL.Comercial.FacturaBLL FacturaBLL = new BLL.Comercial.FacturaBLL();
        MODEL.Restaurante.config_DTO config_DTO = new MODEL.Restaurante.config_DTO();
        BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        BLL.Armazem.BLL_MarkGeral markGeral = new BLL.Armazem.BLL_MarkGeral();

        /// <summary>
        /// Set from the focused row's IdEncomenda on each click and passed to
        /// ProcessaEncomendaPedidoCliente once the dialog confirms.
        /// </summary>
        public  int IdPedidos = 0 ;
        private string query = "" ;
        private string Tipo = "FR";

        // Controla se a coluna de botão Clonar já foi criada
        private bool botaoClonarCriado = false;
        /// <summary>
        /// Turns true once at least one item reaches the cart, so an order with no items never
        /// opens the stock-entry dialog.
        /// </summary>
        private bool AddProduto = false;
        private string IdEmpresa = "";


        public frmEntradaDeEcomenda()
        {
            InitializeComponent();
        }

        private void novaDGV_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {

        }

        private void frmEntradaDeEcomenda_Load(object sender, EventArgs e)
        {
            listaProduto();
        }

        private void listaProduto()
        {
            // The filter is rebuilt on every call and keeps only rows with processadoCliente 'N',
            // so an order marked processed drops out of the grid on the reload after confirmation.
            query = "";
            // Filtra pela empresa actual e pelas encomendas ainda não processadas
            query = "where tbl_pedido.id_empresa = " + markGeral.pegarIdEMpresa().ToString() + " AND tbl_pedido.processadoCliente ='N'";
            novaDGV.DataSource = markGeral.listaEncomenda(query);

            // Cria a coluna de BOTÃO "Clonar" (chamada Processar) se ainda não foi criada
            CriarBotoesAcao();
        }

        private void CriarBotoesAcao()
        {
            // listaProduto runs again after each confirmed order, and this flag stops those
            // reloads from adding a second Processar column.
            if (botaoClonarCriado) return; // evita criar o botão duas vezes

            // 1. Cria uma coluna exclusivamente para os botões
            DevExpress.XtraGrid.Columns.GridColumn colBotoes = gridView2.Columns.AddVisible("Processar", "Processar");

            // 2. Cria o botão (RepositoryItemButtonEdit)
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnRepo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnRepo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor; // não permite digitar
            btnRepo.Buttons.Clear(); // limpa qualquer botão padrão que veio junto
            btnRepo.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                Caption = "Processar Entrada"
            });

            // 3. Liga o evento de clique
            btnRepo.ButtonClick += BtnClonar_ButtonClick;

            // 4. Associa o botão à coluna
            colBotoes.ColumnEdit = btnRepo;

            botaoClonarCriado = true;
        }

        private void BtnClonar_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Reset on every click so a previous order's result cannot open the dialog for an
                // order whose item list is empty.
                AddProduto = false;

                //  serviço para buscar a descrição do produto
                BLL.Comercial.BLL_Produto bllProduto = new BLL.Comercial.BLL_Produto();
                // One DTO is reused for all items, and each pass overwrites every field before it
                // is registered.
                MODEL.Comercial.DTO_CarrinhoEntrada listaCarrinho = new MODEL.Comercial.DTO_CarrinhoEntrada();
                BLL.Comercial.BLL_CarrinhoEntada carrinho = new BLL.Comercial.BLL_CarrinhoEntada();

                // Pega os dados para "clonar" 
                IdEmpresa = gridView2.GetFocusedRowCellValue("id_empresa").ToString();
                string idVales = gridView2.GetFocusedRowCellValue("IdEncomenda").ToString();
                IdPedidos = Convert.ToInt32(idVales);

                DataTable lista = markGeral.ListaItemVendas(idVales);
                foreach (DataRow linha in lista.Rows)
                {
                    // Only the first row of the product lookup is read. If it returns no rows,
                    // Rows[0] throws, the catch shows the message, and items already registered
                    // for this order stay in the cart.
                    DataTable ultimoProduto = markGeral.SelectProduto(linha["id_produto"].ToString());

                    listaCarrinho.CUSTO = Convert.ToDouble(ultimoProduto.Rows[0]["CUSTO"].ToString());
                    listaCarrinho.PRECO_BASE = Convert.ToDouble(ultimoProduto.Rows[0]["PRECO_BASE"].ToString());
                    listaCarrinho.PRECO_Venda = Convert.ToDouble(ultimoProduto.Rows[0]["PRECO_VENDA"].ToString());
                    // The quantity comes from the order line's processado column, while the prices
                    // come from the product record.
                    listaCarrinho.QTD = Convert.ToDouble(linha["processado"].ToString());
                    // Total is cost times quantity: cost 2.5 and quantity 4 give 10.
                    listaCarrinho.TOTAL = (listaCarrinho.CUSTO) * (listaCarrinho.QTD);
                    listaCarrinho.ID_MODULO = frmPrincipal.ID_MODULO;
                    listaCarrinho.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                    listaCarrinho.AREA = "ENTRADA";
                    listaCarrinho.LOTE = "N/D";
                    listaCarrinho.DATA_FABRICO = "N/D";
                    listaCarrinho.DATA_VENCIMENTO = "N/D";
                    listaCarrinho.USAR_ANTES_DE = 0;
                    listaCarrinho.ID_PRODUTO = Convert.ToInt32(ultimoProduto.Rows[0]["ID_PRODUTO"].ToString());
                    listaCarrinho.DESCRICAO = bllProduto.BuscarDescricao(listaCarrinho.ID_PRODUTO);

                    carrinho.RegistarEntradaCarrinho(listaCarrinho);

                    AddProduto = true;
                }
                if (AddProduto)
                {

                    Brariro.Comercial.frmEntradaEmStock formPOS = new Comercial.frmEntradaEmStock();
                    formPOS.ShowDialog();

                    // The order is marked processed only when the dialog reports confirmation.
                    // Closing it any other way leaves the order pending and listed.
                    if (formPOS.confirmaEncomenda)
                    {

                        // Processado estado 
                        markGeral.ProcessaEncomendaPedidoCliente(IdPedidos);
                        listaProduto();

                    }

                }

            }
            catch (Exception ex)
            {
                // Any failure shows its message here, including a null cell in the focused row,
                // whose ToString throws, or a value that does not convert to a number.
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }
    }
}
