/*
 * Shows a print-layout preview of a declaration form built from a report embedded in the assembly,
 * filled only through report parameters. The constructor stores the annex code and the chosen
 * declaration type. The Load handler, wired in the designer, then does the rest. It reads company,
 * legal representative and accountant fields through bd and turns stored option texts and the two
 * constructor strings into check marks: a matching option becomes "X" and every other stays empty.
 * All values go to the viewer's local report before it is refreshed, and no data source is bound.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Brariro.Contabilidade.Modelos
{
    public partial class frmmodelo : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Annex code from the constructor; only "A" or "B" ticks an annex box, and any other value
        /// leaves both boxes empty.
        /// </summary>
        public string anexo;
        /// <summary>
        /// Declaration-type choice from the constructor; it must equal one of six fixed names
        /// exactly, case included, to tick a box.
        /// </summary>
        public string caracteristicas;
        /// <summary>
        /// Created with the form and used only in the Load handler, where each call reads one
        /// column value.
        /// </summary>
        private DAL.Configuracao.DAL_create_BD bd = new DAL.Configuracao.DAL_create_BD();


        string _ano;
        string _anof;
        /// <summary>
        /// Only stores its arguments after building the controls; nothing is read from the database
        /// until the form loads, so anexo or caracteristicas set before showing the form still
        /// reach the report.
        /// </summary>
        public frmmodelo(string _codigo, string _caracteristcasDeclaracao, string ano, string anof)
        {
            InitializeComponent();
            this.anexo = _codigo;
            this.caracteristicas = _caracteristcasDeclaracao;

            this._ano = ano;
            this._anof = anof;
        }

        /// <summary>
        /// Runs once when the form loads, because InitializeComponent subscribes it to Load.
        /// </summary>
        private void frmmodelo_Load(object sender, EventArgs e)
        {



            //Consulta a empresa registrada no sisiema
            string Nit = bd.Leitura("select *from tb_conpaninha", "NIF");
            // Each company field is its own bd.Leitura call with the same table query and the
            // wanted column name, so every added field costs one more query.
            string Empresa = bd.Leitura("select *from tb_conpaninha", "EMPRESA");
            string Email = bd.Leitura("select *from tb_conpaninha ", "EMAIL");
            string Morada = bd.Leitura("select *from tb_conpaninha ", "MORADA");
            string Cidade = bd.Leitura("select *from tb_conpaninha ", "CIDADE");
            string Comuna = bd.Leitura("select *from tb_conpaninha ", "COMUNA");
            string Provincia = bd.Leitura("select *from tb_conpaninha ", "PROVINCIA");
            string Municipio = bd.Leitura("select *from tb_conpaninha ", "MUNICIPIO");
            string reparticaoFiscal = bd.Leitura("select *from tb_conpaninha ", "REPARTICAO_FISCAIS");
            string Telefone = bd.Leitura("select *from tb_conpaninha ", "TELEFONE");
            string sectorActividade = bd.Leitura("select *from tb_conpaninha ", "SECTOR_ACTIVIDADE");
            string tipoContribuinte = bd.Leitura("select *from tb_conpaninha ", "TIPO_CONTRIBUIENTE");

            string incorporacaoSociedade1 = bd.Leitura("select *from tb_conpaninha ", "INCORPORACAO_SOCIEDADE");
            string incorporacaoSociedade2 = bd.Leitura("select *from tb_conpaninha ", "REGIME_GRUPO_SOCIEDADE");
            string incorporacaoSociedade3 = bd.Leitura("select *from tb_conpaninha ", "BENEFICIOS_FISCAIS");


            // Representative and accountant values come from queries filtered to rows whose ESTADO
            // is 'Activo', again one call per field.
            string nomeRepresentanteLegal = bd.Leitura("select *from tb_representantelegal where ESTADO = 'Activo'", "Nome_do_Contabilista");
            string nifRepresentanteLegal = bd.Leitura("select *from tb_representantelegal where ESTADO = 'Activo'", "Numero_da_Ordem");
            string telefoneRepresentanteLegal = "222222222";

            string nomeContabilista = bd.Leitura("select *from tb_contabilista where ESTADO = 'Activo'", "NOME_COMPLETO");
            string nifContabilista = bd.Leitura("select *from tb_contabilista where ESTADO = 'Activo'", "NIF");
            string telefoneContabilista = bd.Leitura("select *from tb_contabilista where ESTADO = 'Activo'", "TELEFONE");
            string numeroOrdem = bd.Leitura("select *from tb_contabilista where ESTADO = 'Activo'", "NR_ORDEM");

            // Each check-mark variable starts empty so its box stays blank in the report when no
            // stored value matches its option.
            string DECLARACAOINICIO1 = "";
            string DECLARACAOINICIO2 = "";
            string DECLARACAOPERIODO = "";
            string DECLARACAOPERIODOCESSACAO1 = "";
            string DECLARACAOPERIODOCESSACAO2 = "";
            string DECLARACAOSUBSTITICAO1 = "";
            string R1 = "";
            string R2 = "";
            string R3 = "";
            string IS1 = "";
            string IS2 = "";
            string IS3 = "";
            string RTEE = "";
            string RTES = "";
            string RTED = "";
            string BF1 = "";
            string BF2 = "";
            string BF3 = "";
            string BF4 = "";
            string BF5 = "";
            string BF6 = "";
            string BF7 = "";
            string ANEXOA = "";
            string ANEXOB = "";


            // The six tests are independent but compare against distinct names, so at most one
            // declaration box gets "X"; for example, "rdoDeclaracaoPeriodo" sets only
            // DECLARACAOPERIODO, which later becomes the parameter declaracaoPeriodo.
            if (this.caracteristicas == "rdoDeclaracao1") DECLARACAOINICIO1 = "X";
            if (this.caracteristicas == "rdoDeclaracao2") DECLARACAOINICIO2 = "X";
            if (this.caracteristicas == "rdoDeclaracaoPeriodo") DECLARACAOPERIODO = "X";
            if (this.caracteristicas == "rdoDeclaracaoSubstituicao") DECLARACAOSUBSTITICAO1 = "X";
            if (this.caracteristicas == "rdoDeclaracaoPeriodoCessacao1") DECLARACAOPERIODOCESSACAO1 = "X";
            if (this.caracteristicas == "rdoDeclaracaoPeriodoCessacao2") DECLARACAOPERIODOCESSACAO2 = "X";
            // Contributor type, merger type, group regime and tax benefit are matched as exact
            // strings, so any difference in spelling, accents or spacing leaves every box of that
            // group blank.
            if (tipoContribuinte == "Residente") R1 = "X";
            if (tipoContribuinte == "Não Residente com estabelecimento estável") R2 = "X";
            if (tipoContribuinte == "Não Residente sem estabelecimento estável") R3 = "X";
            if (incorporacaoSociedade1 == "Fusão") IS1 = "X";
            if (incorporacaoSociedade1 == "Cisão") IS2 = "X";
            if (incorporacaoSociedade1 == "Não Aplicável") IS3 = "X";
            if (incorporacaoSociedade2 == "Dominante") RTEE = "X";
            if (incorporacaoSociedade2 == "Não Aplicável") RTES = "X";
            // RTED marks the dominated company option.
            if (incorporacaoSociedade2 == "Dominada") RTED = "X";
            if (incorporacaoSociedade3 == "Investimento Privado") BF1 = "X";
            if (incorporacaoSociedade3 == "MPME") BF2 = "X";
            if (incorporacaoSociedade3 == "Outro") BF3 = "X";
            // The literal here includes a trailing space, so only a stored value carrying that
            // space ticks bf4.
            if (incorporacaoSociedade3 == "Nenhum ") BF4 = "X";
            if (incorporacaoSociedade3 == "Isenção Total") BF5 = "X";
            if (incorporacaoSociedade3 == "Isenção Parcial") BF6 = "X";
            if (incorporacaoSociedade3 == "Redução da Taxa") BF7 = "X";
            if (this.anexo == "A") ANEXOA = "X";
            if (this.anexo == "B") ANEXOB = "X";



            //ENVIAR PARAMETROS PARA MODELO RDLC
            List<ReportParameter> parametros = new List<ReportParameter>();
            // Every parameter name must be declared in the embedded report, or SetParameters
            // rejects the list; values go in as plain strings.
            parametros.Add(new ReportParameter("empresa", Empresa));
            parametros.Add(new ReportParameter("nif", Nit));
            parametros.Add(new ReportParameter("email", Email));
            parametros.Add(new ReportParameter("morada", Morada));
            parametros.Add(new ReportParameter("cidade", Cidade));
            parametros.Add(new ReportParameter("comuna", Comuna));
            parametros.Add(new ReportParameter("reparticaoFiscal", reparticaoFiscal));
            parametros.Add(new ReportParameter("telemovel", Telefone));
            parametros.Add(new ReportParameter("sectorActividade", sectorActividade));

            parametros.Add(new ReportParameter("R1", R1));
            parametros.Add(new ReportParameter("R2", R2));
            parametros.Add(new ReportParameter("R3", R3));

            parametros.Add(new ReportParameter("is1", IS1));
            parametros.Add(new ReportParameter("is2", IS2));
            parametros.Add(new ReportParameter("is3", IS3));

            // The rts names take RTEE, RTES and RTED in that order, so rts3 carries the Dominada
            // choice.
            parametros.Add(new ReportParameter("rts1", RTEE));
            parametros.Add(new ReportParameter("rts2", RTES));
            parametros.Add(new ReportParameter("rts3", RTED));

            parametros.Add(new ReportParameter("bf1", BF1));
            parametros.Add(new ReportParameter("bf2", BF2));
            parametros.Add(new ReportParameter("bf3", BF3));
            parametros.Add(new ReportParameter("bf4", BF4));
            parametros.Add(new ReportParameter("bf5", BF5));
            parametros.Add(new ReportParameter("bf6", BF6));
            parametros.Add(new ReportParameter("bf7", BF7));

            parametros.Add(new ReportParameter("anexoA", ANEXOA));
            parametros.Add(new ReportParameter("anexoB", ANEXOB));

            parametros.Add(new ReportParameter("declaracaoInicio1", DECLARACAOINICIO1));
            parametros.Add(new ReportParameter("declaracaoInicio2", DECLARACAOINICIO2));
            parametros.Add(new ReportParameter("declaracaoPeriodo", DECLARACAOPERIODO));
            parametros.Add(new ReportParameter("declaracaoSubstituicao", DECLARACAOSUBSTITICAO1));
            parametros.Add(new ReportParameter("declaracaoPeriodoCessacao1", DECLARACAOPERIODOCESSACAO1));
            parametros.Add(new ReportParameter("declaracaoPeriodoCessacao2", DECLARACAOPERIODOCESSACAO2));

            parametros.Add(new ReportParameter("nomeRepresentanteLegal", nomeRepresentanteLegal));
            parametros.Add(new ReportParameter("nifRepresentanteLegal", nifRepresentanteLegal));
            parametros.Add(new ReportParameter("telefoneRepresentanteLegal", telefoneRepresentanteLegal));

            parametros.Add(new ReportParameter("nomeContabilista", nomeContabilista));
            parametros.Add(new ReportParameter("nifContabilista", nifContabilista));
            parametros.Add(new ReportParameter("telefoneContabilista", telefoneContabilista));
            parametros.Add(new ReportParameter("numeroOrdem", numeroOrdem));
            parametros.Add(new ReportParameter("provincia", Provincia));

            // The name municipoi is the key the report must declare; renaming it on one side only
            // breaks the match.
            parametros.Add(new ReportParameter("municipoi", Municipio));





            //CARREGAR O REPORT
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            // FullPage fits the whole page in the viewer, so the ZoomPercent of 100 set next only
            // takes effect if the mode is later switched to Percent.
            this.reportViewer1.ZoomMode = ZoomMode.FullPage;
            this.reportViewer1.ZoomPercent = 100;
            // Allows the report to load images from outside the report file if its layout refers
            // to any.
            this.reportViewer1.LocalReport.EnableExternalImages = true;
            // Parameters must be set before RefreshReport, which renders the report with the
            // values LocalReport now holds.
            this.reportViewer1.LocalReport.SetParameters(parametros);
            this.reportViewer1.RefreshReport();

        }
    }
}
