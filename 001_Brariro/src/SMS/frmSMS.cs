/*
 * Borderless, maximized menu for the SMS features. Each button opens one dialog with ShowDialog,
 * so the menu stays blocked until that dialog closes. Every dialog except the sender-ID one gets
 * the access token from DTO_Acesso_Sollazo.TOKEN, read at click time.
 */
using BLL.Modulo;
using MODEL.Sollazo;
using Brariro.SMS;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.SMS {
    public partial class frmSMS : DevExpress.XtraEditors.XtraForm {
        public static string Token;
        public frmSMS() {
            InitializeComponent();
        }

        private void frmSMS_Load(object sender, EventArgs e) {
            Icon = BLL_icon.Icon();
        }

        /// <summary>
        /// The form has no border and so no title-bar close box, which makes this button the way
        /// the menu is closed; Dispose closes the form and releases it.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e) {
            Dispose();
        }

        private void btnSenderId_Click(object sender, EventArgs e) {
            frm_SenderID _frm = new frm_SenderID();
            _frm.ShowDialog();
        }

        private void btnEnviar_Click(object sender, EventArgs e) {
            frm_EnviarSMS _frm = new frm_EnviarSMS(DTO_Acesso_Sollazo.TOKEN, 0);
            _frm.ShowDialog();
        }

        private void btnEnviarEmGrupo_Click(object sender, EventArgs e) {
            frm_GrupoNego _frm = new frm_GrupoNego(DTO_Acesso_Sollazo.TOKEN, "1");
            _frm.ShowDialog();
        }

        private void btnContactos_Click(object sender, EventArgs e) {
            frm_Contacto _frm = new frm_Contacto(DTO_Acesso_Sollazo.TOKEN, 0);
            _frm.ShowDialog();
        }

        private void btnDadosPessoais_Click(object sender, EventArgs e) {
            frm_Usuario _frm = new frm_Usuario(DTO_Acesso_Sollazo.TOKEN);
            _frm.ShowDialog();

        }

        /// <summary>
        /// Opens the same contact dialog as btnContactos_Click, but passes 1 instead of 0. Its
        /// btnEnviar is shown before ShowDialog because ShowDialog blocks, so a change made after
        /// it would only apply once the dialog had closed.
        /// </summary>
        private void btnEnviarSimultaneo_Click(object sender, EventArgs e) {
            frm_Contacto _frm = new frm_Contacto(DTO_Acesso_Sollazo.TOKEN, 1);
            _frm.btnEnviar.Visible = true;
            _frm.ShowDialog();
        }

        private void btnAssociar_Click(object sender, EventArgs e) {
            frm_AssociarGrupo _frm = new frm_AssociarGrupo(DTO_Acesso_Sollazo.TOKEN);
            _frm.ShowDialog();
        }
    }
}
