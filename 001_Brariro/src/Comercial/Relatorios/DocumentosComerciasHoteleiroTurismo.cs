/*
 * Fills a DevExpress report that prints a commercial document for the hotel and tourism side:
 * company and client data, totals, a QR code, bank details, a tax summary, room lines and item
 * lines. A caller constructs the report, which loads the company logo table once, and then calls
 * BuscarDados with every value. BuscarDados copies the values into report parameters and binds the
 * bank, tax, room and item tables to the object data sources. It also hides labels, cells and
 * bands by document type, document area, room columns and a configuration flag. When an item table
 * has at least 21 rows, it is rebuilt with a carry-forward line after every nineteen items.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DevExpress.XtraReports.UI;

namespace Brariro.Comercial.Relatorios
{
    public partial class DocumentosComerciasHoteleiroTurismo : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Controls, bands, tables, data sources and report parameters of the layout; BuscarDados
        /// and the helper methods below only set parameter values, data sources and visibility on
        /// them and never create or move them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblTurismoTexto;
        private DevExpress.XtraReports.UI.XRLabel lblTurismoValor;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.Parameters.Parameter NomeEmpresa;
        private DevExpress.XtraReports.Parameters.Parameter NifEmpresa;
        private DevExpress.XtraReports.Parameters.Parameter ProvinciaEmpresa;
        private DevExpress.XtraReports.Parameters.Parameter TelefoneEmpresa;
        private DevExpress.XtraReports.Parameters.Parameter EnderecoEmpresa;
        private DevExpress.XtraReports.Parameters.Parameter NomeCliente;
        private DevExpress.XtraReports.Parameters.Parameter NifCliente;
        private DevExpress.XtraReports.Parameters.Parameter EnderecoCliente;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.Parameters.Parameter SiteEmpresa;
        private DevExpress.XtraReports.Parameters.Parameter EmailEmpresa;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.Parameters.Parameter NumeroDocumento;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.Parameters.Parameter statusDocumento;
        private DevExpress.XtraReports.Parameters.Parameter QrCode;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.Parameters.Parameter TipoDocumento;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.Parameters.Parameter totalIliquido;
        private DevExpress.XtraReports.Parameters.Parameter desconto;
        private DevExpress.XtraReports.Parameters.Parameter imposto;
        private DevExpress.XtraReports.Parameters.Parameter pagamento;
        private DevExpress.XtraReports.Parameters.Parameter total;
        private DevExpress.XtraReports.Parameters.Parameter has;
        private DevExpress.XtraReports.Parameters.Parameter data;
        private DevExpress.XtraReports.Parameters.Parameter hora;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource2;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.Parameters.Parameter bensColocadosAdisposicao;
        private DevExpress.XtraReports.Parameters.Parameter Regime;
        private DevExpress.XtraReports.Parameters.Parameter Utilizador;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.Parameters.Parameter logoEmpresa;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1a;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.Parameters.Parameter nomeSoftware;
        private DevExpress.XtraReports.Parameters.Parameter dataRefDocumento;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource3;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
        private DevExpress.XtraReports.Parameters.Parameter retencao;
        private DevExpress.XtraReports.Parameters.Parameter troco;
        private DevExpress.XtraReports.Parameters.Parameter UserImprimir;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.Parameters.Parameter assegurado;
        private DevExpress.XtraReports.Parameters.Parameter dataEntrega;
        private DevExpress.XtraReports.Parameters.Parameter ObsFacrura;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.Parameters.Parameter descricaoClienteFornecedor;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.Parameters.Parameter contravalor;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.Parameters.Parameter Nordem;

        /// <summary>
        /// Used only to read and format the document version printed in the software line.
        /// </summary>
        private BLL.Comercial.FacturaBLL facturaBLL = new BLL.Comercial.FacturaBLL();
        /// <summary>
        /// Supplies the logo table in the constructor and the Nordem value in BuscarDados.
        /// </summary>
        private BLL.Utilitarios.BLL_Empresa bLL_Empresa = new BLL.Utilitarios.BLL_Empresa();
        /// <summary>
        /// Logo table loaded once per report instance; BuscarDados reads the LOGO column of its
        /// first row, so it must contain at least one row.
        /// </summary>
        DataTable dados = null;

        private string docCodigoOriginal = "";
        /// <summary>
        /// Gives the INTERNACIONALIZACAO flag checked in validarDocumentos.
        /// </summary>
        BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        private int ATranspotar = 21;
        /// <summary>
        /// Container for designer components; it stays null unless the layout code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the layout and loads the logo; the report is not ready to print until BuscarDados
        /// has also run.
        /// </summary>
        public DocumentosComerciasHoteleiroTurismo()
        {
            // Creates the controls and parameters used everywhere else, so it has to run before
            // any of them is touched.
            InitializeComponent();

            // Fetched here rather than in BuscarDados, so every later call on this instance reuses
            // the same logo table.
            dados = bLL_Empresa.buscarLogoEmpresa();
        }



        /// <summary>
        /// Main entry point: every argument goes straight into a parameter, a data source or a
        /// visibility decision, and nothing is returned. The string arguments that are trimmed or
        /// compared (enderecoEmpresa, provincia, documentoStatu) must not be null, and dadosQuarto,
        /// cambio and itensDocumentos must not be null either. Call it once per instance, after
        /// construction.
        /// </summary>
        public void BuscarDados(string dataHoraDocumento, string horaDocumento, string hasDocumento, string nomeEmpresa,
            string NiEmpresa, string enderecoEmpresa, string provincia, string email, string site, string telefone,
            string nomeClientes, string NifClientes, string enderecoClientes, string numeroDocumentos, string StatusDocumento,
            DataTable itensDocumentos, string TipoDocume, decimal totalLiquido, decimal totalDesconto, decimal totalImposto, decimal totalDocumento,
            DataTable contasBancarias, DataTable quadroResumoImposto, string BensColocados, string regime, string utilizador, string nomeSoft, string dataRef,
            string documentoStatu, string tipoDococumentoFeito, decimal retencaoNaFonte, decimal pagamentoDocumento, decimal trocoDocumento,
            string nomeAssegurado, string dataDeEntrega, string OBSFACTURA, string DescricaoClienteFornecedor, string areaDocumento, DataTable dadosQuarto, DataTable cambio )
        {


            // The Nordem value comes from the business layer for this document number.
            Nordem.Value = bLL_Empresa.NordemDoc(numeroDocumentos);
            NomeEmpresa.Value = nomeEmpresa;
            NifEmpresa.Value = NiEmpresa;
            // Only the company address and province are trimmed; the other company fields are
            // stored exactly as given.
            EnderecoEmpresa.Value = enderecoEmpresa.Trim();
            TelefoneEmpresa.Value = telefone;
            ProvinciaEmpresa.Value = provincia.Trim();
            EmailEmpresa.Value = email;
            SiteEmpresa.Value = site;

            NomeCliente.Value = nomeClientes;
            NifCliente.Value = NifClientes;
            EnderecoCliente.Value = enderecoClientes;
            // When documentoStatu equals the document number, the number is shown alone; otherwise
            // it is followed by the referenced document, for example "NC 1/7" with "FT 1/3" gives
            // "NC 1/7 Referencia FT 1/3".
            NumeroDocumento.Value = (documentoStatu == numeroDocumentos) ? numeroDocumentos : numeroDocumentos + " Referencia " + documentoStatu;
            statusDocumento.Value = StatusDocumento;
            // The printed document type always carries the credit-note observation constant
            // appended, whatever the type, while validarCordenadasBancarias further down receives
            // the raw TipoDocume.
            TipoDocumento.Value = TipoDocume + MODEL.Comercial.ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO;

            totalIliquido.Value = totalLiquido;
            imposto.Value = totalImposto;
            desconto.Value = totalDesconto;

            this.total.Value = totalDocumento;
            has.Value = hasDocumento;
            data.Value = dataHoraDocumento;
            hora.Value = horaDocumento;
            bensColocadosAdisposicao.Value = BensColocados;
            Regime.Value = regime;
            Utilizador.Value = utilizador;
            retencao.Value = retencaoNaFonte;
            pagamento.Value = pagamentoDocumento;
            // An empty observation prints nothing; any other text, null included, gets the
            // "Observação: " prefix.
            ObsFacrura.Value = OBSFACTURA == "" ? "" : "Observação: " + OBSFACTURA;
            troco.Value = trocoDocumento;

            // Builds the footer line as name, "_V_", formatted version and module, for example
            // "App_V_1.2 Módulo: HOTELEIRO"; the module name comes from buscarModulo.
            nomeSoftware.Value = nomeSoft + "_V_" + facturaBLL.FormatarVersao(facturaBLL.ObterVersaoDocumento(numeroDocumentos)) + " Módulo: " + buscarModulo();
            // The print stamp joins date and time with a "T" and appends the current user name
            // from the main form.
            UserImprimir.Value = dataHoraDocumento + "T" + horaDocumento + " por: " + frmPrincipal.NOME_UTILIZADOR;
            // The reference date is cleared when the document does not reference another one,
            // using the same comparison as NumeroDocumento above.
            dataRefDocumento.Value = (documentoStatu.Equals(numeroDocumentos)) ? "" : dataRef;
            // The string built by getQrCode from number, total, date and discount is rendered by
            // GerarQr into a bitmap, then stored as PNG bytes through BitmapToBytes.
            QrCode.Value = BitmapToBytes(
            BLL.Configuracoes.BLL_Suporte.GerarQr(
            getQrCode(numeroDocumentos, totalDocumento, dataHoraDocumento, totalDesconto), null, null
            ));

            // Reads the logo from the table loaded in the constructor; an empty table makes this
            // line throw.
            logoEmpresa.Value = dados.Rows[0]["LOGO"];

            // Runs before the data sources are set; it only changes label visibility and text.
            validarDocumentos(tipoDococumentoFeito);


            // The countervalue is (net total + tax) divided by the first row's CAMBIO, for example
            // (1000 + 140) / 570 = 2. A rate of zero or less gives 0 instead of a division. An
            // empty or non-numeric CAMBIO makes Convert.ToDecimal throw, and the table needs at
            // least one row.
            if (Convert.ToDecimal(cambio.Rows[0]["CAMBIO"].ToString()) > 0)
                contravalor.Value = (totalLiquido + totalImposto) / Convert.ToDecimal(cambio.Rows[0]["CAMBIO"].ToString());
            else
                contravalor.Value = 0;

            assegurado.Value = nomeAssegurado;
            dataEntrega.Value = dataDeEntrega;
            descricaoClienteFornecedor.Value = DescricaoClienteFornecedor;
            objectDataSource2.DataSource = contasBancarias;
            objectDataSource3.DataSource = quadroResumoImposto;

            // Only the presence of a TARIFA column decides whether the room section is shown; the
            // rows themselves are not inspected.
            bool hasColunId = dadosQuarto.Columns.Contains("TARIFA");


            if (hasColunId)
            {
                objectDataSource4.DataSource = dadosQuarto;
            }
            else
            {
                objectDataSource4.DataSource = dadosQuarto;
                // Without TARIFA, the detail band and xrTable1 are hidden together, while the data
                // source stays bound in both branches.
                DetailReport.Visible = xrTable1.Visible = false;
            }
            objectDataSource4.DataSource = dadosQuarto;
            // Runs after the room binding; it may hide bank detail controls for purchases and
            // receipt invoices.
            validarCordenadasBancarias(areaDocumento, TipoDocume);

            // Running sum of item TOTAL values, used for the carry-forward text.
            decimal total = 0;
            // Sum at the last carry-forward line, printed in the closing "Transportado" line.
            decimal transportado = 0;
            // Page size in items: after each block of nineteen rows past the first carry point, a
            // carry-forward line is inserted.
            int maximoRegitsosPorFolha = 19;
            // Index of the last item, not the count; paging starts only when that index exceeds
            // 19, so when there are at least 21 rows.
            int rowCount = itensDocumentos.Rows.Count - 1;
            // Index of the next item after which an "A transportar" line is inserted; it starts at
            // 19 and grows by 19.
            int contLinhas = maximoRegitsosPorFolha;
            // With 20 rows or fewer, the original table is bound unchanged and no marker lines
            // appear.
            if (rowCount > maximoRegitsosPorFolha)
            {
                // All columns are strings, so the numbers are formatted here with "N2" under the
                // current culture instead of in the layout.
                DataTable dtItens = new DataTable();
                dtItens.Columns.Add("ID_ITENS_DOCUMENTOS", typeof(string));
                dtItens.Columns.Add("DESCRICAO_COM_MOTIVO_ISECAO", typeof(string));
                dtItens.Columns.Add("PRECO_UNI", typeof(string));
                dtItens.Columns.Add("UNI", typeof(string));
                dtItens.Columns.Add("QTD", typeof(string));
                dtItens.Columns.Add("DESCONTO", typeof(string));
                dtItens.Columns.Add("TAXA", typeof(string));
                dtItens.Columns.Add("TOTAL", typeof(string));
                int TotalLinhas = 0;
                // Trace for 45 items: "A transportar" lines follow item indexes 19 and 38, each
                // with the running total up to that item; after index 44 a "Transportado" line
                // shows the sum at index 38.
                for (int item = 0; item < itensDocumentos.Rows.Count; item++)
                {
                    TotalLinhas++;

                    DataRow r = dtItens.NewRow();
                    // Item rows are renumbered 1, 2, 3 and so on; marker lines leave this column
                    // empty and do not advance the count.
                    r["ID_ITENS_DOCUMENTOS"] = TotalLinhas;
                    r["DESCRICAO_COM_MOTIVO_ISECAO"] = itensDocumentos.Rows[item]["DESCRICAO_COM_MOTIVO_ISECAO"];
                    // Source columns PRECO_UNI, QTD, DESCONTO and TOTAL must convert to decimal,
                    // or the loop throws partway through.
                    r["PRECO_UNI"] = Convert.ToDecimal(itensDocumentos.Rows[item]["PRECO_UNI"]).ToString("N2");
                    r["UNI"] = itensDocumentos.Rows[item]["UNI"];
                    r["QTD"] = Convert.ToDecimal(itensDocumentos.Rows[item]["QTD"]).ToString("N2");
                    r["DESCONTO"] = Convert.ToDecimal(itensDocumentos.Rows[item]["DESCONTO"]).ToString("N2");
                    r["TAXA"] = itensDocumentos.Rows[item]["TAXA"];
                    r["TOTAL"] = Convert.ToDecimal(itensDocumentos.Rows[item]["TOTAL"]).ToString("N2");

                    // The sum is parsed from the raw cell text, not from the formatted "N2"
                    // string, so thousands separators are not added before parsing.
                    total += decimal.Parse(itensDocumentos.Rows[item]["TOTAL"].ToString());

                    dtItens.Rows.Add(r);

                    // The last-item check comes first, so if the last index is also a carry point
                    // only the "Transportado" line is added.
                    if (rowCount == item)
                    {
                        // Closing marker line after the last item, carrying only the amount held
                        // in transportado.
                        DataRow ta = dtItens.NewRow();
                        ta["ID_ITENS_DOCUMENTOS"] = null;
                        ta["DESCRICAO_COM_MOTIVO_ISECAO"] = "Transportado [ " + transportado.ToString("N2") + " ]";
                        ta["PRECO_UNI"] = null;
                        ta["UNI"] = null;
                        ta["QTD"] = null;
                        ta["DESCONTO"] = null;
                        ta["TAXA"] = null;
                        ta["TOTAL"] = null;

                        dtItens.Rows.Add(ta);
                    }
                    else if (contLinhas == item)
                    {
                        // Moves the next carry point nineteen items further, for example from 19
                        // to 38.
                        contLinhas = contLinhas + maximoRegitsosPorFolha;

                        DataRow ta = dtItens.NewRow();
                        ta["ID_ITENS_DOCUMENTOS"] = null;
                        // The marker text includes the current item, because total was updated
                        // before this check.
                        ta["DESCRICAO_COM_MOTIVO_ISECAO"] = "A transportar [ " + total.ToString("N2") + " ]";
                        ta["PRECO_UNI"] = null;
                        ta["UNI"] = null;
                        ta["QTD"] = null;
                        ta["DESCONTO"] = null;
                        ta["TAXA"] = null;
                        ta["TOTAL"] = null;

                        dtItens.Rows.Add(ta);

                        // Kept so the closing line can repeat the amount of the last carry point.
                        transportado = total;
                    }
                }
                // The rebuilt table, with its marker lines, replaces the original item rows as the
                // item data source.
                objectDataSource1.DataSource = dtItens;
            }
            else
                objectDataSource1.DataSource = itensDocumentos;
        }

        /// <summary>
        /// Hides one group of label, line and cells for purchases, and for billing when the type is
        /// exactly "Factura Recibo". Any other area or type leaves them as laid out. The
        /// comparisons are exact and case-sensitive.
        /// </summary>
        private void validarCordenadasBancarias(string areaDocumento, string TipoDocume)
        {

            // Purchases hide the group regardless of document type.
            if (areaDocumento == "Compra")
            {


                xrLabel44.Visible = xrLine7.Visible = xrTableCell40.Visible = xrTableCell41.Visible = xrTableCell43.Visible =
                   xrTableCell44.Visible = xrTableCell45.Visible = xrTableCell46.Visible = false;
            }
            else
            if (areaDocumento == "Facturacao")
            {
                // TipoDocume here is the raw type, without the note constant that BuscarDados
                // appends for printing.
                if (TipoDocume == "Factura Recibo")
                {
                    xrLabel44.Visible = xrLine7.Visible = xrTableCell40.Visible = xrTableCell41.Visible = xrTableCell43.Visible =
                    xrTableCell44.Visible = xrTableCell45.Visible = xrTableCell46.Visible = false;
                }

            }
        }

        /// <summary>
        /// Maps the current module id of the main form to the name printed after "Módulo:"; an
        /// unknown id gives an empty string.
        /// </summary>
        private string buscarModulo()
        {
            switch (frmPrincipal.ID_MODULO)
            {
                case (int)BLL.Module.Comercial:
                    return "COMERCIAL";
                case (int)BLL.Module.Hoteleiro:
                    return "HOTELEIRO";
                case (int)BLL.Module.Restaurante:
                    return "RESTAURANTE";
                case (int)BLL.Module.Escolar:
                    return "ESCCOLAR";
                case (int)BLL.Module.Armazem:
                    return "ARMAZÉM";
                case (int)BLL.Module.OrdemServico:
                    return "ORDEM SERVIÇO";
                case (int)BLL.Module.Contrato:
                    return "CONTRATO";
                case (int)BLL.Module.RecursosHumanos:
                    return "RECURSOS HUMANOS";
                case (int)BLL.Module.Hospitalar:
                    return "HOSPITALAR";
                case (int)BLL.Module.Condominio:
                    return "CONDOMÍNIO";
                case (int)BLL.Module.Igreja:
                    return "IGREJA";
                case (int)BLL.Module.Negociacao:
                    return "CONTRATO";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Sets label visibility from the configuration flag and from the short document code;
        /// codes not listed leave the layout defaults in place.
        /// </summary>
        private void validarDocumentos(string tipoDocumento)
        {
            // When the INTERNACIONALIZACAO flag is off, xrLabel16 and xrLabel33 are hidden before
            // any type-specific change.
            if (!config_BLL.Bool("INTERNACIONALIZACAO"))
                xrLabel16.Visible = xrLabel33.Visible = false;

            // PP, OR and RES get the same handling: four labels hidden and xrLabel41 shown with
            // the text "Este Documento não serve de Factura".
            if (tipoDocumento == "PP")
            {
                xrLabel30.Visible = false;
                xrLabel31.Visible = false;
                xrLabel34.Visible = false;
                xrLabel35.Visible = false;
                xrLabel41.Visible = true;
                xrLabel41.Text = "Este Documento não serve de Factura";
            }
            else
            if (tipoDocumento == "OR")
            {
                xrLabel30.Visible = false;
                xrLabel31.Visible = false;
                xrLabel34.Visible = false;
                xrLabel35.Visible = false;
                xrLabel41.Visible = true;
                xrLabel41.Text = "Este Documento não serve de Factura";
            }
            else
            if (tipoDocumento == "RES")
            {
                xrLabel30.Visible = false;
                xrLabel31.Visible = false;
                xrLabel34.Visible = false;
                xrLabel35.Visible = false;
                xrLabel41.Visible = true;
                xrLabel41.Text = "Este Documento não serve de Factura";
            }
            else
                    if (tipoDocumento == "FT" ||
                tipoDocumento == "ND")
            {
                // FT and ND hide xrLabel41 as well, so the notice line is not printed.
                xrLabel30.Visible = false;
                xrLabel31.Visible = false;
                xrLabel34.Visible = false;
                xrLabel35.Visible = false;
                xrLabel41.Visible = false;
            }
            else if (tipoDocumento == "NC")
            {
                // NC shows xrLabel41 but does not set its text, so the text from the layout is
                // printed.
                xrLabel30.Visible = false;
                xrLabel31.Visible = false;
                xrLabel34.Visible = false;
                xrLabel35.Visible = false;
                xrLabel41.Visible = true;
            }



        }

        /// <summary>
        /// Converts the QR bitmap into bytes for the image parameter; the caller still owns the
        /// bitmap.
        /// </summary>
        private byte[] BitmapToBytes(System.Drawing.Bitmap img)
        {
            using (var stream = new System.IO.MemoryStream())
            {
                // PNG keeps the image lossless, which keeps the QR modules sharp.
                img.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                // ToArray returns only the written bytes, and the stream is disposed when the
                // using block ends.
                return stream.ToArray();
            }
        }
    }
}
