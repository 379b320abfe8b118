/*
 * Renders one of seven commercial document types in an embedded local report. Form1_Load reads the
 * document's type code, date, time, hash and totals in one lookup, maps the code to a printed
 * title and passes everything to imprimir. imprimir loads the company, client, item and delivery
 * data, builds one fixed parameter set, binds the items as DataSet1 and refreshes the viewer. Any
 * failure while loading is discarded by the handler's empty catch, so the form still opens and
 * still gets its icon.
 */
using System;
using System.Windows.Forms;

namespace Brariro.Comercial.Relatorios
{
    public partial class FormDocumentosComerciais : Form
    {
        /// <summary>
        /// Document key used for every lookup and printed as numeroDocumento.
        /// </summary>
        public string id;
        /// <summary>
        /// Overwritten by imprimir with the printed title, so it holds a value only after a load
        /// that matched one of the handled type codes.
        /// </summary>
        public string tipoDocumento;

        /// <summary>
        /// Only the id is taken here; the document type is found at load time through buscarTipo.
        /// </summary>
        public FormDocumentosComerciais(string IdDocumentos)
        {
            InitializeComponent();
            this.id = IdDocumentos;
        }

        /// <summary>
        /// totalLiquido, totalDesconto, totalImposto and totalDocumento come from the VALOR,
        /// DESCONTO, IVA and DEBITO columns. has is passed straight through to the report.
        /// </summary>
        private void imprimir(string tipo, DateTime dataHora, string hora, 
            string has, double totalLiquido, double totalDesconto, 
            double totalImposto, double totalDocumento)
        {

            BLL.Comercial.Realtorios.BLL_DOCUMENTOS_COMERCIAIS getListagens =
                new BLL.Comercial.Realtorios.BLL_DOCUMENTOS_COMERCIAIS();

            System.Data.DataTable dadosEmpresa;
            System.Data.DataTable ItensVenda;
            System.Data.DataTable dadosCliente;
            System.Data.DataTable dtDadoGuiaRemessa;

            // Delivery and signature strings default to empty, so the non-guide types still send
            // these parameters, just blank.
            string localEntrega = "";
            string dataEntrega = "";
            string matricula = "";

            string entreguei = "";
            string recebi = "";
            string linha = "";

            // All four tables are fetched for every type, but the delivery table is read only in
            // the two guide branches. Each table is read through Rows[0], so an empty result
            // throws, and Form1_Load catches it.
            dadosEmpresa = getListagens.DadosEmpresa();
            ItensVenda = getListagens.ListaDocumentos(this.id);
            dadosCliente = getListagens.DadosCliente(this.id);

            dtDadoGuiaRemessa = getListagens.DadosGuiaRemessa(this.id);


            tipoDocumento = tipo;

            // Both guide titles fill the same delivery and signature strings; a LOCALENTREGA of X
            // becomes "Local de Descarga: X". The test is against the exact titles chosen in
            // Form1_Load, so changing a title there leaves these fields blank.
            if (tipo == "GUIA DE REMESSA")
            {
                localEntrega = "Local de Descarga: " + dtDadoGuiaRemessa.Rows[0]["LOCALENTREGA"].ToString();
                dataEntrega = "Data:" + dtDadoGuiaRemessa.Rows[0]["DATAENTREGA"].ToString();
                matricula = "Matrícula da Viatura: " + dtDadoGuiaRemessa.Rows[0]["MATRICULA"].ToString();

                entreguei = "Entreguei";
                recebi = "Recebi";
                linha = "________________________";
            }
            else if (tipo == "GUIA DE TRASNPORTE")
            {
                localEntrega = "Local de Descarga: " + dtDadoGuiaRemessa.Rows[0]["LOCALENTREGA"].ToString();
                dataEntrega = "Data:" + dtDadoGuiaRemessa.Rows[0]["DATAENTREGA"].ToString();
                matricula = "Matrícula da Viatura: " + dtDadoGuiaRemessa.Rows[0]["MATRICULA"].ToString();

                entreguei = "Entreguei";
                recebi = "Recebi";
                linha = "________________________";
            }
            // Cleared first so that only the DataSet1 source added below is bound, even if the
            // viewer already had sources.
            this.reportViewer1.LocalReport.DataSources.Clear();
            System.Collections.Generic.List<Microsoft.Reporting.WinForms.ReportParameter> param =
                new System.Collections.Generic.List<Microsoft.Reporting.WinForms.ReportParameter>();

            // Every type sends the same parameter names, and these must match the parameters
            // declared in the embedded ReportComercial.rdlc.
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("empresa", dadosEmpresa.Rows[0]["DESCRICAO"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("NIF", dadosEmpresa.Rows[0]["NIF"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("email", dadosEmpresa.Rows[0]["EMAIL"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("telefone", dadosEmpresa.Rows[0]["TELEFONE"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("endereco", dadosEmpresa.Rows[0]["CIDADE"].ToString() + ",  Rua:" + dadosEmpresa.Rows[0]["RUA"].ToString() + ", Edificio: " + dadosEmpresa.Rows[0]["EDIFICIO"].ToString()));
            // The client columns come from the first row of DadosCliente, looked up with the same
            // document id.
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("cliente", dadosCliente.Rows[0]["Nome"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("nifCliente", dadosCliente.Rows[0]["Contribuinte"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("enderecoCliente", dadosCliente.Rows[0]["ENDERECO"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("tipoDocumento", tipoDocumento));
            // Zero-padded day-month-year followed by the raw HORA text: day 5 of month 3 with
            // "09:15" gives "05-03-", then the year, then " 09:15".
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("dataHora", dataHora.ToString("dd-MM-yyyy") + " " + hora));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("has", has));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("numeroDocumento", this.id));
            // The totals use double.ToString() with no format. The current culture sets the
            // decimal separator and no trailing zeros are kept, so 1500.50 prints as 1500.5.
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("totalLiquido", totalLiquido.ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("totalDesconto", totalDesconto.ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("totalImposto", totalImposto.ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("totalDocumento", totalDocumento.ToString()));

            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("localEntrega", localEntrega));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("matricula", matricula));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("dataEntrega", dataEntrega));


            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("entreguei", entreguei));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("recebi", recebi));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("linha", linha));


            // The item lines are bound under the name DataSet1, which the report's dataset must
            // share.
            Microsoft.Reporting.WinForms.ReportDataSource itensVenda = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ItensVenda);


            this.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
            this.reportViewer1.ZoomPercent = 100;
            this.reportViewer1.LocalReport.EnableExternalImages = true;
            // The parameters and the data source are in place before RefreshReport starts
            // rendering.
            this.reportViewer1.LocalReport.SetParameters(param);
            this.reportViewer1.LocalReport.DataSources.Add(itensVenda);
            this.reportViewer1.RefreshReport();

        }
        private void Form1_Load(object sender, EventArgs e)
        {

            // The try covers the lookup, the parsing and imprimir. The empty catch discards any
            // exception, such as an unparseable VALOR or a missing row, and the form then shows a
            // blank viewer.
            try
            {
                BLL.Comercial.Realtorios.BLL_DOCUMENTOS_COMERCIAIS getListagens =
                    new BLL.Comercial.Realtorios.BLL_DOCUMENTOS_COMERCIAIS();

                // One lookup supplies the type code, date, time, hash and all four totals for the
                // whole branch chain.
                System.Data.DataTable dtV = getListagens.buscarTipo(this.id);
                // TIPO is matched exactly. Each branch passes the same columns and differs only in
                // the title, and a code outside the seven handled ones calls nothing. The GT and
                // GR titles must stay identical to the strings imprimir tests, or the delivery
                // fields come out blank.
                if (dtV.Rows[0]["TIPO"].ToString() == "FR")
                    imprimir("FACTURA RECIBO", Convert.ToDateTime(dtV.Rows[0]["DATA_"].ToString()), dtV.Rows[0]["HORA"].ToString(), dtV.Rows[0]["HASH_COD"].ToString(),
                        Convert.ToDouble(dtV.Rows[0]["VALOR"].ToString()), Convert.ToDouble(dtV.Rows[0]["DESCONTO"].ToString()),
                        Convert.ToDouble(dtV.Rows[0]["IVA"].ToString()), Convert.ToDouble(dtV.Rows[0]["DEBITO"].ToString()));
                else if (dtV.Rows[0]["TIPO"].ToString() == "FT")
                    imprimir("FACTURA", Convert.ToDateTime(dtV.Rows[0]["DATA_"].ToString()), dtV.Rows[0]["HORA"].ToString(), dtV.Rows[0]["HASH_COD"].ToString(),
                        Convert.ToDouble(dtV.Rows[0]["VALOR"].ToString()), Convert.ToDouble(dtV.Rows[0]["DESCONTO"].ToString()),
                        Convert.ToDouble(dtV.Rows[0]["IVA"].ToString()), Convert.ToDouble(dtV.Rows[0]["DEBITO"].ToString()));
                else if (dtV.Rows[0]["TIPO"].ToString() == "OR")
                    imprimir("ORÇAMENTO", Convert.ToDateTime(dtV.Rows[0]["DATA_"].ToString()), dtV.Rows[0]["HORA"].ToString(),dtV.Rows[0]["HASH_COD"].ToString(),
                        Convert.ToDouble(dtV.Rows[0]["VALOR"].ToString()), Convert.ToDouble(dtV.Rows[0]["DESCONTO"].ToString()),
                        Convert.ToDouble(dtV.Rows[0]["IVA"].ToString()), Convert.ToDouble(dtV.Rows[0]["DEBITO"].ToString()));
                else if (dtV.Rows[0]["TIPO"].ToString() == "PP")
                    imprimir("PROFORMA", Convert.ToDateTime(dtV.Rows[0]["DATA_"].ToString()), dtV.Rows[0]["HORA"].ToString(), dtV.Rows[0]["HASH_COD"].ToString(),
                        Convert.ToDouble(dtV.Rows[0]["VALOR"].ToString()), Convert.ToDouble(dtV.Rows[0]["DESCONTO"].ToString()),
                        Convert.ToDouble(dtV.Rows[0]["IVA"].ToString()), Convert.ToDouble(dtV.Rows[0]["DEBITO"].ToString()));
                else if (dtV.Rows[0]["TIPO"].ToString() == "GT") 
                    imprimir("GUIA DE TRASNPORTE", Convert.ToDateTime(dtV.Rows[0]["DATA_"].ToString()), dtV.Rows[0]["HORA"].ToString(), dtV.Rows[0]["HASH_COD"].ToString(),
                        Convert.ToDouble(dtV.Rows[0]["VALOR"].ToString()), Convert.ToDouble(dtV.Rows[0]["DESCONTO"].ToString()),
                        Convert.ToDouble(dtV.Rows[0]["IVA"].ToString()), Convert.ToDouble(dtV.Rows[0]["DEBITO"].ToString()));
                else if (dtV.Rows[0]["TIPO"].ToString() == "GR") 
                    imprimir("GUIA DE REMESSA", Convert.ToDateTime(dtV.Rows[0]["DATA_"].ToString()), dtV.Rows[0]["HORA"].ToString(), dtV.Rows[0]["HASH_COD"].ToString(),
                        Convert.ToDouble(dtV.Rows[0]["VALOR"].ToString()), Convert.ToDouble(dtV.Rows[0]["DESCONTO"].ToString()),
                        Convert.ToDouble(dtV.Rows[0]["IVA"].ToString()), Convert.ToDouble(dtV.Rows[0]["DEBITO"].ToString()));
                else if (dtV.Rows[0]["TIPO"].ToString() == "NC") 
                    imprimir("NOTA DE CRÉDITO", Convert.ToDateTime(dtV.Rows[0]["DATA_"].ToString()), dtV.Rows[0]["HORA"].ToString(), dtV.Rows[0]["HASH_COD"].ToString(),
                        Convert.ToDouble(dtV.Rows[0]["VALOR"].ToString()), Convert.ToDouble(dtV.Rows[0]["DESCONTO"].ToString()),
                        Convert.ToDouble(dtV.Rows[0]["IVA"].ToString()), Convert.ToDouble(dtV.Rows[0]["DEBITO"].ToString()));
            }
            catch { }
            // This sits outside the try, so the icon is set even when loading the report failed.
            this.Icon = BLL.Modulo.BLL_icon.Icon();

        }





    }
}
