namespace Brariro.Seguranca
{
    partial class frmModulos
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
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.painelModulos = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Location = new System.Drawing.Point(16, 16);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Escolha o módulo";
            // 
            // painelModulos
            // 
            this.painelModulos.AutoScroll = true;
            this.painelModulos.Location = new System.Drawing.Point(16, 44);
            this.painelModulos.Name = "painelModulos";
            this.painelModulos.Size = new System.Drawing.Size(470, 300);
            this.painelModulos.TabIndex = 0;
            // 
            // frmModulos
            // 
            this.ClientSize = new System.Drawing.Size(502, 360);
            this.Controls.Add(this.painelModulos);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmModulos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Módulos";
            this.Load += new System.EventHandler(this.frmModulos_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmModulos_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private System.Windows.Forms.FlowLayoutPanel painelModulos;
    }
}
