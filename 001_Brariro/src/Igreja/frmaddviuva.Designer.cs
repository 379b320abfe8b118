namespace Brariro.Igreja
{
    partial class frmaddviuva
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmaddviuva));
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
            this.TIPOVIUVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITUACAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_ORFAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NFILHO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_ENTIDADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelAreaHotel = new System.Windows.Forms.Panel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtnfilhos = new System.Windows.Forms.TextBox();
            this.btnorfao = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbxsituacao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dat = new DevExpress.XtraEditors.DateEdit();
            this.btncondominio = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtmembro = new System.Windows.Forms.TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtresponsavel = new System.Windows.Forms.TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txttipoviuva = new System.Windows.Forms.TextBox();
            this.TIPOORFAO = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            this.panelAreaHotel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxsituacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(186, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(839, 34);
            this.label1.TabIndex = 36;
            this.label1.Text = "CADASTRO DE VIÚVA";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 40F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.flowLayoutPanel1);
            this.groupControl2.Controls.Add(this.dgvdados);
            this.groupControl2.Controls.Add(this.panelAreaHotel);
            this.groupControl2.Location = new System.Drawing.Point(77, 59);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1007, 512);
            this.groupControl2.TabIndex = 35;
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
            this.btnselecionar.Size = new System.Drawing.Size(87, 62);
            this.btnselecionar.TabIndex = 33;
            this.btnselecionar.Text = "Selecionar";
            this.btnselecionar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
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
            this.btnadd.Location = new System.Drawing.Point(96, 3);
            this.btnadd.Name = "btnadd";
            this.btnadd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnadd.Size = new System.Drawing.Size(73, 62);
            this.btnadd.TabIndex = 22;
            this.btnadd.Text = "Novo";
            this.btnadd.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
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
            this.btneditar.Location = new System.Drawing.Point(175, 3);
            this.btneditar.Name = "btneditar";
            this.btneditar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btneditar.Size = new System.Drawing.Size(76, 62);
            this.btneditar.TabIndex = 23;
            this.btneditar.Text = "Editar";
            this.btneditar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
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
            this.btngravar.Location = new System.Drawing.Point(257, 3);
            this.btngravar.Name = "btngravar";
            this.btngravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btngravar.Size = new System.Drawing.Size(82, 62);
            this.btngravar.TabIndex = 29;
            this.btngravar.Text = "Concluir";
            this.btngravar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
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
            this.btnEliminar.Location = new System.Drawing.Point(345, 3);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEliminar.Size = new System.Drawing.Size(82, 62);
            this.btnEliminar.TabIndex = 25;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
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
            this.btnFechar.Location = new System.Drawing.Point(433, 3);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new System.Drawing.Size(82, 62);
            this.btnFechar.TabIndex = 24;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // dgvdados
            // 
            this.dgvdados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvdados.Location = new System.Drawing.Point(2, 266);
            this.dgvdados.MainView = this.gridView1;
            this.dgvdados.Name = "dgvdados";
            this.dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3});
            this.dgvdados.Size = new System.Drawing.Size(1003, 244);
            this.dgvdados.TabIndex = 28;
            this.dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NOME,
            this.TIPOVIUVA,
            this.DATA,
            this.SITUACAO,
            this.ID_ORFAO,
            this.NFILHO,
            this.ID_ENTIDADE});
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
            // NOME
            // 
            this.NOME.Caption = "Nome da Viúva";
            this.NOME.FieldName = "NOME";
            this.NOME.Name = "NOME";
            this.NOME.Visible = true;
            this.NOME.VisibleIndex = 0;
            this.NOME.Width = 470;
            // 
            // TIPOVIUVA
            // 
            this.TIPOVIUVA.Caption = "Tipo de Viúva";
            this.TIPOVIUVA.FieldName = "TIPOVIUVA";
            this.TIPOVIUVA.Name = "TIPOVIUVA";
            this.TIPOVIUVA.Visible = true;
            this.TIPOVIUVA.VisibleIndex = 1;
            this.TIPOVIUVA.Width = 151;
            // 
            // DATA
            // 
            this.DATA.Caption = "Data Viúva";
            this.DATA.FieldName = "DATA";
            this.DATA.Name = "DATA";
            this.DATA.Visible = true;
            this.DATA.VisibleIndex = 2;
            this.DATA.Width = 151;
            // 
            // SITUACAO
            // 
            this.SITUACAO.Caption = "Estado de Atençao";
            this.SITUACAO.FieldName = "SITUACAO";
            this.SITUACAO.Name = "SITUACAO";
            this.SITUACAO.Visible = true;
            this.SITUACAO.VisibleIndex = 3;
            this.SITUACAO.Width = 138;
            // 
            // ID_ORFAO
            // 
            this.ID_ORFAO.Caption = "ID_ORFAO";
            this.ID_ORFAO.FieldName = "ID_ORFAO";
            this.ID_ORFAO.Name = "ID_ORFAO";
            // 
            // NFILHO
            // 
            this.NFILHO.Caption = "Nº Filhos";
            this.NFILHO.FieldName = "NFILHO";
            this.NFILHO.Name = "NFILHO";
            this.NFILHO.Visible = true;
            this.NFILHO.VisibleIndex = 4;
            this.NFILHO.Width = 91;
            // 
            // ID_ENTIDADE
            // 
            this.ID_ENTIDADE.Caption = "gridColumn1";
            this.ID_ENTIDADE.FieldName = "ID_ENTIDADE";
            this.ID_ENTIDADE.Name = "ID_ENTIDADE";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // panelAreaHotel
            // 
            this.panelAreaHotel.Controls.Add(this.labelControl6);
            this.panelAreaHotel.Controls.Add(this.txtnfilhos);
            this.panelAreaHotel.Controls.Add(this.btnorfao);
            this.panelAreaHotel.Controls.Add(this.labelControl5);
            this.panelAreaHotel.Controls.Add(this.cbxsituacao);
            this.panelAreaHotel.Controls.Add(this.labelControl3);
            this.panelAreaHotel.Controls.Add(this.dat);
            this.panelAreaHotel.Controls.Add(this.btncondominio);
            this.panelAreaHotel.Controls.Add(this.labelControl4);
            this.panelAreaHotel.Controls.Add(this.txtmembro);
            this.panelAreaHotel.Controls.Add(this.labelControl2);
            this.panelAreaHotel.Controls.Add(this.txtresponsavel);
            this.panelAreaHotel.Controls.Add(this.labelControl1);
            this.panelAreaHotel.Controls.Add(this.txttipoviuva);
            this.panelAreaHotel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAreaHotel.Location = new System.Drawing.Point(2, 71);
            this.panelAreaHotel.Name = "panelAreaHotel";
            this.panelAreaHotel.Size = new System.Drawing.Size(1003, 195);
            this.panelAreaHotel.TabIndex = 27;
            this.panelAreaHotel.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(8, 99);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(113, 16);
            this.labelControl6.TabIndex = 52;
            this.labelControl6.Text = "Número de Filhos:";
            // 
            // txtnfilhos
            // 
            this.txtnfilhos.Location = new System.Drawing.Point(152, 92);
            this.txtnfilhos.Multiline = true;
            this.txtnfilhos.Name = "txtnfilhos";
            this.txtnfilhos.Size = new System.Drawing.Size(350, 22);
            this.txtnfilhos.TabIndex = 51;
            // 
            // btnorfao
            // 
            this.btnorfao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnorfao.ImageOptions.Image")));
            this.btnorfao.Location = new System.Drawing.Point(520, 38);
            this.btnorfao.Name = "btnorfao";
            this.btnorfao.Size = new System.Drawing.Size(73, 22);
            this.btnorfao.TabIndex = 50;
            this.btnorfao.Text = "Buscar";
            this.btnorfao.Click += new System.EventHandler(this.btnorfao_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(8, 156);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(128, 16);
            this.labelControl5.TabIndex = 49;
            this.labelControl5.Text = "Estado de Atençao:";
            // 
            // cbxsituacao
            // 
            this.cbxsituacao.Location = new System.Drawing.Point(152, 153);
            this.cbxsituacao.Name = "cbxsituacao";
            this.cbxsituacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxsituacao.Properties.Items.AddRange(new object[] {
            "Urgente",
            "Normal"});
            this.cbxsituacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxsituacao.Size = new System.Drawing.Size(218, 20);
            this.cbxsituacao.TabIndex = 48;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(8, 129);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(169, 16);
            this.labelControl3.TabIndex = 47;
            this.labelControl3.Text = "Data que Tornou-se Viúva";
            // 
            // dat
            // 
            this.dat.EditValue = new System.DateTime(2022, 1, 31, 14, 3, 45, 109);
            this.dat.Location = new System.Drawing.Point(195, 130);
            this.dat.Name = "dat";
            this.dat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat.Size = new System.Drawing.Size(164, 20);
            this.dat.TabIndex = 46;
            // 
            // btncondominio
            // 
            this.btncondominio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btncondominio.ImageOptions.Image")));
            this.btncondominio.Location = new System.Drawing.Point(520, 13);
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
            this.labelControl4.Size = new System.Drawing.Size(100, 16);
            this.labelControl4.TabIndex = 44;
            this.labelControl4.Text = "Nome da Viúva:";
            // 
            // txtmembro
            // 
            this.txtmembro.Enabled = false;
            this.txtmembro.Location = new System.Drawing.Point(152, 9);
            this.txtmembro.Multiline = true;
            this.txtmembro.Name = "txtmembro";
            this.txtmembro.Size = new System.Drawing.Size(350, 22);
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
            this.labelControl2.Size = new System.Drawing.Size(104, 16);
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "Com Quem Vive:";
            // 
            // txtresponsavel
            // 
            this.txtresponsavel.Location = new System.Drawing.Point(152, 63);
            this.txtresponsavel.Multiline = true;
            this.txtresponsavel.Name = "txtresponsavel";
            this.txtresponsavel.Size = new System.Drawing.Size(350, 22);
            this.txtresponsavel.TabIndex = 37;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(98, 16);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "Tipo de Viúvas:";
            // 
            // txttipoviuva
            // 
            this.txttipoviuva.Enabled = false;
            this.txttipoviuva.Location = new System.Drawing.Point(152, 35);
            this.txttipoviuva.Multiline = true;
            this.txttipoviuva.Name = "txttipoviuva";
            this.txttipoviuva.Size = new System.Drawing.Size(350, 22);
            this.txttipoviuva.TabIndex = 35;
            // 
            // TIPOORFAO
            // 
            this.TIPOORFAO.Caption = "Tipo de Viuva";
            this.TIPOORFAO.FieldName = "TIPOORFAO";
            this.TIPOORFAO.Name = "TIPOORFAO";
            this.TIPOORFAO.Visible = true;
            this.TIPOORFAO.VisibleIndex = 1;
            this.TIPOORFAO.Width = 163;
            // 
            // frmaddviuva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 575);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmaddviuva";
            this.Text = "Viuva";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmaddviuva_Load_1);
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
            ((System.ComponentModel.ISupportInitialize)(this.cbxsituacao.Properties)).EndInit();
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
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private System.Windows.Forms.Panel panelAreaHotel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dat;
        private DevExpress.XtraEditors.SimpleButton btncondominio;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.TextBox txtmembro;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TextBox txtresponsavel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TextBox txttipoviuva;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cbxsituacao;
        private DevExpress.XtraEditors.SimpleButton btnorfao;
        private DevExpress.XtraGrid.Columns.GridColumn NOME;
        private DevExpress.XtraGrid.Columns.GridColumn TIPOVIUVA;
        private DevExpress.XtraGrid.Columns.GridColumn DATA;
        private DevExpress.XtraGrid.Columns.GridColumn SITUACAO;
        private DevExpress.XtraGrid.Columns.GridColumn ID_ORFAO;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.TextBox txtnfilhos;
        private DevExpress.XtraGrid.Columns.GridColumn NFILHO;
        private DevExpress.XtraGrid.Columns.GridColumn TIPOORFAO;
        private DevExpress.XtraGrid.Columns.GridColumn ID_ENTIDADE;
    }
}
