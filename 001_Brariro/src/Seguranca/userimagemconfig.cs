using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    /// <summary>
    /// One entry of the configured list in the system settings (frmconfigoraSistema.buscarlista,
    /// one per code config_BLL.ConsultaTodo returns): shows the entry's code.
    /// </summary>
    public class userimagemconfig : UserControl
    {
        readonly Label lblCodigo = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public userimagemconfig()
        {
            Size = new Size(120, 40);
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(lblCodigo);
        }

        /// <summary>The entry's code, shown in the tile.</summary>
        public string Codigo { get { return lblCodigo.Text; } set { lblCodigo.Text = value; } }
    }
}
