/*
 * Shows frmModal as a dialog over a half-transparent black layer that has this form's size and
 * position, dimming what it covers. On load each instance stores itself as the static Instancia.
 * Unless the instance is a layer, it then builds the layer (a second frmVermodal flagged camada),
 * shows it, and opens frmModal owned by that layer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.SMS {
    public partial class frmVermodal : Form {
        /// <summary>
        /// Set to this form's location just before frmModal is shown, and reset to 0 at the start
        /// of each ShowModal.
        /// </summary>
        public static int parentX;
        public static int parentY;

        /// <summary>
        /// Instância da classe frmVermodal
        /// </summary>
        private static frmVermodal _instancia;
        // Set on the dark layer ShowModal puts under the dialog: the layer itself shows no dialog.
        private bool camada;
        public static frmVermodal Instancia {
            get {
                return _instancia;
            }
        }

        public frmVermodal() {
            InitializeComponent();
        }

        private void frmVermodal_Load(object sender, EventArgs e) {
            _instancia = this;
            if (!camada) ShowModal();
        }

        /// <summary>
        /// Fecha o forms
        /// </summary>
        public void Fechar() {
            Dispose();
        }

        /// <summary>
        /// Mostrar o Form em modo Modal
        /// </summary>
        private void ShowModal() {
            try {
                parentX = parentY = 0;
                frmVermodal _escureceFormPrincipal = new frmVermodal();
                using(var _frm = new frmModal("")) {
                    //configurações do __escureceFormPrincipal
                    _escureceFormPrincipal.StartPosition = FormStartPosition.Manual;
                    _escureceFormPrincipal.FormBorderStyle = FormBorderStyle.None;
                    // This must be set before Show. Show raises Load on the layer, and without the
                    // flag that Load would call ShowModal again and stack another layer and
                    // dialog.
                    _escureceFormPrincipal.camada = true;
                    _escureceFormPrincipal.Opacity = 0.5d;
                    _escureceFormPrincipal.BackColor = Color.Black;
                    _escureceFormPrincipal.Size = this.Size;
                    _escureceFormPrincipal.Location = this.Location;
                    _escureceFormPrincipal.ShowInTaskbar = false;
                    _escureceFormPrincipal.Show();
                    _frm.Owner = _escureceFormPrincipal;
                    parentX = Location.X;
                    parentY = Location.Y;
                    // This call blocks until frmModal closes. Only then is the layer disposed, and
                    // the using block disposes frmModal.
                    _frm.ShowDialog();
                    _escureceFormPrincipal.Dispose();
                }
            } catch (Exception) { }
        }
    }
}
