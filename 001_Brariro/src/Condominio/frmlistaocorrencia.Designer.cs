namespace Brariro.Condominio
{
    partial class frmlistaocorrencia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlistaocorrencia));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.dgvdados = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Descricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TIPOOCORRENCIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATAADMIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnselecione = new DevExpress.XtraEditors.SimpleButton();
            this.btnEntidade = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnfechar = new DevExpress.XtraEditors.SimpleButton();
            this.DESCRICAOOCORRENCIA = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 25F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.dgvdados);
            this.groupControl2.Controls.Add(this.flowLayoutPanel1);
            this.groupControl2.Controls.Add(this.btnfechar);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1248, 738);
            this.groupControl2.TabIndex = 37;
            // 
            // dgvdados
            // 
            this.dgvdados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvdados.Location = new System.Drawing.Point(2, 47);
            this.dgvdados.MainView = this.gridView1;
            this.dgvdados.Name = "dgvdados";
            this.dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3});
            this.dgvdados.Size = new System.Drawing.Size(1244, 689);
            this.dgvdados.TabIndex = 31;
            this.dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Descricao,
            this.Codigo,
            this.TIPOOCORRENCIA,
            this.DATA,
            this.DATAADMIN,
            this.DESCRICAOOCORRENCIA});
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
            this.Descricao.Caption = "Ocorrençia";
            this.Descricao.FieldName = "DESCRICAO";
            this.Descricao.Name = "Descricao";
            this.Descricao.Visible = true;
            this.Descricao.VisibleIndex = 0;
            this.Descricao.Width = 331;
            // 
            // Codigo
            // 
            this.Codigo.Caption = "Codigo";
            this.Codigo.FieldName = "CODIGO";
            this.Codigo.Name = "Codigo";
            // 
            // TIPOOCORRENCIA
            // 
            this.TIPOOCORRENCIA.Caption = "Tipo Ocorrência";
            this.TIPOOCORRENCIA.FieldName = "TIPOOCORRENCIA";
            this.TIPOOCORRENCIA.Name = "TIPOOCORRENCIA";
            this.TIPOOCORRENCIA.Visible = true;
            this.TIPOOCORRENCIA.VisibleIndex = 2;
            this.TIPOOCORRENCIA.Width = 316;
            // 
            // DATA
            // 
            this.DATA.Caption = "Data Ocorrência";
            this.DATA.FieldName = "DATA";
            this.DATA.Name = "DATA";
            this.DATA.Visible = true;
            this.DATA.VisibleIndex = 3;
            this.DATA.Width = 212;
            // 
            // DATAADMIN
            // 
            this.DATAADMIN.Caption = "Data Administrador";
            this.DATAADMIN.FieldName = "DATAADMIN";
            this.DATAADMIN.Name = "DATAADMIN";
            this.DATAADMIN.Visible = true;
            this.DATAADMIN.VisibleIndex = 4;
            this.DATAADMIN.Width = 97;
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
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.btnselecione);
            this.flowLayoutPanel1.Controls.Add(this.btnEntidade);
            this.flowLayoutPanel1.Controls.Add(this.btnEditar);
            this.flowLayoutPanel1.Controls.Add(this.btnEliminar);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(637, 46);
            this.flowLayoutPanel1.TabIndex = 30;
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
            this.btnselecione.Location = new System.Drawing.Point(3, 3);
            this.btnselecione.Name = "btnselecione";
            this.btnselecione.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnselecione.Size = new System.Drawing.Size(112, 34);
            this.btnselecione.TabIndex = 200;
            this.btnselecione.Text = "Selecione";
            this.btnselecione.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnselecione.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnselecione.Visible = false;
            this.btnselecione.Click += new System.EventHandler(this.btnselecione_Click);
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
            this.btnEntidade.Location = new System.Drawing.Point(121, 3);
            this.btnEntidade.Name = "btnEntidade";
            this.btnEntidade.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEntidade.Size = new System.Drawing.Size(82, 34);
            this.btnEntidade.TabIndex = 197;
            this.btnEntidade.Text = "Novo";
            this.btnEntidade.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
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
            this.btnEditar.Location = new System.Drawing.Point(209, 3);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEditar.Size = new System.Drawing.Size(92, 34);
            this.btnEditar.TabIndex = 201;
            this.btnEditar.Text = "Editar";
            this.btnEditar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnEditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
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
            this.btnEliminar.Location = new System.Drawing.Point(307, 3);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEliminar.Size = new System.Drawing.Size(92, 34);
            this.btnEliminar.TabIndex = 198;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnEliminar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnfechar
            // 
            this.btnfechar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnfechar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnfechar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnfechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnfechar.Appearance.Options.UseBackColor = true;
            this.btnfechar.Appearance.Options.UseBorderColor = true;
            this.btnfechar.Appearance.Options.UseFont = true;
            this.btnfechar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnfechar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnfechar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnfechar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnfechar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnfechar.AutoWidthInLayoutControl = true;
            this.btnfechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnfechar.ImageOptions.Image")));
            this.btnfechar.Location = new System.Drawing.Point(1145, 7);
            this.btnfechar.Name = "btnfechar";
            this.btnfechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnfechar.Size = new System.Drawing.Size(91, 34);
            this.btnfechar.TabIndex = 202;
            this.btnfechar.Text = "Fechar";
            this.btnfechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnfechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnfechar.Click += new System.EventHandler(this.btnfechar_Click);
            // 
            // DESCRICAOOCORRENCIA
            // 
            this.DESCRICAOOCORRENCIA.Caption = "Descrição";
            this.DESCRICAOOCORRENCIA.FieldName = "DESCRICAOOCORRENCIA";
            this.DESCRICAOOCORRENCIA.Name = "DESCRICAOOCORRENCIA";
            this.DESCRICAOOCORRENCIA.Visible = true;
            this.DESCRICAOOCORRENCIA.VisibleIndex = 1;
            this.DESCRICAOOCORRENCIA.Width = 286;
            // 
            // frmlistaocorrencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1248, 738);
            this.Controls.Add(this.groupControl2);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmlistaocorrencia";
            this.Text = "Ocorrencia";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmlistaocorrencia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnselecione;
        private DevExpress.XtraEditors.SimpleButton btnEntidade;
        private DevExpress.XtraEditors.SimpleButton btnEditar;
        private DevExpress.XtraGrid.GridControl dgvdados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Descricao;
        private DevExpress.XtraGrid.Columns.GridColumn Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn TIPOOCORRENCIA;
        private DevExpress.XtraGrid.Columns.GridColumn DATA;
        private DevExpress.XtraGrid.Columns.GridColumn DATAADMIN;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        public DevExpress.XtraEditors.SimpleButton btnfechar;
        private DevExpress.XtraGrid.Columns.GridColumn DESCRICAOOCORRENCIA;
    }
}
