/*
 * Shows each tarifa returned by BLL_POS.ListaTarifa as a Usetarifa card in a scrolling flow panel,
 * and tags every card with the type passed to the constructor. Loading the form fills the panel
 * and only then publishes the form through the static Instancia. Closing the form, calling Fechar
 * or pressing the close button clears that reference again.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using BLL.Condominio;

namespace Brariro.Condominio
{
    public partial class frmlistatarifa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Single shared reference to the open form, set only at the end of Load.
        /// </summary>
        private static frmlistatarifa _instancia;
        private Label label1;
        private GroupControl groupControl1;
        private FlowLayoutPanel listatarifa;
        private SimpleButton btnFechar;
        BLL_POS bLL_POS = new BLL_POS();
        string _TIPO = "";
        string _IDTARIFA = "";
        public bool confirma = false;

        public frmlistatarifa(string IDTARIFA,string TIPO)
        {
            InitializeComponent();
            _TIPO = TIPO;
            _IDTARIFA = IDTARIFA;
        }
        public static frmlistatarifa Instancia
        {
            get
            {
                return _instancia;
            }
        }
        /// <summary>
        /// Clears Instancia before disposing, for callers outside the form, the same way the close
        /// button does.
        /// </summary>
        public void Fechar()
        {
            _instancia = null;
            this.Dispose();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Dispose does not raise FormClosing, so Instancia is cleared here before disposing
            // the form.
            _instancia = null;
            this.Dispose();
        }

        Brariro.Hoteleiro.Usetarifa Usetarifa = new Brariro.Hoteleiro.Usetarifa();
        public void buscarlistatarifa(string pesquisar)
        {
            // Clearing first means repeated calls replace the cards rather than appending a second
            // set.
            listatarifa.Controls.Clear();
            foreach (DataRow row in bLL_POS.ListaTarifa().Rows)
            {
                // PVP is read as text and parsed with the current culture into the card's decimal
                // price.
                Brariro.Hoteleiro.Usetarifa UsetarifaP = dadosListatarifa(row["ID_TARIFA"].ToString(),
                  row["DESCRICAO"].ToString(), Convert.ToDecimal(row["PVP"].ToString()),
                  _TIPO
                    );
                listatarifa.Controls.Add(UsetarifaP);
            }
        }

        private void frmlistatarifa_FormClosing(object sender, FormClosingEventArgs e)
        {
            _instancia = null;
        }

        private void frmlistatarifa_Load(object sender, EventArgs e)
        {
            this.Icon = BLL.Modulo.BLL_icon.Icon();
            buscarlistatarifa("");
            // Set after the list is built, so Instancia is not published until the panel has been
            // filled.
            _instancia = this;
        }
        private Brariro.Hoteleiro.Usetarifa dadosListatarifa(string codigo, string Tarifa, decimal Preco,string Tipo)
        {
            try
            {
                // A new card is built on each call; the Usetarifa field is overwritten every time
                // and so keeps the last card built.
                Usetarifa = new Brariro.Hoteleiro.Usetarifa();
                Usetarifa.Codigo = codigo;
                Usetarifa.Tarifa = Tarifa;
                Usetarifa.Preco = Preco;
                Usetarifa.Tipo = Tipo;
                // Five pixels on each side space the cards apart within the flow panel.
                Usetarifa.Margin = new Padding(5);
            }
            catch { }
            return Usetarifa;
        }
    }
}
