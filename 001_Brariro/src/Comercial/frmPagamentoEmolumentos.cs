/*
 * Lists what one student owes and turns the list into a paid invoice. With an empty Operacao the
 * rows are monthly tuition, plus either a confirmation row or an enrolment row; with any other
 * Operacao they are transport months. getEmolumentosMensalidade rebuilds the ListView from lookups
 * and AplicarMultaPorMes, and calcularTotalPagamento derives each row's discount and the untaxed,
 * tax and grand totals shown in the three read-only boxes. Later steps read the row columns back
 * by index: [0] description, [1] value, [2] fine, [3] discount, [4] total, [5] month number, [6]
 * tax rate, [7] product id, and an optional [8] ID_MENSALIDADE. btnNovo_Click then either opens
 * frmPagamento or, with PagaReferencia, writes a PP document and a payment reference.
 * GravarPagamentos writes an FR document. The header, line and payment objects are fields reused
 * on every call.
 */
#region

using BLL;
using BLL.Comercial;
using BLL.Configuracao;
using BLL.Configuracoes;
using BLL.Contabilidade;
using BLL.Escolar;
using BLL.Modulo;
using DevExpress.XtraEditors;
using FE;
using MODEL.Comercial;
using MODEL.Escolar;
using MODEL.Restaurante;
using Brariro.Comercial.Relatorios;
using Brariro.Escolar;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

#endregion

namespace Brariro.Comercial
{
    public partial class frmPagamentoEmolumentos : XtraForm
    {
        #region Variaveis

        /// <summary>
        /// Course whose fine settings AplicarMultaPorMes looks up through BuscarTaxaMulataPorCurso.
        /// </summary>
        public int idCurso;
        /// <summary>
        /// Count returned by returNumeroAluno for the current enrolment. calcularTotalPagamento
        /// applies the student discount rate only when this is above 2.
        /// </summary>
        public int aplicarDescontoAluno;

        public string Descricao;
        public string estadoBolseiro;
        /// <summary>
        /// Enrolment key passed to almost every lookup and write below. btnListarCurso2_Click
        /// rebuilds the list only when this is positive after the search dialog closes.
        /// </summary>
        public int idMatricula;

        /// <summary>
        /// Text copied into txtNomeAluno by GetDadosAlunos. btnNovo_Click treats an empty name box
        /// as "no student selected".
        /// </summary>
        public string DescricaoAluno;
        /// <summary>
        /// Class text passed to the month lookups and appended as "(Turma:…)" to every row
        /// description.
        /// </summary>
        public string Turma;
        /// <summary>
        /// Scholarship kind. "Especial" and "Parcial" each add a discount in
        /// calcularTotalPagamento, and any other value adds none. Load sets "Nenhum" when outro is
        /// true.
        /// </summary>
        public string bolseiro;

        /// <summary>
        /// When positive, the tuition branch takes its start and end months from this class's
        /// dates. The transport branch overwrites it with TurmaTransporte before use.
        /// </summary>
        public int IdTurma;
        /// <summary>
        /// Manual discount amount that BuscarDadosParaDescontoDesconto writes into the selected row
        /// and keeps in that row's Tag.
        /// </summary>
        public decimal deconto;
        BLL_sms bllSms = new BLL_sms();
        private readonly BLL_Disciplina bllDisiplina = new BLL_Disciplina();
        private readonly DTO_Disciplina dTO_Disciplina = new DTO_Disciplina();
        readonly BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();

        private readonly BLL_Curso bLL_Curso = new BLL_Curso();
        private readonly BLL_Matricula bLL_Matricula = new BLL_Matricula();
        private readonly DTO_Matricula dTO_Matricula = new DTO_Matricula();
        private readonly BLL_Classe bLL_Classe = new BLL_Classe();
        private readonly BLL_Turma bLL_Turma = new BLL_Turma();
        private readonly DTO_Turma dTO_Turma = new DTO_Turma();

        private readonly BLL_Pagamentos bLL_Pagamentos = new BLL_Pagamentos();
        private readonly DTO_Pagamentos dTO_Pagamentos = new DTO_Pagamentos();
        /// <summary>
        /// One invoice header is reused by CriarFR, CriarPP, btnNovo_Click and
        /// btnPorRefrencia_Click. Each of them sets Tipo before calling ID_Factura, so the code
        /// issued follows the document type.
        /// </summary>
        readonly FaturaDTO EntFactura = new FaturaDTO();
        readonly POSDTO EntPOS = new POSDTO();
        readonly POSBLL CRUD = new POSBLL();

        /// <summary>
        /// One line object is reused for every row written. Its CodDocumento is set in CriarFR or
        /// CriarPP, and that links each line to the header just created.
        /// </summary>
        readonly VendaDTO EntVenda = new VendaDTO();
        readonly config_BLL config_BLL = new config_BLL();


        /// <summary>
        /// When true, Concluir writes a PP document with a payment reference instead of opening
        /// frmPagamento.
        /// </summary>
        public bool PagaReferencia = false;
        /// <summary>
        /// When true, Load locks the form to the confirmation fee: search disabled, tuition
        /// unchecked and disabled, confirmation checked.
        /// </summary>
        public bool outro = false;
        private int idCandidato;
        /// <summary>
        /// Whole-month span between the school year's start and end, computed in
        /// BusacarDatasAnoLectivo.
        /// </summary>
        private int diferencaMeses;

        /// <summary>
        /// An empty value selects tuition in every branch below. Any other value selects transport.
        /// </summary>
        public string Operacao;
        public int anoInicio, anoFim;
        private string TurmaDescricao = "";
        private int mesTutmaFinal;
        private int mesTutmaInicio;
        private int anoTutmaFinal;
        private int anoTutmaInicio;
        /// <summary>
        /// contAno is the year span used by Verificar and folhadePropina. mesFim holds the end
        /// month of the school year.
        /// </summary>
        private int contAno, mesFim;
        /// <summary>
        /// Backing field for Instancia. Load sets it and FormClosing clears it.
        /// </summary>
        private static frmPagamentoEmolumentos _instancia;
        /// <summary>
        /// DataFolha is the month cursor that Verificar and folhadePropina advance. Datafixa keeps
        /// the school-year start so each loop can reset the cursor.
        /// </summary>
        DateTime DataFolha, Datafixa;
        /// <summary>
        /// Set by calcularTotalPagamento when any row's column 3 (discount) is not zero.
        /// </summary>
        bool ExisteMulta;
        /// <summary>
        /// Code of the last document created by CriarFR or CriarPP. GravarPagamentosReferencia
        /// clears it on failure, and btnNovo_Click tests it before asking for a reference.
        /// </summary>
        string CodDocumento = "";
        readonly BLL_lancamentoManual lancamentoManual = new BLL_lancamentoManual();
        readonly config_DTO config_DTO = new config_DTO();
        readonly BLL_Criptografia criptografia = new BLL_Criptografia();
        private readonly BLL.Comercial.BLL_Entidade bll_entidade = new BLL.Comercial.BLL_Entidade();



        #endregion

        #region Construtor

        /// <summary>
        /// An empty operracao keeps the tuition layout. Any other value retitles the form for
        /// transport and hides the three fee check boxes together with their layout items, so their
        /// space collapses.
        /// </summary>
        public frmPagamentoEmolumentos(string operracao)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            Operacao = operracao;
            if (Operacao != "")
            {
                lblDescricaoBaixa.Text = "PAGAMENTO DE TRANSPORTE";
                ckMatri.Visible = checkEdit1.Visible = ckConf.Visible = false;
                layoutControlItem10.Visibility = LayoutVisibility.Never;
                layoutControlItem12.Visibility = LayoutVisibility.Never;
                layoutControlItem13.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Same setup as the one-argument constructor. It also records whether Concluir should take
        /// the payment-reference path.
        /// </summary>
        public frmPagamentoEmolumentos(string operracao, bool pagaReferencia)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            Operacao = operracao;
            PagaReferencia = pagaReferencia;
            if (Operacao != "")
            {
                lblDescricaoBaixa.Text = "PAGAMENTO DE TRANSPORTE";
                ckMatri.Visible = checkEdit1.Visible = ckConf.Visible = false;
                layoutControlItem10.Visibility = LayoutVisibility.Never;
                layoutControlItem12.Visibility = LayoutVisibility.Never;
                layoutControlItem13.Visibility = LayoutVisibility.Never;
            }
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Gives access to the open form. It is null before Load runs and after the form closes.
        /// </summary>
        public static frmPagamentoEmolumentos Instancia => _instancia;


        #endregion

        /// <summary>
        /// Returns the fine for one month, or 0. A fine needs three things: a positive fine value
        /// for the course, the fee flagged for fines, and a date row for this enrolment and month.
        /// Example with today 2024-05-20, "APLICAR MULTA APOS" 10 and Soma 0: month 4/2024 is fined
        /// because 5 &gt; 4; month 5/2024 is fined because day 20 &gt; 10; month 6/2024 gets 0. Any
        /// exception, including a missing row, gives 0.
        /// </summary>
        public decimal AplicarMultaPorMes(int mes, int ano, decimal propina, string idEmolumento)
        {
            try
            {
                DataTable dt = bLL_Matricula.BuscarTaxaMulataPorCurso(idCurso);
                // Only whether the course's fine value is positive matters here. The value itself
                // is read again by BuscarVAlorMulta.
                int TemMulta = Convert.ToInt32(dt.Rows[0]["VALOR"]);
                if (TemMulta > 0)
                {
                    // multaEmolumento returns text, so the flag matches only the exact string
                    // "True".
                    if (bLL_Matricula.multaEmolumento(idEmolumento) == "True")
                    {
                        DataTable dtDatas = bLL_Matricula.BuscarDiasParaPagamentoMulta(idMatricula, mes);
                        if (dtDatas.Rows.Count != 0)
                        {

                            // With MultaMesSeguinte on, Soma is 1 and every due month shifts one
                            // month later. On 2024-05-20, month 4 then goes through the day test
                            // instead of being fined outright.
                            int Soma = 1;

                            if (!config_BLL.Bool("MultaMesSeguinte"))
                                Soma = 0;

                            // The date text is parsed as stored. The resulting value d is not
                            // used afterwards.
                            string dia = dtDatas.Rows[0]["DATA"].ToString();
                            string day = Convert.ToDateTime(dia).ToString("yyyy-MM-dd");
                            DateTime d = DateTime.Parse(day);

                            // Fines are measured against the date that suporte.Data() returns, not
                            // the machine clock.
                            var dataActual = Convert.ToDateTime(suporte.Data());
                            
                            if (dataActual.Year == ano)
                            {
                                // Month 3 seen in May with Soma 1 gives 5 - 1 > 3, which is fined
                                // at once. Month 4 falls through to the day test on the next line.
                                if (dataActual.Month - Soma > mes) return BuscarVAlorMulta(propina, dt);
                                if (dataActual.Month - Soma == mes)
                                    if (dataActual.Day > config_BLL.Valor("APLICAR MULTA APOS"))
                                        return BuscarVAlorMulta(propina, dt);
                            }
                            else if (dataActual.Year - 1 == ano)
                            {
                                // Across a year boundary the month is no longer ordered. In
                                // January, December of last year is fined at once only when Soma
                                // is 0, and otherwise only after the configured day. Every other
                                // month of last year is fined at once.
                                if (dataActual.Month == 1)
                                {
                                    if (mes == 12)
                                    {
                                        if (Soma == 0) return BuscarVAlorMulta(propina, dt);
                                        if (dataActual.Day > config_BLL.Valor("APLICAR MULTA APOS"))
                                            return BuscarVAlorMulta(propina, dt);
                                    }
                                    else
                                    {
                                        return BuscarVAlorMulta(propina, dt);
                                    }
                                }
                                else
                                {
                                    return BuscarVAlorMulta(propina, dt);
                                }
                            }
                            else if (dataActual.Year - 1 > ano)
                            {
                                return BuscarVAlorMulta(propina, dt);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // Reached for future years, for unflagged fees and on any error.
            return 0;
        }

        /// <summary>
        /// Turns the course fine row into an amount. "NÚMERICO" returns VALOR as a fixed sum, and
        /// "PERCENTUAL" returns a share of the fee: 5000 at 10 gives 500. Any other mode returns 0.
        /// Both sides are trimmed and lower-cased, so case and surrounding spaces do not matter.
        /// </summary>
        public decimal BuscarVAlorMulta(decimal PrecoPropina, DataTable dataTable)
        {
            if (dataTable.Rows[0]["MODALIDADE_CALCULO"].ToString().Trim().ToLower() ==
                "NÚMERICO".Trim().ToLower())
                return Convert.ToDecimal(dataTable.Rows[0]["VALOR"].ToString());

            if (dataTable.Rows[0]["MODALIDADE_CALCULO"].ToString().Trim().ToLower() ==
                "PERCENTUAL".Trim().ToLower())
                return PrecoPropina * Convert.ToDecimal(dataTable.Rows[0]["VALOR"].ToString()) / 100;
            return 0;
        }

        /// <summary>
        /// Loads the enrolment's school-year start and end, the class name and the month span.
        /// Example: 2023-09-01 to 2024-07-31 gives diferencaMeses = 12 × 1 + 7 - 9 = 10. An
        /// exception is swallowed and leaves the previous field values in place.
        /// </summary>
        private void BusacarDatasAnoLectivo()
        {
            try
            {

                dTO_Matricula.ID_MATRICULA = idMatricula;
                DataTable dt = bLL_Matricula.BuscarAsDataInioFimTurmaOutro(dTO_Matricula);

                DateTime dtInicioAno = Convert.ToDateTime(dt.Rows[0]["INICIO"].ToString());
                DateTime dtFinalAno = Convert.ToDateTime(dt.Rows[0]["FIM"].ToString());

                anoInicio = Convert.ToInt32(dtInicioAno.Year);
                anoFim = Convert.ToInt32(dtFinalAno.Year);
                mesFim = Convert.ToInt32(dtFinalAno.Month);
                DataFolha = dtInicioAno;
                Datafixa = dtInicioAno;
                diferencaMeses = ((dtFinalAno.Year - dtInicioAno.Year) * 12) + dtFinalAno.Month - dtInicioAno.Month;
                TurmaDescricao = dt.Rows[0]["NOME_TURMA"].ToString();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Asks CriarFolhasPropinasAlunoVerificar about each month that folhadePropina will create,
        /// and stops at the first false. The full-year loop runs only when the years are at least
        /// two apart. With 2022 to 2025, contAno is 3 and the years checked are 2023 and 2024.
        /// </summary>
        private void Verificar()
        {
            contAno = anoFim - anoInicio;
            DataFolha = Datafixa;
            int anoVerificar = anoInicio;
            if (contAno > 1)
            {
                for (int idxAno = 1; idxAno < contAno; idxAno++)
                {
                    // Moves the year forward by one per outer pass, before that year's twelve
                    // months are checked.
                    anoVerificar = ++anoVerificar;
                    for (int idxMes = 1; idxMes <= 12; idxMes++)
                    {
                        if (!bLL_Matricula.CriarFolhasPropinasAlunoVerificar(dTO_Matricula.ID_MATRICULA, idxMes,
                                "Turma: " + TurmaDescricao, DeterminarDiaMulta(idxMes), anoVerificar))
                        {
                            return;
                        }
                    }
                }
            }

            // Walks diferencaMeses months forward from the year start, using DataFolha for the
            // month and year.
            for (int idxDiferenca = 1; idxDiferenca <= diferencaMeses; idxDiferenca++)
            {
                if (!bLL_Matricula.CriarFolhasPropinasAlunoVerificar(dTO_Matricula.ID_MATRICULA,
                    DataFolha.Month, "Turma: " + TurmaDescricao, DeterminarDiaMulta(idxDiferenca),
                    DataFolha.Year))
                    return;

                DataFolha = DataFolha.AddMonths(1);
            }
        }
        /// <summary>
        /// Creates the tuition month sheets with the same two loops as Verificar. Verificar's early
        /// return ends only Verificar itself, so creation here runs either way.
        /// </summary>
        private void folhadePropina()
        {
            Verificar();
            // Resets contAno and DataFolha because Verificar left DataFolha advanced past the
            // start.
            contAno = anoFim - anoInicio;
            DataFolha = Datafixa;
            int anoCriar = anoInicio;
            if (contAno > 1)
            {
                for (int idxAno = 1; idxAno < contAno; idxAno++)
                {
                    anoCriar = ++anoCriar;
                    for (int idxMes = 1; idxMes <= 12; idxMes++)
                    {
                        bLL_Matricula.CriarFolhasPropinasAluno(dTO_Matricula.ID_MATRICULA, idxMes,
                            "Turma: " + TurmaDescricao, DeterminarDiaMulta(idxMes), anoCriar);
                    }
                }
            }

            for (int idxDiferenca = 1; idxDiferenca <= diferencaMeses; idxDiferenca++)
            {
                bLL_Matricula.CriarFolhasPropinasAluno(dTO_Matricula.ID_MATRICULA,
                 DataFolha.Month, "Turma: " + TurmaDescricao, DeterminarDiaMulta(idxDiferenca),
                 DataFolha.Year);
                DataFolha = DataFolha.AddMonths(1);
            }
        }

        /// <summary>
        /// Builds the due-date text from the year, the given month and the configured day, without
        /// zero padding. Example: year 2024, month 3, day 10 gives "2024-3-10".
        /// </summary>
        public string DeterminarDiaMulta(int mes)
        {
            var ano = suporte.ANO();
            var dia = Convert.ToInt32(config_BLL.Valor("APLICAR MULTA APOS"));
            return ano + "-" + mes + "-" + dia;
        }

        /// <summary>
        /// Rebuilds the list for the current student. An empty Operacao means tuition; any other
        /// value means transport. On any exception the list is emptied and the error is shown, so
        /// nothing is charged from a partly filled list.
        /// </summary>
        private void getEmolumentosMensalidade()
        {
            try
            {
                // School-year fields are refreshed first, because the month lookups below use
                // anoInicio and anoFim.
                BusacarDatasAnoLectivo();

                aplicarDescontoAluno = bLL_Pagamentos.returNumeroAluno(idMatricula);

                if (Operacao == "")
                {


                    DataTable mesPorPagar = null;
                    // The tuition start month comes from the date returned by returIdTurma for
                    // this enrolment.
                    DateTime dtIniciarPropina = Convert.ToDateTime(bLL_Pagamentos.returIdTurma(idMatricula));

                    if (IdTurma > 0)
                    {
                        string inicio =
                            DateTime.Parse(bLL_Pagamentos.dataInicioTurma(IdTurma)).ToString("yyyy-MM-dd");

                        string fim = DateTime.Parse(bLL_Pagamentos.dataFinalTurma(IdTurma))
                            .ToString("yyyy-MM-dd");

                        mesTutmaInicio = Convert.ToInt32(DateTime.Parse(inicio).ToString("MM"));
                        anoTutmaInicio = Convert.ToInt32(DateTime.Parse(inicio).ToString("yyyy"));

                        mesTutmaFinal = Convert.ToInt32(DateTime.Parse(fim).ToString("MM"));
                        anoTutmaFinal = Convert.ToInt32(DateTime.Parse(fim).ToString("yyyy"));
                        // Class-based lookup. spinLimit caps how many unpaid months come back.
                        mesPorPagar = bLL_Pagamentos.BuscarMesPorPagarTurma(Turma, idMatricula,
                            Convert.ToInt32(spinLimit.Text), mesTutmaInicio, mesTutmaFinal, anoTutmaInicio,
                            anoTutmaFinal);

                        // With no class months, the lookup falls back to the school-year range.
                        // When months are found, checking ckConf raises ckConf_CheckedChanged.
                        // That unchecks ckMatri and rebuilds the list re-entrantly, and then this
                        // call continues and rebuilds it again.
                        if (mesPorPagar.Rows.Count == 0)
                        {
                            mesPorPagar = bLL_Pagamentos.BuscarMesPorPagar(Turma, idMatricula,
                                Convert.ToInt32(spinLimit.Text), Convert.ToInt32(dtIniciarPropina.Month),
                                anoInicio, anoFim);

                            if (mesPorPagar.Rows.Count > 0)
                            {
                                ckConf.Checked = true;
                            }
                        }
                    }
                    else
                        mesPorPagar = bLL_Pagamentos.BuscarMesPorPagar(Turma, idMatricula,
                       Convert.ToInt32(spinLimit.Text), Convert.ToInt32(dtIniciarPropina.Month),
                       anoInicio, anoFim);


                    // Only row 0 of the tuition fee table is read. It supplies the description,
                    // value, total, tax and fee id for every tuition row.
                    DataTable emolumentoPropina = bLL_Pagamentos.BuscarEmolumentos(idMatricula);
                    DataTable mesPorPagarComf = null;
                    DataTable emolumentoComf = null;
                    if (ckConf.Checked)
                    {
                        mesPorPagarComf = bLL_Pagamentos.BuscarMesPorPagarComf(idMatricula, 14,
                            anoInicio, anoFim);
                        emolumentoComf = bLL_Pagamentos.BuscarEmolumentosComf(idMatricula);
                    }

                    // Checked after ckConf, so if both were set the enrolment fee would replace
                    // the confirmation fee. The check-box handlers keep the two exclusive.
                    if (ckMatri.Checked)
                    {
                        mesPorPagarComf = bLL_Pagamentos.BuscarMesPorPagarMatri(idMatricula,
                            13, anoInicio, anoFim);
                        emolumentoComf = bLL_Pagamentos.BuscarEmolumentosMatri(idMatricula);
                    }


                    //Preenchando o listview

                    listViewPagamentos.Items.Clear();

                    // The flag under this key chooses the branch that adds fines. The same key
                    // read as a number is the day used in AplicarMultaPorMes and
                    // DeterminarDiaMulta.
                    if (config_BLL.Bool("APLICAR MULTA APOS"))
                    {
                        if (mesPorPagarComf != null)
                        {
                            // Adds one confirmation or enrolment row per unpaid entry in
                            // mesPorPagarComf.
                            for (int aux = 0; aux < mesPorPagarComf.Rows.Count; aux++)
                            {
                                // The fine for a confirmation or enrolment row uses the month,
                                // year and fee of the mesPorPagar row at the same index. Without
                                // a tuition row at that index no fine is added.
                                decimal v3 = aux < mesPorPagar.Rows.Count ? AplicarMultaPorMes(
                                    Convert.ToInt32(mesPorPagar.Rows[aux]["NUMERO_MES"].ToString()),
                                    Convert.ToInt32(mesPorPagar.Rows[aux]["ano"].ToString()),
                                    Convert.ToDecimal(emolumentoPropina.Rows[0]["VALOR"].ToString()),
                                    emolumentoComf.Rows[0]["ID_EMOLUMENTOS_CURSO_CLASSE"].ToString()) : 0;

                                // Each row is built in the fixed column order that
                                // calcularTotalPagamento, BuscarDadosParaDescontoDesconto and the
                                // save methods read by index.
                                ListViewItem item = new ListViewItem();
                                //EM EMOLUMENTO
                                item = listViewPagamentos.Items.Add(emolumentoComf.Rows[aux]["DESCRICAO"]
                                                                    + "(Turma:" + Turma + ")");
                                // The value is written unformatted here, while tuition rows use
                                // N2. Later code parses it with decimal.Parse either way.
                                item.SubItems.Add(decimal
                                    .Parse(emolumentoComf.Rows[0]["VALOR"].ToString())
                                    .ToString());
                                item.SubItems.Add(v3.ToString("N2"));
                                item.SubItems.Add(0.ToString("N2"));
                                // The row total is the stored TOTAL plus the fine. Discounts are
                                // applied afterwards by calcularTotalPagamento.
                                item.SubItems.Add((decimal
                                                      .Parse(emolumentoComf.Rows[0]["TOTAL"].ToString()) + v3)
                                    .ToString("N2"));
                                item.SubItems.Add(mesPorPagarComf.Rows[aux]["NUMERO_MES"]
                                    .ToString());
                                item.SubItems.Add(emolumentoComf.Rows[aux]["IVA"].ToString());
                                item.SubItems.Add(bLL_Pagamentos
                                    .id_produto(emolumentoComf.Rows[aux]["DESCRICAO"].ToString())
                                    .ToString());

                                // The ninth column is optional. When the month table has no
                                // ID_MENSALIDADE column or no row at this index, the row keeps
                                // eight subitems.
                                try
                                {
                                    item.SubItems.Add(mesPorPagar.Rows[aux]["ID_MENSALIDADE"].ToString());
                                }
                                catch
                                {
                                }
                            }
                        }

                        //Buscar as propia
                        for (int aux = 0; aux < mesPorPagar.Rows.Count; aux++)
                        {
                            // With Mensalidade unchecked the loop still runs, but it adds no
                            // tuition rows.
                            if (checkEdit1.Checked)
                            {
                                decimal v3 = AplicarMultaPorMes(
                                    Convert.ToInt32(mesPorPagar.Rows[aux]["NUMERO_MES"].ToString()),
                                    Convert.ToInt32(mesPorPagar.Rows[aux]["ano"].ToString()),
                                    Convert.ToDecimal(emolumentoPropina.Rows[0]["VALOR"].ToString()),
                                    emolumentoPropina.Rows[0]["ID_EMOLUMENTOS_CURSO_CLASSE"].ToString());


                                ListViewItem item = new ListViewItem();
                                item = listViewPagamentos
                                    .Items.Add(emolumentoPropina.Rows[0]["DESCRICAO"] + " " +
                                               mesPorPagar.Rows[aux]["DESCRICAO"] + "(Turma:" + Turma + ")");
                                item.SubItems.Add(decimal
                                    .Parse(emolumentoPropina.Rows[0]["VALOR"].ToString()).ToString("N2"));
                                item.SubItems.Add(v3.ToString("N2"));
                                item.SubItems.Add(0.ToString("N2"));
                                item.SubItems.Add((decimal
                                                      .Parse(emolumentoPropina.Rows[0]["TOTAL"].ToString()) +
                                                  v3).ToString("N2"));
                                item.SubItems.Add(mesPorPagar.Rows[aux]["NUMERO_MES"].ToString());
                                item.SubItems.Add(emolumentoPropina.Rows[0]["IVA"].ToString());
                                // The product id is looked up by the month's description, not by
                                // the fee's description.
                                item.SubItems.Add(bLL_Pagamentos
                                    .id_produto(mesPorPagar.Rows[aux]["DESCRICAO"].ToString())
                                    .ToString());

                                try
                                {
                                    item.SubItems.Add(mesPorPagar.Rows[aux]["ID_MENSALIDADE"].ToString());
                                }
                                catch
                                {
                                }
                            }
                        }

                        calcularTotalPagamento();
                    }
                    else
                    {
                        // Same rows without fines. Every row here takes its month number from row
                        // 0 of mesPorPagarComf.
                        if (mesPorPagarComf != null)
                        {
                            for (int aux = 0; aux < mesPorPagarComf.Rows.Count; aux++)
                            {
                                ListViewItem item = new ListViewItem();
                                //EM EMOLUMENTO
                                item = listViewPagamentos.Items.Add(
                                    emolumentoComf.Rows[0]["DESCRICAO"] + "(Turma:" + Turma + ")");
                                item.SubItems.Add(emolumentoComf.Rows[0]["VALOR"].ToString());
                                item.SubItems.Add(0.ToString("N2"));
                                item.SubItems.Add(0.ToString("N2"));
                                item.SubItems.Add(emolumentoComf.Rows[0]["TOTAL"].ToString());
                                item.SubItems.Add(mesPorPagarComf.Rows[0]["NUMERO_MES"].ToString());
                                item.SubItems.Add(emolumentoComf.Rows[aux]["IVA"].ToString());
                                item.SubItems.Add(bLL_Pagamentos
                                    .id_produto(emolumentoComf.Rows[aux]["DESCRICAO"].ToString())
                                    .ToString());

                                try
                                {
                                    item.SubItems.Add(mesPorPagar.Rows[aux]["ID_MENSALIDADE"].ToString());
                                }
                                catch
                                {
                                }
                            }
                        }

                        //Buscar as propinas
                        for (int aux = 0; aux < mesPorPagar.Rows.Count; aux++)
                        {
                            if (checkEdit1.Checked)
                            {
                                ListViewItem item = new ListViewItem();
                                item = listViewPagamentos.Items.Add(
                                    emolumentoPropina.Rows[0]["DESCRICAO"] + " " +
                                    mesPorPagar.Rows[aux]["DESCRICAO"] + "(Turma:" + Turma + ")");
                                item.SubItems.Add(emolumentoPropina.Rows[0]["VALOR"].ToString());
                                item.SubItems.Add(0.ToString("N2"));
                                item.SubItems.Add(0.ToString("N2"));
                                item.SubItems.Add(emolumentoPropina.Rows[0]["TOTAL"].ToString());
                                item.SubItems.Add(mesPorPagar.Rows[aux]["NUMERO_MES"].ToString());
                                item.SubItems.Add(emolumentoPropina.Rows[0]["IVA"].ToString());
                                item.SubItems.Add(bLL_Pagamentos
                                    .id_produto(mesPorPagar.Rows[aux]["DESCRICAO"].ToString())
                                    .ToString());

                                try
                                {
                                    item.SubItems.Add(mesPorPagar.Rows[aux]["ID_MENSALIDADE"].ToString());
                                }
                                catch
                                {
                                }
                            }
                        }

                        calcularTotalPagamento();
                    }
                }
                else
                {
                    // Transport branch. It has one flat monthly amount and no fines, and its rows
                    // carry eight columns only.
                    idCandidato = bLL_Pagamentos.idCandidato(idMatricula);


                    //Calculando o valor

                    decimal totalAux;


                    // Start date and month offset for transport both come from the enrolment.
                    DateTime dtIniciarPropina =
                        Convert.ToDateTime(bLL_Pagamentos.returIdTurmaTransporteNov(idMatricula));


                    int auxMesAux = bLL_Pagamentos.returIdTurmaTransporteNovo(idMatricula);
                    DataTable mesPorPagar = null;

                    IdTurma = bLL_Pagamentos.TurmaTransporte(idMatricula);
                    if (IdTurma > 0)
                    {
                        string inicio = dtIniciarPropina.ToString("yyyy-MM-dd");
                        string fim = DateTime.Parse(bLL_Pagamentos.dataFinalTurma(IdTurma))
                            .ToString("yyyy-MM-dd");

                        mesTutmaInicio = Convert.ToInt32(DateTime.Parse(inicio).ToString("MM"));
                        anoTutmaInicio = Convert.ToInt32(DateTime.Parse(inicio).ToString("yyyy"));

                        mesTutmaFinal = Convert.ToInt32(DateTime.Parse(fim).ToString("MM"));
                        anoTutmaFinal = Convert.ToInt32(DateTime.Parse(fim).ToString("yyyy"));

                        //Buscar a mensalidade por pagar por Turma
                        mesPorPagar = bLL_Pagamentos.BuscarMesPorPagarTransporte(idMatricula, Turma,
                            Convert.ToInt32(spinLimit.Text), dtIniciarPropina.Month, mesTutmaFinal,
                            dtIniciarPropina.Year, anoTutmaFinal);
                    }
                    else
                        mesPorPagar = bLL_Pagamentos.BuscarMesPorPagarTransporte(idMatricula,
                            Convert.ToInt32(spinLimit.Text),
                            Convert.ToInt32(dtIniciarPropina.Month + auxMesAux));
                    //Buscar os emolumentos
                    DataTable emolumentoTransporte = bLL_Pagamentos.BuscarEmolumentosTransporte(idMatricula);


                    //Preenchando o listview

                    listViewPagamentos.Items.Clear();
                    // The same monthly amount and tax rate apply to every transport row.
                    decimal totalAba = bLL_Pagamentos.valorTransporte(idMatricula);
                    decimal iva = bLL_Pagamentos.ivaTransporte();

                    totalAux = 0;

                    // Tax added on top of the price. Example: 3000 at 14 gives 420, so the row
                    // total is 3420.
                    if (iva > 0) totalAux = totalAba * iva / 100;

                    for (var aux = 0; aux < mesPorPagar.Rows.Count; aux++)
                    {
                        ListViewItem item = new ListViewItem();
                        string descricao =
                            "Transporte " + mesPorPagar.Rows[aux]["DESCRICAO"] + "(Turma:" + Turma + ")";
                        item = listViewPagamentos.Items.Add(descricao);

                        // With TESOURARIAIMPOSTOPRECO the configured amount already includes tax.
                        // Example: 3420 at 14 gives a divisor of 1.14, a net price of 3000 and tax
                        // of 420, so the total stays 3420.
                        if (config_BLL.Bool("TESOURARIAIMPOSTOPRECO"))
                        {
                            decimal propinaCalcular = iva / 100 + 1;

                            var propinaBruto = totalAba / propinaCalcular;

                            var iva2 = (propinaBruto) * iva / 100;


                            item.SubItems.Add(propinaBruto.ToString("N2"));
                            item.SubItems.Add(0.ToString("N2"));
                            item.SubItems.Add(0.ToString("N2"));
                            item.SubItems.Add((propinaBruto + iva2).ToString("N2"));
                        }
                        else
                        {
                            item.SubItems.Add(totalAba.ToString("N2"));
                            item.SubItems.Add(0.ToString("N2"));
                            item.SubItems.Add(0.ToString("N2"));
                            item.SubItems.Add((totalAba + totalAux).ToString("N2"));
                        }

                        item.SubItems.Add(mesPorPagar.Rows[aux]["NUMERO_MES"].ToString());
                        // Column 6 holds the rate, not an amount. calcularTotalPagamento
                        // multiplies by it and divides by 100.
                        item.SubItems.Add(iva.ToString("N2"));
                        item.SubItems.Add(bLL_Pagamentos.id_produto("TransporteEscolar")
                            .ToString());
                    }

                    calcularTotalPagamento();
                }
            }
            catch (Exception ex)
            {
                listViewPagamentos.Items.Clear();
                calcularTotalPagamento();
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sums column 3 over all rows. A cell that is not a decimal throws to the caller, which is
        /// CriarFR or CriarPP.
        /// </summary>
        private decimal buscarTotalDesconto()
        {
            decimal desconto = 0;
            foreach (ListViewItem item in listViewPagamentos.Items)
            {
                desconto = desconto + decimal.Parse(item.SubItems[3].Text);
            }

            return desconto;
        }

        /// <summary>
        /// Recomputes each row's discount and then the three totals. The automatic discount is
        /// based on column 4. The student rate applies when aplicarDescontoAluno &gt; 2, and the
        /// scholarship rate applies to what remains. Example: a total of 10000, a student rate of
        /// 10 and a Parcial rate of 50 give 1000 + (9000 × 50 / 100) = 5500. Column 4 itself is not
        /// rewritten here.
        /// </summary>
        private void calcularTotalPagamento()
        {
            decimal total = 0;
            decimal valor = 0;
            decimal iva = 0;
            decimal valorDesconto = 0;
            ExisteMulta = false;
            foreach (ListViewItem item in listViewPagamentos.Items)
            {
                //desconto
                valorDesconto = 0;

                if (aplicarDescontoAluno > 2)
                    valorDesconto = decimal.Parse(item.SubItems[4].Text) *
                                    bLL_Pagamentos.buscarTaxaDescontoAlunos() / 100;

                if (bolseiro == "Especial")
                    valorDesconto += (decimal.Parse(item.SubItems[4].Text) - valorDesconto) *
                                     bLL_Pagamentos.buscarTaxaBolseiroEspecial() / 100;
                else if (bolseiro == "Parcial")
                    valorDesconto += (decimal.Parse(item.SubItems[4].Text) - valorDesconto) *
                                     bLL_Pagamentos.buscarTaxaBolseiroParcial() / 100;


                // Set on every row, so the Desconto button ends in the state of the last row. It
                // stays disabled while an automatic discount applies.
                if (valorDesconto > 0) btnDesconto.Enabled = false;
                else btnDesconto.Enabled = true;

                // The computed discount is added to the manual discount kept in the row's Tag, so
                // recalculating totals does not grow it.
                item.SubItems[3].Text = (valorDesconto + (item.Tag != null ? (decimal)item.Tag : 0)).ToString("N2");

                // Both branches compute the same thing: tax = (value - discount) × rate / 100, and
                // row total = value + fine - discount + tax. Example: value 5000, fine 500,
                // discount 0 and rate 14 give tax 700 and total 6200.
                if (config_BLL.Bool("TESOURARIAIMPOSTOPRECO"))
                {
                    iva = iva + ((decimal.Parse(item.SubItems[1].Text) - decimal.Parse(item.SubItems[3].Text)) *
                                 decimal.Parse(item.SubItems[6].Text) / 100);


                    total = total + decimal.Parse(item.SubItems[1].Text) + decimal.Parse(item.SubItems[2].Text) -
                            decimal.Parse(item.SubItems[3].Text) +
                            ((decimal.Parse(item.SubItems[1].Text) - decimal.Parse(item.SubItems[3].Text)) *
                             decimal.Parse(item.SubItems[6].Text) / 100);
                }
                else
                {
                    iva = iva + ((decimal.Parse(item.SubItems[1].Text) - decimal.Parse(item.SubItems[3].Text)) *
                                 decimal.Parse(item.SubItems[6].Text) / 100);
                    total = total + decimal.Parse(item.SubItems[1].Text) + decimal.Parse(item.SubItems[2].Text) -
                            decimal.Parse(item.SubItems[3].Text) +
                            ((decimal.Parse(item.SubItems[1].Text) - decimal.Parse(item.SubItems[3].Text)) *
                             decimal.Parse(item.SubItems[6].Text) / 100);
                }


                // txtValor sums column 1 only, before fines, discounts and tax.
                valor = valor + decimal.Parse(item.SubItems[1].Text);
                if (decimal.Parse(item.SubItems[3].Text) != 0) ExisteMulta = true;
            }


            // The N2 text written here is parsed back by CriarFR, CriarPP and btnNovo_Click.
            txtTotal.Text = total.ToString("N2");
            txtIva.Text = iva.ToString("N2");
            txtValor.Text = valor.ToString("N2");
        }

        /// <summary>
        /// Applies the manual discount deconto to the selected row. It is rejected when it exceeds
        /// the row's value; a discount equal to the value is allowed. The amount is stored in Tag
        /// so that later recalculations keep it.
        /// </summary>
        public void BuscarDadosParaDescontoDesconto()
        {
            if (listViewPagamentos.SelectedItems.Count != 0)
            {
                decimal valor;


                ListViewItem item = listViewPagamentos.SelectedItems[0];

                valor = Convert.ToDecimal(item.SubItems[1].Text);


                try
                {
                    valor = Convert.ToDecimal(item.SubItems[1].Text);
                }
                catch (Exception)
                {
                    valor = Convert.ToDecimal(item.SubItems[1].Text);
                }


                if (valor >= deconto)
                {
                    item.SubItems[3].Text = deconto.ToString("N2");
                    item.Tag = deconto;
                    // Column 4 becomes the discounted total. With tax in the price it is value -
                    // discount. Otherwise it is (value - discount + fine) × (1 + rate / 100): for
                    // value 5000, discount 1000, no fine and rate 14, that is 4560.
                    // calcularTotalPagamento then rebuilds column 3 from this new base plus Tag.
                    if (config_BLL.Bool("TESOURARIAIMPOSTOPRECO"))
                        item.SubItems[4].Text = (decimal.Parse(item.SubItems[1].Text) - deconto).ToString("N2");
                    else
                        item.SubItems[4].Text = (decimal.Parse(item.SubItems[1].Text) - deconto +
                                                 decimal.Parse(item.SubItems[2].Text) +
                                                 ((decimal.Parse(item.SubItems[1].Text) - deconto +
                                                   decimal.Parse(item.SubItems[2].Text)) *
                                                  decimal.Parse(item.SubItems[6].Text) /
                                                  100)).ToString("N2");
                    calcularTotalPagamento();
                }
                else
                {
                    XtraMessageBox.Show("O Desconto é maior que o Total.");
                }
            }
        }

        public void GetDadosAlunos()
        {
            txtNomeAluno.Text = DescricaoAluno;
        }

        /// <summary>
        /// Builds and saves an FR header from the student's data row and the totals in the text
        /// boxes. It returns CriarDocumentoEscolar's result, which GravarPagamentos checks before
        /// writing any lines.
        /// </summary>
        public bool CriarFR(decimal troco, decimal pago)
        {
            DataTable dtDados;
            // Tuition and transport read the student's address and tax number through different
            // lookups. Both use only row 0.
            if (Operacao == "")
                dtDados = CRUD.BuscardadosAlunosMatriculado(idMatricula);
            else
                dtDados = CRUD.BuscardadosAlunosMatriculadoTransporte(idMatricula);
            EntFactura.Tipo = "FR";
            // One ID_Factura call supplies the code to the header, to every following line and to
            // CodDocumento.
            EntVenda.CodDocumento = CodDocumento = EntFactura.Codigo = CRUD.ID_Factura(EntFactura);
            EntFactura.Data_entrega = suporte.Data();
            EntFactura.Troco = troco;
            EntFactura.Pago = pago;
            EntFactura.Lugar_entrega = "Os bens/Serviços foram colocados à disposição do adquirente na data do documento. ";
            // RUA, CIDADE and PAIS are joined with no separator.
            EntFactura.Lugar_entrega +=
                    dtDados.Rows[0]["RUA"] + dtDados.Rows[0]["CIDADE"].ToString() + dtDados.Rows[0]["PAIS"];
            EntFactura.Pagamento = "Null";
            EntFactura.ClienteID =
                Convert.ToInt32(dtDados.Rows[0]["ID_CANDIDATO"]);
            EntFactura.Desconto = buscarTotalDesconto();


            EntFactura.Observacao = "DADOS DO ALUNO\n"
                                    + "CURSO: " + dtDados.Rows[0]["CURSO"] + "\n" + "CLASSE: " +
                                    dtDados.Rows[0]["CLASSE"] + " ";

            EntFactura.Valor = Convert.ToDecimal(txtValor.Text);
            EntFactura.Iva = Convert.ToDecimal(txtIva.Text);
            EntFactura.Retencao = 0m;
            EntFactura.Debito = Convert.ToDecimal(txtTotal.Text);
            EntFactura.Credito = Convert.ToDecimal(txtTotal.Text);
            EntFactura.Cliente = txtNomeAluno.Text;
            EntFactura.Municipio = dtDados.Rows[0]["CIDADE"].ToString();
            EntFactura.Pais = dtDados.Rows[0]["PAIS"].ToString();
            EntFactura.Endereco = dtDados.Rows[0]["RUA"] + dtDados.Rows[0]["CIDADE"].ToString() +
                                  dtDados.Rows[0]["PAIS"];
            EntFactura.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;
            // A static field read by code outside this form. GravarPagamentos resets it to empty
            // once the header is written.
            ClienteFacturaDTO.CONTRIBUINTE =
                dtDados.Rows[0]["CONTRIBUINTE"].ToString();


            return CRUD.CriarDocumentoEscolar(EntFactura);
        }

        /// <summary>
        /// async void: exceptions never reach the caller and are shown here. Once CriarFR
        /// succeeds, lines are written one by one with no rollback if a later one fails.
        /// </summary>
        public async void GravarPagamentos(decimal troco, decimal pago)
        {
            try
            {
                if (Operacao == "")
                {
                    bool estado = false;
                    // The observation is set before CriarFR and reused as OBS on every payment
                    // record.
                    ClienteFacturaDTO.OBSERVACAO = txtObs.Text;
                    if (!CriarFR(troco, pago)) return;
                    ClienteFacturaDTO.CONTRIBUINTE = "";
                    foreach (ListViewItem item in listViewPagamentos.Items)
                    {
                        // The line code is the product id in column 7. When that id is "0", the
                        // column 5 month number is used instead.
                        EntVenda.Codigo = item.SubItems[7].Text == "0"
                            ? item.SubItems[5].Text
                            : item.SubItems[7].Text;
                        EntVenda.Nome = item.SubItems[0].Text;
                        EntVenda.Preco_unitario = Convert.ToDecimal(item.SubItems[1].Text).ToString("N2");
                        EntVenda.Quantidade = 1;
                        EntVenda.Valor_imposto = Convert.ToDecimal(item.SubItems[6].Text);
                        EntVenda.Montante = Convert.ToDecimal(item.SubItems[1].Text);
                        EntVenda.Desconto = Convert.ToDecimal(item.SubItems[3].Text);
                        EntVenda.Multa = Convert.ToDecimal(item.SubItems[2].Text);
                        CRUD.CriarItensEscolar(EntVenda);


                        // ID_MES takes the column 7 product id and ID_MENSALIDADE takes the column
                        // 5 month number. ID_EMOLUMENTO 0 marks a tuition-side record.
                        dTO_Pagamentos.ID_MES = Convert.ToInt32(item.SubItems[7].Text);
                        dTO_Pagamentos.ID_MENSALIDADE = Convert.ToInt32(item.SubItems[5].Text);
                        dTO_Pagamentos.ID_EMOLUMENTO = 0;

                        dTO_Pagamentos.ID_MATRICULA = idMatricula;
                        dTO_Pagamentos.VALOR = Convert.ToDecimal(item.SubItems[1].Text);
                        dTO_Pagamentos.DESCONTO = Convert.ToDecimal(item.SubItems[3].Text);
                        dTO_Pagamentos.MULTA = Convert.ToDecimal(item.SubItems[2].Text);
                        dTO_Pagamentos.TOTAL = Convert.ToDecimal(item.SubItems[4].Text);

                        dTO_Pagamentos.ANO = suporte.Ano();
                        dTO_Pagamentos.DATA = suporte.Data();

                        dTO_Pagamentos.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;

                        dTO_Pagamentos.OBS = ClienteFacturaDTO.OBSERVACAO;

                        if (bLL_Pagamentos.RegistarPagamento(dTO_Pagamentos))
                        {
                            estado = true;
                            lancamentoManual.CadtransaccaoGeral("FR");
                            // The month is marked as paid only when RegistarPagamento succeeded
                            // for this row.
                            bLL_Matricula.ActualizarMes(idMatricula, dTO_Pagamentos.ID_MENSALIDADE);
                        }
                    }


                    // estado is true if at least one record was registered. The print dialog then
                    // opens for the whole document.
                    if (estado)
                    {
                        frmImprimir frmimprimir = new frmImprimir(EntVenda.CodDocumento, "FR")
                        {
                            origem = "Escolar"
                        };

                        frmimprimir.ShowDialog();
                    }
                    else
                        XtraMessageBox.Show("Erro ao Efectuar Pagamento!");
                }
                else
                {
                    // Transport save. The code and price are copied from the row as text, the fine
                    // is 0, and ID_EMOLUMENTO is 1. No month is marked paid and no general
                    // transaction is written here.
                    bool estado = false;
                    ClienteFacturaDTO.OBSERVACAO = txtObs.Text;
                    if (!CriarFR(troco, pago)) return;

                    foreach (ListViewItem item in listViewPagamentos.Items)
                    {
                        EntVenda.Codigo = item.SubItems[7].Text;
                        EntVenda.Nome = item.SubItems[0].Text;
                        EntVenda.Preco_unitario = item.SubItems[1].Text;
                        EntVenda.Quantidade = 1;
                        EntVenda.Valor_imposto = Convert.ToDecimal(item.SubItems[6].Text);
                        EntVenda.Montante = Convert.ToDecimal(item.SubItems[1].Text);
                        EntVenda.Desconto = Convert.ToDecimal(item.SubItems[3].Text);
                        EntVenda.Multa = Convert.ToDecimal(item.SubItems[2].Text);
                        CRUD.CriarItensEscolar(EntVenda);

                        dTO_Pagamentos.ID_MENSALIDADE = Convert.ToInt32(item.SubItems[5].Text);
                        dTO_Pagamentos.ID_EMOLUMENTO = 1;

                        dTO_Pagamentos.ID_MATRICULA = idMatricula;
                        dTO_Pagamentos.VALOR = Convert.ToDecimal(item.SubItems[1].Text);
                        dTO_Pagamentos.DESCONTO = Convert.ToDecimal(item.SubItems[3].Text);
                        dTO_Pagamentos.MULTA = 0m;
                        dTO_Pagamentos.TOTAL = Convert.ToDecimal(item.SubItems[4].Text);

                        dTO_Pagamentos.ANO = suporte.Ano();
                        dTO_Pagamentos.DATA = suporte.Data();

                        dTO_Pagamentos.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;

                        dTO_Pagamentos.OBS = ClienteFacturaDTO.OBSERVACAO;


                        if (bLL_Pagamentos.RegistarPagamento(dTO_Pagamentos)) estado = true;
                    }

                    if (estado)
                    {
                        XtraMessageBox.Show("Pagamento Registado Com Sucesso!");
                        frmImprimir frmimprimir = new frmImprimir(EntVenda.CodDocumento, "FR")
                        {
                            origem = "Escolar"
                        };

                        frmimprimir.ShowDialog();
                    }
                    else
                        XtraMessageBox.Show("Erro ao Efectuar Pagamento!");
                }

                // Reloads the list so that paid months drop out. A failed CriarFR returns earlier
                // and skips this.
                getEmolumentosMensalidade();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        #region Eventos

        /// <summary>
        /// Registers the instance and locks the name box, which only the search dialog fills.
        /// Permission checks run only for tuition.
        /// </summary>
        private void frm_CadFornecedor_Load(object sender, EventArgs e)
        {
            txtNomeAluno.ReadOnly = true;
            _instancia = this;
            Icon = BLL_icon.Icon();
            if (Operacao == "")
               permaisao();   


            try
            {
                if (outro)
                {
                    bolseiro = "Nenhum";
                    GetDadosAlunos();
                    // Assignments chain right to left, so ckMatri and checkEdit1 are disabled
                    // before checkEdit1 is unchecked. Unchecking it, and then checking ckConf,
                    // each raise a handler that rebuilds the list.
                    btnListarCurso2.Enabled = checkEdit1.Checked = ckMatri.Enabled = checkEdit1.Enabled = false;
                    ckConf.Checked = true;
                    ckConf.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Enables each fee check box only if the user's access level holds its permission code.
        /// Level 1 returns at once and keeps all three enabled. Any exception leaves them as they
        /// are.
        /// </summary>
        private void permaisao()
        {
            try
            {
                if (frmPrincipal.ID_NIVEL_ACESSO == 1) return;
                config_DTO.ID_NIVEL_ACESSO = frmPrincipal.ID_NIVEL_ACESSO;
                config_DTO.ID_MODULO = frmPrincipal.ID_MODULO;

                config_DTO.Codigo = "Esc_Propinas";
                checkEdit1.Enabled = config_BLL.validarPermissoes(config_DTO);

                config_DTO.Codigo = "Esc_Comfirmacao";
                ckConf.Enabled = config_BLL.validarPermissoes(config_DTO);

                config_DTO.Codigo = "Esc_Matricula";
                ckMatri.Enabled = config_BLL.validarPermissoes(config_DTO);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        private void label1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fechar disposes the form directly.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        //Pagamento normar
        private async void btnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                if (!TesteFe.ConfiguraFE("FR")) return;
                if (txtNomeAluno.Text == "")
                {
                    if (bllSms.msgConfirmacao("Desejas Selecionar o Aluno?")) btnListarCurso2.PerformClick();
                }
                else
                {
                    if (!PagaReferencia)
                    {
                        if (listViewPagamentos.Items.Count > 0)
                        {
                            if (XtraMessageBox.Show("Deseja Fazer o Pagamento de "
                                                    + listViewPagamentos.Items.Count + "  Emolumentos",
                                "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                DialogResult.Yes)
                            {
                                if (bllVerificacaoGeral.verificarSaft("FR"))
                                {
                                    XtraMessageBox.Show(bllVerificacaoGeral.msgBloqueiado);
                                    return;
                                }

                                frmPagamento frmpagamento =
                                    new frmPagamento("EMOLUMENTOS", Convert.ToDecimal(txtTotal.Text))
                                    {
                                        idMatricula = idMatricula
                                    };
                                EntFactura.Tipo = "FR";
                                frmpagamento.CodigoFactura = CRUD.ID_Factura(EntFactura);
                                frmpagamento.ShowDialog();
                            }
                        }
                        else
                            XtraMessageBox.Show("Adicione o Emolumento");
                    }
                    else
                    {
                        if (listViewPagamentos.Items.Count > 0)
                        {
                            // The reference falls due on the 10th of the current month. In module
                            // 4, a date already past that day moves it one month ahead. Any other
                            // module moves it one year ahead.
                            var data = suporte.Ano() + "-" + suporte.MES() + "-10";
                            if (frmPrincipal.ID_MODULO == 4)
                            {
                                if (Convert.ToDateTime(suporte.Data()) > Convert.ToDateTime(data))
                                {
                                    var data2 = Convert.ToDateTime(data);
                                    data2 = data2.AddMonths(1);
                                    data = data2.ToString("yyyy-MM-dd");
                                }
                            }
                            else
                            {
                                var data2 = Convert.ToDateTime(data);
                                data2 = data2.AddYears(1);
                                data = data2.ToString("yyyy-MM-dd");
                            }


                            // The reference path runs only when KEYPROXYPAY is configured.
                            // Otherwise nothing happens.
                            if (!string.IsNullOrEmpty(config_BLL.String("KEYPROXYPAY")))
                            {
                                EntFactura.Tipo = "PP";
                                var totalDocumento = Convert.ToDecimal(txtTotal.Text);
                                GravarPagamentosReferencia(totalDocumento, data);
                                // GravarPagamentosReferencia clears CodDocumento when the PP
                                // header fails, and that empty value stops the flow here.
                                if (string.IsNullOrEmpty(CodDocumento))
                                {
                                    XtraMessageBox.Show("Erro ao Efectuar Pagamento!");
                                    return;
                                }
                                var numero = await ProgramKey.CriarReferenciaAsync();
                                // Decimal commas become dots in the amount text stored with the
                                // reference. The reference is recorded with the status "NENVIADO".
                                var valor = totalDocumento.ToString().Replace(",", ".");
                                var documento = CodDocumento;
                                bll_entidade.AddPagamentoReferencia(valor, numero, documento, data,
                                    "NENVIADO", txtNomeAluno.Text);

                                RelatorioPagamento();
                            }
                        }
                        else
                            XtraMessageBox.Show("Adicione o Emolumento");
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Shows the payment-reference report for the last document code.
        /// </summary>
        public void RelatorioPagamento()
        {
            frmImprimirDados frmImprimirDados = new frmImprimirDados();
            frmImprimirDados.ImprimirReferenciaPagamento(CodDocumento);
            frmImprimirDados.ShowDialog();
        }

        /// <summary>
        /// Writes a PP header through CriarPP, then one document line per row using the same column
        /// mapping as the tuition FR save. It fills the payment record for each row and reloads the
        /// list at the end.
        /// </summary>
        public void GravarPagamentosReferencia(decimal Pago, string data)
        {
            bool estado = false;
            if (!CriarPP(Pago, data))
            {
                // An empty code is the failure signal that btnNovo_Click tests.
                CodDocumento = "";
                return;
            }
            ClienteFacturaDTO.CONTRIBUINTE = "";
            foreach (ListViewItem item in listViewPagamentos.Items)
            {
                EntVenda.Codigo = item.SubItems[7].Text == "0" ? item.SubItems[5].Text : item.SubItems[7].Text;
                EntVenda.Nome = item.SubItems[0].Text;
                EntVenda.Preco_unitario = Convert.ToDecimal(item.SubItems[1].Text).ToString("N2");
                EntVenda.Quantidade = 1;
                EntVenda.Valor_imposto = Convert.ToDecimal(item.SubItems[6].Text);
                EntVenda.Montante = Convert.ToDecimal(item.SubItems[1].Text);
                EntVenda.Desconto = Convert.ToDecimal(item.SubItems[3].Text);
                EntVenda.Multa = Convert.ToDecimal(item.SubItems[2].Text);
                CRUD.CriarItensEscolar(EntVenda);

                dTO_Pagamentos.ID_MES = Convert.ToInt32(item.SubItems[7].Text);
                dTO_Pagamentos.ID_MENSALIDADE = Convert.ToInt32(item.SubItems[5].Text);
                dTO_Pagamentos.ID_EMOLUMENTO = 0;

                dTO_Pagamentos.ID_MATRICULA = idMatricula;
                dTO_Pagamentos.VALOR = Convert.ToDecimal(item.SubItems[1].Text);
                dTO_Pagamentos.DESCONTO = Convert.ToDecimal(item.SubItems[3].Text);
                dTO_Pagamentos.MULTA = Convert.ToDecimal(item.SubItems[2].Text);
                dTO_Pagamentos.TOTAL = Convert.ToDecimal(item.SubItems[4].Text);

                dTO_Pagamentos.ANO = suporte.Ano();
                dTO_Pagamentos.DATA = suporte.Data();

                dTO_Pagamentos.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;

                dTO_Pagamentos.OBS = ClienteFacturaDTO.OBSERVACAO = txtObs.Text;
            }


            getEmolumentosMensalidade();
        }

        /// <summary>
        /// Same header as CriarFR but of type PP. Its delivery date is the reference due date, it
        /// has no change, and its ClienteID is the enrolment id.
        /// </summary>
        public bool CriarPP(decimal pago, string DataFinal)
        {
            DataTable dtDados;
            if (Operacao == "")
                dtDados = CRUD.BuscardadosAlunosMatriculado(idMatricula);
            else
                dtDados = CRUD.BuscardadosAlunosMatriculadoTransporte(idMatricula);
            EntFactura.Tipo = "PP";
            EntVenda.CodDocumento = CodDocumento = EntFactura.Codigo = CRUD.ID_Factura(EntFactura);
            EntFactura.Data_entrega = DataFinal;
            EntFactura.Troco = 0;
            EntFactura.Pago = pago;
            EntFactura.Lugar_entrega = dtDados.Rows[0]["RUA"] + dtDados.Rows[0]["CIDADE"].ToString() +
                                       dtDados.Rows[0]["PAIS"];
            EntFactura.Pagamento = "Null";
            EntFactura.ClienteID = idMatricula;
            EntFactura.Desconto = buscarTotalDesconto();

            ClienteFacturaDTO.CONTRIBUINTE =
                dtDados.Rows[0]["CONTRIBUINTE"].ToString();
            EntFactura.Observacao = "DADOS DO ALUNO\n"
                                    + "CURSO: " + dtDados.Rows[0]["CURSO"] + "\n" + "CLASSE: " +
                                    dtDados.Rows[0]["CLASSE"] + " ";

            EntFactura.Valor = Convert.ToDecimal(txtValor.Text);
            EntFactura.Iva = Convert.ToDecimal(txtIva.Text);
            EntFactura.Retencao = 0m;
            EntFactura.Debito = Convert.ToDecimal(txtTotal.Text);
            EntFactura.Credito = Convert.ToDecimal(txtTotal.Text);
            EntFactura.Cliente = txtNomeAluno.Text;
            EntFactura.Municipio = dtDados.Rows[0]["CIDADE"].ToString();
            EntFactura.Pais = dtDados.Rows[0]["PAIS"].ToString();
            EntFactura.Endereco = dtDados.Rows[0]["RUA"] + dtDados.Rows[0]["CIDADE"].ToString() +
                                  dtDados.Rows[0]["PAIS"];
            EntFactura.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;

            return CRUD.CriarDocumentoEscolar(EntFactura);
        }

        private void btnListarCurso_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Needs ESCOLARMOTIVOISENCAOMENSALIDADE to be configured. It opens the tuition or the
        /// transport student search according to Operacao, then rebuilds the list when an enrolment
        /// is set.
        /// </summary>
        private void btnListarCurso2_Click(object sender, EventArgs e)
        {
            if (config_BLL.BoolLinha("ESCOLARMOTIVOISENCAOMENSALIDADE"))
            {
                if (Operacao == "")
                {
                    frmBuscaListaAlunosMatriculadositos frmbuscalistaalunosmatriculaditos =
                        new frmBuscaListaAlunosMatriculadositos("")
                        {
                        };
                    frmbuscalistaalunosmatriculaditos.ShowDialog();
                    if (idMatricula > 0) getEmolumentosMensalidade();
                }
                else
                {
                    frmBuscaListaAlunosTransportes frmbuscalistaalunostransportes =
                        new frmBuscaListaAlunosTransportes();
                    frmbuscalistaalunostransportes.ShowDialog();
                    if (idMatricula > 0) getEmolumentosMensalidade();
                }
            }
            else XtraMessageBox.Show("Deve ir Configurar a Motivo de Isenção na Configuração do Escolar");
        }

        private void cbxClasse_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each change rebuilds the list with the new month cap. The designer limits the value to 1
        /// through 10000.
        /// </summary>
        private void spinLimit_EditValueChanged(object sender, EventArgs e)
        {
            getEmolumentosMensalidade();
        }

        /// <summary>
        /// Clears Instancia so it does not point to a closed form.
        /// </summary>
        private void frmPagamentoEmolumentos_FormClosing(object sender, FormClosingEventArgs e)
        {
            _instancia = null;
        }

        /// <summary>
        /// Removes the selected row and recomputes the totals. Any exception is swallowed.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewPagamentos.SelectedItems.Count > 0)
                {
                    ListViewItem remover = listViewPagamentos.SelectedItems[0];
                    remover.Remove();
                    calcularTotalPagamento();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keeps confirmation and enrolment exclusive, then rebuilds the list.
        /// </summary>
        private void chekar()
        {
            if (ckConf.Checked) ckMatri.Checked = false;
            if (ckMatri.Checked) ckConf.Checked = false;

            getEmolumentosMensalidade();
        }

        private void rbComfirmacao_CheckedChanged(object sender, EventArgs e)
        {
            getEmolumentosMensalidade();
        }

        private void rbMatricula_CheckedChanged(object sender, EventArgs e)
        {
            getEmolumentosMensalidade();
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            getEmolumentosMensalidade();
        }

        /// <summary>
        /// Converts an already paid reference into an FR. It reads the reference number, stops if
        /// verificarSaft reports FR blocked, and checks that the reference is paid. It then
        /// converts the linked document with a new FR code, marks the reference processed and
        /// prints. Errors are swallowed.
        /// </summary>
        private void btnPorRefrencia_Click(object sender, EventArgs e)
        {
            try
            {
                POSBLL posBll = new POSBLL();
                Brariro.Escolar.frmReferenciaPago frmReferenciaPago = new Brariro.Escolar.frmReferenciaPago();
                frmReferenciaPago.ShowDialog();
                if (!string.IsNullOrEmpty(frmReferenciaPago.referencia))
                {
                    if (bllVerificacaoGeral.verificarSaft("FR"))
                    {
                        XtraMessageBox.Show(bllVerificacaoGeral.msgBloqueiado);
                        return;
                    }

                    if (bll_entidade.GetReferenciaEscolarPaga(frmReferenciaPago.referencia))
                    {
                        EntFactura.Observacao = "";
                        EntFactura.Tipo = "FR";
                        EntFactura.Codigo = CRUD.ID_Factura(EntFactura);
                        string documento = bll_entidade.GetReferenciaEscolarPagaDoc(frmReferenciaPago.referencia);
                        if (posBll.ConvertDocumentosEscolar(EntFactura, documento))
                        {
                            bll_entidade.UpdateReferenciaEscolarProcessado(documento);
                            frmImprimir frmimpr = new frmImprimir(EntFactura.Codigo, EntFactura.Tipo);
                            frmimpr.ShowDialog();
                        }
                    }
                    else XtraMessageBox.Show("Referência não foi Paga!");
                }
            }
            catch
            {
            }
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            getEmolumentosMensalidade();
        }

        private void checkEdit3_CheckedChanged(object sender, EventArgs e)
        {
            getEmolumentosMensalidade();
        }

        /// <summary>
        /// Unchecking ckMatri raises ckMatri_CheckedChanged, which rebuilds the list. This handler
        /// then rebuilds it once more.
        /// </summary>
        private void ckConf_CheckedChanged(object sender, EventArgs e)
        {
            if (ckConf.Checked) ckMatri.Checked = false;

            getEmolumentosMensalidade();
        }

        private void ckMatri_CheckedChanged(object sender, EventArgs e)
        {
            if (ckMatri.Checked) ckConf.Checked = false;

            getEmolumentosMensalidade();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A discount dialog opens only when a row is selected. calcularTotalPagamento disables
        /// this button while an automatic discount applies.
        /// </summary>
        private void btnDesconto_Click(object sender, EventArgs e)
        {
            if (listViewPagamentos.SelectedItems.Count != 0)
            {
                Brariro.Escolar.frmAddDesconto frmadd = new Brariro.Escolar.frmAddDesconto();
                frmadd.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show("Selecione Um Emolumento para Efectuar o Desconto");
            }
        }

        private void listViewPagamentos_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception)
            {
            }
        }
    }
}
