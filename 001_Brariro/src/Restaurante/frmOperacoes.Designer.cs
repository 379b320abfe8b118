namespace Brariro.Restaurante
{
    partial class frmOperacoes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOperacoes));
            this.btnpagamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnfacturarecibo = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btnproforma = new DevExpress.XtraEditors.SimpleButton();
            this.btnfactura = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btnorcamento = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnpagamento
            // 
            this.btnpagamento.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnpagamento.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnpagamento.Appearance.Options.UseFont = true;
            this.btnpagamento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnpagamento.ImageOptions.Image")));
            this.btnpagamento.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnpagamento.Location = new System.Drawing.Point(472, 389);
            this.btnpagamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnpagamento.Name = "btnpagamento";
            this.btnpagamento.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnpagamento.Size = new System.Drawing.Size(181, 156);
            this.btnpagamento.TabIndex = 38;
            this.btnpagamento.Text = "Recibo\r\n(Pagamento\r\nde Factura)";
            this.btnpagamento.Click += new System.EventHandler(this.btnpagamento_Click);
            // 
            // btnfacturarecibo
            // 
            this.btnfacturarecibo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnfacturarecibo.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnfacturarecibo.Appearance.Options.UseFont = true;
            this.btnfacturarecibo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnfacturarecibo.ImageOptions.Image")));
            this.btnfacturarecibo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnfacturarecibo.Location = new System.Drawing.Point(660, 213);
            this.btnfacturarecibo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnfacturarecibo.Name = "btnfacturarecibo";
            this.btnfacturarecibo.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnfacturarecibo.Size = new System.Drawing.Size(181, 156);
            this.btnfacturarecibo.TabIndex = 37;
            this.btnfacturarecibo.Text = "Factura Recibo";
            this.btnfacturarecibo.Click += new System.EventHandler(this.btnfacturarecibo_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFechar.Location = new System.Drawing.Point(660, 389);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnFechar.Size = new System.Drawing.Size(181, 156);
            this.btnFechar.TabIndex = 36;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // btnproforma
            // 
            this.btnproforma.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnproforma.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnproforma.Appearance.Options.UseFont = true;
            this.btnproforma.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnproforma.ImageOptions.Image")));
            this.btnproforma.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnproforma.Location = new System.Drawing.Point(472, 213);
            this.btnproforma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnproforma.Name = "btnproforma";
            this.btnproforma.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnproforma.Size = new System.Drawing.Size(181, 156);
            this.btnproforma.TabIndex = 34;
            this.btnproforma.Text = "Proforma";
            this.btnproforma.Click += new System.EventHandler(this.btnproforma_Click);
            // 
            // btnfactura
            // 
            this.btnfactura.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnfactura.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnfactura.Appearance.Options.UseFont = true;
            this.btnfactura.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnfactura.ImageOptions.Image")));
            this.btnfactura.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnfactura.Location = new System.Drawing.Point(285, 213);
            this.btnfactura.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnfactura.Name = "btnfactura";
            this.btnfactura.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnfactura.Size = new System.Drawing.Size(181, 156);
            this.btnfactura.TabIndex = 33;
            this.btnfactura.Text = "Factura";
            this.btnfactura.Click += new System.EventHandler(this.btnfactura_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(93, 137);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(925, 42);
            this.label1.TabIndex = 39;
            this.label1.Text = "ESCOLHER OPERAÇÃO";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnorcamento
            // 
            this.btnorcamento.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnorcamento.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnorcamento.Appearance.Options.UseFont = true;
            this.btnorcamento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnorcamento.ImageOptions.Image")));
            this.btnorcamento.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnorcamento.Location = new System.Drawing.Point(285, 389);
            this.btnorcamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnorcamento.Name = "btnorcamento";
            this.btnorcamento.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnorcamento.Size = new System.Drawing.Size(181, 156);
            this.btnorcamento.TabIndex = 40;
            this.btnorcamento.Text = "Orçamento";
            this.btnorcamento.Click += new System.EventHandler(this.btnorcamento_Click);
            // 
            // frmOperacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1113, 732);
            this.Controls.Add(this.btnorcamento);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnpagamento);
            this.Controls.Add(this.btnfacturarecibo);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnproforma);
            this.Controls.Add(this.btnfactura);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmOperacoes";
            this.Text = "Escolher Operações";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmOperacoes_Load);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.SimpleButton btnproforma;
        private DevExpress.XtraEditors.SimpleButton btnfactura;
        private DevExpress.XtraEditors.SimpleButton btnfacturarecibo;
        private DevExpress.XtraEditors.SimpleButton btnpagamento;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnorcamento;
    }
}
