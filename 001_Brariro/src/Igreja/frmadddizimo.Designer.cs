namespace Brariro.Igreja
{
    partial class frmadddizimo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmadddizimo));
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
            this.NOME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SALARIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ARRECADAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_DIZIMO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelAreaHotel = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dat = new DevExpress.XtraEditors.DateEdit();
            this.btncondominio = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtmembro = new System.Windows.Forms.TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtarracadar = new System.Windows.Forms.TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtsalario = new System.Windows.Forms.TextBox();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            this.panelAreaHotel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(214, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(839, 34);
            this.label1.TabIndex = 34;
            this.label1.Text = "CADASTRO DE DIZIMISTA";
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
            this.groupControl2.Location = new System.Drawing.Point(105, 74);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1007, 512);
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
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(587, 63);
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
            this.btnselecionar.Location = new System.Drawing.Point(3, 3);
            this.btnselecionar.Name = "btnselecionar";
            this.btnselecionar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnselecionar.Size = new System.Drawing.Size(94, 62);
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
            this.btnadd.Location = new System.Drawing.Point(103, 3);
            this.btnadd.Name = "btnadd";
            this.btnadd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnadd.Size = new System.Drawing.Size(73, 62);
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
            this.btneditar.Location = new System.Drawing.Point(182, 3);
            this.btneditar.Name = "btneditar";
            this.btneditar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btneditar.Size = new System.Drawing.Size(76, 62);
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
            this.btngravar.Location = new System.Drawing.Point(264, 3);
            this.btngravar.Name = "btngravar";
            this.btngravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btngravar.Size = new System.Drawing.Size(82, 62);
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
            this.btnEliminar.Location = new System.Drawing.Point(352, 3);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEliminar.Size = new System.Drawing.Size(82, 62);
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
            this.btnFechar.Location = new System.Drawing.Point(440, 3);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new System.Drawing.Size(82, 62);
            this.btnFechar.TabIndex = 24;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // dgvdados
            // 
            this.dgvdados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvdados.Location = new System.Drawing.Point(2, 195);
            this.dgvdados.MainView = this.gridView1;
            this.dgvdados.Name = "dgvdados";
            this.dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3});
            this.dgvdados.Size = new System.Drawing.Size(1003, 315);
            this.dgvdados.TabIndex = 28;
            this.dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.dgvdados.Click += new System.EventHandler(this.dgvdados_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NOME,
            this.SALARIO,
            this.ARRECADAR,
            this.ID_DIZIMO,
            this.DATA,
            this.gridColumn1});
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
            // NOME
            // 
            this.NOME.Caption = "Nome do Dizimista";
            this.NOME.FieldName = "NOME";
            this.NOME.Name = "NOME";
            this.NOME.OptionsColumn.AllowEdit = false;
            this.NOME.Visible = true;
            this.NOME.VisibleIndex = 0;
            this.NOME.Width = 472;
            // 
            // SALARIO
            // 
            this.SALARIO.Caption = "Salario";
            this.SALARIO.FieldName = "SALARIO";
            this.SALARIO.Name = "SALARIO";
            this.SALARIO.OptionsColumn.AllowEdit = false;
            this.SALARIO.Visible = true;
            this.SALARIO.VisibleIndex = 2;
            this.SALARIO.Width = 126;
            // 
            // ARRECADAR
            // 
            this.ARRECADAR.Caption = "Arrecadar";
            this.ARRECADAR.FieldName = "ARRECADAR";
            this.ARRECADAR.Name = "ARRECADAR";
            this.ARRECADAR.OptionsColumn.AllowEdit = false;
            this.ARRECADAR.Visible = true;
            this.ARRECADAR.VisibleIndex = 3;
            this.ARRECADAR.Width = 135;
            // 
            // ID_DIZIMO
            // 
            this.ID_DIZIMO.Caption = "ID_DIZIMO";
            this.ID_DIZIMO.FieldName = "ID_DIZIMO";
            this.ID_DIZIMO.Name = "ID_DIZIMO";
            this.ID_DIZIMO.OptionsColumn.AllowEdit = false;
            this.ID_DIZIMO.Width = 92;
            // 
            // DATA
            // 
            this.DATA.Caption = "Data de Inicio do dízimo";
            this.DATA.FieldName = "DATA";
            this.DATA.Name = "DATA";
            this.DATA.OptionsColumn.AllowEdit = false;
            this.DATA.Visible = true;
            this.DATA.VisibleIndex = 4;
            this.DATA.Width = 110;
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
            this.panelAreaHotel.Controls.Add(this.labelControl3);
            this.panelAreaHotel.Controls.Add(this.dat);
            this.panelAreaHotel.Controls.Add(this.btncondominio);
            this.panelAreaHotel.Controls.Add(this.labelControl4);
            this.panelAreaHotel.Controls.Add(this.txtmembro);
            this.panelAreaHotel.Controls.Add(this.labelControl2);
            this.panelAreaHotel.Controls.Add(this.txtarracadar);
            this.panelAreaHotel.Controls.Add(this.labelControl1);
            this.panelAreaHotel.Controls.Add(this.txtsalario);
            this.panelAreaHotel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAreaHotel.Location = new System.Drawing.Point(2, 71);
            this.panelAreaHotel.Name = "panelAreaHotel";
            this.panelAreaHotel.Size = new System.Drawing.Size(1003, 124);
            this.panelAreaHotel.TabIndex = 27;
            this.panelAreaHotel.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(8, 97);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(101, 16);
            this.labelControl3.TabIndex = 47;
            this.labelControl3.Text = "Data do Dízimo:";
            // 
            // dat
            // 
            this.dat.EditValue = new System.DateTime(2022, 1, 31, 14, 3, 45, 109);
            this.dat.Location = new System.Drawing.Point(149, 96);
            this.dat.Name = "dat";
            this.dat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat.Size = new System.Drawing.Size(106, 20);
            this.dat.TabIndex = 46;
            // 
            // btncondominio
            // 
            this.btncondominio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btncondominio.ImageOptions.Image")));
            this.btncondominio.Location = new System.Drawing.Point(475, 13);
            this.btncondominio.Name = "btncondominio";
            this.btncondominio.Size = new System.Drawing.Size(73, 22);
            this.btncondominio.TabIndex = 45;
            this.btncondominio.Text = "Buscar";
            this.btncondominio.Click += new System.EventHandler(this.btncondominio_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(8, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(121, 16);
            this.labelControl4.TabIndex = 44;
            this.labelControl4.Text = "Nome do Dizimista:";
            // 
            // txtmembro
            // 
            this.txtmembro.Enabled = false;
            this.txtmembro.Location = new System.Drawing.Point(149, 12);
            this.txtmembro.Multiline = true;
            this.txtmembro.Name = "txtmembro";
            this.txtmembro.Size = new System.Drawing.Size(319, 22);
            this.txtmembro.TabIndex = 43;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(8, 71);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 16);
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "Arrecadar:";
            // 
            // txtarracadar
            // 
            this.txtarracadar.Enabled = false;
            this.txtarracadar.Location = new System.Drawing.Point(149, 67);
            this.txtarracadar.Multiline = true;
            this.txtarracadar.Name = "txtarracadar";
            this.txtarracadar.Size = new System.Drawing.Size(421, 23);
            this.txtarracadar.TabIndex = 37;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(10, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(82, 16);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "Rendimento:";
            // 
            // txtsalario
            // 
            this.txtsalario.Location = new System.Drawing.Point(149, 38);
            this.txtsalario.Multiline = true;
            this.txtsalario.Name = "txtsalario";
            this.txtsalario.Size = new System.Drawing.Size(421, 26);
            this.txtsalario.TabIndex = 35;
            this.txtsalario.TextChanged += new System.EventHandler(this.txtsalario_TextChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "IGREJA";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 158;
            // 
            // frmadddizimo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1216, 604);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmadddizimo";
            this.Text = "Dízimo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmadddizimo_Load);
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

        #endregion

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
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private System.Windows.Forms.Panel panelAreaHotel;
        private DevExpress.XtraEditors.SimpleButton btncondominio;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.TextBox txtmembro;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TextBox txtarracadar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TextBox txtsalario;
        private DevExpress.XtraGrid.Columns.GridColumn NOME;
        private DevExpress.XtraGrid.Columns.GridColumn SALARIO;
        private DevExpress.XtraGrid.Columns.GridColumn ARRECADAR;
        private DevExpress.XtraGrid.Columns.GridColumn ID_DIZIMO;
        private DevExpress.XtraGrid.Columns.GridColumn DATA;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
