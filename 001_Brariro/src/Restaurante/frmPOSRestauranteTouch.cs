/*
 * A touch point-of-sale screen for a restaurant. It shows a table map on the left, product tiles
 * in the centre and the cart, totals, keypad and payment buttons on the right. Most state lives in
 * static fields on MODEL classes that the BLL calls read, such as mesa_DTO.ID_MESA,
 * ID_PARTILHAMESA, ClienteFacturaDTO.ID_ArmazemPOS and DTO_pagination. The form adds two fields of
 * its own, totalVenda and valorPago. A tile click writes to the cart through CRUD, after which
 * buscarlistaCarrinho rebinds the cart, atualizarValor recomputes totals and AtualizarTroco shows
 * the change. Each payment path ends in LimparTelas, which resets the screen to table 1 and
 * reloads the product list, the cart and the table map.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using BLL.Comercial;
using Brariro.Comercial;
using Brariro.Restaurante;
using BLL.Restaurante;
using System.IO;

namespace Brariro.Restaurante
{
    public partial class frmPOSRestauranteTouch : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the most recently constructed form, assigned in the constructor; Instancia exposes
        /// it to other code as a static accessor.
        /// </summary>
        private static frmPOSRestauranteTouch _instancia;
        public static frmPOSRestauranteTouch Instancia => _instancia;

        /// <summary>
        /// The pagination bar is built in code by InicializarPaginacao, not by the designer, so
        /// these fields stay null until Load runs it; buscarlistaCarrinhoStock null-checks them for
        /// that reason.
        /// </summary>
        private System.Windows.Forms.Panel pnlPaginacao;
        private DevExpress.XtraEditors.SimpleButton btnPaginaAnterior;
        private DevExpress.XtraEditors.SimpleButton btnPaginaSeguinte;
        private DevExpress.XtraEditors.LabelControl lblPaginaAtual;

        /// <summary>
        /// CRUD handles the cart, tables and the final sale write. POSCOMERCIAL supplies
        /// categories, paged stock, product checks, invoice numbers and the discount.
        /// </summary>
        POSRESTUARANTE CRUD = new POSRESTUARANTE();
        POSBLL POSCOMERCIAL = new POSBLL();
        BLL_clienteFactura ClienteFactura = new BLL_clienteFactura();
        BLL.Utilitarios.BLL_Empresa bLL_Empresa = new BLL.Utilitarios.BLL_Empresa();

        /// <summary>
        /// A single invoice DTO reused for every sale on this form. Tipo is set in the constructor,
        /// replaced when a table is clicked, and used as the key for cart listing, cancel and
        /// printing; the other fields are filled only at checkout.
        /// </summary>
        MODEL.Comercial.FaturaDTO EntFactura = new MODEL.Comercial.FaturaDTO();
        /// <summary>
        /// Payment record filled by FinalizarVenda and passed to bll_entidade.Deposito before the
        /// sale is written; the same instance is overwritten on every sale.
        /// </summary>
        MODEL.Comercial.DTO_Entidade dto_Entidade = new MODEL.Comercial.DTO_Entidade();
        BLL.Comercial.BLL_Entidade bll_entidade = new BLL.Comercial.BLL_Entidade();
        BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        MODEL.Restaurante.config_DTO config_DTO = new MODEL.Restaurante.config_DTO();
        BLL.Tesouraria.bllTurnoAbertura bllAbertura = new BLL.Tesouraria.bllTurnoAbertura();
        BLL_Suporte data = new BLL_Suporte();
        BLL.Armazem.BLL_Armazem bllarmazem = new BLL.Armazem.BLL_Armazem();

        private string _titulo = "";
        private string _tipo = "";

        private int selectedIdCategoria = 0; 
        /// <summary>
        /// totalVenda is always subtotal minus discount as computed by atualizarValor. valorPago
        /// comes from the keypad, quick-cash buttons, payment buttons or bill split. AtualizarTroco
        /// derives the change from the two.
        /// </summary>
        private decimal totalVenda = 0m;
        private decimal valorPago = 0m;

        /// <summary>
        /// Pages are 1-based. The default of 30 is replaced by AjustarItensPorPagina as soon as the
        /// product grid has a real size.
        /// </summary>
        private int paginaAtual = 1;
        private int itensPorPagina = 30;

        /// <summary>
        /// tipo is copied into EntFactura.Tipo right away, because the cart listing in Load already
        /// filters by it.
        /// </summary>
        public frmPOSRestauranteTouch(string titulo, string tipo)
        {
            InitializeComponent();
            // Set after InitializeComponent, so Instancia only ever points at a form whose
            // controls exist.
            _instancia = this;

            _titulo = titulo;
            _tipo = tipo;
            EntFactura.Tipo = tipo;
            this.KeyPreview = true;
        }

        /// <summary>
        /// The order of steps here matters. InicializarPaginacao must create the page buttons
        /// before the first stock load so their enabled state is set. CarregarArmazens must select
        /// a warehouse before buscarlistaCarrinhoStock reads cbxArmazem.
        /// </summary>
        private void frmPOSRestauranteTouch_Load(object sender, EventArgs e)
        {
            // Ícone
            this.Icon = BLL.Modulo.BLL_icon.Icon();

            // Cabeçalho superior direito
            lblTitulo.Text = _titulo;
            lblNomeEmpresa.Text = bLL_Empresa.GetNomeEmpresa();

            // Inicializa Cliente Global como Consumidor Final
            MODEL.Comercial.ClienteFacturaDTO.OBSERVACAO = "";
            // Resets the customer label to the consumer-final name that ClienteFactura supplies;
            // LimparTelas repeats this after each sale.
            lblCliente.Text = ClienteFactura.ConsumidorFinal();

            // Inicializa Mesa Global como Mesa 1 (Take Away)
            MODEL.Restaurante.mesa_DTO.ID_MESA = "1";
            lblNomeMesaAtiva.Text = "Mesa 1 - Take Away";

            // Estilização e posição do Botão Mudar no painel do cliente
            btnBuscarCliente.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnBuscarCliente.Size = new Size(95, 30);
            // Places the button 110 px left of the panel's right edge; for example, a 480 px panel
            // gives x = 370, and the 95 px button then ends 15 px from the edge. The right anchor
            // keeps that gap when the panel resizes.
            btnBuscarCliente.Location = new Point(pnlDadosCliente.Width - 110, 10);

            btnBuscarCliente.Appearance.BackColor = Color.FromArgb(26, 58, 147);
            btnBuscarCliente.Appearance.ForeColor = Color.White;
            btnBuscarCliente.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnBuscarCliente.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            btnBuscarCliente.Text = "🔍 Mudar";

            // Personaliza rótulo do botão Dinheiro
            btnDinheiro.Text = "100% DINHEIRO";

            // Inicializa controles de paginação
            InicializarPaginacao();

            // Estiliza TileBar de categorias
            tileBarCategorias.BackColor = Color.FromArgb(218, 226, 237);
            tileViewProdutos.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileViewProdutos.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            tileViewProdutos.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;

            // The delivery date is read once at load and reused for every sale made while the form
            // stays open.
            EntFactura.Data_entrega = data.getData();

            // Warehouse first, then categories, then page 1 of stock with no search text, then the
            // cart with no product to focus, and finally the table map.
            CarregarArmazens();
            buscarlistaCategoria();
            buscarlistaCarrinhoStock("");
            buscarlistaCarrinho(null);
            CarregarMapaMesas(); // Carrega mapa de mesas para restaurantes quick-service

            // Evento do campo de pesquisa para abrir teclado virtual nativo do Windows com toque único
            txtPesquisar.Click += (s, ev) => { MostrarTecladoVirtual(); };
            txtPesquisar.Enter += (s, ev) => { MostrarTecladoVirtual(); };

            // Redimensiona o campo de pesquisa e adiciona botão de teclado virtual standalone
            txtPesquisar.Width = 200;

            // Built in code after the search box is narrowed to 200 px. It is placed 5 px right of
            // the box: with the designer's x of 100, Right is 300, so the button sits at x = 305.
            SimpleButton btnOSKAbrirManual = new SimpleButton();
            btnOSKAbrirManual.Text = "⌨️ Teclado";
            btnOSKAbrirManual.Size = new Size(95, 28);
            btnOSKAbrirManual.Location = new Point(txtPesquisar.Right + 5, txtPesquisar.Top - 1);
            btnOSKAbrirManual.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnOSKAbrirManual.Click += (s, ev) => { MostrarTecladoVirtual(); };
            pnlBusca.Controls.Add(btnOSKAbrirManual);

            // Evento de redimensionamento da Grid de Produtos para recalcular os itens por página
            gridControlProdutos.Resize += (s, ev) => { AjustarItensPorPagina(); };
            AjustarItensPorPagina();

            // Correção de desenho das linhas de divisão visual (Single Pixel Borders)
            Color borderColor = Color.FromArgb(200, 214, 229);

            // Mesas divisor direito
            Panel divMesasRight = new Panel() { BackColor = borderColor, Width = 1, Dock = DockStyle.Right };
            pnlMesas.Controls.Add(divMesasRight);
            divMesasRight.BringToFront();

            // Cliente divisor inferior
            Panel divClienteBottom = new Panel() { BackColor = borderColor, Height = 1, Dock = DockStyle.Bottom };
            pnlDadosCliente.Controls.Add(divClienteBottom);
            divClienteBottom.BringToFront();

            // Footer Totais divisor inferior
            Panel divTotaisBottom = new Panel() { BackColor = borderColor, Height = 1, Dock = DockStyle.Bottom };
            pnlTotais.Controls.Add(divTotaisBottom);
            divTotaisBottom.BringToFront();

            // Footer direito divisor superior
            Panel divRightFooterTop = new Panel() { BackColor = borderColor, Height = 1, Dock = DockStyle.Top };
            pnlFooterRight.Controls.Add(divRightFooterTop);
            divRightFooterTop.BringToFront();

            // Produtos left divisor direito
            Panel divLeftRight = new Panel() { BackColor = borderColor, Width = 1, Dock = DockStyle.Right };
            pnlLeft.Controls.Add(divLeftRight);
            divLeftRight.BringToFront();

            // Produtos left divisor superior (Separador das Categorias em TOP)
            Panel divLeftTop1 = new Panel() { BackColor = borderColor, Height = 1, Dock = DockStyle.Top };
            pnlLeft.Controls.Add(divLeftTop1);
            Panel divLeftTop2 = new Panel() { BackColor = borderColor, Height = 1, Dock = DockStyle.Top };
            pnlLeft.Controls.Add(divLeftTop2);

            // Ordem desejada de preenchimento Dock para pnlLeft:
            // gridControlProdutos (Fill)
            // pnlBusca (Top)
            // divLeftTop2 (Top)
            // divLeftTop1 (Top)
            // tileBarCategorias (Top)

            gridControlProdutos.SendToBack();
            divLeftTop2.SendToBack();
            pnlBusca.SendToBack();
            divLeftTop1.SendToBack();
            tileBarCategorias.SendToBack();

            txtTecladoInput.Focus();
        }

        /// <summary>
        /// Loads the warehouse lookup and selects its first row. Users whose access level is 1 get
        /// ListarArmazemApenasAdm; every other level gets ListarArmazemCentral, filtered by the
        /// current user.
        /// </summary>
        private void CarregarArmazens()
        {
            try
            {
                cbxArmazem.Properties.DisplayMember = "ARMAZEM";
                cbxArmazem.Properties.ValueMember = "ID_ARMAZEM";

                if (frmPrincipal.ID_NIVEL_ACESSO != 1)
                {
                    cbxArmazem.Properties.DataSource = bllarmazem.ListarArmazemCentral(frmPrincipal.ID_MODULO, frmPrincipal.ID_UTILIZADOR);
                }
                else
                {
                    cbxArmazem.Properties.DataSource = bllarmazem.ListarArmazemApenasAdm(frmPrincipal.ID_MODULO);
                }

                // Selecting row 0 fills EditValue with that row's ID_ARMAZEM. It is copied into
                // the static ID_ArmazemPOS for BLL code that reads it.
                cbxArmazem.ItemIndex = 0;
                if (cbxArmazem.EditValue != null)
                {
                    // If the lookup cannot be loaded, the exception is swallowed and the form
                    // still opens. In that case EditValue stays null, and buscarlistaCarrinhoStock
                    // falls back to warehouse "1".
                    MODEL.Comercial.ClienteFacturaDTO.ID_ArmazemPOS = Convert.ToInt32(cbxArmazem.EditValue.ToString());
                }
            }
            catch { }
        }

        /// <summary>
        /// Changing the warehouse updates the static ID_ArmazemPOS and reloads the tiles. It keeps
        /// the search text and the current page number, and a non-numeric value is dropped by the
        /// empty catch.
        /// </summary>
        private void cbxArmazem_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxArmazem.EditValue != null)
                {
                    MODEL.Comercial.ClienteFacturaDTO.ID_ArmazemPOS = Convert.ToInt32(cbxArmazem.EditValue.ToString());
                    buscarlistaCarrinhoStock(txtPesquisar.Text);
                }
            }
            catch { }
        }

        public void buscarlistaCategoria()
        {
            try
            {
                tileBarCategorias.Groups.Clear();
                TileBarGroup group = new TileBarGroup();
                tileBarCategorias.Groups.Add(group);

                TileBarItem itemTodos = new TileBarItem();
                itemTodos.ItemSize = TileBarItemSize.Default;
                itemTodos.Text = "TODOS";
                itemTodos.Name = "0";
                itemTodos.AppearanceItem.Normal.BackColor = Color.FromArgb(0, 133, 210); // Azul
                itemTodos.AppearanceItem.Normal.ForeColor = Color.White;
                itemTodos.AppearanceItem.Normal.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
                group.Items.Add(itemTodos);

                DataTable categorias = POSCOMERCIAL.CarregarCategoria();
                foreach (DataRow row in categorias.Select())
                {
                    TileBarItem catItem = new TileBarItem();
                    catItem.ItemSize = TileBarItemSize.Default;
                    catItem.Text = row[0].ToString();
                    // The category id is kept as text in Name and parsed back to int on click, so
                    // category ids must be integer text.
                    catItem.Name = row[1].ToString();
                    catItem.AppearanceItem.Normal.BackColor = Color.FromArgb(26, 58, 147); // Azul
                    catItem.AppearanceItem.Normal.ForeColor = Color.White;
                    catItem.AppearanceItem.Normal.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
                    group.Items.Add(catItem);
                }

                tileBarCategorias.ItemClick += (s, e) =>
                {
                    if (e.Item != null)
                    {
                        selectedIdCategoria = Convert.ToInt32(e.Item.Name);
                        // The page resets to 1 so that a category with fewer products is not
                        // requested at an offset past its end.
                        paginaAtual = 1; // Volta para a página 1 ao mudar a categoria
                        
                        // Atualiza estilo selecionado
                        foreach (TileBarGroup grp in tileBarCategorias.Groups)
                        {
                            foreach (TileBarItem item in grp.Items)
                            {
                                if (item.Name == e.Item.Name)
                                {
                                    item.AppearanceItem.Normal.BackColor = Color.FromArgb(0, 133, 210); // Azul selecionado
                                    item.AppearanceItem.Normal.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
                                }
                                else
                                {
                                    item.AppearanceItem.Normal.BackColor = Color.FromArgb(26, 58, 147); // Azul
                                    item.AppearanceItem.Normal.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
                                }
                            }
                        }
                        buscarlistaCarrinhoStock(txtPesquisar.Text);
                    }
                };
            }
            catch { }
        }

        /// <summary>
        /// Loads one page of product tiles. The page window and category are not passed as
        /// arguments; they go through the static DTO_pagination fields, so these must be set before
        /// ReadProdutoStock is called.
        /// </summary>
        public void buscarlistaCarrinhoStock(string pesquisar)
        {
            try
            {
                // If no warehouse is selected, for example because the lookup failed to load, the
                // query uses warehouse "1".
                string id_armazem = cbxArmazem.EditValue?.ToString() ?? "1";
                
                // Configurar paginação global no pagination do BLL
                MODEL.Comercial.DTO_pagination.IDCATEGORIA1 = selectedIdCategoria;
                // Nexte is the row offset. On page 3 with 12 tiles per page it is (3 - 1) * 12 =
                // 24, and Totaldados = 12 limits the page size.
                MODEL.Comercial.DTO_pagination.Nexte = (paginaAtual - 1) * itensPorPagina;
                MODEL.Comercial.DTO_pagination.Totaldados = itensPorPagina;
                
                DataTable _listProd = POSCOMERCIAL.ReadProdutoStock(pesquisar, id_armazem);
                gridControlProdutos.DataSource = _listProd;
                // Focus returns to the first tile of the new page.
                tileViewProdutos.Position = 0;

                // Atualiza estado dos botões de paginação
                if (btnPaginaAnterior != null) btnPaginaAnterior.Enabled = (paginaAtual > 1);
                // Next is enabled only when a full page came back. For example, 12 rows on a
                // 12-tile page enables it and 7 rows disables it. When the last page is exactly
                // full, Next stays enabled and the following page comes back empty.
                if (btnPaginaSeguinte != null) btnPaginaSeguinte.Enabled = (_listProd != null && _listProd.Rows.Count >= itensPorPagina);
                if (lblPaginaAtual != null) lblPaginaAtual.Text = $"Página {paginaAtual}";
            }
            catch { }
        }

        /// <summary>
        /// Builds the bottom page bar of the product panel: Previous on the left, Next anchored to
        /// the right and a centred page label. Each button calls MudarPagina with -1 or +1.
        /// </summary>
        private void InicializarPaginacao()
        {
            try
            {
                pnlPaginacao = new Panel();
                pnlPaginacao.Height = 45;
                pnlPaginacao.Dock = DockStyle.Bottom;
                pnlPaginacao.BackColor = Color.FromArgb(235, 235, 235);
                pnlPaginacao.Padding = new Padding(5);

                // Desenha linha superior de borda 1px para manter estética
                pnlPaginacao.Paint += (s, pe) =>
                {
                    using (Pen borderPen = new Pen(Color.FromArgb(200, 214, 229), 1))
                    {
                        pe.Graphics.DrawLine(borderPen, 0, 0, pnlPaginacao.Width, 0);
                    }
                };

                // Botão Página Anterior
                btnPaginaAnterior = new DevExpress.XtraEditors.SimpleButton();
                btnPaginaAnterior.Text = "◀️ Anterior";
                btnPaginaAnterior.Size = new Size(120, 35);
                btnPaginaAnterior.Location = new Point(10, 5);
                btnPaginaAnterior.Appearance.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
                btnPaginaAnterior.Appearance.BackColor = Color.FromArgb(26, 58, 147);
                btnPaginaAnterior.Appearance.ForeColor = Color.White;
                btnPaginaAnterior.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
                btnPaginaAnterior.Click += (s, e) => MudarPagina(-1);

                // Botão Página Seguinte
                btnPaginaSeguinte = new DevExpress.XtraEditors.SimpleButton();
                btnPaginaSeguinte.Text = "Seguinte ▶️";
                btnPaginaSeguinte.Size = new Size(120, 35);
                // The location is computed before the panel is docked, while it still has the
                // default Panel width of 200, which gives x = 70 and a 10 px right gap. The right
                // anchor keeps that 10 px gap once docking widens the bar.
                btnPaginaSeguinte.Location = new Point(pnlPaginacao.Width - 130, 5);
                btnPaginaSeguinte.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                btnPaginaSeguinte.Appearance.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
                btnPaginaSeguinte.Appearance.BackColor = Color.FromArgb(26, 58, 147);
                btnPaginaSeguinte.Appearance.ForeColor = Color.White;
                btnPaginaSeguinte.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
                btnPaginaSeguinte.Click += (s, e) => MudarPagina(1);

                // Label da Página Atual
                lblPaginaAtual = new DevExpress.XtraEditors.LabelControl();
                lblPaginaAtual.Text = "Página 1";
                lblPaginaAtual.Appearance.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
                lblPaginaAtual.Appearance.ForeColor = Color.FromArgb(26, 58, 147);
                // Centred by hand as (panel width - label width) / 2. The Resize handler below
                // repeats this because the label's anchor is None.
                lblPaginaAtual.Location = new Point((pnlPaginacao.Width - lblPaginaAtual.Width) / 2, 12);
                lblPaginaAtual.Anchor = AnchorStyles.None;

                pnlPaginacao.Controls.Add(btnPaginaAnterior);
                pnlPaginacao.Controls.Add(btnPaginaSeguinte);
                pnlPaginacao.Controls.Add(lblPaginaAtual);
                // BringToFront puts the bar at the front of pnlLeft's z-order before Load
                // rearranges the other docked controls.
                pnlLeft.Controls.Add(pnlPaginacao);
                pnlPaginacao.BringToFront();

                pnlPaginacao.Resize += (s, e) =>
                {
                    lblPaginaAtual.Location = new Point((pnlPaginacao.Width - lblPaginaAtual.Width) / 2, 12);
                };
            }
            catch { }
        }

        /// <summary>
        /// Works out how many tiles fit in the grid and reloads only when that count changes. A
        /// tile cell is the designer's 160x120 item plus 12 px, which is the 6 px padding on each
        /// side.
        /// </summary>
        private void AjustarItensPorPagina()
        {
            try
            {
                int tileWidth = 160 + 12; // itemwidth + margins
                int tileHeight = 120 + 12; // itemHeight + margins

                int gridWidth = gridControlProdutos.ClientSize.Width;
                int gridHeight = gridControlProdutos.ClientSize.Height;

                // A zero-sized grid, for example before layout or while minimized, is skipped so
                // the page size never drops to zero.
                if (gridWidth > 0 && gridHeight > 0)
                {
                    int itensPorLinha = gridWidth / tileWidth;
                    int linhasPorColuna = gridHeight / tileHeight;
                    if (itensPorLinha < 1) itensPorLinha = 1;
                    if (linhasPorColuna < 1) linhasPorColuna = 1;

                    // Worked example: a 720x510 grid fits 720/172 = 4 tiles per row and 510/132 =
                    // 3 rows, so each page holds 12 tiles. paginaAtual is kept, so the offset
                    // shifts to match the new page size.
                    int totalItens = itensPorLinha * linhasPorColuna;
                    if (totalItens != itensPorPagina)
                    {
                        itensPorPagina = totalItens;
                        buscarlistaCarrinhoStock(txtPesquisar.Text);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The page number is clamped at 1 from below only. Going past the end is prevented by
        /// disabling Next in buscarlistaCarrinhoStock.
        /// </summary>
        private void MudarPagina(int direcao)
        {
            paginaAtual += direcao;
            if (paginaAtual < 1) paginaAtual = 1;
            
            buscarlistaCarrinhoStock(txtPesquisar.Text);
        }

        /// <summary>
        /// Rebinds the cart and tries to keep a sensible row focused. With a product code, it
        /// focuses the first row whose CODIGO matches, which is the line just added. With no code,
        /// it restores the row that was focused before, found by its ID_CARRINHO.
        /// </summary>
        public void buscarlistaCarrinho(string codigoProdutoAFocar = null)
        {
            try
            {
                object idCarrinhoAtual = null;
                int currentHandle = gridViewCarrinho.FocusedRowHandle;
                if (currentHandle >= 0 && string.IsNullOrEmpty(codigoProdutoAFocar))
                {
                    // The focused ID_CARRINHO is read before rebinding, because replacing
                    // DataSource resets the focused row.
                    DataRow dr = gridViewCarrinho.GetDataRow(currentHandle);
                    if (dr != null)
                    {
                        idCarrinhoAtual = dr["ID_CARRINHO"];
                    }
                }

                // The cart is listed by the static user id and EntFactura.Tipo. This is why
                // BtnMesa_Click sets Tipo before calling this method.
                DataTable _list = CRUD.listaCarrinhoDGV(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo);
                gridCarrinho.DataSource = _list;
                
                if (!string.IsNullOrEmpty(codigoProdutoAFocar))
                {
                    int newRowHandle = gridViewCarrinho.LocateByValue("CODIGO", codigoProdutoAFocar);
                    // If the product or the previous row is not found, for example after a delete,
                    // focus stays where the new binding put it.
                    if (newRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    {
                        gridViewCarrinho.FocusedRowHandle = newRowHandle;
                    }
                }
                else if (idCarrinhoAtual != null && idCarrinhoAtual != DBNull.Value)
                {
                    int newRowHandle = gridViewCarrinho.LocateByValue("ID_CARRINHO", idCarrinhoAtual);
                    if (newRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    {
                        gridViewCarrinho.FocusedRowHandle = newRowHandle;
                    }
                }

                // Totals are recomputed from the freshly bound table on every reload.
                atualizarValor();
            }
            catch { }
        }

        /// <summary>
        /// Starts the Windows on-screen keyboard from the system directory through the shell. If
        /// osk.exe is missing or cannot start, nothing is shown.
        /// </summary>
        private void MostrarTecladoVirtual()
        {
            try
            {
                // Comando padrão para abrir o teclado virtual nativo do Windows
                string oskPath = Path.Combine(Environment.SystemDirectory, "osk.exe");
                if (File.Exists(oskPath))
                {
                    Process.Start(new ProcessStartInfo { FileName = oskPath, UseShellExecute = true });
                    return;
                }
            }
            catch { }
        }

        /// <summary>
        /// Adds one unit of the clicked product to the cart of the active table. A table id is
        /// required first; Load and LimparTelas set it to "1", so this check only fails if it has
        /// been cleared elsewhere.
        /// </summary>
        private void tileViewProdutos_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(MODEL.Restaurante.mesa_DTO.ID_MESA))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Selecione uma mesa ou comanda antes de lançar produtos!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // When the event carries no item, the currently focused tile is used instead.
                int handle = (e.Item != null) ? e.Item.RowHandle : tileViewProdutos.FocusedRowHandle;
                string codigoProd = tileViewProdutos.GetRowCellValue(handle, "CODIGO")?.ToString();

                if (!string.IsNullOrEmpty(codigoProd))
                {
                    // A true result from EstadoVender_Produto blocks the product, and the warning
                    // says it is not authorized for sale.
                    if (POSCOMERCIAL.EstadoVender_Produto(codigoProd))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Este produto não está autorizado para venda!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The product type is trimmed and upper-cased before it is passed with the
                    // code and series to AddQuantidadeProdutoStock.
                    string tipoProd = POSCOMERCIAL.TipoProduto(codigoProd)?.Trim()?.ToUpper();
                    CRUD.AddQuantidadeProdutoStock(codigoProd, tipoProd, EntFactura.Tipo);
                    
                    // The table's sharing id is looked up only while it is still "0" or empty, so
                    // later products for the same table reuse the first value.
                    if (MODEL.Restaurante.mesa_DTO.ID_PARTILHAMESA == "0" || string.IsNullOrEmpty(MODEL.Restaurante.mesa_DTO.ID_PARTILHAMESA))
                    {
                        MODEL.Restaurante.mesa_DTO.ID_PARTILHAMESA = CRUD.ExistenaMesaUnica().ToString();
                    }

                    // Marca a mesa ativa como OCUPADA imediatamente para que apareça vermelha no mapa
                    if (!string.IsNullOrEmpty(MODEL.Restaurante.mesa_DTO.ID_MESA))
                    {
                        // CRUD.MesaOcupada is called for the active table before the map is
                        // rebuilt, so the rebuilt buttons read SITUACAO as it stands after this
                        // call.
                        CRUD.MesaOcupada(MODEL.Restaurante.mesa_DTO.ID_MESA);
                    }

                    // The code of the product just added is passed so that its cart row gets
                    // focus, and then the map is redrawn.
                    buscarlistaCarrinho(codigoProd);
                    CarregarMapaMesas(); // Atualiza o mapa de mesas instantaneamente após o pedido
                }
            }
            catch { }
        }

        /// <summary>
        /// Recomputes subtotal, discount, total and change. Example: cart lines of 1 500 and 2 500
        /// give a subtotal of 4 000; with a discount of 400, totalVenda is 3 600.
        /// </summary>
        private void atualizarValor()
        {
            try
            {
                decimal valSubtotal = 0;
                decimal valDesconto = 0;

                DataTable dt = gridCarrinho.DataSource as DataTable;
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // The subtotal sums the Total column of the bound DataTable. An empty cart
                        // leaves it at 0.
                        valSubtotal += Convert.ToDecimal(row["Total"]);
                    }
                }

                // The discount is fetched again from POSCOMERCIAL on every recalculation, so a
                // customer change takes effect on the next cart reload.
                valDesconto = POSCOMERCIAL.ConsultaDescontoRES(EntFactura.Tipo);
                totalVenda = valSubtotal - valDesconto;

                lblSubtotalVal.Text = valSubtotal.ToString("N2") + " Kz";
                lblDescontoVal.Text = valDesconto.ToString("N2") + " Kz";
                lblTotalVal.Text = totalVenda.ToString("N2") + " Kz";

                AtualizarTroco();
            }
            catch (Exception ex)
            {
                // On any failure the totals labels keep their previous text and an error box is
                // shown.
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao calcular os totais: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnMais_Click(object sender, EventArgs e)
        {
            AjustarQuantidade(1);
        }

        private void btnMenos_Click(object sender, EventArgs e)
        {
            AjustarQuantidade(-1);
        }

        /// <summary>
        /// Changes the focused cart line by delta. If the new quantity is still positive, the line
        /// is updated by its ID_CARRINHO; otherwise the line is deleted. For example, a quantity of
        /// 1 with delta -1 gives 0, so the line is removed.
        /// </summary>
        private void AjustarQuantidade(decimal delta)
        {
            try
            {
                int handle = gridViewCarrinho.FocusedRowHandle;
                if (handle >= 0)
                {
                    DataRow dr = gridViewCarrinho.GetDataRow(handle);
                    if (dr != null)
                    {
                        string idCarrinho = dr["ID_CARRINHO"]?.ToString();
                        string codigo = dr["CODIGO"]?.ToString()?.Trim();
                        // Qtd is read as decimal, so fractional quantities also work. For example,
                        // 0.5 - 1 = -0.5 deletes the line.
                        decimal qtd = Convert.ToDecimal(dr["Qtd"]);
                        string descricao = dr["DESCRICAO"]?.ToString();

                        decimal newQtd = qtd + delta;
                        if (newQtd > 0)
                        {
                            CRUD.AddQuantidadeAjustaProdutoStockPorId(idCarrinho, codigo, newQtd, EntFactura.Tipo);
                        }
                        else
                        {
                            CRUD.Eliminar(idCarrinho, EntFactura.Tipo, descricao);
                        }
                        
                        // Atualiza status da mesa ativa vermelha/verde
                        if (!string.IsNullOrEmpty(MODEL.Restaurante.mesa_DTO.ID_MESA))
                        {
                            CRUD.MesaOcupada(MODEL.Restaurante.mesa_DTO.ID_MESA);
                        }

                        // The reload has no product code, so focus returns to the same
                        // ID_CARRINHO. If the line was deleted, it is no longer found.
                        buscarlistaCarrinho();
                        CarregarMapaMesas(); // Atualiza o mapa de mesas
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Deletes the focused cart line after a Yes/No confirmation that names the product. The
        /// table state and map are refreshed the same way as in AjustarQuantidade.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            try
            {
                int handle = gridViewCarrinho.FocusedRowHandle;
                if (handle >= 0)
                {
                    DataRow dr = gridViewCarrinho.GetDataRow(handle);
                    if (dr != null)
                    {
                        string idCarrinho = dr["ID_CARRINHO"]?.ToString();
                        string descricao = dr["DESCRICAO"]?.ToString();
                        
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(
                            $"Deseja remover {descricao} do carrinho?", 
                            "Confirmar Exclusão", 
                            MessageBoxButtons.YesNo, 
                            MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            CRUD.Eliminar(idCarrinho, EntFactura.Tipo, descricao);
                            
                            // Atualiza status da mesa ativa vermelha/verde
                            if (!string.IsNullOrEmpty(MODEL.Restaurante.mesa_DTO.ID_MESA))
                            {
                                CRUD.MesaOcupada(MODEL.Restaurante.mesa_DTO.ID_MESA);
                            }

                            buscarlistaCarrinho();
                            CarregarMapaMesas(); // Atualiza o mapa de mesas
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// One handler serves all twelve keypad buttons and picks the action from the button
        /// caption: "C" clears, "⌫" removes the last character and digits are appended. The
        /// captions must stay exactly as the designer sets them.
        /// </summary>
        private void Teclado_Click(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            string valor = btn.Text;

            if (valor == "C")
            {
                txtTecladoInput.Text = "";
            }
            else if (valor == "⌫")
            {
                if (txtTecladoInput.Text.Length > 0)
                    txtTecladoInput.Text = txtTecladoInput.Text.Substring(0, txtTecladoInput.Text.Length - 1);
            }
            else
            {
                txtTecladoInput.Text += valor;
            }

            // After every key the amount is parsed again from the text in the current culture.
            // TryParse sets valorPago to 0 when the text is empty or invalid.
            decimal.TryParse(txtTecladoInput.Text, out valorPago);
            AtualizarTroco();
        }

        /// <summary>
        /// Quick-cash buttons add their Tag value to valorPago, so they accumulate. Pressing 1 000
        /// twice gives 2 000. The Tag is a boxed int set in the designer.
        /// </summary>
        private void QuickCash_Click(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            decimal cashValue = Convert.ToDecimal(btn.Tag);
            valorPago += cashValue;
            // The keypad text is written as N0 with both separators removed, for example "2.000"
            // becomes "2000", so later digit keys append to a plain number and parse again
            // correctly.
            txtTecladoInput.Text = valorPago.ToString("N0").Replace(".", "").Replace(",", "");
            AtualizarTroco();
        }

        /// <summary>
        /// The change is paid minus total, floored at 0. With 5 000 paid on 3 600 it is 1 400; with
        /// 3 000 paid it shows 0.
        /// </summary>
        private void AtualizarTroco()
        {
            decimal troco = valorPago - totalVenda;
            if (troco < 0) troco = 0;
            lblTrocoVal.Text = troco.ToString("N2") + " Kz";
            lblValorPagoVal.Text = valorPago.ToString("N2") + " Kz";
        }

        /// <summary>
        /// Opens the entity search. When it returns a code, the label shows the chosen name and
        /// ClienteFactura.cliente loads that customer; the cart is then reloaded so atualizarValor
        /// re-reads the discount.
        /// </summary>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                frmPesquisar frm = new frmPesquisar("Buscar Entidade C");
                frm.ShowDialog();

                if (frm.codigo != "")
                {
                    lblCliente.Text = frm.nome;
                    ClienteFactura.cliente(frm.codigo);
                    buscarlistaCarrinho(); // Recalcula descontos
                }
            }
            catch { }
        }

        /// <summary>
        /// Picks a table from frmlistaMesalivre and makes it active. The name goes into the header
        /// title next to _titulo. The map is not rebuilt here; the next product click rebuilds it.
        /// </summary>
        private void btnMesa_Click(object sender, EventArgs e)
        {
            frmlistaMesalivre frm = new frmlistaMesalivre();
            frm.ShowDialog();

            if (frm.confirma == true)
            {
                MODEL.Restaurante.mesa_DTO.ID_MESA = frm.IDMESA;
                lblTitulo.Text = _titulo + " - " + frm.MESA;
                buscarlistaCarrinho();
            }
        }

        /// <summary>
        /// Sends the cart to the kitchen printer. Impreso == false is reported as "everything was
        /// already sent". An empty cart shows a warning and nothing is printed.
        /// </summary>
        private void btnCozinha_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridCarrinho.DataSource != null && gridViewCarrinho.RowCount > 0)
                {
                    Comercial.Relatorios.frmImprimirDadosImpresora frmImprimir = new Comercial.Relatorios.frmImprimirDadosImpresora();
                    frmImprimir.ImprimirConsultaMesaImpresora();

                    if (frmImprimir.Impreso == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Todos os pedidos já foram enviados à Cozinha!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Pedidos enviados para a Cozinha com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Não existem itens no carrinho para enviar à Cozinha!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao enviar para a cozinha: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// If nothing has been typed, the cash payment assumes the exact total, which gives zero
        /// change. A typed amount is kept as it is and checked against the total in FinalizarVenda.
        /// </summary>
        private void btnDinheiro_Click(object sender, EventArgs e)
        {
            if (valorPago == 0)
            {
                valorPago = totalVenda;
                txtTecladoInput.Text = valorPago.ToString("N0").Replace(".", "").Replace(",", "");
                AtualizarTroco();
            }
            FinalizarVenda("NUMERÁRIO", 1);
        }

        /// <summary>
        /// The card payment always charges the exact total and overwrites any typed amount, so its
        /// change is always 0.
        /// </summary>
        private void btnMulticaixa_Click(object sender, EventArgs e)
        {
            valorPago = totalVenda;
            txtTecladoInput.Text = valorPago.ToString("N0").Replace(".", "").Replace(",", "");
            AtualizarTroco();
            FinalizarVenda("MULTICAIXA", 2);
        }

        /// <summary>
        /// Mixed payment. The open-shift check and cart check run first. The warehouse and invoice
        /// code are assigned before the dialog opens, because frmPagamento receives CodigoFactura.
        /// Payment type, amount paid and change come back from the dialog.
        /// </summary>
        private void btnMisto_Click(object sender, EventArgs e)
        {
            try
            {
                if (!turno()) return;

                if (gridCarrinho.DataSource == null || gridViewCarrinho.RowCount < 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Não existem itens no carrinho!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                EntFactura.ID_ARMAZEM = Convert.ToInt32(cbxArmazem.EditValue);
                EntFactura.Codigo = POSCOMERCIAL.ID_Factura(EntFactura);

                frmPagamento frm = new frmPagamento("", "REST"); // Passa contexto REST
                frm.CodigoFactura = EntFactura.Codigo;
                frm.ShowDialog();

                if (frm.Confirmar == true)
                {
                    EntFactura.Tipo_Pagamento = frm.TipoPagamento;
                    EntFactura.Pago = frm.Pago;
                    EntFactura.Troco = frm.troco;
                    // N_orden is taken only after the user confirms, and the customer fields come
                    // from the static ClienteFacturaDTO. No bll_entidade.Deposito call is made on
                    // this path.
                    EntFactura.N_orden = POSCOMERCIAL.ID_FacturaN_orden(EntFactura);
                    EntFactura.Lugar_entrega = "Os bens/Serviços foram colocados à disposição do adquirente na data do documento.";

                    EntFactura.ClienteID = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID;
                    EntFactura.Cliente = MODEL.Comercial.ClienteFacturaDTO.CLIENTE;
                    EntFactura.Municipio = MODEL.Comercial.ClienteFacturaDTO.MUNICIPIO;
                    EntFactura.Pais = MODEL.Comercial.ClienteFacturaDTO.PAIS;
                    EntFactura.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;
                    EntFactura.Valor = totalVenda;
                    EntFactura.Debito = totalVenda;
                    EntFactura.Credito = 0;
                    // The discount is read back from its label by removing " Kz" and parsing in
                    // the current culture, which matches the N2 format used when the label was
                    // written.
                    EntFactura.Desconto = Convert.ToDecimal(lblDescontoVal.Text.Replace(" Kz", ""));

                    if (CRUD.VenderFT_FR_GR_GT(EntFactura))
                    {
                        // The table id is captured before LimparTelas resets ID_MESA to "1", so
                        // MesaOcupada receives the table that was just sold.
                        string mesaToRelease = MODEL.Restaurante.mesa_DTO.ID_MESA;
                        Comercial.frmImprimir frmI = new Comercial.frmImprimir(EntFactura.Codigo, EntFactura.Tipo);
                        frmI.POS_Dinamico = true;
                        frmI.ShowDialog();
                        DevExpress.XtraEditors.XtraMessageBox.Show("Venda concluída com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        
                        // Liberta a mesa automaticamente após o fecho da venda
                        if (!string.IsNullOrEmpty(mesaToRelease))
                        {
                            CRUD.MesaOcupada(mesaToRelease);
                        }
                        LimparTelas();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao finalizar venda: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true when a shift is open for the user. When TurnoAbertoGeral returns 0, it
        /// offers to open one and returns true only if frm_AddAbertura confirms; answering No or
        /// cancelling returns false.
        /// </summary>
        private bool turno()
        {
            if (bllAbertura.TurnoAbertoGeral(frmPrincipal.ID_UTILIZADOR) == 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("O Caixa Encontra-se Fechado! Desejas Abrir?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Tesouraria.frm_AddAbertura frm = new Tesouraria.frm_AddAbertura();
                    frm.ShowDialog();
                    if (frm.confirma == true)
                    {
                        return true;
                    }
                }
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Single-method checkout for cash and card. It runs these steps in order: shift check,
        /// non-empty cart, cash sufficiency, invoice numbering and header fields, payment deposit,
        /// sale write, printing, table state and reset. Each failed check returns before anything
        /// is saved.
        /// </summary>
        private void FinalizarVenda(string formaPagamento, int idFormaPagamento)
        {
            try
            {
                if (!turno()) return;

                if (gridCarrinho.DataSource == null || gridViewCarrinho.RowCount < 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Não existem itens no carrinho!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Only cash is checked for sufficiency. For example, a total of 3 600 with 3 000
                // paid stops here with a warning.
                if (formaPagamento == "NUMERÁRIO" && valorPago < totalVenda)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Valor pago é insuficiente!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                EntFactura.ID_ARMAZEM = Convert.ToInt32(cbxArmazem.EditValue);
                // Codigo is assigned before N_orden, and both come from the same EntFactura after
                // ID_ARMAZEM is set.
                EntFactura.Codigo = POSCOMERCIAL.ID_Factura(EntFactura);
                EntFactura.N_orden = POSCOMERCIAL.ID_FacturaN_orden(EntFactura);
                EntFactura.Lugar_entrega = "Os bens/Serviços foram colocados à disposição do adquirente na data do documento.";

                EntFactura.ClienteID = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID;
                EntFactura.Cliente = MODEL.Comercial.ClienteFacturaDTO.CLIENTE;
                EntFactura.Municipio = MODEL.Comercial.ClienteFacturaDTO.MUNICIPIO;
                EntFactura.Pais = MODEL.Comercial.ClienteFacturaDTO.PAIS;
                EntFactura.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;
                EntFactura.Valor = totalVenda;
                EntFactura.Debito = totalVenda;
                EntFactura.Credito = 0;
                EntFactura.Desconto = Convert.ToDecimal(lblDescontoVal.Text.Replace(" Kz", ""));

                dto_Entidade.ID_FORMAPAGAMENTO = idFormaPagamento;
                // The deposit is for totalVenda, not valorPago. With 5 000 paid on 3 600, the
                // deposit is 3 600, Pago is 5 000 and Troco is 1 400.
                dto_Entidade.debito = totalVenda;
                dto_Entidade.CODIGO = EntFactura.Codigo;
                dto_Entidade.TIPO_DEPOSITO = formaPagamento;
                dto_Entidade.FORMA_PAGAMENTO = formaPagamento;
                dto_Entidade.TIPO = "CREDITO";
                dto_Entidade.REFERENCIA = "RG"; 
                dto_Entidade.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                dto_Entidade.DESCRICAO = "PAGAMENTO DO FACTURA RECIBO " + EntFactura.Codigo;
                dto_Entidade.DebitarContaCorrente = totalVenda;
                dto_Entidade.SALDOCONTA = "N";

                // The payment is recorded before the sale. If Deposito returns false, nothing else
                // happens and no message is shown.
                if (bll_entidade.Deposito(dto_Entidade))
                {
                    EntFactura.Tipo_Pagamento = formaPagamento;
                    EntFactura.Pago = valorPago;
                    EntFactura.Troco = valorPago - totalVenda;
                    if (EntFactura.Troco < 0) EntFactura.Troco = 0;

                    // If the sale write fails after the deposit succeeded, the user is told that
                    // the payment exists under this invoice code and is asked to check the current
                    // account before retrying.
                    if (CRUD.VenderFT_FR_GR_GT(EntFactura))
                    {
                        string mesaToRelease = MODEL.Restaurante.mesa_DTO.ID_MESA;
                        Comercial.frmImprimir frmI = new Comercial.frmImprimir(EntFactura.Codigo, EntFactura.Tipo);
                        frmI.POS_Dinamico = true;

                        frmI.ShowDialog();

                        DevExpress.XtraEditors.XtraMessageBox.Show("Venda concluída com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        
                        // Liberta a mesa automaticamente após o fecho da venda
                        if (!string.IsNullOrEmpty(mesaToRelease))
                        {
                            CRUD.MesaOcupada(mesaToRelease);
                        }
                        LimparTelas();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("O pagamento " + EntFactura.Codigo + " foi registado, mas a venda não foi gravada. Verifique a conta corrente antes de repetir.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao finalizar venda: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the screen to a new take-away sale. It clears the paid amount and keypad text,
        /// sets the static card flags to false, resets the customer label and table 1, and reloads
        /// stock, cart and map. paginaAtual and the search box text are left as they are.
        /// </summary>
        private void LimparTelas()
        {
            valorPago = 0;
            txtTecladoInput.Text = "";
            bool isNull = false;
            MODEL.Comercial.ClienteFacturaDTO.CARTAOCLIENTE = isNull;
            MODEL.Comercial.ClienteFacturaDTO.CONTACOORENTECARTAO = isNull;
            lblCliente.Text = ClienteFactura.ConsumidorFinal();
            
            MODEL.Restaurante.mesa_DTO.ID_MESA = "1";
            lblNomeMesaAtiva.Text = "Mesa 1 - Take Away";

            // The stock is reloaded with an empty search even if txtPesquisar still holds text.
            buscarlistaCarrinhoStock("");
            buscarlistaCarrinho(null);
            CarregarMapaMesas(); // Atualiza a grelha do mapa de mesas
        }

        /// <summary>
        /// After confirmation, CRUD.Cancelar runs for the current series. The table id is captured
        /// before LimparTelas resets it, so MesaOcupada receives the table being cancelled.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja cancelar a venda atual?", "Cancelar Operação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string mesaToRelease = MODEL.Restaurante.mesa_DTO.ID_MESA;
                CRUD.Cancelar(EntFactura.Tipo);
                
                // Liberta a mesa automaticamente após o cancelamento da venda
                if (!string.IsNullOrEmpty(mesaToRelease))
                {
                    CRUD.MesaOcupada(mesaToRelease);
                }
                
                LimparTelas();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Every keystroke returns to page 1 and queries stock again with the full search text.
        /// </summary>
        private void txtPesquisar_TextChanged(object sender, EventArgs e)
        {
            paginaAtual = 1; // Voltar para a página 1 ao alterar pesquisa
            buscarlistaCarrinhoStock(txtPesquisar.Text);
        }

        /// <summary>
        /// Rebuilds the table map from CRUD.listaMesaTodos(""). Each table becomes a button that
        /// stores the table id in Name and the SITUACAO value in Tag; BtnMesa_Click reads both.
        /// </summary>
        private void CarregarMapaMesas()
        {
            try
            {
                // Disposing a control removes it from its parent's collection, so this loop
                // empties the panel and also releases the old buttons along with their click
                // handlers.
                while (flowLayoutPanelMesas.Controls.Count > 0)
                {
                    flowLayoutPanelMesas.Controls[0].Dispose();
                }
                flowLayoutPanelMesas.Controls.Clear();
                DataTable dtMesas = CRUD.listaMesaTodos("");
                
                if (dtMesas != null && dtMesas.Rows.Count > 0)
                {
                    foreach (DataRow row in dtMesas.Rows)
                    {
                        string id = row["ID_MESA"].ToString();
                        string nome = row["DESCRICAO"].ToString();
                        string situacao = row["SITUACAO"].ToString();

                        SimpleButton btnMesa = new SimpleButton();
                        btnMesa.Size = new Size(110, 80);
                        btnMesa.Name = id; // Armazena ID da mesa no Name do botão
                        btnMesa.Tag = situacao;
                        btnMesa.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
                        btnMesa.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
                        
                        btnMesa.Appearance.Options.UseBackColor = true;
                        btnMesa.Appearance.Options.UseForeColor = true;

                        // Mesas Ocupadas vermelhas e mesas Livres verdes
                        if (situacao.Trim().ToLower() == "ocupado" || situacao == "1")
                        {
                            btnMesa.Text = nome + "\n(Ocupada)";
                            btnMesa.Appearance.BackColor = Color.FromArgb(220, 0, 0); // Vermelho
                            btnMesa.Appearance.ForeColor = Color.White;
                        }
                        else
                        {
                            btnMesa.Text = nome + "\n(Livre)";
                            btnMesa.Appearance.BackColor = Color.FromArgb(0, 168, 0); // Verde
                            btnMesa.Appearance.ForeColor = Color.White;
                        }

                        // Seleção (destaque da mesa ativa no momento com fio dourado e texto sublinhado)
                        if (MODEL.Restaurante.mesa_DTO.ID_MESA == id)
                        {
                            btnMesa.Appearance.BorderColor = Color.Gold;
                            btnMesa.Appearance.Options.UseBorderColor = true;
                            btnMesa.Appearance.Font = new Font("Segoe UI", 10F, FontStyle.Bold | FontStyle.Underline);
                        }
                        else
                        {
                            btnMesa.Appearance.BorderColor = Color.Transparent;
                            btnMesa.Appearance.Options.UseBorderColor = true;
                        }

                        btnMesa.Click += BtnMesa_Click;
                        flowLayoutPanelMesas.Controls.Add(btnMesa);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Makes the clicked table active and loads its customer, series and cart. The situation is
        /// read from Tag, as stored at the last map rebuild, not from the database.
        /// </summary>
        private void BtnMesa_Click(object sender, EventArgs e)
        {
            try
            {
                SimpleButton clickedBtn = (SimpleButton)sender;
                string idMesa = clickedBtn.Name;
                string situacao = clickedBtn.Tag.ToString();

                // Atualiza variáveis globais
                MODEL.Restaurante.mesa_DTO.ID_MESA = idMesa;
                // The button text becomes one line, for example "Mesa 3\n(Ocupada)" becomes "Mesa
                // 3 - (Ocupada)".
                lblNomeMesaAtiva.Text = clickedBtn.Text.Replace("\n", " - ");

                if (situacao.Trim().ToLower() == "ocupado" || situacao == "1")
                {
                    // 1. Carrega o Cliente Faturado da mesa se ocupada
                    MODEL.Restaurante.mesa_DTO.ID_PARTILHAMESA = CRUD.ExistenaMesaUnica().ToString();
                    string idClienteMesa = CRUD.IDCLIENTE(idMesa);
                    
                    if (!string.IsNullOrEmpty(idClienteMesa) && idClienteMesa != "0")
                    {
                        ClienteFactura.cliente(idClienteMesa);
                    }
                    else
                    {
                        MODEL.Comercial.ClienteFacturaDTO.CLIENTEID = 2;
                        MODEL.Comercial.ClienteFacturaDTO.CLIENTE = "CONSUMIDOR FINAL";
                    }

                    // 2. Carrega a Série/Tipo da mesa aberta
                    EntFactura.Tipo = CRUD.TIPO(idMesa);
                    if (string.IsNullOrEmpty(EntFactura.Tipo)) EntFactura.Tipo = "FR";
                }
                else
                {
                    // Mesa Livre: Reset para consumidor final e Série FR
                    MODEL.Comercial.ClienteFacturaDTO.CLIENTEID = 2;
                    MODEL.Comercial.ClienteFacturaDTO.CLIENTE = "CONSUMIDOR FINAL";
                    EntFactura.Tipo = "FR";
                    // A free table also resets the sharing id to "0", so the first product added
                    // looks it up again.
                    MODEL.Restaurante.mesa_DTO.ID_PARTILHAMESA = "0";
                }

                lblCliente.Text = MODEL.Comercial.ClienteFacturaDTO.CLIENTE;
                
                // Recarrega o carrinho da mesa
                buscarlistaCarrinho(null);

                // Atualiza bordas ativas de todos os botões do mapa instantaneamente
                foreach (Control ctrl in flowLayoutPanelMesas.Controls)
                {
                    if (ctrl is SimpleButton btn)
                    {
                        if (btn.Name == idMesa)
                        {
                            btn.Appearance.BorderColor = Color.Gold;
                            btn.Appearance.Font = new Font("Segoe UI", 10F, FontStyle.Bold | FontStyle.Underline);
                        }
                        else
                        {
                            btn.Appearance.BorderColor = Color.Transparent;
                            btn.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Bold); // Letra normal, sem sublinhado
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Moves the active table's order to another table. The warning is shown when ID_MESA is
        /// empty, when it is the take-away table "1", or when CRUD.MesaOcupada returns false for
        /// it.
        /// </summary>
        private void btnMudarMesa_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(MODEL.Restaurante.mesa_DTO.ID_MESA) || MODEL.Restaurante.mesa_DTO.ID_MESA == "1" || !CRUD.MesaOcupada(MODEL.Restaurante.mesa_DTO.ID_MESA))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Selecione uma mesa ativa ocupada para transferir!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                frmlistaMesalivre frm = new frmlistaMesalivre();
                frm.ShowDialog();

                if (frm.confirma == true)
                {
                    // The old id is captured before ID_MESA is overwritten, so MesaOcupada can be
                    // called for both tables after CRUD.MudarMesaTodos succeeds.
                    string oldMesa = MODEL.Restaurante.mesa_DTO.ID_MESA;
                    string newMesa = frm.IDMESA;

                    if (CRUD.MudarMesaTodos(newMesa))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Mesa transferida com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        
                        // Atualiza o estado visual de ambas as mesas no mapa
                        if (!string.IsNullOrEmpty(oldMesa))
                        {
                            CRUD.MesaOcupada(oldMesa);
                        }
                        if (!string.IsNullOrEmpty(newMesa))
                        {
                            CRUD.MesaOcupada(newMesa);
                        }

                        MODEL.Restaurante.mesa_DTO.ID_MESA = newMesa;
                        // The header shows the table id, for example "Mesa 7", not the table's
                        // description.
                        lblNomeMesaAtiva.Text = "Mesa " + newMesa;
                        
                        CarregarMapaMesas();
                        buscarlistaCarrinho(null);
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao transferir mesa: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Splits the current total equally and loads one share as the amount paid. For example, 3
        /// 600 split by 3 loads 1 200. Input that is cancelled, not a number, or not greater than 1
        /// does nothing.
        /// </summary>
        private void btnDividirConta_Click(object sender, EventArgs e)
        {
            try
            {
                if (totalVenda <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Não há consumo ativo nesta mesa para dividir!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string input = Microsoft.VisualBasic.Interaction.InputBox("Dividir conta igualmente por quantas pessoas?", "Dividir Conta (Split Bill)", "2", -1, -1);
                int pessoas;
                if (int.TryParse(input, out pessoas) && pessoas > 1)
                {
                    // Division is in decimal, so 1 000 split by 3 keeps 333.33… in valorPago,
                    // while the keypad text shows the N0 form "333". Only the first share is
                    // loaded, and nothing tracks the remaining shares.
                    decimal valorPorPessoa = totalVenda / pessoas;
                    
                    // Introduz o valor da primeira pessoa no campo de pagamento (pronto para clicar Dinheiro/Multicaixa)
                    valorPago = valorPorPessoa;
                    txtTecladoInput.Text = valorPago.ToString("N0").Replace(".", "").Replace(",", "");
                    AtualizarTroco();
                    
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        $"Total de {totalVenda:N2} Kz dividido por {pessoas} pessoas.\nValor por pessoa: {valorPorPessoa:N2} Kz.\nO valor foi carregado no campo de pagamento.", 
                        "Divisão Concluída", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao dividir conta: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints the bill for the active table's series. The guard depends only on an empty id and
        /// on CRUD.MesaOcupada's result; unlike the transfer, it does not exclude table "1".
        /// </summary>
        private void btnImpConta_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(MODEL.Restaurante.mesa_DTO.ID_MESA) || !CRUD.MesaOcupada(MODEL.Restaurante.mesa_DTO.ID_MESA))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Selecione uma mesa ativa ocupada para imprimir a conta!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Comercial.Relatorios.frmImprimirDadosImpresora printer = new Comercial.Relatorios.frmImprimirDadosImpresora();
                printer.ImprimirConsultaMesa(EntFactura.Tipo);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao imprimir conta: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
