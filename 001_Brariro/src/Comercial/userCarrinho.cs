// userCarrinho is not in this source: written from its callers (frmPOS.Carrinho.cs, frmPOS.Eventos.cs,
// frmPOSMANUAL.Venda.cs, frmPOSMANUAL.Eventos.cs). It is one line of the point of sale's cart: the screens fill
// its fields from the cart row and add it to their cart panel; a click on a line opens its menu.
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public class userCarrinho : UserControl
    {
        private readonly Label lblNome = new Label { Dock = DockStyle.Top, Height = 20, Font = new Font("Segoe UI", 9, FontStyle.Bold) };
        private readonly Label lblDetalhe = new Label { Dock = DockStyle.Fill, Font = new Font("Segoe UI", 8) };
        private string nomeProduto = "";
        private decimal qtdProduto, precoProduto, desconto, total;

        public userCarrinho()
        {
            Size = new Size(260, 48);
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(lblDetalhe);
            Controls.Add(lblNome);
        }

        public string NomeProduto { get { return nomeProduto; } set { nomeProduto = value ?? ""; lblNome.Text = nomeProduto; } }
        public string Codigo { get; set; }
        public decimal QtdProduto { get { return qtdProduto; } set { qtdProduto = value; Mostrar(); } }
        public decimal PrecoProduto { get { return precoProduto; } set { precoProduto = value; Mostrar(); } }
        public decimal Desconto { get { return desconto; } set { desconto = value; Mostrar(); } }
        public decimal Total { get { return total; } set { total = value; Mostrar(); } }
        /// <summary>The document type (FR, FT, PP, ...) the line belongs to.</summary>
        public string Tipo { get; set; }
        /// <summary>The cart row's id (ID_CARRINHO).</summary>
        public int Id { get; set; }

        private void Mostrar()
        {
            lblDetalhe.Text = qtdProduto.ToString("N2") + " x " + precoProduto.ToString("N2")
                + (desconto != 0 ? "  -" + desconto.ToString("N2") : "") + "  = " + total.ToString("N2");
        }

        /// <summary>
        /// The menu of a cart line (product code, document type, cart row id). The screen that holds
        /// its options is not in this source: an absent-screen window says so.
        /// </summary>
        public void menu(string codigoProduto, string tipo, int idCarrinho)
        {
            using (var frm = new frmMenuCarrinho(codigoProduto, tipo, idCarrinho))
                frm.ShowDialog();
        }
    }
}
