namespace Brariro.Comercial
{
    partial class UserProduto609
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserProduto609));
            this.lblnome = new System.Windows.Forms.Label();
            this.lblPreco = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.ptmProduto = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptmProduto)).BeginInit();
            this.SuspendLayout();
            // 
            // lblnome
            // 
            this.lblnome.BackColor = System.Drawing.Color.Transparent;
            this.lblnome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblnome.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblnome.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblnome.ForeColor = System.Drawing.Color.FromArgb(0, 133, 210);
            this.lblnome.Location = new System.Drawing.Point(0, 50);
            this.lblnome.Name = "lblnome";
            this.lblnome.Size = new System.Drawing.Size(117, 31);
            this.lblnome.TabIndex = 31;
            this.lblnome.Text = "0";
            this.lblnome.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblnome.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // lblPreco
            // 
            this.lblPreco.BackColor = System.Drawing.Color.FromArgb(22, 181, 1);
            this.lblPreco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPreco.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblPreco.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblPreco.ForeColor = System.Drawing.Color.White;
            this.lblPreco.Location = new System.Drawing.Point(0, 81);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(117, 31);
            this.lblPreco.TabIndex = 30;
            this.lblPreco.Text = "0";
            this.lblPreco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPreco.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblQuantidade);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 112);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(117, 33);
            this.panel1.TabIndex = 29;
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.BackColor = System.Drawing.Color.Transparent;
            this.lblQuantidade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblQuantidade.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblQuantidade.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblQuantidade.ForeColor = System.Drawing.Color.FromArgb(0, 133, 210);
            this.lblQuantidade.Location = new System.Drawing.Point(0, 13);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(117, 20);
            this.lblQuantidade.TabIndex = 25;
            this.lblQuantidade.Text = "0";
            this.lblQuantidade.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblQuantidade.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // ptmProduto
            // 
            this.ptmProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ptmProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptmProduto.Image = ((System.Drawing.Image)(resources.GetObject("ptmProduto.Image")));
            this.ptmProduto.Location = new System.Drawing.Point(0, 0);
            this.ptmProduto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ptmProduto.Name = "ptmProduto";
            this.ptmProduto.Size = new System.Drawing.Size(117, 50);
            this.ptmProduto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ptmProduto.TabIndex = 32;
            this.ptmProduto.TabStop = false;
            this.ptmProduto.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // UserProduto609
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ptmProduto);
            this.Controls.Add(this.lblnome);
            this.Controls.Add(this.lblPreco);
            this.Controls.Add(this.panel1);
            this.Name = "UserProduto609";
            this.Size = new System.Drawing.Size(117, 145);
            this.Load += new System.EventHandler(this.UserProduto609_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptmProduto)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox ptmProduto;
        private System.Windows.Forms.Label lblnome;
        private System.Windows.Forms.Label lblPreco;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblQuantidade;
    }
}
