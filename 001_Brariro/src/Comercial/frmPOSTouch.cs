/*
 * Runs a touch point-of-sale screen: the cashier picks a warehouse and a category, taps product
 * tiles to add them to a cart kept by POSBLL, adjusts quantities, keys in the amount paid and
 * closes the sale with a payment method. Every cart change goes through CRUD and is followed by
 * buscarlistaCarrinho, which re-reads the cart and calls atualizarValor to recompute totalVenda
 * and then the change. totalVenda and valorPago are the shared state read by AtualizarTroco and
 * FinalizarVenda. Warehouse, client and user come from static fields on ClienteFacturaDTO and
 * frmPrincipal. Diagnostic lines go to pos_debug.txt, and write failures are ignored.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using BLL;
using BLL.Comercial;
using BLL.Utilitarios;
using MODEL;
using MODEL.Comercial;
using DAL;
using Brariro.Comercial;
using System.Runtime.InteropServices;

namespace Brariro.Comercial
{
    public partial class frmPOSTouch : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by each constructor call, so it holds the most recently created form, which other
        /// code reaches through Instancia.
        /// </summary>
        private static frmPOSTouch _instancia;
        public static frmPOSTouch Instancia
        {
            get { return _instancia; }
        }

        #region Variáveis de Negócio Existentes
        /// <summary>
        /// POSBLL carries every cart, stock and sale operation this form uses; the cart is selected
        /// by ClienteFacturaDTO.IDUSUARIOFACTURA together with the document type.
        /// </summary>
        POSBLL CRUD = new POSBLL();
        BLL_clienteFactura ClienteFactura = new BLL_clienteFactura();
        BLL_Empresa bLL_Empresa = new BLL_Empresa();
        /// <summary>
        /// Invoice being built: its Tipo, set in the constructor, selects the cart and decides
        /// whether stock checks apply, and FinalizarVenda fills in the rest before saving.
        /// </summary>
        FaturaDTO EntFactura = new FaturaDTO();
        /// <summary>
        /// Payment record reused for each sale; FinalizarVenda overwrites its fields every time.
        /// </summary>
        DTO_Entidade dto_Entidade = new DTO_Entidade();
        BLL_Entidade bll_entidade = new BLL_Entidade();
        DataTable DatCarrinho;
        BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        MODEL.Restaurante.config_DTO config_DTO = new MODEL.Restaurante.config_DTO();
        BLL.Tesouraria.bllTurnoAbertura bllAbertura = new BLL.Tesouraria.bllTurnoAbertura();
        private DAL.Configuracao.DAL_suporte suporte = new DAL.Configuracao.DAL_suporte();
        BLL.Comercial.BLL_Suporte data = new BLL.Comercial.BLL_Suporte();
        private BLL.Armazem.BLL_encomenda encomenda = new BLL.Armazem.BLL_encomenda();
        private BLL.Armazem.BLL_Armazem bllarmazem = new BLL.Armazem.BLL_Armazem();

        string _titulo = "";
        string _tipo = "";
        int selectedIdCategoria = 0;

        /// <summary>
        /// Net cart total (sum of TOTAL minus sum of DESCONTO), rewritten by atualizarValor after
        /// every cart reload.
        /// </summary>
        decimal totalVenda = 0;
        /// <summary>
        /// Amount tendered, built by the keypad or the quick-cash buttons, or set to the total by
        /// Multicaixa; LimparTelas resets it to 0.
        /// </summary>
        decimal valorPago = 0;
        #endregion

        /// <summary>
        /// The document type is copied into EntFactura.Tipo here, before Load runs, because Load
        /// and every cart query read it.
        /// </summary>
        public frmPOSTouch(string titulo, string tipo)
        {
            InitializeComponent();
            _instancia = this;

            _titulo = titulo;
            _tipo = tipo;
            EntFactura.Tipo = tipo;
            // KeyPreview lets the form receive key events before the focused control does.
            this.KeyPreview = true;
        }

        private void frmPOSTouch_Load(object sender, EventArgs e)
        {
            // Deletes and rewrites pos_debug.txt in the working directory, so the log starts fresh
            // each time the form opens; any IO error is swallowed.
            try { if (System.IO.File.Exists("pos_debug.txt")) System.IO.File.Delete("pos_debug.txt"); System.IO.File.WriteAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: frmPOSTouch_Load START\n"); } catch { }
            this.Icon = BLL.Modulo.BLL_icon.Icon();
            this.lblTitulo.Text = _titulo;
            this.lblNomeEmpresa.Text = bLL_Empresa.GetNomeEmpresa();
            // Clears the shared static observation text left over from an earlier sale, then shows
            // the name returned for the final-consumer client.
            MODEL.Comercial.ClienteFacturaDTO.OBSERVACAO = "";
            lblCliente.Text = ClienteFactura.ConsumidorFinal();

            // Tile content is aligned top-left and tiles flow vertically; these are set at run
            // time on top of the designer settings.
            tileViewProdutos.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileViewProdutos.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            tileViewProdutos.OptionsTiles.Orientation = Orientation.Vertical;

            // Only FT documents get a due date in the future: the date from data.getData plus the
            // TESOURARIADIAVENCIMENTOS setting in days, written as yyyy-MM-dd, so a setting of 30
            // gives the day 30 days later. Other types take the getData string unchanged.
            if (EntFactura.Tipo == "FT")
            {
                EntFactura.Data_entrega = Convert.ToDateTime(data.getData()).AddDays(config_BLL.Int("TESOURARIADIAVENCIMENTOS")).ToString("yyyy-MM-dd");
            }
            else
            {
                EntFactura.Data_entrega = data.getData();
            }

            // Order matters: warehouses load first so cbxArmazem has a value before products are
            // read, then come categories, products with no search text, and finally the cart with
            // its totals.
            CarregarArmazens();
            buscarlistaCategoria();
            buscarlistaCarrinhoStock("");
            buscarlistaCarrinho();
            
            // Atribui o teclado virtual automático ao campo de pesquisa
            try
            {
                // Both tapping the field and moving focus into it call MostrarTecladoVirtual,
                // which starts the keyboard program again on each call.
                txtPesquisar.Click += (s, ev) => MostrarTecladoVirtual();
                txtPesquisar.Enter += (s, ev) => MostrarTecladoVirtual();
                
                // Ajuste de layout para comportar o botão do teclado sem sobrepor o campo
                txtPesquisar.Width = 200;
                // txtPesquisar starts at x=100, so with width 200 its Right is 300 and the button
                // spans x=305 to 400, clear of lblArmazem at x=414.
                DevExpress.XtraEditors.SimpleButton btnTouchKeyboard = new DevExpress.XtraEditors.SimpleButton();
                btnTouchKeyboard.Text = "⌨️ Teclado";
                btnTouchKeyboard.Size = new System.Drawing.Size(95, 28);
                btnTouchKeyboard.Location = new System.Drawing.Point(txtPesquisar.Right + 5, txtPesquisar.Top - 1);
                btnTouchKeyboard.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
                btnTouchKeyboard.Click += (s, ev) => MostrarTecladoVirtual();
                pnlBusca.Controls.Add(btnTouchKeyboard);
            }
            catch (Exception exTeclado)
            {
                // A failure here is only logged; the search field still works without the extra
                // button.
                try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: Erro ao iniciar teclado virtual no txtPesquisar ou adicionar botao: {exTeclado.Message}\n"); } catch { }
            }

            // Mantemos o foco do teclado próprio no campo oculto
            txtTecladoInput.Focus();
            try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: frmPOSTouch_Load END\n"); } catch { }
        }

        /// <summary>
        /// Binds the warehouse list, selects its first row and publishes that id to
        /// ClienteFacturaDTO.ID_ArmazemPOS; any exception is logged and leaves the combo as it was.
        /// </summary>
        private void CarregarArmazens()
        {
            try
            {
                try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: CarregarArmazens() - ID_NIVEL_ACESSO = '{frmPrincipal.ID_NIVEL_ACESSO}', ID_MODULO = '{frmPrincipal.ID_MODULO}', ID_UTILIZADOR = '{frmPrincipal.ID_UTILIZADOR}'\n"); } catch { }
                cbxArmazem.Properties.DisplayMember = "ARMAZEM";
                cbxArmazem.Properties.ValueMember = "ID_ARMAZEM";

                // Access level 1 gets the ListarArmazemApenasAdm list for the module; any other
                // level gets ListarArmazemCentral filtered by module and user.
                if (frmPrincipal.ID_NIVEL_ACESSO != 1)
                {
                    cbxArmazem.Properties.DataSource = bllarmazem.ListarArmazemCentral(frmPrincipal.ID_MODULO, frmPrincipal.ID_UTILIZADOR);
                }
                else
                {
                    cbxArmazem.Properties.DataSource = bllarmazem.ListarArmazemApenasAdm(frmPrincipal.ID_MODULO);
                }

                // This cast only feeds the log; a data source that is not a DataTable is reported
                // as NULL.
                var dt = cbxArmazem.Properties.DataSource as DataTable;
                if (dt == null)
                {
                    try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: CarregarArmazens() - dt from DataSource is NULL\n"); } catch { }
                }
                else
                {
                    try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: CarregarArmazens() - dt has {dt.Rows.Count} rows\n"); } catch { }
                }

                // Selecting index 0 gives the combo a value, which can also raise
                // cbxArmazem_EditValueChanged; on an empty list EditValue stays null and
                // ID_ArmazemPOS is left untouched.
                cbxArmazem.ItemIndex = 0;
                if (cbxArmazem.EditValue != null)
                {
                    MODEL.Comercial.ClienteFacturaDTO.ID_ArmazemPOS = Convert.ToInt32(cbxArmazem.EditValue.ToString());
                    try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: CarregarArmazens() - cbxArmazem.EditValue set to '{cbxArmazem.EditValue}'\n"); } catch { }
                }
            }
            catch (Exception ex)
            {
                try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: EXCEPTION in CarregarArmazens: {ex.Message}\n{ex.StackTrace}\n"); } catch { }
            }
        }

        /// <summary>
        /// Keeps the static warehouse id in step with the combo and reloads the tiles with the
        /// current search text, so stock is shown for the chosen warehouse; a null selection is
        /// ignored.
        /// </summary>
        private void cbxArmazem_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxArmazem.EditValue != null)
                {
                    MODEL.Comercial.ClienteFacturaDTO.ID_ArmazemPOS = Convert.ToInt32(cbxArmazem.EditValue.ToString());
                    try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: cbxArmazem_EditValueChanged - New EditValue = '{cbxArmazem.EditValue}'\n"); } catch { }
                    buscarlistaCarrinhoStock(txtPesquisar.Text);
                }
            }
            catch (Exception ex)
            {
                try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: EXCEPTION in cbxArmazem_EditValueChanged: {ex.Message}\n"); } catch { }
            }
        }

        #region Gerenciamento de Categorias Ribbon/Chips

        public void buscarlistaCategoria()
        {
            try
            {
                this.tileBarCategorias.Groups.Clear();
                var group = new DevExpress.XtraBars.Navigation.TileBarGroup();
                tileBarCategorias.Groups.Add(group);

                // Item Todos
                var itemTodos = new DevExpress.XtraBars.Navigation.TileBarItem();
                itemTodos.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
                itemTodos.Text = "TODOS";
                itemTodos.Name = "0";
                itemTodos.AppearanceItem.Normal.BackColor = Color.FromArgb(41, 128, 185);
                itemTodos.AppearanceItem.Normal.ForeColor = Color.White;
                itemTodos.AppearanceItem.Normal.Font = new Font("Segoe UI", 10, FontStyle.Bold);
                group.Items.Add(itemTodos);

                // dt.Select() with no filter returns every row, in table order.
                var dt = CRUD.CarregarCategoria();
                foreach (DataRow row in dt.Select())
                {
                    var item = new DevExpress.XtraBars.Navigation.TileBarItem();
                    item.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
                    item.Text = row[0].ToString();
                    item.Name = row[1].ToString();
                    item.AppearanceItem.Normal.BackColor = Color.FromArgb(52, 73, 94);
                    item.AppearanceItem.Normal.ForeColor = Color.White;
                    item.AppearanceItem.Normal.Font = new Font("Segoe UI", 9, FontStyle.Bold);
                    group.Items.Add(item);
                }

                // The click handler reads the id back from Name, so each Name must parse as an
                // integer for Convert.ToInt32 to succeed.
                tileBarCategorias.ItemClick += (s, e) =>
                {
                    if (e.Item != null)
                    {
                        selectedIdCategoria = Convert.ToInt32(e.Item.Name);
                        try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: tileBarCategorias_ItemClick - selectedIdCategoria = '{selectedIdCategoria}'\n"); } catch { }
                        foreach (DevExpress.XtraBars.Navigation.TileBarGroup g in tileBarCategorias.Groups)
                        {
                            foreach (DevExpress.XtraBars.Navigation.TileBarItem i in g.Items)
                            {
                                if (i.Name == e.Item.Name)
                                {
                                    i.AppearanceItem.Normal.BackColor = Color.FromArgb(41, 128, 185);
                                    i.AppearanceItem.Normal.Font = new Font("Segoe UI", 10, FontStyle.Bold);
                                }
                                else
                                {
                                    i.AppearanceItem.Normal.BackColor = Color.FromArgb(52, 73, 94);
                                    i.AppearanceItem.Normal.Font = new Font("Segoe UI", 9, FontStyle.Bold);
                                }
                            }
                        }
                        // Tiles reload with the current search text, so the category and search
                        // filters combine.
                        buscarlistaCarrinhoStock(txtPesquisar.Text);
                    }
                };
            }
            catch { }
        }
        #endregion

        #region Listar Produtos Grid/Tile
        public void buscarlistaCarrinhoStock(string pesquisar)
        {
            try
            {
                // With no warehouse selected, the string "1" is used as the warehouse id.
                string idArmazem = cbxArmazem.EditValue?.ToString() ?? "1";
                try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: buscarlistaCarrinhoStock() - idArmazem = '{idArmazem}', pesquisar = '{pesquisar}', selectedIdCategoria = {selectedIdCategoria}\n"); } catch { }
                // ReadProdutoStock receives only the search text and the warehouse, so the
                // category and the paging values (Nexte 0, Totaldados 5000) are placed in the
                // static DTO_pagination before the read.
                DTO_pagination.IDCATEGORIA1 = selectedIdCategoria;
                DTO_pagination.Nexte = 0;
                DTO_pagination.Totaldados = 5000;

                DataTable dt = CRUD.ReadProdutoStock(pesquisar, idArmazem);
                if (dt == null)
                {
                    try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: buscarlistaCarrinhoStock() - dt returned is NULL\n"); } catch { }
                }
                else
                {
                    try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: buscarlistaCarrinhoStock() - dt has {dt.Rows.Count} rows\n"); } catch { }
                }
                // A null result simply leaves the tile grid empty.
                gridControlProdutos.DataSource = dt;
                tileViewProdutos.Position = 0; // Rewind to top of the tile layout
            }
            catch (Exception ex)
            {
                try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: EXCEPTION in buscarlistaCarrinhoStock: {ex.Message}\n{ex.StackTrace}\n"); } catch { }
            }
        }

        /// <summary>
        /// Re-reads the cart for the current user and document type, keeps the cashier's selected
        /// line by its ID_CARRINHO rather than by row position, then refreshes the totals.
        /// </summary>
        public void buscarlistaCarrinho()
        {
            try
            {
                object focusedIdCarrinho = null;
                int restoreRowHandle = gridViewCarrinho.FocusedRowHandle;
                if (restoreRowHandle >= 0)
                {
                    DataRow focusedRow = gridViewCarrinho.GetDataRow(restoreRowHandle);
                    if (focusedRow != null)
                    {
                        focusedIdCarrinho = focusedRow["ID_CARRINHO"];
                    }
                }

                DataTable dt = CRUD.dadosCarrinho(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo);
                gridCarrinho.DataSource = dt;

                // If the focused line no longer exists (deleted, or its quantity fell to 0),
                // LocateByValue returns the invalid handle and the grid keeps its default focus.
                if (focusedIdCarrinho != null && focusedIdCarrinho != DBNull.Value)
                {
                    int newHandle = gridViewCarrinho.LocateByValue("ID_CARRINHO", focusedIdCarrinho);
                    if (newHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    {
                        gridViewCarrinho.FocusedRowHandle = newHandle;
                    }
                }
                
                // Totals and change are recomputed on every reload so the labels follow the cart.
                atualizarValor();
            }
            catch { }
        }

        /// <summary>
        /// Reads the stock quantity for a product in the selected warehouse, or warehouse 1 if none
        /// is selected, straight from TB_compra_fornecedor. It returns 0 when nothing is found,
        /// when the value does not parse or when anything throws, and a stock of 0 makes every
        /// PRODUTO add fail the stock check.
        /// </summary>
        private decimal ObterEstoqueDisponivel(string codigo)
        {
            try
            {
                int idArmazem = cbxArmazem.EditValue != null ? Convert.ToInt32(cbxArmazem.EditValue.ToString()) : 1;
                // Single quotes are doubled before the code goes into the SQL text; a null code
                // becomes an empty string.
                string codigoSeguro = (codigo ?? "").Replace("'", "''");
                string sql = $"SELECT QTD FROM TB_compra_fornecedor WHERE ID_PRODUTO = '{codigoSeguro}' AND ID_ARMAZEM = {idArmazem}";
                // Leitura returns the QTD column as a string, which is parsed below.
                string res = suporte.Leitura(sql, "QTD");
                decimal stock = 0;
                try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: ObterEstoqueDisponivel - ID_PRODUTO='{codigo}', ID_ARMAZEM={idArmazem}, result='{res}'\n"); } catch { }
                
                if (!string.IsNullOrEmpty(res))
                {
                    // The comma is turned into a point and parsed with the invariant culture, so
                    // "12,5" becomes 12.5. A value like "1.234,50" becomes "1.234.50", fails, and
                    // falls through to the current-culture parse of the original text.
                    string normalized = res.Replace(",", ".");
                    if (decimal.TryParse(normalized, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out stock))
                    { 
                        try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: ObterEstoqueDisponivel - Parsed Invariant (Normalized) = {stock}\n"); } catch { }
                        return stock; 
                    }
                    // Fallback: parse com cultura local
                    if (decimal.TryParse(res, out stock))
                    {
                        try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: ObterEstoqueDisponivel - Parsed Local = {stock}\n"); } catch { }
                        return stock;
                    }
                }
                try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: ObterEstoqueDisponivel - Parse Failed, returning 0\n"); } catch { }
                return 0;
            }
            catch (Exception ex)
            {
                try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: EXCEPTION in ObterEstoqueDisponivel: {ex.Message}\n"); } catch { }
                return 0;
            }
        }

        /// <summary>
        /// Sums QUANTIDADE over every cart row whose ID_STOCK text equals the code exactly. It uses
        /// the rows already bound to gridCarrinho, not a new read, and returns 0 when no cart is
        /// bound; a conversion error stops the loop and returns the sum so far.
        /// </summary>
        private decimal ObterQuantidadeNoCarrinho(string codigo)
        {
            decimal qtd = 0;
            try
            {
                DataTable dt = gridCarrinho.DataSource as DataTable;
                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["ID_STOCK"]?.ToString() == codigo)
                        {
                            qtd += Convert.ToDecimal(row["QUANTIDADE"]);
                        }
                    }
                }
            }
            catch { }
            return qtd;
        }

        /// <summary>
        /// Starts osk.exe from the system directory, or TabTip.exe from the ink folder when osk is
        /// absent; nothing happens if neither file exists.
        /// </summary>
        private void MostrarTecladoVirtual()
        {
            IntPtr OldValue = IntPtr.Zero;
            bool wow64Success = false;
            try
            {
                // In a 32-bit process on 64-bit Windows, System32 is redirected to SysWOW64.
                // Turning redirection off for this thread lets File.Exists and Process.Start find
                // the 64-bit osk.exe.
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    wow64Success = Wow64DisableWow64FsRedirection(ref OldValue);
                }

                string oskPath = System.IO.Path.Combine(Environment.SystemDirectory, "osk.exe");
                if (System.IO.File.Exists(oskPath))
                {
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                    {
                        FileName = oskPath,
                        UseShellExecute = true
                    });
                }
                else
                {
                    string tabTipPath = @"C:\Program Files\Common Files\microsoft shared\ink\TabTip.exe";
                    if (System.IO.File.Exists(tabTipPath))
                    {
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                        {
                            FileName = tabTipPath,
                            UseShellExecute = true
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: EXCEPTION in MostrarTecladoVirtual: {ex.Message}\n"); } catch { }
            }
            finally
            {
                // Redirection is restored only if it was actually turned off, using the value
                // saved by the disable call; the finally block makes this happen even after an
                // exception.
                if (wow64Success)
                {
                    Wow64RevertWow64FsRedirection(OldValue);
                }
            }
        }

        /// <summary>
        /// kernel32 call that switches off WOW64 file-system redirection for the calling thread and
        /// stores the previous state in ptr.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "Wow64DisableWow64FsRedirection", SetLastError = true)]
        private static extern bool Wow64DisableWow64FsRedirection(ref IntPtr ptr);

        /// <summary>
        /// Restores the redirection state saved by Wow64DisableWow64FsRedirection.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "Wow64RevertWow64FsRedirection", SetLastError = true)]
        private static extern bool Wow64RevertWow64FsRedirection(IntPtr ptr);

        /// <summary>
        /// Adds one unit of the tapped product to the cart after checks in this order: the product
        /// is allowed for sale, it is not under inventory, and for documents other than OR/PP there
        /// is enough stock.
        /// </summary>
        private void tileViewProdutos_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            try
            {
                try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: tileViewProdutos_ItemClick - Item clicked. RowHandle = '{(e.Item != null ? e.Item.RowHandle : -1)}'\n"); } catch { }
                // When the event carries no item, the focused tile is used; CODIGO is the only
                // value read from the row.
                int rowHandle = e.Item != null ? e.Item.RowHandle : tileViewProdutos.FocusedRowHandle;
                string CODIGO = tileViewProdutos.GetRowCellValue(rowHandle, "CODIGO")?.ToString();
                try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: tileViewProdutos_ItemClick - CODIGO derived = '{CODIGO}'\n"); } catch { }
                
                if (!string.IsNullOrEmpty(CODIGO))
                {
                    // A true result from EstadoVender_Produto means the product is blocked from
                    // sale.
                    if (CRUD.EstadoVender_Produto(CODIGO))
                    {
                        XtraMessageBox.Show("Este produto não está autorizado para venda!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (CRUD.ProdutoEnventario(CODIGO) || CRUD.CategoriaEnventario(CODIGO))
                    {
                        XtraMessageBox.Show("Este produto está em processo de inventário!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Adiciona ao carrinho no Banco
                    if (EntFactura.Tipo.Trim().ToUpper() == "OR" || EntFactura.Tipo.Trim().ToUpper() == "PP")
                    {
                        // OR and PP documents skip the stock check and add through
                        // AddQuantidadeProduto; Tipo is trimmed and upper-cased before the
                        // comparison.
                        CRUD.AddQuantidadeProduto(CODIGO, EntFactura.Tipo);
                    }
                    else
                    {
                        // Only items whose type is PRODUTO are stock-checked; other types go
                        // straight to AddQuantidadeProdutoStock along with their type.
                        string tipoProd = CRUD.TipoProduto(CODIGO)?.Trim()?.ToUpper();
                        if (tipoProd == "PRODUTO")
                        {
                            decimal estoqueDisponivel = ObterEstoqueDisponivel(CODIGO);
                            decimal qtdNoCarrinho = ObterQuantidadeNoCarrinho(CODIGO);
                            // The new unit counts against stock together with all cart lines for
                            // the same code. With stock 3 and 3 already in the cart, 4 > 3 and the
                            // add is refused; a stock of 0, or one that could not be read, refuses
                            // any add.
                            if ((qtdNoCarrinho + 1) > estoqueDisponivel)
                            {
                                XtraMessageBox.Show($"Quantidade solicitada excede o estoque disponível ({estoqueDisponivel:N2}) para este produto!", "Estoque Insuficiente", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        CRUD.AddQuantidadeProdutoStock(CODIGO, tipoProd, EntFactura.Tipo);
                    }

                    try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: tileViewProdutos_ItemClick - Added to cart directly. Code = '{CODIGO}'\n"); } catch { }

                    // The cart is re-read from the database so the grid and the totals include the
                    // added unit.
                    buscarlistaCarrinho();
                }
                else
                {
                    try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: tileViewProdutos_ItemClick - CODIGO is null or empty\n"); } catch { }
                }
            }
            catch (Exception ex)
            {
                try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: EXCEPTION in tileViewProdutos_ItemClick: {ex.Message}\n{ex.StackTrace}\n"); } catch { }
            }
        }
        #endregion

        #region Totais e Funções de Ajuste
        /// <summary>
        /// Calls AdddescontoRetencao for the document type, then sums TOTAL and DESCONTO over the
        /// rows already bound to the cart grid. Lines of 1000 and 2500 with discounts 0 and 250
        /// give subtotal 3500, discount 250 and total 3250.
        /// </summary>
        private void atualizarValor()
        {
            try
            {
                CRUD.AdddescontoRetencao(EntFactura.Tipo);
                totalVenda = 0;
                decimal subtotalItems = 0;
                decimal descontoTotal = 0;

                DataTable dt = gridCarrinho.DataSource as DataTable;
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        subtotalItems += Convert.ToDecimal(row["TOTAL"]);
                        descontoTotal += Convert.ToDecimal(row["DESCONTO"]);
                    }
                }

                // totalVenda is net of discount and feeds both the change and the sale value.
                totalVenda = subtotalItems - descontoTotal;

                // Atualiza Labels
                lblSubtotalVal.Text = subtotalItems.ToString("N2") + " Kz";
                // Labels use the current culture's N2 format. FinalizarVenda parses the discount
                // back from this label text, so this format and the " Kz" suffix must stay in step
                // with it.
                lblDescontoVal.Text = descontoTotal.ToString("N2") + " Kz";
                lblTotalVal.Text = totalVenda.ToString("N2") + " Kz";

                // The change is refreshed here because the total may have moved while valorPago
                // stayed the same.
                AtualizarTroco();
            }
            catch { }
        }

        private void btnMais_Click(object sender, EventArgs e)
        {
            // The + and - buttons change the focused cart line by one unit.
            AjustarQuantidade(1);
        }

        private void btnMenos_Click(object sender, EventArgs e)
        {
            AjustarQuantidade(-1);
        }

        /// <summary>
        /// Applies delta to the focused cart line. A result above 0 is written with
        /// AddQuantidadeAjustaProduto, and 0 or below removes the line with Eliminar; for example,
        /// quantity 1 with delta -1 deletes the line.
        /// </summary>
        private void AjustarQuantidade(decimal delta)
        {
            try
            {
                int rowHandle = gridViewCarrinho.FocusedRowHandle;
                try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: AjustarQuantidade START - delta={delta}, rowHandle={rowHandle}\n"); } catch { }
                // With no focused line (a negative handle), the buttons do nothing.
                if (rowHandle >= 0)
                {
                    DataRow row = gridViewCarrinho.GetDataRow(rowHandle);
                    if (row != null)
                    {
                        string idCarrinho = row["ID_CARRINHO"]?.ToString();
                        // ID_STOCK is trimmed here before it is used as the product code.
                        string codigo = row["ID_STOCK"]?.ToString()?.Trim();
                        decimal currentQty = Convert.ToDecimal(row["QUANTIDADE"]);
                        string nome = row["PRODUTO"]?.ToString();

                        decimal novaQtd = currentQty + delta;
                        try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: AjustarQuantidade - idCarrinho={idCarrinho}, codigo={codigo}, qtdAtual={currentQty}, novaQtd={novaQtd}, TipoDoc={EntFactura.Tipo}\n"); } catch { }
                        
                        // BLOQUEIO DE ESTOQUE INSUFICIENTE NA SUBIDA DA QUANTIDADE
                        if (novaQtd > 0 && delta > 0 && EntFactura.Tipo.Trim().ToUpper() != "OR" && EntFactura.Tipo.Trim().ToUpper() != "PP")
                        {
                            // Only increases are checked, and only for documents other than OR/PP
                            // and items of type PRODUTO, against this line's new quantity. Stock 5
                            // with a line quantity of 5 gives 6 > 5 and is refused; decreases skip
                            // the check.
                            string tipoProd = CRUD.TipoProduto(codigo)?.Trim()?.ToUpper();
                            decimal estoqueDisponivel = ObterEstoqueDisponivel(codigo);
                            try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: AjustarQuantidade - tipoProd='{tipoProd}', estoque={estoqueDisponivel}\n"); } catch { }
                            
                            if (tipoProd == "PRODUTO")
                            {
                                if (novaQtd > estoqueDisponivel)
                                {
                                    try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: AjustarQuantidade - BLOCKED! novaQtd={novaQtd} > estoque={estoqueDisponivel}\n"); } catch { }
                                    XtraMessageBox.Show($"Quantidade solicitada excede o estoque disponível ({estoqueDisponivel:N2}) para este produto!", "Estoque Insuficiente", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                        }

                        if (novaQtd > 0)
                        {
                            // novaQtd, the full new quantity, is passed rather than delta, and
                            // idCarrinho identifies the line.
                            CRUD.AddQuantidadeAjustaProduto(codigo, novaQtd, 0, EntFactura.Tipo, idCarrinho);
                        }
                        else
                        {
                            CRUD.Eliminar(idCarrinho, EntFactura.Tipo, nome);
                        }

                        // The reload keeps the same line focused through its ID_CARRINHO and
                        // recomputes the totals.
                        buscarlistaCarrinho();
                    }
                }
            }
            catch (Exception ex)
            {
                try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: EXCEPTION in AjustarQuantidade: {ex.Message}\n"); } catch { }
            }
        }

        /// <summary>
        /// Removes the focused cart line after a Yes/No prompt naming the product; answering No, or
        /// having no focused line, leaves the cart untouched.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            try
            {
                int rowHandle = gridViewCarrinho.FocusedRowHandle;
                if (rowHandle >= 0)
                {
                    DataRow row = gridViewCarrinho.GetDataRow(rowHandle);
                    if (row != null)
                    {
                        string idCarrinho = row["ID_CARRINHO"]?.ToString();
                        string nome = row["PRODUTO"]?.ToString();

                        if (XtraMessageBox.Show($"Deseja remover {nome} do carrinho?", "Confirmar Exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            CRUD.Eliminar(idCarrinho, EntFactura.Tipo, nome);
                            buscarlistaCarrinho();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                try { System.IO.File.AppendAllText("pos_debug.txt", $"[DEBUG] {DateTime.Now}: EXCEPTION in btnRemover_Click: {ex.Message}\n"); } catch { }
            }
        }
        #endregion

        #region Teclado Manual e Pagamentos
        /// <summary>
        /// Shared handler for the keypad, where the button caption decides the action. C clears, ⌫
        /// removes the last character (nothing happens on empty text), and any other caption is
        /// appended, so "12" then 5 gives "125".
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

            // The text is parsed with the current culture after every press; when it does not
            // parse, TryParse sets valorPago to 0, so cleared input shows 0 paid.
            decimal.TryParse(txtTecladoInput.Text, out valorPago);
            AtualizarTroco();
        }

        /// <summary>
        /// Each quick-cash button adds its Tag amount to the running tender, so 1000 then 500 gives
        /// 1500.
        /// </summary>
        private void QuickCash_Click(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            // Tag holds the boxed integer set in the designer; Convert.ToDecimal turns it into a
            // decimal.
            decimal addValue = Convert.ToDecimal(btn.Tag);
            valorPago += addValue;
            // The keypad text is rewritten as whole-number digits with grouping stripped, so 1500
            // shows as "1500" and later keypad presses continue from that amount.
            txtTecladoInput.Text = valorPago.ToString("N0").Replace(".", "").Replace(",", "");
            AtualizarTroco();
        }

        /// <summary>
        /// Change is tender minus total, floored at 0: paying 5000 on 3250 shows 1250, and paying
        /// 3000 shows 0.
        /// </summary>
        private void AtualizarTroco()
        {
            decimal troco = valorPago - totalVenda;
            if (troco < 0) troco = 0;
            lblTrocoVal.Text = troco.ToString("N2") + " Kz";
            lblValorPagoVal.Text = valorPago.ToString("N2") + " Kz";
        }

        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the entity search as a modal dialog; an empty code means nothing was
                // chosen. A chosen client is passed to ClienteFactura.cliente, and the cart and
                // totals are reloaded.
                frmPesquisar frm = new frmPesquisar("Buscar Entidade C");
                frm.ShowDialog();
                if (frm.codigo != "")
                {
                    lblCliente.Text = frm.nome;
                    ClienteFactura.cliente(frm.codigo);
                    buscarlistaCarrinho();
                }
            }
            catch { }
        }
        private void btnDinheiro_Click(object sender, EventArgs e)
        {
            // Cash sale; FinalizarVenda refuses it when valorPago is below the total.
            FinalizarVenda("NUMERÁRIO");
        }

        private void btnMulticaixa_Click(object sender, EventArgs e)
        {
            // Card payment is taken as exact: tender is set to the total, so the change is 0
            // before the sale is finished.
            valorPago = totalVenda;
            txtTecladoInput.Text = valorPago.ToString("N0").Replace(".", "").Replace(",", "");
            AtualizarTroco();
            FinalizarVenda("MULTICAIXA");
        }

        private void btnMisto_Click(object sender, EventArgs e)
        {
            // A mixed payment is finished with whatever tender has been entered, because
            // FinalizarVenda has no amount check for MISTO.
            FinalizarVenda("MISTO");
        }


        #region métodos my tiqui
       

        /// <summary>
        /// Returns true when the user's shift is already open (TurnoAbertoGeral is not 0), or when
        /// the user agrees to open one and frm_AddAbertura sets confirma. Otherwise it returns
        /// false, which stops the sale.
        /// </summary>
        private bool turno()
        {
            var abertura = bllAbertura.TurnoAbertoGeral(frmPrincipal.ID_UTILIZADOR);
            if (abertura == 0)
            {
                if (XtraMessageBox.Show("O Caixa Encontra-se Fechado! Desejas Abrir?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Tesouraria.frm_AddAbertura frmAbertura = new Tesouraria.frm_AddAbertura();
                    frmAbertura.ShowDialog();
                    if (frmAbertura.confirma)
                    {
                        return true;
                    }
                }

                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        private void FinalizarVenda(string formaPagamento)
        {
            try
            {
                // Checks run in order: an open shift, at least one cart item from
                // ConsultaPosProduto, and enough cash for NUMERÁRIO.
                if (!turno()) return;
                if (CRUD.ConsultaPosProduto(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo).Count < 1)
                {
                    XtraMessageBox.Show("Não existem itens no carrinho!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (formaPagamento == "NUMERÁRIO" && valorPago < totalVenda)
                {
                    XtraMessageBox.Show("Valor pago é insuficiente!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Convert.ToInt32 of a null EditValue yields 0.
                EntFactura.ID_ARMAZEM = Convert.ToInt32(cbxArmazem.EditValue);
                // The document code is obtained first, because the payment description, the
                // payment record and the print dialog all use it.
                EntFactura.Codigo = CRUD.ID_Factura(EntFactura);
                EntFactura.N_orden = CRUD.ID_FacturaN_orden(EntFactura);
                EntFactura.Lugar_entrega = "Os bens/Serviços foram colocados à disposição do adquirente na data do documento.";
                // Client details come from the static ClienteFacturaDTO, which is filled by
                // ClienteFactura.cliente or by the final-consumer reset.
                EntFactura.ClienteID = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID;
                EntFactura.Cliente = MODEL.Comercial.ClienteFacturaDTO.CLIENTE;
                EntFactura.Municipio = MODEL.Comercial.ClienteFacturaDTO.MUNICIPIO;
                EntFactura.Pais = MODEL.Comercial.ClienteFacturaDTO.PAIS;
                EntFactura.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;
                // Valor and Debito both take the net total, and nothing is left on credit.
                EntFactura.Valor = totalVenda;
                EntFactura.Debito = totalVenda;
                EntFactura.Credito = 0;
                // The discount is read back from its label by removing " Kz" and parsing in the
                // current culture, the same culture atualizarValor used to format it.
                EntFactura.Desconto = Convert.ToDecimal(lblDescontoVal.Text.Replace(" Kz", ""));

                // Registro de Pagamento
                dto_Entidade.debito = totalVenda;
                // The payment is written against the document code, with the chosen method used as
                // both deposit type and payment form.
                dto_Entidade.CODIGO = EntFactura.Codigo;
                dto_Entidade.TIPO_DEPOSITO = formaPagamento;
                dto_Entidade.FORMA_PAGAMENTO = formaPagamento;
                dto_Entidade.TIPO = "CREDITO";
                dto_Entidade.REFERENCIA = "RG";
                dto_Entidade.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                dto_Entidade.DESCRICAO = "PAGAMENTO DO FACTURA RECIBO " + EntFactura.Codigo;
                dto_Entidade.DebitarContaCorrente = totalVenda;
                dto_Entidade.SALDOCONTA = "N";

                // The payment is recorded before the sale; if Deposito returns false, the method
                // ends with no message and no sale.
                if (bll_entidade.Deposito(dto_Entidade))
                {
                    EntFactura.Tipo_Pagamento = formaPagamento;
                    EntFactura.Pago = valorPago;
                    // The change stored with the sale is floored at 0, so paying 3000 on 3250
                    // records 0.
                    EntFactura.Troco = valorPago - totalVenda;
                    if (EntFactura.Troco < 0) EntFactura.Troco = 0;

                    // Salva venda
                    if (CRUD.VenderFT_FR_GR_GT(EntFactura))
                    {
                        // When the sale is saved, the print dialog is shown as a modal window,
                        // then the success message, then the screen is reset.
                        frmImprimir frmPrint = new frmImprimir(EntFactura.Codigo, EntFactura.Tipo);
                        frmPrint.ShowDialog();

                        XtraMessageBox.Show("Venda concluída com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        LimparTelas();
                    }
                    else
                    {
                        // By this point the payment already stands, so the message asks the user
                        // to check the current account before trying again.
                        XtraMessageBox.Show("O pagamento " + EntFactura.Codigo + " foi registado, mas a venda não foi gravada. Verifique a conta corrente antes de repetir.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the checks or the saves ends up in this message box.
                XtraMessageBox.Show("Erro ao finalizar venda: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the tender and the keypad, clears the static card flags, shows the final-consumer
        /// client again and reloads products and cart; the cart reload also recomputes totalVenda
        /// and the change labels.
        /// </summary>
        private void LimparTelas()
        {
            valorPago = 0;
            txtTecladoInput.Text = "";

            bool nenhum = false; // No modo POS Touch vamos sempre resetar para consumidor final
            MODEL.Comercial.ClienteFacturaDTO.CARTAOCLIENTE = nenhum;
            MODEL.Comercial.ClienteFacturaDTO.CONTACOORENTECARTAO = nenhum;

            lblCliente.Text = ClienteFactura.ConsumidorFinal();

            buscarlistaCarrinhoStock("");
            buscarlistaCarrinho();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Cancelar runs for the document type only after a Yes, and the screen is then reset
            // as it is after a sale.
            if (XtraMessageBox.Show("Deseja cancelar a venda atual?", "Cancelar Operação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                CRUD.Cancelar(EntFactura.Tipo);
                LimparTelas();
            }
        }
        #endregion

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtPesquisar_TextChanged(object sender, EventArgs e)
        {
            // Every text change reloads the tiles, keeping the current category and warehouse.
            buscarlistaCarrinhoStock(txtPesquisar.Text);
        }
    }
}
