namespace Brariro.Comercial
{
    partial class frmBuscarFinalidadePagamento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuscarFinalidadePagamento));
            this.lblDescricaoBaixa = new System.Windows.Forms.Label();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtEntidades = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.listViewFinalidadePagamento = new System.Windows.Forms.ListView();
            this.DESCRICAO = new System.Windows.Forms.ColumnHeader();
            this.ID_FINALIDADE_PAGAMENTO = new System.Windows.Forms.ColumnHeader();
            this.TIPO = new System.Windows.Forms.ColumnHeader();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntidades.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDescricaoBaixa
            // 
            this.lblDescricaoBaixa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescricaoBaixa.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricaoBaixa.ForeColor = System.Drawing.Color.CadetBlue;
            this.lblDescricaoBaixa.Location = new System.Drawing.Point(-2, 27);
            this.lblDescricaoBaixa.Name = "lblDescricaoBaixa";
            this.lblDescricaoBaixa.Size = new System.Drawing.Size(1222, 34);
            this.lblDescricaoBaixa.TabIndex = 2;
            this.lblDescricaoBaixa.Text = "FINALIDADE DE PAGAMENTO";
            this.lblDescricaoBaixa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDescricaoBaixa.Click += new System.EventHandler(this.label1_Click);
            // 
            // groupControl
            // 
            this.groupControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add(this.simpleButton1);
            this.groupControl.Controls.Add(this.txtEntidades);
            this.groupControl.Controls.Add(this.layoutControl2);
            this.groupControl.Controls.Add(this.btnAnular);
            this.groupControl.Controls.Add(this.simpleButton4);
            this.groupControl.Location = new System.Drawing.Point(316, 82);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(602, 562);
            this.groupControl.TabIndex = 3;
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(14, 26);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 22;
            this.simpleButton1.Text = "Selecionar";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // txtEntidades
            // 
            this.txtEntidades.Location = new System.Drawing.Point(94, 25);
            this.txtEntidades.Name = "txtEntidades";
            this.txtEntidades.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtEntidades.Properties.Appearance.Options.UseFont = true;
            this.txtEntidades.Size = new System.Drawing.Size(278, 24);
            this.txtEntidades.TabIndex = 21;
            this.txtEntidades.EditValueChanged += new System.EventHandler(this.txtEntidades_EditValueChanged);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.listViewFinalidadePagamento);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 65);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup4;
            this.layoutControl2.Size = new System.Drawing.Size(598, 495);
            this.layoutControl2.TabIndex = 20;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // listViewFinalidadePagamento
            // 
            this.listViewFinalidadePagamento.BackColor = System.Drawing.Color.AliceBlue;
            this.listViewFinalidadePagamento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewFinalidadePagamento.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DESCRICAO,
            this.ID_FINALIDADE_PAGAMENTO,
            this.TIPO});
            this.listViewFinalidadePagamento.FullRowSelect = true;
            this.listViewFinalidadePagamento.HideSelection = false;
            this.listViewFinalidadePagamento.Location = new System.Drawing.Point(12, 12);
            this.listViewFinalidadePagamento.Margin = new System.Windows.Forms.Padding(4);
            this.listViewFinalidadePagamento.Name = "listViewFinalidadePagamento";
            this.listViewFinalidadePagamento.Size = new System.Drawing.Size(574, 471);
            this.listViewFinalidadePagamento.TabIndex = 189;
            this.listViewFinalidadePagamento.UseCompatibleStateImageBehavior = false;
            this.listViewFinalidadePagamento.View = System.Windows.Forms.View.Details;
            this.listViewFinalidadePagamento.Click += new System.EventHandler(this.listViewEntidades_Click);
            this.listViewFinalidadePagamento.DoubleClick += new System.EventHandler(this.listViewEntidades_DoubleClick);
            // 
            // DESCRICAO
            // 
            this.DESCRICAO.Text = "DESCRICÃO";
            this.DESCRICAO.Width = 404;
            // 
            // ID_FINALIDADE_PAGAMENTO
            // 
            this.ID_FINALIDADE_PAGAMENTO.Text = "ID_FINALIDADE_PAGAMENTO";
            this.ID_FINALIDADE_PAGAMENTO.Width = 0;
            // 
            // TIPO
            // 
            this.TIPO.Text = "TIPO DE FINALIDADE";
            this.TIPO.Width = 165;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(598, 495);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.listViewFinalidadePagamento;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "item1";
            this.layoutControlItem1.Size = new System.Drawing.Size(578, 475);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnAnular
            // 
            this.btnAnular.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnular.Appearance.Options.UseFont = true;
            this.btnAnular.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAnular.ImageOptions.Image")));
            this.btnAnular.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAnular.Location = new System.Drawing.Point(377, 8);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnAnular.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnAnular.Size = new System.Drawing.Size(68, 51);
            this.btnAnular.TabIndex = 19;
            this.btnAnular.Text = "Adicionar";
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.ImageOptions.Image")));
            this.simpleButton4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.simpleButton4.Location = new System.Drawing.Point(451, 8);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.simpleButton4.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton4.Size = new System.Drawing.Size(59, 51);
            this.simpleButton4.TabIndex = 19;
            this.simpleButton4.Text = "Fechar";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // frmBuscarFinalidadePagamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1219, 788);
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.lblDescricaoBaixa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmBuscarFinalidadePagamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Buscar Finalidade de Pagamento";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_CadFornecedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEntidades.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblDescricaoBaixa;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.SimpleButton btnAnular;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private System.Windows.Forms.ListView listViewFinalidadePagamento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtEntidades;
        private System.Windows.Forms.ColumnHeader DESCRICAO;
        private System.Windows.Forms.ColumnHeader ID_FINALIDADE_PAGAMENTO;
        private System.Windows.Forms.ColumnHeader TIPO;
    }
}
