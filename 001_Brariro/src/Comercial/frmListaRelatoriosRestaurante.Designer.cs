namespace Brariro.Comercial
{
    partial class frmListaRelatoriosRestaurante
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaRelatoriosRestaurante));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.dgvDados = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPorutosVendidos = new DevExpress.XtraEditors.SimpleButton();
            this.btnProdutosVendidosPorClientes = new DevExpress.XtraEditors.SimpleButton();
            this.btnTopProdutosVendodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnLucroVenda = new DevExpress.XtraEditors.SimpleButton();
            this.btnCartaoCliente = new DevExpress.XtraEditors.SimpleButton();
            this.btnMelhoresVendedores = new DevExpress.XtraEditors.SimpleButton();
            this.btnMehoresClientes = new DevExpress.XtraEditors.SimpleButton();
            this.btnTopProdutosMaisVendidos = new DevExpress.XtraEditors.SimpleButton();
            this.dgvlistaProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DESCRICAOO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRECO_VENDA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOCK_MIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOCK_MAX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SERVICOO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VENDER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LOTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.EditarPro = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnProdutosConfecionaveisVendidos = new DevExpress.XtraEditors.SimpleButton();
            this.tabini1 = new DevExpress.XtraTab.XtraTabControl();
            this.tab1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSaldoCartaoCliente = new DevExpress.XtraEditors.LabelControl();
            this.txtUserCliente = new DevExpress.XtraEditors.TextEdit();
            this.btnUtilizador = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.txtArtigo2 = new DevExpress.XtraEditors.TextEdit();
            this.dtInicial = new DevExpress.XtraEditors.DateEdit();
            this.dtFinal = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tab2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl31 = new DevExpress.XtraLayout.LayoutControl();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblArmazemNome = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricaoArmazem = new DevExpress.XtraEditors.TextEdit();
            this.btnArmazem = new DevExpress.XtraEditors.SimpleButton();
            this.lblInicioo = new DevExpress.XtraEditors.LabelControl();
            this.dtInicioO = new DevExpress.XtraEditors.DateEdit();
            this.layoutControl51 = new DevExpress.XtraLayout.LayoutControl();
            this.flowLayoutPanel31 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblUserCliente1 = new DevExpress.XtraEditors.LabelControl();
            this.txtUserCliente1 = new DevExpress.XtraEditors.TextEdit();
            this.btnUtilizador1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton41 = new DevExpress.XtraEditors.SimpleButton();
            this.txtArtigo21 = new DevExpress.XtraEditors.TextEdit();
            this.dtInicial1 = new DevExpress.XtraEditors.DateEdit();
            this.dtFinal1 = new DevExpress.XtraEditors.DateEdit();
            this.simpleButton51 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton61 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup31 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem101 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem111 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem121 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem131 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem141 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem151 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem161 = new DevExpress.XtraLayout.LayoutControlItem();
            this.fimo = new DevExpress.XtraEditors.LabelControl();
            this.dtFimo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cbxTop = new DevExpress.XtraEditors.SpinEdit();
            this.btnPrevisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup21 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Root1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblNomeRelatorio = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlistaProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditarPro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabini1)).BeginInit();
            this.tabini1.SuspendLayout();
            this.tab1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArtigo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            this.tab2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl31)).BeginInit();
            this.layoutControl31.SuspendLayout();
            this.flowLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoArmazem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicioO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicioO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl51)).BeginInit();
            this.layoutControl51.SuspendLayout();
            this.flowLayoutPanel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCliente1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArtigo21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem121)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem131)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem141)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem151)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem161)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNomeRelatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(277, 321);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.simpleButton6);
            this.layoutControl1.Controls.Add(this.simpleButton5);
            this.layoutControl1.Controls.Add(this.dgvDados);
            this.layoutControl1.Controls.Add(this.flowLayoutPanel2);
            this.layoutControl1.Controls.Add(this.tabini1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1554, 1100);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(1345, 1059);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(114, 27);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 201;
            this.simpleButton1.Text = "Limpara Filtros";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton6.ImageOptions.Image")));
            this.simpleButton6.Location = new System.Drawing.Point(1463, 1059);
            this.simpleButton6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(77, 27);
            this.simpleButton6.StyleController = this.layoutControl1;
            this.simpleButton6.TabIndex = 200;
            this.simpleButton6.Text = "Imprimir";
            // 
            // simpleButton5
            // 
            this.simpleButton5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton5.ImageOptions.Image")));
            this.simpleButton5.Location = new System.Drawing.Point(1238, 1059);
            this.simpleButton5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(103, 27);
            this.simpleButton5.StyleController = this.layoutControl1;
            this.simpleButton5.TabIndex = 199;
            this.simpleButton5.Text = "Previzualizar";
            this.simpleButton5.Click += new System.EventHandler(this.btnPrevisualizar_Click);
            // 
            // dgvDados
            // 
            this.dgvDados.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvDados.Location = new System.Drawing.Point(14, 280);
            this.dgvDados.MainView = this.gridView2;
            this.dgvDados.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvDados.Name = "dgvDados";
            this.dgvDados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit3,
            this.repositoryItemButtonEdit4,
            this.repositoryItemButtonEdit5});
            this.dgvDados.Size = new System.Drawing.Size(1526, 775);
            this.dgvDados.TabIndex = 198;
            this.dgvDados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 431;
            this.gridView2.GridControl = this.dgvDados;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsFind.FindNullPrompt = "Pesquisar ";
            this.gridView2.OptionsFind.SearchInPreview = true;
            this.gridView2.OptionsFind.ShowFindButton = false;
            this.gridView2.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateFocusedItem;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowGroupedColumns = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            // 
            // repositoryItemButtonEdit3
            // 
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit4
            // 
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit5
            // 
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this.repositoryItemButtonEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit5.Name = "repositoryItemButtonEdit5";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnPorutosVendidos);
            this.flowLayoutPanel2.Controls.Add(this.btnProdutosVendidosPorClientes);
            this.flowLayoutPanel2.Controls.Add(this.btnTopProdutosVendodos);
            this.flowLayoutPanel2.Controls.Add(this.btnLucroVenda);
            this.flowLayoutPanel2.Controls.Add(this.btnCartaoCliente);
            this.flowLayoutPanel2.Controls.Add(this.btnMelhoresVendedores);
            this.flowLayoutPanel2.Controls.Add(this.btnMehoresClientes);
            this.flowLayoutPanel2.Controls.Add(this.btnTopProdutosMaisVendidos);
            this.flowLayoutPanel2.Controls.Add(this.dgvlistaProdutos);
            this.flowLayoutPanel2.Controls.Add(this.btnProdutosConfecionaveisVendidos);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(14, 14);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1139, 213);
            this.flowLayoutPanel2.TabIndex = 195;
            // 
            // btnPorutosVendidos
            // 
            this.btnPorutosVendidos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnPorutosVendidos.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnPorutosVendidos.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnPorutosVendidos.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnPorutosVendidos.Appearance.Options.UseBackColor = true;
            this.btnPorutosVendidos.Appearance.Options.UseBorderColor = true;
            this.btnPorutosVendidos.Appearance.Options.UseFont = true;
            this.btnPorutosVendidos.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnPorutosVendidos.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnPorutosVendidos.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnPorutosVendidos.AppearanceDisabled.Options.UseBackColor = true;
            this.btnPorutosVendidos.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnPorutosVendidos.AutoWidthInLayoutControl = true;
            this.btnPorutosVendidos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPorutosVendidos.ImageOptions.Image")));
            this.btnPorutosVendidos.Location = new System.Drawing.Point(3, 4);
            this.btnPorutosVendidos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPorutosVendidos.Name = "btnPorutosVendidos";
            this.btnPorutosVendidos.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnPorutosVendidos.Size = new System.Drawing.Size(206, 38);
            this.btnPorutosVendidos.StyleController = this.layoutControl1;
            this.btnPorutosVendidos.TabIndex = 191;
            this.btnPorutosVendidos.Text = "Produtos Vendidos";
            this.btnPorutosVendidos.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnPorutosVendidos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnPorutosVendidos.Click += new System.EventHandler(this.btnPorutosVendidos_Click);
            // 
            // btnProdutosVendidosPorClientes
            // 
            this.btnProdutosVendidosPorClientes.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnProdutosVendidosPorClientes.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnProdutosVendidosPorClientes.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnProdutosVendidosPorClientes.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnProdutosVendidosPorClientes.Appearance.Options.UseBackColor = true;
            this.btnProdutosVendidosPorClientes.Appearance.Options.UseBorderColor = true;
            this.btnProdutosVendidosPorClientes.Appearance.Options.UseFont = true;
            this.btnProdutosVendidosPorClientes.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnProdutosVendidosPorClientes.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnProdutosVendidosPorClientes.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnProdutosVendidosPorClientes.AppearanceDisabled.Options.UseBackColor = true;
            this.btnProdutosVendidosPorClientes.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnProdutosVendidosPorClientes.AutoWidthInLayoutControl = true;
            this.btnProdutosVendidosPorClientes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProdutosVendidosPorClientes.ImageOptions.Image")));
            this.btnProdutosVendidosPorClientes.Location = new System.Drawing.Point(215, 4);
            this.btnProdutosVendidosPorClientes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnProdutosVendidosPorClientes.Name = "btnProdutosVendidosPorClientes";
            this.btnProdutosVendidosPorClientes.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnProdutosVendidosPorClientes.Size = new System.Drawing.Size(303, 38);
            this.btnProdutosVendidosPorClientes.StyleController = this.layoutControl1;
            this.btnProdutosVendidosPorClientes.TabIndex = 192;
            this.btnProdutosVendidosPorClientes.Text = "Produtos Vendidos por Clientes\r\n";
            this.btnProdutosVendidosPorClientes.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnProdutosVendidosPorClientes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnProdutosVendidosPorClientes.Click += new System.EventHandler(this.btnProdutosVendidosPorClientes_Click);
            // 
            // btnTopProdutosVendodos
            // 
            this.btnTopProdutosVendodos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnTopProdutosVendodos.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnTopProdutosVendodos.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnTopProdutosVendodos.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnTopProdutosVendodos.Appearance.Options.UseBackColor = true;
            this.btnTopProdutosVendodos.Appearance.Options.UseBorderColor = true;
            this.btnTopProdutosVendodos.Appearance.Options.UseFont = true;
            this.btnTopProdutosVendodos.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnTopProdutosVendodos.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnTopProdutosVendodos.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnTopProdutosVendodos.AppearanceDisabled.Options.UseBackColor = true;
            this.btnTopProdutosVendodos.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnTopProdutosVendodos.AutoWidthInLayoutControl = true;
            this.btnTopProdutosVendodos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTopProdutosVendodos.ImageOptions.Image")));
            this.btnTopProdutosVendodos.Location = new System.Drawing.Point(524, 4);
            this.btnTopProdutosVendodos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTopProdutosVendodos.Name = "btnTopProdutosVendodos";
            this.btnTopProdutosVendodos.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnTopProdutosVendodos.Size = new System.Drawing.Size(241, 38);
            this.btnTopProdutosVendodos.StyleController = this.layoutControl1;
            this.btnTopProdutosVendodos.TabIndex = 193;
            this.btnTopProdutosVendodos.Text = "Produtos Mais Vendidos";
            this.btnTopProdutosVendodos.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnTopProdutosVendodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnTopProdutosVendodos.Click += new System.EventHandler(this.btnTopProdutosVendodos_Click);
            // 
            // btnLucroVenda
            // 
            this.btnLucroVenda.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnLucroVenda.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnLucroVenda.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnLucroVenda.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnLucroVenda.Appearance.Options.UseBackColor = true;
            this.btnLucroVenda.Appearance.Options.UseBorderColor = true;
            this.btnLucroVenda.Appearance.Options.UseFont = true;
            this.btnLucroVenda.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnLucroVenda.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnLucroVenda.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnLucroVenda.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLucroVenda.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnLucroVenda.AutoWidthInLayoutControl = true;
            this.btnLucroVenda.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLucroVenda.ImageOptions.Image")));
            this.btnLucroVenda.Location = new System.Drawing.Point(771, 4);
            this.btnLucroVenda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLucroVenda.Name = "btnLucroVenda";
            this.btnLucroVenda.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnLucroVenda.Size = new System.Drawing.Size(192, 38);
            this.btnLucroVenda.StyleController = this.layoutControl1;
            this.btnLucroVenda.TabIndex = 194;
            this.btnLucroVenda.Text = "Lucro de Vendas";
            this.btnLucroVenda.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnLucroVenda.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnLucroVenda.Click += new System.EventHandler(this.btnLucroVenda_Click);
            // 
            // btnCartaoCliente
            // 
            this.btnCartaoCliente.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCartaoCliente.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnCartaoCliente.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnCartaoCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnCartaoCliente.Appearance.Options.UseBackColor = true;
            this.btnCartaoCliente.Appearance.Options.UseBorderColor = true;
            this.btnCartaoCliente.Appearance.Options.UseFont = true;
            this.btnCartaoCliente.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnCartaoCliente.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnCartaoCliente.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnCartaoCliente.AppearanceDisabled.Options.UseBackColor = true;
            this.btnCartaoCliente.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnCartaoCliente.AutoWidthInLayoutControl = true;
            this.btnCartaoCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCartaoCliente.ImageOptions.Image")));
            this.btnCartaoCliente.Location = new System.Drawing.Point(3, 50);
            this.btnCartaoCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCartaoCliente.Name = "btnCartaoCliente";
            this.btnCartaoCliente.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnCartaoCliente.Size = new System.Drawing.Size(240, 38);
            this.btnCartaoCliente.StyleController = this.layoutControl1;
            this.btnCartaoCliente.TabIndex = 199;
            this.btnCartaoCliente.Text = "Salado de Cartão Cliente";
            this.btnCartaoCliente.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnCartaoCliente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnCartaoCliente.Click += new System.EventHandler(this.btnCartaoCliente_Click);
            // 
            // btnMelhoresVendedores
            // 
            this.btnMelhoresVendedores.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnMelhoresVendedores.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnMelhoresVendedores.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnMelhoresVendedores.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnMelhoresVendedores.Appearance.Options.UseBackColor = true;
            this.btnMelhoresVendedores.Appearance.Options.UseBorderColor = true;
            this.btnMelhoresVendedores.Appearance.Options.UseFont = true;
            this.btnMelhoresVendedores.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnMelhoresVendedores.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnMelhoresVendedores.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnMelhoresVendedores.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMelhoresVendedores.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnMelhoresVendedores.AutoWidthInLayoutControl = true;
            this.btnMelhoresVendedores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMelhoresVendedores.ImageOptions.Image")));
            this.btnMelhoresVendedores.Location = new System.Drawing.Point(249, 50);
            this.btnMelhoresVendedores.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnMelhoresVendedores.Name = "btnMelhoresVendedores";
            this.btnMelhoresVendedores.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnMelhoresVendedores.Size = new System.Drawing.Size(269, 38);
            this.btnMelhoresVendedores.StyleController = this.layoutControl1;
            this.btnMelhoresVendedores.TabIndex = 197;
            this.btnMelhoresVendedores.Text = "Top Melhores Vendedores";
            this.btnMelhoresVendedores.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnMelhoresVendedores.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnMelhoresVendedores.Click += new System.EventHandler(this.btnMelhoresVendedores_Click);
            // 
            // btnMehoresClientes
            // 
            this.btnMehoresClientes.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnMehoresClientes.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnMehoresClientes.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnMehoresClientes.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnMehoresClientes.Appearance.Options.UseBackColor = true;
            this.btnMehoresClientes.Appearance.Options.UseBorderColor = true;
            this.btnMehoresClientes.Appearance.Options.UseFont = true;
            this.btnMehoresClientes.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnMehoresClientes.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnMehoresClientes.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnMehoresClientes.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMehoresClientes.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnMehoresClientes.AutoWidthInLayoutControl = true;
            this.btnMehoresClientes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMehoresClientes.ImageOptions.Image")));
            this.btnMehoresClientes.Location = new System.Drawing.Point(524, 50);
            this.btnMehoresClientes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnMehoresClientes.Name = "btnMehoresClientes";
            this.btnMehoresClientes.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnMehoresClientes.Size = new System.Drawing.Size(274, 38);
            this.btnMehoresClientes.StyleController = this.layoutControl1;
            this.btnMehoresClientes.TabIndex = 196;
            this.btnMehoresClientes.Text = "Top dos Melhores Clientes";
            this.btnMehoresClientes.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnMehoresClientes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnMehoresClientes.Click += new System.EventHandler(this.btnMehoresClientes_Click);
            // 
            // btnTopProdutosMaisVendidos
            // 
            this.btnTopProdutosMaisVendidos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnTopProdutosMaisVendidos.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnTopProdutosMaisVendidos.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnTopProdutosMaisVendidos.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnTopProdutosMaisVendidos.Appearance.Options.UseBackColor = true;
            this.btnTopProdutosMaisVendidos.Appearance.Options.UseBorderColor = true;
            this.btnTopProdutosMaisVendidos.Appearance.Options.UseFont = true;
            this.btnTopProdutosMaisVendidos.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnTopProdutosMaisVendidos.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnTopProdutosMaisVendidos.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnTopProdutosMaisVendidos.AppearanceDisabled.Options.UseBackColor = true;
            this.btnTopProdutosMaisVendidos.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnTopProdutosMaisVendidos.AutoWidthInLayoutControl = true;
            this.btnTopProdutosMaisVendidos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTopProdutosMaisVendidos.ImageOptions.Image")));
            this.btnTopProdutosMaisVendidos.Location = new System.Drawing.Point(804, 50);
            this.btnTopProdutosMaisVendidos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTopProdutosMaisVendidos.Name = "btnTopProdutosMaisVendidos";
            this.btnTopProdutosMaisVendidos.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnTopProdutosMaisVendidos.Size = new System.Drawing.Size(292, 38);
            this.btnTopProdutosMaisVendidos.StyleController = this.layoutControl1;
            this.btnTopProdutosMaisVendidos.TabIndex = 195;
            this.btnTopProdutosMaisVendidos.Text = "Top dos Produtos mais vendidos";
            this.btnTopProdutosMaisVendidos.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnTopProdutosMaisVendidos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnTopProdutosMaisVendidos.Click += new System.EventHandler(this.btnTopProdutosMaisVendidos_Click);
            // 
            // dgvlistaProdutos
            // 
            this.dgvlistaProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvlistaProdutos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvlistaProdutos.Location = new System.Drawing.Point(3, 96);
            this.dgvlistaProdutos.MainView = this.gridView1;
            this.dgvlistaProdutos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvlistaProdutos.Name = "dgvlistaProdutos";
            this.dgvlistaProdutos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.EditarPro,
            this.repositoryItemButtonEdit2});
            this.dgvlistaProdutos.Size = new System.Drawing.Size(1613, 0);
            this.dgvlistaProdutos.TabIndex = 198;
            this.dgvlistaProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DESCRICAOO,
            this.PRECO_VENDA,
            this.QTD,
            this.STOCK_MIN,
            this.STOCK_MAX,
            this.SERVICOO,
            this.VENDER,
            this.LOTE,
            this.ID_PRODUTO});
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.dgvlistaProdutos;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.FindNullPrompt = "Pesquisar ";
            this.gridView1.OptionsFind.SearchInPreview = true;
            this.gridView1.OptionsFind.ShowFindButton = false;
            this.gridView1.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateFocusedItem;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // DESCRICAOO
            // 
            this.DESCRICAOO.Caption = "Descrição";
            this.DESCRICAOO.FieldName = "DESCRICAOO";
            this.DESCRICAOO.MinWidth = 23;
            this.DESCRICAOO.Name = "DESCRICAOO";
            this.DESCRICAOO.OptionsColumn.AllowEdit = false;
            this.DESCRICAOO.Visible = true;
            this.DESCRICAOO.VisibleIndex = 0;
            this.DESCRICAOO.Width = 418;
            // 
            // PRECO_VENDA
            // 
            this.PRECO_VENDA.Caption = "Preço Venda";
            this.PRECO_VENDA.FieldName = "PRECO_VENDA";
            this.PRECO_VENDA.MinWidth = 23;
            this.PRECO_VENDA.Name = "PRECO_VENDA";
            this.PRECO_VENDA.OptionsColumn.AllowEdit = false;
            this.PRECO_VENDA.Visible = true;
            this.PRECO_VENDA.VisibleIndex = 1;
            this.PRECO_VENDA.Width = 169;
            // 
            // QTD
            // 
            this.QTD.Caption = "Qtd";
            this.QTD.FieldName = "QTD";
            this.QTD.MinWidth = 23;
            this.QTD.Name = "QTD";
            this.QTD.OptionsColumn.AllowEdit = false;
            this.QTD.Visible = true;
            this.QTD.VisibleIndex = 2;
            this.QTD.Width = 169;
            // 
            // STOCK_MIN
            // 
            this.STOCK_MIN.Caption = "STOCK MIN";
            this.STOCK_MIN.FieldName = "STOCK_MIN";
            this.STOCK_MIN.MinWidth = 23;
            this.STOCK_MIN.Name = "STOCK_MIN";
            this.STOCK_MIN.OptionsColumn.AllowEdit = false;
            this.STOCK_MIN.Visible = true;
            this.STOCK_MIN.VisibleIndex = 3;
            this.STOCK_MIN.Width = 169;
            // 
            // STOCK_MAX
            // 
            this.STOCK_MAX.Caption = "STOCK MAX";
            this.STOCK_MAX.FieldName = "STOCK_MAX";
            this.STOCK_MAX.MinWidth = 23;
            this.STOCK_MAX.Name = "STOCK_MAX";
            this.STOCK_MAX.OptionsColumn.AllowEdit = false;
            this.STOCK_MAX.Visible = true;
            this.STOCK_MAX.VisibleIndex = 4;
            this.STOCK_MAX.Width = 169;
            // 
            // SERVICOO
            // 
            this.SERVICOO.Caption = "TIPO";
            this.SERVICOO.FieldName = "SERVICOO";
            this.SERVICOO.MinWidth = 23;
            this.SERVICOO.Name = "SERVICOO";
            this.SERVICOO.OptionsColumn.AllowEdit = false;
            this.SERVICOO.Visible = true;
            this.SERVICOO.VisibleIndex = 5;
            this.SERVICOO.Width = 169;
            // 
            // VENDER
            // 
            this.VENDER.Caption = "VENDER";
            this.VENDER.FieldName = "VENDER";
            this.VENDER.MinWidth = 23;
            this.VENDER.Name = "VENDER";
            this.VENDER.OptionsColumn.AllowEdit = false;
            this.VENDER.Visible = true;
            this.VENDER.VisibleIndex = 6;
            this.VENDER.Width = 169;
            // 
            // LOTE
            // 
            this.LOTE.Caption = "LOTE";
            this.LOTE.FieldName = "LOTE";
            this.LOTE.MinWidth = 23;
            this.LOTE.Name = "LOTE";
            this.LOTE.OptionsColumn.AllowEdit = false;
            this.LOTE.Visible = true;
            this.LOTE.VisibleIndex = 7;
            this.LOTE.Width = 177;
            // 
            // ID_PRODUTO
            // 
            this.ID_PRODUTO.Caption = "ID_PRODUTO";
            this.ID_PRODUTO.FieldName = "ID_PRODUTO";
            this.ID_PRODUTO.MinWidth = 23;
            this.ID_PRODUTO.Name = "ID_PRODUTO";
            this.ID_PRODUTO.Width = 184;
            // 
            // repositoryItemButtonEdit1
            // 
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // EditarPro
            // 
            editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions5.Image")));
            this.EditarPro.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.EditarPro.Name = "EditarPro";
            this.EditarPro.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            editorButtonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions6.Image")));
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // btnProdutosConfecionaveisVendidos
            // 
            this.btnProdutosConfecionaveisVendidos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnProdutosConfecionaveisVendidos.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnProdutosConfecionaveisVendidos.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnProdutosConfecionaveisVendidos.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnProdutosConfecionaveisVendidos.Appearance.Options.UseBackColor = true;
            this.btnProdutosConfecionaveisVendidos.Appearance.Options.UseBorderColor = true;
            this.btnProdutosConfecionaveisVendidos.Appearance.Options.UseFont = true;
            this.btnProdutosConfecionaveisVendidos.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnProdutosConfecionaveisVendidos.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnProdutosConfecionaveisVendidos.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnProdutosConfecionaveisVendidos.AppearanceDisabled.Options.UseBackColor = true;
            this.btnProdutosConfecionaveisVendidos.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnProdutosConfecionaveisVendidos.AutoWidthInLayoutControl = true;
            this.btnProdutosConfecionaveisVendidos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProdutosConfecionaveisVendidos.ImageOptions.Image")));
            this.btnProdutosConfecionaveisVendidos.Location = new System.Drawing.Point(3, 104);
            this.btnProdutosConfecionaveisVendidos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnProdutosConfecionaveisVendidos.Name = "btnProdutosConfecionaveisVendidos";
            this.btnProdutosConfecionaveisVendidos.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnProdutosConfecionaveisVendidos.Size = new System.Drawing.Size(323, 38);
            this.btnProdutosConfecionaveisVendidos.StyleController = this.layoutControl1;
            this.btnProdutosConfecionaveisVendidos.TabIndex = 200;
            this.btnProdutosConfecionaveisVendidos.Text = "Produtos Confecionaveis Vendidos";
            this.btnProdutosConfecionaveisVendidos.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnProdutosConfecionaveisVendidos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnProdutosConfecionaveisVendidos.Click += new System.EventHandler(this.btnProdutosConfecionaveisVendidos_Click);
            // 
            // tabini1
            // 
            this.tabini1.AppearancePage.Header.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tabini1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.tabini1.Location = new System.Drawing.Point(1157, 14);
            this.tabini1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabini1.Name = "tabini1";
            this.tabini1.SelectedTabPage = this.tab1;
            this.tabini1.Size = new System.Drawing.Size(383, 213);
            this.tabini1.TabIndex = 44;
            this.tabini1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab1,
            this.tab2});
            // 
            // tab1
            // 
            this.tab1.Appearance.HeaderDisabled.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tab1.Controls.Add(this.layoutControl5);
            this.tab1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tab1.Name = "tab1";
            this.tab1.Size = new System.Drawing.Size(355, 211);
            this.tab1.Text = "Filtros";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.flowLayoutPanel3);
            this.layoutControl5.Controls.Add(this.simpleButton4);
            this.layoutControl5.Controls.Add(this.txtArtigo2);
            this.layoutControl5.Controls.Add(this.dtInicial);
            this.layoutControl5.Controls.Add(this.dtFinal);
            this.layoutControl5.Location = new System.Drawing.Point(1, -9);
            this.layoutControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup3;
            this.layoutControl5.Size = new System.Drawing.Size(325, 175);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl3";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnSaldoCartaoCliente);
            this.flowLayoutPanel3.Controls.Add(this.txtUserCliente);
            this.flowLayoutPanel3.Controls.Add(this.btnUtilizador);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(14, 99);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(297, 62);
            this.flowLayoutPanel3.TabIndex = 10;
            // 
            // btnSaldoCartaoCliente
            // 
            this.btnSaldoCartaoCliente.Location = new System.Drawing.Point(3, 2);
            this.btnSaldoCartaoCliente.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSaldoCartaoCliente.Name = "btnSaldoCartaoCliente";
            this.btnSaldoCartaoCliente.Size = new System.Drawing.Size(53, 16);
            this.btnSaldoCartaoCliente.TabIndex = 9;
            this.btnSaldoCartaoCliente.Text = "Utilizador";
            // 
            // txtUserCliente
            // 
            this.txtUserCliente.Location = new System.Drawing.Point(62, 2);
            this.txtUserCliente.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUserCliente.Name = "txtUserCliente";
            this.txtUserCliente.Size = new System.Drawing.Size(127, 23);
            this.txtUserCliente.TabIndex = 4;
            // 
            // btnUtilizador
            // 
            this.btnUtilizador.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUtilizador.ImageOptions.Image")));
            this.btnUtilizador.Location = new System.Drawing.Point(195, 2);
            this.btnUtilizador.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUtilizador.Name = "btnUtilizador";
            this.btnUtilizador.Size = new System.Drawing.Size(35, 23);
            this.btnUtilizador.TabIndex = 8;
            this.btnUtilizador.Click += new System.EventHandler(this.btnUtilizador_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.ImageOptions.Image")));
            this.simpleButton4.Location = new System.Drawing.Point(280, 14);
            this.simpleButton4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(31, 27);
            this.simpleButton4.StyleController = this.layoutControl5;
            this.simpleButton4.TabIndex = 8;
            this.simpleButton4.Click += new System.EventHandler(this.btnArtigo_Click);
            // 
            // txtArtigo2
            // 
            this.txtArtigo2.Location = new System.Drawing.Point(87, 14);
            this.txtArtigo2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtArtigo2.Name = "txtArtigo2";
            this.txtArtigo2.Size = new System.Drawing.Size(189, 23);
            this.txtArtigo2.StyleController = this.layoutControl5;
            this.txtArtigo2.TabIndex = 4;
            this.txtArtigo2.EditValueChanged += new System.EventHandler(this.txtArtigo2_EditValueChanged);
            // 
            // dtInicial
            // 
            this.dtInicial.EditValue = null;
            this.dtInicial.Location = new System.Drawing.Point(87, 45);
            this.dtInicial.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial.Size = new System.Drawing.Size(224, 23);
            this.dtInicial.StyleController = this.layoutControl5;
            this.dtInicial.TabIndex = 6;
            this.dtInicial.EditValueChanged += new System.EventHandler(this.dtInicial_EditValueChanged);
            // 
            // dtFinal
            // 
            this.dtFinal.EditValue = null;
            this.dtFinal.Location = new System.Drawing.Point(87, 72);
            this.dtFinal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal.Size = new System.Drawing.Size(224, 23);
            this.dtFinal.StyleController = this.layoutControl5;
            this.dtFinal.TabIndex = 7;
            this.dtFinal.EditValueChanged += new System.EventHandler(this.dtFinal_EditValueChanged);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(325, 175);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtArtigo2;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem10.CustomizationFormText = "Artigo:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(266, 31);
            this.layoutControlItem10.Text = "Artigo:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(68, 16);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dtInicial;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem11.CustomizationFormText = "Data Inicial:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(301, 27);
            this.layoutControlItem11.Text = "Data Inicial:";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(68, 16);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.dtFinal;
            this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem12.CustomizationFormText = "Data Final:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(301, 27);
            this.layoutControlItem12.Text = "Data Final:";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(68, 16);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.simpleButton4;
            this.layoutControlItem13.Location = new System.Drawing.Point(266, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(35, 31);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.flowLayoutPanel3;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(301, 66);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // tab2
            // 
            this.tab2.Controls.Add(this.layoutControl2);
            this.tab2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab2.Name = "tab2";
            this.tab2.PageVisible = false;
            this.tab2.Size = new System.Drawing.Size(355, 211);
            this.tab2.Text = "Filtros";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.layoutControl31);
            this.layoutControl2.Location = new System.Drawing.Point(-5, -20);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1108, 0, 812, 500);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(348, 196);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControl31
            // 
            this.layoutControl31.Controls.Add(this.flowLayoutPanel11);
            this.layoutControl31.Controls.Add(this.btnPrevisualizar);
            this.layoutControl31.Controls.Add(this.btnImprimir);
            this.layoutControl31.Location = new System.Drawing.Point(14, 14);
            this.layoutControl31.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl31.Name = "layoutControl31";
            this.layoutControl31.Root = this.layoutControlGroup21;
            this.layoutControl31.Size = new System.Drawing.Size(320, 168);
            this.layoutControl31.TabIndex = 4;
            this.layoutControl31.Text = "layoutControl3";
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.Controls.Add(this.lblArmazemNome);
            this.flowLayoutPanel11.Controls.Add(this.txtDescricaoArmazem);
            this.flowLayoutPanel11.Controls.Add(this.btnArmazem);
            this.flowLayoutPanel11.Controls.Add(this.lblInicioo);
            this.flowLayoutPanel11.Controls.Add(this.dtInicioO);
            this.flowLayoutPanel11.Controls.Add(this.fimo);
            this.flowLayoutPanel11.Controls.Add(this.dtFimo);
            this.flowLayoutPanel11.Controls.Add(this.labelControl11);
            this.flowLayoutPanel11.Controls.Add(this.cbxTop);
            this.flowLayoutPanel11.Location = new System.Drawing.Point(14, 14);
            this.flowLayoutPanel11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(292, 109);
            this.flowLayoutPanel11.TabIndex = 14;
            // 
            // lblArmazemNome
            // 
            this.lblArmazemNome.Location = new System.Drawing.Point(3, 2);
            this.lblArmazemNome.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblArmazemNome.Name = "lblArmazemNome";
            this.lblArmazemNome.Size = new System.Drawing.Size(55, 16);
            this.lblArmazemNome.TabIndex = 9;
            this.lblArmazemNome.Text = "Armazem";
            // 
            // txtDescricaoArmazem
            // 
            this.txtDescricaoArmazem.AllowDrop = true;
            this.txtDescricaoArmazem.EditValue = "COMERCIAL";
            this.txtDescricaoArmazem.Location = new System.Drawing.Point(64, 2);
            this.txtDescricaoArmazem.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDescricaoArmazem.Name = "txtDescricaoArmazem";
            this.txtDescricaoArmazem.Size = new System.Drawing.Size(174, 23);
            this.txtDescricaoArmazem.TabIndex = 4;
            // 
            // btnArmazem
            // 
            this.btnArmazem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnArmazem.ImageOptions.Image")));
            this.btnArmazem.Location = new System.Drawing.Point(244, 2);
            this.btnArmazem.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnArmazem.Name = "btnArmazem";
            this.btnArmazem.Size = new System.Drawing.Size(43, 23);
            this.btnArmazem.TabIndex = 8;
            // 
            // lblInicioo
            // 
            this.lblInicioo.Location = new System.Drawing.Point(3, 29);
            this.lblInicioo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblInicioo.Name = "lblInicioo";
            this.lblInicioo.Size = new System.Drawing.Size(65, 16);
            this.lblInicioo.TabIndex = 16;
            this.lblInicioo.Text = "Data Inicio:";
            this.lblInicioo.Visible = false;
            // 
            // dtInicioO
            // 
            this.dtInicioO.EditValue = null;
            this.dtInicioO.Location = new System.Drawing.Point(74, 29);
            this.dtInicioO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtInicioO.Name = "dtInicioO";
            this.dtInicioO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicioO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicioO.Size = new System.Drawing.Size(213, 23);
            this.dtInicioO.StyleController = this.layoutControl51;
            this.dtInicioO.TabIndex = 15;
            this.dtInicioO.Visible = false;
            this.dtInicioO.EditValueChanged += new System.EventHandler(this.dtInicioO_EditValueChanged);
            // 
            // layoutControl51
            // 
            this.layoutControl51.Controls.Add(this.flowLayoutPanel31);
            this.layoutControl51.Controls.Add(this.simpleButton41);
            this.layoutControl51.Controls.Add(this.txtArtigo21);
            this.layoutControl51.Controls.Add(this.dtInicial1);
            this.layoutControl51.Controls.Add(this.dtFinal1);
            this.layoutControl51.Controls.Add(this.simpleButton51);
            this.layoutControl51.Controls.Add(this.simpleButton61);
            this.layoutControl51.Location = new System.Drawing.Point(7, 3);
            this.layoutControl51.Name = "layoutControl51";
            this.layoutControl51.Root = this.layoutControlGroup31;
            this.layoutControl51.Size = new System.Drawing.Size(260, 309);
            this.layoutControl51.TabIndex = 0;
            this.layoutControl51.Text = "layoutControl3";
            // 
            // flowLayoutPanel31
            // 
            this.flowLayoutPanel31.Controls.Add(this.lblUserCliente1);
            this.flowLayoutPanel31.Controls.Add(this.txtUserCliente1);
            this.flowLayoutPanel31.Controls.Add(this.btnUtilizador1);
            this.flowLayoutPanel31.Location = new System.Drawing.Point(12, 97);
            this.flowLayoutPanel31.Name = "flowLayoutPanel31";
            this.flowLayoutPanel31.Size = new System.Drawing.Size(236, 169);
            this.flowLayoutPanel31.TabIndex = 10;
            // 
            // lblUserCliente1
            // 
            this.lblUserCliente1.Location = new System.Drawing.Point(3, 3);
            this.lblUserCliente1.Name = "lblUserCliente1";
            this.lblUserCliente1.Size = new System.Drawing.Size(53, 16);
            this.lblUserCliente1.TabIndex = 9;
            this.lblUserCliente1.Text = "Utilizador";
            // 
            // txtUserCliente1
            // 
            this.txtUserCliente1.Location = new System.Drawing.Point(62, 3);
            this.txtUserCliente1.Name = "txtUserCliente1";
            this.txtUserCliente1.Size = new System.Drawing.Size(127, 23);
            this.txtUserCliente1.TabIndex = 4;
            // 
            // btnUtilizador1
            // 
            this.btnUtilizador1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUtilizador1.ImageOptions.Image")));
            this.btnUtilizador1.Location = new System.Drawing.Point(195, 3);
            this.btnUtilizador1.Name = "btnUtilizador1";
            this.btnUtilizador1.Size = new System.Drawing.Size(35, 23);
            this.btnUtilizador1.TabIndex = 8;
            // 
            // simpleButton41
            // 
            this.simpleButton41.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton41.ImageOptions.Image")));
            this.simpleButton41.Location = new System.Drawing.Point(224, 12);
            this.simpleButton41.Name = "simpleButton41";
            this.simpleButton41.Size = new System.Drawing.Size(24, 27);
            this.simpleButton41.StyleController = this.layoutControl51;
            this.simpleButton41.TabIndex = 8;
            // 
            // txtArtigo21
            // 
            this.txtArtigo21.Location = new System.Drawing.Point(84, 12);
            this.txtArtigo21.Name = "txtArtigo21";
            this.txtArtigo21.Size = new System.Drawing.Size(136, 23);
            this.txtArtigo21.StyleController = this.layoutControl51;
            this.txtArtigo21.TabIndex = 4;
            // 
            // dtInicial1
            // 
            this.dtInicial1.EditValue = null;
            this.dtInicial1.Location = new System.Drawing.Point(84, 43);
            this.dtInicial1.Name = "dtInicial1";
            this.dtInicial1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial1.Size = new System.Drawing.Size(164, 23);
            this.dtInicial1.StyleController = this.layoutControl51;
            this.dtInicial1.TabIndex = 6;
            // 
            // dtFinal1
            // 
            this.dtFinal1.EditValue = null;
            this.dtFinal1.Location = new System.Drawing.Point(84, 70);
            this.dtFinal1.Name = "dtFinal1";
            this.dtFinal1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal1.Size = new System.Drawing.Size(164, 23);
            this.dtFinal1.StyleController = this.layoutControl51;
            this.dtFinal1.TabIndex = 7;
            // 
            // simpleButton51
            // 
            this.simpleButton51.Location = new System.Drawing.Point(12, 270);
            this.simpleButton51.Name = "simpleButton51";
            this.simpleButton51.Size = new System.Drawing.Size(116, 27);
            this.simpleButton51.StyleController = this.layoutControl51;
            this.simpleButton51.TabIndex = 11;
            this.simpleButton51.Text = "Previzualizar";
            // 
            // simpleButton61
            // 
            this.simpleButton61.Location = new System.Drawing.Point(132, 270);
            this.simpleButton61.Name = "simpleButton61";
            this.simpleButton61.Size = new System.Drawing.Size(116, 27);
            this.simpleButton61.StyleController = this.layoutControl51;
            this.simpleButton61.TabIndex = 12;
            this.simpleButton61.Text = "Imprimir";
            // 
            // layoutControlGroup31
            // 
            this.layoutControlGroup31.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup31.GroupBordersVisible = false;
            this.layoutControlGroup31.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem101,
            this.layoutControlItem111,
            this.layoutControlItem121,
            this.layoutControlItem131,
            this.layoutControlItem141,
            this.layoutControlItem151,
            this.layoutControlItem161});
            this.layoutControlGroup31.Name = "layoutControlGroup31";
            this.layoutControlGroup31.Size = new System.Drawing.Size(260, 309);
            this.layoutControlGroup31.TextVisible = false;
            // 
            // layoutControlItem101
            // 
            this.layoutControlItem101.Control = this.txtArtigo21;
            this.layoutControlItem101.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem101.CustomizationFormText = "Artigo:";
            this.layoutControlItem101.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(212, 31);
            this.layoutControlItem101.Text = "Artigo:";
            this.layoutControlItem101.TextSize = new System.Drawing.Size(68, 16);
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.Control = this.dtInicial1;
            this.layoutControlItem111.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem111.CustomizationFormText = "Data Inicial:";
            this.layoutControlItem111.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Size = new System.Drawing.Size(240, 27);
            this.layoutControlItem111.Text = "Data Inicial:";
            this.layoutControlItem111.TextSize = new System.Drawing.Size(68, 16);
            // 
            // layoutControlItem121
            // 
            this.layoutControlItem121.Control = this.dtFinal1;
            this.layoutControlItem121.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem121.CustomizationFormText = "Data Final:";
            this.layoutControlItem121.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem121.Name = "layoutControlItem121";
            this.layoutControlItem121.Size = new System.Drawing.Size(240, 27);
            this.layoutControlItem121.Text = "Data Final:";
            this.layoutControlItem121.TextSize = new System.Drawing.Size(68, 16);
            // 
            // layoutControlItem131
            // 
            this.layoutControlItem131.Control = this.simpleButton41;
            this.layoutControlItem131.Location = new System.Drawing.Point(212, 0);
            this.layoutControlItem131.Name = "layoutControlItem131";
            this.layoutControlItem131.Size = new System.Drawing.Size(28, 31);
            this.layoutControlItem131.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem131.TextVisible = false;
            // 
            // layoutControlItem141
            // 
            this.layoutControlItem141.Control = this.flowLayoutPanel31;
            this.layoutControlItem141.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItem141.Name = "layoutControlItem141";
            this.layoutControlItem141.Size = new System.Drawing.Size(240, 173);
            this.layoutControlItem141.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem141.TextVisible = false;
            // 
            // layoutControlItem151
            // 
            this.layoutControlItem151.Control = this.simpleButton51;
            this.layoutControlItem151.Location = new System.Drawing.Point(0, 258);
            this.layoutControlItem151.Name = "layoutControlItem151";
            this.layoutControlItem151.Size = new System.Drawing.Size(120, 31);
            this.layoutControlItem151.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem151.TextVisible = false;
            // 
            // layoutControlItem161
            // 
            this.layoutControlItem161.Control = this.simpleButton61;
            this.layoutControlItem161.Location = new System.Drawing.Point(120, 258);
            this.layoutControlItem161.Name = "layoutControlItem161";
            this.layoutControlItem161.Size = new System.Drawing.Size(120, 31);
            this.layoutControlItem161.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem161.TextVisible = false;
            // 
            // fimo
            // 
            this.fimo.Location = new System.Drawing.Point(3, 56);
            this.fimo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fimo.Name = "fimo";
            this.fimo.Size = new System.Drawing.Size(56, 16);
            this.fimo.TabIndex = 17;
            this.fimo.Text = "Data Fim:";
            this.fimo.Visible = false;
            // 
            // dtFimo
            // 
            this.dtFimo.EditValue = null;
            this.dtFimo.Location = new System.Drawing.Point(65, 56);
            this.dtFimo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtFimo.Name = "dtFimo";
            this.dtFimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFimo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFimo.Size = new System.Drawing.Size(222, 23);
            this.dtFimo.StyleController = this.layoutControl51;
            this.dtFimo.TabIndex = 18;
            this.dtFimo.Visible = false;
            this.dtFimo.EditValueChanged += new System.EventHandler(this.dtFimo_EditValueChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(3, 83);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(27, 16);
            this.labelControl11.TabIndex = 14;
            this.labelControl11.Text = "Top:";
            // 
            // cbxTop
            // 
            this.cbxTop.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.cbxTop.Location = new System.Drawing.Point(36, 83);
            this.cbxTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbxTop.Name = "cbxTop";
            this.cbxTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTop.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.cbxTop.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cbxTop.Size = new System.Drawing.Size(112, 24);
            this.cbxTop.TabIndex = 13;
            this.cbxTop.EditValueChanged += new System.EventHandler(this.cbxTop_EditValueChanged);
            // 
            // btnPrevisualizar
            // 
            this.btnPrevisualizar.Location = new System.Drawing.Point(14, 127);
            this.btnPrevisualizar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrevisualizar.Name = "btnPrevisualizar";
            this.btnPrevisualizar.Size = new System.Drawing.Size(144, 27);
            this.btnPrevisualizar.StyleController = this.layoutControl31;
            this.btnPrevisualizar.TabIndex = 11;
            this.btnPrevisualizar.Text = "Previzualizar";
            this.btnPrevisualizar.Click += new System.EventHandler(this.btnPrevisualizar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(162, 127);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(144, 27);
            this.btnImprimir.StyleController = this.layoutControl31;
            this.btnImprimir.TabIndex = 12;
            this.btnImprimir.Text = "Imprimir";
            // 
            // layoutControlGroup21
            // 
            this.layoutControlGroup21.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup21.GroupBordersVisible = false;
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem4,
            this.layoutControlItem6});
            this.layoutControlGroup21.Name = "layoutControlGroup21";
            this.layoutControlGroup21.Size = new System.Drawing.Size(320, 168);
            this.layoutControlGroup21.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.flowLayoutPanel11;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(296, 113);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnPrevisualizar;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 113);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(148, 31);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnImprimir;
            this.layoutControlItem6.Location = new System.Drawing.Point(148, 113);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(148, 31);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(348, 196);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.layoutControl31;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(324, 172);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.Root1,
            this.layoutControlItem9});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1554, 1100);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.flowLayoutPanel2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1143, 217);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tabini1;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(1143, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(387, 217);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.dgvDados;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 266);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1530, 779);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.simpleButton5;
            this.layoutControlItem7.Location = new System.Drawing.Point(1224, 1045);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(107, 31);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.simpleButton6;
            this.layoutControlItem8.Location = new System.Drawing.Point(1449, 1045);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(81, 31);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 1045);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1224, 31);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Root1
            // 
            this.Root1.CustomizationFormText = "Root";
            this.Root1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root1.GroupBordersVisible = false;
            this.Root1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblNomeRelatorio});
            this.Root1.Location = new System.Drawing.Point(0, 217);
            this.Root1.Name = "Root1";
            this.Root1.Size = new System.Drawing.Size(1530, 49);
            this.Root1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root1.Text = "Root";
            this.Root1.TextVisible = false;
            // 
            // lblNomeRelatorio
            // 
            this.lblNomeRelatorio.AllowHotTrack = false;
            this.lblNomeRelatorio.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeRelatorio.AppearanceItemCaption.Options.UseFont = true;
            this.lblNomeRelatorio.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblNomeRelatorio.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNomeRelatorio.Location = new System.Drawing.Point(0, 0);
            this.lblNomeRelatorio.Name = "lblNomeRelatorio";
            this.lblNomeRelatorio.Size = new System.Drawing.Size(1506, 25);
            this.lblNomeRelatorio.Text = "...";
            this.lblNomeRelatorio.TextSize = new System.Drawing.Size(15, 21);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.simpleButton1;
            this.layoutControlItem9.Location = new System.Drawing.Point(1331, 1045);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(118, 31);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // frmListaRelatoriosRestaurante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1554, 1100);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmListaRelatoriosRestaurante";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório Restaurante";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmListaRelatorios_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvlistaProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditarPro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabini1)).EndInit();
            this.tabini1.ResumeLayout(false);
            this.tab1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArtigo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            this.tab2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl31)).EndInit();
            this.layoutControl31.ResumeLayout(false);
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoArmazem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicioO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicioO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl51)).EndInit();
            this.layoutControl51.ResumeLayout(false);
            this.flowLayoutPanel31.ResumeLayout(false);
            this.flowLayoutPanel31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCliente1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArtigo21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem121)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem131)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem141)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem151)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem161)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNomeRelatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnTopProdutosVendodos;
        private DevExpress.XtraEditors.SimpleButton btnLucroVenda;
        private DevExpress.XtraEditors.SimpleButton btnTopProdutosMaisVendidos;
        private DevExpress.XtraEditors.SimpleButton btnMelhoresVendedores;
        private DevExpress.XtraEditors.SimpleButton btnMehoresClientes;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnPorutosVendidos;
        private DevExpress.XtraEditors.SimpleButton btnProdutosVendidosPorClientes;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabControl tabini1;
        private DevExpress.XtraTab.XtraTabPage tab1;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.TextEdit txtArtigo2;
        private DevExpress.XtraEditors.DateEdit dtInicial;
        private DevExpress.XtraEditors.DateEdit dtFinal;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraTab.XtraTabPage tab2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl31;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel11;
        private DevExpress.XtraEditors.LabelControl lblArmazemNome;
        private DevExpress.XtraEditors.TextEdit txtDescricaoArmazem;
        private DevExpress.XtraEditors.SimpleButton btnArmazem;
        private DevExpress.XtraEditors.LabelControl lblInicioo;
        private DevExpress.XtraEditors.DateEdit dtInicioO;
        private DevExpress.XtraLayout.LayoutControl layoutControl51;
        private DevExpress.XtraEditors.SimpleButton simpleButton41;
        private DevExpress.XtraEditors.TextEdit txtArtigo21;
        private DevExpress.XtraEditors.DateEdit dtInicial1;
        private DevExpress.XtraEditors.DateEdit dtFinal1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem131;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem141;
        private DevExpress.XtraEditors.SimpleButton simpleButton51;
        private DevExpress.XtraEditors.SimpleButton simpleButton61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem151;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem161;
        private DevExpress.XtraEditors.LabelControl fimo;
        private DevExpress.XtraEditors.DateEdit dtFimo;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit cbxTop;
        private DevExpress.XtraEditors.SimpleButton btnPrevisualizar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup Root1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl dgvDados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraGrid.GridControl dgvlistaProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn DESCRICAOO;
        private DevExpress.XtraGrid.Columns.GridColumn PRECO_VENDA;
        private DevExpress.XtraGrid.Columns.GridColumn QTD;
        private DevExpress.XtraGrid.Columns.GridColumn STOCK_MIN;
        private DevExpress.XtraGrid.Columns.GridColumn STOCK_MAX;
        private DevExpress.XtraGrid.Columns.GridColumn SERVICOO;
        private DevExpress.XtraGrid.Columns.GridColumn VENDER;
        private DevExpress.XtraGrid.Columns.GridColumn LOTE;
        private DevExpress.XtraGrid.Columns.GridColumn ID_PRODUTO;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit EditarPro;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.SimpleLabelItem lblNomeRelatorio;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnCartaoCliente;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnProdutosConfecionaveisVendidos;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl btnSaldoCartaoCliente;
        private DevExpress.XtraEditors.TextEdit txtUserCliente;
        private DevExpress.XtraEditors.SimpleButton btnUtilizador;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel31;
        private DevExpress.XtraEditors.LabelControl lblUserCliente1;
        private DevExpress.XtraEditors.TextEdit txtUserCliente1;
        private DevExpress.XtraEditors.SimpleButton btnUtilizador1;
    }
}
