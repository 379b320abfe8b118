using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    /// <summary>
    /// One tile of "Minhas Licenças" (frmMinhasLicencas): a module with a licence, by its id, its
    /// name and the time its licence has left (as BLL_licencaNot.ListaDiaModulo gives it).
    /// </summary>
    public class Userlicenca : UserControl
    {
        readonly Label lblNome = new Label { Dock = DockStyle.Top, Height = 28, Font = new Font("Tahoma", 10F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
        readonly Label lblTempo = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };

        public Userlicenca()
        {
            Size = new Size(260, 64);
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(lblTempo);
            Controls.Add(lblNome);
        }

        /// <summary>The module's id (ID_MODULOS).</summary>
        public string ID { get; set; }

        /// <summary>The module's name, shown as the tile's title.</summary>
        public string Nome { get { return lblNome.Text; } set { lblNome.Text = value; } }

        /// <summary>The time the module's licence has left, shown under the name.</summary>
        public string Tempo { get { return lblTempo.Text; } set { lblTempo.Text = value; } }
    }
}
