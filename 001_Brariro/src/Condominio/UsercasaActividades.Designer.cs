namespace Brariro.Condominio
{
    partial class UsercasaActividades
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
            this.lblcasa = new System.Windows.Forms.Label();
            this.lblresponsavel = new System.Windows.Forms.Label();
            this.lbltelemovel = new System.Windows.Forms.Label();
            this.lblactividade = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblcasa
            // 
            this.lblcasa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(209)))), ((int)(((byte)(1)))));
            this.lblcasa.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblcasa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcasa.ForeColor = System.Drawing.Color.White;
            this.lblcasa.Location = new System.Drawing.Point(0, 98);
            this.lblcasa.Name = "lblcasa";
            this.lblcasa.Size = new System.Drawing.Size(150, 25);
            this.lblcasa.TabIndex = 10;
            this.lblcasa.Text = "CASA";
            this.lblcasa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblcasa.Click += new System.EventHandler(this.lblresponsavel_Click);
            // 
            // lblresponsavel
            // 
            this.lblresponsavel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(209)))), ((int)(((byte)(1)))));
            this.lblresponsavel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblresponsavel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblresponsavel.ForeColor = System.Drawing.Color.White;
            this.lblresponsavel.Location = new System.Drawing.Point(0, 123);
            this.lblresponsavel.Name = "lblresponsavel";
            this.lblresponsavel.Size = new System.Drawing.Size(150, 27);
            this.lblresponsavel.TabIndex = 9;
            this.lblresponsavel.Text = "CASA";
            this.lblresponsavel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblresponsavel.Click += new System.EventHandler(this.lblresponsavel_Click);
            // 
            // lbltelemovel
            // 
            this.lbltelemovel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(209)))), ((int)(((byte)(1)))));
            this.lbltelemovel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbltelemovel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbltelemovel.ForeColor = System.Drawing.Color.White;
            this.lbltelemovel.Location = new System.Drawing.Point(0, 0);
            this.lbltelemovel.Name = "lbltelemovel";
            this.lbltelemovel.Size = new System.Drawing.Size(150, 26);
            this.lbltelemovel.TabIndex = 12;
            this.lbltelemovel.Text = "CASA";
            this.lbltelemovel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbltelemovel.Click += new System.EventHandler(this.lblresponsavel_Click);
            // 
            // lblactividade
            // 
            this.lblactividade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(0)))), ((int)(((byte)(90)))));
            this.lblactividade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblactividade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblactividade.ForeColor = System.Drawing.Color.White;
            this.lblactividade.Location = new System.Drawing.Point(0, 26);
            this.lblactividade.Name = "lblactividade";
            this.lblactividade.Size = new System.Drawing.Size(150, 72);
            this.lblactividade.TabIndex = 13;
            this.lblactividade.Text = "CASA";
            this.lblactividade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblactividade.Click += new System.EventHandler(this.lblresponsavel_Click);
            // 
            // UsercasaActividades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblactividade);
            this.Controls.Add(this.lbltelemovel);
            this.Controls.Add(this.lblcasa);
            this.Controls.Add(this.lblresponsavel);
            this.Name = "UsercasaActividades";
            this.Load += new System.EventHandler(this.UsercasaActividades_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblcasa;
        private System.Windows.Forms.Label lblresponsavel;
        private System.Windows.Forms.Label lbltelemovel;
        private System.Windows.Forms.Label lblactividade;
    }
}
