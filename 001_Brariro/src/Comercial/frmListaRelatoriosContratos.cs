/*
 * Shows contract reports in the dgvDados grid. The buttons along the top store a report name in
 * relatorio and set which filter controls are visible. The pickers store idCliente or
 * idUtilizador, and the date editors and pickers call Listar. Listar reads the Armazém-tab dates
 * into the shared range fields, chooses a query from relatorio and the ids, and binds the result.
 * The preview buttons later reuse that same range and ids, so the grid and the printed report
 * agree only when Listar has run after the last change.
 */
using System;
using System.Windows.Forms;
using Brariro.Comercial.Relatorios;
using BLL.Configuracoes;
using BLL.Comercial;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using BLL.Comercial.Realtorios;
using BLL.Modulo;

namespace Brariro.Comercial
{
    public partial class frmListaRelatoriosContratos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read only by the "Inventário Geral" branch of Listar; a value above zero selects the
        /// per-category query.
        /// </summary>
        public int idCategoria;
        public int idArtigo;
        /// <summary>
        /// Zero means no user filter; the user picker clears idCliente, so the user query can run.
        /// </summary>
        public int idUtilizador;
        /// <summary>
        /// Zero means no client filter; when both ids are set, Listar uses the client query.
        /// </summary>
        public int idCliente;
        public string artigo;
        /// <summary>
        /// Matched exactly as a string by Listar and btnPrevisualizar_Click; a name neither knows
        /// leaves the grid unchanged and makes preview do nothing.
        /// </summary>
        public string relatorio;

        BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();
        POSBLL CRUD = new POSBLL();
        BLL_DOCUMENTOS_COMERCIAIS documentosComerciais = new BLL_DOCUMENTOS_COMERCIAIS();
        /// <summary>
        /// Last parsed date range, written by Listar, arrumarData and GetDatasActuais and read by
        /// btnPrevisualizar_Click.
        /// </summary>
        DateTime dataInicioConvert, datatFimConvert;
        BLL_Categoria bLL_Categoria = new BLL_Categoria();

        /// <summary>
        /// Set on Load and exposed through Instancia, so it is null until the form has loaded.
        /// </summary>
        private static frmListaRelatoriosContratos _Instancia;
        /// <summary>
        /// InitializeComponent has to run first because RenameComponents and GetDatasActuais both
        /// work on the controls it creates.
        /// </summary>
        public frmListaRelatoriosContratos()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            GetDatasActuais();
        }
        public static frmListaRelatoriosContratos Instancia
        {
            get { return _Instancia; }
        }
        /// <summary>
        /// Parses the Filtros-tab editors into the shared range; Convert.ToDateTime throws
        /// FormatException on text that is not a date.
        /// </summary>
        void arrumarData()
        {
            dataInicioConvert = Convert.ToDateTime(dtInicial.Text);
            datatFimConvert = Convert.ToDateTime(dtFinal.Text);
        }
        /// <summary>
        /// Binds the product and service list for the current module and clears two filter boxes.
        /// </summary>
        void control()
        {
            dgvDados.DataSource = documentosComerciais.ListaProdutosServicos(frmPrincipal.ID_MODULO);
            txtDescricaoUtilizador.Text = txtArtigo2.Text = "";
        }
        void Listar()
        {
            try
            {
                lblNomeRelatorio.Text = relatorio;
                // Always reads the Armazém-tab editors, whatever the report. Empty or invalid text
                // throws here, the empty catch swallows it, and the grid keeps its previous rows.
                dataInicioConvert = Convert.ToDateTime(dtArmdata1.Text);
                datatFimConvert = Convert.ToDateTime(dtArmdata2.Text);
                // Dates go to the contract queries as dd/MM/yyyy; day 5 of month 3 becomes
                // "05/03/" followed by the four-digit year. The outsourced-services queries below
                // use dashes instead.
                if (relatorio == "Lista de Contratos")
                {
                    // The client filter is checked before the user filter, so a nonzero idCliente
                    // wins.
                    if (idCliente == 0 && idUtilizador == 0)
                        dgvDados.DataSource = documentosComerciais.ListaContratos(dataInicioConvert.ToString("dd/MM/yyyy"), datatFimConvert.ToString("dd/MM/yyyy"));
                    else if(idCliente > 0)
                        dgvDados.DataSource = documentosComerciais.ListaContratosPorClinte(dataInicioConvert.ToString("dd/MM/yyyy"), datatFimConvert.ToString("dd/MM/yyyy"),idCliente);
                    else if (idUtilizador > 0)
                        dgvDados.DataSource = documentosComerciais.ListaContratosPorUtilizador(dataInicioConvert.ToString("dd/MM/yyyy"), datatFimConvert.ToString("dd/MM/yyyy"), idUtilizador);
                }
                else if (relatorio == "Serviços Tercerizados")
                    dgvDados.DataSource = documentosComerciais.ListaServicosTErcerizados(dataInicioConvert.ToString("dd-MM-yyyy"), datatFimConvert.ToString("dd-MM-yyyy"));
                else if (relatorio == "Listagem de Obras Finalizadas")
                    dgvDados.DataSource = documentosComerciais.ListaServicosTErcerizados(dataInicioConvert.ToString("dd-MM-yyyy"), datatFimConvert.ToString("dd-MM-yyyy"));
                else if (relatorio == "Inventário Geral")
                {
                    // The three empty strings are passed unchanged to every inventory query.
                    if (idCategoria > 0)
                        dgvDados.DataSource = documentosComerciais.ListaInventarioProdutosServicosProrCategoria(frmPrincipal.ID_MODULO, idCategoria, "", "", "");
                    else
                        dgvDados.DataSource = documentosComerciais.ListaInventarioGeralProdutosServicos(frmPrincipal.ID_MODULO, "", "", "");
                }
                else if (relatorio == "Inventário de Valorização")
                    dgvDados.DataSource = documentosComerciais.ListaInventarioDeVAlorizacao(frmPrincipal.ID_MODULO, "", "", "");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets both Armazém dates, dtInicial and dtFimo to the date returned by suporte.Data(), so
        /// the starting range covers a single day.
        /// </summary>
        void GetDatasActuais()
        {
            dataInicioConvert = Convert.ToDateTime(suporte.Data());
            dtArmdata1.Text = dtInicial.Text = dataInicioConvert.ToString("dd/MM/yyyy");
            dtArmdata2.Text = dataInicioConvert.ToString("dd/MM/yyyy");
            dtFimo.Text = dataInicioConvert.ToString("dd/MM/yyyy");
        }
        /// <summary>
        /// Chooses client or user lookup from the caption of lblUserCliente1. The client path runs
        /// only for the "Produtos Vendidos Por Cliente" report. A successful pick calls Listar
        /// twice. A non-numeric code makes int.Parse throw, which is caught, and the id is left
        /// unchanged.
        /// </summary>
        private void btnUtilizador_Click(object sender, EventArgs e)
        {
            try
            {

                if (lblUserCliente1.Text == "Cliente")
                {
                    if (relatorio == "Produtos Vendidos Por Cliente")
                    {
                        frmPesquisar frm = new frmPesquisar("Buscar Entidade C");
                        frm.ShowDialog();

                        idCliente = int.Parse(frm.codigo);

                        txtUserCliente.Text = CRUD.dadosEntidades(frm.codigo, "Nome");
                        Listar();
                    }
                }
                else if (lblUserCliente1.Text == "Utilizador")
                {
                    frmPesquisar frm = new frmPesquisar("Buscar Entidade Utlizador");
                    frm.ShowDialog();

                    idUtilizador = int.Parse(frm.codigo);

                    txtUserCliente.Text = CRUD.dadosEntidades(frm.codigo, "Nome");
                    Listar();
                }
                Listar();
            }
            catch { }
        }
        /// <summary>
        /// Every date and Top editor handler below simply refreshes the grid with the current
        /// filters.
        /// </summary>
        private void dtFimo_EditValueChanged(object sender, EventArgs e)
        {

            Listar();
        }
        private void dtInicial_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }
        private void dtFinal_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }
        private void dtInicioO_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }
        private void cbxTop_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        private void txtArtigo2_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Resets to the contract list with no client or user filter and refreshes.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            relatorio = "Lista de Contratos";
            idUtilizador = idCliente = 0;
            txtDescricaoUtilizador.Text = txtDescricaoCliente.Text = "";
            Listar();
        }

        /// <summary>
        /// Wired to both btnFamila and btnGetFamilia. It picks a client and clears the user filter.
        /// If the code does not parse, nothing is changed.
        /// </summary>
        private void simpleButton16_Click(object sender, EventArgs e)
        {
            try
            {
                frmPesquisar frm = new frmPesquisar("Buscar Entidade C");
                frm.ShowDialog();

                idCliente = int.Parse(frm.codigo);

                txtDescricaoCliente.Text = CRUD.dadosEntidades(frm.codigo, "Nome");

                txtDescricaoUtilizador.Text = "";
                idUtilizador = 0;
                Listar();
            }
            catch { }
        }
        /// <summary>
        /// Shows every Armazém filter and the date editors, and selects the contract list while
        /// keeping any ids already picked.
        /// </summary>
        private void btnServicosTercerixzados_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = txtDescricaoUtilizador.Visible = btnFamila.Visible = txtDescricaoCliente.Visible =
            labelControl1.Visible = simpleButton15.Visible = true;
            tab1.PageVisible = false;

            tabArmazem.PageVisible = true;
            dtArmdata1.Visible = lblArmdata1.Visible = lblArmdata2.Visible = dtArmdata2.Visible = true;
            relatorio = "Lista de Contratos";
            Listar();
        }
        /// <summary>
        /// Hides the user filter and the dates, clears both ids, and sets "Lista de Devedores".
        /// Listar has no branch for that name, so the grid keeps its rows, but
        /// btnPrevisualizar_Click does handle it.
        /// </summary>
        private void btnListagemObrasFinalizadas_Click(object sender, EventArgs e)
        {
            labelControl1.Visible = false;
            simpleButton15.Visible = false;
            txtDescricaoUtilizador.Visible = false;
            btnFamila.Visible = false;
            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;
            dtArmdata1.Visible = lblArmdata1.Visible = lblArmdata2.Visible = dtArmdata2.Visible = false;

            txtDescricaoCliente.Visible = true;
            lblFamilia.Visible = true;
            btnFamila.Visible = true;
            idCliente = 0;
            txtDescricaoCliente.Text = "";
            idUtilizador = 0;

            txtDescricaoUtilizador.Text = "";
            relatorio = "Lista de Devedores";
            Listar();
        }
        /// <summary>
        /// Picks a user and clears the client filter, because Listar would otherwise prefer the
        /// client query.
        /// </summary>
        private void simpleButton15_Click(object sender, EventArgs e)
        {
            try
            {
                frmPesquisar frm = new frmPesquisar("Buscar Entidade Utlizador");
                frm.ShowDialog();

                idUtilizador = int.Parse(frm.codigo);

                txtDescricaoUtilizador.Text = CRUD.dadosEntidades(frm.codigo, "Nome");
                idCliente = 0;
                txtDescricaoCliente.Text = "";
                Listar();
            }
            catch { }
        }
        private void dtArmdata1_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }
        private void dtArmdata2_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }
        /// <summary>
        /// Shows the Armazém tab with its date editors and selects "Produtos Não Movimentados".
        /// </summary>
        private void simpleButton14_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoUtilizador.Visible = false;
            btnFamila.Visible = false;
            tab1.PageVisible = false;

            lblArmdata1.Visible = lblArmdata2.Visible = dtArmdata1.Visible = dtArmdata2.Visible = true;
            tabArmazem.PageVisible = true;
            relatorio = "Produtos Não Movimentados";
            Listar();
        }
        /// <summary>
        /// Shows the Armazém tab and selects "Produtos Expirados" without changing date visibility.
        /// </summary>
        private void btnCartaoCliente_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoUtilizador.Visible = false;
            btnFamila.Visible = false;
            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;
            relatorio = "Produtos Expirados";
            Listar();
        }
        /// <summary>
        /// Publishes this form through Instancia and applies the shared icon.
        /// </summary>
        private void frmListaRelatorios_Load(object sender, EventArgs e)
        {
            _Instancia = this; this.Icon = BLL_icon.Icon();
        }
        /// <summary>
        /// Both handled report names make the same call. The range comes from the last Listar run,
        /// not from the editors, and the timestamp is Data + "T" + Hora.
        /// </summary>
        private void btnPrevisualizar_Click(object sender, EventArgs e)
        {
            if (relatorio == "Lista de Contratos")
            {
                frmImprimirDados frmImprimirDados = new frmImprimirDados();
                frmImprimirDados.ImprimirListaContratos(dataInicioConvert.ToString("dd/MM/yyyy"), datatFimConvert.ToString("dd/MM/yyyy"), relatorio, suporte.Data() + "T" + suporte.Hora(), idUtilizador, idCliente);
                frmImprimirDados.ShowDialog();
            }
            else if (relatorio == "Lista de Devedores")
            {
                frmImprimirDados frmImprimirDados = new frmImprimirDados();
                frmImprimirDados.ImprimirListaContratos(dataInicioConvert.ToString("dd/MM/yyyy"), datatFimConvert.ToString("dd/MM/yyyy"), relatorio, suporte.Data() + "T" + suporte.Hora(), idUtilizador, idCliente);
                frmImprimirDados.ShowDialog();
            }
        }
        /// <summary>
        /// Opens the product list modally in "Report" mode, then refreshes when it closes.
        /// </summary>
        private void btnArtigo_Click(object sender, EventArgs e)
        {
            frmListaProdutos frm = new frmListaProdutos("Report");
            frm.ShowDialog();
            Listar();
        }
    }
}
