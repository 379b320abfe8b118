namespace Brariro.Restaurante
{
    partial class frmopcoes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmopcoes));
            this.btnfechar = new DevExpress.XtraEditors.SimpleButton();
            this.btnmudarmesa = new DevExpress.XtraEditors.SimpleButton();
            this.btnMesaPartilha = new DevExpress.XtraEditors.SimpleButton();
            this.btnF = new DevExpress.XtraEditors.SimpleButton();
            this.btnMudar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnfechar
            // 
            this.btnfechar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnfechar.Appearance.Options.UseFont = true;
            this.btnfechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnfechar.ImageOptions.Image")));
            this.btnfechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnfechar.Location = new System.Drawing.Point(356, 219);
            this.btnfechar.Name = "btnfechar";
            this.btnfechar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnfechar.Size = new System.Drawing.Size(121, 96);
            this.btnfechar.TabIndex = 32;
            this.btnfechar.Text = "Fechar";
            this.btnfechar.Click += new System.EventHandler(this.btnfechar_Click);
            // 
            // btnmudarmesa
            // 
            this.btnmudarmesa.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnmudarmesa.Appearance.Options.UseFont = true;
            this.btnmudarmesa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnmudarmesa.ImageOptions.Image")));
            this.btnmudarmesa.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnmudarmesa.Location = new System.Drawing.Point(230, 219);
            this.btnmudarmesa.Name = "btnmudarmesa";
            this.btnmudarmesa.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnmudarmesa.Size = new System.Drawing.Size(121, 96);
            this.btnmudarmesa.TabIndex = 29;
            this.btnmudarmesa.Text = "Mudar de Mesa";
            this.btnmudarmesa.Click += new System.EventHandler(this.btnmudarmesa_Click);
            // 
            // btnMesaPartilha
            // 
            this.btnMesaPartilha.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMesaPartilha.Appearance.Options.UseFont = true;
            this.btnMesaPartilha.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMesaPartilha.ImageOptions.Image")));
            this.btnMesaPartilha.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnMesaPartilha.Location = new System.Drawing.Point(356, 116);
            this.btnMesaPartilha.Name = "btnMesaPartilha";
            this.btnMesaPartilha.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnMesaPartilha.Size = new System.Drawing.Size(121, 96);
            this.btnMesaPartilha.TabIndex = 28;
            this.btnMesaPartilha.Text = "Partilha Mesa";
            this.btnMesaPartilha.Click += new System.EventHandler(this.btnMesaPartilha_Click);
            // 
            // btnF
            // 
            this.btnF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnF.Appearance.Options.UseFont = true;
            this.btnF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnF.ImageOptions.Image")));
            this.btnF.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnF.Location = new System.Drawing.Point(230, 116);
            this.btnF.Name = "btnF";
            this.btnF.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnF.Size = new System.Drawing.Size(121, 96);
            this.btnF.TabIndex = 27;
            this.btnF.Text = "Clientes Corporativo";
            // 
            // btnMudar
            // 
            this.btnMudar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMudar.Appearance.Options.UseFont = true;
            this.btnMudar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMudar.ImageOptions.Image")));
            this.btnMudar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnMudar.Location = new System.Drawing.Point(482, 219);
            this.btnMudar.Name = "btnMudar";
            this.btnMudar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnMudar.Size = new System.Drawing.Size(121, 96);
            this.btnMudar.TabIndex = 33;
            this.btnMudar.Text = "Mudar a Entidade \r\nda Mesa";
            this.btnMudar.Click += new System.EventHandler(this.btnMudar_Click);
            // 
            // frmopcoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 498);
            this.Controls.Add(this.btnMudar);
            this.Controls.Add(this.btnfechar);
            this.Controls.Add(this.btnmudarmesa);
            this.Controls.Add(this.btnMesaPartilha);
            this.Controls.Add(this.btnF);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmopcoes";
            this.Text = "Opções";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmopcoes_Load);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnfechar;
        private DevExpress.XtraEditors.SimpleButton btnmudarmesa;
        private DevExpress.XtraEditors.SimpleButton btnMesaPartilha;
        private DevExpress.XtraEditors.SimpleButton btnF;
        private DevExpress.XtraEditors.SimpleButton btnMudar;
    }
}
