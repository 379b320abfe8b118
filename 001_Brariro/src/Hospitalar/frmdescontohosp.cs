/*
 * Shows a small fixed tool window where a value is typed in as a discount for the code given to
 * the constructor. The value is passed to POSBLL.descontoexame, and the window closes itself only
 * when that call returns true.
 */
using BLL.Comercial;
using System;
using System.Windows.Forms;

namespace Brariro.Hospitalar
{
    public class frmdescontohosp : DevExpress.XtraEditors.XtraForm
    {
        private string codigo_;

        private TextBox txtvalor;

        private DevExpress.XtraEditors.SimpleButton simpleButton1;

        POSBLL POSBLL = new POSBLL();
        private System.ComponentModel.IContainer components = null;

        public frmdescontohosp(string cod)
        {
            InitializeComponent();
            codigo_ = cod;
           
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

            try
            {
                // Empty or non-numeric text makes Convert.ToDecimal throw. The catch below handles
                // that, as well as any exception from descontoexame.
                if (Convert.ToDecimal(txtvalor.Text) <= 0)
                {
                    MessageBox.Show("Digite valor Maior");
                }
                else
                {
                    if (POSBLL.descontoexame(codigo_, Convert.ToDecimal(txtvalor.Text)))
                    {
                        // If descontoexame returns false, the window stays open and no message is
                        // shown.
                        Dispose();
                    }
                }

            }
            catch (Exception)
            {
                MessageBox.Show("Valor Invalido");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            txtvalor = new System.Windows.Forms.TextBox();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            SuspendLayout();
            txtvalor.Location = new System.Drawing.Point(12, 12);
            txtvalor.Multiline = true;
            txtvalor.Name = "txtvalor";
            txtvalor.Size = new System.Drawing.Size(287, 35);
            txtvalor.TabIndex = 0;
            simpleButton1.Location = new System.Drawing.Point(312, 14);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(94, 29);
            simpleButton1.TabIndex = 1;
            simpleButton1.Text = "Desconto";
            simpleButton1.Click += new System.EventHandler(simpleButton1_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(408, 51);
            base.Controls.Add(simpleButton1);
            base.Controls.Add(txtvalor);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            base.Name = "frmdescontohosp";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "desconto";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
