/*
 * Fills a DevExpress report for a commercial document from values and tables handed in by the
 * caller. The constructor sets up the layout and loads the company logo table. BuscarDados must
 * then be called before the report is shown, because it sets the report Parameters, binds four
 * object data sources and decides which labels and bank-detail cells stay visible. An item list of
 * 21 or more rows is copied into a new table that holds preformatted values and adds
 * running-subtotal rows. Helper methods choose visibility by document type and area, name the
 * active module, and build the QR code image bytes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.DataAccess.ObjectBinding;
using MODEL.Configuracao;
using BLL.Configuracao;
using BLL.Comercial;
using BLL.Utilitarios;
using MODEL.Comercial;
using System.Data;
using System.Net.NetworkInformation;
using Keyboard;
using System.Windows.Forms;
using BLL.Configuracoes;

namespace Brariro.Comercial.Relatorios
{
    public partial class DocumentosComerciasHoteleiro : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Report layout objects; code in this class only writes their Parameter values, data
        /// sources and Visible or Text properties.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private Parameter NomeEmpresa;
        private Parameter NifEmpresa;
        private Parameter ProvinciaEmpresa;
        private Parameter TelefoneEmpresa;
        private Parameter EnderecoEmpresa;
        private Parameter NomeCliente;
        private Parameter NifCliente;
        private Parameter EnderecoCliente;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private Parameter SiteEmpresa;
        private Parameter EmailEmpresa;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private XRLabel xrLabel12;
        private XRLabel xrLabel14;
        private XRLabel xrLabel13;
        private XRLabel xrLabel17;
        private Parameter NumeroDocumento;
        private XRLabel xrLabel18;
        private Parameter statusDocumento;
        private Parameter QrCode;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell7;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell29;
        private Parameter TipoDocumento;
        private XRLabel xrLabel19;
        private XRLabel xrLabel26;
        private XRLabel xrLabel27;
        private XRLabel xrLabel24;
        private XRLabel xrLabel25;
        private XRLabel xrLabel22;
        private XRLabel xrLabel23;
        private XRLabel xrLabel21;
        private XRLabel xrLabel20;
        private XRLabel xrLabel34;
        private XRLabel xrLabel35;
        private XRLabel xrLabel33;
        private XRLabel xrLabel30;
        private XRLabel xrLabel31;
        private XRLabel xrLabel28;
        private XRLabel xrLabel29;
        private Parameter totalIliquido;
        private Parameter desconto;
        private Parameter imposto;
        private Parameter pagamento;
        private Parameter total;
        private Parameter has;
        private Parameter data;
        private Parameter hora;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell4;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell50;
        private XRLine xrLine3;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell39;
        private XRLabel xrLabel15;
        private ObjectDataSource objectDataSource2;
        private ObjectDataSource objectDataSource1;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel37;
        private XRLabel xrLabel38;
        private XRLine xrLine1;
        private Parameter bensColocadosAdisposicao;
        private Parameter Regime;
        private Parameter Utilizador;
        private XRLabel xrLabel40;
        private XRLabel xrLabel39;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell34;
        private XRLine xrLine4;
        private XRLine xrLine2;
        private Parameter logoEmpresa;
        private XRPictureBox xrPictureBox1;
        private XRPictureBox xrPictureBox1a;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell36;
        private Parameter nomeSoftware;
        private Parameter dataRefDocumento;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private ObjectDataSource objectDataSource3;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private ReportHeaderBand ReportHeader2;
        private DetailReportBand DetailReport2;
        private DetailBand Detail3;
        private ReportHeaderBand ReportHeader3;
        private XRLabel xrLabel41;
        private PageHeaderBand PageHeader;
        private XRPageBreak xrPageBreak1;
        private Parameter retencao;
        private Parameter troco;
        private Parameter UserImprimir;
        private XRLabel xrLabel42;
        private XRLabel xrLabel43;
        private Parameter assegurado;
        private Parameter dataEntrega;
        private Parameter ObsFacrura;
        private XRLabel xrLabel45;
        private Parameter descricaoClienteFornecedor;
        private DetailReportBand DetailReport3;
        private DetailBand Detail4;
        private XRTable xrTable10;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private ReportHeaderBand ReportHeader;
        private XRLine xrLine7;
        private XRLabel xrLabel44;
        private XRTable xrTable9;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell43;
        private XRTable xrTable8;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell60;
        private XRLine xrLine6;
        private XRLabel xrLabel36;
        private XRTable xrTable7;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell51;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTable xrTable6;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell84;
        private ObjectDataSource objectDataSource4;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell1;
        private Parameter contravalor;
        private XRLabel xrLabel16;
        private Parameter Nordem;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Business-layer helpers held per report instance: bLL_Empresa supplies the logo and the
        /// order number, facturaBLL the document version, and config_BLL the INTERNACIONALIZACAO
        /// flag.
        /// </summary>
        FacturaBLL facturaBLL = new FacturaBLL();
        BLL_Empresa bLL_Empresa = new BLL_Empresa();
        /// <summary>
        /// Logo table filled in the constructor. BuscarDados reads the LOGO column of its first
        /// row, so it must hold at least one row or Rows[0] throws.
        /// </summary>
        DataTable dados = null;
        config_BLL config_BLL = new config_BLL();

        int ATranspotar = 21;
        /// <summary>
        /// InitializeComponent runs first. The logo table is queried only here, so a reused
        /// instance keeps the logo loaded when it was created.
        /// </summary>
        public DocumentosComerciasHoteleiro()
        {
            InitializeComponent();
            dados = bLL_Empresa.buscarLogoEmpresa();
        }
        /// <summary>
        /// Copies each value of the document into report parameters and binds the DataTables to the
        /// data sources. cambio needs a CAMBIO column in row 0, and dadosQuarto must not be null.
        /// When it has 21 or more rows, itensDocumentos needs DESCRICAO_COM_MOTIVO_ISECAO,
        /// PRECO_UNI, UNI, QTD, DESCONTO, TAXA and TOTAL columns. Calling it again overwrites the
        /// parameters, but controls hidden by an earlier call are not made visible again.
        /// </summary>
        public void BuscarDados(string dataHoraDocumento, string horaDocumento, string hasDocumento, string nomeEmpresa, string NiEmpresa,
            string enderecoEmpresa, string provincia, string email, string site, string telefone, string nomeClientes, string NifClientes,
            string enderecoClientes, string numeroDocumentos, string StatusDocumento, DataTable itensDocumentos, string TipoDocume,
            decimal totalLiquido, decimal totalDesconto, decimal totalImposto, decimal totalDocumento, DataTable contasBancarias,
            DataTable quadroResumoImposto, string BensColocados, string regime, string utilizador, string nomeSoft, string dataRef, string documentoStatu, string tipoDococumentoFeito, decimal retencaoNaFonte,
            decimal pagamentoDocumento, decimal trocoDocumento, string nomeAssegurado, string dataDeEntrega, string OBSFACTURA, string DescricaoClienteFornecedor, string areaDocumento, DataTable dadosQuarto, DataTable cambio)
        {
            // The order number is looked up from the document number rather than passed in by the
            // caller.
            Nordem.Value = bLL_Empresa.NordemDoc(numeroDocumentos);
            NomeEmpresa.Value = nomeEmpresa;
            NifEmpresa.Value = NiEmpresa;
            // Only the address and province are trimmed; other text goes in as given.
            EnderecoEmpresa.Value = enderecoEmpresa.Trim();
            TelefoneEmpresa.Value = telefone;
            ProvinciaEmpresa.Value = provincia.Trim();
            EmailEmpresa.Value = email;
            SiteEmpresa.Value = site;
            NomeCliente.Value = nomeClientes;
            NifCliente.Value = NifClientes;
            EnderecoCliente.Value = enderecoClientes;
            // Equal numbers mean the document references no other document. Example: number "NC
            // 1/5" with documentoStatu "FT 1/3" shows "NC 1/5 Referencia FT 1/3", while both set
            // to "FT 1/3" shows just "FT 1/3". The same test later blanks the reference date when
            // the two are equal.
            NumeroDocumento.Value = documentoStatu == numeroDocumentos ? numeroDocumentos : numeroDocumentos + " Referencia " + documentoStatu;
            statusDocumento.Value = StatusDocumento;
            // The static OBSERVACAO_NOTA_CREDITO value is read at call time and appended to the
            // type title whatever the type is.
            TipoDocumento.Value = TipoDocume + ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO;
            totalIliquido.Value = totalLiquido;
            imposto.Value = totalImposto;
            desconto.Value = totalDesconto;
            total.Value = totalDocumento;
            has.Value = hasDocumento;
            data.Value = dataHoraDocumento;
            hora.Value = horaDocumento;
            bensColocadosAdisposicao.Value = BensColocados;
            Regime.Value = regime;
            Utilizador.Value = utilizador;
            retencao.Value = retencaoNaFonte;
            pagamento.Value = pagamentoDocumento;
            // Only an exact empty string gives an empty observation. Any other value, null
            // included, gets the "Observação: " prefix.
            ObsFacrura.Value = OBSFACTURA == "" ? "" : "Observação: " + OBSFACTURA;
            troco.Value = trocoDocumento;
            // Footer text joins the software name, "_V_", the version stored for this document
            // number as formatted by FormatarVersao, and the module name from buscarModulo.
            nomeSoftware.Value = nomeSoft + "_V_" + facturaBLL.FormatarVersao(facturaBLL.ObterVersaoDocumento(numeroDocumentos)) + " Módulo: " + buscarModulo();
            // The print stamp reuses the document date and time joined by "T", plus the user name
            // held in frmPrincipal rather than the utilizador argument.
            UserImprimir.Value = dataHoraDocumento + "T" + horaDocumento + " por: " + frmPrincipal.NOME_UTILIZADOR;
            dataRefDocumento.Value = documentoStatu == numeroDocumentos ? "" : dataRef;
            // QR text comes from getQrCode. The bitmap from GerarQr is stored in the parameter as
            // PNG bytes through BitmapToBytes.
            QrCode.Value = BitmapToBytes(BLL.Configuracoes.BLL_Suporte.GerarQr(getQrCode(numeroDocumentos, totalDocumento, dataHoraDocumento, totalDesconto), null, null));
            logoEmpresa.Value = dados.Rows[0]["LOGO"];
            // tipoDococumentoFeito is the short type code (PP, OR, RES, FT, ND, NC) that decides
            // which total labels show, while TipoDocume is the display title.
            validarDocumentos(tipoDococumentoFeito);
            // The counter-value is net plus tax divided by the exchange rate in row 0 of cambio.
            // Example: net 1,000 and tax 140 at rate 570 give 1,140 / 570 = 2. A rate of zero or
            // below gives 0, so no division by zero occurs. The rate goes through ToString before
            // it is parsed, so its text must parse under the current culture.
            if (Convert.ToDecimal(cambio.Rows[0]["CAMBIO"].ToString()) > 0)
                contravalor.Value = ((totalLiquido + totalImposto) / Convert.ToDecimal(cambio.Rows[0]["CAMBIO"].ToString()));
            else
                contravalor.Value = 0;
            assegurado.Value = nomeAssegurado;
            dataEntrega.Value = dataDeEntrega;
            descricaoClienteFornecedor.Value = DescricaoClienteFornecedor;
            // Bank accounts and the tax summary are bound directly, without any reshaping.
            objectDataSource2.DataSource = contasBancarias;
            objectDataSource3.DataSource = quadroResumoImposto;
            // Room data is bound to objectDataSource4 in every case. Only a table with a TARIFA
            // column keeps DetailReport and xrTable1 visible; otherwise both are hidden, so no
            // room section prints.
            bool column = dadosQuarto.Columns.Contains("TARIFA");
            if (column)
            {
                objectDataSource4.DataSource = dadosQuarto;
            }
            else
            {
                objectDataSource4.DataSource = dadosQuarto;
                this.DetailReport.Visible = xrTable1.Visible = false;
            }
            objectDataSource4.DataSource = dadosQuarto;
            // Bank-detail controls are hidden for purchases and for receipt invoices, as decided
            // in validarCordenadasBancarias.
            validarCordenadasBancarias(areaDocumento, TipoDocume);



            // atransportar is the running sum of each item TOTAL so far. transportado keeps that
            // sum as it stood at the last "A transportar" row, so the closing row can repeat it.
            decimal atransportar = 0;
            decimal transportado = 0;

            // Index of the last item. An empty table gives -1 and takes the plain branch.
            int linhaDoDocumento = itensDocumentos.Rows.Count - 1;
            // The first "A transportar" row goes after item index 19, the 20th item. The threshold
            // then grows by 19 each time, so later rows go after index 38, 57, 76 and so on.
            int jaPassouNaQuantidadeDeLinhasDestaPagina = 19;

            // Only item tables of 21 or more rows (last index above 19) get carry rows. Smaller
            // ones bind unchanged, and their numeric formatting is left to the report.
            if (linhaDoDocumento > jaPassouNaQuantidadeDeLinhasDestaPagina)
            {
                // Every column is a string, so the carry rows can leave the numbers null and item
                // values can be stored already formatted with N2.
                DataTable dt = new DataTable();
                dt.Columns.Add("ID_ITENS_DOCUMENTOS", typeof(string));
                dt.Columns.Add("DESCRICAO_COM_MOTIVO_ISECAO", typeof(string));
                dt.Columns.Add("PRECO_UNI", typeof(string));
                dt.Columns.Add("UNI", typeof(string));
                dt.Columns.Add("QTD", typeof(string));
                dt.Columns.Add("DESCONTO", typeof(string));
                dt.Columns.Add("TAXA", typeof(string));
                dt.Columns.Add("TOTAL", typeof(string));

                int cont = 0;
                for (int j = 0; j < itensDocumentos.Rows.Count; j++)
                {
                    cont++;
                    DataRow dr = dt.NewRow();
                    // Items are renumbered 1, 2, 3 in table order, replacing their original
                    // ID_ITENS_DOCUMENTOS.
                    dr["ID_ITENS_DOCUMENTOS"] = cont;
                    dr["DESCRICAO_COM_MOTIVO_ISECAO"] = itensDocumentos.Rows[j]["DESCRICAO_COM_MOTIVO_ISECAO"];
                    // Convert.ToDecimal throws on DBNull or non-numeric values in these columns.
                    // TAXA, UNI and the description are copied as they are.
                    dr["PRECO_UNI"] = Convert.ToDecimal(itensDocumentos.Rows[j]["PRECO_UNI"]).ToString("N2");
                    dr["UNI"] = itensDocumentos.Rows[j]["UNI"];
                    dr["QTD"] = Convert.ToDecimal(itensDocumentos.Rows[j]["QTD"]).ToString("N2");
                    dr["DESCONTO"] = Convert.ToDecimal(itensDocumentos.Rows[j]["DESCONTO"]).ToString("N2");
                    dr["TAXA"] = itensDocumentos.Rows[j]["TAXA"];
                    dr["TOTAL"] = Convert.ToDecimal(itensDocumentos.Rows[j]["TOTAL"]).ToString("N2");
                    // The sum parses the TOTAL value again from its text, so that text must parse
                    // under the current culture.
                    atransportar += decimal.Parse(itensDocumentos.Rows[j]["TOTAL"].ToString());
                    dt.Rows.Add(dr);

                    // This test runs before the threshold test, so when the last item sits exactly
                    // on a threshold (39 items, last index 38), only the closing row is added.
                    // Example with 25 items: after index 19 an "A transportar" row shows the sum
                    // of items 1 to 20. After index 24 the closing "Transportado" row repeats that
                    // same sum, not the sum of all 25.
                    if (linhaDoDocumento == j) //Se a linha é a ultima do documento
                    {
                        DataRow dr2 = dt.NewRow();
                        dr2["ID_ITENS_DOCUMENTOS"] = null; dr2["PRECO_UNI"] = null; dr2["UNI"] = null; dr2["QTD"] = null;
                        dr2["DESCONTO"] = null; dr2["TAXA"] = null; dr2["TOTAL"] = null;
                        dr2["DESCRICAO_COM_MOTIVO_ISECAO"] = "Transportado [ " + transportado.ToString("N2") + " ]";
                        dt.Rows.Add(dr2);
                    }
                    else if (jaPassouNaQuantidadeDeLinhasDestaPagina == j)
                    {
                        // Moves the threshold on by 19: 19 becomes 38, then 57.
                        jaPassouNaQuantidadeDeLinhasDestaPagina += 19;

                        // A separator row with only the description set. It shows the cumulative
                        // total of the items up to and including index j.
                        DataRow dr2 = dt.NewRow();
                        dr2["ID_ITENS_DOCUMENTOS"] = null; dr2["PRECO_UNI"] = null; dr2["UNI"] = null; dr2["QTD"] = null;
                        dr2["DESCONTO"] = null; dr2["TAXA"] = null; dr2["TOTAL"] = null;
                        dr2["DESCRICAO_COM_MOTIVO_ISECAO"] = "A transportar [ " + atransportar.ToString("N2") + " ]";
                        dt.Rows.Add(dr2);
                        // Remembered so the closing row can report the amount carried at the last
                        // break point.
                        transportado = atransportar;
                    }

                }

                // The rebuilt table replaces the item source. Carry rows appear as ordinary detail
                // rows with blank numeric cells.
                objectDataSource1.DataSource = dt;

            }
            else
                objectDataSource1.DataSource = itensDocumentos;

        }
        /// <summary>
        /// Hides the bank-details heading, its line and six table cells for area "Compra", or for
        /// area "Facturacao" with title "Factura Recibo". The comparisons are exact and
        /// case-sensitive, and any other pair leaves the controls as they are.
        /// </summary>
        private void validarCordenadasBancarias(string areaDocumento, string TipoDocume)
        {
            if (areaDocumento == "Compra")
            {
                this.xrLabel44.Visible = this.xrLine7.Visible = this.xrTableCell40.Visible = this.xrTableCell41.Visible = this.xrTableCell43.Visible = this.xrTableCell44.Visible = this.xrTableCell45.Visible = this.xrTableCell46.Visible = false;
            }
            else if (areaDocumento == "Facturacao" && TipoDocume == "Factura Recibo")
            {
                this.xrLabel44.Visible = this.xrLine7.Visible = this.xrTableCell40.Visible = this.xrTableCell41.Visible = this.xrTableCell43.Visible = this.xrTableCell44.Visible = this.xrTableCell45.Visible = this.xrTableCell46.Visible = false;
            }
        }

        /// <summary>
        /// Maps frmPrincipal.ID_MODULO to the name printed in the footer. Ids 7 and 12 both give
        /// "CONTRATO", and an unknown id gives an empty string.
        /// </summary>
        private string buscarModulo()
        {
            switch (frmPrincipal.ID_MODULO)
            {
                case 1: return "COMERCIAL";
                case 2: return "HOTELEIRO";
                case 3: return "RESTAURANTE";
                case 4: return "ESCCOLAR";
                case 5: return "ARMAZÉM";
                case 6: return "ORDEM SERVIÇO";
                case 7: return "CONTRATO";
                case 8: return "RECURSOS HUMANOS";
                case 9: return "HOSPITALAR";
                case 10: return "CONDOMÍNIO";
                case 11: return "IGREJA";
                case 12: return "CONTRATO";
                default: return "";
            }
        }
        /// <summary>
        /// Sets the visibility of total labels xrLabel30, 31, 34 and 35 and of notice label
        /// xrLabel41 from the short type code. Example: "OR" hides the four labels and shows the
        /// notice with its text set; "FT" hides all five; "NC" shows the notice without setting its
        /// text; any unlisted code changes none of them.
        /// </summary>
        private void validarDocumentos(string tipoDocumento)
        {
            // With the INTERNACIONALIZACAO setting off, xrLabel16 and xrLabel33 are hidden. With
            // it on, they keep their current visibility.
            if (!config_BLL.Bool("INTERNACIONALIZACAO"))
                this.xrLabel16.Visible = this.xrLabel33.Visible = false;


            // PP, OR and RES share one outcome, a notice saying the document does not serve as an
            // invoice.
            if (tipoDocumento == "PP")
            {
                this.xrLabel30.Visible = false;
                this.xrLabel31.Visible = false;
                this.xrLabel34.Visible = false;
                this.xrLabel35.Visible = false;
                this.xrLabel41.Visible = true;
                this.xrLabel41.Text = "Este Documento não serve de Factura";

            }
            else if (tipoDocumento == "OR")
            {
                this.xrLabel30.Visible = false;
                this.xrLabel31.Visible = false;
                this.xrLabel34.Visible = false;
                this.xrLabel35.Visible = false;
                this.xrLabel41.Visible = true;
                this.xrLabel41.Text = "Este Documento não serve de Factura";
            }
            else if (tipoDocumento == "RES")
            {
                this.xrLabel30.Visible = false;
                this.xrLabel31.Visible = false;
                this.xrLabel34.Visible = false;
                this.xrLabel35.Visible = false;
                this.xrLabel41.Visible = true;
                this.xrLabel41.Text = "Este Documento não serve de Factura";
            }
            else if (tipoDocumento == "FT" || tipoDocumento == "ND")
            {
                this.xrLabel30.Visible = false;
                this.xrLabel31.Visible = false;
                this.xrLabel34.Visible = false;
                this.xrLabel35.Visible = false;
                this.xrLabel41.Visible = false;
            }
            else if (tipoDocumento == "NC")
            {
                this.xrLabel30.Visible = false;
                this.xrLabel31.Visible = false;
                this.xrLabel34.Visible = false;
                this.xrLabel35.Visible = false;
                this.xrLabel41.Visible = true;
            }
        }

        /// <summary>
        /// Encodes the bitmap as PNG into a memory stream and returns the bytes. The stream is
        /// disposed here; the bitmap is not.
        /// </summary>
        private byte[] BitmapToBytes(Bitmap img)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                img.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Builds the QR text on four lines split by \n: the document number, the total and
        /// discount with N2, and the date text as given. N2 separators follow the current culture,
        /// so a total of 1140 gives "Total: 1,140.00" under an English culture.
        /// </summary>
        private string getQrCode(string numDoc, decimal totalDoc, string dataDoc, decimal descon)
        {
            return "Doc Nº " + numDoc + " \nTotal: " + totalDoc.ToString("N2") + " \nDesconto: " + descon.ToString("N2") + "\nData Hora: " + dataDoc;
        }
    }
}
