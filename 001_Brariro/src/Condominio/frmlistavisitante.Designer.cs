namespace Brariro.Condominio
{
    partial class frmlistavisitante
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlistavisitante));
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.btnanular = new DevExpress.XtraEditors.SimpleButton();
            this.btnclonar = new DevExpress.XtraEditors.SimpleButton();
            this.btnimporta = new DevExpress.XtraEditors.SimpleButton();
            this.btnsaida = new DevExpress.XtraEditors.SimpleButton();
            this.btnEntidade = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl17 = new DevExpress.XtraLayout.LayoutControl();
            this.dgvdados = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.confirmaSaidaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NOME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RESPONSAVEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESCRICAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HORA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HORASAIDA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITUACAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_VISITANTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OBS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ckd = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dat = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.MATRICULA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TELEFONE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl17)).BeginInit();
            this.layoutControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add(this.btnanular);
            this.groupControl.Controls.Add(this.btnclonar);
            this.groupControl.Controls.Add(this.btnimporta);
            this.groupControl.Controls.Add(this.btnsaida);
            this.groupControl.Controls.Add(this.btnEntidade);
            this.groupControl.Controls.Add(this.layoutControl17);
            this.groupControl.Controls.Add(this.btnFechar);
            this.groupControl.Location = new System.Drawing.Point(64, 70);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(1070, 558);
            this.groupControl.TabIndex = 23;
            // 
            // btnanular
            // 
            this.btnanular.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnanular.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnanular.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnanular.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnanular.Appearance.Options.UseBackColor = true;
            this.btnanular.Appearance.Options.UseBorderColor = true;
            this.btnanular.Appearance.Options.UseFont = true;
            this.btnanular.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnanular.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnanular.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnanular.AppearanceDisabled.Options.UseBackColor = true;
            this.btnanular.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnanular.AutoWidthInLayoutControl = true;
            this.btnanular.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnanular.ImageOptions.Image")));
            this.btnanular.Location = new System.Drawing.Point(256, 17);
            this.btnanular.Name = "btnanular";
            this.btnanular.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnanular.Size = new System.Drawing.Size(147, 34);
            this.btnanular.TabIndex = 198;
            this.btnanular.Text = "Anular a Visita";
            this.btnanular.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnanular.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnanular.Click += new System.EventHandler(this.btnanular_Click);
            // 
            // btnclonar
            // 
            this.btnclonar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnclonar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnclonar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnclonar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnclonar.Appearance.Options.UseBackColor = true;
            this.btnclonar.Appearance.Options.UseBorderColor = true;
            this.btnclonar.Appearance.Options.UseFont = true;
            this.btnclonar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnclonar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnclonar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnclonar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnclonar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnclonar.AutoWidthInLayoutControl = true;
            this.btnclonar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnclonar.ImageOptions.Image")));
            this.btnclonar.Location = new System.Drawing.Point(105, 17);
            this.btnclonar.Name = "btnclonar";
            this.btnclonar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnclonar.Size = new System.Drawing.Size(147, 34);
            this.btnclonar.TabIndex = 197;
            this.btnclonar.Text = "Clonar Visitante";
            this.btnclonar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnclonar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnclonar.Click += new System.EventHandler(this.btnclonar_Click);
            // 
            // btnimporta
            // 
            this.btnimporta.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnimporta.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnimporta.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnimporta.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnimporta.Appearance.Options.UseBackColor = true;
            this.btnimporta.Appearance.Options.UseBorderColor = true;
            this.btnimporta.Appearance.Options.UseFont = true;
            this.btnimporta.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnimporta.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnimporta.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnimporta.AppearanceDisabled.Options.UseBackColor = true;
            this.btnimporta.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnimporta.AutoWidthInLayoutControl = true;
            this.btnimporta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnimporta.ImageOptions.Image")));
            this.btnimporta.Location = new System.Drawing.Point(560, 17);
            this.btnimporta.Name = "btnimporta";
            this.btnimporta.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnimporta.Size = new System.Drawing.Size(212, 34);
            this.btnimporta.TabIndex = 196;
            this.btnimporta.Text = "Importa Lista de Visitantes";
            this.btnimporta.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnimporta.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnimporta.Click += new System.EventHandler(this.btnimporta_Click);
            // 
            // btnsaida
            // 
            this.btnsaida.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnsaida.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnsaida.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnsaida.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnsaida.Appearance.Options.UseBackColor = true;
            this.btnsaida.Appearance.Options.UseBorderColor = true;
            this.btnsaida.Appearance.Options.UseFont = true;
            this.btnsaida.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnsaida.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnsaida.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnsaida.AppearanceDisabled.Options.UseBackColor = true;
            this.btnsaida.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnsaida.AutoWidthInLayoutControl = true;
            this.btnsaida.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsaida.ImageOptions.Image")));
            this.btnsaida.Location = new System.Drawing.Point(408, 17);
            this.btnsaida.Name = "btnsaida";
            this.btnsaida.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnsaida.Size = new System.Drawing.Size(147, 34);
            this.btnsaida.TabIndex = 195;
            this.btnsaida.Text = "Confirmar Saida";
            this.btnsaida.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnsaida.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnsaida.Click += new System.EventHandler(this.btnsaida_Click);
            // 
            // btnEntidade
            // 
            this.btnEntidade.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnEntidade.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEntidade.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnEntidade.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnEntidade.Appearance.Options.UseBackColor = true;
            this.btnEntidade.Appearance.Options.UseBorderColor = true;
            this.btnEntidade.Appearance.Options.UseFont = true;
            this.btnEntidade.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnEntidade.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEntidade.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnEntidade.AppearanceDisabled.Options.UseBackColor = true;
            this.btnEntidade.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnEntidade.AutoWidthInLayoutControl = true;
            this.btnEntidade.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntidade.ImageOptions.Image")));
            this.btnEntidade.Location = new System.Drawing.Point(17, 17);
            this.btnEntidade.Name = "btnEntidade";
            this.btnEntidade.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEntidade.Size = new System.Drawing.Size(82, 34);
            this.btnEntidade.TabIndex = 194;
            this.btnEntidade.Text = "Novo";
            this.btnEntidade.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnEntidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnEntidade.Click += new System.EventHandler(this.btnEntidade_Click);
            // 
            // layoutControl17
            // 
            this.layoutControl17.Controls.Add(this.dgvdados);
            this.layoutControl17.Controls.Add(this.dat);
            this.layoutControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl17.Location = new System.Drawing.Point(2, 65);
            this.layoutControl17.Name = "layoutControl17";
            this.layoutControl17.Root = this.layoutControlGroup18;
            this.layoutControl17.Size = new System.Drawing.Size(1066, 491);
            this.layoutControl17.TabIndex = 20;
            this.layoutControl17.Text = "layoutControl17";
            // 
            // dgvdados
            // 
            this.dgvdados.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvdados.Location = new System.Drawing.Point(11, 34);
            this.dgvdados.MainView = this.gridView1;
            this.dgvdados.Name = "dgvdados";
            this.dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3,
            this.ckd});
            this.dgvdados.Size = new System.Drawing.Size(1044, 447);
            this.dgvdados.TabIndex = 193;
            this.dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.confirmaSaidaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(156, 26);
            // 
            // confirmaSaidaToolStripMenuItem
            // 
            this.confirmaSaidaToolStripMenuItem.Name = "confirmaSaidaToolStripMenuItem";
            this.confirmaSaidaToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.confirmaSaidaToolStripMenuItem.Text = "Confirma Saida";
            this.confirmaSaidaToolStripMenuItem.Click += new System.EventHandler(this.confirmaSaidaToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NOME,
            this.RESPONSAVEL,
            this.DESCRICAO,
            this.HORA,
            this.HORASAIDA,
            this.DATA,
            this.SITUACAO,
            this.ID_VISITANTE,
            this.OBS,
            this.MATRICULA,
            this.TELEFONE});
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
            this.NOME.Caption = "Nome";
            this.NOME.FieldName = "NOME";
            this.NOME.Name = "NOME";
            this.NOME.OptionsColumn.AllowEdit = false;
            this.NOME.Visible = true;
            this.NOME.VisibleIndex = 0;
            this.NOME.Width = 279;
            // 
            // RESPONSAVEL
            // 
            this.RESPONSAVEL.Caption = "Quem Convidou";
            this.RESPONSAVEL.FieldName = "RESPONSAVEL";
            this.RESPONSAVEL.Name = "RESPONSAVEL";
            this.RESPONSAVEL.OptionsColumn.AllowEdit = false;
            this.RESPONSAVEL.Visible = true;
            this.RESPONSAVEL.VisibleIndex = 4;
            this.RESPONSAVEL.Width = 93;
            // 
            // DESCRICAO
            // 
            this.DESCRICAO.Caption = "Casa";
            this.DESCRICAO.FieldName = "DESCRICAO";
            this.DESCRICAO.Name = "DESCRICAO";
            this.DESCRICAO.OptionsColumn.AllowEdit = false;
            this.DESCRICAO.Visible = true;
            this.DESCRICAO.VisibleIndex = 5;
            this.DESCRICAO.Width = 58;
            // 
            // HORA
            // 
            this.HORA.Caption = "Hora Entrada";
            this.HORA.FieldName = "HORA";
            this.HORA.Name = "HORA";
            this.HORA.OptionsColumn.AllowEdit = false;
            this.HORA.Visible = true;
            this.HORA.VisibleIndex = 7;
            this.HORA.Width = 86;
            // 
            // HORASAIDA
            // 
            this.HORASAIDA.Caption = "Hora Saida";
            this.HORASAIDA.FieldName = "HORASAIDA";
            this.HORASAIDA.MinWidth = 21;
            this.HORASAIDA.Name = "HORASAIDA";
            this.HORASAIDA.OptionsColumn.AllowEdit = false;
            this.HORASAIDA.Visible = true;
            this.HORASAIDA.VisibleIndex = 9;
            // 
            // DATA
            // 
            this.DATA.Caption = "Data";
            this.DATA.FieldName = "DATA";
            this.DATA.Name = "DATA";
            this.DATA.OptionsColumn.AllowEdit = false;
            this.DATA.Visible = true;
            this.DATA.VisibleIndex = 6;
            this.DATA.Width = 63;
            // 
            // SITUACAO
            // 
            this.SITUACAO.Caption = "Presença";
            this.SITUACAO.FieldName = "SITUACAO";
            this.SITUACAO.Name = "SITUACAO";
            this.SITUACAO.OptionsColumn.AllowEdit = false;
            this.SITUACAO.Visible = true;
            this.SITUACAO.VisibleIndex = 8;
            this.SITUACAO.Width = 63;
            // 
            // ID_VISITANTE
            // 
            this.ID_VISITANTE.Caption = "ID_VISITANTE";
            this.ID_VISITANTE.FieldName = "ID_VISITANTE";
            this.ID_VISITANTE.Name = "ID_VISITANTE";
            this.ID_VISITANTE.OptionsColumn.AllowEdit = false;
            // 
            // OBS
            // 
            this.OBS.Caption = "Obs";
            this.OBS.FieldName = "OBS";
            this.OBS.MinWidth = 21;
            this.OBS.Name = "OBS";
            this.OBS.OptionsColumn.AllowEdit = false;
            this.OBS.Visible = true;
            this.OBS.VisibleIndex = 1;
            this.OBS.Width = 323;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ckd
            // 
            this.ckd.AccessibleName = "Manutencao";
            this.ckd.AutoHeight = false;
            this.ckd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ckd.Name = "ckd";
            // 
            // dat
            // 
            this.dat.EditValue = new System.DateTime(2022, 1, 31, 14, 3, 45, 109);
            this.dat.Location = new System.Drawing.Point(89, 10);
            this.dat.Name = "dat";
            this.dat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat.Size = new System.Drawing.Size(82, 20);
            this.dat.StyleController = this.layoutControl17;
            this.dat.TabIndex = 65;
            this.dat.EditValueChanged += new System.EventHandler(this.dat_EditValueChanged);
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup18.GroupBordersVisible = false;
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup18.Name = "Root";
            this.layoutControlGroup18.Size = new System.Drawing.Size(1066, 491);
            this.layoutControlGroup18.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dat;
            this.layoutControlItem1.CustomizationFormText = "Data da Visitas:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(164, 24);
            this.layoutControlItem1.Text = "Data da Visitas:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dgvdados;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1048, 451);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(164, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(884, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFechar.Location = new System.Drawing.Point(1015, 8);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new System.Drawing.Size(50, 51);
            this.btnFechar.TabIndex = 19;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1203, 27);
            this.label1.TabIndex = 22;
            this.label1.Text = "VISITANTES";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MATRICULA
            // 
            this.MATRICULA.Caption = "Matrícula";
            this.MATRICULA.FieldName = "MATRICULA";
            this.MATRICULA.Name = "MATRICULA";
            this.MATRICULA.Visible = true;
            this.MATRICULA.VisibleIndex = 2;
            this.MATRICULA.Width = 64;
            // 
            // TELEFONE
            // 
            this.TELEFONE.Caption = "Telefone";
            this.TELEFONE.FieldName = "TELEFONE";
            this.TELEFONE.Name = "TELEFONE";
            this.TELEFONE.Visible = true;
            this.TELEFONE.VisibleIndex = 3;
            this.TELEFONE.Width = 64;
            // 
            // frmlistavisitante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1206, 714);
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmlistavisitante";
            this.Text = "Visitantes";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmlistavisitante_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl17)).EndInit();
            this.layoutControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.DateEdit dat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnEntidade;
        private DevExpress.XtraGrid.GridControl dgvdados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ckd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private BLL.Condominio.BLL_visitante bLL_visitante = new BLL.Condominio.BLL_visitante();
        private MODEL.Condominio.DTO_visitante dTO_visitante = new MODEL.Condominio.DTO_visitante();
        private DAL.Configuracao.DAL_suporte Suporte = new DAL.Configuracao.DAL_suporte();
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem confirmaSaidaToolStripMenuItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn NOME;
        private DevExpress.XtraGrid.Columns.GridColumn RESPONSAVEL;
        private DevExpress.XtraGrid.Columns.GridColumn DESCRICAO;
        private DevExpress.XtraGrid.Columns.GridColumn HORA;
        private DevExpress.XtraGrid.Columns.GridColumn DATA;
        private DevExpress.XtraGrid.Columns.GridColumn SITUACAO;
        private DevExpress.XtraGrid.Columns.GridColumn ID_VISITANTE;
        private DevExpress.XtraEditors.SimpleButton btnsaida;
        private DevExpress.XtraGrid.Columns.GridColumn HORASAIDA;
        private DevExpress.XtraEditors.SimpleButton btnimporta;
        private DevExpress.XtraGrid.Columns.GridColumn OBS;
        private DevExpress.XtraEditors.SimpleButton btnclonar;
        private DevExpress.XtraEditors.SimpleButton btnanular;
        private DevExpress.XtraGrid.Columns.GridColumn MATRICULA;
        private DevExpress.XtraGrid.Columns.GridColumn TELEFONE;
    }
}
