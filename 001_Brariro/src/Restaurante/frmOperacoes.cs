/*
 * Lets the user pick a document type. Each document button stores a short type code and its label
 * in public fields, sets Confirma, clears the static client id and disposes the form, so the code
 * that opened it can read the choice afterwards. The payment button instead opens a separate modal
 * form and leaves this one open.
 */
using BLL.Modulo;
using DevExpress.XtraEditors;
using MODEL.Comercial;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Restaurante
{
    public partial class frmOperacoes : DevExpress.XtraEditors.XtraForm
    {
        public string Tipo;
        public string Descricao;
        /// <summary>
        /// Stays false when the form is closed with Fechar, which lets a reader tell a cancel from
        /// a choice.
        /// </summary>
        public bool Confirma = false;
        public frmOperacoes()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }

        private void frmOperacoes_Load(object sender, EventArgs e)
        {
            this.Icon = BLL_icon.Icon();
        }

        private void btnfactura_Click(object sender, EventArgs e)
        {
            Tipo = "FT";
            Descricao = "Factura";
            Confirma = true;
            // Zeroing the static client id means no client selected before carries into the chosen
            // document.
            ClienteFacturaDTO.CLIENTEID = 0;
            this.Dispose();
        }

        private void btnproforma_Click(object sender, EventArgs e)
        {
            Tipo = "PP";
            Descricao = "Proforma";
            Confirma = true;
            ClienteFacturaDTO.CLIENTEID = 0;
            this.Dispose();
        }

        private void btnfacturarecibo_Click(object sender, EventArgs e)
        {
            Tipo = "FR";
            Descricao = "Factura Recibo";
            Confirma = true;
            ClienteFacturaDTO.CLIENTEID = 0;
            this.Dispose();
        }

        private void btnpagamento_Click(object sender, EventArgs e)
        {
            Comercial.frmPagamentoFaturas frm = new Comercial.frmPagamentoFaturas();
            // Shown modally. Tipo and Confirma are not touched, so this form stays open once the
            // payment form closes.
            frm.ShowDialog();
        }

        private void btnorcamento_Click(object sender, EventArgs e)
        {
            Tipo = "OR";
            Descricao = "Orçamento";
            Confirma = true;
            ClienteFacturaDTO.CLIENTEID = 0;
            this.Dispose();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
