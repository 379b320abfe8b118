// Usetarifa is not in this source: written from its caller (Condominio/frmlistatarifa.cs). It is one
// tile of the rate list, showing the rate's name, price and type and holding its code.
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Hoteleiro
{
    public class Usetarifa : UserControl
    {
        private readonly Label lblTarifa = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Segoe UI", 9, FontStyle.Bold) };
        private readonly Label lblPreco = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleCenter };
        private readonly Label lblTipo = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private decimal preco;

        public Usetarifa()
        {
            Size = new Size(140, 90);
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(lblTipo);
            Controls.Add(lblPreco);
            Controls.Add(lblTarifa);
        }

        /// <summary>The rate's id.</summary>
        public string Codigo { get; set; }
        public string Tarifa { get { return lblTarifa.Text; } set { lblTarifa.Text = value; } }
        public decimal Preco { get { return preco; } set { preco = value; lblPreco.Text = value.ToString("N2"); } }
        public string Tipo { get { return lblTipo.Text; } set { lblTipo.Text = value; } }
    }
}
