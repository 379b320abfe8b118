/*
 * Tax selection for the entity form: a checkbox enables a button that opens a modal tax picker,
 * and the description and id chosen there are copied into the form; another button sets a fixed
 * contact text, and disposal frees the designer components.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;

namespace Brariro.Comercial
{
    public partial class frm_CadEntidade : DevExpress.XtraEditors.XtraForm
    {
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Brariro.Tesouraria.frmImpostos frm = new Tesouraria.frmImpostos();
            frm.ShowDialog();
            // An empty description means no tax was chosen, so the previous selection stays.
            if (frm.Descricao != "")
            {
                txtimposto.Text = frm.Descricao;
                ID_IMPOSTO = Convert.ToInt32(frm.Id);
            }
        }

        private void checImposto_CheckedChanged(object sender, EventArgs e)
        {
            if (checImposto.Checked) simpleButton1.Enabled = true;
            else simpleButton1.Enabled = false;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            txtContacto.Text = "SEM TELEFONE";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
