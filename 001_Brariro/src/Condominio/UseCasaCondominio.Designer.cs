namespace Brariro.Condominio
{
    partial class UseCasaCondominio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UseCasaCondominio));
            this.lblcasa = new System.Windows.Forms.Label();
            this.lblestado = new System.Windows.Forms.Label();
            this.lblproprietario = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // lblcasa
            // 
            this.lblcasa.BackColor = System.Drawing.Color.White;
            this.lblcasa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblcasa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcasa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(181)))), ((int)(((byte)(1)))));
            this.lblcasa.Location = new System.Drawing.Point(2, 35);
            this.lblcasa.Name = "lblcasa";
            this.lblcasa.Size = new System.Drawing.Size(171, 92);
            this.lblcasa.TabIndex = 8;
            this.lblcasa.Text = "CASA";
            this.lblcasa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblcasa.Click += new System.EventHandler(this.lblestado_Click);
            // 
            // lblestado
            // 
            this.lblestado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(181)))), ((int)(((byte)(1)))));
            this.lblestado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblestado.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblestado.Font = new System.Drawing.Font("Tahoma", 6.25F, System.Drawing.FontStyle.Bold);
            this.lblestado.ForeColor = System.Drawing.Color.White;
            this.lblestado.Location = new System.Drawing.Point(0, 129);
            this.lblestado.Name = "lblestado";
            this.lblestado.Size = new System.Drawing.Size(175, 31);
            this.lblestado.TabIndex = 7;
            this.lblestado.Text = "CASA";
            this.lblestado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblestado.Click += new System.EventHandler(this.lblestado_Click);
            // 
            // lblproprietario
            // 
            this.lblproprietario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(181)))), ((int)(((byte)(1)))));
            this.lblproprietario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblproprietario.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblproprietario.Font = new System.Drawing.Font("Tahoma", 6.25F);
            this.lblproprietario.ForeColor = System.Drawing.Color.White;
            this.lblproprietario.Location = new System.Drawing.Point(35, 0);
            this.lblproprietario.Name = "lblproprietario";
            this.lblproprietario.Size = new System.Drawing.Size(140, 35);
            this.lblproprietario.TabIndex = 6;
            this.lblproprietario.Text = "CASA";
            this.lblproprietario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblproprietario.Click += new System.EventHandler(this.lblestado_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lblcasa);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(175, 129);
            this.panel1.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Controls.Add(this.lblproprietario);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(175, 35);
            this.panel2.TabIndex = 9;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(7, 7);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(22, 21);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 42;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.lblestado_Click);
            // 
            // UseCasaCondominio
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(181)))), ((int)(((byte)(1)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblestado);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UseCasaCondominio";
            this.Size = new System.Drawing.Size(175, 160);
            this.Load += new System.EventHandler(this.UseCasaCondominio_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblcasa;
        private System.Windows.Forms.Label lblestado;
        private System.Windows.Forms.Label lblproprietario;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox4;
    }
}
