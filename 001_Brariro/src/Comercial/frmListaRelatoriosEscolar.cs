/*
 * Shows school reports in one grid. Each report button stores a report title in relatorio, shows
 * the matching filter tab and calls Listar. Listar picks a BLL_DOCUMENTOS_COMERCIAIS query by that
 * title and binds the result to dgvDados. Some filter combos are filled at construction and others
 * as selections change, and class, turma, turno, gender, year and month edits each call Listar
 * again, so the grid follows the filters. Course and student choices enter through the public
 * idCurso, idMatricula and Descricao fields followed by GetDadosCurso or GetDadosAluno, while the
 * static Instancia exposes the most recently loaded form to other code.
 */
using BLL.Comercial;
using BLL.Escolar;
using BLL.Comercial.Realtorios;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;
using MODEL.Escolar;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BLL.Modulo;



namespace Brariro.Comercial
{

    public partial class frmListaRelatoriosEscolar : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Course and enrolment ids, read by Listar and by the class, turma and turno loaders. They
        /// are public so other code can set them before calling GetDadosCurso or GetDadosAluno.
        /// idCurso starts at 0, and Listar passes that value to the student, inscription,
        /// signature, debtor and transport queries.
        /// </summary>
        public int idCurso, idMatricula;
        /// <summary>
        /// Text copied into txtCurso and txtCurso2 by GetDadosCurso, or into txtAluno by
        /// GetDadosAluno; nothing else in the form reads it.
        /// </summary>
        public string Descricao;
        private DateTime dataInicioConvert, datatFimConvert;
        /// <summary>
        /// Current report title. Listar selects its query by exact string equality, so a title
        /// stored here must match one of Listar's literals character for character, accents
        /// included, or the grid keeps its previous contents. It stays null until a report button
        /// is clicked.
        /// </summary>
        public string relatorio;
        /// <summary>
        /// Assigned in the Load handler, so Instancia returns null before any form has loaded and
        /// afterwards returns the last form to load.
        /// </summary>
        private static frmListaRelatoriosEscolar _Instancia;

        private XtraTabPage xtraTabPage4;
        private LayoutControl layoutControl1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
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
        private LayoutControl layoutControl51;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel31;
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
        private LayoutControlGroup Root1;
        private LayoutControlItem layoutControlItem2;
        private GridControl dgvDados;
        private GridView gridView2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private LayoutControlItem layoutControlItem5;
        private SimpleLabelItem lblNomeRelatorio;
        private SimpleButton simpleButton6;
        private SimpleButton simpleButton5;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem9;
        private SimpleButton btnListaDevedores;
        private SimpleButton btnListaDeAlunos;
        private SimpleButton btnFolhasAssinaturas;
        private SimpleButton btnListaDeInscricao;
        private SimpleButton simpleButton7;
        private SimpleButton btnExtratoPagamento;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LookUpEdit cbxAno1;
        private LayoutControlItem layoutControlItem3;
        private LookUpEdit cbxNivel1;
        private LayoutControlItem layoutControlItem13;
        private TextEdit txtCurso;
        private LayoutControlItem layoutControlItem4;
        private SimpleButton btnListarCurso;
        private LayoutControlItem layoutControlItem6;
        private LookUpEdit cbxClasse;
        private LookUpEdit cbxTurma1;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem14;
        private LookUpEdit cbxTurno1;
        private LayoutControlItem layoutControlItem11;
        private LookUpEdit cbxGenero1;
        private LayoutControlItem layoutControlItem10;
        private XtraTabPage tab2;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup2;
        private TextEdit txtCurso2;
        private LookUpEdit cbxClasse2;
        private LookUpEdit cbxTurno2;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem17;
        private SimpleButton btnListarCurso1;
        private LayoutControlItem layoutControlItem18;
        private XtraTabPage tab3;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup3;
        private LookUpEdit cbxAno3;
        private LayoutControlItem layoutControlItem16;
        private XtraTabPage tab4;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup4;
        private LookUpEdit cbxAno4;
        private LayoutControlItem layoutControlItem19;
        private TextEdit txtAluno;
        private SimpleButton btnListarCurso11;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem22;
        private SimpleButton simpleButton2;
        private FlyoutPanel flyoutPanel1;
        private FlyoutPanelControl flyoutPanelControl1;
        private LayoutControlItem layoutControlItem21;
        private LabelControl labelControl1;
        private LookUpEdit cbxMes;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton4;
        private XtraTabPage tabpagP;
        private LayoutControl layoutControl6;
        private LookUpEdit cbxAno5;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem23;
        private LookUpEdit cbxTurma;
        private LayoutControlItem layoutControlItem24;
        private SimpleButton simpleButton8;

        /// <summary>
        /// Business-layer helpers created once per form. suporte.ANO() supplies the current year
        /// for the year lists and for the inscription report.
        /// </summary>
        BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();
        POSBLL CRUD = new POSBLL();
        BLL_DOCUMENTOS_COMERCIAIS documentosComerciais = new BLL_DOCUMENTOS_COMERCIAIS();
        BLL_Categoria categoria_BLL = new BLL_Categoria();
        BLL_Nivel_Academico bLL_Nivel_Academico = new BLL_Nivel_Academico();
        BLL_Classe classe = new BLL_Classe();
        BLL_Turma bLL_Turma = new BLL_Turma();
        BLL_Periodo_Escolar bLL_Periodo_Escolar = new BLL_Periodo_Escolar();
        BLL_Geral bLL_Geral = new BLL_Geral();
        /// <summary>
        /// A single DTO reused across calls. CarregarTurma writes ID_CURSO and ID_CLASSE, and
        /// CarregarTurno writes ID_CURSO and ID_TURMA, so values from an earlier call remain on it.
        /// </summary>
        DTO_Turma dTO_Turma = new DTO_Turma();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, passes the form to CL_TraduzirForm.RenameComponents, then fills the
        /// year, level and gender lists. This runs before Load, so _Instancia does not yet refer to
        /// this form.
        /// </summary>
        public frmListaRelatoriosEscolar()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            this.GetDatasActuais();
        }

        #region Lista

        #region Aluno

        /// <summary>
        /// Selects the student list on tab1. It re-enables gender and hides the month filter; only
        /// btnListaDevedores_Click changes those controls the other way, and the remaining report
        /// buttons leave them as they were.
        /// </summary>
        private void btnListaDeAlunos_Click(object sender, EventArgs e)
        {
            cbxGenero1.Enabled = true;
            labelControl1.Visible = false;
            cbxMes.Visible = false;
            relatorio = "Lista de Alunos";
            lblNomeRelatorio.Text = relatorio;
            this.tab1.PageVisible = true;
            this.tab2.PageVisible = false;
            this.tab3.PageVisible = false;
            this.tab4.PageVisible = false;
            Listar();
        }

        /// <summary>
        /// Read-only static accessor for the form assigned in the Load handler.
        /// </summary>
        public static frmListaRelatoriosEscolar Instancia
        {
            get
            {
                return _Instancia;
            }
        }

        /// <summary>
        /// Opens the course picker modally with the "RELATORIOS" argument. This handler does
        /// nothing after the dialog closes, so a chosen course reaches this form only through the
        /// public fields and GetDadosCurso.
        /// </summary>
        private void btnListarCurso_Click(object sender, EventArgs e)
        {
            frmCursoLista frm = new frmCursoLista("RELATORIOS");
            frm.ShowDialog();
        }

        /// <summary>
        /// Rebinds dgvDados for the current relatorio, reading filter values from the controls at
        /// call time. Convert.ToInt32 turns a null EditValue into 0, so an empty combo sends 0 as
        /// its id. An exception from a conversion or a query is caught and ignored, and the grid
        /// keeps what it showed before.
        /// </summary>
        private void Listar()
        {
            try
            {
                // Sets the title from relatorio before the dispatch. When no branch matches, as
                // while relatorio is still null during construction, this line is the only effect.
                lblNomeRelatorio.Text = relatorio;
                // Each branch maps one title to one query. Student, signature and debtor lists
                // read the tab1 filters (cbxClasse, cbxTurma1, cbxGenero1, cbxTurno1) and the
                // cbxAno1 year text. Inscriptions read cbxClasse2 and cbxTurno2 from tab2 but take
                // turma and gender from tab1 and the year from suporte.ANO(). Payment reports use
                // idMatricula and cbxAno4. Years are passed as displayed text, not as the Codigo
                // value, and a negative idCurso matches neither the student-list nor the
                // inscription branch.
                if (relatorio == "Lista de Alunos" && idCurso > 0)
                    dgvDados.DataSource = documentosComerciais.ListaAlunosMatriculados(idCurso, Convert.ToInt32(cbxClasse.EditValue), Convert.ToInt32(cbxTurma1.EditValue), cbxGenero1.Text, Convert.ToInt32(cbxTurno1.EditValue), cbxAno1.Text);
                else if (relatorio == "Lista de Alunos" && idCurso == 0)
                    dgvDados.DataSource = documentosComerciais.ListaAlunosMatriculados(0, Convert.ToInt32(cbxClasse.EditValue), Convert.ToInt32(cbxTurma1.EditValue), cbxGenero1.Text, Convert.ToInt32(cbxTurno1.EditValue), cbxAno1.Text);

                else if (relatorio == "Lista de Inscrições" && idCurso == 0)
                    dgvDados.DataSource = documentosComerciais.ListaAlunosInscritos(0, Convert.ToInt32(cbxClasse2.EditValue), Convert.ToInt32(cbxTurma1.EditValue), cbxGenero1.Text, Convert.ToInt32(cbxTurno2.EditValue), suporte.ANO());
                else if (relatorio == "Lista de Inscrições" && idCurso > 0)
                    dgvDados.DataSource = documentosComerciais.ListaAlunosInscritos(idCurso, Convert.ToInt32(cbxClasse2.EditValue), Convert.ToInt32(cbxTurma1.EditValue), cbxGenero1.Text, Convert.ToInt32(cbxTurno2.EditValue), suporte.ANO());

                else if (relatorio == "Folha de Assinaturas")
                    dgvDados.DataSource = documentosComerciais.ListaAlunosMatriculadosFolhaAssinaturas(idCurso, Convert.ToInt32(cbxClasse.EditValue), Convert.ToInt32(cbxTurma1.EditValue), cbxGenero1.Text, Convert.ToInt32(cbxTurno1.EditValue), cbxAno1.Text);

                else if (relatorio == "Extrato de Pagamento")
                    dgvDados.DataSource = documentosComerciais.ListaExtratoPagamento(idMatricula, cbxAno4.Text);

                else if (relatorio == "Pagamentos Futuros")
                    dgvDados.DataSource = documentosComerciais.ListaPagamentosFuturos(idMatricula, cbxAno4.Text);

                else if (relatorio == "Lista de Devedores")
                    dgvDados.DataSource = documentosComerciais.ListaAlunosDevedores(idCurso, Convert.ToInt32(cbxClasse.EditValue), Convert.ToInt32(cbxTurma1.EditValue), cbxGenero1.Text, Convert.ToInt32(cbxTurno1.EditValue), cbxAno1.Text, Convert.ToInt32(cbxMes.EditValue));

                else if (relatorio == "Lista de Pagamentos de Transporte")
                {
                    // Unlike the other list reports, turma here comes from cbxTurma, the list
                    // filled by Turma(), not from cbxTurma1.
                    dgvDados.DataSource = documentosComerciais.RelatorioTransportePorAluno(idCurso, Convert.ToInt32(cbxClasse.EditValue), Convert.ToInt32(cbxTurma.EditValue));
                }

                else if (relatorio == "Número de Alunos Activos e Desistentes Por Classe")
                    dgvDados.DataSource = documentosComerciais.ListaNumeroAlunosPorClasse(cbxAno3.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies Descricao into both course boxes, then reloads classes for idCurso. Selecting the
        /// first class can fire cbxClasse_EditValueChanged, which reloads turmas and turnos and
        /// lists once already, so the Listar call here runs with whatever those cascades selected.
        /// For inscriptions, CarregarTurnoCandidato runs last so its candidate turnos replace any
        /// cbxTurno2 list that CarregarTurno bound.
        /// </summary>
        public void GetDadosCurso()
        {
            txtCurso2.Text = txtCurso.Text = Descricao;
            CarregarClasse();
            Listar();
            if (relatorio == "Lista de Inscrições")
                CarregarTurnoCandidato();
        }
        /// <summary>
        /// Shows the chosen student's name read-only and reruns the current report. The statement
        /// and future-payment queries read idMatricula, which must already be set when this is
        /// called.
        /// </summary>
        public void GetDadosAluno()
        {
            txtAluno.Text = Descricao;
            txtAluno.Enabled = false;
            Listar();
        }
        /// <summary>
        /// Binds the classes of idCurso to both class combos and selects the first row in each.
        /// Both combos share one DataTable instance, so they always list the same rows.
        /// </summary>
        private void CarregarClasse()
        {
            try
            {
                DataTable dtClasse = classe.ListarCursoClasse(idCurso);
                DataRow row1 = dtClasse.NewRow();
                cbxClasse.Properties.DisplayMember = "DESCRICAO_CLASSE";
                cbxClasse.Properties.ValueMember = "ID_CLASSE";
                cbxClasse.Properties.DataSource = dtClasse;
                cbxClasse.ItemIndex = 0;

                cbxClasse2.Properties.DisplayMember = "DESCRICAO_CLASSE";
                cbxClasse2.Properties.ValueMember = "ID_CLASSE";
                cbxClasse2.Properties.DataSource = dtClasse;
                cbxClasse2.ItemIndex = 0;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Loads the turmas for the current course and the selected class into cbxTurma1 through
        /// the shared dTO_Turma. Selecting the first row can in turn fire
        /// cbxTurma1_EditValueChanged, which loads the turnos.
        /// </summary>
        private void CarregarTurma()
        {
            try
            {
                dTO_Turma.ID_CURSO = idCurso;
                dTO_Turma.ID_CLASSE = Convert.ToInt32(cbxClasse.EditValue);
                DataTable dtTurma = bLL_Turma.BuscarTurmaPeloCurso(dTO_Turma);
                DataRow row1 = dtTurma.NewRow();
                cbxTurma1.Properties.DisplayMember = "NOME_TURMA";
                cbxTurma1.Properties.ValueMember = "ID_TURMA";
                cbxTurma1.Properties.DataSource = dtTurma;
                cbxTurma1.ItemIndex = 0;


            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Loads the periods of the selected turma into both cbxTurno1 and cbxTurno2, so a turma
        /// change on tab1 also resets the inscription turno list. ID_CURSO is written to the DTO,
        /// but only the turma id is passed to the query.
        /// </summary>
        private void CarregarTurno()
        {
            try
            {
                dTO_Turma.ID_CURSO = idCurso;
                dTO_Turma.ID_TURMA = Convert.ToInt32(cbxTurma1.EditValue);
                DataTable dtTurma = bLL_Periodo_Escolar.ListarPeriodoEscolarPorI(dTO_Turma.ID_TURMA);
                DataRow row1 = dtTurma.NewRow();
                cbxTurno1.Properties.DisplayMember = "DESCRICAO";
                cbxTurno1.Properties.ValueMember = "ID_PERIODO_ESCOLAR";
                cbxTurno1.Properties.DataSource = dtTurma;
                cbxTurno1.ItemIndex = 0;

                cbxTurno2.Properties.DisplayMember = "DESCRICAO";
                cbxTurno2.Properties.ValueMember = "ID_PERIODO_ESCOLAR";
                cbxTurno2.Properties.DataSource = dtTurma;
                cbxTurno2.ItemIndex = 0;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Replaces the cbxTurno2 list with the periods returned for the candidates of idCurso,
        /// leaving cbxTurno1 unchanged.
        /// </summary>
        private void CarregarTurnoCandidato()
        {
            try
            {
                DataTable dtTurma = bLL_Periodo_Escolar.ListarPeriodoEscolarDoCAndidato(idCurso);
                DataRow row2 = dtTurma.NewRow();
                cbxTurno2.Properties.DisplayMember = "DESCRICAO";
                cbxTurno2.Properties.ValueMember = "ID_PERIODO_ESCOLAR";
                cbxTurno2.Properties.DataSource = dtTurma;
                cbxTurno2.ItemIndex = 0;

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Fills the gender combo and selects its first row. Listar sends the displayed Descricao
        /// text to the queries, not the ID_SEXO value.
        /// </summary>
        private void CarregarGenero()
        {
            try
            {
                DataTable dt = bLL_Geral.ListarGenero();
                DataRow row4 = dt.NewRow();
                cbxGenero1.Properties.DisplayMember = "Descricao";
                cbxGenero1.Properties.ValueMember = "ID_SEXO";
                cbxGenero1.Properties.DataSource = dt;
                cbxGenero1.ItemIndex = 0;

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Builds a two-row year table from suporte.ANO(): if it returns year Y, the rows are (1,
        /// "Y") and (2, "Y-1"). One DataTable instance backs all four year combos. ANO() must
        /// return a value Convert.ToInt32 accepts; otherwise the exception propagates out of the
        /// constructor, since this method has no catch.
        /// </summary>
        private void GetDatasActuais()
        {


            int year2 = Convert.ToInt32(suporte.ANO());
            int year1 = Convert.ToInt32(suporte.ANO()) - 1;
            DataTable list = new DataTable();
            list.Columns.Add("Codigo", typeof(int));
            list.Columns.Add("Descricao", typeof(string));

            list.Rows.Add(1, year2.ToString());
            list.Rows.Add(2, year1.ToString());

            cbxAno1.Properties.DataSource = list;
            cbxAno1.Properties.DisplayMember = "Descricao";
            cbxAno1.Properties.ValueMember = "Codigo";

            cbxAno3.Properties.DataSource = list;
            cbxAno3.Properties.DisplayMember = "Descricao";
            cbxAno3.Properties.ValueMember = "Codigo";

            cbxAno4.Properties.DataSource = list;
            cbxAno4.Properties.DisplayMember = "Descricao";
            cbxAno4.Properties.ValueMember = "Codigo";

            cbxAno5.Properties.DataSource = list;
            cbxAno5.Properties.DisplayMember = "Descricao";
            cbxAno5.Properties.ValueMember = "Codigo";

            CarregarNivelAcademico();
            CarregarGenero();
            // Presets the tab1 year by its displayed text, so the student, signature and debtor
            // lists start on the current year. cbxAno3, cbxAno4 and cbxAno5 are not given a value
            // here.
            cbxAno1.Text = year2.ToString();
        }

        /// <summary>
        /// Binds the turmas returned by BuscarTurmaPago to cbxTurma, the turma filter of the
        /// transport report. Unlike the other loaders it selects no row, so cbxTurma stays empty
        /// until the user picks one.
        /// </summary>
        private void Turma()
        {
            DataTable dtTurma = bLL_Turma.BuscarTurmaPago();
            cbxTurma.Properties.DataSource = dtTurma;
            cbxTurma.Properties.DisplayMember = "NOME_TURMA";
            cbxTurma.Properties.ValueMember = "ID_TURMA";
        }


        /// <summary>
        /// Builds the month list with codes 1 to 12, so ListaAlunosDevedores receives the month
        /// number, for example 3 when Março is chosen. A null EditValue becomes 0 in Listar. The
        /// table is rebuilt on every click of the debtor button.
        /// </summary>
        private void GetMesPagamentos()
        {
            DataTable list = new DataTable();
            list.Columns.Add("Codigo", typeof(int));
            list.Columns.Add("Descricao", typeof(string));

            list.Rows.Add(1, "Janeiro");
            list.Rows.Add(2, "Fevereiro");
            list.Rows.Add(3, "Março");
            list.Rows.Add(4, "Abril");
            list.Rows.Add(5, "Maio");
            list.Rows.Add(6, "Junho");
            list.Rows.Add(7, "Julho");
            list.Rows.Add(8, "Agosto");
            list.Rows.Add(9, "Setembro");
            list.Rows.Add(10, "Outubro");
            list.Rows.Add(11, "Novembro");
            list.Rows.Add(12, "Dezembro");
            cbxMes.Properties.DataSource = list;
            cbxMes.Properties.DisplayMember = "Descricao";
            cbxMes.Properties.ValueMember = "Codigo";
        }

        /// <summary>
        /// Carrega os Nivel Academico
        /// </summary>
        private void CarregarNivelAcademico()
        {
            try
            {
                DataTable dt = bLL_Nivel_Academico.ListarNivelAcademico();
                DataRow row4 = dt.NewRow();
                cbxNivel1.Properties.DisplayMember = "DESCRICAO";
                cbxNivel1.Properties.ValueMember = "ID_NIVEL_ACADEMICO";
                cbxNivel1.Properties.DataSource = dt;
                cbxNivel1.ItemIndex = 0;

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Registers this form as Instancia once it loads and sets its icon from BLL_icon.
        /// </summary>
        private void frmListaRelatorios_Load(object sender, EventArgs e)
        {
            _Instancia = this;
            this.Icon = Icon = BLL_icon.Icon();
        }

        /// <summary>
        /// Reloads turmas before listing, so both Listar and the turno cascade see the new class's
        /// turmas.
        /// </summary>
        private void cbxClasse_EditValueChanged(object sender, EventArgs e)
        {
            CarregarTurma();
            Listar();

        }
        /// <summary>
        /// Reloads turnos for the new turma before listing. If cbxTurno1 gets a new first row, its
        /// own handler may list once more.
        /// </summary>
        private void cbxTurma1_EditValueChanged(object sender, EventArgs e)
        {
            CarregarTurno();
            Listar();
        }

        /// <summary>
        /// The remaining tab1 filters only rerun the current report; they reload no dependent
        /// lists.
        /// </summary>
        private void cbxTurno1_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        private void cbxGenero1_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        private void cbxAno1_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }
        #endregion

        #region Candidato
        /// <summary>
        /// Shows tab2 for inscriptions. Its class combo is filled by CarregarClasse, and its turno
        /// combo by CarregarTurno or CarregarTurnoCandidato; all of these are reached through
        /// GetDadosCurso and the tab1 cascades.
        /// </summary>
        private void btnListaDeInscricao_Click(object sender, EventArgs e)
        {
            relatorio = "Lista de Inscrições";
            lblNomeRelatorio.Text = relatorio;

            this.tab1.PageVisible = false;
            this.tab2.PageVisible = true;
            this.tab3.PageVisible = false;
            this.tab4.PageVisible = false;

            Listar();
        }

        /// <summary>
        /// Same course picker as btnListarCurso_Click, opened from the inscription tab.
        /// </summary>
        private void btnListarCurso1_Click(object sender, EventArgs e)
        {
            frmCursoLista frm = new frmCursoLista("RELATORIOS");
            frm.ShowDialog();
        }
        /// <summary>
        /// tab2 edits only rerun the report; unlike a cbxClasse change, a cbxClasse2 change reloads
        /// no turmas or turnos.
        /// </summary>
        private void cbxClasse2_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        private void cbxTurno2_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }
        #endregion
        #endregion

        #region Folha de Assinatura
        /// <summary>
        /// Signature sheets reuse tab1 and its filters. They do not touch the gender or month
        /// controls, so those keep whatever state the previous report left.
        /// </summary>
        private void btnFolhasAssinaturas_Click(object sender, EventArgs e)
        {
            relatorio = "Folha de Assinaturas";
            lblNomeRelatorio.Text = relatorio;
            this.tab1.PageVisible = true;
            this.tab2.PageVisible = false;
            this.tab3.PageVisible = false;
            this.tab4.PageVisible = false;
            Listar();
        }

        /// <summary>
        /// Selects the per-class student count report, which Listar filters only by the cbxAno3
        /// year text.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            relatorio = "Número de Alunos Activos e Desistentes Por Classe";
            lblNomeRelatorio.Text = relatorio;
            this.tab1.PageVisible = false;
            this.tab2.PageVisible = false;
            this.tab3.PageVisible = true;
            this.tab4.PageVisible = false;
            Listar();
        }

        #endregion
        #region Extrato de Pagamento

        /// <summary>
        /// The statement and future-payment reports share tab4 and both query by idMatricula with
        /// the cbxAno4 year text. idMatricula stays 0 until other code sets it.
        /// </summary>
        private void btnExtratoPagamento_Click(object sender, EventArgs e)
        {
            relatorio = "Extrato de Pagamento";
            lblNomeRelatorio.Text = relatorio;
            this.tab1.PageVisible = false;
            this.tab2.PageVisible = false;
            this.tab3.PageVisible = false;
            this.tab4.PageVisible = true;
            Listar();
        }
        /// <summary>
        /// Reruns whichever of the two tab4 reports is current.
        /// </summary>
        private void cbxAno4_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        /// <summary>
        /// Future payments use the same tab and the same inputs as the statement; only the query
        /// Listar calls differs.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {

            relatorio = "Pagamentos Futuros";
            lblNomeRelatorio.Text = relatorio;
            this.tab1.PageVisible = false;
            this.tab2.PageVisible = false;
            this.tab3.PageVisible = false;
            this.tab4.PageVisible = true;
            Listar();

        }
        #endregion

        #region Lista de Devedores

        /// <summary>
        /// Debtors use tab1 with gender disabled, but Listar still sends the combo's current text.
        /// The month filter is shown and its list rebuilt before the first listing.
        /// </summary>
        private void btnListaDevedores_Click(object sender, EventArgs e)
        {
            relatorio = "Lista de Devedores";
            lblNomeRelatorio.Text = relatorio;
            this.tab1.PageVisible = true;
            this.tab2.PageVisible = false;
            this.tab3.PageVisible = false;
            this.tab4.PageVisible = false;
            cbxGenero1.Enabled = false;
            labelControl1.Visible = true;
            cbxMes.Visible = true;
            GetMesPagamentos();
            Listar();
        }
        /// <summary>
        /// Runs when the debtor month changes; the Listar call passes the new month number to the
        /// debtor query.
        /// </summary>
        private void cbxMes_EditValueChanged(object sender, EventArgs e)
        {
            lblNomeRelatorio.Text = relatorio + " " + cbxMes.Text;
            Listar();
        }

        #endregion

    }
}
