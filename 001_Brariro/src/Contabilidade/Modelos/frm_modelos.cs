/*
 * Builds two report views when the form loads: one fills a declaration form with company, legal
 * representative and accountant details, and the other shows a result statement for a range of
 * years. The company, representative and accountant details are read one column at a time through
 * bd.Leitura. Stored option text is turned into "X" marks for checkbox-style report parameters.
 * The second viewer is set up in outro, which binds it to a static list in
 * BLL.Contabilidade.ClassModelo and passes the two years. The constructor must store the annex
 * code, the declaration option and both years before Load fires, because the handler and outro
 * read those fields.
 */
using BLL.Vendas_e_Serviços;
using DAL.Configuracao;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Brariro.Contabilidade.Modelos
{
    public partial class frm_modelos : Form
    {
        /// <summary>
        /// Every database read goes through this instance; each Leitura call takes a query and a
        /// column name and returns that column's value as a string.
        /// </summary>
        private DAL_create_BD bd = new DAL_create_BD();
        /// <summary>
        /// InitializeComponent runs first so both viewers and the binding source exist before any
        /// field is used. _codigo is later compared to "A" and "B", _caracteristcasDeclaracao to
        /// the declaration option names, and ano and anof become the AnoI and AnoF report
        /// parameters.
        /// </summary>
        public frm_modelos(string _codigo, string _caracteristcasDeclaracao, string ano, string anof)
        {
            InitializeComponent();
            this.anexo = _codigo;
            caracteristicas = _caracteristcasDeclaracao;
            this._ano = ano;
            this._anof = anof;
        }

        /// <summary>
        /// Both years stay as strings and are passed to the report without parsing or range checks.
        /// </summary>
        private string _ano;
        private string _anof;
        /// <summary>
        /// These are public, so a caller can still change them after construction; Load reads
        /// whatever they hold when the form is shown.
        /// </summary>
        public string anexo;
        public string caracteristicas;
        private void frm_modelos_Load(object sender, EventArgs e)
        {
            // Each company column is fetched with its own call on the same query, so fifteen reads
            // hit tb_conpaninha.
            string NIF = bd.Leitura("select *from tb_conpaninha", "NIF");
            string EMPRESA = bd.Leitura("select *from tb_conpaninha", "EMPRESA");
            string EMAIL = bd.Leitura("select *from tb_conpaninha ", "EMAIL");
            string MORADA = bd.Leitura("select *from tb_conpaninha ", "MORADA");
            string CIDADE = bd.Leitura("select *from tb_conpaninha ", "CIDADE");
            string COMUNA = bd.Leitura("select *from tb_conpaninha ", "COMUNA");
            string PROVINCIA = bd.Leitura("select *from tb_conpaninha ", "PROVINCIA");
            string MUNICIPIO = bd.Leitura("select *from tb_conpaninha ", "MUNICIPIO");
            string REPARTICAO_FISCAIS = bd.Leitura("select *from tb_conpaninha ", "REPARTICAO_FISCAIS");
            string TELEFONE = bd.Leitura("select *from tb_conpaninha ", "TELEFONE");
            string SECTOR_ACTIVIDADE = bd.Leitura("select *from tb_conpaninha ", "SECTOR_ACTIVIDADE");
            string TIPO_CONTRIBUIENTE = bd.Leitura("select *from tb_conpaninha ", "TIPO_CONTRIBUIENTE");
            string INCORPORACAO_SOCIEDADE = bd.Leitura("select *from tb_conpaninha ", "INCORPORACAO_SOCIEDADE");
            string REGIME_GRUPO_SOCIEDADE = bd.Leitura("select *from tb_conpaninha ", "REGIME_GRUPO_SOCIEDADE");
            string BENEFICIOS_FISCAIS = bd.Leitura("select *from tb_conpaninha ", "BENEFICIOS_FISCAIS");

            // Representative and accountant values come only from rows whose ESTADO is 'Activo';
            // the representative's NIF parameter is filled from the Numero_da_Ordem column.
            string NomeRL = bd.Leitura($"select *from tb_representantelegal where ESTADO = 'Activo'", "Nome_do_Contabilista");
            string nifRL = bd.Leitura($"select *from tb_representantelegal where ESTADO = 'Activo'", "Numero_da_Ordem");
            string telefoneRL = $"222222222";

            string contanilistaNome = bd.Leitura("select *from tb_contabilista where ESTADO = 'Activo'", "NOME_COMPLETO");
            string contanilistaNIF = bd.Leitura("select *from tb_contabilista where ESTADO = 'Activo'", "NIF");
            string contanilistaTelefon = bd.Leitura("select *from tb_contabilista where ESTADO = 'Activo'", "TELEFONE");
            string contanilistaNRordem = bd.Leitura("select *from tb_contabilista where ESTADO = 'Activo'", "NR_ORDEM");



            // Every mark starts as an empty string, so each report parameter always gets a value.
            // A group whose stored text matches none of its literals ends with all its marks
            // empty.
            string dec_1 = "", dec_2 = "", dec_per = "", dec_sub = "", dec_c1 = "", dec_c2 = "";
            string R1 = "", R2 = "", R3 = "";
            string iS1 = "", iS2 = "", iS3 = "";
            string RTS1 = "", RTS2 = "", RTS3 = "";
            string bF1 = "", bF2 = "", bF3 = "", bF4 = "", bF5 = "", bF6 = "", bF7 = "";
            string anexoA = "", anexoB = "";
            // Comparisons are exact and case-sensitive, and each group tests one variable against
            // distinct literals, so at most one mark per group becomes "X". For example,
            // caracteristicas = "rdoDeclaracaoPeriodo" sets dec_per to "X" and leaves the other
            // five declaration marks empty.
            if (caracteristicas == "rdoDeclaracao1") dec_1 = "X";
            if (caracteristicas == "rdoDeclaracao2") dec_2 = "X";
            if (caracteristicas == "rdoDeclaracaoPeriodo") dec_per = "X";
            if (caracteristicas == "rdoDeclaracaoSubstituicao") dec_sub = "X";
            if (caracteristicas == "rdoDeclaracaoPeriodoCessacao1") dec_c1 = "X";
            if (caracteristicas == "rdoDeclaracaoPeriodoCessacao2") dec_c2 = "X";
            // TIPO_CONTRIBUIENTE = "Residente" gives R1 = "X" while R2 and R3 stay "".
            if (TIPO_CONTRIBUIENTE == "Residente") R1 = "X";
            if (TIPO_CONTRIBUIENTE == "Não Residente com estabelecimento estável") R2 = "X";
            if (TIPO_CONTRIBUIENTE == "Não Residente sem estabelecimento estável") R3 = "X";

            if (INCORPORACAO_SOCIEDADE == "Fusão") iS1 = "X";
            if (INCORPORACAO_SOCIEDADE == "Cisão") iS2 = "X";
            if (INCORPORACAO_SOCIEDADE == "Não Aplicável") iS3 = "X";

            if (REGIME_GRUPO_SOCIEDADE == "Dominante") RTS1 = "X";
            if (REGIME_GRUPO_SOCIEDADE == "Não Aplicável") RTS2 = "X";
            // RTS3 marks the dominated company option.
            if (REGIME_GRUPO_SOCIEDADE == "Dominada") RTS3 = "X";


            // The seven benefit options map in order to bf1 through bf7, and each stored value
            // must match its literal character for character, spaces included.
            if (BENEFICIOS_FISCAIS == "Investimento Privado") bF1 = "X";
            if (BENEFICIOS_FISCAIS == "MPME") { bF2 = "X"; }
            if (BENEFICIOS_FISCAIS == "Outro") { bF3 = "X"; }
            if (BENEFICIOS_FISCAIS == "Nenhum ") { bF4 = "X"; }
            if (BENEFICIOS_FISCAIS == "Isenção Total") { bF5 = "X"; }
            if (BENEFICIOS_FISCAIS == "Isenção Parcial") { bF6 = "X"; }
            if (BENEFICIOS_FISCAIS == "Redução da Taxa") { bF7 = "X"; }

            // Any annex code other than "A" or "B", including null, leaves both annex marks empty.
            if (this.anexo == "A") anexoA = "X";
            if (this.anexo == "B") anexoB = "X";
            // The names given here are the report's parameter names, so renaming one on either
            // side breaks the binding between them.
            List<ReportParameter> lista = new List<ReportParameter>();
            lista.Add(new ReportParameter("empresa", EMPRESA));
            lista.Add(new ReportParameter("nif", NIF));
            lista.Add(new ReportParameter("email", EMAIL));
            lista.Add(new ReportParameter("morada", MORADA));
            lista.Add(new ReportParameter("cidade", CIDADE));
            lista.Add(new ReportParameter("comuna", COMUNA));
            lista.Add(new ReportParameter("reparticaoFiscal", REPARTICAO_FISCAIS));
            lista.Add(new ReportParameter("telemovel", TELEFONE));
            lista.Add(new ReportParameter("sectorActividade", SECTOR_ACTIVIDADE));
            lista.Add(new ReportParameter("R1", R1));
            lista.Add(new ReportParameter("R2", R2));
            lista.Add(new ReportParameter("R3", R3));
            lista.Add(new ReportParameter("is1", iS1));
            lista.Add(new ReportParameter("is2", iS2));
            lista.Add(new ReportParameter("is3", iS3));
            lista.Add(new ReportParameter("rts1", RTS1));
            lista.Add(new ReportParameter("rts2", RTS2));
            lista.Add(new ReportParameter("rts3", RTS3));

            lista.Add(new ReportParameter("bf1", bF1));
            lista.Add(new ReportParameter("bf2", bF2));
            lista.Add(new ReportParameter("bf3", bF3));
            lista.Add(new ReportParameter("bf4", bF4));
            lista.Add(new ReportParameter("bf5", bF5));
            lista.Add(new ReportParameter("bf6", bF6));
            lista.Add(new ReportParameter("bf7", bF7));
            lista.Add(new ReportParameter("anexoA", anexoA));
            lista.Add(new ReportParameter("anexoB", anexoB));

            lista.Add(new ReportParameter("declaracaoInicio1", dec_1));
            lista.Add(new ReportParameter("declaracaoInicio2", dec_2));
            lista.Add(new ReportParameter("declaracaoPeriodo", dec_per));
            lista.Add(new ReportParameter("declaracaoSubstituicao", dec_sub));
            lista.Add(new ReportParameter("declaracaoPeriodoCessacao1", dec_c1));
            lista.Add(new ReportParameter("declaracaoPeriodoCessacao2", dec_c2));

            lista.Add(new ReportParameter("nomeRepresentanteLegal", NomeRL));
            lista.Add(new ReportParameter("nifRepresentanteLegal", nifRL));
            lista.Add(new ReportParameter("telefoneRepresentanteLegal", telefoneRL));
            lista.Add(new ReportParameter("nomeContabilista", contanilistaNome));
            lista.Add(new ReportParameter("nifContabilista", contanilistaNIF));
            lista.Add(new ReportParameter("telefoneContabilista", contanilistaTelefon));
            lista.Add(new ReportParameter("numeroOrdem", contanilistaNRordem));
            lista.Add(new ReportParameter("provincia", PROVINCIA));
            lista.Add(new ReportParameter("municipoi", MUNICIPIO));

            // The viewer is set to print layout at 100 percent zoom, with external images allowed,
            // before the parameters are applied. RefreshReport comes last so the rendered report
            // uses them.
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
            reportViewer1.ZoomPercent = 100;
            reportViewer1.LocalReport.EnableExternalImages = true;
            this.reportViewer1.LocalReport.SetParameters(lista);

            reportViewer1.RefreshReport();

            // The second viewer is configured only after the first one has been refreshed.
            outro();


            reportViewer2.RefreshReport();
            reportViewer2.RefreshReport();
        }


        /// <summary>
        /// Sets up the result statement: the years go in as AnoI and AnoF, and the rows come from
        /// the static list in ClassModelo, read at the moment this runs. That list therefore has to
        /// be filled before the form loads.
        /// </summary>
        private void outro()
        {
            List<ReportParameter> favorito = new List<ReportParameter>();
            favorito.Add(new ReportParameter("AnoF", _anof));
            favorito.Add(new ReportParameter("AnoI", _ano));

            // The designer set this binding source's DataSource to the DTO type, which only
            // describes its shape; here it is replaced with the actual list of rows.
            this.Cl_D_resultadosBindingSource.DataSource = BLL.Contabilidade.ClassModelo.lista_nota_D_resultadoss;
            // "DataSet1" must match the dataset name inside the report definition for the rows to
            // reach the report.
            this.reportViewer2.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", this.Cl_D_resultadosBindingSource));
            reportViewer2.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer2.ZoomMode = ZoomMode.Percent;
            reportViewer2.ZoomPercent = 100;
            reportViewer2.LocalReport.EnableExternalImages = true;
            this.reportViewer2.LocalReport.SetParameters(favorito);
            this.reportViewer2.RefreshReport();
        }
    }
}
