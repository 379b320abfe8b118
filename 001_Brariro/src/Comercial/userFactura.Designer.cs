namespace Brariro.Comercial
{
    partial class userFactura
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(userFactura));
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbldata = new System.Windows.Forms.Label();
            this.btnvisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblIDfactura = new System.Windows.Forms.Label();
            this.lblFactura = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblPreco = new System.Windows.Forms.Label();
            this.lblcliente = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lbllogin = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbldata);
            this.panel2.Controls.Add(this.btnvisualizar);
            this.panel2.Controls.Add(this.btnAnular);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 64);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(316, 22);
            this.panel2.TabIndex = 3;
            // 
            // lbldata
            // 
            this.lbldata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbldata.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.lbldata.Location = new System.Drawing.Point(0, 0);
            this.lbldata.Name = "lbldata";
            this.lbldata.Size = new System.Drawing.Size(151, 22);
            this.lbldata.TabIndex = 7;
            this.lbldata.Text = "18/11/2021";
            this.lbldata.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnvisualizar
            // 
            this.btnvisualizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnvisualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnvisualizar.ImageOptions.Image")));
            this.btnvisualizar.Location = new System.Drawing.Point(151, 0);
            this.btnvisualizar.Name = "btnvisualizar";
            this.btnvisualizar.Size = new System.Drawing.Size(81, 22);
            this.btnvisualizar.TabIndex = 6;
            this.btnvisualizar.Text = "2º Via";
            this.btnvisualizar.Click += new System.EventHandler(this.btnvisualizar_Click);
            // 
            // btnAnular
            // 
            this.btnAnular.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAnular.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAnular.ImageOptions.Image")));
            this.btnAnular.Location = new System.Drawing.Point(232, 0);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(84, 22);
            this.btnAnular.TabIndex = 5;
            this.btnAnular.Text = "Anular";
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblIDfactura);
            this.panel1.Controls.Add(this.lblFactura);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(316, 22);
            this.panel1.TabIndex = 4;
            // 
            // lblIDfactura
            // 
            this.lblIDfactura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIDfactura.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.lblIDfactura.Location = new System.Drawing.Point(183, 0);
            this.lblIDfactura.Name = "lblIDfactura";
            this.lblIDfactura.Size = new System.Drawing.Size(133, 22);
            this.lblIDfactura.TabIndex = 9;
            this.lblIDfactura.Text = "FT BT 2021/1";
            this.lblIDfactura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFactura
            // 
            this.lblFactura.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFactura.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.lblFactura.Location = new System.Drawing.Point(0, 0);
            this.lblFactura.Name = "lblFactura";
            this.lblFactura.Size = new System.Drawing.Size(183, 22);
            this.lblFactura.TabIndex = 8;
            this.lblFactura.Text = "FACTURA";
            this.lblFactura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.lblPreco);
            this.panel3.Controls.Add(this.lblcliente);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 22);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(316, 22);
            this.panel3.TabIndex = 5;
            // 
            // lblPreco
            // 
            this.lblPreco.BackColor = System.Drawing.Color.Transparent;
            this.lblPreco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPreco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPreco.ForeColor = System.Drawing.Color.White;
            this.lblPreco.Location = new System.Drawing.Point(227, 0);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(85, 18);
            this.lblPreco.TabIndex = 11;
            this.lblPreco.Text = "00";
            this.lblPreco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblcliente
            // 
            this.lblcliente.BackColor = System.Drawing.Color.Transparent;
            this.lblcliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblcliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblcliente.ForeColor = System.Drawing.Color.White;
            this.lblcliente.Location = new System.Drawing.Point(0, 0);
            this.lblcliente.Name = "lblcliente";
            this.lblcliente.Size = new System.Drawing.Size(227, 18);
            this.lblcliente.TabIndex = 10;
            this.lblcliente.Text = "CLIENTE EXEMPLO";
            this.lblcliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.lbllogin);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 44);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(316, 22);
            this.panel4.TabIndex = 6;
            // 
            // lbllogin
            // 
            this.lbllogin.BackColor = System.Drawing.Color.Transparent;
            this.lbllogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbllogin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbllogin.ForeColor = System.Drawing.Color.White;
            this.lbllogin.Location = new System.Drawing.Point(0, 0);
            this.lbllogin.Name = "lbllogin";
            this.lbllogin.Size = new System.Drawing.Size(312, 18);
            this.lbllogin.TabIndex = 10;
            this.lbllogin.Text = "ADMINISTRADOR DO SISTEMA";
            this.lbllogin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // userFactura
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(244)))));
            this.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseBorderColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "userFactura";
            this.Size = new System.Drawing.Size(316, 86);
            this.Load += new System.EventHandler(this.userFactura_Load);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnvisualizar;
        private System.Windows.Forms.Label lbldata;
        private System.Windows.Forms.Label lblIDfactura;
        private System.Windows.Forms.Label lblFactura;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblcliente;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lbllogin;
        private System.Windows.Forms.Label lblPreco;
        public DevExpress.XtraEditors.SimpleButton btnAnular;
    }
}
