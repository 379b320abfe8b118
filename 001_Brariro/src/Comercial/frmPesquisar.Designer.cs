namespace Brariro.Comercial
{
    partial class frmPesquisar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPesquisar));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFechar = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnadicionar = new DevExpress.XtraEditors.SimpleButton();
            this.btnselecionar = new DevExpress.XtraEditors.SimpleButton();
            this.dgv_dados = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Descricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TIPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.add = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtualizarNif = new DevExpress.XtraEditors.SimpleButton();
            this.lbltitulo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_dados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Adicionar";
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.LargeImage")));
            this.barButtonItem2.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem2.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnFechar
            // 
            this.btnFechar.Caption = "Fechar";
            this.btnFechar.Id = 4;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.LargeImage")));
            this.btnFechar.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.ItemAppearance.Normal.Options.UseFont = true;
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.groupControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.btnadicionar);
            this.groupControl1.Controls.Add(this.btnselecionar);
            this.groupControl1.Controls.Add(this.dgv_dados);
            this.groupControl1.Controls.Add(this.btnAtualizarNif);
            this.groupControl1.Controls.Add(this.btnSair);
            this.groupControl1.Location = new System.Drawing.Point(12, 62);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(797, 410);
            this.groupControl1.TabIndex = 6;
            // 
            // btnadicionar
            // 
            this.btnadicionar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnadicionar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnadicionar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnadicionar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnadicionar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnadicionar.Appearance.Options.UseBackColor = true;
            this.btnadicionar.Appearance.Options.UseBorderColor = true;
            this.btnadicionar.Appearance.Options.UseFont = true;
            this.btnadicionar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnadicionar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnadicionar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnadicionar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnadicionar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnadicionar.AutoWidthInLayoutControl = true;
            this.btnadicionar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnadicionar.ImageOptions.Image")));
            this.btnadicionar.Location = new System.Drawing.Point(135, 8);
            this.btnadicionar.Name = "btnadicionar";
            this.btnadicionar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnadicionar.Size = new System.Drawing.Size(114, 38);
            this.btnadicionar.TabIndex = 13;
            this.btnadicionar.Text = "Adicionar";
            this.btnadicionar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btnadicionar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnadicionar.Click += new System.EventHandler(this.btnadicionar_Click_1);
            // 
            // btnselecionar
            // 
            this.btnselecionar.Anchor = System.Windows.Forms.AnchorStyles.Top;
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
            this.btnselecionar.Location = new System.Drawing.Point(7, 8);
            this.btnselecionar.Name = "btnselecionar";
            this.btnselecionar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnselecionar.Size = new System.Drawing.Size(114, 38);
            this.btnselecionar.TabIndex = 12;
            this.btnselecionar.Text = "Selecionar";
            this.btnselecionar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btnselecionar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnselecionar.Click += new System.EventHandler(this.btnselecionar_Click);
            // 
            // dgv_dados
            // 
            this.dgv_dados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_dados.Location = new System.Drawing.Point(2, 52);
            this.dgv_dados.MainView = this.gridView1;
            this.dgv_dados.Name = "dgv_dados";
            this.dgv_dados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.dgv_dados.Size = new System.Drawing.Size(793, 356);
            this.dgv_dados.TabIndex = 11;
            this.dgv_dados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.dgv_dados.DoubleClick += new System.EventHandler(this.dgv_dados_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Descricao,
            this.TIPO,
            this.add,
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.GridControl = this.dgv_dados;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 686;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsFind.FindNullPrompt = "Pesquisar";
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // Descricao
            // 
            this.Descricao.Caption = "Nome";
            this.Descricao.FieldName = "DESCRICAO";
            this.Descricao.Name = "Descricao";
            this.Descricao.OptionsColumn.AllowEdit = false;
            this.Descricao.Visible = true;
            this.Descricao.VisibleIndex = 0;
            this.Descricao.Width = 361;
            // 
            // TIPO
            // 
            this.TIPO.Caption = "Tipo";
            this.TIPO.FieldName = "tipo";
            this.TIPO.Name = "TIPO";
            this.TIPO.OptionsColumn.AllowEdit = false;
            this.TIPO.Visible = true;
            this.TIPO.VisibleIndex = 2;
            this.TIPO.Width = 50;
            // 
            // add
            // 
            this.add.Caption = "Adicionar";
            this.add.ColumnEdit = this.repositoryItemButtonEdit1;
            this.add.FieldName = "CODIGO";
            this.add.Name = "add";
            this.add.OptionsColumn.AllowEdit = false;
            this.add.Visible = true;
            this.add.VisibleIndex = 4;
            this.add.Width = 50;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Contacto";
            this.gridColumn1.FieldName = "contacto";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 64;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nif";
            this.gridColumn2.FieldName = "Nif";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 64;
            // 
            // btnSair
            // 
            this.btnSair.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSair.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSair.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnSair.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnSair.Appearance.Options.UseBackColor = true;
            this.btnSair.Appearance.Options.UseBorderColor = true;
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnSair.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnSair.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnSair.AppearanceDisabled.Options.UseBackColor = true;
            this.btnSair.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnSair.AutoWidthInLayoutControl = true;
            this.btnSair.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSair.ImageOptions.Image")));
            this.btnSair.Location = new System.Drawing.Point(375, 8);
            this.btnSair.Name = "btnSair";
            this.btnSair.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnSair.Size = new System.Drawing.Size(114, 38);
            this.btnSair.TabIndex = 10;
            this.btnSair.Text = "Fechar";
            this.btnSair.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnAtualizarNif
            // 
            this.btnAtualizarNif.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAtualizarNif.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnAtualizarNif.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnAtualizarNif.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnAtualizarNif.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnAtualizarNif.Appearance.Options.UseBackColor = true;
            this.btnAtualizarNif.Appearance.Options.UseBorderColor = true;
            this.btnAtualizarNif.Appearance.Options.UseFont = true;
            this.btnAtualizarNif.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnAtualizarNif.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnAtualizarNif.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnAtualizarNif.AppearanceDisabled.Options.UseBackColor = true;
            this.btnAtualizarNif.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnAtualizarNif.AutoWidthInLayoutControl = true;
            this.btnAtualizarNif.ImageOptions.SvgImage = global::Brariro.Properties.Resources.bo_validation;
            this.btnAtualizarNif.Location = new System.Drawing.Point(255, 8);
            this.btnAtualizarNif.Name = "btnAtualizarNif";
            this.btnAtualizarNif.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnAtualizarNif.Size = new System.Drawing.Size(114, 38);
            this.btnAtualizarNif.TabIndex = 14;
            this.btnAtualizarNif.Text = "Atualizar NIF";
            this.btnAtualizarNif.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btnAtualizarNif.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnAtualizarNif.Click += new System.EventHandler(this.btnAtualizarNif_Click);
            // 
            // lbltitulo
            // 
            this.lbltitulo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbltitulo.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltitulo.ForeColor = System.Drawing.Color.CadetBlue;
            this.lbltitulo.Location = new System.Drawing.Point(14, 25);
            this.lbltitulo.Name = "lbltitulo";
            this.lbltitulo.Size = new System.Drawing.Size(793, 34);
            this.lbltitulo.TabIndex = 12;
            this.lbltitulo.Text = "BUSCAR FORNECEDORES";
            this.lbltitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmPesquisar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 537);
            this.Controls.Add(this.lbltitulo);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmPesquisar";
            this.Text = "Buscar Entidades";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPesquisar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_dados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnFechar;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnSair;
        private DevExpress.XtraGrid.GridControl dgv_dados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Descricao;
        private DevExpress.XtraGrid.Columns.GridColumn TIPO;
        private DevExpress.XtraGrid.Columns.GridColumn add;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.Label lbltitulo;
        private DevExpress.XtraEditors.SimpleButton btnadicionar;
        private DevExpress.XtraEditors.SimpleButton btnselecionar;
        private DevExpress.XtraEditors.SimpleButton btnAtualizarNif;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
