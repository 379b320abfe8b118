namespace Brariro.Condominio
{
    partial class frmservicointerno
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmservicointerno));
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnselecionar = new DevExpress.XtraEditors.SimpleButton();
            this.btnadd = new DevExpress.XtraEditors.SimpleButton();
            this.btneditar = new DevExpress.XtraEditors.SimpleButton();
            this.btngravar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.dgvdados = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Descricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CODIGO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CASA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RESPONSAVEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TIPOSERVICO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATAINICIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelAreaHotel = new System.Windows.Forms.Panel();
            this.txtcusto = new System.Windows.Forms.TextBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dat = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtresponsavel = new System.Windows.Forms.TextBox();
            this.btnresponsavel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txttiposervico = new System.Windows.Forms.TextBox();
            this.btncondominio = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtcasa = new System.Windows.Forms.TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtnotas = new System.Windows.Forms.TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTexto = new System.Windows.Forms.TextBox();
            this.CUSTO = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            this.panelAreaHotel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(311, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(979, 42);
            this.label1.TabIndex = 34;
            this.label1.Text = "SERVIÇO INTERNO";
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
            this.groupControl2.Location = new System.Drawing.Point(184, 90);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1175, 692);
            this.groupControl2.TabIndex = 33;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.btnselecionar);
            this.flowLayoutPanel1.Controls.Add(this.btnadd);
            this.flowLayoutPanel1.Controls.Add(this.btneditar);
            this.flowLayoutPanel1.Controls.Add(this.btngravar);
            this.flowLayoutPanel1.Controls.Add(this.btnEliminar);
            this.flowLayoutPanel1.Controls.Add(this.btnFechar);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 5);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(685, 78);
            this.flowLayoutPanel1.TabIndex = 30;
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
            this.btnselecionar.Location = new System.Drawing.Point(3, 4);
            this.btnselecionar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnselecionar.Name = "btnselecionar";
            this.btnselecionar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnselecionar.Size = new System.Drawing.Size(77, 76);
            this.btnselecionar.TabIndex = 33;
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
            this.btnadd.Location = new System.Drawing.Point(86, 4);
            this.btnadd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnadd.Name = "btnadd";
            this.btnadd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnadd.Size = new System.Drawing.Size(85, 76);
            this.btnadd.TabIndex = 22;
            this.btnadd.Text = "Novo";
            this.btnadd.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnadd.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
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
            this.btneditar.Location = new System.Drawing.Point(177, 4);
            this.btneditar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btneditar.Name = "btneditar";
            this.btneditar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btneditar.Size = new System.Drawing.Size(89, 76);
            this.btneditar.TabIndex = 23;
            this.btneditar.Text = "Editar";
            this.btneditar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btneditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btneditar.Click += new System.EventHandler(this.btneditar_Click);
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
            this.btngravar.Location = new System.Drawing.Point(272, 4);
            this.btngravar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btngravar.Name = "btngravar";
            this.btngravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btngravar.Size = new System.Drawing.Size(96, 76);
            this.btngravar.TabIndex = 29;
            this.btngravar.Text = "Concluir";
            this.btngravar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btngravar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btngravar.Click += new System.EventHandler(this.btngravar_Click);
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
            this.btnEliminar.Location = new System.Drawing.Point(374, 4);
            this.btnEliminar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEliminar.Size = new System.Drawing.Size(96, 76);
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
            this.btnFechar.Location = new System.Drawing.Point(476, 4);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new System.Drawing.Size(96, 76);
            this.btnFechar.TabIndex = 24;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // dgvdados
            // 
            this.dgvdados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvdados.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvdados.Location = new System.Drawing.Point(2, 439);
            this.dgvdados.MainView = this.gridView1;
            this.dgvdados.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvdados.Name = "dgvdados";
            this.dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3});
            this.dgvdados.Size = new System.Drawing.Size(1171, 251);
            this.dgvdados.TabIndex = 28;
            this.dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Descricao,
            this.CODIGO,
            this.CASA,
            this.RESPONSAVEL,
            this.TIPOSERVICO,
            this.DATA,
            this.DATAINICIO,
            this.CUSTO});
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.dgvdados;
            this.gridView1.Name = "gridView1";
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
            // Descricao
            // 
            this.Descricao.Caption = "Descrição";
            this.Descricao.FieldName = "DESCRICAO";
            this.Descricao.MinWidth = 23;
            this.Descricao.Name = "Descricao";
            this.Descricao.Visible = true;
            this.Descricao.VisibleIndex = 0;
            this.Descricao.Width = 216;
            // 
            // CODIGO
            // 
            this.CODIGO.Caption = "Codigo";
            this.CODIGO.FieldName = "CODIGO";
            this.CODIGO.MinWidth = 23;
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.Width = 87;
            // 
            // CASA
            // 
            this.CASA.Caption = "Casa";
            this.CASA.FieldName = "CASA";
            this.CASA.MinWidth = 23;
            this.CASA.Name = "CASA";
            this.CASA.Visible = true;
            this.CASA.VisibleIndex = 1;
            this.CASA.Width = 174;
            // 
            // RESPONSAVEL
            // 
            this.RESPONSAVEL.Caption = "Responsável";
            this.RESPONSAVEL.FieldName = "RESPONSAVEL";
            this.RESPONSAVEL.MinWidth = 23;
            this.RESPONSAVEL.Name = "RESPONSAVEL";
            this.RESPONSAVEL.Visible = true;
            this.RESPONSAVEL.VisibleIndex = 3;
            this.RESPONSAVEL.Width = 193;
            // 
            // TIPOSERVICO
            // 
            this.TIPOSERVICO.Caption = "tipo Serviço";
            this.TIPOSERVICO.FieldName = "TIPOSERVICO";
            this.TIPOSERVICO.MinWidth = 23;
            this.TIPOSERVICO.Name = "TIPOSERVICO";
            this.TIPOSERVICO.Visible = true;
            this.TIPOSERVICO.VisibleIndex = 2;
            this.TIPOSERVICO.Width = 172;
            // 
            // DATA
            // 
            this.DATA.Caption = "Data de Inicio";
            this.DATA.FieldName = "DATA";
            this.DATA.MinWidth = 23;
            this.DATA.Name = "DATA";
            this.DATA.Visible = true;
            this.DATA.VisibleIndex = 4;
            this.DATA.Width = 182;
            // 
            // DATAINICIO
            // 
            this.DATAINICIO.Caption = "Data Cadastro";
            this.DATAINICIO.FieldName = "DATAINICIO";
            this.DATAINICIO.MinWidth = 25;
            this.DATAINICIO.Name = "DATAINICIO";
            this.DATAINICIO.Visible = true;
            this.DATAINICIO.VisibleIndex = 5;
            this.DATAINICIO.Width = 232;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // panelAreaHotel
            // 
            this.panelAreaHotel.Controls.Add(this.txtcusto);
            this.panelAreaHotel.Controls.Add(this.labelControl7);
            this.panelAreaHotel.Controls.Add(this.labelControl6);
            this.panelAreaHotel.Controls.Add(this.dat);
            this.panelAreaHotel.Controls.Add(this.labelControl5);
            this.panelAreaHotel.Controls.Add(this.txtresponsavel);
            this.panelAreaHotel.Controls.Add(this.btnresponsavel);
            this.panelAreaHotel.Controls.Add(this.labelControl3);
            this.panelAreaHotel.Controls.Add(this.txttiposervico);
            this.panelAreaHotel.Controls.Add(this.btncondominio);
            this.panelAreaHotel.Controls.Add(this.labelControl4);
            this.panelAreaHotel.Controls.Add(this.txtcasa);
            this.panelAreaHotel.Controls.Add(this.labelControl2);
            this.panelAreaHotel.Controls.Add(this.txtnotas);
            this.panelAreaHotel.Controls.Add(this.labelControl1);
            this.panelAreaHotel.Controls.Add(this.txtTexto);
            this.panelAreaHotel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAreaHotel.Location = new System.Drawing.Point(2, 90);
            this.panelAreaHotel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelAreaHotel.Name = "panelAreaHotel";
            this.panelAreaHotel.Size = new System.Drawing.Size(1171, 349);
            this.panelAreaHotel.TabIndex = 27;
            this.panelAreaHotel.Visible = false;
            // 
            // txtcusto
            // 
            this.txtcusto.Location = new System.Drawing.Point(197, 310);
            this.txtcusto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtcusto.Multiline = true;
            this.txtcusto.Name = "txtcusto";
            this.txtcusto.Size = new System.Drawing.Size(171, 31);
            this.txtcusto.TabIndex = 68;
            this.txtcusto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcusto_KeyPress);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(10, 322);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 19);
            this.labelControl7.TabIndex = 67;
            this.labelControl7.Text = "Custo:";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(10, 283);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(120, 19);
            this.labelControl6.TabIndex = 66;
            this.labelControl6.Text = "Data de Inicio:";
            // 
            // dat
            // 
            this.dat.EditValue = new System.DateTime(2022, 1, 31, 14, 3, 45, 109);
            this.dat.Location = new System.Drawing.Point(197, 278);
            this.dat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dat.Name = "dat";
            this.dat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat.Properties.MaxValue = new System.DateTime(2101, 1, 1, 0, 0, 0, 0);
            this.dat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dat.Size = new System.Drawing.Size(93, 23);
            this.dat.TabIndex = 65;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(9, 124);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(185, 19);
            this.labelControl5.TabIndex = 50;
            this.labelControl5.Text = "Quem está a Solicitar :";
            // 
            // txtresponsavel
            // 
            this.txtresponsavel.Location = new System.Drawing.Point(197, 119);
            this.txtresponsavel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtresponsavel.Multiline = true;
            this.txtresponsavel.Name = "txtresponsavel";
            this.txtresponsavel.Size = new System.Drawing.Size(553, 31);
            this.txtresponsavel.TabIndex = 49;
            // 
            // btnresponsavel
            // 
            this.btnresponsavel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnresponsavel.ImageOptions.Image")));
            this.btnresponsavel.Location = new System.Drawing.Point(639, 86);
            this.btnresponsavel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnresponsavel.Name = "btnresponsavel";
            this.btnresponsavel.Size = new System.Drawing.Size(85, 27);
            this.btnresponsavel.TabIndex = 48;
            this.btnresponsavel.Text = "Buscar";
            this.btnresponsavel.Click += new System.EventHandler(this.btnresponsavel_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(7, 89);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(106, 19);
            this.labelControl3.TabIndex = 47;
            this.labelControl3.Text = "Tipo Serviço:";
            // 
            // txttiposervico
            // 
            this.txttiposervico.Enabled = false;
            this.txttiposervico.Location = new System.Drawing.Point(197, 85);
            this.txttiposervico.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txttiposervico.Multiline = true;
            this.txttiposervico.Name = "txttiposervico";
            this.txttiposervico.Size = new System.Drawing.Size(434, 26);
            this.txttiposervico.TabIndex = 46;
            // 
            // btncondominio
            // 
            this.btncondominio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btncondominio.ImageOptions.Image")));
            this.btncondominio.Location = new System.Drawing.Point(639, 52);
            this.btncondominio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btncondominio.Name = "btncondominio";
            this.btncondominio.Size = new System.Drawing.Size(85, 27);
            this.btncondominio.TabIndex = 45;
            this.btncondominio.Text = "Buscar";
            this.btncondominio.Click += new System.EventHandler(this.btncondominio_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(9, 54);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 19);
            this.labelControl4.TabIndex = 44;
            this.labelControl4.Text = "Casa:";
            // 
            // txtcasa
            // 
            this.txtcasa.Enabled = false;
            this.txtcasa.Location = new System.Drawing.Point(197, 50);
            this.txtcasa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtcasa.Multiline = true;
            this.txtcasa.Name = "txtcasa";
            this.txtcasa.Size = new System.Drawing.Size(434, 26);
            this.txtcasa.TabIndex = 43;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(9, 160);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 19);
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "Nota:";
            // 
            // txtnotas
            // 
            this.txtnotas.Location = new System.Drawing.Point(197, 160);
            this.txtnotas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtnotas.Multiline = true;
            this.txtnotas.Name = "txtnotas";
            this.txtnotas.Size = new System.Drawing.Size(553, 110);
            this.txtnotas.TabIndex = 37;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(9, 16);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 19);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "Descrição:";
            // 
            // txtTexto
            // 
            this.txtTexto.Location = new System.Drawing.Point(197, 11);
            this.txtTexto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTexto.Multiline = true;
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.Size = new System.Drawing.Size(553, 31);
            this.txtTexto.TabIndex = 35;
            // 
            // CUSTO
            // 
            this.CUSTO.Caption = "Custo";
            this.CUSTO.FieldName = "CUSTO";
            this.CUSTO.MinWidth = 25;
            this.CUSTO.Name = "CUSTO";
            this.CUSTO.Visible = true;
            this.CUSTO.VisibleIndex = 6;
            this.CUSTO.Width = 94;
            // 
            // frmservicointerno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1543, 833);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmservicointerno";
            this.Text = "Serviço Interno";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmservicointerno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            this.panelAreaHotel.ResumeLayout(false);
            this.panelAreaHotel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnselecionar;
        private DevExpress.XtraEditors.SimpleButton btnadd;
        private DevExpress.XtraEditors.SimpleButton btneditar;
        private DevExpress.XtraEditors.SimpleButton btngravar;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraGrid.GridControl dgvdados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Descricao;
        private DevExpress.XtraGrid.Columns.GridColumn CODIGO;
        private DevExpress.XtraGrid.Columns.GridColumn CASA;
        private DevExpress.XtraGrid.Columns.GridColumn RESPONSAVEL;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private System.Windows.Forms.Panel panelAreaHotel;
        private DevExpress.XtraEditors.SimpleButton btnresponsavel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.TextBox txttiposervico;
        private DevExpress.XtraEditors.SimpleButton btncondominio;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.TextBox txtcasa;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TextBox txtnotas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TextBox txtTexto;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.TextBox txtresponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn TIPOSERVICO;
        private DevExpress.XtraGrid.Columns.GridColumn DATA;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dat;
        private DevExpress.XtraGrid.Columns.GridColumn DATAINICIO;
        private System.Windows.Forms.TextBox txtcusto;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTO;
    }
}
