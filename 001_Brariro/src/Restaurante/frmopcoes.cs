/*
 * Offers table actions for the restaurant point of sale: sharing a table with another client,
 * moving clients to a free table, and changing the entity on the table. Each action opens a modal
 * picker and checks what it returned. It then calls POSRESTUARANTE to change the data, refreshes
 * the shared frmPOSRESTAURANTE instance and disposes itself. Each handler calls
 * ClienteFactura.cliente with the chosen code before it reads the static ClienteFacturaDTO fields.
 */
using BLL.Armazem;
using BLL.Comercial;
using BLL.Configuracao;
using BLL.Modulo;
using BLL.Restaurante;
using DevExpress.XtraEditors;
using MODEL.Comercial;
using MODEL.Restaurante;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Brariro.Restaurante
{
    public partial class frmopcoes : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Taken from the static Instancia, so the refresh calls below act on the already open POS
        /// form rather than on a new one.
        /// </summary>
        private frmPOSRESTAURANTE POS = frmPOSRESTAURANTE.Instancia;
        BLL_pagination _Pagination = new BLL_pagination();
        BLL_Armazem bllarmazen = new BLL_Armazem();
        config_BLL config_BLL = new config_BLL();
        DTO_Entidade dto_Entidade = new DTO_Entidade();
        BLL_Entidade bll_entidade = new BLL_Entidade();
        POSRESTUARANTE CRUD = new POSRESTUARANTE();
        FaturaDTO EntFactura = new FaturaDTO();
        BLL_Suporte data = new BLL_Suporte();
        BLL_clienteFactura ClienteFactura = new BLL_clienteFactura();
        public static int carrinho;
        public frmopcoes()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }

        private void btnfechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void btnMesaPartilha_Click(object sender, EventArgs e)
        {
            Comercial.frmPesquisar frmP = new Comercial.frmPesquisar("Buscar Entidade Mesa");
            frmP.ShowDialog();
            // Nothing happens when the search returns an empty code.
            if (frmP.codigo != "")
            {
                // Seats are compared with the client rows already on the table. With 4 seats and 3
                // rows another client may join; with 4 rows the message below is shown instead.
                if (CRUD.NLugar() > ((decimal)CRUD.ClienteMesa().Rows.Count))
                {
                    ClienteFactura.cliente(frmP.codigo);

                    // Client id 2 is always shown under the fixed name CONSUMIDOR FINAL, whatever
                    // name the lookup left.
                    if (ClienteFacturaDTO.CLIENTEID == 2)
                        ClienteFacturaDTO.CLIENTE = "CONSUMIDOR FINAL";

                    // The value returned for this client on the table is stored as text in the
                    // static mesa_DTO field.
                    mesa_DTO.ID_PARTILHAMESA = CRUD.ExistenaMesa(ClienteFacturaDTO.CLIENTE).ToString();
                    POS.EmptyClienteAdd(ClienteFacturaDTO.CLIENTE, Convert.ToInt32 (ClienteFacturaDTO.CLIENTEID));
                    POS.buscarlistaCarrinho();
                    this.Dispose();
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Essa Mesa já não tem Lugar.");
            }
        }

        private void btnmudarmesa_Click(object sender, EventArgs e)
        {
            // Two or more client rows mean the table is shared, so the user chooses between moving
            // all clients or just one.
            if (CRUD.ClienteMesa().Rows.Count >= 2)
            {
                if (System.Windows.Forms.MessageBox.Show("Essa Mesa se Encontra Partilhada\nDesejas Mudar todos?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    frmlistaMesalivre frmM = new frmlistaMesalivre();
                    frmM.ShowDialog();

                    if (frmM.confirma)
                    {
                        // The POS is refreshed and this form closed only when the move reports
                        // success; otherwise this form stays open.
                        if (CRUD.MudarMesaTodos(frmM.IDMESA))
                        {
                            POS.Vermesa();
                            POS.buscarlistaCarrinho();
                            this.Dispose();
                        }
                    }
                }
                else
                {

                    // Answering No leads to picking one client first, and that client is loaded
                    // before MudarMesa runs.
                    frmpartilhaMesa frmP = new frmpartilhaMesa();
                    frmP.ShowDialog();
                    if (frmP.confirma)
                    {
                        ClienteFactura.cliente(frmP.codigo);

                        frmlistaMesalivre frmM = new frmlistaMesalivre();
                        frmM.ShowDialog();

                        if (frmM.confirma)
                        {
                            if (CRUD.MudarMesa(frmM.IDMESA))
                            {
                                POS.Vermesa();
                                POS.buscarlistaCarrinho();
                                this.Dispose();
                            }
                        }
                    }
                }
            }
            else
            {
                // A table with fewer than two client rows is moved directly, with no client
                // choice.
                frmlistaMesalivre frmM = new frmlistaMesalivre();
                frmM.ShowDialog();

                if (frmM.confirma)
                {
                    if (CRUD.MudarMesa(frmM.IDMESA))
                    {
                        POS.Vermesa();
                        POS.buscarlistaCarrinho();
                        this.Dispose();
                    }
                }
            }
        }

        private void frmopcoes_Load(object sender, EventArgs e)
        {
            this.Icon = BLL_icon.Icon();
        }

        private void btnMudar_Click(object sender, EventArgs e)
        {
            Comercial.frmPesquisar frmP = new Comercial.frmPesquisar("Buscar Entidade C");
            frmP.ShowDialog();
            if (frmP.codigo != "")
            {
                // The client is loaded and added to the POS only after the entity change on the
                // table reports success.
                if (CRUD.MudarEntidadeMesa(frmP.codigo))
                {
                    ClienteFactura.cliente(frmP.codigo);
                    POS.EmptyClienteAdd(ClienteFacturaDTO.CLIENTE, Convert.ToInt32(ClienteFacturaDTO.CLIENTEID));
                    this.Dispose();
                }
            }
        }
    }
}
