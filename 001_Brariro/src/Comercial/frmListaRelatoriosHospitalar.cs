/*
 * Shows hospital reports in a DevExpress grid, choosing the query from the report name held in
 * relatorio and filtering it by the patient, user or doctor ids and the date range in
 * dtArmdata1/dtArmdata2. Each report button sets which filter controls are visible, stores the
 * report name and calls Listar. Listar clears the grid, runs the matching
 * BLL_DOCUMENTOS_COMERCIAIS query and binds the result to dgvDados. Picker buttons open
 * frmPesquisar to set an id, and date editors re-run Listar when they change. Each rebind raises
 * DgvDados_DataSourceChanged, which rebuilds the footer sums, while HelperPrioridade styles the
 * PERIORIDADE column.
 */
using BLL.Comercial;
using BLL.Comercial.Realtorios;
using BLL.Configuracoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public partial class frmListaRelatoriosHospitalar : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filter ids shared by every report; 0 means "no filter" for Listar. Pickers set them from
        /// the frmPesquisar code and fall back to 0 when that code is not an integer. They keep
        /// their values across report switches unless a handler resets them, and the handlers here
        /// only ever set idMedico to 0.
        /// </summary>
        public int idCategoria, idArtigo, idUtilizador, idCliente, idMedico;
        public string artigo;

        /// <summary>
        /// Listar compares this against exact report names, and lblNomeRelatorio displays it. A
        /// name that matches no branch leaves the grid empty, because Listar has already set the
        /// data source to null.
        /// </summary>
        public string relatorio = "";


        /// <summary>
        /// suporte supplies the current date for GetDatasActuais; CRUD looks up an entity's "Nome"
        /// from a picker code; documentosComerciais runs every report query.
        /// </summary>
        BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();
        POSBLL CRUD = new POSBLL();
        BLL_DOCUMENTOS_COMERCIAIS documentosComerciais = new BLL_DOCUMENTOS_COMERCIAIS();
        BLL_Categoria bLL_Categoria = new BLL_Categoria();
        /// <summary>
        /// Working dates shared by arrumarData, GetDatasActuais and Listar; each Listar call
        /// overwrites them from dtArmdata1 and dtArmdata2.
        /// </summary>
        DateTime dataInicioConvert, datatFimConvert;

        /// <summary>
        /// The event subscriptions are attached after GetDatasActuais, so these handlers are not in
        /// place while the initial dates are written. ShowFooter must be on for the VALOR/TOTAL
        /// sums added on each rebind to appear.
        /// </summary>
        public frmListaRelatoriosHospitalar()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            GetDatasActuais();

            txtDescricaoCliente.EditValueChanged += txtDescricaoCliente_EditValueChanged;
            this.gridView2.RowCellStyle += new RowCellStyleEventHandler(this.GridView2_RowCellStyle);
            this.gridView2.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.GridView2_CustomColumnDisplayText);
            this.gridView2.OptionsView.ShowFooter = true;
            dgvDados.DataSourceChanged += DgvDados_DataSourceChanged;
            Brariro.Hospitalar.HelperPrioridade.AtualizarBancoDeDados();
        }

        /// <summary>
        /// Runs on every change of dgvDados.DataSource, so it runs twice per Listar call: once for
        /// the null reset and once for the new result. Group summaries, grouping and footer sums
        /// are rebuilt each time to match the current report's columns.
        /// </summary>
        private void DgvDados_DataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Ao trocar de relatório/dados, limpa agrupamentos e totais antigos.
                gridView2.ClearGrouping();
                gridView2.GroupSummary.Clear();

                // Looked up by field name; the null checks let reports that lack VALOR or TOTAL
                // skip their footer.
                var vColumnValor = gridView2.Columns["VALOR"];
                var vColumnTotal = gridView2.Columns["TOTAL"];

                if (vColumnValor != null)
                {
                    // Cleared before adding so that repeated rebinds don't stack one "Total Geral"
                    // item per call. The n2 format shows a column summing to 1234.5 as 1234.50
                    // with the culture's group and decimal separators.
                    vColumnValor.Summary.Clear();
                    GridColumnSummaryItem vSummaryValor = new GridColumnSummaryItem(
                        DevExpress.Data.SummaryItemType.Sum, "VALOR", "Total Geral: {0:n2}");
                    vColumnValor.Summary.Add(vSummaryValor);
                }

                if (vColumnTotal != null)
                {
                    vColumnTotal.Summary.Clear();
                    GridColumnSummaryItem vSummaryTotal = new GridColumnSummaryItem(
                        DevExpress.Data.SummaryItemType.Sum, "TOTAL", "Total Geral: {0:n2}");
                    vColumnTotal.Summary.Add(vSummaryTotal);
                }

                // Resizes the columns to the new report's content after the summaries are in
                // place.
                gridView2.BestFitColumns();
            }
            catch
            {
                // Não interrompe o relatório caso o relatório atual não tenha essas colunas.
            }
        }

        /// <summary>
        /// Styling is delegated to the shared helper and targets the field named "PERIORIDADE" as
        /// written.
        /// </summary>
        private void GridView2_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            Brariro.Hospitalar.HelperPrioridade.ApplyRowCellStyle(sender, e, "PERIORIDADE");
        }

        /// <summary>
        /// Uses the same helper and field name as the row style handler, so the displayed text and
        /// the colouring refer to the same column.
        /// </summary>
        private void GridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            Brariro.Hospitalar.HelperPrioridade.ApplyCustomColumnDisplayText(sender, e, "PERIORIDADE");
        }
        private static frmListaRelatoriosHospitalar _Instancia;
        public static frmListaRelatoriosHospitalar Instancia { get { return _Instancia; } }

        /// <summary>
        /// Parses dtInicial and dtFinal with the current culture into the shared date fields.
        /// Convert.ToDateTime throws FormatException on text that is not a date, and nothing here
        /// catches it.
        /// </summary>
        private void arrumarData()
        {
            dataInicioConvert = Convert.ToDateTime(dtInicial.Text);
            datatFimConvert = Convert.ToDateTime(dtFinal.Text);
        }
        /// <summary>
        /// Binds the product/service list for frmPrincipal.ID_MODULO and blanks the user and
        /// article text boxes.
        /// </summary>
        private void control()
        {
            dgvDados.DataSource = documentosComerciais.ListaProdutosServicos(frmPrincipal.ID_MODULO);
            txtDescricaoUtilizador.Text = txtArtigo2.Text = "";
        }
        /// <summary>
        /// Central refresh used by every handler. It resets the grid, shows the report name, reads
        /// the range from dtArmdata1/dtArmdata2 and binds the query chosen by relatorio. Any
        /// exception, including a date text that cannot be parsed, is caught silently, so the grid
        /// stays cleared.
        /// </summary>
        private void Listar()
        {
            try
            {
                // Both local views point at dgvDados.MainView. After the data source is nulled,
                // the view is cleared and repopulated from an empty source, so columns from the
                // previous report don't carry over into the next binding.
                GridView gridView1 = dgvDados.MainView as GridView;
                gridView1.Columns.Clear();
                gridView1.PopulateColumns(); dgvDados.DataSource = null;
                GridView dgvMainView = dgvDados.MainView as GridView;
                dgvMainView.Columns.Clear();
                dgvMainView.PopulateColumns();
                lblNomeRelatorio.Text = relatorio;
                // The dates are read from the text with the current culture and later sent to the
                // queries as yyyy-MM-dd strings, so only the day part of the range reaches them.
                dataInicioConvert = Convert.ToDateTime(dtArmdata1.Text);
                datatFimConvert = Convert.ToDateTime(dtArmdata2.Text);


                 // Dispatch by report name. The consultation and exam reports take the date range
                 // plus some of idUtilizador, idCliente and idMedico. "Internamento" uses only the
                 // dates, "Triagem" adds idCliente, and "Dívida de Asseguradoras" ignores the
                 // dates and passes only idCliente.
                 if (relatorio == "Marcação de Consultas")
                {
                    // idCliente takes precedence. For example, idCliente = 12 with idUtilizador =
                    // 4 runs the per-client query and ignores the user. Both at 0 lists every
                    // booking in range. A negative id with the other at 0 matches no branch and
                    // leaves the grid empty.
                    if (idCliente == 0 && idUtilizador == 0)
                        dgvDados.DataSource = documentosComerciais.ListaMarcacaoConsultaPordatas(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"));
                    else if(idCliente>0)
                        dgvDados.DataSource = documentosComerciais.ListaMarcacaoConsultaPordatasPorCliente(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), idCliente);
                    else if (idUtilizador > 0)
                        dgvDados.DataSource = documentosComerciais.ListaMarcacaoConsultaPordatasPorUtilizador(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), idUtilizador);
                }
                else if (relatorio == "Agenda Médica")
                        dgvDados.DataSource = documentosComerciais.ListaAgendaMedica(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), idUtilizador);

                else if (relatorio == "Consultas Realizadas")
                    dgvDados.DataSource = documentosComerciais.ListaConsultasRealizadasFiltro(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), idUtilizador, idCliente, idMedico);

                 else if (relatorio == "Consultas Agendadas")
                    dgvDados.DataSource = documentosComerciais.ListaConsultasAgendadasFiltro(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), idUtilizador, idCliente, idMedico);


                else if (relatorio == "Internamento")
                    dgvDados.DataSource = documentosComerciais.ListaCarrinhoposInternados(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"));

                else if (relatorio == "Triagem")
                    dgvDados.DataSource = documentosComerciais.ListaCarrinhoposTriagem(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), idCliente);

                else if (relatorio == "Dívida de Asseguradoras")
                    dgvDados.DataSource = documentosComerciais.ListarDividaAsseguradoras(idCliente);

                else if (relatorio == "Exames Feitos")
                    dgvDados.DataSource = documentosComerciais.ListaExamesFeitos(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), idUtilizador, idCliente);

            }
            catch
            {

            }
        }
        /// <summary>
        /// Seeds dtArmdata1, dtArmdata2, dtInicial and dtFimo with the date from suporte, so
        /// reports open on a single-day range. The dd/MM/yyyy text is parsed back by Listar with
        /// the current culture, so the round trip needs that culture to read day before month.
        /// </summary>
        private void GetDatasActuais()
        {
            dataInicioConvert = Convert.ToDateTime(suporte.Data());

            dtArmdata1.Text = dtInicial.Text =  dataInicioConvert.ToString("dd/MM/yyyy");
            dtArmdata2.Text =  dataInicioConvert.ToString("dd/MM/yyyy");
            dtFimo.Text = dataInicioConvert.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// The action depends on the caption of lblUserCliente1. With "Cliente", a picker opens
        /// only for the report "Produtos Vendidos Por Cliente"; with "Utilizador", it always opens.
        /// Cancelling or returning a non-numeric code sets the id to 0 and blanks the name, and
        /// Listar runs at the end in every case.
        /// </summary>
        private void btnUtilizador_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblUserCliente1.Text == "Cliente")
                {
                    if (relatorio == "Produtos Vendidos Por Cliente")
                    {
                        var fEntidade = new frmPesquisar("Buscar Entidade C");
                        fEntidade.ShowDialog();
                        if (!int.TryParse(fEntidade.codigo, out idCliente))
                            idCliente = 0;
                        txtUserCliente.Text = idCliente > 0 ? CRUD.dadosEntidades(fEntidade.codigo, "Nome") : "";
                        Listar();
                    }
                }
                else if (lblUserCliente1.Text == "Utilizador")
                {
                    var fEntidade = new frmPesquisar("Buscar Entidade Utlizador");
                    fEntidade.ShowDialog();
                    if (!int.TryParse(fEntidade.codigo, out idUtilizador))
                        idUtilizador = 0;
                    txtUserCliente.Text = idUtilizador > 0 ? CRUD.dadosEntidades(fEntidade.codigo, "Nome") : "";
                    Listar();
                }

                Listar();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Listar takes its range only from dtArmdata1 and dtArmdata2, so changing this editor
        /// re-runs the current report with an unchanged range; the same holds for dtInicial,
        /// dtFinal, dtInicioO and cbxTop below.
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
        /// Clears all three ids and their text boxes before switching to "Consultas Realizadas", so
        /// the report starts unfiltered. voltar then restores the full filter layout, which does
        /// not affect the data already bound.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            relatorio = "Consultas Realizadas";
            this.idUtilizador = this.idCliente = idMedico = 0; txtDescricaoCliente.Text = txtDescricaoUtilizador.Text = txtPro.Text = "";
            Listar();
            voltar();
        }

        /// <summary>
        /// Patient picker: writes idCliente and its name but leaves idUtilizador as it is, so the
        /// patient and user filters combine in the reports that take both.
        /// </summary>
        private void simpleButton16_Click(object sender, EventArgs e)
        {
            try
            {
                var fEntidade = new frmPesquisar("Buscar Entidade Pacientes");
                fEntidade.ShowDialog();
                if (!int.TryParse(fEntidade.codigo, out idCliente))
                    idCliente = 0;
                txtDescricaoCliente.Text = idCliente > 0 ? CRUD.dadosEntidades(fEntidade.codigo, "Nome") : "";
                Listar();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Layout for "Marcação de Consultas". labelControl1 reads "Utilizador", so simpleButton15
        /// opens the user picker, and the pro filter is hidden. Ids chosen for an earlier report
        /// stay in effect.
        /// </summary>
        private void btnServicosTercerixzados_Click(object sender, EventArgs e)
        {
            labelControl1.Text = "Utilizador";
            lblFamilia.Visible = true;
            txtDescricaoUtilizador.Visible = true;
            btnFamila.Visible = true;
            lblPro.Visible = false;
            txtPro.Visible = false;
            btnPro.Visible = false;
            txtDescricaoCliente.Visible = true;
            labelControl1.Visible = true;
            simpleButton15.Visible = true;
            this.tab1.PageVisible = false;
            this.tabArmazem.PageVisible = true;
            dtArmdata1.Visible = true;
            lblArmdata1.Visible = true;
            lblArmdata2.Visible = true;
            dtArmdata2.Visible = true;

            relatorio = "Marcação de Consultas";
            Listar();
        }

        /// <summary>
        /// Layout for "Exames Feitos". labelControl1 reads "Profissional", so simpleButton15 opens
        /// the "Buscar Medico" picker. Its result is stored in idUtilizador, which is the id
        /// ListaExamesFeitos receives alongside idCliente.
        /// </summary>
        private void btnListagemObrasFinalizadas_Click(object sender, EventArgs e)
        {
            lblPro.Visible = false;
            txtPro.Visible = false;
            btnPro.Visible = false;
            lblFamilia.Text = "Paciente";
            lblFamilia.Visible = true;
            txtDescricaoUtilizador.Visible = true;
            btnFamila.Visible = true;
            txtDescricaoCliente.Visible = true;
            labelControl1.Text = "Profissional";
            labelControl1.Visible = true;
            simpleButton15.Visible = true;
            this.tab1.PageVisible = false;
            this.tabArmazem.PageVisible = true;
            dtArmdata1.Visible = true;
            lblArmdata1.Visible = true;
            lblArmdata2.Visible = true;
            dtArmdata2.Visible = true;
            relatorio = "Exames Feitos";
            Listar();
        }

        /// <summary>
        /// Chooses the picker from the caption of labelControl1. Both branches write to
        /// idUtilizador. The doctor branch also resets the patient filter: picking code "7" during
        /// "Exames Feitos" gives idUtilizador = 7 and idCliente = 0.
        /// </summary>
        private void simpleButton15_Click(object sender, EventArgs e)
        {
            try
            {
                if (labelControl1.Text == "Utilizador")
                {
                    var fEntidade = new frmPesquisar("Buscar Entidade Utlizador");
                    fEntidade.ShowDialog();
                    if (!int.TryParse(fEntidade.codigo, out idUtilizador))
                        idUtilizador = 0;
                    txtDescricaoUtilizador.Text = idUtilizador > 0 ? CRUD.dadosEntidades(fEntidade.codigo, "Nome") : "";
                    Listar();
                }
                else
                {
                    var fEntidade = new frmPesquisar("Buscar Medico");
                    fEntidade.ShowDialog();
                    if (!int.TryParse(fEntidade.codigo, out idUtilizador))
                        idUtilizador = 0;
                    txtDescricaoUtilizador.Text = idUtilizador > 0 ? CRUD.dadosEntidades(fEntidade.codigo, "Nome") :"";
                    idCliente = 0; txtDescricaoCliente.Text = "";
                    Listar();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Restores the default filter layout: every filter control is visible, labelControl1 reads
        /// "Utilizador", tabArmazem is shown and tab1 is hidden. It sets the same controls as
        /// simpleButton2_Click, except that it sets no report and does not list.
        /// </summary>
        void voltar()
        {
            lblPro.Visible = true;
            txtPro.Visible = true;
            btnPro.Visible = true;
            labelControl1.Text = "Utilizador";
            lblFamilia.Visible = true;
            txtDescricaoUtilizador.Visible = true;
            btnFamila.Visible = true;
            txtDescricaoCliente.Visible = true;
            labelControl1.Visible = true;
            simpleButton15.Visible = true;
            this.tab1.PageVisible = false;
            this.tabArmazem.PageVisible = true;
            dtArmdata1.Visible = true;
            lblArmdata1.Visible = true;
            lblArmdata2.Visible = true;
            dtArmdata2.Visible = true;

        }

        /// <summary>
        /// dtArmdata1 and dtArmdata2 are the editors Listar reads the range from, so their changes
        /// are the ones that alter the result.
        /// </summary>
        private void dtArmdata1_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        private void dtArmdata2_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        /// <summary>
        /// Same layout as voltar, for "Consultas Realizadas". Unlike simpleButton1_Click it keeps
        /// the current ids, so earlier picks still filter the result.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            lblPro.Visible = true;
            txtPro.Visible = true;
            btnPro.Visible = true;
            labelControl1.Text = "Utilizador";
            lblFamilia.Visible = true;
            txtDescricaoUtilizador.Visible = true;
            btnFamila.Visible = true;
            txtDescricaoCliente.Visible = true;
            labelControl1.Visible = true;
            simpleButton15.Visible = true;
            this.tab1.PageVisible = false;
            this.tabArmazem.PageVisible = true;
            dtArmdata1.Visible = true;
            lblArmdata1.Visible = true;
            lblArmdata2.Visible = true;
            dtArmdata2.Visible = true;

            relatorio = "Consultas Realizadas";
            Listar();
        }

        /// <summary>
        /// Layout for "Agenda Médica": only the professional picker stays visible, matching
        /// ListaAgendaMedica, which receives only the dates and idUtilizador. A retained idCliente
        /// has no effect on this report.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            lblPro.Visible = false;
            txtPro.Visible = false;
            btnPro.Visible = false;
            labelControl1.Text = "Profissional";
            lblFamilia.Visible = false;
            txtDescricaoCliente.Visible = false;
            btnFamila.Visible = false;
            labelControl1.Visible = true;
            txtDescricaoUtilizador.Visible = true;
            simpleButton15.Visible = true;
            this.tab1.PageVisible = false;
            this.tabArmazem.PageVisible = true;
            dtArmdata1.Visible = true;
            lblArmdata1.Visible = true;
            lblArmdata2.Visible = true;
            dtArmdata2.Visible = true;
            this.tabArmazem.PageVisible = true;
            relatorio = "Agenda Médica";

            Listar();
        }

        /// <summary>
        /// Layout for "Dívida de Asseguradoras". The date editors are hidden because
        /// ListarDividaAsseguradoras takes only idCliente, and only the lblFamilia,
        /// txtDescricaoCliente and btnFamila group remains visible. Listar still parses the hidden
        /// date editors before dispatching.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            lblPro.Visible = false;
            txtPro.Visible = false;
            btnPro.Visible = false;
            labelControl1.Visible = false;
            txtDescricaoUtilizador.Visible = false;
            simpleButton15.Visible = false;
            lblFamilia.Visible = true;
            txtDescricaoCliente.Visible = true;
            txtDescricaoUtilizador.Visible = false;
            btnFamila.Visible = true;

            this.tab1.PageVisible = false;
            lblArmdata1.Visible = false;
            lblArmdata2.Visible = false;
            dtArmdata1.Visible = false;
            dtArmdata2.Visible = false;
            this.tabArmazem.PageVisible = true;
            relatorio = "Dívida de Asseguradoras";
            Listar();
        }

        /// <summary>
        /// Layout for "Internamento": all entity filters are hidden and only the date range stays
        /// visible, matching a query that receives just the two dates.
        /// </summary>
        private void simpleButton8_Click(object sender, EventArgs e)
        {

            lblPro.Visible = false;
            txtPro.Visible = false;
            btnPro.Visible = false;
            labelControl1.Visible = false;
            txtDescricaoUtilizador.Visible = false;
            simpleButton15.Visible = false;
            lblFamilia.Visible = false;
            txtDescricaoCliente.Visible = false;
            txtDescricaoUtilizador.Visible = false;
            btnFamila.Visible = false;

            this.tab1.PageVisible = false;
            lblArmdata1.Visible = true;
            lblArmdata2.Visible = true;
            dtArmdata1.Visible = true;
            dtArmdata2.Visible = true;
            this.tabArmazem.PageVisible = true;
            relatorio = "Internamento";
            Listar();

        }

        /// <summary>
        /// Container for the form's components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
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
        /// <summary>
        /// cbxTop is a SpinEdit whose changes re-run Listar.
        /// </summary>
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
        /// <summary>
        /// The grid every report binds to; its DataSourceChanged event drives the footer rebuild.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvDados;
        /// <summary>
        /// dgvDados's view; the constructor hooks its row style and display text events, and
        /// DgvDados_DataSourceChanged rebuilds its grouping and summaries.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Shows the current relatorio value, set at the start of each Listar call.
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem lblNomeRelatorio;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraTab.XtraTabPage tabArmazem;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Its caption, "Utilizador" or "Profissional", decides which picker simpleButton15 opens,
        /// so the report buttons must set it before the user picks.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtDescricaoCliente;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraEditors.LabelControl lblFamilia;
        private DevExpress.XtraEditors.TextEdit txtDescricaoUtilizador;
        private DevExpress.XtraEditors.SimpleButton btnFamila;
        private DevExpress.XtraEditors.LabelControl lblArmdata1;
        /// <summary>
        /// Start of the report range read by Listar; GetDatasActuais seeds it with the current
        /// date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtArmdata1;
        private DevExpress.XtraEditors.LabelControl lblArmdata2;
        /// <summary>
        /// End of the report range read by Listar; GetDatasActuais seeds it with the same date as
        /// dtArmdata1.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtArmdata2;
        private DevExpress.XtraEditors.LabelControl lblFamiliaDescricao;
        private DevExpress.XtraEditors.TextEdit txtDescricaoFamilia;
        private DevExpress.XtraEditors.SimpleButton btnGetFamilia;
        private DevExpress.XtraEditors.SimpleButton btnListagemObrasFinalizadas;
        private DevExpress.XtraEditors.SimpleButton btnServicosTercerixzados;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.LabelControl lblPro;
        private DevExpress.XtraEditors.TextEdit txtPro;
        private DevExpress.XtraEditors.SimpleButton btnPro;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
    }
}
