namespace Brariro.Servico
{
    partial class frmAddDetalheexame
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddDetalheexame));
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
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnselecionar = new DevExpress.XtraEditors.SimpleButton();
            this.btnadd = new DevExpress.XtraEditors.SimpleButton();
            this.btngravar = new DevExpress.XtraEditors.SimpleButton();
            this.btneditar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.dgvdados = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CATEGORIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Descricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DETALHE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelAreaHotel = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btncategoriaservico = new DevExpress.XtraEditors.SimpleButton();
            this.txtcategoriaservico = new System.Windows.Forms.TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.adddetalhe = new DevExpress.XtraEditors.SimpleButton();
            this.listdetalhe = new System.Windows.Forms.ListBox();
            this.txtdetalhe = new System.Windows.Forms.TextBox();
            this.txtTexto = new System.Windows.Forms.TextBox();
            this.btnRemDetalhe = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnImprimirModelo = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtreferencia = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtRefParametro = new System.Windows.Forms.TextBox();
            this.txtUnidadeParametro = new System.Windows.Forms.TextBox();
            this.layoutControlItemRef = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUnit = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            this.panelAreaHotel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(126, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(839, 34);
            this.label1.TabIndex = 34;
            this.label1.Text = "CADASTRO DE EXAME";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 40F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.flowLayoutPanel1);
            this.groupControl2.Controls.Add(this.dgvdados);
            this.groupControl2.Controls.Add(this.panelAreaHotel);
            this.groupControl2.Controls.Add(this.btnImprimirModelo);
            this.groupControl2.Location = new System.Drawing.Point(117, 73);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(849, 512);
            this.groupControl2.TabIndex = 33;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.btnselecionar);
            this.flowLayoutPanel1.Controls.Add(this.btnadd);
            this.flowLayoutPanel1.Controls.Add(this.btngravar);
            this.flowLayoutPanel1.Controls.Add(this.btneditar);
            this.flowLayoutPanel1.Controls.Add(this.btnEliminar);
            this.flowLayoutPanel1.Controls.Add(this.btnFechar);
            this.flowLayoutPanel1.Controls.Add(this.simpleButton1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(595, 67);
            this.flowLayoutPanel1.TabIndex = 31;
            // 
            // btnselecionar
            // 
            this.btnselecionar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnselecionar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnselecionar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnselecionar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnselecionar.Appearance.Options.UseBackColor = true;
            this.btnselecionar.Appearance.Options.UseBorderColor = true;
            this.btnselecionar.Appearance.Options.UseFont = true;
            this.btnselecionar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnselecionar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnselecionar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnselecionar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnselecionar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnselecionar.AutoWidthInLayoutControl = true;
            this.btnselecionar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnselecionar.ImageOptions.Image")));
            this.btnselecionar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnselecionar.Location = new System.Drawing.Point(3, 3);
            this.btnselecionar.Name = "btnselecionar";
            this.btnselecionar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnselecionar.Size = new System.Drawing.Size(71, 62);
            this.btnselecionar.TabIndex = 31;
            this.btnselecionar.Text = "Selecionar";
            this.btnselecionar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnselecionar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnselecionar.Visible = false;
            this.btnselecionar.Click += new System.EventHandler(this.btnselecionar_Click);
            // 
            // btnadd
            // 
            this.btnadd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnadd.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnadd.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnadd.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnadd.Appearance.Options.UseBackColor = true;
            this.btnadd.Appearance.Options.UseBorderColor = true;
            this.btnadd.Appearance.Options.UseFont = true;
            this.btnadd.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnadd.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnadd.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnadd.AppearanceDisabled.Options.UseBackColor = true;
            this.btnadd.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnadd.AutoWidthInLayoutControl = true;
            this.btnadd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnadd.ImageOptions.Image")));
            this.btnadd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnadd.Location = new System.Drawing.Point(80, 3);
            this.btnadd.Name = "btnadd";
            this.btnadd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnadd.Size = new System.Drawing.Size(73, 62);
            this.btnadd.TabIndex = 22;
            this.btnadd.Text = "Novo";
            this.btnadd.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnadd.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // btngravar
            // 
            this.btngravar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btngravar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btngravar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btngravar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btngravar.Appearance.Options.UseBackColor = true;
            this.btngravar.Appearance.Options.UseBorderColor = true;
            this.btngravar.Appearance.Options.UseFont = true;
            this.btngravar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btngravar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btngravar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btngravar.AppearanceDisabled.Options.UseBackColor = true;
            this.btngravar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btngravar.AutoWidthInLayoutControl = true;
            this.btngravar.Enabled = false;
            this.btngravar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btngravar.ImageOptions.Image")));
            this.btngravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btngravar.Location = new System.Drawing.Point(159, 3);
            this.btngravar.Name = "btngravar";
            this.btngravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btngravar.Size = new System.Drawing.Size(68, 62);
            this.btngravar.TabIndex = 29;
            this.btngravar.Text = "Concluir";
            this.btngravar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btngravar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btngravar.Click += new System.EventHandler(this.btngravar_Click);
            // 
            // btneditar
            // 
            this.btneditar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btneditar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btneditar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btneditar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btneditar.Appearance.Options.UseBackColor = true;
            this.btneditar.Appearance.Options.UseBorderColor = true;
            this.btneditar.Appearance.Options.UseFont = true;
            this.btneditar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btneditar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btneditar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btneditar.AppearanceDisabled.Options.UseBackColor = true;
            this.btneditar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btneditar.AutoWidthInLayoutControl = true;
            this.btneditar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btneditar.ImageOptions.Image")));
            this.btneditar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btneditar.Location = new System.Drawing.Point(233, 3);
            this.btneditar.Name = "btneditar";
            this.btneditar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btneditar.Size = new System.Drawing.Size(65, 62);
            this.btneditar.TabIndex = 30;
            this.btneditar.Text = "Editar";
            this.btneditar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btneditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btneditar.Click += new System.EventHandler(this.btneditar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnEliminar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEliminar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnEliminar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnEliminar.Appearance.Options.UseBackColor = true;
            this.btnEliminar.Appearance.Options.UseBorderColor = true;
            this.btnEliminar.Appearance.Options.UseFont = true;
            this.btnEliminar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnEliminar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEliminar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnEliminar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnEliminar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnEliminar.AutoWidthInLayoutControl = true;
            this.btnEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEliminar.ImageOptions.Image")));
            this.btnEliminar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnEliminar.Location = new System.Drawing.Point(304, 3);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEliminar.Size = new System.Drawing.Size(69, 62);
            this.btnEliminar.TabIndex = 25;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnEliminar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnFechar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnFechar.Appearance.Options.UseBackColor = true;
            this.btnFechar.Appearance.Options.UseBorderColor = true;
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnFechar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnFechar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnFechar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnFechar.AutoWidthInLayoutControl = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFechar.Location = new System.Drawing.Point(379, 3);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new System.Drawing.Size(80, 62);
            this.btnFechar.TabIndex = 24;
            this.btnFechar.Text = "Modelo ";
            this.btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton1.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.simpleButton1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseBorderColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton1.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.simpleButton1.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButton1.AppearanceDisabled.Options.UseBackColor = true;
            this.simpleButton1.AppearanceDisabled.Options.UseBorderColor = true;
            this.simpleButton1.AutoWidthInLayoutControl = true;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.simpleButton1.Location = new System.Drawing.Point(465, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton1.Size = new System.Drawing.Size(80, 62);
            this.simpleButton1.TabIndex = 32;
            this.simpleButton1.Text = "Fechar";
            this.simpleButton1.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.simpleButton1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // dgvdados
            // 
            this.dgvdados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvdados.Location = new System.Drawing.Point(2, 252);
            this.dgvdados.MainView = this.gridView1;
            this.dgvdados.Name = "dgvdados";
            this.dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3});
            this.dgvdados.Size = new System.Drawing.Size(845, 258);
            this.dgvdados.TabIndex = 28;
            this.dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.dgvdados.Click += new System.EventHandler(this.dgvdados_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CATEGORIA,
            this.Descricao,
            this.Codigo,
            this.DETALHE});
            this.gridView1.GridControl = this.dgvdados;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 686;
            this.gridView1.OptionsFind.AllowMruItems = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsFind.ClearFindOnClose = false;
            this.gridView1.OptionsFind.FindNullPrompt = "Pesquisar ...";
            this.gridView1.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            this.gridView1.OptionsFind.HighlightFindResults = false;
            this.gridView1.OptionsFind.ShowFindButton = false;
            this.gridView1.OptionsFind.ShowSearchNavButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // CATEGORIA
            // 
            this.CATEGORIA.Caption = "Categoria Exame";
            this.CATEGORIA.FieldName = "CATEGORIA";
            this.CATEGORIA.MinWidth = 21;
            this.CATEGORIA.Name = "CATEGORIA";
            this.CATEGORIA.Visible = true;
            this.CATEGORIA.VisibleIndex = 0;
            this.CATEGORIA.Width = 129;
            // 
            // Descricao
            // 
            this.Descricao.Caption = "Exame";
            this.Descricao.FieldName = "DESCRICAO";
            this.Descricao.Name = "Descricao";
            this.Descricao.Visible = true;
            this.Descricao.VisibleIndex = 1;
            this.Descricao.Width = 155;
            // 
            // Codigo
            // 
            this.Codigo.Caption = "Codigo";
            this.Codigo.FieldName = "CODIGO";
            this.Codigo.Name = "Codigo";
            // 
            // DETALHE
            // 
            this.DETALHE.Caption = "Características Exame";
            this.DETALHE.FieldName = "DETALHE";
            this.DETALHE.Name = "DETALHE";
            this.DETALHE.Visible = true;
            this.DETALHE.VisibleIndex = 2;
            this.DETALHE.Width = 304;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // panelAreaHotel
            // 
            this.panelAreaHotel.Controls.Add(this.layoutControl1);
            this.panelAreaHotel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAreaHotel.Location = new System.Drawing.Point(2, 71);
            this.panelAreaHotel.Name = "panelAreaHotel";
            this.panelAreaHotel.Size = new System.Drawing.Size(845, 181);
            this.panelAreaHotel.TabIndex = 27;
            this.panelAreaHotel.Visible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btncategoriaservico);
            this.layoutControl1.Controls.Add(this.txtcategoriaservico);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.adddetalhe);
            this.layoutControl1.Controls.Add(this.listdetalhe);
            this.layoutControl1.Controls.Add(this.txtdetalhe);
            this.layoutControl1.Controls.Add(this.txtTexto);
            this.layoutControl1.Controls.Add(this.btnRemDetalhe);
            this.layoutControl1.Controls.Add(this.txtreferencia);
            this.layoutControl1.Controls.Add(this.txtRefParametro);
            this.layoutControl1.Controls.Add(this.txtUnidadeParametro);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(845, 181);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btncategoriaservico
            // 
            this.btncategoriaservico.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btncategoriaservico.ImageOptions.Image")));
            this.btncategoriaservico.Location = new System.Drawing.Point(746, 10);
            this.btncategoriaservico.Name = "btncategoriaservico";
            this.btncategoriaservico.Size = new System.Drawing.Size(88, 22);
            this.btncategoriaservico.StyleController = this.layoutControl1;
            this.btncategoriaservico.TabIndex = 43;
            this.btncategoriaservico.Text = "Buscar";
            this.btncategoriaservico.Click += new System.EventHandler(this.btncategoriaservico_Click);
            // 
            // txtcategoriaservico
            // 
            this.txtcategoriaservico.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtcategoriaservico.Enabled = false;
            this.txtcategoriaservico.Location = new System.Drawing.Point(124, 10);
            this.txtcategoriaservico.Multiline = true;
            this.txtcategoriaservico.Name = "txtcategoriaservico";
            this.txtcategoriaservico.Size = new System.Drawing.Size(618, 22);
            this.txtcategoriaservico.TabIndex = 42;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(11, 110);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 41;
            this.labelControl1.Text = "Ex. Equip ";
            // 
            // adddetalhe
            // 
            this.adddetalhe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("adddetalhe.ImageOptions.Image")));
            this.adddetalhe.Location = new System.Drawing.Point(727, 84);
            this.adddetalhe.Name = "adddetalhe";
            this.adddetalhe.Size = new System.Drawing.Size(107, 22);
            this.adddetalhe.StyleController = this.layoutControl1;
            this.adddetalhe.TabIndex = 40;
            this.adddetalhe.Text = "Adicionar";
            this.adddetalhe.Click += new System.EventHandler(this.adddetalhe_Click);
            // 
            // listdetalhe
            // 
            this.listdetalhe.FormattingEnabled = true;
            this.listdetalhe.Location = new System.Drawing.Point(11, 127);
            this.listdetalhe.Name = "listdetalhe";
            this.listdetalhe.Size = new System.Drawing.Size(823, 43);
            this.listdetalhe.TabIndex = 39;
            this.listdetalhe.Click += new System.EventHandler(this.listdetalhe_Click);
            this.listdetalhe.SelectedIndexChanged += new System.EventHandler(this.listdetalhe_SelectedIndexChanged);
            // 
            // txtdetalhe
            // 
            this.txtdetalhe.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtdetalhe.Location = new System.Drawing.Point(124, 84);
            this.txtdetalhe.Multiline = true;
            this.txtdetalhe.Name = "txtdetalhe";
            this.txtdetalhe.Size = new System.Drawing.Size(491, 22);
            this.txtdetalhe.TabIndex = 37;
            this.txtdetalhe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdetalhe_KeyPress);
            // 
            // txtRefParametro
            // 
            this.txtRefParametro.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtRefParametro.Location = new System.Drawing.Point(400, 84);
            this.txtRefParametro.Multiline = true;
            this.txtRefParametro.Name = "txtRefParametro";
            this.txtRefParametro.Size = new System.Drawing.Size(100, 22);
            this.txtRefParametro.TabIndex = 46;
            // 
            // txtUnidadeParametro
            // 
            this.txtUnidadeParametro.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtUnidadeParametro.Location = new System.Drawing.Point(550, 84);
            this.txtUnidadeParametro.Multiline = true;
            this.txtUnidadeParametro.Name = "txtUnidadeParametro";
            this.txtUnidadeParametro.Size = new System.Drawing.Size(60, 22);
            this.txtUnidadeParametro.TabIndex = 47;
            // 
            // txtTexto
            // 
            this.txtTexto.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTexto.Location = new System.Drawing.Point(124, 36);
            this.txtTexto.Multiline = true;
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.Size = new System.Drawing.Size(710, 20);
            this.txtTexto.TabIndex = 35;
            // 
            // btnRemDetalhe
            // 
            this.btnRemDetalhe.Enabled = false;
            this.btnRemDetalhe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRemDetalhe.ImageOptions.Image")));
            this.btnRemDetalhe.Location = new System.Drawing.Point(619, 84);
            this.btnRemDetalhe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRemDetalhe.Name = "btnRemDetalhe";
            this.btnRemDetalhe.Size = new System.Drawing.Size(104, 22);
            this.btnRemDetalhe.StyleController = this.layoutControl1;
            this.btnRemDetalhe.TabIndex = 44;
            this.btnRemDetalhe.Text = "Remover";
            this.btnRemDetalhe.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItemRef,
            this.layoutControlItemUnit});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(845, 181);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtTexto;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(827, 24);
            this.layoutControlItem1.Text = "Nome do Exame:";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.listdetalhe;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(827, 48);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtdetalhe;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem3.Text = "Características Exame:";
            // 
            // layoutControlItemRef
            // 
            this.layoutControlItemRef.Control = this.txtRefParametro;
            this.layoutControlItemRef.Location = new System.Drawing.Point(300, 74);
            this.layoutControlItemRef.Name = "layoutControlItemRef";
            this.layoutControlItemRef.Size = new System.Drawing.Size(180, 26);
            this.layoutControlItemRef.Text = "Ref:";
            this.layoutControlItemRef.TextSize = new System.Drawing.Size(25, 13);
            // 
            // layoutControlItemUnit
            // 
            this.layoutControlItemUnit.Control = this.txtUnidadeParametro;
            this.layoutControlItemUnit.Location = new System.Drawing.Point(480, 74);
            this.layoutControlItemUnit.Name = "layoutControlItemUnit";
            this.layoutControlItemUnit.Size = new System.Drawing.Size(140, 26);
            this.layoutControlItemUnit.Text = "Unid:";
            this.layoutControlItemUnit.TextSize = new System.Drawing.Size(25, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.adddetalhe;
            this.layoutControlItem2.Location = new System.Drawing.Point(720, 74);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(107, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(827, 17);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtcategoriaservico;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(735, 26);
            this.layoutControlItem6.Text = "Categoria Exame:";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btncategoriaservico;
            this.layoutControlItem7.Location = new System.Drawing.Point(735, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(92, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnRemDetalhe;
            this.layoutControlItem8.Location = new System.Drawing.Point(608, 74);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(108, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // btnImprimirModelo
            // 
            this.btnImprimirModelo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimirModelo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnImprimirModelo.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnImprimirModelo.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnImprimirModelo.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnImprimirModelo.Appearance.Options.UseBackColor = true;
            this.btnImprimirModelo.Appearance.Options.UseBorderColor = true;
            this.btnImprimirModelo.Appearance.Options.UseFont = true;
            this.btnImprimirModelo.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnImprimirModelo.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnImprimirModelo.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnImprimirModelo.AppearanceDisabled.Options.UseBackColor = true;
            this.btnImprimirModelo.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnImprimirModelo.AutoWidthInLayoutControl = true;
            this.btnImprimirModelo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimirModelo.ImageOptions.Image")));
            this.btnImprimirModelo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnImprimirModelo.Location = new System.Drawing.Point(672, 5);
            this.btnImprimirModelo.Name = "btnImprimirModelo";
            this.btnImprimirModelo.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnImprimirModelo.Size = new System.Drawing.Size(165, 62);
            this.btnImprimirModelo.TabIndex = 33;
            this.btnImprimirModelo.Text = "Imprimir Modelo";
            this.btnImprimirModelo.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnImprimirModelo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnImprimirModelo.Click += new System.EventHandler(this.btnImprimirModelo_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Detalhes";
            this.gridColumn1.FieldName = "DETALHE";
            this.gridColumn1.MinWidth = 23;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 355;
            // 
            // txtreferencia
            // 
            this.txtreferencia.Location = new System.Drawing.Point(124, 60);
            this.txtreferencia.Name = "txtreferencia";
            this.txtreferencia.Size = new System.Drawing.Size(710, 20);
            this.txtreferencia.StyleController = this.layoutControl1;
            this.txtreferencia.TabIndex = 45;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtreferencia;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(827, 24);
            this.layoutControlItem9.Text = "referencia:";
            // 
            // frmAddDetalheexame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1091, 603);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAddDetalheexame";
            this.Text = "Detalhe do eEquipamento";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmAddDetalheArtigo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            this.panelAreaHotel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btngravar;
        private DevExpress.XtraGrid.GridControl dgvdados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Descricao;
        private DevExpress.XtraGrid.Columns.GridColumn Codigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private System.Windows.Forms.Panel panelAreaHotel;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.ListBox listdetalhe;
        private System.Windows.Forms.TextBox txtdetalhe;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.SimpleButton btnadd;
        private DevExpress.XtraEditors.SimpleButton adddetalhe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn DETALHE;
        private DevExpress.XtraEditors.SimpleButton btneditar;
        private System.Windows.Forms.TextBox txtTexto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnselecionar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.TextBox txtcategoriaservico;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btncategoriaservico;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn CATEGORIA;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnRemDetalhe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnImprimirModelo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.TextEdit txtreferencia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.TextBox txtRefParametro;
        private System.Windows.Forms.TextBox txtUnidadeParametro;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRef;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUnit;
    }
}
