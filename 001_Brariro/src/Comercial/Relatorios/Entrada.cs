/*
 * Shows a stock-entry document in an embedded local report viewer. The constructor stores the
 * document id and type, and Entrada_Load looks up the document's date and time and hands them to
 * imprimir. imprimir fetches the item lines and company data, builds the report parameters, binds
 * the items as DataSet1 and refreshes the viewer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Brariro.Comercial.Relatorios
{
    public partial class Entrada : Form
    {
        public string id;
        /// <summary>
        /// Printed as entradaBaixa; only the exact value "ENTRADA EM STOCK" turns on the signature
        /// block.
        /// </summary>
        public string tipoDoc;
        public Entrada(string idDocumento, string tipoDocumento)
        {
            InitializeComponent();
            this.id = idDocumento;
            this.tipoDoc = tipoDocumento;

        }
        private void imprimir(string tipo, DateTime dataHora, string hora)
        {


            BLL.Comercial.Realtorios.BLL_DOCUMENTOS_COMERCIAIS getListagens =
                new BLL.Comercial.Realtorios.BLL_DOCUMENTOS_COMERCIAIS();

            // The signature labels start as empty strings rather than null, so the report always
            // gets a value for each parameter; for any other tipoDoc the block prints blank.
            string entreguei = "";
            string recebi = "";
            string linha = "";

            System.Data.DataTable ItensVenda = getListagens.ListaDocumentos(this.id);
            if (tipoDoc == "ENTRADA EM STOCK")
            {
                entreguei = "Entreguei";
                recebi = "Recebi";
                linha = "____________________________";
            }

            // Only the first row of the company table is read. An empty table makes Rows[0] throw,
            // and Entrada_Load has no try, so the error leaves the load handler.
            System.Data.DataTable dadosEmpresa = getListagens.DadosEmpresa(); ;
            // Cleared before the single DataSet1 source is added, so a repeated call does not
            // leave two sources bound.
            this.reportViewer1.LocalReport.DataSources.Clear();
            List<Microsoft.Reporting.WinForms.ReportParameter> param = new List<Microsoft.Reporting.WinForms.ReportParameter>();
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("empresa", dadosEmpresa.Rows[0]["DESCRICAO"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("NIF", dadosEmpresa.Rows[0]["NIF"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("email", dadosEmpresa.Rows[0]["EMAIL"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("telefone", dadosEmpresa.Rows[0]["TELEFONE"].ToString()));
            // Joins three columns: city C, street R and building E give "C,  Rua:R, Edificio: E".
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("endereco", dadosEmpresa.Rows[0]["CIDADE"].ToString() + ",  Rua:" + dadosEmpresa.Rows[0]["RUA"].ToString() + ", Edificio: " + dadosEmpresa.Rows[0]["EDIFICIO"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("tipoDocumento", tipo));
            // Day and month are zero-padded, so day 5 of month 3 with hora "14:30" gives "05-03-",
            // then the four-digit year, then " 14:30".
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("dataHora", dataHora.ToString("dd-MM-yyyy") + " " + hora));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("numeroDocumento", this.id));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("entradaBaixa", this.tipoDoc));

            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("entreguei", entreguei));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("recebi", recebi));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("linha", linha));

            // The name DataSet1, like the parameter names above, has to match what the embedded
            // ReportEntrada.rdlc declares.
            Microsoft.Reporting.WinForms.ReportDataSource itensVenda = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ItensVenda);

            this.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
            this.reportViewer1.ZoomPercent = 100;
            this.reportViewer1.LocalReport.EnableExternalImages = true;
            this.reportViewer1.LocalReport.SetParameters(param);
            this.reportViewer1.LocalReport.DataSources.Add(itensVenda);
            this.reportViewer1.RefreshReport();

        }

        private void Entrada_Load(object sender, EventArgs e)
        {
            BLL.Comercial.Realtorios.BLL_DOCUMENTOS_COMERCIAIS getListagens =
                new BLL.Comercial.Realtorios.BLL_DOCUMENTOS_COMERCIAIS();

            System.Data.DataTable dtV = getListagens.buscarTipo(this.id);
            // DATA_ arrives as text and is parsed with the current culture. The title passed is
            // always "ENTRADA EM STOCK", whatever tipoDoc holds.
            imprimir("ENTRADA EM STOCK", Convert.ToDateTime(dtV.Rows[0]["DATA_"].ToString()), dtV.Rows[0]["HORA"].ToString());
            this.Icon = BLL.Modulo.BLL_icon.Icon();
        }
    }
}
