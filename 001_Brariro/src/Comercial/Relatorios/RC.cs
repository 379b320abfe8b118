/*
 * Renders a receipt in an embedded local report. The constructor stores the referenced document
 * id, the receipt id, UltimoId and the receipt type. RC_Load looks up the receipt's date, time,
 * hash and value by the receipt id and passes them to imprimir. imprimir loads the item lines,
 * company and client data, builds the parameters, binds the items as DataSet1 and refreshes the
 * viewer. Any exception during load is swallowed by an empty catch, and the icon is then not set.
 */
using FE;
using MODEL;
using MODEL.Comercial;
using System;
using System.Data;
using System.Windows.Forms;

namespace Brariro.Comercial.Relatorios
{
    public partial class RC : Form
    {
        /// <summary>
        /// Referenced document key: used for the item lines, printed as referenciaDocumento, and
        /// used for the client lookup unless tipoRG is "TOTAL".
        /// </summary>
        public string id;
        /// <summary>
        /// Receipt key: drives the buscarTipo lookup in RC_Load and is printed as numeroDocumento.
        /// </summary>
        public string idRG;
        /// <summary>
        /// Replaces id as the client lookup key only when tipoRG equals "TOTAL".
        /// </summary>
        public string UlID;
        public string tipoDocumento;
        /// <summary>
        /// Printed as tipoPagamento and compared exactly against "TOTAL" in imprimir.
        /// </summary>
        public string tipoRG;
        /// <summary>
        /// Public, and replaced on every imprimir call with the rows of ListaDocumentosRC(id).
        /// </summary>
        public DataTable dtItensVenda;
        BLL.Comercial.FacturaBLL facturaBLL = new BLL.Comercial.FacturaBLL();
        FacturaDTO FacturaDTO = new FacturaDTO();
        public RC(string IdDocumentos, string UltimoId, string idRecibo,string tipoRecibo)
        {
            InitializeComponent();
            id = IdDocumentos;
            idRG = idRecibo;
            UlID = UltimoId;
            tipoRG = tipoRecibo;
        }
        private void imprimir(string tipo, DateTime dataHora, string hora, string has, double totalLiquido, double totalDesconto, double totalImposto, double totalDocumento)
        {

            BLL.Comercial.Realtorios.BLL_DOCUMENTOS_COMERCIAIS getListagens =
                new BLL.Comercial.Realtorios.BLL_DOCUMENTOS_COMERCIAIS();
            dtItensVenda = getListagens.ListaDocumentosRC(id);
            System.Data.DataTable dadosEmpresa = getListagens.DadosEmpresa();
            // With tipoRG "TOTAL" the client comes from UlID; any other value uses id. The Rows[0]
            // reads below throw on an empty table.
            System.Data.DataTable dadosCliente = getListagens.DadosCliente(tipoRG == "TOTAL" ? UlID : id);
            tipoDocumento = tipo;
            this.reportViewer1.LocalReport.DataSources.Clear();
            System.Collections.Generic.List<Microsoft.Reporting.WinForms.ReportParameter> param =
                new System.Collections.Generic.List<Microsoft.Reporting.WinForms.ReportParameter>();

            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("empresa", dadosEmpresa.Rows[0]["DESCRICAO"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("NIF", dadosEmpresa.Rows[0]["NIF"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("email", dadosEmpresa.Rows[0]["EMAIL"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("telefone", dadosEmpresa.Rows[0]["TELEFONE"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("endereco", dadosEmpresa.Rows[0]["CIDADE"].ToString() + ",  Rua:" + dadosEmpresa.Rows[0]["RUA"].ToString() + ", Edificio: " + dadosEmpresa.Rows[0]["EDIFICIO"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("cliente", dadosCliente.Rows[0]["Nome"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("nifCliente", dadosCliente.Rows[0]["Contribuinte"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("enderecoCliente", dadosCliente.Rows[0]["ENDERECO"].ToString()));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("tipoDocumento", tipoDocumento));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("dataHora", dataHora.ToString("dd-MM-yyyy") + " " + hora));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("has", has));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("numeroDocumento", this.idRG));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("referenciaDocumento", this.id));
            // Only the receipt's VALOR is printed, with N2 formatting: 1500.5 becomes "1,500.50"
            // under a culture that groups with commas.
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("valorPago", totalLiquido.ToString("N2")));
            param.Add(new Microsoft.Reporting.WinForms.ReportParameter("tipoPagamento", tipoRG));
            // The DataSet1 name and the parameter names must match the embedded ReportRC.rdlc.
            Microsoft.Reporting.WinForms.ReportDataSource itensVenda = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", dtItensVenda);
          

            this.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
            this.reportViewer1.ZoomPercent = 100;
            this.reportViewer1.LocalReport.EnableExternalImages = true;
            this.reportViewer1.LocalReport.SetParameters(param);
            this.reportViewer1.LocalReport.DataSources.Add(itensVenda);

            this.reportViewer1.RefreshReport();


        }

        private void RC_Load(object sender, EventArgs e)
        {
            try
            {
                BLL.Comercial.Realtorios.BLL_DOCUMENTOS_COMERCIAIS getListagens =
                    new BLL.Comercial.Realtorios.BLL_DOCUMENTOS_COMERCIAIS();

                // Looked up by the receipt id, not the document id, so the date, hash and value
                // belong to the receipt itself.
                System.Data.DataTable dtV = getListagens.buscarTipo(this.idRG);
                imprimir("RECIBO", Convert.ToDateTime(dtV.Rows[0]["DATA_"].ToString()), dtV.Rows[0]["HORA"].ToString(), dtV.Rows[0]["HASH_COD"].ToString(),
                    Convert.ToDouble(dtV.Rows[0]["VALOR"].ToString()), Convert.ToDouble(dtV.Rows[0]["DESCONTO"].ToString()),
                    Convert.ToDouble(dtV.Rows[0]["IVA"].ToString()), Convert.ToDouble(dtV.Rows[0]["DEBITO"].ToString()));

                // This is inside the try, so when loading fails the form keeps its default icon.
                this.Icon = BLL.Modulo.BLL_icon.Icon();

            }
            catch { }

        }
    }
}
