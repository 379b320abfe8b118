// BLL_P35 is not in this source: written from the callers of "My licences" (frmMinhasLicencas),
// with only the members that screen uses. P35/KanalZero is the vendor's licence server: there is
// none here, so every question put to it is refused (no licence, no request, no end date), and the
// licence checks stay in force. The other callers (frmAtualizarSitema, frmHahsProdutor, frmPOS.3,
// migrar_jalvera, CryptoAES: document signatures, cash drawer, user lists) use members whose
// queries this source does not show; they are not written.
using System;
using System.Windows.Forms;

namespace BLL.Configuracoes
{
    public static class BLL_P35
    {
        /// <summary>
        /// End date of the licence as the licence server gave it; empty while no licence was read
        /// (callers convert it to a date inside try/catch: empty means the check does not pass).
        /// </summary>
        public static string DataFinalAldaria { get; set; } = "";

        /// <summary>
        /// Today's date, against which the licence end date is compared.
        /// </summary>
        public static string DataKanalzero()
        {
            return DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Whether the licence server holds a valid licence request for this PC: no server, no request.
        /// </summary>
        public static bool VerificarSolicitacaoExisteAldaria()
        {
            return false;
        }

        /// <summary>
        /// Whether the licence server holds a licence for this PC (entered by support): no server,
        /// no licence.
        /// </summary>
        public static bool VerificarSolicitacaoSuporte(bool mostrarMensagem)
        {
            return false;
        }

        /// <summary>
        /// Asks the user a yes/no question; true when the answer is yes.
        /// </summary>
        public static bool confirma(string mensagem)
        {
            return MessageBox.Show(mensagem, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
