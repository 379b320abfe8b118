namespace FE
{
    partial class frmDahsFE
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1206, 750);
            this.Name = "frmDahsFE";
            this.Text = "dashboard FE";
            this.Load += new System.EventHandler(this.frmDahsFE_Load);
            this.ResumeLayout(false);
        }
    }
}
