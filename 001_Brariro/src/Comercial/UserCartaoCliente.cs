// UserCartaoCliente is not in this source: written from its caller (frmListaCartaoCliente.cs). It is
// one tile of the customer-card list: a card's code, reference and expiry date, or (Novo) the tile
// that stands for a new card, which the list always adds last.
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public class UserCartaoCliente : UserControl
    {
        private readonly Label lblReferencia = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font("Segoe UI", 10, FontStyle.Bold) };
        private readonly Label lblValidade = new Label { Dock = DockStyle.Fill, Font = new Font("Segoe UI", 8) };
        private bool novo;

        public UserCartaoCliente()
        {
            Size = new Size(200, 60);
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(lblValidade);
            Controls.Add(lblReferencia);
        }

        /// <summary>The card's id (ID_CARTAOCLIENTE); "0" for the new-card tile.</summary>
        public string Codigo { get; set; }
        public string Referencia { get { return lblReferencia.Text; } set { lblReferencia.Text = value; } }
        /// <summary>The expiry date (DATAEXPIRACAO) as the list reads it.</summary>
        public string Validade { get { return lblValidade.Text; } set { lblValidade.Text = value; } }
        public bool Novo { get { return novo; } set { novo = value; if (novo) lblReferencia.Text = "+"; } }
    }
}
