namespace Brariro.Condominio
{
    partial class frmlistacasa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlistacasa));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnEntidade = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditar = new DevExpress.XtraEditors.SimpleButton();
            this.btnclonar = new DevExpress.XtraEditors.SimpleButton();
            this.dgvdados = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Proprietario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Descricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Rua = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Condominio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TIPOLOGIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ANDAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TIPOCASA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnselecione = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 25F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.flowLayoutPanel1);
            this.groupControl2.Controls.Add(this.dgvdados);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1733, 907);
            this.groupControl2.TabIndex = 36;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.btnselecione);
            this.flowLayoutPanel1.Controls.Add(this.btnEntidade);
            this.flowLayoutPanel1.Controls.Add(this.btnEditar);
            this.flowLayoutPanel1.Controls.Add(this.btnclonar);
            this.flowLayoutPanel1.Controls.Add(this.btnEliminar);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 4);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(743, 56);
            this.flowLayoutPanel1.TabIndex = 30;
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
            this.btnEntidade.Location = new System.Drawing.Point(140, 4);
            this.btnEntidade.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEntidade.Name = "btnEntidade";
            this.btnEntidade.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEntidade.Size = new System.Drawing.Size(96, 42);
            this.btnEntidade.TabIndex = 197;
            this.btnEntidade.Text = "Novo";
            this.btnEntidade.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btnEntidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnEntidade.Click += new System.EventHandler(this.btnEntidade_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnEditar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEditar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnEditar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnEditar.Appearance.Options.UseBackColor = true;
            this.btnEditar.Appearance.Options.UseBorderColor = true;
            this.btnEditar.Appearance.Options.UseFont = true;
            this.btnEditar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnEditar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEditar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnEditar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnEditar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnEditar.AutoWidthInLayoutControl = true;
            this.btnEditar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditar.ImageOptions.Image")));
            this.btnEditar.Location = new System.Drawing.Point(242, 4);
            this.btnEditar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEditar.Size = new System.Drawing.Size(107, 42);
            this.btnEditar.TabIndex = 201;
            this.btnEditar.Text = "Editar";
            this.btnEditar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btnEditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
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
            this.btnclonar.Location = new System.Drawing.Point(355, 4);
            this.btnclonar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnclonar.Name = "btnclonar";
            this.btnclonar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnclonar.Size = new System.Drawing.Size(117, 42);
            this.btnclonar.TabIndex = 202;
            this.btnclonar.Text = "Clonar";
            this.btnclonar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btnclonar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnclonar.Click += new System.EventHandler(this.btnclonar_Click);
            // 
            // dgvdados
            // 
            this.dgvdados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvdados.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvdados.Location = new System.Drawing.Point(2, 60);
            this.dgvdados.MainView = this.gridView1;
            this.dgvdados.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvdados.Name = "dgvdados";
            this.dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3});
            this.dgvdados.Size = new System.Drawing.Size(1729, 845);
            this.dgvdados.TabIndex = 28;
            this.dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Proprietario,
            this.Descricao,
            this.Codigo,
            this.Rua,
            this.Condominio,
            this.TIPOLOGIA,
            this.ANDAR,
            this.TIPOCASA});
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
            // Proprietario
            // 
            this.Proprietario.Caption = "Proprietario";
            this.Proprietario.FieldName = "Proprietario";
            this.Proprietario.MinWidth = 23;
            this.Proprietario.Name = "Proprietario";
            this.Proprietario.Visible = true;
            this.Proprietario.VisibleIndex = 1;
            this.Proprietario.Width = 215;
            // 
            // Descricao
            // 
            this.Descricao.Caption = "Descrição";
            this.Descricao.FieldName = "DESCRICAO";
            this.Descricao.MinWidth = 23;
            this.Descricao.Name = "Descricao";
            this.Descricao.Visible = true;
            this.Descricao.VisibleIndex = 0;
            this.Descricao.Width = 290;
            // 
            // Codigo
            // 
            this.Codigo.Caption = "Codigo";
            this.Codigo.FieldName = "CODIGO";
            this.Codigo.MinWidth = 23;
            this.Codigo.Name = "Codigo";
            this.Codigo.Width = 87;
            // 
            // Rua
            // 
            this.Rua.Caption = "Rua";
            this.Rua.FieldName = "Rua";
            this.Rua.MinWidth = 23;
            this.Rua.Name = "Rua";
            this.Rua.Visible = true;
            this.Rua.VisibleIndex = 3;
            this.Rua.Width = 169;
            // 
            // Condominio
            // 
            this.Condominio.Caption = "Condomínio";
            this.Condominio.FieldName = "Condominio";
            this.Condominio.MinWidth = 23;
            this.Condominio.Name = "Condominio";
            this.Condominio.Visible = true;
            this.Condominio.VisibleIndex = 2;
            this.Condominio.Width = 255;
            // 
            // TIPOLOGIA
            // 
            this.TIPOLOGIA.Caption = "Tipologia";
            this.TIPOLOGIA.FieldName = "TIPOLOGIA";
            this.TIPOLOGIA.MinWidth = 25;
            this.TIPOLOGIA.Name = "TIPOLOGIA";
            this.TIPOLOGIA.Visible = true;
            this.TIPOLOGIA.VisibleIndex = 4;
            this.TIPOLOGIA.Width = 148;
            // 
            // ANDAR
            // 
            this.ANDAR.Caption = "Andar";
            this.ANDAR.FieldName = "ANDAR";
            this.ANDAR.MinWidth = 25;
            this.ANDAR.Name = "ANDAR";
            this.ANDAR.Visible = true;
            this.ANDAR.VisibleIndex = 5;
            this.ANDAR.Width = 117;
            // 
            // TIPOCASA
            // 
            this.TIPOCASA.Caption = "Tipo Casa";
            this.TIPOCASA.FieldName = "TIPOCASA";
            this.TIPOCASA.MinWidth = 25;
            this.TIPOCASA.Name = "TIPOCASA";
            this.TIPOCASA.Visible = true;
            this.TIPOCASA.VisibleIndex = 6;
            this.TIPOCASA.Width = 133;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnselecione
            // 
            this.btnselecione.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnselecione.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnselecione.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnselecione.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnselecione.Appearance.Options.UseBackColor = true;
            this.btnselecione.Appearance.Options.UseBorderColor = true;
            this.btnselecione.Appearance.Options.UseFont = true;
            this.btnselecione.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnselecione.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnselecione.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnselecione.AppearanceDisabled.Options.UseBackColor = true;
            this.btnselecione.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnselecione.AutoWidthInLayoutControl = true;
            this.btnselecione.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnselecione.ImageOptions.Image")));
            this.btnselecione.Location = new System.Drawing.Point(3, 4);
            this.btnselecione.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnselecione.Name = "btnselecione";
            this.btnselecione.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnselecione.Size = new System.Drawing.Size(131, 42);
            this.btnselecione.TabIndex = 200;
            this.btnselecione.Text = "Selecione";
            this.btnselecione.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btnselecione.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnselecione.Visible = false;
            this.btnselecione.Click += new System.EventHandler(this.btnselecione_Click);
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
            this.btnEliminar.Location = new System.Drawing.Point(478, 4);
            this.btnEliminar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEliminar.Size = new System.Drawing.Size(107, 42);
            this.btnEliminar.TabIndex = 198;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btnEliminar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // frmlistacasa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1733, 907);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmlistacasa";
            this.Text = "Casa";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmlistacasa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraGrid.GridControl dgvdados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Proprietario;
        private DevExpress.XtraGrid.Columns.GridColumn Descricao;
        private DevExpress.XtraGrid.Columns.GridColumn Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn Rua;
        private DevExpress.XtraGrid.Columns.GridColumn Condominio;
        private DevExpress.XtraGrid.Columns.GridColumn TIPOLOGIA;
        private DevExpress.XtraGrid.Columns.GridColumn ANDAR;
        private DevExpress.XtraGrid.Columns.GridColumn TIPOCASA;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.SimpleButton btnEntidade;
        private DevExpress.XtraEditors.SimpleButton btnEditar;
        private DevExpress.XtraEditors.SimpleButton btnclonar;
        private DevExpress.XtraEditors.SimpleButton btnselecione;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
    }
}
