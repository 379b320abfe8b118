namespace Brariro.Hospitalar
{
    partial class frmtipoconsulta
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmtipoconsulta));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            label1 = new System.Windows.Forms.Label();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnselecionar = new DevExpress.XtraEditors.SimpleButton();
            btnadd = new DevExpress.XtraEditors.SimpleButton();
            btngravar = new DevExpress.XtraEditors.SimpleButton();
            btneditar = new DevExpress.XtraEditors.SimpleButton();
            btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            dgvdados = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            Descricao = new DevExpress.XtraGrid.Columns.GridColumn();
            Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            Tempo = new DevExpress.XtraGrid.Columns.GridColumn();
            Valor = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            panelAreaHotel = new System.Windows.Forms.Panel();
            Tempohora = new DevExpress.XtraEditors.SpinEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            txtTaxa = new DevExpress.XtraEditors.TextEdit();
            cbxImposto = new DevExpress.XtraEditors.LookUpEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txtvalor = new System.Windows.Forms.TextBox();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtpvp = new System.Windows.Forms.TextBox();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtdescricao = new System.Windows.Forms.TextBox();
            cbxMotivoIsencao = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            NORMA_APLICAVEL = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvdados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit3).BeginInit();
            panelAreaHotel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Tempohora.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTaxa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxImposto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxMotivoIsencao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.CadetBlue;
            label1.Location = new System.Drawing.Point(73, 22);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(979, 42);
            label1.TabIndex = 36;
            label1.Text = "CADASTRO DE CONSULTAS";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl2
            // 
            groupControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 40F);
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.Controls.Add(flowLayoutPanel1);
            groupControl2.Controls.Add(dgvdados);
            groupControl2.Controls.Add(panelAreaHotel);
            groupControl2.Location = new System.Drawing.Point(217, 91);
            groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(693, 630);
            groupControl2.TabIndex = 35;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            flowLayoutPanel1.Controls.Add(btnselecionar);
            flowLayoutPanel1.Controls.Add(btnadd);
            flowLayoutPanel1.Controls.Add(btngravar);
            flowLayoutPanel1.Controls.Add(btneditar);
            flowLayoutPanel1.Controls.Add(btnEliminar);
            flowLayoutPanel1.Controls.Add(btnFechar);
            flowLayoutPanel1.Location = new System.Drawing.Point(3, 5);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(675, 82);
            flowLayoutPanel1.TabIndex = 198;
            // 
            // btnselecionar
            // 
            btnselecionar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnselecionar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnselecionar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnselecionar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnselecionar.Appearance.Options.UseBackColor = true;
            btnselecionar.Appearance.Options.UseBorderColor = true;
            btnselecionar.Appearance.Options.UseFont = true;
            btnselecionar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnselecionar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnselecionar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnselecionar.AppearanceDisabled.Options.UseBackColor = true;
            btnselecionar.AppearanceDisabled.Options.UseBorderColor = true;
            btnselecionar.AutoWidthInLayoutControl = true;
            btnselecionar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnselecionar.ImageOptions.Image");
            btnselecionar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnselecionar.Location = new System.Drawing.Point(3, 4);
            btnselecionar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnselecionar.Name = "btnselecionar";
            btnselecionar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnselecionar.Size = new System.Drawing.Size(133, 76);
            btnselecionar.TabIndex = 31;
            btnselecionar.Text = "Selecionar";
            btnselecionar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btnselecionar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnselecionar.Visible = false;
            btnselecionar.Click += btnselecionar_Click;
            // 
            // btnadd
            // 
            btnadd.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnadd.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnadd.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnadd.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnadd.Appearance.Options.UseBackColor = true;
            btnadd.Appearance.Options.UseBorderColor = true;
            btnadd.Appearance.Options.UseFont = true;
            btnadd.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnadd.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnadd.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnadd.AppearanceDisabled.Options.UseBackColor = true;
            btnadd.AppearanceDisabled.Options.UseBorderColor = true;
            btnadd.AutoWidthInLayoutControl = true;
            btnadd.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnadd.ImageOptions.Image");
            btnadd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnadd.Location = new System.Drawing.Point(142, 4);
            btnadd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnadd.Name = "btnadd";
            btnadd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnadd.Size = new System.Drawing.Size(75, 76);
            btnadd.TabIndex = 22;
            btnadd.Text = "Novo";
            btnadd.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btnadd.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnadd.Click += btnadd_Click;
            // 
            // btngravar
            // 
            btngravar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btngravar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btngravar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btngravar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btngravar.Appearance.Options.UseBackColor = true;
            btngravar.Appearance.Options.UseBorderColor = true;
            btngravar.Appearance.Options.UseFont = true;
            btngravar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btngravar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btngravar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btngravar.AppearanceDisabled.Options.UseBackColor = true;
            btngravar.AppearanceDisabled.Options.UseBorderColor = true;
            btngravar.AutoWidthInLayoutControl = true;
            btngravar.Enabled = false;
            btngravar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btngravar.ImageOptions.Image");
            btngravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btngravar.Location = new System.Drawing.Point(223, 4);
            btngravar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btngravar.Name = "btngravar";
            btngravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btngravar.Size = new System.Drawing.Size(96, 76);
            btngravar.TabIndex = 29;
            btngravar.Text = "Concluir";
            btngravar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btngravar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btngravar.Click += btngravar_Click;
            // 
            // btneditar
            // 
            btneditar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btneditar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btneditar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btneditar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btneditar.Appearance.Options.UseBackColor = true;
            btneditar.Appearance.Options.UseBorderColor = true;
            btneditar.Appearance.Options.UseFont = true;
            btneditar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btneditar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btneditar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btneditar.AppearanceDisabled.Options.UseBackColor = true;
            btneditar.AppearanceDisabled.Options.UseBorderColor = true;
            btneditar.AutoWidthInLayoutControl = true;
            btneditar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btneditar.ImageOptions.Image");
            btneditar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btneditar.Location = new System.Drawing.Point(325, 4);
            btneditar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btneditar.Name = "btneditar";
            btneditar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btneditar.Size = new System.Drawing.Size(78, 76);
            btneditar.TabIndex = 23;
            btneditar.Text = "Editar";
            btneditar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btneditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btneditar.Click += btneditar_Click;
            // 
            // btnEliminar
            // 
            btnEliminar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnEliminar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnEliminar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnEliminar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnEliminar.Appearance.Options.UseBackColor = true;
            btnEliminar.Appearance.Options.UseBorderColor = true;
            btnEliminar.Appearance.Options.UseFont = true;
            btnEliminar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnEliminar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnEliminar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnEliminar.AppearanceDisabled.Options.UseBackColor = true;
            btnEliminar.AppearanceDisabled.Options.UseBorderColor = true;
            btnEliminar.AutoWidthInLayoutControl = true;
            btnEliminar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEliminar.ImageOptions.Image");
            btnEliminar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnEliminar.Location = new System.Drawing.Point(409, 4);
            btnEliminar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnEliminar.Name = "btnEliminar";
            btnEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnEliminar.Size = new System.Drawing.Size(96, 76);
            btnEliminar.TabIndex = 25;
            btnEliminar.Text = "Eliminar";
            btnEliminar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btnEliminar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnEliminar.Click += btnEliminar_Click;
            // 
            // btnFechar
            // 
            btnFechar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnFechar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnFechar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnFechar.Appearance.Options.UseBackColor = true;
            btnFechar.Appearance.Options.UseBorderColor = true;
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.Options.UseBackColor = true;
            btnFechar.AppearanceDisabled.Options.UseBorderColor = true;
            btnFechar.AutoWidthInLayoutControl = true;
            btnFechar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFechar.ImageOptions.Image");
            btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnFechar.Location = new System.Drawing.Point(511, 4);
            btnFechar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnFechar.Name = "btnFechar";
            btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnFechar.Size = new System.Drawing.Size(96, 76);
            btnFechar.TabIndex = 24;
            btnFechar.Text = "Fechar";
            btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnFechar.Click += btnFechar_Click;
            // 
            // dgvdados
            // 
            dgvdados.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvdados.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dgvdados.Location = new System.Drawing.Point(2, 330);
            dgvdados.MainView = gridView1;
            dgvdados.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dgvdados.Name = "dgvdados";
            dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemButtonEdit1, repositoryItemButtonEdit2, repositoryItemButtonEdit3 });
            dgvdados.Size = new System.Drawing.Size(689, 298);
            dgvdados.TabIndex = 28;
            dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { Descricao, Codigo, Tempo, Valor });
            gridView1.DetailHeight = 431;
            gridView1.GridControl = dgvdados;
            gridView1.Name = "gridView1";
            gridView1.OptionsFind.AllowMruItems = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsFind.ClearFindOnClose = false;
            gridView1.OptionsFind.FindNullPrompt = "Pesquisar ...";
            gridView1.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            gridView1.OptionsFind.HighlightFindResults = false;
            gridView1.OptionsFind.ShowFindButton = false;
            gridView1.OptionsFind.ShowSearchNavButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            // 
            // Descricao
            // 
            Descricao.Caption = "Descrição";
            Descricao.FieldName = "DESCRICAO";
            Descricao.MinWidth = 23;
            Descricao.Name = "Descricao";
            Descricao.Visible = true;
            Descricao.VisibleIndex = 0;
            Descricao.Width = 325;
            // 
            // Codigo
            // 
            Codigo.Caption = "Codigo";
            Codigo.FieldName = "CODIGO";
            Codigo.MinWidth = 23;
            Codigo.Name = "Codigo";
            Codigo.Width = 87;
            // 
            // Tempo
            // 
            Tempo.Caption = "Tempo";
            Tempo.FieldName = "Tempo";
            Tempo.MinWidth = 23;
            Tempo.Name = "Tempo";
            Tempo.Visible = true;
            Tempo.VisibleIndex = 2;
            Tempo.Width = 87;
            // 
            // Valor
            // 
            Valor.Caption = "Valor";
            Valor.DisplayFormat.FormatString = "N2";
            Valor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            Valor.FieldName = "Valor";
            Valor.MinWidth = 23;
            Valor.Name = "Valor";
            Valor.Visible = true;
            Valor.VisibleIndex = 1;
            Valor.Width = 87;
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions4.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions4.Image");
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            repositoryItemButtonEdit2.AutoHeight = false;
            editorButtonImageOptions5.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions5.Image");
            repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, serializableAppearanceObject8, serializableAppearanceObject9, serializableAppearanceObject10, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            repositoryItemButtonEdit3.AutoHeight = false;
            editorButtonImageOptions6.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions6.Image");
            repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, serializableAppearanceObject12, serializableAppearanceObject13, serializableAppearanceObject14, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // panelAreaHotel
            // 
            panelAreaHotel.Controls.Add(cbxMotivoIsencao);
            panelAreaHotel.Controls.Add(Tempohora);
            panelAreaHotel.Controls.Add(labelControl6);
            panelAreaHotel.Controls.Add(labelControl5);
            panelAreaHotel.Controls.Add(txtTaxa);
            panelAreaHotel.Controls.Add(cbxImposto);
            panelAreaHotel.Controls.Add(labelControl4);
            panelAreaHotel.Controls.Add(labelControl3);
            panelAreaHotel.Controls.Add(txtvalor);
            panelAreaHotel.Controls.Add(labelControl2);
            panelAreaHotel.Controls.Add(txtpvp);
            panelAreaHotel.Controls.Add(labelControl1);
            panelAreaHotel.Controls.Add(txtdescricao);
            panelAreaHotel.Dock = System.Windows.Forms.DockStyle.Top;
            panelAreaHotel.Location = new System.Drawing.Point(2, 90);
            panelAreaHotel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panelAreaHotel.Name = "panelAreaHotel";
            panelAreaHotel.Size = new System.Drawing.Size(689, 240);
            panelAreaHotel.TabIndex = 27;
            panelAreaHotel.Visible = false;
            // 
            // Tempohora
            // 
            Tempohora.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            Tempohora.Location = new System.Drawing.Point(145, 91);
            Tempohora.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Tempohora.Name = "Tempohora";
            Tempohora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Tempohora.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            Tempohora.Properties.Increment = new decimal(new int[] { 9999, 0, 0, 0 });
            Tempohora.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            Tempohora.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            Tempohora.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            Tempohora.Size = new System.Drawing.Size(282, 24);
            Tempohora.TabIndex = 197;
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Appearance.Options.UseForeColor = true;
            labelControl6.Location = new System.Drawing.Point(9, 175);
            labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(164, 19);
            labelControl6.TabIndex = 196;
            labelControl6.Text = "Motivo de Insenção:";
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Appearance.Options.UseForeColor = true;
            labelControl5.Location = new System.Drawing.Point(9, 133);
            labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(36, 19);
            labelControl5.TabIndex = 195;
            labelControl5.Text = "IVA:";
            // 
            // txtTaxa
            // 
            txtTaxa.Enabled = false;
            txtTaxa.Location = new System.Drawing.Point(255, 128);
            txtTaxa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtTaxa.Name = "txtTaxa";
            txtTaxa.Size = new System.Drawing.Size(171, 23);
            txtTaxa.TabIndex = 192;
            // 
            // cbxImposto
            // 
            cbxImposto.Location = new System.Drawing.Point(50, 128);
            cbxImposto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbxImposto.Name = "cbxImposto";
            cbxImposto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxImposto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID_MODELO", "Código", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "Descrição") });
            cbxImposto.Properties.NullText = "--Selecionar--";
            cbxImposto.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            cbxImposto.Size = new System.Drawing.Size(198, 23);
            cbxImposto.TabIndex = 193;
            cbxImposto.EditValueChanged += cbxImposto_EditValueChanged;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Appearance.Options.UseForeColor = true;
            labelControl4.Location = new System.Drawing.Point(9, 207);
            labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(39, 19);
            labelControl4.TabIndex = 43;
            labelControl4.Text = "PVP:";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Location = new System.Drawing.Point(9, 55);
            labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(49, 19);
            labelControl3.TabIndex = 41;
            labelControl3.Text = "Valor:";
            // 
            // txtvalor
            // 
            txtvalor.Location = new System.Drawing.Point(63, 50);
            txtvalor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtvalor.Multiline = true;
            txtvalor.Name = "txtvalor";
            txtvalor.Size = new System.Drawing.Size(363, 26);
            txtvalor.TabIndex = 40;
            txtvalor.TextChanged += txtvalor_TextChanged;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Location = new System.Drawing.Point(9, 95);
            labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(142, 19);
            labelControl2.TabIndex = 38;
            labelControl2.Text = "Tempo estimado:";
            // 
            // txtpvp
            // 
            txtpvp.Enabled = false;
            txtpvp.Location = new System.Drawing.Point(63, 206);
            txtpvp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtpvp.Multiline = true;
            txtpvp.Name = "txtpvp";
            txtpvp.Size = new System.Drawing.Size(569, 26);
            txtpvp.TabIndex = 37;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new System.Drawing.Point(9, 23);
            labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(53, 19);
            labelControl1.TabIndex = 36;
            labelControl1.Text = "Nome:";
            // 
            // txtdescricao
            // 
            txtdescricao.Location = new System.Drawing.Point(63, 12);
            txtdescricao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtdescricao.Multiline = true;
            txtdescricao.Name = "txtdescricao";
            txtdescricao.Size = new System.Drawing.Size(569, 30);
            txtdescricao.TabIndex = 35;
            // 
            // cbxMotivoIsencao
            // 
            cbxMotivoIsencao.EditValue = "[1]";
            cbxMotivoIsencao.Location = new System.Drawing.Point(182, 173);
            cbxMotivoIsencao.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            cbxMotivoIsencao.Name = "cbxMotivoIsencao";
            cbxMotivoIsencao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxMotivoIsencao.Properties.NullText = "--Selecionar--";
            cbxMotivoIsencao.Properties.PopupView = searchLookUpEdit1View;
            cbxMotivoIsencao.Size = new System.Drawing.Size(450, 23);
            cbxMotivoIsencao.TabIndex = 198;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, NORMA_APLICAVEL });
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "gridColumn1";
            gridColumn1.FieldName = "ID";
            gridColumn1.MinWidth = 23;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Width = 87;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "gridColumn2";
            gridColumn2.FieldName = "CODIGO";
            gridColumn2.MinWidth = 23;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Width = 87;
            // 
            // NORMA_APLICAVEL
            // 
            NORMA_APLICAVEL.Caption = "gridColumn3";
            NORMA_APLICAVEL.FieldName = "NORMA_APLICAVEL";
            NORMA_APLICAVEL.MinWidth = 23;
            NORMA_APLICAVEL.Name = "NORMA_APLICAVEL";
            NORMA_APLICAVEL.Visible = true;
            NORMA_APLICAVEL.VisibleIndex = 0;
            NORMA_APLICAVEL.Width = 87;
            // 
            // frmtipoconsulta
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1125, 743);
            Controls.Add(label1);
            Controls.Add(groupControl2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "frmtipoconsulta";
            Text = "Tipo Consulta";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += frmtipoconsulta_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvdados).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit3).EndInit();
            panelAreaHotel.ResumeLayout(false);
            panelAreaHotel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Tempohora.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTaxa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxImposto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxMotivoIsencao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ResumeLayout(false);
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
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.TextBox txtvalor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TextBox txtpvp;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TextBox txtdescricao;
        
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.SimpleButton btneditar;
        private DevExpress.XtraEditors.SimpleButton btnadd;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtTaxa;
        private DevExpress.XtraEditors.LookUpEdit cbxImposto;
        private DevExpress.XtraEditors.SpinEdit Tempohora;
        private DevExpress.XtraGrid.Columns.GridColumn Tempo;
        private DevExpress.XtraGrid.Columns.GridColumn Valor;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnselecionar;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxMotivoIsencao;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn NORMA_APLICAVEL;
    }
}
