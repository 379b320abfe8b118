/*
 * Shows one activity as a tile with the event type, house, responsible person and phone, taken
 * from properties set before load. A click opens the guest-list dialog for that house.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;


namespace Brariro.Condominio
{
    public partial class UsercasaActividades : DevExpress.XtraEditors.XtraUserControl
    {
        string codigo = "";
        string responsavel = "";
        string casa = "";
        string tipoenvento = "";
        string telefone = "";
        public UsercasaActividades()
        {
            InitializeComponent();
        }
        public string Codigo { get => codigo; set => codigo = value; }
        public string Responsavel { get => responsavel; set => responsavel = value; }
        public string Casa { get => casa; set => casa = value; }
        public string Tipoenvento { get => tipoenvento; set => tipoenvento = value; }
        public string Telefone { get => telefone; set => telefone = value; }

        /// <summary>
        /// Copies the properties once at load, so later changes do not update the labels.
        /// </summary>
        private void UsercasaActividades_Load(object sender, EventArgs e)
        {
            lblactividade.Text = Tipoenvento;
            lblcasa.Text = Casa;
            lblresponsavel.Text = Responsavel;
            lbltelemovel.Text = Telefone;
        }

        /// <summary>
        /// All four labels route here. Each click builds a new modal frmlistaconvidade with Casa
        /// and Codigo, and the call blocks until that dialog closes.
        /// </summary>
        private void lblresponsavel_Click(object sender, EventArgs e)
        {
            frmlistaconvidade frmlistaconvidade = new frmlistaconvidade(Casa, Codigo);
            frmlistaconvidade.ShowDialog();
        }
    }
}
