namespace Brariro.Restaurante
{
    partial class frmPOSRestauranteTouch
    {
        private System.Windows.Forms.Panel pnlHeader;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraEditors.LabelControl lblNomeEmpresa;

        private System.Windows.Forms.Panel pnlLeft;
        private DevExpress.XtraBars.Navigation.TileBar tileBarCategorias;
        private System.Windows.Forms.Panel pnlBusca;
        private DevExpress.XtraEditors.TextEdit txtPesquisar;
        private DevExpress.XtraEditors.LabelControl lblPesquisar;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private DevExpress.XtraGrid.Views.Tile.TileView tileViewProdutos;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoProd;
        private DevExpress.XtraGrid.Columns.GridColumn colDescProd;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoProd;

        private DevExpress.XtraGrid.Columns.GridColumn colStockProd;
        private DevExpress.XtraEditors.LookUpEdit cbxArmazem;
        private DevExpress.XtraEditors.LabelControl lblArmazem;
        private DevExpress.XtraEditors.TextEdit txtTecladoInput;

        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlDadosCliente;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private DevExpress.XtraEditors.LabelControl lblClienteTitulo;
        private DevExpress.XtraEditors.SimpleButton btnBuscarCliente;

        // Mapa de Mesas em Lateral Esquerda
        private System.Windows.Forms.Panel pnlMesas;
        private DevExpress.XtraEditors.LabelControl lblTituloMesas;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelMesas;
        private System.Windows.Forms.Panel pnlAcoesMesas;
        private DevExpress.XtraEditors.SimpleButton btnMudarMesa;
        private DevExpress.XtraEditors.SimpleButton btnDividirConta;
        private DevExpress.XtraEditors.SimpleButton btnImpConta;
        private DevExpress.XtraEditors.LabelControl lblNomeMesaAtiva;

        private System.Windows.Forms.Panel pnlCarrinhoEControles;
        private DevExpress.XtraGrid.GridControl gridCarrinho;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCarrinho;
        private DevExpress.XtraGrid.Columns.GridColumn colCarrinhoProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colCarrinhoQtd;
        private DevExpress.XtraGrid.Columns.GridColumn colCarrinhoTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colCarrinhoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCarrinhoIdCarrinho;

        private System.Windows.Forms.Panel pnlControlesCarrinho;
        private DevExpress.XtraEditors.SimpleButton btnRemover;
        private DevExpress.XtraEditors.SimpleButton btnMenos;
        private DevExpress.XtraEditors.SimpleButton btnMais;

        private System.Windows.Forms.Panel pnlFooterRight;
        private System.Windows.Forms.Panel pnlTotais;
        private DevExpress.XtraEditors.LabelControl lblSubtotal;
        private DevExpress.XtraEditors.LabelControl lblSubtotalVal;
        private DevExpress.XtraEditors.LabelControl lblDesconto;
        private DevExpress.XtraEditors.LabelControl lblDescontoVal;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblTotalVal;

        private System.Windows.Forms.Panel pnlTecladoCompleto;
        private System.Windows.Forms.TableLayoutPanel pnlTecladoNumerico;
        private DevExpress.XtraEditors.SimpleButton btn1;
        private DevExpress.XtraEditors.SimpleButton btn2;
        private DevExpress.XtraEditors.SimpleButton btn3;
        private DevExpress.XtraEditors.SimpleButton btn4;
        private DevExpress.XtraEditors.SimpleButton btn5;
        private DevExpress.XtraEditors.SimpleButton btn6;
        private DevExpress.XtraEditors.SimpleButton btn7;
        private DevExpress.XtraEditors.SimpleButton btn8;
        private DevExpress.XtraEditors.SimpleButton btn9;
        private DevExpress.XtraEditors.SimpleButton btn0;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnBack;

        private System.Windows.Forms.FlowLayoutPanel pnlQuickCash;
        private DevExpress.XtraEditors.SimpleButton btnQuick500;
        private DevExpress.XtraEditors.SimpleButton btnQuick1000;
        private DevExpress.XtraEditors.SimpleButton btnQuick2000;
        private DevExpress.XtraEditors.SimpleButton btnQuick5000;
        private DevExpress.XtraEditors.SimpleButton btnQuick10000;

        private System.Windows.Forms.Panel pnlAcoesCheckout;
        private DevExpress.XtraEditors.SimpleButton btnDinheiro;
        private DevExpress.XtraEditors.SimpleButton btnMulticaixa;
        private DevExpress.XtraEditors.SimpleButton btnMisto;
        private DevExpress.XtraEditors.SimpleButton btnCozinha;
        private DevExpress.XtraEditors.SimpleButton btnMesa;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.LabelControl lblValorPago;
        private DevExpress.XtraEditors.LabelControl lblValorPagoVal;
        private DevExpress.XtraEditors.LabelControl lblTroco;
        private DevExpress.XtraEditors.LabelControl lblTrocoVal;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOSRestauranteTouch));
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElementNome = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElementPreco = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElementStock = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblNomeEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlMesas = new System.Windows.Forms.Panel();
            this.lblTituloMesas = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanelMesas = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlAcoesMesas = new System.Windows.Forms.Panel();
            this.btnMudarMesa = new DevExpress.XtraEditors.SimpleButton();
            this.btnDividirConta = new DevExpress.XtraEditors.SimpleButton();
            this.btnImpConta = new DevExpress.XtraEditors.SimpleButton();
            this.lblNomeMesaAtiva = new DevExpress.XtraEditors.LabelControl();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.tileViewProdutos = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.colCodigoProd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescProd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoProd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockProd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBusca = new System.Windows.Forms.Panel();
            this.cbxArmazem = new DevExpress.XtraEditors.LookUpEdit();
            this.lblArmazem = new DevExpress.XtraEditors.LabelControl();
            this.txtPesquisar = new DevExpress.XtraEditors.TextEdit();
            this.lblPesquisar = new DevExpress.XtraEditors.LabelControl();
            this.tileBarCategorias = new DevExpress.XtraBars.Navigation.TileBar();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlFooterRight = new System.Windows.Forms.Panel();
            this.pnlTecladoCompleto = new System.Windows.Forms.Panel();
            this.pnlTecladoNumerico = new System.Windows.Forms.TableLayoutPanel();
            this.btn1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn2 = new DevExpress.XtraEditors.SimpleButton();
            this.btn3 = new DevExpress.XtraEditors.SimpleButton();
            this.btn4 = new DevExpress.XtraEditors.SimpleButton();
            this.btn5 = new DevExpress.XtraEditors.SimpleButton();
            this.btn6 = new DevExpress.XtraEditors.SimpleButton();
            this.btn7 = new DevExpress.XtraEditors.SimpleButton();
            this.btn8 = new DevExpress.XtraEditors.SimpleButton();
            this.btn9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btn0 = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.pnlQuickCash = new System.Windows.Forms.FlowLayoutPanel();
            this.btnQuick500 = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuick1000 = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuick2000 = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuick5000 = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuick10000 = new DevExpress.XtraEditors.SimpleButton();
            this.pnlAcoesCheckout = new System.Windows.Forms.Panel();
            this.btnDinheiro = new DevExpress.XtraEditors.SimpleButton();
            this.btnMulticaixa = new DevExpress.XtraEditors.SimpleButton();
            this.btnMisto = new DevExpress.XtraEditors.SimpleButton();
            this.btnCozinha = new DevExpress.XtraEditors.SimpleButton();
            this.btnMesa = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlTotais = new System.Windows.Forms.Panel();
            this.lblTrocoVal = new DevExpress.XtraEditors.LabelControl();
            this.lblTroco = new DevExpress.XtraEditors.LabelControl();
            this.lblValorPagoVal = new DevExpress.XtraEditors.LabelControl();
            this.lblValorPago = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalVal = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblDescontoVal = new DevExpress.XtraEditors.LabelControl();
            this.lblDesconto = new DevExpress.XtraEditors.LabelControl();
            this.lblSubtotalVal = new DevExpress.XtraEditors.LabelControl();
            this.lblSubtotal = new DevExpress.XtraEditors.LabelControl();
            this.pnlCarrinhoEControles = new System.Windows.Forms.Panel();
            this.gridCarrinho = new DevExpress.XtraGrid.GridControl();
            this.gridViewCarrinho = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCarrinhoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarrinhoQtd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarrinhoTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarrinhoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarrinhoIdCarrinho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlControlesCarrinho = new System.Windows.Forms.Panel();
            this.btnRemover = new DevExpress.XtraEditors.SimpleButton();
            this.btnMenos = new DevExpress.XtraEditors.SimpleButton();
            this.btnMais = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDadosCliente = new System.Windows.Forms.Panel();
            this.btnBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblClienteTitulo = new DevExpress.XtraEditors.LabelControl();
            this.txtTecladoInput = new DevExpress.XtraEditors.TextEdit();
            this.pnlHeader.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewProdutos)).BeginInit();
            this.pnlBusca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxArmazem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesquisar.Properties)).BeginInit();
            this.pnlRight.SuspendLayout();
            this.pnlFooterRight.SuspendLayout();
            this.pnlTecladoCompleto.SuspendLayout();
            this.pnlTecladoNumerico.SuspendLayout();
            this.pnlQuickCash.SuspendLayout();
            this.pnlAcoesCheckout.SuspendLayout();
            this.pnlTotais.SuspendLayout();
            this.pnlCarrinhoEControles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCarrinho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCarrinho)).BeginInit();
            this.pnlControlesCarrinho.SuspendLayout();
            this.pnlDadosCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTecladoInput.Properties)).BeginInit();
            this.SuspendLayout();
            // pnlHeader
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.pnlHeader.Controls.Add(this.lblNomeMesaAtiva);
            this.pnlHeader.Controls.Add(this.lblNomeEmpresa);
            this.pnlHeader.Controls.Add(this.lblTitulo);
            this.pnlHeader.Controls.Add(this.btnFechar);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1200, 60);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblNomeEmpresa
            // 
            this.lblNomeEmpresa.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNomeEmpresa.Appearance.ForeColor = System.Drawing.Color.FromArgb(189, 195, 199);
            this.lblNomeEmpresa.Appearance.Options.UseFont = true;
            this.lblNomeEmpresa.Appearance.Options.UseForeColor = true;
            this.lblNomeEmpresa.Location = new System.Drawing.Point(12, 33);
            this.lblNomeEmpresa.Name = "lblNomeEmpresa";
            this.lblNomeEmpresa.Size = new System.Drawing.Size(92, 17);
            this.lblNomeEmpresa.TabIndex = 2;
            this.lblNomeEmpresa.Text = "Nome Empresa";
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Location = new System.Drawing.Point(12, 6);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(200, 25);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "POS Restaurante Rápido";
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.BackColor = System.Drawing.Color.FromArgb(220, 0, 0);
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnFechar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnFechar.Appearance.Options.UseBackColor = true;
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Appearance.Options.UseForeColor = true;
            this.btnFechar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Location = new System.Drawing.Point(1100, 0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(100, 60);
            this.btnFechar.TabIndex = 0;
            this.btnFechar.Text = "SAIR";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.gridControlProdutos);
            this.pnlLeft.Controls.Add(this.pnlBusca);
            this.pnlLeft.Controls.Add(this.tileBarCategorias);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeft.Location = new System.Drawing.Point(250, 60);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(510, 640);
            this.pnlLeft.TabIndex = 1;
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProdutos.Location = new System.Drawing.Point(0, 130);
            this.gridControlProdutos.MainView = this.tileViewProdutos;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(720, 510);
            this.gridControlProdutos.TabIndex = 2;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileViewProdutos});
            // 
            // tileViewProdutos
            // 
            this.tileViewProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoProd,
            this.colDescProd,
            this.colPrecoProd,
            this.colStockProd});
            this.tileViewProdutos.GridControl = this.gridControlProdutos;
            this.tileViewProdutos.Name = "tileViewProdutos";
            // Layout de 3 linhas no tile (50% | 25% | 25%)
            this.tileViewProdutos.OptionsTiles.ItemSize = new System.Drawing.Size(160, 120);
            this.tileViewProdutos.OptionsTiles.Padding = new System.Windows.Forms.Padding(6);
            this.tileViewProdutos.OptionsTiles.RowCount = 0;
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tileColDef = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            tileColDef.Length.Value = 100D;
            this.tileViewProdutos.TileColumns.Add(tileColDef);
            DevExpress.XtraEditors.TableLayout.TableRowDefinition rowDef1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            rowDef1.Length.Value = 50D; // 50% da altura do tile
            DevExpress.XtraEditors.TableLayout.TableRowDefinition rowDef2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            rowDef2.Length.Value = 25D; // 25% da altura do tile
            DevExpress.XtraEditors.TableLayout.TableRowDefinition rowDef3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            rowDef3.Length.Value = 25D; // 25% da altura do tile
            this.tileViewProdutos.TileRows.Add(rowDef1);
            this.tileViewProdutos.TileRows.Add(rowDef2);
            this.tileViewProdutos.TileRows.Add(rowDef3);
            // Name (Row 0)
            tileViewItemElementNome.AnchorElementIndex = -1;
            tileViewItemElementNome.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            tileViewItemElementNome.Appearance.Normal.Options.UseFont = true;
            tileViewItemElementNome.Column = this.colDescProd;
            tileViewItemElementNome.ColumnIndex = 0;
            tileViewItemElementNome.RowIndex = 0;
            tileViewItemElementNome.Text = "{0}";
            tileViewItemElementNome.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.tileViewProdutos.TileTemplate.Add(tileViewItemElementNome);
            // Price (Row 1)
            tileViewItemElementPreco.AnchorElementIndex = -1;
            tileViewItemElementPreco.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            tileViewItemElementPreco.Appearance.Normal.ForeColor = System.Drawing.Color.FromArgb(46, 204, 113); // Verde vibrante moderno
            tileViewItemElementPreco.Appearance.Normal.Options.UseFont = true;
            tileViewItemElementPreco.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElementPreco.Column = this.colPrecoProd;
            tileViewItemElementPreco.ColumnIndex = 0;
            tileViewItemElementPreco.RowIndex = 1;
            tileViewItemElementPreco.Text = "Preço: {0:N2} Kz";
            tileViewItemElementPreco.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.tileViewProdutos.TileTemplate.Add(tileViewItemElementPreco);
            // Stock (Row 2)
            tileViewItemElementStock.AnchorElementIndex = -1;
            tileViewItemElementStock.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            tileViewItemElementStock.Appearance.Normal.ForeColor = System.Drawing.Color.FromArgb(230, 126, 34); // Laranja stock quente
            tileViewItemElementStock.Appearance.Normal.Options.UseFont = true;
            tileViewItemElementStock.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElementStock.Column = this.colStockProd;
            tileViewItemElementStock.ColumnIndex = 0;
            tileViewItemElementStock.RowIndex = 2;
            tileViewItemElementStock.Text = "Stock: {0:N2}";
            tileViewItemElementStock.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.tileViewProdutos.TileTemplate.Add(tileViewItemElementStock);
            this.tileViewProdutos.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileViewProdutos_ItemClick);
            // col Setup
            this.colCodigoProd.Caption = "Código";
            this.colCodigoProd.FieldName = "CODIGO";
            this.colCodigoProd.Name = "colCodigoProd";
            this.colDescProd.Caption = "Descrição";
            this.colDescProd.FieldName = "DESCRICAO";
            this.colDescProd.Name = "colDescProd";
            this.colDescProd.Visible = true;
            this.colDescProd.VisibleIndex = 0;
            this.colPrecoProd.Caption = "Preço";
            this.colPrecoProd.DisplayFormat.FormatString = "N2";
            this.colPrecoProd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecoProd.FieldName = "PRECO";
            this.colPrecoProd.Name = "colPrecoProd";
            this.colPrecoProd.Visible = true;
            this.colPrecoProd.VisibleIndex = 1;
            this.colStockProd.Caption = "Stock";
            this.colStockProd.DisplayFormat.FormatString = "N2";
            this.colStockProd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockProd.FieldName = "QTD";
            this.colStockProd.Name = "colStockProd";
            this.colStockProd.Visible = true;
            this.colStockProd.VisibleIndex = 2;
            // pnlBusca
            this.pnlBusca.BackColor = System.Drawing.Color.FromArgb(236, 240, 241);
            this.pnlBusca.Controls.Add(this.cbxArmazem);
            this.pnlBusca.Controls.Add(this.lblArmazem);
            this.pnlBusca.Controls.Add(this.txtPesquisar);
            this.pnlBusca.Controls.Add(this.lblPesquisar);
            this.pnlBusca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBusca.Location = new System.Drawing.Point(0, 80);
            this.pnlBusca.Name = "pnlBusca";
            this.pnlBusca.Size = new System.Drawing.Size(720, 50);
            this.pnlBusca.TabIndex = 1;
            // cbxArmazem
            this.cbxArmazem.Location = new System.Drawing.Point(494, 12);
            this.cbxArmazem.Name = "cbxArmazem";
            this.cbxArmazem.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.cbxArmazem.Properties.Appearance.Options.UseFont = true;
            this.cbxArmazem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxArmazem.Properties.NullText = "[Selecionar]";
            this.cbxArmazem.Size = new System.Drawing.Size(214, 26);
            this.cbxArmazem.TabIndex = 3;
            this.cbxArmazem.EditValueChanged += new System.EventHandler(this.cbxArmazem_EditValueChanged);
            // lblArmazem
            this.lblArmazem.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblArmazem.Appearance.Options.UseFont = true;
            this.lblArmazem.Location = new System.Drawing.Point(414, 15);
            this.lblArmazem.Name = "lblArmazem";
            this.lblArmazem.Size = new System.Drawing.Size(73, 20);
            this.lblArmazem.TabIndex = 2;
            this.lblArmazem.Text = "Armazém:";
            // txtPesquisar
            this.txtPesquisar.Location = new System.Drawing.Point(100, 12);
            this.txtPesquisar.Name = "txtPesquisar";
            this.txtPesquisar.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txtPesquisar.Properties.Appearance.Options.UseFont = true;
            this.txtPesquisar.Size = new System.Drawing.Size(280, 26);
            this.txtPesquisar.TabIndex = 1;
            this.txtPesquisar.TextChanged += new System.EventHandler(this.txtPesquisar_TextChanged);
            // lblPesquisar
            this.lblPesquisar.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblPesquisar.Appearance.Options.UseFont = true;
            this.lblPesquisar.Location = new System.Drawing.Point(12, 15);
            this.lblPesquisar.Name = "lblPesquisar";
            this.lblPesquisar.Size = new System.Drawing.Size(72, 20);
            this.lblPesquisar.TabIndex = 0;
            this.lblPesquisar.Text = "Pesquisar:";
            // tileBarCategorias
            this.tileBarCategorias.AllowSelectedItem = true;
            this.tileBarCategorias.BackColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.tileBarCategorias.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileBarCategorias.Location = new System.Drawing.Point(0, 0);
            this.tileBarCategorias.Name = "tileBarCategorias";
            this.tileBarCategorias.SelectionBorderWidth = 3;
            this.tileBarCategorias.SelectionColorMode = DevExpress.XtraBars.Navigation.SelectionColorMode.Custom;
            this.tileBarCategorias.Size = new System.Drawing.Size(720, 120);
            this.tileBarCategorias.TabIndex = 0;
            this.tileBarCategorias.Text = "tileBarCategorias";
            // pnlRight
            this.pnlRight.Controls.Add(this.pnlCarrinhoEControles);
            this.pnlRight.Controls.Add(this.pnlFooterRight);
            this.pnlRight.Controls.Add(this.pnlDadosCliente);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(760, 60);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(440, 640);
            this.pnlRight.TabIndex = 2;
            // pnlFooterRight
            this.pnlFooterRight.Controls.Add(this.pnlTecladoCompleto);
            this.pnlFooterRight.Controls.Add(this.pnlAcoesCheckout);
            this.pnlFooterRight.Controls.Add(this.pnlTotais);
            this.pnlFooterRight.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooterRight.Location = new System.Drawing.Point(0, 260);
            this.pnlFooterRight.Name = "pnlFooterRight";
            this.pnlFooterRight.Size = new System.Drawing.Size(480, 380);
            this.pnlFooterRight.TabIndex = 2;
            // pnlTecladoCompleto
            this.pnlTecladoCompleto.Controls.Add(this.pnlTecladoNumerico);
            this.pnlTecladoCompleto.Controls.Add(this.pnlQuickCash);
            this.pnlTecladoCompleto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTecladoCompleto.Location = new System.Drawing.Point(0, 115);
            this.pnlTecladoCompleto.Name = "pnlTecladoCompleto";
            this.pnlTecladoCompleto.Size = new System.Drawing.Size(330, 265);
            this.pnlTecladoCompleto.TabIndex = 3;
            // pnlTecladoNumerico
            this.pnlTecladoNumerico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlTecladoNumerico.ColumnCount = 3;
            this.pnlTecladoNumerico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.pnlTecladoNumerico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.pnlTecladoNumerico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.pnlTecladoNumerico.Controls.Add(this.btn1, 0, 0);
            this.pnlTecladoNumerico.Controls.Add(this.btn2, 1, 0);
            this.pnlTecladoNumerico.Controls.Add(this.btn3, 2, 0);
            this.pnlTecladoNumerico.Controls.Add(this.btn4, 0, 1);
            this.pnlTecladoNumerico.Controls.Add(this.btn5, 1, 1);
            this.pnlTecladoNumerico.Controls.Add(this.btn6, 2, 1);
            this.pnlTecladoNumerico.Controls.Add(this.btn7, 0, 2);
            this.pnlTecladoNumerico.Controls.Add(this.btn8, 1, 2);
            this.pnlTecladoNumerico.Controls.Add(this.btn9, 2, 2);
            this.pnlTecladoNumerico.Controls.Add(this.btnLimpar, 0, 3);
            this.pnlTecladoNumerico.Controls.Add(this.btn0, 1, 3);
            this.pnlTecladoNumerico.Controls.Add(this.btnBack, 2, 3);
            this.pnlTecladoNumerico.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlTecladoNumerico.Location = new System.Drawing.Point(12, 3);
            this.pnlTecladoNumerico.Name = "pnlTecladoNumerico";
            this.pnlTecladoNumerico.RowCount = 4;
            this.pnlTecladoNumerico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlTecladoNumerico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlTecladoNumerico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlTecladoNumerico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlTecladoNumerico.Size = new System.Drawing.Size(188, 251);
            this.pnlTecladoNumerico.TabIndex = 0;
            // btn1
            this.btn1.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btn1.Appearance.Options.UseFont = true;
            this.btn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn1.Location = new System.Drawing.Point(3, 3);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(80, 60);
            this.btn1.TabIndex = 0;
            this.btn1.Text = "1";
            this.btn1.Click += new System.EventHandler(this.Teclado_Click);
            // btn2
            this.btn2.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btn2.Appearance.Options.UseFont = true;
            this.btn2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn2.Location = new System.Drawing.Point(89, 3);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(80, 60);
            this.btn2.TabIndex = 1;
            this.btn2.Text = "2";
            this.btn2.Click += new System.EventHandler(this.Teclado_Click);
            // btn3
            this.btn3.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btn3.Appearance.Options.UseFont = true;
            this.btn3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn3.Location = new System.Drawing.Point(175, 3);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(82, 60);
            this.btn3.TabIndex = 2;
            this.btn3.Text = "3";
            this.btn3.Click += new System.EventHandler(this.Teclado_Click);
            // btn4
            this.btn4.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btn4.Appearance.Options.UseFont = true;
            this.btn4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn4.Location = new System.Drawing.Point(3, 69);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(80, 60);
            this.btn4.TabIndex = 3;
            this.btn4.Text = "4";
            this.btn4.Click += new System.EventHandler(this.Teclado_Click);
            // btn5
            this.btn5.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btn5.Appearance.Options.UseFont = true;
            this.btn5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn5.Location = new System.Drawing.Point(89, 69);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(80, 60);
            this.btn5.TabIndex = 4;
            this.btn5.Text = "5";
            this.btn5.Click += new System.EventHandler(this.Teclado_Click);
            // btn6
            this.btn6.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btn6.Appearance.Options.UseFont = true;
            this.btn6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn6.Location = new System.Drawing.Point(175, 69);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(82, 60);
            this.btn6.TabIndex = 5;
            this.btn6.Text = "6";
            this.btn6.Click += new System.EventHandler(this.Teclado_Click);
            // btn7
            this.btn7.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btn7.Appearance.Options.UseFont = true;
            this.btn7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn7.Location = new System.Drawing.Point(3, 135);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(80, 60);
            this.btn7.TabIndex = 6;
            this.btn7.Text = "7";
            this.btn7.Click += new System.EventHandler(this.Teclado_Click);
            // btn8
            this.btn8.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btn8.Appearance.Options.UseFont = true;
            this.btn8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn8.Location = new System.Drawing.Point(89, 135);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(80, 60);
            this.btn8.TabIndex = 7;
            this.btn8.Text = "8";
            this.btn8.Click += new System.EventHandler(this.Teclado_Click);
            // btn9
            this.btn9.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btn9.Appearance.Options.UseFont = true;
            this.btn9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn9.Location = new System.Drawing.Point(175, 135);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(82, 60);
            this.btn9.TabIndex = 8;
            this.btn9.Text = "9";
            this.btn9.Click += new System.EventHandler(this.Teclado_Click);
            // btn0
            this.btn0.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btn0.Appearance.Options.UseFont = true;
            this.btn0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn0.Location = new System.Drawing.Point(89, 201);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(80, 61);
            this.btn0.TabIndex = 10;
            this.btn0.Text = "0";
            this.btn0.Click += new System.EventHandler(this.Teclado_Click);
            // btnLimpar
            this.btnLimpar.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 120, 20);
            this.btnLimpar.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btnLimpar.Appearance.Options.UseBackColor = true;
            this.btnLimpar.Appearance.Options.UseFont = true;
            this.btnLimpar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnLimpar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLimpar.Location = new System.Drawing.Point(3, 201);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(80, 61);
            this.btnLimpar.TabIndex = 11;
            this.btnLimpar.Text = "C";
            this.btnLimpar.Click += new System.EventHandler(this.Teclado_Click);
            // btnBack
            this.btnBack.Appearance.BackColor = System.Drawing.Color.FromArgb(120, 130, 140);
            this.btnBack.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btnBack.Appearance.Options.UseBackColor = true;
            this.btnBack.Appearance.Options.UseFont = true;
            this.btnBack.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBack.Location = new System.Drawing.Point(175, 201);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(82, 61);
            this.btnBack.TabIndex = 12;
            this.btnBack.Text = "⌫";
            this.btnBack.Click += new System.EventHandler(this.Teclado_Click);
            // pnlQuickCash
            this.pnlQuickCash.Controls.Add(this.btnQuick500);
            this.pnlQuickCash.Controls.Add(this.btnQuick1000);
            this.pnlQuickCash.Controls.Add(this.btnQuick2000);
            this.pnlQuickCash.Controls.Add(this.btnQuick5000);
            this.pnlQuickCash.Controls.Add(this.btnQuick10000);
            this.pnlQuickCash.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlQuickCash.Location = new System.Drawing.Point(260, 0);
            this.pnlQuickCash.Name = "pnlQuickCash";
            this.pnlQuickCash.Size = new System.Drawing.Size(70, 265);
            this.pnlQuickCash.TabIndex = 1;
            // btnQuick500
            this.btnQuick500.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnQuick500.Appearance.Options.UseFont = true;
            this.btnQuick500.Location = new System.Drawing.Point(3, 3);
            this.btnQuick500.Name = "btnQuick500";
            this.btnQuick500.Size = new System.Drawing.Size(64, 46);
            this.btnQuick500.TabIndex = 0;
            this.btnQuick500.Tag = 500;
            this.btnQuick500.Text = "500";
            this.btnQuick500.Click += new System.EventHandler(this.QuickCash_Click);
            // btnQuick1000
            this.btnQuick1000.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnQuick1000.Appearance.Options.UseFont = true;
            this.btnQuick1000.Location = new System.Drawing.Point(3, 55);
            this.btnQuick1000.Name = "btnQuick1000";
            this.btnQuick1000.Size = new System.Drawing.Size(64, 46);
            this.btnQuick1000.TabIndex = 1;
            this.btnQuick1000.Tag = 1000;
            this.btnQuick1000.Text = "1.000";
            this.btnQuick1000.Click += new System.EventHandler(this.QuickCash_Click);
            // btnQuick2000
            this.btnQuick2000.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnQuick2000.Appearance.Options.UseFont = true;
            this.btnQuick2000.Location = new System.Drawing.Point(3, 107);
            this.btnQuick2000.Name = "btnQuick2000";
            this.btnQuick2000.Size = new System.Drawing.Size(64, 46);
            this.btnQuick2000.TabIndex = 2;
            this.btnQuick2000.Tag = 2000;
            this.btnQuick2000.Text = "2.000";
            this.btnQuick2000.Click += new System.EventHandler(this.QuickCash_Click);
            // btnQuick5000
            this.btnQuick5000.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnQuick5000.Appearance.Options.UseFont = true;
            this.btnQuick5000.Location = new System.Drawing.Point(3, 159);
            this.btnQuick5000.Name = "btnQuick5000";
            this.btnQuick5000.Size = new System.Drawing.Size(64, 46);
            this.btnQuick5000.TabIndex = 3;
            this.btnQuick5000.Tag = 5000;
            this.btnQuick5000.Text = "5.000";
            this.btnQuick5000.Click += new System.EventHandler(this.QuickCash_Click);
            // btnQuick10000
            this.btnQuick10000.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnQuick10000.Appearance.Options.UseFont = true;
            this.btnQuick10000.Location = new System.Drawing.Point(3, 211);
            this.btnQuick10000.Name = "btnQuick10000";
            this.btnQuick10000.Size = new System.Drawing.Size(64, 46);
            this.btnQuick10000.TabIndex = 4;
            this.btnQuick10000.Tag = 10000;
            this.btnQuick10000.Text = "10k";
            this.btnQuick10000.Click += new System.EventHandler(this.QuickCash_Click);
            // pnlAcoesCheckout
            this.pnlAcoesCheckout.Controls.Add(this.btnDinheiro);
            this.pnlAcoesCheckout.Controls.Add(this.btnMulticaixa);
            this.pnlAcoesCheckout.Controls.Add(this.btnMisto);
            this.pnlAcoesCheckout.Controls.Add(this.btnCozinha);
            this.pnlAcoesCheckout.Controls.Add(this.btnMesa);
            this.pnlAcoesCheckout.Controls.Add(this.btnCancelar);
            this.pnlAcoesCheckout.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAcoesCheckout.Location = new System.Drawing.Point(330, 115);
            this.pnlAcoesCheckout.Name = "pnlAcoesCheckout";
            this.pnlAcoesCheckout.Size = new System.Drawing.Size(150, 265);
            this.pnlAcoesCheckout.TabIndex = 2;
            // btnDinheiro
            this.btnDinheiro.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 168, 0);
            this.btnDinheiro.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.btnDinheiro.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDinheiro.Appearance.Options.UseBackColor = true;
            this.btnDinheiro.Appearance.Options.UseFont = true;
            this.btnDinheiro.Appearance.Options.UseForeColor = true;
            this.btnDinheiro.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDinheiro.Location = new System.Drawing.Point(6, 4);
            this.btnDinheiro.Name = "btnDinheiro";
            this.btnDinheiro.Size = new System.Drawing.Size(138, 38);
            this.btnDinheiro.TabIndex = 0;
            this.btnDinheiro.Text = "DINHEIRO";
            this.btnDinheiro.Click += new System.EventHandler(this.btnDinheiro_Click);
            // btnMulticaixa
            this.btnMulticaixa.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 133, 210);
            this.btnMulticaixa.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.btnMulticaixa.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnMulticaixa.Appearance.Options.UseBackColor = true;
            this.btnMulticaixa.Appearance.Options.UseFont = true;
            this.btnMulticaixa.Appearance.Options.UseForeColor = true;
            this.btnMulticaixa.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMulticaixa.Location = new System.Drawing.Point(6, 46);
            this.btnMulticaixa.Name = "btnMulticaixa";
            this.btnMulticaixa.Size = new System.Drawing.Size(138, 38);
            this.btnMulticaixa.TabIndex = 1;
            this.btnMulticaixa.Text = "MULTICAIXA";
            this.btnMulticaixa.Click += new System.EventHandler(this.btnMulticaixa_Click);
            // btnMisto
            this.btnMisto.Appearance.BackColor = System.Drawing.Color.FromArgb(120, 130, 140);
            this.btnMisto.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.btnMisto.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnMisto.Appearance.Options.UseBackColor = true;
            this.btnMisto.Appearance.Options.UseFont = true;
            this.btnMisto.Appearance.Options.UseForeColor = true;
            this.btnMisto.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMisto.Location = new System.Drawing.Point(6, 88);
            this.btnMisto.Name = "btnMisto";
            this.btnMisto.Size = new System.Drawing.Size(138, 38);
            this.btnMisto.TabIndex = 2;
            this.btnMisto.Text = "PAG. MISTO";
            this.btnMisto.Click += new System.EventHandler(this.btnMisto_Click);
            // btnCozinha
            this.btnCozinha.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 120, 20);
            this.btnCozinha.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.btnCozinha.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCozinha.Appearance.Options.UseBackColor = true;
            this.btnCozinha.Appearance.Options.UseFont = true;
            this.btnCozinha.Appearance.Options.UseForeColor = true;
            this.btnCozinha.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCozinha.Location = new System.Drawing.Point(6, 130);
            this.btnCozinha.Name = "btnCozinha";
            this.btnCozinha.Size = new System.Drawing.Size(138, 38);
            this.btnCozinha.TabIndex = 3;
            this.btnCozinha.Text = "COZINHA";
            this.btnCozinha.Click += new System.EventHandler(this.btnCozinha_Click);
            // btnMesa
            this.btnMesa.Appearance.BackColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.btnMesa.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.btnMesa.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnMesa.Appearance.Options.UseBackColor = true;
            this.btnMesa.Appearance.Options.UseFont = true;
            this.btnMesa.Appearance.Options.UseForeColor = true;
            this.btnMesa.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMesa.Location = new System.Drawing.Point(6, 172);
            this.btnMesa.Name = "btnMesa";
            this.btnMesa.Size = new System.Drawing.Size(138, 38);
            this.btnMesa.TabIndex = 4;
            this.btnMesa.Text = "MESA / COMANDA";
            this.btnMesa.Click += new System.EventHandler(this.btnMesa_Click);
            // btnCancelar
            this.btnCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(220, 0, 0);
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.btnCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Appearance.Options.UseBackColor = true;
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Appearance.Options.UseForeColor = true;
            this.btnCancelar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCancelar.Location = new System.Drawing.Point(6, 214);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(138, 38);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "CANCELAR";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // pnlTotais
            this.pnlTotais.BackColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.pnlTotais.Controls.Add(this.lblTrocoVal);
            this.pnlTotais.Controls.Add(this.lblTroco);
            this.pnlTotais.Controls.Add(this.lblValorPagoVal);
            this.pnlTotais.Controls.Add(this.lblValorPago);
            this.pnlTotais.Controls.Add(this.lblTotalVal);
            this.pnlTotais.Controls.Add(this.lblTotal);
            this.pnlTotais.Controls.Add(this.lblDescontoVal);
            this.pnlTotais.Controls.Add(this.lblDesconto);
            this.pnlTotais.Controls.Add(this.lblSubtotalVal);
            this.pnlTotais.Controls.Add(this.lblSubtotal);
            this.pnlTotais.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTotais.Location = new System.Drawing.Point(0, 0);
            this.pnlTotais.Name = "pnlTotais";
            this.pnlTotais.Size = new System.Drawing.Size(480, 115);
            this.pnlTotais.TabIndex = 0;
            // lblTrocoVal
            this.lblTrocoVal.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTrocoVal.Appearance.ForeColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.lblTrocoVal.Appearance.Options.UseFont = true;
            this.lblTrocoVal.Appearance.Options.UseForeColor = true;
            this.lblTrocoVal.Location = new System.Drawing.Point(360, 45);
            this.lblTrocoVal.Name = "lblTrocoVal";
            this.lblTrocoVal.Size = new System.Drawing.Size(56, 21);
            this.lblTrocoVal.TabIndex = 9;
            this.lblTrocoVal.Text = "0,00 Kz";
            // lblTroco
            this.lblTroco.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTroco.Appearance.ForeColor = System.Drawing.Color.FromArgb(189, 195, 199);
            this.lblTroco.Appearance.Options.UseFont = true;
            this.lblTroco.Appearance.Options.UseForeColor = true;
            this.lblTroco.Location = new System.Drawing.Point(260, 47);
            this.lblTroco.Name = "lblTroco";
            this.lblTroco.Size = new System.Drawing.Size(37, 17);
            this.lblTroco.TabIndex = 8;
            this.lblTroco.Text = "Troco:";
            // lblValorPagoVal
            this.lblValorPagoVal.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblValorPagoVal.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblValorPagoVal.Appearance.Options.UseFont = true;
            this.lblValorPagoVal.Appearance.Options.UseForeColor = true;
            this.lblValorPagoVal.Location = new System.Drawing.Point(360, 15);
            this.lblValorPagoVal.Name = "lblValorPagoVal";
            this.lblValorPagoVal.Size = new System.Drawing.Size(56, 21);
            this.lblValorPagoVal.TabIndex = 7;
            this.lblValorPagoVal.Text = "0,00 Kz";
            // lblValorPago
            this.lblValorPago.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblValorPago.Appearance.ForeColor = System.Drawing.Color.FromArgb(189, 195, 199);
            this.lblValorPago.Appearance.Options.UseFont = true;
            this.lblValorPago.Appearance.Options.UseForeColor = true;
            this.lblValorPago.Location = new System.Drawing.Point(260, 17);
            this.lblValorPago.Name = "lblValorPago";
            this.lblValorPago.Size = new System.Drawing.Size(68, 17);
            this.lblValorPago.TabIndex = 6;
            this.lblValorPago.Text = "Valor Pago:";
            // lblTotalVal
            this.lblTotalVal.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.lblTotalVal.Appearance.ForeColor = System.Drawing.Color.FromArgb(46, 204, 113);
            this.lblTotalVal.Appearance.Options.UseFont = true;
            this.lblTotalVal.Appearance.Options.UseForeColor = true;
            this.lblTotalVal.Location = new System.Drawing.Point(90, 75);
            this.lblTotalVal.Name = "lblTotalVal";
            this.lblTotalVal.Size = new System.Drawing.Size(81, 32);
            this.lblTotalVal.TabIndex = 5;
            this.lblTotalVal.Text = "0,00 Kz";
            // lblTotal
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Appearance.Options.UseForeColor = true;
            this.lblTotal.Location = new System.Drawing.Point(12, 79);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(65, 25);
            this.lblTotal.TabIndex = 4;
            this.lblTotal.Text = "TOTAL:";
            // lblDescontoVal
            this.lblDescontoVal.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblDescontoVal.Appearance.Options.UseFont = true;
            this.lblDescontoVal.Location = new System.Drawing.Point(90, 45);
            this.lblDescontoVal.Name = "lblDescontoVal";
            this.lblDescontoVal.Size = new System.Drawing.Size(50, 20);
            this.lblDescontoVal.TabIndex = 3;
            this.lblDescontoVal.Text = "0,00 Kz";
            // lblDesconto
            this.lblDesconto.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDesconto.Appearance.ForeColor = System.Drawing.Color.FromArgb(189, 195, 199);
            this.lblDesconto.Appearance.Options.UseFont = true;
            this.lblDesconto.Appearance.Options.UseForeColor = true;
            this.lblDesconto.Location = new System.Drawing.Point(12, 45);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(60, 17);
            this.lblDesconto.TabIndex = 2;
            this.lblDesconto.Text = "Desconto:";
            // lblSubtotalVal
            this.lblSubtotalVal.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblSubtotalVal.Appearance.Options.UseFont = true;
            this.lblSubtotalVal.Location = new System.Drawing.Point(90, 15);
            this.lblSubtotalVal.Name = "lblSubtotalVal";
            this.lblSubtotalVal.Size = new System.Drawing.Size(50, 20);
            this.lblSubtotalVal.TabIndex = 1;
            this.lblSubtotalVal.Text = "0,00 Kz";
            // lblSubtotal
            this.lblSubtotal.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblSubtotal.Appearance.ForeColor = System.Drawing.Color.FromArgb(189, 195, 199);
            this.lblSubtotal.Appearance.Options.UseFont = true;
            this.lblSubtotal.Appearance.Options.UseForeColor = true;
            this.lblSubtotal.Location = new System.Drawing.Point(12, 15);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(51, 17);
            this.lblSubtotal.TabIndex = 0;
            this.lblSubtotal.Text = "Subtotal:";
            // pnlCarrinhoEControles
            this.pnlCarrinhoEControles.Controls.Add(this.gridCarrinho);
            this.pnlCarrinhoEControles.Controls.Add(this.pnlControlesCarrinho);
            this.pnlCarrinhoEControles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCarrinhoEControles.Location = new System.Drawing.Point(0, 50);
            this.pnlCarrinhoEControles.Name = "pnlCarrinhoEControles";
            this.pnlCarrinhoEControles.Size = new System.Drawing.Size(480, 210);
            this.pnlCarrinhoEControles.TabIndex = 1;
            // gridCarrinho
            this.gridCarrinho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCarrinho.Location = new System.Drawing.Point(0, 0);
            this.gridCarrinho.MainView = this.gridViewCarrinho;
            this.gridCarrinho.Name = "gridCarrinho";
            this.gridCarrinho.Size = new System.Drawing.Size(400, 210);
            this.gridCarrinho.TabIndex = 0;
            this.gridCarrinho.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCarrinho});
            // 
            // gridViewCarrinho
            // 
            this.gridViewCarrinho.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.gridViewCarrinho.Appearance.Row.Options.UseFont = true;
            this.gridViewCarrinho.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCarrinhoProduto,
            this.colCarrinhoQtd,
            this.colCarrinhoTotal,
            this.colCarrinhoCodigo,
            this.colCarrinhoIdCarrinho});
            this.gridViewCarrinho.GridControl = this.gridCarrinho;
            this.gridViewCarrinho.Name = "gridViewCarrinho";
            this.gridViewCarrinho.OptionsBehavior.Editable = false;
            this.gridViewCarrinho.OptionsView.ShowGroupPanel = false;
            // 
            // colCarrinhoProduto
            // 
            this.colCarrinhoProduto.Caption = "Produto";
            this.colCarrinhoProduto.FieldName = "DESCRICAO";
            this.colCarrinhoProduto.Name = "colCarrinhoProduto";
            this.colCarrinhoProduto.Visible = true;
            this.colCarrinhoProduto.VisibleIndex = 0;
            this.colCarrinhoProduto.Width = 200;
            // 
            // colCarrinhoQtd
            // 
            this.colCarrinhoQtd.Caption = "Qtd";
            this.colCarrinhoQtd.DisplayFormat.FormatString = "N2";
            this.colCarrinhoQtd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCarrinhoQtd.FieldName = "Qtd";
            this.colCarrinhoQtd.Name = "colCarrinhoQtd";
            this.colCarrinhoQtd.Visible = true;
            this.colCarrinhoQtd.VisibleIndex = 1;
            this.colCarrinhoQtd.Width = 80;
            // 
            // colCarrinhoTotal
            // 
            this.colCarrinhoTotal.Caption = "Total";
            this.colCarrinhoTotal.DisplayFormat.FormatString = "N2";
            this.colCarrinhoTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCarrinhoTotal.FieldName = "Total";
            this.colCarrinhoTotal.Name = "colCarrinhoTotal";
            this.colCarrinhoTotal.Visible = true;
            this.colCarrinhoTotal.VisibleIndex = 2;
            this.colCarrinhoTotal.Width = 100;
            // 
            // colCarrinhoCodigo
            // 
            this.colCarrinhoCodigo.Caption = "Código";
            this.colCarrinhoCodigo.FieldName = "CODIGO";
            this.colCarrinhoCodigo.Name = "colCarrinhoCodigo";
            this.colCarrinhoCodigo.Visible = false;
            // 
            // colCarrinhoIdCarrinho
            // 
            this.colCarrinhoIdCarrinho.Caption = "Id Carrinho";
            this.colCarrinhoIdCarrinho.FieldName = "ID_CARRINHO";
            this.colCarrinhoIdCarrinho.Name = "colCarrinhoIdCarrinho";
            this.colCarrinhoIdCarrinho.Visible = false;
            // 
            // pnlControlesCarrinho
            this.pnlControlesCarrinho.BackColor = System.Drawing.Color.FromArgb(236, 240, 241);
            this.pnlControlesCarrinho.Controls.Add(this.btnRemover);
            this.pnlControlesCarrinho.Controls.Add(this.btnMenos);
            this.pnlControlesCarrinho.Controls.Add(this.btnMais);
            this.pnlControlesCarrinho.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlControlesCarrinho.Location = new System.Drawing.Point(400, 0);
            this.pnlControlesCarrinho.Name = "pnlControlesCarrinho";
            this.pnlControlesCarrinho.Size = new System.Drawing.Size(80, 210);
            this.pnlControlesCarrinho.TabIndex = 1;
            // btnRemover
            this.btnRemover.Appearance.BackColor = System.Drawing.Color.FromArgb(220, 0, 0);
            this.btnRemover.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnRemover.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRemover.Appearance.Options.UseBackColor = true;
            this.btnRemover.Appearance.Options.UseFont = true;
            this.btnRemover.Appearance.Options.UseForeColor = true;
            this.btnRemover.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnRemover.Location = new System.Drawing.Point(10, 140);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(60, 56);
            this.btnRemover.TabIndex = 2;
            this.btnRemover.Text = "DEL";
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // btnMenos
            this.btnMenos.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btnMenos.Appearance.Options.UseFont = true;
            this.btnMenos.Location = new System.Drawing.Point(10, 75);
            this.btnMenos.Name = "btnMenos";
            this.btnMenos.Size = new System.Drawing.Size(60, 56);
            this.btnMenos.TabIndex = 1;
            this.btnMenos.Text = "-";
            this.btnMenos.Click += new System.EventHandler(this.btnMenos_Click);
            // btnMais
            this.btnMais.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btnMais.Appearance.Options.UseFont = true;
            this.btnMais.Location = new System.Drawing.Point(10, 10);
            this.btnMais.Name = "btnMais";
            this.btnMais.Size = new System.Drawing.Size(60, 56);
            this.btnMais.TabIndex = 0;
            this.btnMais.Text = "+";
            this.btnMais.Click += new System.EventHandler(this.btnMais_Click);
            // pnlDadosCliente
            this.pnlDadosCliente.BackColor = System.Drawing.Color.FromArgb(236, 240, 241);
            this.pnlDadosCliente.Controls.Add(this.btnBuscarCliente);
            this.pnlDadosCliente.Controls.Add(this.lblCliente);
            this.pnlDadosCliente.Controls.Add(this.lblClienteTitulo);
            this.pnlDadosCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDadosCliente.Location = new System.Drawing.Point(0, 0);
            this.pnlDadosCliente.Name = "pnlDadosCliente";
            this.pnlDadosCliente.Size = new System.Drawing.Size(480, 50);
            this.pnlDadosCliente.TabIndex = 0;
            // btnBuscarCliente
            this.btnBuscarCliente.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnBuscarCliente.Appearance.Options.UseFont = true;
            this.btnBuscarCliente.Location = new System.Drawing.Point(395, 12);
            this.btnBuscarCliente.Name = "btnBuscarCliente";
            this.btnBuscarCliente.Size = new System.Drawing.Size(75, 26);
            this.btnBuscarCliente.TabIndex = 2;
            this.btnBuscarCliente.Text = "Mudar";
            this.btnBuscarCliente.Click += new System.EventHandler(this.btnBuscarCliente_Click);
            // lblCliente
            this.lblCliente.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblCliente.Appearance.Options.UseFont = true;
            this.lblCliente.Location = new System.Drawing.Point(74, 15);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(130, 20);
            this.lblCliente.TabIndex = 1;
            this.lblCliente.Text = "CONSUMIDOR FINAL";
            // lblClienteTitulo
            this.lblClienteTitulo.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblClienteTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(127, 140, 141);
            this.lblClienteTitulo.Appearance.Options.UseFont = true;
            this.lblClienteTitulo.Appearance.Options.UseForeColor = true;
            this.lblClienteTitulo.Location = new System.Drawing.Point(12, 16);
            this.lblClienteTitulo.Name = "lblClienteTitulo";
            this.lblClienteTitulo.Size = new System.Drawing.Size(46, 17);
            this.lblClienteTitulo.TabIndex = 0;
            this.lblClienteTitulo.Text = "Cliente:";
            // txtTecladoInput (campo oculto de entrada do teclado)
            this.txtTecladoInput.Location = new System.Drawing.Point(0, 0);
            this.txtTecladoInput.Name = "txtTecladoInput";
            this.txtTecladoInput.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 1F);
            this.txtTecladoInput.Properties.Appearance.Options.UseFont = true;
            this.txtTecladoInput.Size = new System.Drawing.Size(1, 1);
            this.txtTecladoInput.TabIndex = 99;
            this.txtTecladoInput.Visible = false;
            // pnlMesas (Mapa de Mesas Lateral Esquerda permanente)
            this.pnlMesas.BackColor = System.Drawing.Color.FromArgb(197, 219, 244); // Azul claro #c5dbf4
            this.pnlMesas.Controls.Add(this.flowLayoutPanelMesas);
            this.pnlMesas.Controls.Add(this.pnlAcoesMesas);
            this.pnlMesas.Controls.Add(this.lblTituloMesas);
            this.pnlMesas.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMesas.Location = new System.Drawing.Point(0, 60);
            this.pnlMesas.Name = "pnlMesas";
            this.pnlMesas.Size = new System.Drawing.Size(250, 640);
            this.pnlMesas.TabIndex = 100;
            // lblTituloMesas
            this.lblTituloMesas.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblTituloMesas.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.lblTituloMesas.Appearance.Options.UseFont = true;
            this.lblTituloMesas.Appearance.Options.UseForeColor = true;
            this.lblTituloMesas.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTituloMesas.Location = new System.Drawing.Point(0, 0);
            this.lblTituloMesas.Name = "lblTituloMesas";
            this.lblTituloMesas.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.lblTituloMesas.Size = new System.Drawing.Size(250, 40);
            this.lblTituloMesas.Text = "MAPA DE MESAS";
            // flowLayoutPanelMesas
            this.flowLayoutPanelMesas.AutoScroll = true;
            this.flowLayoutPanelMesas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelMesas.Location = new System.Drawing.Point(0, 40);
            this.flowLayoutPanelMesas.Name = "flowLayoutPanelMesas";
            this.flowLayoutPanelMesas.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanelMesas.Size = new System.Drawing.Size(250, 460);
            this.flowLayoutPanelMesas.TabIndex = 101;
            // pnlAcoesMesas
            this.pnlAcoesMesas.BackColor = System.Drawing.Color.FromArgb(26, 58, 147); // Azul
            this.pnlAcoesMesas.Controls.Add(this.btnMudarMesa);
            this.pnlAcoesMesas.Controls.Add(this.btnDividirConta);
            this.pnlAcoesMesas.Controls.Add(this.btnImpConta);
            this.pnlAcoesMesas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAcoesMesas.Location = new System.Drawing.Point(0, 500);
            this.pnlAcoesMesas.Name = "pnlAcoesMesas";
            this.pnlAcoesMesas.Size = new System.Drawing.Size(250, 140);
            this.pnlAcoesMesas.TabIndex = 102;
            // btnMudarMesa
            this.btnMudarMesa.Appearance.BackColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.btnMudarMesa.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnMudarMesa.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnMudarMesa.Appearance.Options.UseBackColor = true;
            this.btnMudarMesa.Appearance.Options.UseFont = true;
            this.btnMudarMesa.Appearance.Options.UseForeColor = true;
            this.btnMudarMesa.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMudarMesa.Location = new System.Drawing.Point(8, 10);
            this.btnMudarMesa.Name = "btnMudarMesa";
            this.btnMudarMesa.Size = new System.Drawing.Size(234, 35);
            this.btnMudarMesa.TabIndex = 0;
            this.btnMudarMesa.Text = "🔄 TRANSFERIR MESA";
            this.btnMudarMesa.Click += new System.EventHandler(this.btnMudarMesa_Click);
            // btnDividirConta
            this.btnDividirConta.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 120, 20); // Laranja
            this.btnDividirConta.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnDividirConta.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDividirConta.Appearance.Options.UseBackColor = true;
            this.btnDividirConta.Appearance.Options.UseFont = true;
            this.btnDividirConta.Appearance.Options.UseForeColor = true;
            this.btnDividirConta.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDividirConta.Location = new System.Drawing.Point(8, 51);
            this.btnDividirConta.Name = "btnDividirConta";
            this.btnDividirConta.Size = new System.Drawing.Size(234, 35);
            this.btnDividirConta.TabIndex = 1;
            this.btnDividirConta.Text = "⚖️ DIVIDIR CONTA";
            this.btnDividirConta.Click += new System.EventHandler(this.btnDividirConta_Click);
            // btnImpConta
            this.btnImpConta.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 168, 0); // Verde
            this.btnImpConta.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnImpConta.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnImpConta.Appearance.Options.UseBackColor = true;
            this.btnImpConta.Appearance.Options.UseFont = true;
            this.btnImpConta.Appearance.Options.UseForeColor = true;
            this.btnImpConta.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnImpConta.Location = new System.Drawing.Point(8, 92);
            this.btnImpConta.Name = "btnImpConta";
            this.btnImpConta.Size = new System.Drawing.Size(234, 35);
            this.btnImpConta.TabIndex = 2;
            this.btnImpConta.Text = "🖨️ IMPRIMIR CONTA";
            this.btnImpConta.Click += new System.EventHandler(this.btnImpConta_Click);
            // lblNomeMesaAtiva
            this.lblNomeMesaAtiva.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblNomeMesaAtiva.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblNomeMesaAtiva.Appearance.Options.UseFont = true;
            this.lblNomeMesaAtiva.Appearance.Options.UseForeColor = true;
            this.lblNomeMesaAtiva.Location = new System.Drawing.Point(400, 18);
            this.lblNomeMesaAtiva.Name = "lblNomeMesaAtiva";
            this.lblNomeMesaAtiva.Size = new System.Drawing.Size(215, 21);
            this.lblNomeMesaAtiva.Text = "Take Away";
            // 
            // frmPOSRestauranteTouch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlMesas);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.txtTecladoInput);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPOSRestauranteTouch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POS Restaurante Rápido";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPOSRestauranteTouch_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewProdutos)).EndInit();
            this.pnlBusca.ResumeLayout(false);
            this.pnlBusca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxArmazem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesquisar.Properties)).EndInit();
            this.pnlRight.ResumeLayout(false);
            this.pnlFooterRight.ResumeLayout(false);
            this.pnlTecladoCompleto.ResumeLayout(false);
            this.pnlTecladoNumerico.ResumeLayout(false);
            this.pnlQuickCash.ResumeLayout(false);
            this.pnlAcoesCheckout.ResumeLayout(false);
            this.pnlTotais.ResumeLayout(false);
            this.pnlTotais.PerformLayout();
            this.pnlCarrinhoEControles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCarrinho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCarrinho)).EndInit();
            this.pnlControlesCarrinho.ResumeLayout(false);
            this.pnlDadosCliente.ResumeLayout(false);
            this.pnlDadosCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTecladoInput.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
