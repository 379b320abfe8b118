namespace Brariro.Comercial
{
    partial class frmAlterarprecofilhas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlterarprecofilhas));
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.btnNome = new DevExpress.XtraEditors.SimpleButton();
            this.txtfilhar = new System.Windows.Forms.TextBox();
            this.checkParticular = new DevExpress.XtraEditors.CheckEdit();
            this.lblproduto = new System.Windows.Forms.Label();
            this.txtCusto = new DevExpress.XtraEditors.TextEdit();
            this.txtMargem = new DevExpress.XtraEditors.TextEdit();
            this.txtPrecoReferencia = new DevExpress.XtraEditors.TextEdit();
            this.txtCambio = new DevExpress.XtraEditors.TextEdit();
            this.txtPreco = new DevExpress.XtraEditors.TextEdit();
            this.txtLucro = new DevExpress.XtraEditors.TextEdit();
            this.txtIVA = new DevExpress.XtraEditors.TextEdit();
            this.txtPreComIva = new DevExpress.XtraEditors.TextEdit();
            this.txtDescontoCartao = new DevExpress.XtraEditors.TextEdit();
            this.txtCartao = new DevExpress.XtraEditors.TextEdit();
            this.txtStockMin = new DevExpress.XtraEditors.TextEdit();
            this.txtStockMax = new DevExpress.XtraEditors.TextEdit();
            this.txtPrecoAlternativo = new DevExpress.XtraEditors.TextEdit();
            this.txtPVPAlternativo = new DevExpress.XtraEditors.TextEdit();
            this.txtTaxa = new DevExpress.XtraEditors.TextEdit();
            this.cbxImposto = new DevExpress.XtraEditors.LookUpEdit();
            this.cbxMotivoIsencao = new DevExpress.XtraEditors.LookUpEdit();
            this.txtnome = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnGrvar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btnfiliaismult = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkParticular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCambio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLucro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreComIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescontoCartao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoAlternativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPVPAlternativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxImposto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMotivoIsencao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add(this.xtraTabControl1);
            this.groupControl.Controls.Add(this.btnGrvar);
            this.groupControl.Controls.Add(this.simpleButton9);
            this.groupControl.Location = new System.Drawing.Point(381, 100);
            this.groupControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(700, 560);
            this.groupControl.TabIndex = 6;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 81);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(696, 477);
            this.xtraTabControl1.TabIndex = 24;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(694, 449);
            this.xtraTabPage1.Text = "Dados Pessoais";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.groupControl1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(694, 449);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl3);
            this.groupControl1.Location = new System.Drawing.Point(14, 14);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(645, 438);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Informações do Produto";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.btnNome);
            this.layoutControl3.Controls.Add(this.txtfilhar);
            this.layoutControl3.Controls.Add(this.checkParticular);
            this.layoutControl3.Controls.Add(this.lblproduto);
            this.layoutControl3.Controls.Add(this.txtCusto);
            this.layoutControl3.Controls.Add(this.txtMargem);
            this.layoutControl3.Controls.Add(this.txtPrecoReferencia);
            this.layoutControl3.Controls.Add(this.txtCambio);
            this.layoutControl3.Controls.Add(this.txtPreco);
            this.layoutControl3.Controls.Add(this.txtLucro);
            this.layoutControl3.Controls.Add(this.txtIVA);
            this.layoutControl3.Controls.Add(this.txtPreComIva);
            this.layoutControl3.Controls.Add(this.txtDescontoCartao);
            this.layoutControl3.Controls.Add(this.txtCartao);
            this.layoutControl3.Controls.Add(this.txtStockMin);
            this.layoutControl3.Controls.Add(this.txtStockMax);
            this.layoutControl3.Controls.Add(this.txtPrecoAlternativo);
            this.layoutControl3.Controls.Add(this.txtPVPAlternativo);
            this.layoutControl3.Controls.Add(this.txtTaxa);
            this.layoutControl3.Controls.Add(this.cbxImposto);
            this.layoutControl3.Controls.Add(this.cbxMotivoIsencao);
            this.layoutControl3.Controls.Add(this.txtnome);
            this.layoutControl3.Controls.Add(this.btnfiliaismult);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 27);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(641, 409);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // btnNome
            // 
            this.btnNome.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnNome.Appearance.Options.UseFont = true;
            this.btnNome.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNome.ImageOptions.Image")));
            this.btnNome.Location = new System.Drawing.Point(598, 74);
            this.btnNome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNome.Name = "btnNome";
            this.btnNome.Size = new System.Drawing.Size(29, 27);
            this.btnNome.StyleController = this.layoutControl3;
            this.btnNome.TabIndex = 195;
            this.btnNome.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btnNome.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnNome.Click += new System.EventHandler(this.btnNome_Click);
            // 
            // txtfilhar
            // 
            this.txtfilhar.Enabled = false;
            this.txtfilhar.Location = new System.Drawing.Point(157, 74);
            this.txtfilhar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtfilhar.Name = "txtfilhar";
            this.txtfilhar.Size = new System.Drawing.Size(437, 25);
            this.txtfilhar.TabIndex = 194;
            // 
            // checkParticular
            // 
            this.checkParticular.Location = new System.Drawing.Point(14, 375);
            this.checkParticular.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkParticular.Name = "checkParticular";
            this.checkParticular.Properties.Caption = "Lucro Particular";
            this.checkParticular.Size = new System.Drawing.Size(613, 20);
            this.checkParticular.StyleController = this.layoutControl3;
            this.checkParticular.TabIndex = 192;
            // 
            // lblproduto
            // 
            this.lblproduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(0)))), ((int)(((byte)(89)))));
            this.lblproduto.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.lblproduto.ForeColor = System.Drawing.Color.White;
            this.lblproduto.Location = new System.Drawing.Point(14, 14);
            this.lblproduto.Name = "lblproduto";
            this.lblproduto.Size = new System.Drawing.Size(613, 25);
            this.lblproduto.TabIndex = 25;
            this.lblproduto.Text = "Nome";
            this.lblproduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCusto
            // 
            this.txtCusto.EditValue = "0";
            this.txtCusto.Location = new System.Drawing.Point(157, 186);
            this.txtCusto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCusto.Name = "txtCusto";
            this.txtCusto.Size = new System.Drawing.Size(141, 23);
            this.txtCusto.StyleController = this.layoutControl3;
            this.txtCusto.TabIndex = 11;
            this.txtCusto.EditValueChanged += new System.EventHandler(this.txtCusto_EditValueChanged);
            // 
            // txtMargem
            // 
            this.txtMargem.EditValue = "0";
            this.txtMargem.Location = new System.Drawing.Point(445, 186);
            this.txtMargem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMargem.Name = "txtMargem";
            this.txtMargem.Size = new System.Drawing.Size(182, 23);
            this.txtMargem.StyleController = this.layoutControl3;
            this.txtMargem.TabIndex = 12;
            this.txtMargem.EditValueChanged += new System.EventHandler(this.txtMargem_EditValueChanged);
            // 
            // txtPrecoReferencia
            // 
            this.txtPrecoReferencia.EditValue = "0";
            this.txtPrecoReferencia.Enabled = false;
            this.txtPrecoReferencia.Location = new System.Drawing.Point(157, 213);
            this.txtPrecoReferencia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPrecoReferencia.Name = "txtPrecoReferencia";
            this.txtPrecoReferencia.Size = new System.Drawing.Size(141, 23);
            this.txtPrecoReferencia.StyleController = this.layoutControl3;
            this.txtPrecoReferencia.TabIndex = 13;
            // 
            // txtCambio
            // 
            this.txtCambio.Enabled = false;
            this.txtCambio.Location = new System.Drawing.Point(445, 213);
            this.txtCambio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCambio.Name = "txtCambio";
            this.txtCambio.Size = new System.Drawing.Size(182, 23);
            this.txtCambio.StyleController = this.layoutControl3;
            this.txtCambio.TabIndex = 14;
            // 
            // txtPreco
            // 
            this.txtPreco.Location = new System.Drawing.Point(157, 240);
            this.txtPreco.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPreco.Name = "txtPreco";
            this.txtPreco.Size = new System.Drawing.Size(141, 23);
            this.txtPreco.StyleController = this.layoutControl3;
            this.txtPreco.TabIndex = 15;
            this.txtPreco.EditValueChanged += new System.EventHandler(this.txtPreco_EditValueChanged);
            // 
            // txtLucro
            // 
            this.txtLucro.EditValue = "0,0";
            this.txtLucro.Enabled = false;
            this.txtLucro.Location = new System.Drawing.Point(445, 240);
            this.txtLucro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtLucro.Name = "txtLucro";
            this.txtLucro.Size = new System.Drawing.Size(182, 23);
            this.txtLucro.StyleController = this.layoutControl3;
            this.txtLucro.TabIndex = 16;
            // 
            // txtIVA
            // 
            this.txtIVA.EditValue = "0,0";
            this.txtIVA.Enabled = false;
            this.txtIVA.Location = new System.Drawing.Point(157, 267);
            this.txtIVA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtIVA.Name = "txtIVA";
            this.txtIVA.Size = new System.Drawing.Size(141, 23);
            this.txtIVA.StyleController = this.layoutControl3;
            this.txtIVA.TabIndex = 17;
            // 
            // txtPreComIva
            // 
            this.txtPreComIva.EditValue = "0,0";
            this.txtPreComIva.Enabled = false;
            this.txtPreComIva.Location = new System.Drawing.Point(445, 267);
            this.txtPreComIva.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPreComIva.Name = "txtPreComIva";
            this.txtPreComIva.Size = new System.Drawing.Size(182, 23);
            this.txtPreComIva.StyleController = this.layoutControl3;
            this.txtPreComIva.TabIndex = 18;
            // 
            // txtDescontoCartao
            // 
            this.txtDescontoCartao.EditValue = "0,0";
            this.txtDescontoCartao.Location = new System.Drawing.Point(157, 294);
            this.txtDescontoCartao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescontoCartao.Name = "txtDescontoCartao";
            this.txtDescontoCartao.Size = new System.Drawing.Size(141, 23);
            this.txtDescontoCartao.StyleController = this.layoutControl3;
            this.txtDescontoCartao.TabIndex = 19;
            // 
            // txtCartao
            // 
            this.txtCartao.EditValue = "0,0";
            this.txtCartao.Enabled = false;
            this.txtCartao.Location = new System.Drawing.Point(445, 294);
            this.txtCartao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCartao.Name = "txtCartao";
            this.txtCartao.Size = new System.Drawing.Size(182, 23);
            this.txtCartao.StyleController = this.layoutControl3;
            this.txtCartao.TabIndex = 20;
            // 
            // txtStockMin
            // 
            this.txtStockMin.EditValue = "0";
            this.txtStockMin.Location = new System.Drawing.Point(157, 321);
            this.txtStockMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtStockMin.Name = "txtStockMin";
            this.txtStockMin.Size = new System.Drawing.Size(141, 23);
            this.txtStockMin.StyleController = this.layoutControl3;
            this.txtStockMin.TabIndex = 21;
            // 
            // txtStockMax
            // 
            this.txtStockMax.EditValue = "0";
            this.txtStockMax.Location = new System.Drawing.Point(445, 321);
            this.txtStockMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtStockMax.Name = "txtStockMax";
            this.txtStockMax.Size = new System.Drawing.Size(182, 23);
            this.txtStockMax.StyleController = this.layoutControl3;
            this.txtStockMax.TabIndex = 22;
            // 
            // txtPrecoAlternativo
            // 
            this.txtPrecoAlternativo.EditValue = "0,0";
            this.txtPrecoAlternativo.Location = new System.Drawing.Point(157, 348);
            this.txtPrecoAlternativo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPrecoAlternativo.Name = "txtPrecoAlternativo";
            this.txtPrecoAlternativo.Size = new System.Drawing.Size(141, 23);
            this.txtPrecoAlternativo.StyleController = this.layoutControl3;
            this.txtPrecoAlternativo.TabIndex = 23;
            // 
            // txtPVPAlternativo
            // 
            this.txtPVPAlternativo.EditValue = "0,0";
            this.txtPVPAlternativo.Enabled = false;
            this.txtPVPAlternativo.Location = new System.Drawing.Point(445, 348);
            this.txtPVPAlternativo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPVPAlternativo.Name = "txtPVPAlternativo";
            this.txtPVPAlternativo.Size = new System.Drawing.Size(182, 23);
            this.txtPVPAlternativo.StyleController = this.layoutControl3;
            this.txtPVPAlternativo.TabIndex = 24;
            // 
            // txtTaxa
            // 
            this.txtTaxa.Enabled = false;
            this.txtTaxa.Location = new System.Drawing.Point(541, 132);
            this.txtTaxa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTaxa.Name = "txtTaxa";
            this.txtTaxa.Size = new System.Drawing.Size(86, 23);
            this.txtTaxa.StyleController = this.layoutControl3;
            this.txtTaxa.TabIndex = 189;
            // 
            // cbxImposto
            // 
            this.cbxImposto.Enabled = false;
            this.cbxImposto.Location = new System.Drawing.Point(157, 132);
            this.cbxImposto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxImposto.Name = "cbxImposto";
            this.cbxImposto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxImposto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID_MODELO", "Código", 23, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "Descrição", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbxImposto.Properties.NullText = "--Selecionar--";
            this.cbxImposto.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cbxImposto.Size = new System.Drawing.Size(237, 23);
            this.cbxImposto.StyleController = this.layoutControl3;
            this.cbxImposto.TabIndex = 190;
            // 
            // cbxMotivoIsencao
            // 
            this.cbxMotivoIsencao.Enabled = false;
            this.cbxMotivoIsencao.Location = new System.Drawing.Point(157, 159);
            this.cbxMotivoIsencao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxMotivoIsencao.Name = "cbxMotivoIsencao";
            this.cbxMotivoIsencao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxMotivoIsencao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "Código", 23, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODIGO", "Código", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NORMA_APLICAVEL", "Norma Aplicavel", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbxMotivoIsencao.Properties.NullText = "--Selecionar--";
            this.cbxMotivoIsencao.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cbxMotivoIsencao.Size = new System.Drawing.Size(470, 23);
            this.cbxMotivoIsencao.StyleController = this.layoutControl3;
            this.cbxMotivoIsencao.TabIndex = 191;
            this.cbxMotivoIsencao.EditValueChanged += new System.EventHandler(this.cbxMotivoIsencao_EditValueChanged);
            // 
            // txtnome
            // 
            this.txtnome.Location = new System.Drawing.Point(157, 105);
            this.txtnome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtnome.Name = "txtnome";
            this.txtnome.Size = new System.Drawing.Size(470, 23);
            this.txtnome.StyleController = this.layoutControl3;
            this.txtnome.TabIndex = 193;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem40,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem1,
            this.layoutControlItem35,
            this.layoutControlItem3,
            this.layoutControlItem36,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(641, 409);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtCusto;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 172);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(288, 27);
            this.layoutControlItem10.Text = "Custo(AKZ):";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtMargem;
            this.layoutControlItem11.Location = new System.Drawing.Point(288, 172);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(329, 27);
            this.layoutControlItem11.Text = "Margem de Lucro(%):";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtPrecoReferencia;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 199);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(288, 27);
            this.layoutControlItem12.Text = "Preço Referência(AKZ)";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtCambio;
            this.layoutControlItem13.Location = new System.Drawing.Point(288, 199);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(329, 27);
            this.layoutControlItem13.Text = "Taxa de Câmbio:";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtPreco;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 226);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(288, 27);
            this.layoutControlItem14.Text = "Preco(AKZ):";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtLucro;
            this.layoutControlItem15.Location = new System.Drawing.Point(288, 226);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(329, 27);
            this.layoutControlItem15.Text = "Lucro (AKZ):";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtIVA;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 253);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(288, 27);
            this.layoutControlItem16.Text = "Valor IVA:";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtPreComIva;
            this.layoutControlItem2.Location = new System.Drawing.Point(288, 253);
            this.layoutControlItem2.Name = "layoutControlItem17";
            this.layoutControlItem2.Size = new System.Drawing.Size(329, 27);
            this.layoutControlItem2.Text = "Preço de Venda:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtDescontoCartao;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 280);
            this.layoutControlItem7.Name = "layoutControlItem18";
            this.layoutControlItem7.Size = new System.Drawing.Size(288, 27);
            this.layoutControlItem7.Text = "Desconto Cartão(%):";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtStockMin;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 307);
            this.layoutControlItem8.Name = "layoutControlItem20";
            this.layoutControlItem8.Size = new System.Drawing.Size(288, 27);
            this.layoutControlItem8.Text = "Stock Min:";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtCartao;
            this.layoutControlItem9.Location = new System.Drawing.Point(288, 280);
            this.layoutControlItem9.Name = "layoutControlItem19";
            this.layoutControlItem9.Size = new System.Drawing.Size(329, 27);
            this.layoutControlItem9.Text = "Preço Cartão:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.txtStockMax;
            this.layoutControlItem40.Location = new System.Drawing.Point(288, 307);
            this.layoutControlItem40.Name = "layoutControlItem21";
            this.layoutControlItem40.Size = new System.Drawing.Size(329, 27);
            this.layoutControlItem40.Text = "Stock Max:";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.txtPrecoAlternativo;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 334);
            this.layoutControlItem44.Name = "layoutControlItem22";
            this.layoutControlItem44.Size = new System.Drawing.Size(288, 27);
            this.layoutControlItem44.Text = "Preço Alternativo (AKZ):";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.txtPVPAlternativo;
            this.layoutControlItem45.Location = new System.Drawing.Point(288, 334);
            this.layoutControlItem45.Name = "layoutControlItem23";
            this.layoutControlItem45.Size = new System.Drawing.Size(329, 27);
            this.layoutControlItem45.Text = "PVP Alternativo(AKZ):";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblproduto;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(617, 29);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.cbxImposto;
            this.layoutControlItem35.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem35.CustomizationFormText = "Imposto";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(384, 27);
            this.layoutControlItem35.Text = "Imposto";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtTaxa;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "TAXA:";
            this.layoutControlItem3.Location = new System.Drawing.Point(384, 118);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(233, 27);
            this.layoutControlItem3.Text = "TAXA:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.cbxMotivoIsencao;
            this.layoutControlItem36.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem36.CustomizationFormText = "Motivo de Isenção:";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(617, 27);
            this.layoutControlItem36.Text = "Motivo de Isenção:";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkParticular;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 361);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(617, 24);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtnome;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 91);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(617, 27);
            this.layoutControlItem6.Text = "Produto:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtfilhar;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem17.Name = "item0";
            this.layoutControlItem17.Size = new System.Drawing.Size(584, 31);
            this.layoutControlItem17.Text = "Centor Filhar:";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(138, 16);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btnNome;
            this.layoutControlItem18.Location = new System.Drawing.Point(584, 60);
            this.layoutControlItem18.Name = "item1";
            this.layoutControlItem18.Size = new System.Drawing.Size(33, 31);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(673, 466);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.groupControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(649, 442);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // btnGrvar
            // 
            this.btnGrvar.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGrvar.Appearance.Options.UseFont = true;
            this.btnGrvar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGrvar.ImageOptions.Image")));
            this.btnGrvar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnGrvar.Location = new System.Drawing.Point(8, 10);
            this.btnGrvar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGrvar.Name = "btnGrvar";
            this.btnGrvar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnGrvar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnGrvar.Size = new System.Drawing.Size(71, 63);
            this.btnGrvar.TabIndex = 23;
            this.btnGrvar.Text = "Gravar";
            this.btnGrvar.Click += new System.EventHandler(this.btnGrvar_Click);
            // 
            // simpleButton9
            // 
            this.simpleButton9.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton9.Appearance.Options.UseFont = true;
            this.simpleButton9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton9.ImageOptions.Image")));
            this.simpleButton9.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.simpleButton9.Location = new System.Drawing.Point(86, 10);
            this.simpleButton9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.simpleButton9.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton9.Size = new System.Drawing.Size(69, 63);
            this.simpleButton9.TabIndex = 19;
            this.simpleButton9.Text = "Fechar";
            this.simpleButton9.Click += new System.EventHandler(this.simpleButton9_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(10, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1426, 31);
            this.label1.TabIndex = 5;
            this.label1.Text = "ALTERAR PREÇO NOS (FILIAIS)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnfiliaismult
            // 
            this.btnfiliaismult.Appearance.Font = new System.Drawing.Font("Tahoma", 9.8F);
            this.btnfiliaismult.Appearance.Options.UseFont = true;
            this.btnfiliaismult.Location = new System.Drawing.Point(14, 43);
            this.btnfiliaismult.Name = "btnfiliaismult";
            this.btnfiliaismult.Size = new System.Drawing.Size(613, 27);
            this.btnfiliaismult.StyleController = this.layoutControl3;
            this.btnfiliaismult.TabIndex = 196;
            this.btnfiliaismult.Text = "+ de Duas Filiais";
            this.btnfiliaismult.Click += new System.EventHandler(this.btnfiliaismult_Click);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btnfiliaismult;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(617, 31);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // frmAlterarprecofilhas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1447, 767);
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmAlterarprecofilhas";
            this.Text = "Alterar Preço fillial";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmAlterarprecofilhas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkParticular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCambio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLucro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreComIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescontoCartao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoAlternativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPVPAlternativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxImposto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMotivoIsencao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnGrvar;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private System.Windows.Forms.Label lblproduto;
        private DevExpress.XtraEditors.TextEdit txtCusto;
        private DevExpress.XtraEditors.TextEdit txtMargem;
        private DevExpress.XtraEditors.TextEdit txtPrecoReferencia;
        private DevExpress.XtraEditors.TextEdit txtCambio;
        private DevExpress.XtraEditors.TextEdit txtPreco;
        private DevExpress.XtraEditors.TextEdit txtLucro;
        private DevExpress.XtraEditors.TextEdit txtIVA;
        private DevExpress.XtraEditors.TextEdit txtPreComIva;
        private DevExpress.XtraEditors.TextEdit txtDescontoCartao;
        private DevExpress.XtraEditors.TextEdit txtCartao;
        private DevExpress.XtraEditors.TextEdit txtStockMin;
        private DevExpress.XtraEditors.TextEdit txtStockMax;
        private DevExpress.XtraEditors.TextEdit txtPrecoAlternativo;
        private DevExpress.XtraEditors.TextEdit txtPVPAlternativo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtTaxa;
        private DevExpress.XtraEditors.LookUpEdit cbxImposto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LookUpEdit cbxMotivoIsencao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit checkParticular;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txtnome;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.TextBox txtfilhar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.SimpleButton btnNome;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.SimpleButton btnfiliaismult;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
    }
}
