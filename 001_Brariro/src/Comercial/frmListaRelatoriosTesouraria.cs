/*
 * Shows treasury and sales reports in one grid. Each report button sets `relatorio`, shows or
 * hides the filter controls that report uses, and calls Listar. Listar clears the grid, reads the
 * two date fields, picks the `documentosComerciais` query that matches the report name and binds
 * its result to `dgvDados`. The constructor fills the default dates and the lookup lists first.
 * The change handlers for dates, cash box, bank account and the purpose grid call Listar again, so
 * the grid follows the filters. Listar reads its filter values from the shared fields `relatorio`,
 * `idArtigo`, `idCliente` and `idUtilizador`.
 */
using BLL;
using BLL.Comercial;
using BLL.Comercial.Realtorios;
using BLL.Configuracao;
using BLL.Configuracoes;
using BLL.Tesouraria;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using MODEL.Comercial.Relatorios;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using UI_Intranet.Classes;

namespace Brariro.Comercial
{
    public partial class frmListaRelatoriosTesouraria : XtraForm
    {
        /// <summary>
        /// Builds the form and fills the filters. InitializeComponent must run first because every
        /// later step touches its controls. `relatorio` is still null here, so any Listar run
        /// during construction only sets the default title and returns.
        /// </summary>
        public frmListaRelatoriosTesouraria()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the components it works on already exist.
            CL_TraduzirForm.RenameComponents(this);
            // Runs before the lookups load, so the date fields already hold values when any report
            // is first listed.
            GetDatasActuais();
            CarregarCaixa();
            CarregarContaBancaria();
            ListarFinalidade();
            Financeiro();
        }

        /// <summary>
        /// Gives the default end date string in GetDatasActuais.
        /// </summary>
        private BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();
        private POSBLL CRUD = new POSBLL();
        /// <summary>
        /// Runs every report query in Listar; each branch picks one of its methods and passes the
        /// dates formatted as that query expects.
        /// </summary>
        private BLL_DOCUMENTOS_COMERCIAIS documentosComerciais = new BLL_DOCUMENTOS_COMERCIAIS();

        //BLL TESOURARIA
        private BLL.Tesouraria.bllContaBancaria bllContaBancaria = new BLL.Tesouraria.bllContaBancaria();
        private BLL.Tesouraria.bllCaixa bllCaixa = new BLL.Tesouraria.bllCaixa();
        private BLL.Tesouraria.bllFinalidade bllFinalidade = new BLL.Tesouraria.bllFinalidade();
        /// <summary>
        /// Gives the decimal setting "IMPOSTO_SELO" that Listar passes to the stamp-duty report.
        /// </summary>
        config_BLL config_BLL = new config_BLL();

        /// <summary>
        /// Listar reads these ids as filters. An `idArtigo` of 0 means all products in the
        /// sold-products and profit reports. btnUtilizador_Click sets `idUtilizador`, which the
        /// cash-break and rectified-documents reports use. The current-account and
        /// payables/receivables reports use `idCliente` as it stands.
        /// </summary>
        public int idArtigo;
        public int idUtilizador;
        public int idCliente;
        public int idFinalidade;
        public string artigo;
        /// <summary>
        /// The report key. It must match one literal in Listar exactly, including case and accents.
        /// Null or empty makes Listar show only the default title.
        /// </summary>
        public string relatorio;
        public string cliente;
        /// <summary>
        /// Set from the date fields on each Listar call and formatted again for each query. For day
        /// 5 of March, "yyyy-MM-dd" gives "…-03-05", "dd-MM-yyyy" gives "05-03-…" and "yyyy-MM-d"
        /// gives "…-03-5".
        /// </summary>
        DateTime dataInicioConvert;
        DateTime datatFimConvert;

        private static frmListaRelatoriosTesouraria _Instancia;

        private IContainer components = null;

        private XtraTabPage xtraTabPage4;
        private LayoutControl layoutControl1;
        private FlowLayoutPanel flowLayoutPanel2;
        private SimpleButton btnPorutosVendidos;
        private SimpleButton btnProdutosVendidosPorClientes;
        private SimpleButton btnTopProdutosVendodos;
        private SimpleButton btnLucroVenda;
        private SimpleButton btnTopProdutosMaisVendidos;
        private SimpleButton btnMehoresClientes;
        private SimpleButton btnMelhoresVendedores;
        private GridControl dgvlistaProdutos;
        private GridView gridView1;
        private GridColumn DESCRICAOO;
        private GridColumn PRECO_VENDA;
        private GridColumn QTD;
        private GridColumn STOCK_MIN;
        private GridColumn STOCK_MAX;
        private GridColumn SERVICOO;
        private GridColumn VENDER;
        private GridColumn LOTE;
        private GridColumn ID_PRODUTO;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemButtonEdit EditarPro;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private XtraTabControl tabini1;
        private XtraTabPage tab1;
        private LayoutControl layoutControl5;
        private FlowLayoutPanel flowLayoutPanel3;
        private DateEdit dtInicial;
        private DateEdit dtFinal;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem14;
        private XtraTabPage tab2;
        private LayoutControl layoutControl2;
        private LayoutControl layoutControl31;
        private FlowLayoutPanel flowLayoutPanel11;
        private LayoutControl layoutControl51;
        private FlowLayoutPanel flowLayoutPanel31;
        private LabelControl lblUserCliente1;
        private TextEdit txtUserCliente1;
        private SimpleButton btnUtilizador1;
        private SimpleButton simpleButton41;
        private TextEdit txtArtigo21;
        private DateEdit dtInicial1;
        private DateEdit dtFinal1;
        private SimpleButton simpleButton51;
        private SimpleButton simpleButton61;
        private LayoutControlGroup layoutControlGroup31;
        private LayoutControlItem layoutControlItem101;
        private LayoutControlItem layoutControlItem111;
        private LayoutControlItem layoutControlItem121;
        private LayoutControlItem layoutControlItem131;
        private LayoutControlItem layoutControlItem141;
        private LayoutControlItem layoutControlItem151;
        private LayoutControlItem layoutControlItem161;
        private LayoutControlGroup layoutControlGroup21;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup Root1;
        private LayoutControlItem layoutControlItem2;
        private GridControl dgvDados;
        private GridView gridView2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private SimpleLabelItem lblNomeRelatorio;
        private SimpleButton simpleButton6;
        private SimpleButton simpleButton5;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton btnCartaoCliente;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem9;
        private SimpleButton btnProdutosConfecionaveisVendidos;
        private SimpleButton btnNotaPagamentos;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton7;
        private SimpleButton simpleButton8;
        private SimpleButton simpleButton9;
        private SimpleButton simpleButton10;
        private SimpleButton simpleButton11;
        private SimpleButton simpleButton12;
        private SimpleButton simpleButton13;
        private LookUpEdit cbxCaixa;
        private LabelControl lblCaixa;
        private LabelControl lblnomeConta;
        private LookUpEdit cbxContabancaria;
        private LabelControl lblBanco;
        private TextEdit txtNomeBanco;
        private TextEdit txtCliente;
        private Label lblCliente;
        private SimpleButton btn_Pequisar;
        private BindingSource dTOFinalidadeBindingSource;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private LayoutControlItem layoutControlItem5;
        private Label lblUtilizador;
        private TextEdit txtUtilizador;
        private SimpleButton btnUtilizador;
        private Label lblFinaceiro;
        private LookUpEdit cbxFinanceiro;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton14;
        private SimpleButton simpleButton15;
        private SpinEdit spinEdit1;
        private SimpleButton simpleButton16;
        private SpinEdit txtValor;
        private SpinEdit txtPercentagem;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem6;

        /// <summary>
        /// Returns the static `_Instancia` field as it is. It does not create a form, so callers
        /// get null unless something has assigned the field.
        /// </summary>
        public static frmListaRelatoriosTesouraria Instancia
        {
            get
            {
                return _Instancia;
            }
        }

        /// <summary>
        /// Rebuilds the report grid for the current `relatorio` and filter controls. Any exception
        /// in here, such as an unparseable date or a failed query, is caught without a message, so
        /// the grid stays cleared.
        /// </summary>
        private void Listar()
        {
            try
            {
                // Runs before the empty-report check, so it also runs when no report is selected.
                // It gets true only for "Bonus Por Cliente".
                limparFiltroMeta(relatorio == "Bonus Por Cliente" ? true : false);
                if (string.IsNullOrEmpty(relatorio))
                {
                    lblNomeRelatorio.Text = "Relatórios da Tesouraria.";
                    return;
                }

                // Clearing the columns and the data source before binding makes each report get
                // columns from its own result and not keep the previous report's layout.
                GridView Relatorio = dgvDados.MainView as GridView;
                Relatorio.Columns.Clear();
                dgvDados.DataSource = null;
                Relatorio.PopulateColumns();
                lblNomeRelatorio.Text = relatorio;

                // Convert.ToDateTime parses the displayed text with the current culture, so the
                // date fields' display format must be one that culture can read.
                dataInicioConvert = Convert.ToDateTime(dtInicial.Text);
                datatFimConvert = Convert.ToDateTime(dtFinal.Text);

                // Goes down the chain and the first matching name wins. "Fluxo de Contas
                // Bancárias" also needs a non-empty bank name, which
                // cbxContabancaria_EditValueChanged fills in; if it is empty the grid stays
                // cleared. The date formats change by query (yyyy-MM-dd, dd-MM-yyyy or yyyy-MM-d),
                // so keep each one as it is when editing a branch. "Documentos Com Pagamentos" and
                // "Sem Pagamentos" call one method and pass the report name to tell them apart.
                if (relatorio == "Saldo Geral")
                    dgvDados.DataSource = documentosComerciais.BuscarSaldoGeral(frmPrincipal.ID_MODULO);

                else if (relatorio == "Fluxo de Caixa")
                    dgvDados.DataSource = documentosComerciais.BuscarFluxoDeCaixa(frmPrincipal.ID_MODULO, Convert.ToInt32(cbxCaixa.EditValue), dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"));

                else if (relatorio == "Fluxo de Contas Bancárias" && txtNomeBanco.Text != "")
                    dgvDados.DataSource = documentosComerciais.BuscarFluxoDeContasBancarias(frmPrincipal.ID_MODULO, Convert.ToInt32(cbxContabancaria.EditValue), dataInicioConvert.ToString("dd-MM-yyyy"), datatFimConvert.ToString("dd-MM-yyyy"));

                else if (relatorio == "Conta Corrente Clientes Relatorio")
                    dgvDados.DataSource = documentosComerciais.BusrcarContaCorrenteCliente(frmPrincipal.ID_MODULO, idCliente, dataInicioConvert.ToString("dd-MM-yyyy"), datatFimConvert.ToString("dd-MM-yyyy"));

                else if (relatorio == "Saldo de Cliente")
                    dgvDados.DataSource = documentosComerciais.BuscarSaldosClientes(frmPrincipal.ID_MODULO);

                else if (relatorio == "Clientes Devedores")
                    dgvDados.DataSource = documentosComerciais.BuscarClientesDevedores(frmPrincipal.ID_MODULO);

                else if (relatorio == "Nota de Pagamento")
                    dgvDados.DataSource = documentosComerciais.BuscarNotasPagamento(frmPrincipal.ID_MODULO, dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"));

                else if (relatorio == "Nota de Pagamento Por Finalidade")
                {
                    // Takes only the module and the dates, formatted day-first.
                    dgvDados.DataSource = documentosComerciais.BuscarNotasPagamentoPorFinalidade(frmPrincipal.ID_MODULO, dataInicioConvert.ToString("dd-MM-yyyy"), datatFimConvert.ToString("dd-MM-yyyy"));
                }
                else if (relatorio == "Imposto Sobre o valor Acrescentado IVA")
                    dgvDados.DataSource = documentosComerciais.BuscarIVA(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), frmPrincipal.ID_MODULO);

                else if (relatorio == "Relatório de Quebra de Caixa")
                    dgvDados.DataSource = documentosComerciais.BuscarQuebraDeCaixa(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), frmPrincipal.ID_MODULO, idUtilizador);

                else if (relatorio == "Documentos Retificados")
                    dgvDados.DataSource = documentosComerciais.BuscarDocumentoRetificados(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), frmPrincipal.ID_MODULO, idUtilizador);

                else if (relatorio == "Lista de Documentos")
                    dgvDados.DataSource = documentosComerciais.BuscarDocumentos(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), frmPrincipal.ID_MODULO, buscarTipoFinanceiro(cbxFinanceiro.Text));

                else if (relatorio == "Contas a Pagar")
                    dgvDados.DataSource = documentosComerciais.BusrcarContasAPagar(frmPrincipal.ID_MODULO, idCliente);

                else if (relatorio == "Contas a Receber")
                    dgvDados.DataSource = documentosComerciais.BusrcarContasAReceber(frmPrincipal.ID_MODULO, idCliente);

                else if (relatorio == "Imposto de Selo")
                    dgvDados.DataSource = documentosComerciais.Relatorio_Imposto_Selo(config_BLL.Decimal("IMPOSTO_SELO"), dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"));

                else if (relatorio == "Bonus Por Cliente")
                    dgvDados.DataSource = documentosComerciais.Relatorio_Bonus_Cliente(txtValor.Value, txtPercentagem.Value, dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"));

                else if (relatorio == "Impostos")
                    dgvDados.DataSource = documentosComerciais.Relatorio_Geral_Impostos(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"));

                else if (relatorio == "Documentos Com Pagamentos")
                    dgvDados.DataSource = documentosComerciais.BuscarDocumentosComESemPagamentos(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), frmPrincipal.ID_MODULO, relatorio);

                else if (relatorio == "Documentos Sem Pagamentos")
                    dgvDados.DataSource = documentosComerciais.BuscarDocumentosComESemPagamentos(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), frmPrincipal.ID_MODULO, relatorio);

                else if (relatorio == "Produtos Vendidos")
                {
                    // With no article chosen (`idArtigo` 0) it lists all sold products and passes
                    // an empty string and false. Otherwise it calls the per-article query with a
                    // single space as its last argument. Both use the unpadded-day format, so day
                    // 5 becomes "5".
                    if (idArtigo == 0)
                        dgvDados.DataSource = documentosComerciais.ListaProdutosVendidos(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), frmPrincipal.ID_MODULO, "", false);
                    else
                        dgvDados.DataSource = this.documentosComerciais.ListaProdutosVendidosPorArtigo(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), idArtigo, frmPrincipal.ID_MODULO, " ");

                }
                else if (relatorio == "Lucro Periodico")
                {
                    // Chooses between the all-products and the per-article profit query by
                    // `idArtigo`, as the sold-products branch does.
                    if (idArtigo == 0)
                        dgvDados.DataSource = this.documentosComerciais.ListaLucroProdutosVendidosGrid(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), frmPrincipal.ID_MODULO);
                    else
                        dgvDados.DataSource = this.documentosComerciais.ListaLucroPorProdutosVendidosGrid(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), idArtigo, frmPrincipal.ID_MODULO);
                }
                else if (relatorio == "Lucro Periodico Detalhado")
                {
                    // Makes the same two calls as "Lucro Periodico", so both report names give the
                    // same data.
                    if (idArtigo == 0)
                        dgvDados.DataSource = this.documentosComerciais.ListaLucroProdutosVendidosGrid(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), frmPrincipal.ID_MODULO);
                    else
                        dgvDados.DataSource = this.documentosComerciais.ListaLucroPorProdutosVendidosGrid(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), idArtigo, frmPrincipal.ID_MODULO);
                }
            }
            catch
            {

            }
        }

        string buscarTipoFinanceiro(string tipo)
        {
            if (tipo == "TODOS")
                return "TODOS";
            else if (tipo == "DEBITO")
                return "FT";
            else if (tipo == "CREDITO")
                return "NC";
            else return "";
        }

        /// <summary>
        /// Fills `cbxFinanceiro` from a fixed three-row table. Listar uses only the shown Descricao
        /// text (through buscarTipoFinanceiro); the Codigo value member does not affect the report.
        /// </summary>
        void Financeiro()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Codigo", typeof(int));
            dataTable.Columns.Add("Descricao", typeof(string));
            dataTable.Rows.Add(new object[] { 1, "TODOS"});
            dataTable.Rows.Add(new object[] { 2, "DEBITO"});
            dataTable.Rows.Add(new object[] { 3, "CREDITO"});
            cbxFinanceiro.Properties.DataSource = dataTable;
            cbxFinanceiro.Properties.DisplayMember = "Descricao";
            cbxFinanceiro.Properties.ValueMember = "Codigo";
        }

        /// <summary>
        /// Binds the payment purposes to `dataGridView1`. Any error shows its message in a box and
        /// leaves the grid as it was. The two methods below expect column 1 to hold the name and
        /// column 2 to be a checkbox column.
        /// </summary>
        public void ListarFinalidade()
        {
            try
            {
                dataGridView1.DataSource = this.bllFinalidade.ListarFinalidadePagamento();
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets the display and value members before the data source so the lookup binds by
        /// DESCRICAO/CODIGO from the start. It then selects the first cash box. Errors are
        /// rethrown, so a failure here stops the constructor.
        /// </summary>
        public void CarregarCaixa()
        {
            try
            {
                this.cbxCaixa.Properties.DisplayMember = "DESCRICAO";
                this.cbxCaixa.Properties.ValueMember = "CODIGO";
                this.cbxCaixa.Properties.DataSource = this.bllCaixa.ListarCaixa(frmPrincipal.ID_MODULO);
                this.cbxCaixa.ItemIndex = 0;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Loads the user's bank accounts, shown by account number and keyed by ID_CONTABANCARIA,
        /// and selects the first. Errors are rethrown to the constructor as in CarregarCaixa.
        /// </summary>
        public void CarregarContaBancaria()
        {
            try
            {

                this.cbxContabancaria.Properties.DisplayMember = "NUMERO_CONTA";
                this.cbxContabancaria.Properties.ValueMember = "ID_CONTABANCARIA";
                this.cbxContabancaria.Properties.DataSource = this.bllContaBancaria.ListarContasBancariasUtilizador();
                this.cbxContabancaria.ItemIndex = 0;

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// The start date is the first day of the current month, built without zero padding: month
        /// 3 gives "&lt;year&gt;-3-01", which the date edit parses. The end date comes from
        /// `suporte.Data()`.
        /// </summary>
        private void GetDatasActuais()
        {
            dtInicial.Text = DateTime.Now.Year + "-" + DateTime.Now.Month + "-01";
            dtFinal.Text = suporte.Data();

        }

        /// <summary>
        /// Goes through the purpose grid in row order and returns the column-1 text of the first
        /// row whose column-2 checkbox is ticked; if none matches it returns an empty string. Any
        /// exception, for example from a null name cell, is caught and gives the empty string.
        /// </summary>
        public string SelecionarFinaçlidade()
        {
            string nome = "";
            try
            {
                if (ValidarFinalidadeSelecionada() > 1)
                {
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells[2];
                        if (Convert.ToBoolean(cell.Value) == true)
                            return nome = row.Cells[1].Value.ToString();
                    }
                }
            }
            catch
            {

            }
            return nome;
        }

        /// <summary>
        /// Counts the ticked checkbox cells in column 2. Convert.ToBoolean gives false for a null
        /// cell value, so cells never touched count as unticked. If a cell cast fails, counting
        /// stops and the catch returns the count so far.
        /// </summary>
        public int ValidarFinalidadeSelecionada()
        {
            int contator = 0;
            try
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells[2];
                    if (Convert.ToBoolean(cell.Value) == true)
                        contator++;
                }
            }
            catch
            {

            }
            return contator;
        }

        #region EVENTOS

        #region RELATORIOS

        /// <summary>
        /// "Saldo Geral" needs only the module, so both filter tabs are hidden.
        /// </summary>
        void btnPorutosVendidos_Click(object sender, EventArgs e)
        {
            tab1.PageVisible = false;
            tab2.PageVisible = false;
            relatorio = "Saldo Geral";
            Listar();
        }

        /// <summary>
        /// Shows the cash-box lookup and the dates and hides the bank, entity, user and
        /// document-type filters. It sets the cash-box value to 0 before listing.
        /// </summary>
        private void btnProdutosVendidosPorClientes_Click(object sender, EventArgs e)
        {
            tab1.PageVisible = true;
            tab2.PageVisible = false;
            lblCaixa.Visible = cbxCaixa.Visible = true;
            dtFinal.Enabled = dtInicial.Enabled = true;
            lblnomeConta.Visible = cbxContabancaria.Visible = lblBanco.Visible = txtNomeBanco.Visible = txtNomeBanco.Enabled = false;
            lblCliente.Visible = txtCliente.Visible = btn_Pequisar.Visible = false;
            lblUtilizador.Visible = txtUtilizador.Visible = btnUtilizador.Visible = false;
            cbxFinanceiro.Visible = lblFinaceiro.Visible = false;
            relatorio = "Fluxo de Caixa";
            cbxCaixa.EditValue = 0;
            Listar();
        }

        /// <summary>
        /// Opens the user search modally and then parses its `codigo`. If the dialog returns no
        /// valid code, int.Parse throws, the catch swallows it, and the previous `idUtilizador` and
        /// text stay as they were.
        /// </summary>
        private void btnUtilizador_Click(object sender, EventArgs e)
        {
            try
            {
                frmPesquisar frmPesquisar = new frmPesquisar("Buscar Entidade Utlizador");
                frmPesquisar.ShowDialog();
                idUtilizador = int.Parse(frmPesquisar.codigo);
                txtUtilizador.Text = frmPesquisar.nome;
                txtUtilizador.ReadOnly = true;
                Listar();
                Listar();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the bank-account lookup and the bank-name box. The name box is disabled because
        /// cbxContabancaria_EditValueChanged fills it, and Listar needs it non-empty for this
        /// report.
        /// </summary>
        void btnTopProdutosVendodos_Click(object sender, EventArgs e)
        {
            tab1.PageVisible = true;
            dataGridView1.Visible = false;
            dtFinal.Enabled = dtInicial.Enabled = true;
            lblCaixa.Visible = cbxCaixa.Visible = false;
            lblnomeConta.Visible = cbxContabancaria.Visible = lblBanco.Visible = txtNomeBanco.Visible = true;
            txtNomeBanco.Enabled = false;
            lblCliente.Visible = txtCliente.Visible = btn_Pequisar.Visible = false;
            lblUtilizador.Visible = txtUtilizador.Visible = btnUtilizador.Visible = false;
            cbxFinanceiro.Visible = lblFinaceiro.Visible = false;
            relatorio = "Fluxo de Contas Bancárias";
            Listar();
        }

        /// <summary>
        /// Shows the second filter tab and hides the first before listing.
        /// </summary>
        void btnTopProdutosMaisVendidos_Click(object sender, EventArgs e)
        {
            tab1.PageVisible = false;
            tab2.PageVisible = true;
            relatorio = "Top Produtos Vendidos Geral";
            Listar();
        }

        /// <summary>
        /// Sets the client filter label to "Entidade" and shows the entity search controls. The
        /// report uses `idCliente` as it currently is.
        /// </summary>
        void btnLucroVenda_Click(object sender, EventArgs e)
        {
            tab1.PageVisible = true;
            dataGridView1.Visible = false;
            lblCliente.Text = "Entidade";
            lblCaixa.Visible = cbxCaixa.Visible = false;
            lblnomeConta.Visible = cbxContabancaria.Visible = lblBanco.Visible = txtNomeBanco.Visible = false;
            txtNomeBanco.Enabled = false;
            lblCliente.Visible = txtCliente.Visible = btn_Pequisar.Visible = true;
            dtFinal.Enabled = dtInicial.Enabled = true;
            lblUtilizador.Visible = txtUtilizador.Visible = btnUtilizador.Visible = false;
            cbxFinanceiro.Visible = lblFinaceiro.Visible = false;
            relatorio = "Conta Corrente Clientes Relatorio";
            Listar();
        }

        /// <summary>
        /// Shows the second filter tab and hides the first before listing.
        /// </summary>
        void btnMehoresClientes_Click(object sender, EventArgs e)
        {
            tab1.PageVisible = false;
            tab2.PageVisible = true;
            relatorio = "Top dos Melhores Clientes";
            Listar();
        }

        /// <summary>
        /// "Clientes Devedores" needs only the module, so all the filter panels are hidden.
        /// </summary>
        void btnMelhoresVendedores_Click(object sender, EventArgs e)
        {
            tab1.PageVisible = false;
            tab2.PageVisible = false;
            dataGridView1.Visible = false;
            relatorio = "Clientes Devedores";
            Listar();
        }
        #endregion

        #endregion

        /// <summary>
        /// Lists again on a date change. While `relatorio` is empty, as during construction, Listar
        /// only sets the default title.
        /// </summary>
        private void dtFimo_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        /// <summary>
        /// Changing the start date lists the report again with the new range.
        /// </summary>
        private void dtInicial_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        /// <summary>
        /// Changing the end date lists the report again with the new range.
        /// </summary>
        private void dtFinal_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the date range only; "Nota de Pagamento" filters by module and dates.
        /// </summary>
        void btnProdutosConfecionaveisVendidos_Click(object sender, EventArgs e)
        {
            tab1.PageVisible = true;
            tab2.PageVisible = false;
            lblCaixa.Visible = false;
            cbxCaixa.Visible = false;
            dataGridView1.Visible = false;
            dtFinal.Enabled = dtInicial.Enabled = true;
            lblUtilizador.Visible = txtUtilizador.Visible = btnUtilizador.Visible = false;
            cbxFinanceiro.Visible = lblFinaceiro.Visible = false;
            relatorio = "Nota de Pagamento";
            Listar();
        }

        /// <summary>
        /// Lists again so "Fluxo de Caixa" follows the selected cash box.
        /// </summary>
        void cbxCaixa_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        /// <summary>
        /// Looks up the chosen account and copies its DESCRICAO into the bank-name box before
        /// listing, which meets Listar's non-empty check. If the lookup returns no rows, Rows[0]
        /// throws; this handler does not catch it.
        /// </summary>
        void cbxContabancaria_EditValueChanged(object sender, EventArgs e)
        {
            System.Data.DataTable dataTable = bllContaBancaria.ListarContasBancariasPorID(Convert.ToInt32(cbxContabancaria.EditValue));
            txtNomeBanco.Text = dataTable.Rows[0]["DESCRICAO"].ToString();
            Listar();
        }

        /// <summary>
        /// Edits in the purpose grid trigger a new listing.
        /// </summary>
        void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)

        {
            Listar();
        }

        /// <summary>
        /// Clicking a cell's content, such as a checkbox, also lists again.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            Listar();
        }
    }
}
