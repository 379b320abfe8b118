/*
 * Shows one house as a clickable tile on a condominium point-of-sale screen. The caller sets the
 * string properties before the control loads, and the Load handler copies them into the labels and
 * colours or disables the tile by occupancy. A click on the tile, or a call to verCasa with
 * explicit values, stores the house code in the static DTO_POSCONDOMINIO and fills whichever POS
 * form instance exists, checking the portaria one first. The two AdicionarCarrinho methods skip
 * the forms and add items through BLL_POS, after choosing the billing client the same way.
 */
using BLL.Comercial;
using BLL.Condominio;
using DevExpress.XtraEditors;
using MODEL.Condominio;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Brariro.Condominio
{
    public partial class UseCasaCondominio : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Each tile creates its own pair of business objects, which every method below uses; the
        /// responsible-payer lookups on bLL_POS are all keyed by Codigo.
        /// </summary>
        BLL_clienteFactura ClienteFactura = new BLL_clienteFactura();
        BLL_POS bLL_POS = new BLL_POS();

        /// <summary>
        /// The backing strings start empty, not null, so an unset property shows an empty label.
        /// </summary>
        string codigo = "";
        string proprietario = "";
        string casa = "";
        string estado = "";
        string rua = "";
        string idproprietario = "";
        public UseCasaCondominio()
        {
            InitializeComponent();
        }

        public string Codigo { get => codigo; set => codigo = value; }
        public string Proprietario { get => proprietario; set => proprietario = value; }
        public string Casa { get => casa; set => casa = value; }
        public string Estado { get => estado; set => estado = value; }
        public string Rua { get => rua; set => rua = value; }
        public string Idproprietario { get => idproprietario; set => idproprietario = value; }

        /// <summary>
        /// Runs when the control loads, so properties set after that do not reach the labels.
        /// "Desocupado" shows "Livre" and disables the whole control, which also stops its Click
        /// handlers. "Ocupado" turns the status bar red. Any other value keeps the green set in the
        /// designer and shows Estado unchanged.
        /// </summary>
        private void UseCasaCondominio_Load(object sender, EventArgs e)
        {
            lblcasa.Text = Casa;
            lblproprietario.Text = Proprietario;

            lblestado.Text = Estado;
            if(Estado=="Desocupado")
            {
                lblestado.Text = "Livre";
                this.Enabled = false;
            }
            else if(Estado == "Ocupado")
            {
                lblestado.BackColor = Color.Red;
            }

        }

        /// <summary>
        /// Handles clicks from all three labels and the icon, using the values held in the
        /// properties. IDCASA and LimpaCasa are set before either form is touched. If both form
        /// instances exist, only the portaria one is filled; if neither exists, only the static DTO
        /// values change.
        /// </summary>
        private void lblestado_Click(object sender, EventArgs e)
        {
            frmPOSCONDOMINIO FormCarrinho = frmPOSCONDOMINIO.Instancia;
            frmPOSPORTARIA FormCarrinho2 = frmPOSPORTARIA.Instancia;
            DTO_POSCONDOMINIO.IDCASA = Codigo;
            DTO_POSCONDOMINIO.LimpaCasa = false;

            if (FormCarrinho2 != null)
            {
                ClienteFactura.cliente(Idproprietario);
                FormCarrinho2.DadosCabeçalho(Casa, Proprietario, Rua);

                // If the house has a responsible payer, the client and the payment header come
                // from bLL_POS. Otherwise both fall back to the owner. For example, when
                // Responsavel("12") is true, ResponsavelID("12") is passed to cliente instead of
                // Idproprietario.
                if (bLL_POS.Responsavel(Codigo))
                {
                    ClienteFactura.cliente(bLL_POS.ResponsavelID(Codigo));
                    FormCarrinho2.DadosCabeçalhoResponsavelPagamento(bLL_POS.ResponsavelDescricao(Codigo));
                }
                else
                {
                    FormCarrinho2.DadosCabeçalhoResponsavelPagamento(Proprietario);
                    ClienteFactura.cliente(Idproprietario);
                }

                FormCarrinho2.ListaDADOS(Codigo);
            }

            else if (FormCarrinho != null)
            {
                ClienteFactura.cliente(Idproprietario);

                // This form gets a two-value header, and its second value is either the payer's
                // description or the owner name. The portaria form instead shows the owner and the
                // payer in separate calls.
                if (bLL_POS.Responsavel(Codigo))
                {
                    FormCarrinho.DadosCabeçalho(Casa, bLL_POS.ResponsavelDescricao(Codigo));
                    ClienteFactura.cliente(bLL_POS.ResponsavelID(Codigo));
                }
                else
                {
                    FormCarrinho.DadosCabeçalho(Casa, Proprietario);
                    ClienteFactura.cliente(Idproprietario);
                }

                FormCarrinho.ListaDADOS(Codigo);

                // AddTaxa("FR") runs after the house data is listed, and limpar is called only
                // when it returns true.
                if (bLL_POS.AddTaxa("FR"))
                {
                    FormCarrinho.limpar();
                }

            }
        }

        /// <summary>
        /// Does what the click handler does, but with values passed in. The parameters hide the
        /// properties of the same names, so the tile's own fields are neither read nor changed.
        /// </summary>
        public void verCasa(string Codigo, string Casa, string Proprietario, string Rua, string Idproprietario)
        {
            frmPOSCONDOMINIO FormCarrinho = frmPOSCONDOMINIO.Instancia;
            frmPOSPORTARIA FormCarrinho2 = frmPOSPORTARIA.Instancia;
            DTO_POSCONDOMINIO.IDCASA = Codigo;
            DTO_POSCONDOMINIO.LimpaCasa = false;
            if (FormCarrinho2 != null)
            {
                ClienteFactura.cliente(Idproprietario);
                FormCarrinho2.DadosCabeçalho(Casa, Proprietario, Rua);

                if (bLL_POS.Responsavel(Codigo))
                {
                    ClienteFactura.cliente(bLL_POS.ResponsavelID(Codigo));
                    FormCarrinho2.DadosCabeçalhoResponsavelPagamento(bLL_POS.ResponsavelDescricao(Codigo));
                }
                else
                {
                    FormCarrinho2.DadosCabeçalhoResponsavelPagamento(Proprietario);
                    ClienteFactura.cliente(Idproprietario);
                }

                FormCarrinho2.ListaDADOS(Codigo);
            }

            else if (FormCarrinho != null)
            {
                ClienteFactura.cliente(Idproprietario);

                if (bLL_POS.Responsavel(Codigo))
                {
                    FormCarrinho.DadosCabeçalho(Casa, bLL_POS.ResponsavelDescricao(Codigo));
                    ClienteFactura.cliente(bLL_POS.ResponsavelID(Codigo));
                }
                else
                {
                    FormCarrinho.DadosCabeçalho(Casa, Proprietario);
                    ClienteFactura.cliente(Idproprietario);
                }

                FormCarrinho.ListaDADOS(Codigo);

                if (bLL_POS.AddTaxa("FR"))
                {
                    FormCarrinho.limpar();
                }

            }
        }

        /// <summary>
        /// Adds a debt line of the given value and product under "FT", billed to the responsible
        /// payer if there is one and otherwise to the owner. Casa, Proprietario and Rua are not
        /// used. Any exception is passed on to the caller.
        /// </summary>
        public void AdicionarCarrinhoDivida(string Codigo, string Casa, string Proprietario, string Rua, string Idproprietario, decimal valor, string produto)
        {
            try
            {
                // As in the other methods, the house code goes into the static DTO before the
                // billing client is chosen.
                DTO_POSCONDOMINIO.IDCASA = Codigo;
                DTO_POSCONDOMINIO.LimpaCasa = false;

                if (bLL_POS.Responsavel(Codigo))
                {
                    ClienteFactura.cliente(bLL_POS.ResponsavelID(Codigo));
                }
                else
                {
                    ClienteFactura.cliente(Idproprietario);
                }

                bLL_POS.AddDividaCarrinho("FT", valor,produto);

            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// "FR" goes through AddTaxa, and any other type goes through AddTaxaFaturaAuto. An
        /// exception is shown, and the caller goes on with the next house.
        /// </summary>
        public void AdicionarCarrinhoAuto(string Codigo, string Casa, string Proprietario, string Idproprietario,string tipo)
        {
            try
            {
                DTO_POSCONDOMINIO.IDCASA = Codigo;
                DTO_POSCONDOMINIO.LimpaCasa = false;

                if (bLL_POS.Responsavel(Codigo))
                {
                    ClienteFactura.cliente(bLL_POS.ResponsavelID(Codigo));
                }
                else
                {
                    ClienteFactura.cliente(Idproprietario);
                }

                // The comparison is exact and case-sensitive, so "fr" goes to AddTaxaFaturaAuto.
                if(tipo=="FR")
                {
                    bLL_POS.AddTaxa("FR");
                }else bLL_POS.AddTaxaFaturaAuto(tipo);

            }
            catch (Exception ex)
            {
                // Only the message is shown and nothing is rethrown, so the DTO fields set above
                // keep their values.
                XtraMessageBox.Show(ex.Message);
            }

        }
    }
}
