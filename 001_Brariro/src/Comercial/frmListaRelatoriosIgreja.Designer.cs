namespace Brariro.Comercial
{
    partial class frmListaRelatoriosIgreja
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaRelatoriosIgreja));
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
            this.btnListaMebros = new DevExpress.XtraEditors.SimpleButton();
            this.btnListagemdePregadores = new DevExpress.XtraEditors.SimpleButton();
            this.btnListaDizimos = new DevExpress.XtraEditors.SimpleButton();
            this.btnListarViuvas = new DevExpress.XtraEditors.SimpleButton();
            this.btnListarOrfao = new DevExpress.XtraEditors.SimpleButton();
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
            this.btnListaDizimosHiostorico = new DevExpress.XtraEditors.SimpleButton();
            this.tabini1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabArmazem = new DevExpress.XtraTab.XtraTabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblEstado = new DevExpress.XtraEditors.LabelControl();
            this.cbxEstado = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDataInicio = new DevExpress.XtraEditors.LabelControl();
            this.dtInicio = new DevExpress.XtraEditors.DateEdit();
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
            this.lblDataFim = new DevExpress.XtraEditors.LabelControl();
            this.dtFim = new DevExpress.XtraEditors.DateEdit();
            this.lblEstado2 = new DevExpress.XtraEditors.LabelControl();
            this.cbxEstado2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblViuvas = new DevExpress.XtraEditors.LabelControl();
            this.txtViuvas = new DevExpress.XtraEditors.TextEdit();
            this.btnViuvas = new DevExpress.XtraEditors.SimpleButton();
            this.lblOrfao = new DevExpress.XtraEditors.LabelControl();
            this.txtOrfao = new DevExpress.XtraEditors.TextEdit();
            this.btnOrfao = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Root1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblNomeRelatorio = new System.Windows.Forms.Label();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.tabArmazem.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.dtFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEstado2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtViuvas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrfao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.lblNomeRelatorio);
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
            this.dgvDados.Location = new System.Drawing.Point(14, 294);
            this.dgvDados.MainView = this.gridView2;
            this.dgvDados.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvDados.Name = "dgvDados";
            this.dgvDados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit3,
            this.repositoryItemButtonEdit4,
            this.repositoryItemButtonEdit5});
            this.dgvDados.Size = new System.Drawing.Size(1526, 761);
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
            this.gridView2.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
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
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit4
            // 
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            this.flowLayoutPanel2.Controls.Add(this.btnListaMebros);
            this.flowLayoutPanel2.Controls.Add(this.btnListagemdePregadores);
            this.flowLayoutPanel2.Controls.Add(this.btnListaDizimos);
            this.flowLayoutPanel2.Controls.Add(this.btnListarViuvas);
            this.flowLayoutPanel2.Controls.Add(this.btnListarOrfao);
            this.flowLayoutPanel2.Controls.Add(this.dgvlistaProdutos);
            this.flowLayoutPanel2.Controls.Add(this.btnListaDizimosHiostorico);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(14, 14);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1231, 223);
            this.flowLayoutPanel2.TabIndex = 195;
            // 
            // btnListaMebros
            // 
            this.btnListaMebros.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnListaMebros.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnListaMebros.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnListaMebros.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnListaMebros.Appearance.Options.UseBackColor = true;
            this.btnListaMebros.Appearance.Options.UseBorderColor = true;
            this.btnListaMebros.Appearance.Options.UseFont = true;
            this.btnListaMebros.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnListaMebros.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnListaMebros.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnListaMebros.AppearanceDisabled.Options.UseBackColor = true;
            this.btnListaMebros.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnListaMebros.AutoWidthInLayoutControl = true;
            this.btnListaMebros.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnListaMebros.ImageOptions.Image")));
            this.btnListaMebros.Location = new System.Drawing.Point(3, 4);
            this.btnListaMebros.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnListaMebros.Name = "btnListaMebros";
            this.btnListaMebros.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnListaMebros.Size = new System.Drawing.Size(204, 38);
            this.btnListaMebros.StyleController = this.layoutControl1;
            this.btnListaMebros.TabIndex = 208;
            this.btnListaMebros.Text = "Lista de Membros";
            this.btnListaMebros.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnListaMebros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnListaMebros.Click += new System.EventHandler(this.btnListaMebros_Click);
            // 
            // btnListagemdePregadores
            // 
            this.btnListagemdePregadores.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnListagemdePregadores.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnListagemdePregadores.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnListagemdePregadores.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnListagemdePregadores.Appearance.Options.UseBackColor = true;
            this.btnListagemdePregadores.Appearance.Options.UseBorderColor = true;
            this.btnListagemdePregadores.Appearance.Options.UseFont = true;
            this.btnListagemdePregadores.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnListagemdePregadores.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnListagemdePregadores.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnListagemdePregadores.AppearanceDisabled.Options.UseBackColor = true;
            this.btnListagemdePregadores.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnListagemdePregadores.AutoWidthInLayoutControl = true;
            this.btnListagemdePregadores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnListagemdePregadores.ImageOptions.Image")));
            this.btnListagemdePregadores.Location = new System.Drawing.Point(213, 4);
            this.btnListagemdePregadores.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnListagemdePregadores.Name = "btnListagemdePregadores";
            this.btnListagemdePregadores.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnListagemdePregadores.Size = new System.Drawing.Size(236, 38);
            this.btnListagemdePregadores.StyleController = this.layoutControl1;
            this.btnListagemdePregadores.TabIndex = 207;
            this.btnListagemdePregadores.Text = "Lista de Pregadores";
            this.btnListagemdePregadores.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnListagemdePregadores.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnListagemdePregadores.Click += new System.EventHandler(this.btnListagemObrasFinalizadas_Click);
            // 
            // btnListaDizimos
            // 
            this.btnListaDizimos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnListaDizimos.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnListaDizimos.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnListaDizimos.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnListaDizimos.Appearance.Options.UseBackColor = true;
            this.btnListaDizimos.Appearance.Options.UseBorderColor = true;
            this.btnListaDizimos.Appearance.Options.UseFont = true;
            this.btnListaDizimos.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnListaDizimos.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnListaDizimos.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnListaDizimos.AppearanceDisabled.Options.UseBackColor = true;
            this.btnListaDizimos.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnListaDizimos.AutoWidthInLayoutControl = true;
            this.btnListaDizimos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnListaDizimos.ImageOptions.Image")));
            this.btnListaDizimos.Location = new System.Drawing.Point(455, 4);
            this.btnListaDizimos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnListaDizimos.Name = "btnListaDizimos";
            this.btnListaDizimos.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnListaDizimos.Size = new System.Drawing.Size(241, 38);
            this.btnListaDizimos.StyleController = this.layoutControl1;
            this.btnListaDizimos.TabIndex = 209;
            this.btnListaDizimos.Text = "Lista de Dizimos";
            this.btnListaDizimos.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnListaDizimos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnListaDizimos.Click += new System.EventHandler(this.btnListaDizimos_Click);
            // 
            // btnListarViuvas
            // 
            this.btnListarViuvas.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnListarViuvas.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnListarViuvas.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnListarViuvas.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnListarViuvas.Appearance.Options.UseBackColor = true;
            this.btnListarViuvas.Appearance.Options.UseBorderColor = true;
            this.btnListarViuvas.Appearance.Options.UseFont = true;
            this.btnListarViuvas.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnListarViuvas.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnListarViuvas.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnListarViuvas.AppearanceDisabled.Options.UseBackColor = true;
            this.btnListarViuvas.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnListarViuvas.AutoWidthInLayoutControl = true;
            this.btnListarViuvas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnListarViuvas.ImageOptions.Image")));
            this.btnListarViuvas.Location = new System.Drawing.Point(702, 4);
            this.btnListarViuvas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnListarViuvas.Name = "btnListarViuvas";
            this.btnListarViuvas.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnListarViuvas.Size = new System.Drawing.Size(241, 38);
            this.btnListarViuvas.StyleController = this.layoutControl1;
            this.btnListarViuvas.TabIndex = 210;
            this.btnListarViuvas.Text = "Lista de Viuvas";
            this.btnListarViuvas.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnListarViuvas.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnListarViuvas.Click += new System.EventHandler(this.btnListarViuvas_Click);
            // 
            // btnListarOrfao
            // 
            this.btnListarOrfao.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnListarOrfao.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnListarOrfao.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnListarOrfao.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnListarOrfao.Appearance.Options.UseBackColor = true;
            this.btnListarOrfao.Appearance.Options.UseBorderColor = true;
            this.btnListarOrfao.Appearance.Options.UseFont = true;
            this.btnListarOrfao.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnListarOrfao.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnListarOrfao.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnListarOrfao.AppearanceDisabled.Options.UseBackColor = true;
            this.btnListarOrfao.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnListarOrfao.AutoWidthInLayoutControl = true;
            this.btnListarOrfao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnListarOrfao.ImageOptions.Image")));
            this.btnListarOrfao.Location = new System.Drawing.Point(949, 4);
            this.btnListarOrfao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnListarOrfao.Name = "btnListarOrfao";
            this.btnListarOrfao.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnListarOrfao.Size = new System.Drawing.Size(241, 38);
            this.btnListarOrfao.StyleController = this.layoutControl1;
            this.btnListarOrfao.TabIndex = 211;
            this.btnListarOrfao.Text = "Lista de Orfão";
            this.btnListarOrfao.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnListarOrfao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnListarOrfao.Click += new System.EventHandler(this.btnListarOrfao_Click);
            // 
            // dgvlistaProdutos
            // 
            this.dgvlistaProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvlistaProdutos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvlistaProdutos.Location = new System.Drawing.Point(3, 50);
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
            this.gridView1.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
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
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // EditarPro
            // 
            editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions5.Image")));
            this.EditarPro.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.EditarPro.Name = "EditarPro";
            this.EditarPro.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            editorButtonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions6.Image")));
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // btnListaDizimosHiostorico
            // 
            this.btnListaDizimosHiostorico.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnListaDizimosHiostorico.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnListaDizimosHiostorico.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnListaDizimosHiostorico.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnListaDizimosHiostorico.Appearance.Options.UseBackColor = true;
            this.btnListaDizimosHiostorico.Appearance.Options.UseBorderColor = true;
            this.btnListaDizimosHiostorico.Appearance.Options.UseFont = true;
            this.btnListaDizimosHiostorico.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnListaDizimosHiostorico.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnListaDizimosHiostorico.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnListaDizimosHiostorico.AppearanceDisabled.Options.UseBackColor = true;
            this.btnListaDizimosHiostorico.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnListaDizimosHiostorico.AutoWidthInLayoutControl = true;
            this.btnListaDizimosHiostorico.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnListaDizimosHiostorico.ImageOptions.Image")));
            this.btnListaDizimosHiostorico.Location = new System.Drawing.Point(3, 58);
            this.btnListaDizimosHiostorico.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnListaDizimosHiostorico.Name = "btnListaDizimosHiostorico";
            this.btnListaDizimosHiostorico.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnListaDizimosHiostorico.Size = new System.Drawing.Size(250, 38);
            this.btnListaDizimosHiostorico.StyleController = this.layoutControl1;
            this.btnListaDizimosHiostorico.TabIndex = 212;
            this.btnListaDizimosHiostorico.Text = "Lista de Dizimos Histórico";
            this.btnListaDizimosHiostorico.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnListaDizimosHiostorico.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnListaDizimosHiostorico.Click += new System.EventHandler(this.btnListaDizimosHiostorico_Click);
            // 
            // tabini1
            // 
            this.tabini1.AppearancePage.Header.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tabini1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.tabini1.Location = new System.Drawing.Point(1249, 14);
            this.tabini1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabini1.Name = "tabini1";
            this.tabini1.SelectedTabPage = this.tabArmazem;
            this.tabini1.Size = new System.Drawing.Size(291, 223);
            this.tabini1.TabIndex = 44;
            this.tabini1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabArmazem});
            // 
            // tabArmazem
            // 
            this.tabArmazem.Controls.Add(this.flowLayoutPanel1);
            this.tabArmazem.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabArmazem.Name = "tabArmazem";
            this.tabArmazem.Size = new System.Drawing.Size(263, 221);
            this.tabArmazem.Text = "Filtros";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblEstado);
            this.flowLayoutPanel1.Controls.Add(this.cbxEstado);
            this.flowLayoutPanel1.Controls.Add(this.lblDataInicio);
            this.flowLayoutPanel1.Controls.Add(this.dtInicio);
            this.flowLayoutPanel1.Controls.Add(this.lblDataFim);
            this.flowLayoutPanel1.Controls.Add(this.dtFim);
            this.flowLayoutPanel1.Controls.Add(this.lblEstado2);
            this.flowLayoutPanel1.Controls.Add(this.cbxEstado2);
            this.flowLayoutPanel1.Controls.Add(this.lblViuvas);
            this.flowLayoutPanel1.Controls.Add(this.txtViuvas);
            this.flowLayoutPanel1.Controls.Add(this.btnViuvas);
            this.flowLayoutPanel1.Controls.Add(this.lblOrfao);
            this.flowLayoutPanel1.Controls.Add(this.txtOrfao);
            this.flowLayoutPanel1.Controls.Add(this.btnOrfao);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1, 2);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(259, 217);
            this.flowLayoutPanel1.TabIndex = 15;
            // 
            // lblEstado
            // 
            this.lblEstado.Location = new System.Drawing.Point(3, 2);
            this.lblEstado.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(43, 16);
            this.lblEstado.TabIndex = 46;
            this.lblEstado.Text = "Estado:";
            this.lblEstado.Visible = false;
            // 
            // cbxEstado
            // 
            this.cbxEstado.Location = new System.Drawing.Point(52, 4);
            this.cbxEstado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxEstado.Name = "cbxEstado";
            this.cbxEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxEstado.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.cbxEstado.Properties.NullText = "--Selecionar--";
            this.cbxEstado.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cbxEstado.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cbxEstado.Size = new System.Drawing.Size(194, 23);
            this.cbxEstado.TabIndex = 45;
            this.cbxEstado.Visible = false;
            this.cbxEstado.EditValueChanged += new System.EventHandler(this.cbxEstado_EditValueChanged);
            // 
            // lblDataInicio
            // 
            this.lblDataInicio.Location = new System.Drawing.Point(3, 33);
            this.lblDataInicio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblDataInicio.Name = "lblDataInicio";
            this.lblDataInicio.Size = new System.Drawing.Size(65, 16);
            this.lblDataInicio.TabIndex = 50;
            this.lblDataInicio.Text = "Data Inicio:";
            this.lblDataInicio.Visible = false;
            // 
            // dtInicio
            // 
            this.dtInicio.EditValue = null;
            this.dtInicio.Location = new System.Drawing.Point(74, 33);
            this.dtInicio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicio.Size = new System.Drawing.Size(178, 23);
            this.dtInicio.StyleController = this.layoutControl51;
            this.dtInicio.TabIndex = 49;
            this.dtInicio.Visible = false;
            this.dtInicio.EditValueChanged += new System.EventHandler(this.dtInicio_EditValueChanged);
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
            this.txtArtigo21.Location = new System.Drawing.Point(83, 12);
            this.txtArtigo21.Name = "txtArtigo21";
            this.txtArtigo21.Size = new System.Drawing.Size(137, 23);
            this.txtArtigo21.StyleController = this.layoutControl51;
            this.txtArtigo21.TabIndex = 4;
            // 
            // dtInicial1
            // 
            this.dtInicial1.EditValue = null;
            this.dtInicial1.Location = new System.Drawing.Point(83, 43);
            this.dtInicial1.Name = "dtInicial1";
            this.dtInicial1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial1.Size = new System.Drawing.Size(165, 23);
            this.dtInicial1.StyleController = this.layoutControl51;
            this.dtInicial1.TabIndex = 6;
            // 
            // dtFinal1
            // 
            this.dtFinal1.EditValue = null;
            this.dtFinal1.Location = new System.Drawing.Point(83, 70);
            this.dtFinal1.Name = "dtFinal1";
            this.dtFinal1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal1.Size = new System.Drawing.Size(165, 23);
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
            // lblDataFim
            // 
            this.lblDataFim.Location = new System.Drawing.Point(3, 60);
            this.lblDataFim.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblDataFim.Name = "lblDataFim";
            this.lblDataFim.Size = new System.Drawing.Size(56, 16);
            this.lblDataFim.TabIndex = 51;
            this.lblDataFim.Text = "Data Fim:";
            this.lblDataFim.Visible = false;
            // 
            // dtFim
            // 
            this.dtFim.EditValue = null;
            this.dtFim.Location = new System.Drawing.Point(65, 60);
            this.dtFim.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtFim.Name = "dtFim";
            this.dtFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFim.Size = new System.Drawing.Size(184, 23);
            this.dtFim.StyleController = this.layoutControl51;
            this.dtFim.TabIndex = 52;
            this.dtFim.Visible = false;
            this.dtFim.EditValueChanged += new System.EventHandler(this.dtFim_EditValueChanged);
            // 
            // lblEstado2
            // 
            this.lblEstado2.Location = new System.Drawing.Point(3, 87);
            this.lblEstado2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblEstado2.Name = "lblEstado2";
            this.lblEstado2.Size = new System.Drawing.Size(43, 16);
            this.lblEstado2.TabIndex = 54;
            this.lblEstado2.Text = "Estado:";
            this.lblEstado2.Visible = false;
            // 
            // cbxEstado2
            // 
            this.cbxEstado2.Location = new System.Drawing.Point(52, 89);
            this.cbxEstado2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxEstado2.Name = "cbxEstado2";
            this.cbxEstado2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxEstado2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.cbxEstado2.Properties.NullText = "--Selecionar--";
            this.cbxEstado2.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cbxEstado2.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cbxEstado2.Size = new System.Drawing.Size(194, 23);
            this.cbxEstado2.TabIndex = 53;
            this.cbxEstado2.Visible = false;
            this.cbxEstado2.EditValueChanged += new System.EventHandler(this.cbxEstado2_EditValueChanged);
            // 
            // lblViuvas
            // 
            this.lblViuvas.Location = new System.Drawing.Point(3, 118);
            this.lblViuvas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblViuvas.Name = "lblViuvas";
            this.lblViuvas.Size = new System.Drawing.Size(36, 16);
            this.lblViuvas.TabIndex = 60;
            this.lblViuvas.Text = "Viúva:";
            this.lblViuvas.Visible = false;
            // 
            // txtViuvas
            // 
            this.txtViuvas.Location = new System.Drawing.Point(45, 118);
            this.txtViuvas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtViuvas.Name = "txtViuvas";
            this.txtViuvas.Size = new System.Drawing.Size(164, 23);
            this.txtViuvas.TabIndex = 59;
            this.txtViuvas.Visible = false;
            // 
            // btnViuvas
            // 
            this.btnViuvas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnViuvas.ImageOptions.Image")));
            this.btnViuvas.Location = new System.Drawing.Point(215, 118);
            this.btnViuvas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnViuvas.Name = "btnViuvas";
            this.btnViuvas.Size = new System.Drawing.Size(31, 25);
            this.btnViuvas.TabIndex = 61;
            this.btnViuvas.Visible = false;
            this.btnViuvas.Click += new System.EventHandler(this.btnViuvas_Click);
            // 
            // lblOrfao
            // 
            this.lblOrfao.Location = new System.Drawing.Point(3, 147);
            this.lblOrfao.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblOrfao.Name = "lblOrfao";
            this.lblOrfao.Size = new System.Drawing.Size(37, 16);
            this.lblOrfao.TabIndex = 63;
            this.lblOrfao.Text = "Orfão:";
            this.lblOrfao.Visible = false;
            // 
            // txtOrfao
            // 
            this.txtOrfao.Location = new System.Drawing.Point(46, 147);
            this.txtOrfao.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOrfao.Name = "txtOrfao";
            this.txtOrfao.Size = new System.Drawing.Size(169, 23);
            this.txtOrfao.TabIndex = 62;
            this.txtOrfao.Visible = false;
            // 
            // btnOrfao
            // 
            this.btnOrfao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOrfao.ImageOptions.Image")));
            this.btnOrfao.Location = new System.Drawing.Point(221, 147);
            this.btnOrfao.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOrfao.Name = "btnOrfao";
            this.btnOrfao.Size = new System.Drawing.Size(31, 25);
            this.btnOrfao.TabIndex = 64;
            this.btnOrfao.Visible = false;
            this.btnOrfao.Click += new System.EventHandler(this.btnOrfao_Click);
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
            this.layoutControlItem1.Size = new System.Drawing.Size(1235, 227);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tabini1;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(1235, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(295, 227);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.dgvDados;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 280);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1530, 765);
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
            this.layoutControlItem3});
            this.Root1.Location = new System.Drawing.Point(0, 227);
            this.Root1.Name = "Root1";
            this.Root1.Size = new System.Drawing.Size(1530, 53);
            this.Root1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root1.Text = "Root";
            this.Root1.TextVisible = false;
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
            // lblNomeRelatorio
            // 
            this.lblNomeRelatorio.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeRelatorio.Location = new System.Drawing.Point(26, 253);
            this.lblNomeRelatorio.Name = "lblNomeRelatorio";
            this.lblNomeRelatorio.Size = new System.Drawing.Size(1502, 25);
            this.lblNomeRelatorio.TabIndex = 202;
            this.lblNomeRelatorio.Text = "...";
            this.lblNomeRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblNomeRelatorio;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1506, 29);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // frmListaRelatoriosIgreja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1554, 1100);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmListaRelatoriosIgreja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relactorios Igreja";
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
            this.tabArmazem.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.dtFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEstado2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtViuvas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrfao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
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
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabControl tabini1;
        private DevExpress.XtraLayout.LayoutControl layoutControl51;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel31;
        private DevExpress.XtraEditors.LabelControl lblUserCliente1;
        private DevExpress.XtraEditors.TextEdit txtUserCliente1;
        private DevExpress.XtraEditors.SimpleButton btnUtilizador1;
        private DevExpress.XtraEditors.SimpleButton simpleButton41;
        private DevExpress.XtraEditors.TextEdit txtArtigo21;
        private DevExpress.XtraEditors.DateEdit dtInicial1;
        private DevExpress.XtraEditors.DateEdit dtFinal1;
        private DevExpress.XtraEditors.SimpleButton simpleButton51;
        private DevExpress.XtraEditors.SimpleButton simpleButton61;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem131;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem141;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem151;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem161;
        private DevExpress.XtraLayout.LayoutControlGroup Root1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl dgvDados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraTab.XtraTabPage tabArmazem;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnListagemdePregadores;
        private DevExpress.XtraEditors.SimpleButton btnListaMebros;
        private DevExpress.XtraEditors.SimpleButton btnListaDizimos;
        private DevExpress.XtraEditors.LabelControl lblEstado;
        private DevExpress.XtraEditors.LookUpEdit cbxEstado;
        private DevExpress.XtraEditors.SimpleButton btnListarViuvas;
        private DevExpress.XtraEditors.SimpleButton btnListarOrfao;
        private DevExpress.XtraEditors.LabelControl lblDataInicio;
        private DevExpress.XtraEditors.DateEdit dtInicio;
        private DevExpress.XtraEditors.LabelControl lblDataFim;
        private DevExpress.XtraEditors.DateEdit dtFim;
        private DevExpress.XtraEditors.SimpleButton btnListaDizimosHiostorico;
        private DevExpress.XtraEditors.LabelControl lblEstado2;
        private DevExpress.XtraEditors.LookUpEdit cbxEstado2;
        private DevExpress.XtraEditors.LabelControl lblViuvas;
        private DevExpress.XtraEditors.TextEdit txtViuvas;
        private DevExpress.XtraEditors.SimpleButton btnViuvas;
        private DevExpress.XtraEditors.LabelControl lblOrfao;
        private DevExpress.XtraEditors.TextEdit txtOrfao;
        private DevExpress.XtraEditors.SimpleButton btnOrfao;
        private System.Windows.Forms.Label lblNomeRelatorio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
