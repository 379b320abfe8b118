/*
 * Runs a hotel reports screen in which each button picks a report by writing its title into
 * relatorio, shows the filter controls that report uses and calls Listar, which binds the matching
 * query result to dgvDados. Filters live in the shared fields idCliente, idUtilizador and
 * idArtigo: lookup dialogs opened by the handlers fill them, and Listar reads them, with zero
 * meaning "no filter". The constructor fills the date pickers and the room and tariff lookups
 * before the user can act, and Load publishes the open form through the static Instancia.
 * relatorio must be set before Listar runs, because that string alone picks the query; a title
 * that matches no branch leaves the grid without data.
 */
using BLL.Comercial;
using BLL.Comercial.Realtorios;
using BLL.Configuracoes;
using BLL.Hoteleiro;
using BLL.Modulo;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using MODEL;
using MODEL.Comercial;
using MODEL.Hoteleiro;
using System;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public partial class frmListaRelatoriosHoteleiro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Product filter for the "Lucro Periodico" report: 0 lists profit for all products, any
        /// other value lists profit for that product only. simpleButton9_Click resets it to 0 each
        /// time that report is opened.
        /// </summary>
        public int idArtigo = 0;
        /// <summary>
        /// User and client filters read by Listar. A value of 0 selects the general query and a
        /// positive value selects the filtered one. The lookup handlers set them from the code the
        /// search dialog returns.
        /// </summary>
        public int idUtilizador = 0, idCliente = 0;
        /// <summary>
        /// artigo is the product name that GetArtigo copies into the text boxes. relatorio is the
        /// report title that Listar compares by exact string, so a change in spelling here must
        /// also be made in Listar's branches.
        /// </summary>
        public string artigo, relatorio;
        /// <summary>
        /// Gives the date string that GetDatasActuais uses to fill the date pickers when the form
        /// is built.
        /// </summary>
        private BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();
        /// <summary>
        /// Rewritten on every Listar call from the visible pickers, so values left over from an
        /// earlier call are never used in a query.
        /// </summary>
        DateTime dataInicioConvert, datatFimConvert;
        /// <summary>
        /// Used only to turn a code returned by a search dialog into the entity's "Nome" for
        /// display.
        /// </summary>
        POSBLL CRUD = new POSBLL();
        /// <summary>
        /// Runs every grid query in Listar and the general lodging list in control.
        /// </summary>
        BLL_DOCUMENTOS_COMERCIAIS documentosComerciais = new BLL_DOCUMENTOS_COMERCIAIS();
        /// <summary>
        /// tarifa and quartos supply the lists behind the cbxTarifa and cbxQuarto lookups.
        /// </summary>
        tarifa_BLL tarifa = new tarifa_BLL();
        quarto_BLL quartos = new quarto_BLL();
        /// <summary>
        /// Null until the Load handler runs; it then points at the most recently loaded form.
        /// </summary>
        private static frmListaRelatoriosHoteleiro _Instancia;

        /// <summary>
        /// Among these controls, dt1Hopedes/dt2Hopedes and dtInicioO/dtFimo are the two date ranges
        /// that Listar reads, cbxTop holds the row count for the two top reports, and
        /// btnSaldoCartaoCliente's text selects the branch in btnUtilizador_Click.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnPorutosVendidos;
        private DevExpress.XtraEditors.SimpleButton btnListaDeQuartos;
        private DevExpress.XtraEditors.SimpleButton btnTopProdutosVendodos;
        private DevExpress.XtraEditors.SimpleButton btnLucroVenda;
        private DevExpress.XtraGrid.GridControl dgvlistaProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn DESCRICAOO;
        private DevExpress.XtraGrid.Columns.GridColumn PRECO_VENDA;
        private DevExpress.XtraGrid.Columns.GridColumn QTD;
        private DevExpress.XtraGrid.Columns.GridColumn STOCK_MIN;
        private DevExpress.XtraGrid.Columns.GridColumn STOCK_MAX;
        private DevExpress.XtraGrid.Columns.GridColumn SERVICOO;
        private DevExpress.XtraGrid.Columns.GridColumn VENDER;
        private DevExpress.XtraGrid.Columns.GridColumn LOTE;
        private DevExpress.XtraGrid.Columns.GridColumn ID_PRODUTO;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit EditarPro;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabControl tabini1;
        private DevExpress.XtraTab.XtraTabPage tab1;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl btnSaldoCartaoCliente;
        private DevExpress.XtraEditors.TextEdit txtUserCliente;
        private DevExpress.XtraEditors.SimpleButton btnUtilizador;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.TextEdit txtArtigo2;
        private DevExpress.XtraEditors.DateEdit dtInicial;
        private DevExpress.XtraEditors.DateEdit dtFinal;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraTab.XtraTabPage tab2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl31;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel11;
        private DevExpress.XtraEditors.LabelControl lblArmazemNome;
        private DevExpress.XtraEditors.TextEdit txtDescricaoArmazem;
        private DevExpress.XtraEditors.SimpleButton btnArmazem;
        private DevExpress.XtraEditors.LabelControl lblInicioo;
        private DevExpress.XtraEditors.DateEdit dtInicioO;
        private DevExpress.XtraLayout.LayoutControl layoutControl51;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel31;
        private DevExpress.XtraEditors.LabelControl lblUserCliente1;
        private DevExpress.XtraEditors.TextEdit txtUserCliente1;
        private DevExpress.XtraEditors.SimpleButton btnUtilizador1;
        private DevExpress.XtraEditors.SimpleButton simpleButton41;
        private DevExpress.XtraEditors.TextEdit txtArtigo21;
        private DevExpress.XtraEditors.DateEdit dtInicial1;
        private DevExpress.XtraEditors.DateEdit dtFinal1;
        private DevExpress.XtraEditors.SimpleButton simpleButton51;
        private DevExpress.XtraEditors.SimpleButton simpleButton61;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem131;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem141;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem151;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem161;
        private DevExpress.XtraEditors.LabelControl fimo;
        private DevExpress.XtraEditors.DateEdit dtFimo;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit cbxTop;
        private DevExpress.XtraEditors.SimpleButton btnPrevisualizar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup Root1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl dgvDados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.SimpleLabelItem lblNomeRelatorio;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraTab.XtraTabPage tabH1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtNomeCliente;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtUtilizador;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dtInicioH;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dtFimH;
        private DevExpress.XtraTab.XtraTabPage tabQuartos;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit cbxCama;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cbxQuartoH;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cbxEstado;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipo;
        private DevExpress.XtraEditors.LookUpEdit cbxTarifa;
        private DevExpress.XtraEditors.LookUpEdit cbxQuarto;
        private DevExpress.XtraTab.XtraTabPage tabhospedes;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private DevExpress.XtraEditors.LabelControl lblClienteHospedes;
        private DevExpress.XtraEditors.TextEdit txtClienteHospedes;
        private DevExpress.XtraEditors.SimpleButton btnClienteHospedes;
        private DevExpress.XtraEditors.LabelControl lblUtilizadorHospedes;
        private DevExpress.XtraEditors.TextEdit txtUtilizadorHospedes;
        private DevExpress.XtraEditors.SimpleButton btnUtilizadorHospedes;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.DateEdit dt1Hopedes;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.DateEdit dt2Hopedes;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtresposavel;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtArtigo1;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Builds the controls first, because GetDatasActuais writes into the date pickers and
        /// lookups that InitializeComponent creates. A failure while loading rooms or tariffs
        /// passes out of the constructor, since those loaders rethrow.
        /// </summary>
        public frmListaRelatoriosHoteleiro()
        {
            InitializeComponent();
            GetDatasActuais();
        }

        /// <summary>
        /// Gives other code access to the open form, for example to set idArtigo or artigo and call
        /// GetArtigo. It returns null if no instance has loaded yet.
        /// </summary>
        public static frmListaRelatoriosHoteleiro Instancia
        {
            get
            {
                return _Instancia;
            }
        }

        /// <summary>
        /// Resets the screen to the general lodging list and clears the article text, the client
        /// filter and the user filter, then reloads both lookups. It leaves relatorio unchanged and
        /// does not call Listar, so the grid and the report title can differ until the next
        /// refresh. Exceptions from the lookup loaders are not caught here.
        /// </summary>
        private void control()
        {
            dgvDados.DataSource = documentosComerciais.ListaHospedagemGeral();

            txtArtigo2.Text = "";
            txtClienteHospedes.Text = "";
            idCliente = 0;

            txtUtilizadorHospedes.Text = "";
            idUtilizador = 0;
            CarregarQuartos();
            CarregarTarifa();
        }

        private void Listar()
        {
            try
            {
                // Listar is the single refresh path for every report: it rebuilds the grid
                // columns, reads the date range from the pickers the report shows and chooses a
                // data source from the value of relatorio. Every failure inside it is swallowed,
                // so a bad date or a failed query leaves the grid empty rather than raising an
                // error.
                DevExpress.XtraGrid.Views.Grid.GridView view = dgvDados.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                // Clears the columns before the new source is bound, so that PopulateColumns at
                // the end builds columns from the new result's fields only, not from the previous
                // report's fields.
                view.Columns.Clear();
                // With the source nulled first, a query that throws, or a title that matches no
                // branch, leaves an empty grid instead of the previous report's rows.
                dgvDados.DataSource = null;
                lblNomeRelatorio.Text = relatorio;
                // The date range comes from dt1Hopedes and dt2Hopedes, except for the
                // top-customers and top-sellers reports, which read dtInicioO and dtFimo.
                dataInicioConvert = Convert.ToDateTime(dt1Hopedes.Text);
                datatFimConvert = Convert.ToDateTime(dt2Hopedes.Text);
                // The two top reports use the date pickers shown on tab2, so their range replaces
                // the one just read.
                if (relatorio == "Top dos Melhores Clientes" || relatorio == "Top dos Melhores Vendedores")
                {
                    dataInicioConvert = Convert.ToDateTime(dtInicioO.Text);
                    datatFimConvert = Convert.ToDateTime(dtFimo.Text);
                }

                // The equality checks run in order. Reports that take a filter have two branches:
                // one where the id is 0 and one where it is positive. A negative id matches
                // neither branch, so the grid stays empty.
                if (relatorio == "Listagem de Hospedagens")
                    dgvDados.DataSource = documentosComerciais.ListaHospedagemGeral();

                else if (relatorio == "Listagem de Hospedes" && idCliente == 0)
                {
                    dgvDados.DataSource = documentosComerciais.ListaHospedesGeral();
                }
                else if (relatorio == "Listagem de Hospedes" && idCliente > 0)
                {
                    // Dates go to the queries as strings in "yyyy-MM-d" form. The month is padded
                    // to two digits but the day is not, so day 5 ends in "-5" and day 15 ends in
                    // "-15".
                    dgvDados.DataSource = documentosComerciais.ListaHospedesPorCliente(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), idCliente);
                }
                else if (relatorio == "Lista de Quartos")
                    dgvDados.DataSource = documentosComerciais.ListaQuartos();

                else if (relatorio == "Registo de Limpeza" && idUtilizador == 0)
                    dgvDados.DataSource = documentosComerciais.ListaHospedesPorUtlizadorGeral();

                else if (relatorio == "Registo de Limpeza" && idUtilizador > 0)
                    dgvDados.DataSource = documentosComerciais.ListaHospedesPorUtlizador(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), idUtilizador);

                else if (relatorio == "Top dos Melhores Clientes")
                    dgvDados.DataSource = documentosComerciais.ListaMehoresClientes(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), int.Parse(cbxTop.Text), frmPrincipal.ID_MODULO);

                else if (relatorio == "Top dos Melhores Vendedores")
                    dgvDados.DataSource = documentosComerciais.ListaMehoresVendedores(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), int.Parse(cbxTop.Text), frmPrincipal.ID_MODULO);

                else if (relatorio == "Slado de Cartão de Clientes")
                    dgvDados.DataSource = documentosComerciais.ListarSaldoCartaoClientes();

                else if (relatorio == "Quartos Ocupados")
                    dgvDados.DataSource = documentosComerciais.ListaHospedesPorQuarto(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"));

                else if (relatorio == "Lucro Periodico")
                {
                    // idArtigo chooses between the all-products query and the per-product query.
                    // Apart from the product id, both take the same date range and module.
                    if (idArtigo == 0)
                        dgvDados.DataSource = documentosComerciais.ListaLucroProdutosVendidosGrid(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), frmPrincipal.ID_MODULO);
                    else
                        dgvDados.DataSource = documentosComerciais.ListaLucroPorProdutosVendidosGrid(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), idArtigo, frmPrincipal.ID_MODULO);
                }

                // Runs only if the selected query did not throw. It creates one column per field
                // of whatever was bound, so each report shows its own layout.
                view.PopulateColumns();

            }
            catch { }
        }

        /// <summary>
        /// Binds the tariff lookup so that it shows DESCRICAO and returns ID_TARIFA, then selects
        /// the first row. Any failure is thrown on to the caller, which here is control or
        /// GetDatasActuais.
        /// </summary>
        public void CarregarTarifa()
        {

            try
            {
                cbxTarifa.Enabled = true;
                cbxTarifa.Properties.DisplayMember = "DESCRICAO";
                cbxTarifa.Properties.ValueMember = "ID_TARIFA";
                cbxTarifa.Properties.DataSource = tarifa.Listatarifas();
                cbxTarifa.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same pattern as CarregarTarifa for rooms: it shows DESCRICAO, returns ID_QUARTO and
        /// selects the first row. Errors are thrown on to the caller.
        /// </summary>
        public void CarregarQuartos()
        {

            try
            {
                cbxQuarto.Enabled = true;
                cbxQuarto.Properties.DisplayMember = "DESCRICAO";
                cbxQuarto.Properties.ValueMember = "ID_QUARTO";
                cbxQuarto.Properties.DataSource = quartos.ListaQuartos();
                cbxQuarto.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies the stored product name into both article text boxes. It does not change idArtigo
        /// or refresh the grid.
        /// </summary>
        public void GetArtigo()
        {
            txtArtigo2.Text = txtArtigo1.Text = artigo;
        }

        /// <summary>
        /// Sets the default period to the current support date. Both dt1Hopedes and dt2Hopedes are
        /// written in "d-M-yyyy" form from dataInicioConvert. dtInicioO and dtFimo get the raw
        /// string from suporte.Data(). The method also loads the room and tariff lookups.
        /// </summary>
        private void GetDatasActuais()
        {
            dataInicioConvert = Convert.ToDateTime(suporte.Data());
            datatFimConvert = Convert.ToDateTime(suporte.Data());
            dt1Hopedes.Text = dataInicioConvert.ToString("d-M-yyyy");
            dt2Hopedes.Text = dataInicioConvert.ToString("d-M-yyyy");
            dtFimo.Text = dtInicioO.Text = suporte.Data();
            CarregarQuartos();
            CarregarTarifa();

        }

        /// <summary>
        /// Opens the general lodging report: it shows only tabH1 among the filter tabs and sets the
        /// label to "Utilizador" before refreshing.
        /// </summary>
        private void btnPorutosVendidos_Click(object sender, EventArgs e)
        {
            flowLayoutPanel6.Visible = tabhospedes.PageVisible = false;
            tabH1.PageVisible = true;
            tabQuartos.PageVisible = false;
            tab1.PageVisible = false;
            relatorio = "Listagem de Hospedagens";
            btnSaldoCartaoCliente.Text = "Utilizador";
            Listar();
        }

        /// <summary>
        /// Opens the room list. It shows tabQuartos and hides tabH1 and the hospedes filters; the
        /// room query takes no filter.
        /// </summary>
        private void btnProdutosVendidosPorClientes_Click(object sender, EventArgs e)
        {

            flowLayoutPanel6.Visible = tabhospedes.PageVisible = false;
            tabQuartos.PageVisible = true;
            tabH1.PageVisible = false;
            relatorio = "Lista de Quartos";
            Listar();
        }

        /// <summary>
        /// The branch is chosen by the label text of btnSaldoCartaoCliente. The client branch only acts
        /// when relatorio is "Produtos Vendidos Por Cliente", and none of the handlers here ever
        /// set that value. Listar may run twice in one click, once inside a branch and once at the
        /// end.
        /// </summary>
        private void btnUtilizador_Click(object sender, EventArgs e)
        {
            // Every lookup branch parses the returned code with int.Parse. If the code is not
            // numeric, an exception jumps to the empty catch, so the id, the displayed name and
            // the closing Listar call are all skipped.
            try
            {
                if (btnSaldoCartaoCliente.Text == "Cliente")
                {
                    if (relatorio == "Produtos Vendidos Por Cliente")
                    {
                        frmPesquisar frmPesquisar = new frmPesquisar("Buscar Entidade C");
                        frmPesquisar.ShowDialog();
                        idCliente = int.Parse(frmPesquisar.codigo);
                        txtUserCliente.Text = CRUD.dadosEntidades(frmPesquisar.codigo, "Nome");
                        Listar();
                    }
                }
                else if (btnSaldoCartaoCliente.Text == "Utilizador")
                {
                    frmPesquisar frmPesquisar = new frmPesquisar("Buscar Entidade Utlizador");
                    frmPesquisar.ShowDialog();
                    idUtilizador = int.Parse(frmPesquisar.codigo);
                    txtUserCliente.Text = CRUD.dadosEntidades(frmPesquisar.codigo, "Nome");
                    Listar();
                }
                else if (btnSaldoCartaoCliente.Text == "Artigo")
                {
                    frmListaProdutos frmListaProdutos = new frmListaProdutos("Report");
                    frmListaProdutos.ShowDialog();
                }
                Listar();
            }
            catch { }
        }

        /// <summary>
        /// Opens "Registo de Limpeza". It clears and hides the client filter and the article row
        /// and shows the user filter row, so only idUtilizador narrows this report. The label is
        /// set to "Utilizador" before refreshing.
        /// </summary>
        private void btnTopProdutosVendodos_Click(object sender, EventArgs e)
        {
            tabhospedes.PageVisible = true;
            tabH1.PageVisible = false;
            tabQuartos.PageVisible = false;


            txtClienteHospedes.Text = "";
            idCliente = 0;
            lblClienteHospedes.Visible = false;
            txtClienteHospedes.Visible = false;
            btnClienteHospedes.Visible = false;

            labelControl13.Visible = txtArtigo1.Visible = simpleButton10.Visible = false;
            flowLayoutPanel6.Visible = lblUtilizadorHospedes.Visible = true;
            txtUtilizadorHospedes.Visible = true;
            btnUtilizadorHospedes.Visible = true;

            relatorio = "Registo de Limpeza";
            btnSaldoCartaoCliente.Text = "Utilizador";

            Listar();
        }

        /// <summary>
        /// Shows tab2 with the dtInicioO/dtFimo range, hides the warehouse controls and sets the
        /// label to "Cliente". Listar has no branch for the title set here, so the refresh leaves
        /// the grid empty.
        /// </summary>
        private void btnTopProdutosMaisVendidos_Click(object sender, EventArgs e)
        {
            tab1.PageVisible = false;
            tab2.PageVisible = true;
            lblArmazemNome.Visible = false;
            txtDescricaoArmazem.Visible = false;
            btnArmazem.Visible = false;
            lblInicioo.Visible = true;
            dtInicioO.Visible = true;
            fimo.Visible = true;
            dtFimo.Visible = true;
            btnSaldoCartaoCliente.Text = "Cliente";

            relatorio = "Top Produtos Vendidos Geral";
            Listar();
        }

        /// <summary>
        /// Opens "Listagem de Hospedes". It shows the client filter, and clears and hides the user
        /// filter. idCliente is kept, so a client chosen earlier still selects the per-client
        /// query.
        /// </summary>
        private void btnLucroVenda_Click(object sender, EventArgs e)
        {
            lblClienteHospedes.Visible = true;
            txtClienteHospedes.Visible = true;
            btnClienteHospedes.Visible = true;

            txtUtilizadorHospedes.Text = "";
            idUtilizador = 0;
            flowLayoutPanel6.Visible = lblUtilizadorHospedes.Visible = false;
            txtUtilizadorHospedes.Visible = false;
            btnUtilizadorHospedes.Visible = false;

            tabhospedes.PageVisible = true;
            labelControl13.Visible = txtArtigo1.Visible = simpleButton10.Visible = false;
            tabH1.PageVisible = false;
            tabQuartos.PageVisible = false;

            relatorio = "Listagem de Hospedes";
            btnSaldoCartaoCliente.Text = "Utilizador";

            Listar();
        }

        /// <summary>
        /// Shows tab2 so that its dtInicioO/dtFimo range, which Listar reads for this report, can
        /// be edited. It also hides the btnSaldoCartaoCliente label.
        /// </summary>
        private void btnMehoresClientes_Click(object sender, EventArgs e)
        {
            tab1.PageVisible = false;
            tab2.PageVisible = true;
            lblArmazemNome.Visible = false;
            txtDescricaoArmazem.Visible = false;
            btnArmazem.Visible = false;
            lblInicioo.Visible = true;
            dtInicioO.Visible = true;
            fimo.Visible = true;
            dtFimo.Visible = true;
            btnSaldoCartaoCliente.Visible = false;
            relatorio = "Top dos Melhores Clientes";
            Listar();
        }

        /// <summary>
        /// Same layout as the best-clients report; only the title differs, and that title makes
        /// Listar call the sellers query with the same range and count.
        /// </summary>
        private void btnMelhoresVendedores_Click(object sender, EventArgs e)
        {
            tab1.PageVisible = false;
            tab2.PageVisible = true;
            lblArmazemNome.Visible = false;
            txtDescricaoArmazem.Visible = false;
            btnArmazem.Visible = false;
            lblInicioo.Visible = true;
            dtInicioO.Visible = true;
            fimo.Visible = true;
            dtFimo.Visible = true;
            btnSaldoCartaoCliente.Visible = false;
            relatorio = "Top dos Melhores Vendedores";
            Listar();
        }

        /// <summary>
        /// Each change to a date picker or to the top count re-runs the current report. Listar
        /// itself reads only dt1Hopedes/dt2Hopedes, or dtInicioO/dtFimo for the two top reports.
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
        /// Resets the filters and the grid through control.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            control();
        }

        /// <summary>
        /// Picks a user and shows the name in both user text boxes. The id is used by the filtered
        /// "Registo de Limpeza" query. A non-numeric code is caught before any field changes.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            try
            {
                frmPesquisar frmPesquisar = new frmPesquisar("Buscar Entidade Utlizador");
                frmPesquisar.ShowDialog();
                idUtilizador = int.Parse(frmPesquisar.codigo);
                txtUtilizadorHospedes.Text = txtUtilizador.Text = CRUD.dadosEntidades(frmPesquisar.codigo, "Nome");
                Listar();
            }
            catch { }
        }

        /// <summary>
        /// Picks a client for the per-client "Listagem de Hospedes" query and writes the name into
        /// both client text boxes.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            try
            {
                frmPesquisar frmPesquisar = new frmPesquisar("Buscar Entidade C");
                frmPesquisar.ShowDialog();
                idCliente = int.Parse(frmPesquisar.codigo);
                txtClienteHospedes.Text = txtNomeCliente.Text = CRUD.dadosEntidades(frmPesquisar.codigo, "Nome");
                Listar();
            }
            catch { }
        }

        /// <summary>
        /// Reads the result from static members of MODEL.frmCadUtilizador after the employee dialog
        /// closes. The id is taken only when the name is non-empty, and only then does the grid
        /// refresh.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            frmListarFuncionarios frmListarFuncionarios = new frmListarFuncionarios("Limpeza");
            frmListarFuncionarios.ShowDialog();

            if (MODEL.frmCadUtilizador.nomeUtilizador != "")
            {
                idUtilizador = MODEL.frmCadUtilizador.IdUtilizador;
                txtresposavel.Text = MODEL.frmCadUtilizador.nomeUtilizador;
                Listar();
            }
        }

        /// <summary>
        /// Opens "Quartos Ocupados", which Listar runs for the dt1Hopedes/dt2Hopedes range alone.
        /// The user filter is cleared and hidden, and the client row is shown.
        /// </summary>
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            try
            {
                lblClienteHospedes.Visible = true;
                txtClienteHospedes.Visible = true;
                btnClienteHospedes.Visible = true;

                txtUtilizadorHospedes.Text = "";
                idUtilizador = 0;
                flowLayoutPanel6.Visible = lblUtilizadorHospedes.Visible = false;
                txtUtilizadorHospedes.Visible = false;
                btnUtilizadorHospedes.Visible = false;

                tabhospedes.PageVisible = true;
                labelControl13.Visible = txtArtigo1.Visible = simpleButton10.Visible = false;
                tabH1.PageVisible = false;
                tabQuartos.PageVisible = false;

                relatorio = "Quartos Ocupados";
                btnSaldoCartaoCliente.Text = "Utilizador";

                Listar();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens "Lucro Periodico". It resets idArtigo to 0 so the first listing covers all
        /// products, hides the client and user filters, shows the article row and sets the label to
        /// "Artigo".
        /// </summary>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            try
            {
                lblClienteHospedes.Visible = false;
                txtClienteHospedes.Visible = false;
                btnClienteHospedes.Visible = false;

                txtUtilizadorHospedes.Text = "";
                idUtilizador = 0;
                idArtigo = 0;
                flowLayoutPanel6.Visible = lblUtilizadorHospedes.Visible = false;
                txtUtilizadorHospedes.Visible = false;
                btnUtilizadorHospedes.Visible = false;

                tabhospedes.PageVisible = true;
                labelControl13.Visible = txtArtigo1.Visible = simpleButton10.Visible = true;
                tabH1.PageVisible = false;
                tabQuartos.PageVisible = false;

                relatorio = "Lucro Periodico";
                btnSaldoCartaoCliente.Text = "Artigo";

                Listar();
            }
            catch (Exception)
            {
            }
        }

        private void tabini1_Click(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel5_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the product list in "Report" mode and then refreshes. This handler sets neither
        /// idArtigo nor artigo, so the refresh uses whatever those public fields hold when the
        /// dialog closes.
        /// </summary>
        private void simpleButton10_Click(object sender, EventArgs e)
        {
            frmListaProdutos frmListaProdutos = new frmListaProdutos("Report");
            frmListaProdutos.ShowDialog();

            Listar();
        }

        /// <summary>
        /// Changes only the title before refreshing; tab visibility stays as the last report left
        /// it. The card-balance query takes no filter.
        /// </summary>
        private void btnCartaoCliente_Click(object sender, EventArgs e)
        {
            relatorio = "Slado de Cartão de Clientes";
            Listar();
        }

        /// <summary>
        /// Publishes this form through Instancia, shows "..." in place of a report title until a
        /// report is chosen, and sets the window icon.
        /// </summary>
        private void frmListaRelatorios_Load(object sender, EventArgs e)
        {
            _Instancia = this;

            lblNomeRelatorio.Text = "...";
            this.Icon = BLL.Modulo.BLL_icon.Icon();
        }
    }
}
