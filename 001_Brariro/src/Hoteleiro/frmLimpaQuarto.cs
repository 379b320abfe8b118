/*
 * Records a room cleaning. On load it shows the room description from the business layer, a search
 * dialog fills the person responsible, and Concluir saves the note with that person's id, closing
 * the form only on success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brariro.Hoteleiro
{
    public partial class frmLimpaQuarto : DevExpress.XtraEditors.XtraForm
    {
        #region Instanciando Classes
        BLL.Hoteleiro.POSHOTELEIRO_BLL POSHOTELEIRO = new BLL.Hoteleiro.POSHOTELEIRO_BLL();
        #endregion

        #region Declaração de Variaveis
        /// <summary>
        /// Static, so every instance shares the chosen id; the constructor clears it so an earlier
        /// pick is not reused.
        /// </summary>
        public static string IDENTIDADE = "";
        public static string NOME = "";
        public bool confirma = false;

        #endregion
        public frmLimpaQuarto()
        {
            InitializeComponent();
            IDENTIDADE = "";
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        private void btngravar_Click(object sender, EventArgs e)
        {
            // If AddLimpeza returns false, the form stays open and confirma stays false.
            if (POSHOTELEIRO.AddLimpeza(txtobs.Text,IDENTIDADE))
            {
                confirma = true;
                this.Dispose();
            }
            
        }

        private void btnbuscar_Click(object sender, EventArgs e)
        {
            Brariro.Comercial.frmPesquisar consulta = new Brariro.Comercial.frmPesquisar("Buscar Entidade Camareira");
            consulta.ShowDialog();

            // An empty codigo means nothing was picked, so any earlier choice is kept.
            if (consulta.codigo != "")
            {
                    txtresposavel.Text = consulta.nome; 
                    IDENTIDADE = consulta.codigo;
            }


        }

        private void frmLimpaQuarto_Load(object sender, EventArgs e)
        { txtquarto.Text = POSHOTELEIRO.BuscardescricaoQuarto();
            this.Icon = BLL.Modulo.BLL_icon.Icon();
        }
    }
}
