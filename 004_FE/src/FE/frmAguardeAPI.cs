// frmAguardeAPI is not in this source: written from its callers (FE/frmDahsFE.cs; in Comercial,
// frmRecibo, frmanularMenu.cs for the credit note and frmPOS.Venda.cs, the sale screen). It is the wait
// window that registers the document Codigo with the tax authority, closing with OK and the
// RespostaID the service gave, with Abort and Timeout after a minute without an answer ("Sem
// resposta da API durante 1 minuto"), or with Cancel on failure.
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FE
{
    public class frmAguardeAPI : Form
    {
        private static readonly TimeSpan Limite = TimeSpan.FromMinutes(1);

        public string Codigo { get; set; }
        public string RespostaID { get; private set; }
        public bool Timeout { get; private set; }

        public frmAguardeAPI()
        {
            Text = "Factura Electrónica";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ClientSize = new Size(360, 90);
            Controls.Add(new Label
            {
                Text = "A enviar o documento à AGT, aguarde...",
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter
            });
        }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);
            var envio = Task.Run(() => new TesteFe().TestarEnvioAsyncRegistaFactura(Codigo));
            if (await Task.WhenAny(envio, Task.Delay(Limite)) != envio)
            {
                Timeout = true;
                DialogResult = DialogResult.Abort;
                return;
            }
            try
            {
                RespostaID = await envio;
                DialogResult = string.IsNullOrWhiteSpace(RespostaID) ? DialogResult.Cancel : DialogResult.OK;
            }
            catch
            {
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
