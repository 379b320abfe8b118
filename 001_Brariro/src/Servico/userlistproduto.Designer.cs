namespace Brariro.Servico
{
    partial class userlistproduto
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
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.lblnome = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.BackColor = System.Drawing.Color.Transparent;
            this.lblQuantidade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblQuantidade.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblQuantidade.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblQuantidade.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(210)))));
            this.lblQuantidade.Location = new System.Drawing.Point(0, 130);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(150, 20);
            this.lblQuantidade.TabIndex = 28;
            this.lblQuantidade.Text = "0";
            this.lblQuantidade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblQuantidade.Click += new System.EventHandler(this.lblQuantidade_Click);
            // 
            // lblnome
            // 
            this.lblnome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(181)))), ((int)(((byte)(1)))));
            this.lblnome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblnome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblnome.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblnome.ForeColor = System.Drawing.Color.White;
            this.lblnome.Location = new System.Drawing.Point(0, 0);
            this.lblnome.Name = "lblnome";
            this.lblnome.Size = new System.Drawing.Size(150, 130);
            this.lblnome.TabIndex = 29;
            this.lblnome.Text = "0";
            this.lblnome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblnome.Click += new System.EventHandler(this.lblQuantidade_Click);
            // 
            // userlistproduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblnome);
            this.Controls.Add(this.lblQuantidade);
            this.Name = "userlistproduto";
            this.Load += new System.EventHandler(this.userlistproduto_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblQuantidade;
        private System.Windows.Forms.Label lblnome;
    }
}
