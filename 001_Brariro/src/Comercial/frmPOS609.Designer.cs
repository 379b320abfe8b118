namespace Brariro.Comercial
{
    partial class frmPOS609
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOS609));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.listaproduto = new System.Windows.Forms.FlowLayoutPanel();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panel15 = new System.Windows.Forms.Panel();
            this.dgv_dados = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DESCRICAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRECO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MARCA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BARRA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TIPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.add = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txtPesquisar = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_dados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(244)))));
            this.xtraTabControl1.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(0)))), ((int)(((byte)(89)))));
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.Appearance.Options.UseBorderColor = true;
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Location = new System.Drawing.Point(485, 23);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1064, 759);
            this.xtraTabControl1.TabIndex = 7;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.Header.BackColor = System.Drawing.Color.White;
            this.xtraTabPage1.Appearance.Header.BackColor2 = System.Drawing.Color.White;
            this.xtraTabPage1.Appearance.Header.Options.UseBackColor = true;
            this.xtraTabPage1.Appearance.HeaderActive.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabPage1.Appearance.HeaderActive.BackColor2 = System.Drawing.Color.Transparent;
            this.xtraTabPage1.Appearance.HeaderActive.Options.UseBackColor = true;
            this.xtraTabPage1.Appearance.HeaderDisabled.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabPage1.Appearance.HeaderDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.xtraTabPage1.Appearance.HeaderDisabled.Options.UseBackColor = true;
            this.xtraTabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage1.Controls.Add(this.listaproduto);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1062, 731);
            this.xtraTabPage1.Text = "Botões";
            // 
            // listaproduto
            // 
            this.listaproduto.AutoScroll = true;
            this.listaproduto.BackColor = System.Drawing.Color.White;
            this.listaproduto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listaproduto.BackgroundImage")));
            this.listaproduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.listaproduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaproduto.Location = new System.Drawing.Point(0, 0);
            this.listaproduto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listaproduto.Name = "listaproduto";
            this.listaproduto.Size = new System.Drawing.Size(1062, 731);
            this.listaproduto.TabIndex = 9;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panel15);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1062, 731);
            this.xtraTabPage2.Text = "Grade";
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.Controls.Add(this.dgv_dados);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1062, 731);
            this.panel15.TabIndex = 0;
            // 
            // dgv_dados
            // 
            this.dgv_dados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_dados.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_dados.Location = new System.Drawing.Point(0, 0);
            this.dgv_dados.MainView = this.gridView1;
            this.dgv_dados.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_dados.Name = "dgv_dados";
            this.dgv_dados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.dgv_dados.Size = new System.Drawing.Size(1062, 731);
            this.dgv_dados.TabIndex = 4;
            this.dgv_dados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DESCRICAO,
            this.PRECO,
            this.MARCA,
            this.QTD,
            this.BARRA,
            this.TIPO,
            this.add});
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.dgv_dados;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.gridView1.OptionsFind.FindNullPrompt = "Pesquisar Produtos";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            // 
            // DESCRICAO
            // 
            this.DESCRICAO.Caption = "DESCRIÇÃO";
            this.DESCRICAO.FieldName = "DESCRICAO";
            this.DESCRICAO.MinWidth = 23;
            this.DESCRICAO.Name = "DESCRICAO";
            this.DESCRICAO.OptionsColumn.AllowEdit = false;
            this.DESCRICAO.Visible = true;
            this.DESCRICAO.VisibleIndex = 0;
            this.DESCRICAO.Width = 87;
            // 
            // PRECO
            // 
            this.PRECO.Caption = "PREÇO";
            this.PRECO.FieldName = "PRECO";
            this.PRECO.MinWidth = 23;
            this.PRECO.Name = "PRECO";
            this.PRECO.OptionsColumn.AllowEdit = false;
            this.PRECO.Visible = true;
            this.PRECO.VisibleIndex = 1;
            this.PRECO.Width = 87;
            // 
            // MARCA
            // 
            this.MARCA.Caption = "MARCA";
            this.MARCA.FieldName = "MARCA";
            this.MARCA.MinWidth = 23;
            this.MARCA.Name = "MARCA";
            this.MARCA.OptionsColumn.AllowEdit = false;
            this.MARCA.Visible = true;
            this.MARCA.VisibleIndex = 2;
            this.MARCA.Width = 87;
            // 
            // QTD
            // 
            this.QTD.Caption = "QTD";
            this.QTD.DisplayFormat.FormatString = "N2";
            this.QTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.QTD.FieldName = "QTD";
            this.QTD.MinWidth = 23;
            this.QTD.Name = "QTD";
            this.QTD.OptionsColumn.AllowEdit = false;
            this.QTD.Visible = true;
            this.QTD.VisibleIndex = 3;
            this.QTD.Width = 87;
            // 
            // BARRA
            // 
            this.BARRA.Caption = "BARRA";
            this.BARRA.FieldName = "BARRA";
            this.BARRA.MinWidth = 23;
            this.BARRA.Name = "BARRA";
            this.BARRA.OptionsColumn.AllowEdit = false;
            this.BARRA.Visible = true;
            this.BARRA.VisibleIndex = 4;
            this.BARRA.Width = 87;
            // 
            // TIPO
            // 
            this.TIPO.Caption = "TIPO";
            this.TIPO.FieldName = "TIPO";
            this.TIPO.MinWidth = 23;
            this.TIPO.Name = "TIPO";
            this.TIPO.OptionsColumn.AllowEdit = false;
            this.TIPO.Visible = true;
            this.TIPO.VisibleIndex = 5;
            this.TIPO.Width = 87;
            // 
            // add
            // 
            this.add.Caption = "CARRINHO";
            this.add.ColumnEdit = this.repositoryItemButtonEdit1;
            this.add.FieldName = "CODIGO";
            this.add.MinWidth = 23;
            this.add.Name = "add";
            this.add.Visible = true;
            this.add.VisibleIndex = 6;
            this.add.Width = 87;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // txtPesquisar
            // 
            this.txtPesquisar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtPesquisar.Location = new System.Drawing.Point(39, 23);
            this.txtPesquisar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPesquisar.Name = "txtPesquisar";
            this.txtPesquisar.Size = new System.Drawing.Size(383, 23);
            this.txtPesquisar.TabIndex = 19;
            this.txtPesquisar.TextChanged += new System.EventHandler(this.txtPesquisar_TextChanged);
            // 
            // frmPOS609
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1587, 795);
            this.Controls.Add(this.txtPesquisar);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "frmPOS609";
            this.Text = "frmPOS609";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPOS609_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_dados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.Panel panel15;
        private DevExpress.XtraGrid.GridControl dgv_dados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn DESCRICAO;
        private DevExpress.XtraGrid.Columns.GridColumn PRECO;
        private DevExpress.XtraGrid.Columns.GridColumn MARCA;
        private DevExpress.XtraGrid.Columns.GridColumn QTD;
        private DevExpress.XtraGrid.Columns.GridColumn BARRA;
        private DevExpress.XtraGrid.Columns.GridColumn TIPO;
        private DevExpress.XtraGrid.Columns.GridColumn add;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.FlowLayoutPanel listaproduto;
        private System.Windows.Forms.TextBox txtPesquisar;
        BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        MODEL.Comercial.FaturaDTO EntFactura = new MODEL.Comercial.FaturaDTO();
        MODEL.Comercial.POSDTO EntPOS = new MODEL.Comercial.POSDTO();
        BLL.Comercial.POSBLL CRUD = new BLL.Comercial.POSBLL();
        System.Data.DataSet tabela;
    }
}
