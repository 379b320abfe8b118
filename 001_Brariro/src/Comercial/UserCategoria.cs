// UserCategoria is not in this source: written from its callers (frmPOS.cs, frmPOSMANUAL.cs). It is
// one tile of the point of sale's category list, showing the category's name and holding its id.
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public class UserCategoria : UserControl
    {
        private readonly Label lblCategoria = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Segoe UI", 9, FontStyle.Bold) };

        public UserCategoria()
        {
            Size = new Size(120, 40);
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(lblCategoria);
        }

        public string Categoria { get { return lblCategoria.Text; } set { lblCategoria.Text = value; } }
        /// <summary>The category's id.</summary>
        public int Codigo { get; set; }
    }
}
