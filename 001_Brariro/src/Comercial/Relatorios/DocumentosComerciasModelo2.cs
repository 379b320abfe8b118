/*
 * Fills a DevExpress report for a commercial document. The caller creates an instance, whose
 * constructor loads the company logo table, and then calls BuscarDados with the header, client,
 * totals and item data before the report is printed. BuscarDados copies those arguments into
 * report parameters and adds values it looks up by document number through the business-layer
 * classes: captive tax, waiter, document version, payment forms, stored totals and the latest
 * exchange rate. It then binds the bank-account, tax-summary, payment-form and item tables to the
 * object data sources. Long item lists are copied into a string table with carry-forward lines
 * inserted every 13 items, and the three PreencherXRTable methods rebuild fixed tables from the
 * DataTable fields that BuscarDados stores.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using BLL.Comercial;
using BLL.Configuracao;
using BLL.Configuracoes;
using BLL.Utilitarios;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Brariro.Properties;

namespace Brariro.Comercial.Relatorios
{
    public partial class DocumentosComerciasModelo2 : XtraReport
    {
        /// <summary>
        /// Bank-account rows. BuscarDados stores them here, and PreencherXRTable reads them to
        /// rebuild xrTable9.
        /// </summary>
        private DataTable dataSourceTable;
        /// <summary>
        /// Tax-summary rows. BuscarDados stores them here, and PreencherXRTableImposto reads them
        /// to rebuild tabelaImposto.
        /// </summary>
        private DataTable dataSourceTableImposto;
        /// <summary>
        /// Payment-form rows. BuscarDados sets this only when the stored document type is "FR";
        /// otherwise it stays null and PreencherXRTableFormas leaves tabelaFormas empty.
        /// </summary>
        private DataTable dataSourceTableFormas;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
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
        private XRLabel xrLabel32;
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
        private XRLabel xrLabel16;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRLabel xrLabel36;
        private XRTable xrTable7;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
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
        private XRLine xrLine6;
        private XRLine xrLine5;
        private Parameter logoEmpresa;
        private XRPictureBox xrPictureBox1a;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell36;
        private Parameter nomeSoftware;
        private Parameter dataRefDocumento;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private ObjectDataSource objectDataSource3;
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
        private Parameter descricaoClienteFornecedor;
        private Parameter contravalor;
        private Parameter moeda;
        private Parameter NORDEN;
        private Parameter TotalDocumento;
        private Parameter impostoCatico;
        private ObjectDataSource objectDataSource4;
        private XRLabel xrValor;
        private XRLabel xrForma;
        private DetailBand Detail;
        private XRTable xrTable9;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRLabel xrLabel41;
        private XRTable tabelaImposto;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell49;
        private XRLabel xrLabel45;
        private XRPanel xrPanel1;
        private XRTable tabelaFormas;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRLine xrLine4;
        private XRLabel xrLabel47;
        private Parameter garson;
        private XRLabel xrLabel48;
        private XRLabel xrLabel49;
        private Parameter iec;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell40;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell41;
        private XRPictureBox xrPictureBox1;
        private Parameter extenso;
        private XRLabel xrLabel44;
        /// <summary>
        /// Supplies the document's version, its stored row with totals and type, and the latest
        /// exchange rate, all looked up by document number.
        /// </summary>
        private FacturaBLL facturaBLL = new FacturaBLL();
        /// <summary>
        /// Supplies the logo table, the partner name placed in the QR text, and the payment forms
        /// of "FR" documents.
        /// </summary>
        private BLL_Empresa bLL_Empresa = new BLL_Empresa();
        /// <summary>
        /// The company logo table, loaded once by the constructor. BuscarDados reads row 0, column
        /// LOGO, so the table must hold at least one row or that read throws.
        /// </summary>
        private DataTable dados = null;
        /// <summary>
        /// Reads settings by key, such as the retention percentage and the informative-retention
        /// flag, plus the captive-tax and waiter values for a document.
        /// </summary>
        private config_BLL config_BLL = new config_BLL();
        /// <summary>
        /// Gives the print-time hour and date text and generates the QR bitmap.
        /// </summary>
        private BLL.Configuracoes.BLL_Suporte Suporte = new BLL.Configuracoes.BLL_Suporte();
        private int ATranspotar = 21;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so that the bands, parameters and data sources exist
        /// before any value is assigned. The logo table is then loaded here rather than in
        /// BuscarDados, so every later BuscarDados call on this instance uses the same logo.
        /// </summary>
        public DocumentosComerciasModelo2()
        {
            InitializeComponent();
            dados =  bLL_Empresa.buscarLogoEmpresa();
        }

        /// <summary>
        /// Rebuilds xrTable9 from dataSourceTable, with each cell holding the ToString text of one
        /// column value. A placeholder row is added first and removed after the loop, so the table
        /// ends with one row per DataTable row. When the table is null or empty, it is only
        /// cleared. Any exception stops the rebuild at that point and is swallowed, so the table
        /// may end up partly filled.
        /// </summary>
        private void PreencherXRTable()
        {
            try
            {
                this.xrTable9.Rows.Clear();

                if (dataSourceTable != null && dataSourceTable.Rows.Count > 0)
                {
                    var headerRow = new XRTableRow();
                    this.xrTable9.Rows.Add(headerRow);

                    int count = 0;

                    foreach (DataRow row in dataSourceTable.Rows)
                    {
                        count++;
                        var rowInfo = new XRTableRow();

                        foreach (DataColumn column in dataSourceTable.Columns)
                        {
                            var cell = new XRTableCell();
                            cell.Text = row[column].ToString();
                            if (count == 1) headerRow.Cells.Add(cell);
                            rowInfo.Cells.Add(cell);
                        }

                        this.xrTable9.Rows.Add(rowInfo);
                    }
                    this.xrTable9.Rows.RemoveAt(0);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Rebuilds tabelaFormas from the payment-form rows using the same placeholder-row scheme
        /// as PreencherXRTable. Only a non-empty table makes the two payment labels and the table
        /// visible. With no rows, the table is cleared and the visibility is left as it was, which
        /// for non-"FR" documents is hidden because BuscarDados hides the labels.
        /// </summary>
        private void PreencherXRTableFormas()
        {
            try
            {
                this.tabelaFormas.Rows.Clear();

                if (dataSourceTableFormas != null && dataSourceTableFormas.Rows.Count > 0)
                {
                    xrForma.Visible = xrValor.Visible = tabelaFormas.Visible = true;

                    this.tabelaFormas.Rows.Clear();

                    var headerRow = new XRTableRow();

                    this.tabelaFormas.Rows.Add(headerRow);
                    int count = 0;
                    
                    foreach (DataRow row in dataSourceTableFormas.Rows)
                    {
                        count++;
                        var rowInfo = new XRTableRow();
                        foreach (DataColumn column in dataSourceTableFormas.Columns)
                        {
                            var cell = new XRTableCell();
                            cell.Text = row[column].ToString();
                            if (count == 1) headerRow.Cells.Add(cell);
                            rowInfo.Cells.Add(cell);
                        }
                        
                        this.tabelaFormas.Rows.Add(rowInfo);
                    }
                    this.tabelaFormas.Rows.RemoveAt(0);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Rebuilds tabelaImposto from the tax-summary rows with the same placeholder-row scheme,
        /// giving one row per tax line, each cell holding its column value as text. Exceptions are
        /// swallowed, as in the other two builders.
        /// </summary>
        private void PreencherXRTableImposto()
        {
            try
            {
                this.tabelaImposto.Rows.Clear();

                if (dataSourceTableImposto != null && dataSourceTableImposto.Rows.Count > 0)
                {
                    this.tabelaImposto.Rows.Clear();

                    var headerRow = new XRTableRow();
                    this.tabelaImposto.Rows.Add(headerRow);

                    int count = 0;

                    foreach (DataRow row in dataSourceTableImposto.Rows)
                    {
                        count++;
                        var rowInfo = new XRTableRow();
                        foreach (DataColumn column in dataSourceTableImposto.Columns)
                        {
                            var cell = new XRTableCell();
                            cell.Text = row[column].ToString();
                            if (count == 1) headerRow.Cells.Add(cell);
                            rowInfo.Cells.Add(cell);
                        }
                        this.tabelaImposto.Rows.Add(rowInfo);
                    }

                    this.tabelaImposto.Rows.RemoveAt(0);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads every report parameter and data source for one document. numeroDocumentos is the
        /// key for all business-layer lookups. documentoStatu, when it differs from
        /// numeroDocumentos, names the referenced document. enderecoEmpresa and provincia must not
        /// be null, because Trim is called on them.
        /// </summary>
        public void BuscarDados(string dataHoraDocumento, string horaDocumento, string hasDocumento,
                                string nomeEmpresa, string NiEmpresa, string enderecoEmpresa, string provincia,
                                string email, string site, string telefone, string nomeClientes, string NifClientes,
                                string enderecoClientes, string numeroDocumentos, string StatusDocumento, DataTable itensDocumentos,
                                string TipoDocume, decimal totalLiquido, decimal totalDesconto, decimal totalImposto, decimal totalDocumento,
                                DataTable contasBancarias, DataTable quadroResumoImposto, string BensColocados, string regime, string utilizador,
                                string nomeSoft, string dataRef, string documentoStatu, string tipoDococumentoFeito, decimal retencaoNaFonte,
                                decimal pagamentoDocumento, decimal trocoDocumento, string nomeAssegurado, string dataDeEntrega, string OBSFACTURA,
                                string DescricaoClienteFornecedor, string areaDocumento, DataTable cambio, string N_ORDEN)
        {
            // The captive-tax value comes from the document number, not from the totals passed in.
            impostoCatico.Value = config_BLL.DecimalCativo(numeroDocumentos);

            NORDEN.Value = N_ORDEN;
            

            // Preenchendo os campos de parâmetros com os valores recebidos
            string gaosoro = config_BLL.Gaorson(numeroDocumentos);
            // The waiter line is set only when a name is found; otherwise the parameter keeps its
            // previous value.
            if (!String.IsNullOrEmpty(gaosoro)) garson.Value = "Garçom responsável: "+ gaosoro;

            NomeEmpresa.Value = nomeEmpresa;
            NifEmpresa.Value = NiEmpresa;
            EnderecoEmpresa.Value = enderecoEmpresa.Trim();
            TelefoneEmpresa.Value = telefone;
            ProvinciaEmpresa.Value = provincia.Trim();
            EmailEmpresa.Value = email;
            SiteEmpresa.Value = site;
            NomeCliente.Value = nomeClientes;
            NifCliente.Value = NifClientes;
            EnderecoCliente.Value = enderecoClientes;
            // A document that refers to another gets both numbers. For example, numeroDocumentos
            // "NC 5" with documentoStatu "FT 3" gives "NC 5 Referencia FT 3", while equal values
            // give just "NC 5". The reference date at dataRefDocumento follows the same test.
            NumeroDocumento.Value = documentoStatu == numeroDocumentos ? numeroDocumentos : numeroDocumentos +" Referencia "+ documentoStatu;
            statusDocumento.Value = StatusDocumento;
            TipoDocumento.Value = TipoDocume + (MODEL.Comercial.ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO);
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
            // Only an exact empty string suppresses the prefix; a null observation still yields
            // "Observação: " with nothing after it.
            ObsFacrura.Value = OBSFACTURA == "" ? "" : "Observação: " + OBSFACTURA;
            troco.Value = trocoDocumento;
            // The software line is the name, "_V_", the formatted stored version of this document,
            // and the module name from buscarModulo.
            nomeSoftware.Value = nomeSoft + "_V_" + facturaBLL.FormatarVersao(facturaBLL.ObterVersaoDocumento(numeroDocumentos)) + " Módulo: " + buscarModulo();
            // Print stamp made of the current hour, then "T", then the date, then the logged-in
            // user.
            UserImprimir.Value = Suporte.Hora() + "T" + Suporte.Data() + " Utilizador: " + frmPrincipal.NOME_UTILIZADOR;
            dataRefDocumento.Value = documentoStatu == numeroDocumentos ? "" : dataRef;
            // The QR text uses the gross amount totalLiquido + totalImposto. For example, 1000 net
            // plus 140 tax passes 1140. The text ends with software, module, partner and the
            // document hash.
            QrCode.Value = BitmapToBytes(BLL.Configuracoes.BLL_Suporte.GerarQr(
                getQrCode(
                    TipoDocume, numeroDocumentos, nomeEmpresa, NiEmpresa, nomeClientes, NifClientes,
                    totalImposto, totalLiquido + totalImposto, utilizador, regime, dataHoraDocumento,
                    nomeSoft + " Módulo: " + buscarModulo() + " Parceiro: " + bLL_Empresa.ParceiroBrariro() + "\nHash: " + hasDocumento)
                , NiEmpresa, numeroDocumentos));
            logoEmpresa.Value = dados.Rows[0]["LOGO"];
            validarDocumentos(tipoDococumentoFeito);
            assegurado.Value = nomeAssegurado;
            dataEntrega.Value = dataDeEntrega;
            descricaoClienteFornecedor.Value = DescricaoClienteFornecedor;
            // Each table is both bound to a data source and kept in a field, so the
            // PreencherXRTable builders can work from the same rows.
            objectDataSource2.DataSource = contasBancarias;
            objectDataSource3.DataSource = quadroResumoImposto;

            // Guardando os DataTables recebidos nos campos da classe
            this.dataSourceTable = contasBancarias;
            this.dataSourceTableImposto = quadroResumoImposto;

            // Each call adds one more subscription, so the handler runs once for every BuscarDados
            // call made on this instance.
            BeforePrint += this.DocumentosComerciasModelo2_BeforePrint;
            validarCordenadasBancarias(areaDocumento, TipoDocume);
            // When the document has no stored row, this whole block is skipped: iec is not set,
            // the payment-form table is not loaded, and TotalDocumento keeps its previous value.
            if (facturaBLL.DOCUMENTO(numeroDocumentos).Rows.Count != 0)
            {
                iec.Value = facturaBLL.DOCUMENTO(numeroDocumentos).Rows[0]["IEC"].ToString();
                string tipo = facturaBLL.DOCUMENTO(numeroDocumentos).Rows[0]["TIPO"].ToString();

                // Only "FR" documents show the payment-form table. Any other type hides its two
                // labels.
                if (tipo == "FR")
                {
                    objectDataSource4.DataSource = bLL_Empresa.formaPagamento(numeroDocumentos);
                    this.dataSourceTableFormas = bLL_Empresa.formaPagamento(numeroDocumentos);
                }
                else xrValor.Visible = xrForma.Visible = false;

                // These types total from DEBITO and any other type from CREDITO, and IEC is added
                // in both cases. Retention is subtracted only when the informative-retention
                // setting is off and the client resolves to "COLECTIVA". For example, DEBITO
                // 10000, IEC 200 and RETENCAO 650 give 9550.
                if (tipo == "FT"  || tipo == "ND" || tipo == "FR"
                   || tipo == "PP" || tipo == "OR" || tipo == "AF" || tipo == "ENCMK" || tipo == "NCB") {
                    if (config_BLL.Bool("TESOURARIARETENCAOINFORMATIVO") == false && config_BLL.tipoEntidade(NifClientes, nomeClientes) == "COLECTIVA")
                        TotalDocumento.Value = Convert.ToDecimal(facturaBLL.DOCUMENTO(numeroDocumentos).Rows[0]["DEBITO"].ToString())
                                               + Convert.ToDecimal(facturaBLL.DOCUMENTO(numeroDocumentos).Rows[0]["IEC"].ToString())
                                               - Convert.ToDecimal(facturaBLL.DOCUMENTO(numeroDocumentos).Rows[0]["RETENCAO"].ToString());
                    else
                        TotalDocumento.Value = Convert.ToDecimal(facturaBLL.DOCUMENTO(numeroDocumentos).Rows[0]["DEBITO"].ToString()) + Convert.ToDecimal(facturaBLL.DOCUMENTO(numeroDocumentos).Rows[0]["IEC"].ToString());
                }
                else TotalDocumento.Value = Convert.ToDecimal(facturaBLL.DOCUMENTO(numeroDocumentos).Rows[0]["CREDITO"].ToString()) + Convert.ToDecimal(facturaBLL.DOCUMENTO(numeroDocumentos).Rows[0]["IEC"].ToString());
            }

            // Any failure in this block, such as an empty exchange table, sets contravalor to 0
            // and moeda to null. The later steps of the block are skipped, including the retention
            // label text.
            try
            {
                // The amount in words is taken from the stored TotalDocumento, not from the
                // totalDocumento argument.
                extenso.Value = ValorExtenso.ToExtenso(Convert.ToDecimal(TotalDocumento.Value));

                dataEntrega.Value = dataDeEntrega;

                DataTable dt = facturaBLL.CambioUltimo();

                // Contravalor is the total divided by the latest exchange rate, and it is 0 when
                // the rate is 0 so that no division by zero occurs. For example, 9550 at a rate of
                // 955 gives 10.
                if (Convert.ToDecimal(dt.Rows[0]["CAMBIO"].ToString()) != 0)
                    contravalor.Value = Convert.ToDecimal(TotalDocumento.Value) / Convert.ToDecimal(dt.Rows[0]["CAMBIO"].ToString());
                else
                    contravalor.Value = 0;

                moeda.Value = dt.Rows[0]["MOEDA2"].ToString();

                // The retention percentage shown in the label comes from the
                // TESOURARIARETENCAOFONTE setting.
                xrLabel27.Text = "Total Retenção na Fonte (" + config_BLL.String("TESOURARIARETENCAOFONTE") + "%):";
            }
            catch (Exception) { contravalor.Value = 0; moeda.Value = null; }



            // Module 10 relabels the first item-table header cell as "Data".
            if (frmPrincipal.ID_MODULO == 10) xrTableCell1.Text = "Data";

            decimal totalTransportar = 0;
            decimal transportado = 0;
            int quantidade = 0;

            if(itensDocumentos != null)
            {
                // quantidade is the index of the last item, so a list of 15 items gives 14.
                quantidade = itensDocumentos.Rows.Count - 1;
                // alcance is the item index that gets the next "A transportar" line. It starts at
                // 13 and grows by 13 each time, so breaks fall after indexes 13, 26, 39 and so
                // on, at a fixed page size.
                int alcance = 13;

                // Lists with 15 or more items are rebuilt with carry-forward lines. Shorter lists
                // are bound unchanged, with their original column types and formatting.
                if (quantidade > alcance)
                {
                    var novoitensDocumentos = new DataTable();

                    novoitensDocumentos.Columns.Add("ID_ITENS_DOCUMENTOS", typeof(string));
                    novoitensDocumentos.Columns.Add("DESCRICAO_COM_MOTIVO_ISECAO", typeof(string));
                    novoitensDocumentos.Columns.Add("PRECO_UNI", typeof(string));
                    novoitensDocumentos.Columns.Add("UNI", typeof(string));
                    novoitensDocumentos.Columns.Add("QTD", typeof(string));
                    novoitensDocumentos.Columns.Add("DESCONTO", typeof(string));
                    novoitensDocumentos.Columns.Add("TAXA", typeof(string));
                    novoitensDocumentos.Columns.Add("TOTAL", typeof(string));

                    int count = 0;

                    for (int i = 0; i < itensDocumentos.Rows.Count; i++)
                    {
                        count++;

                        DataRow row = novoitensDocumentos.NewRow();

                        row["ID_ITENS_DOCUMENTOS"] = itensDocumentos.Rows[i]["ID_ITENS_DOCUMENTOS"];
                        row["DESCRICAO_COM_MOTIVO_ISECAO"] = itensDocumentos.Rows[i]["DESCRICAO_COM_MOTIVO_ISECAO"];
                        // Numeric columns are stored as text formatted with N2 in the current
                        // culture, which is why every column of the new table is a string.
                        row["PRECO_UNI"] = Convert.ToDecimal(itensDocumentos.Rows[i]["PRECO_UNI"]).ToString("N2");
                        row["UNI"] = itensDocumentos.Rows[i]["UNI"];
                        row["QTD"] = Convert.ToDecimal(itensDocumentos.Rows[i]["QTD"]).ToString("N2");
                        row["DESCONTO"] = Convert.ToDecimal(itensDocumentos.Rows[i]["DESCONTO"]).ToString("N2");
                        row["TAXA"] = itensDocumentos.Rows[i]["TAXA"];
                        row["TOTAL"] = Convert.ToDecimal(itensDocumentos.Rows[i]["TOTAL"]).ToString("N2");

                        // The running sum uses the raw TOTAL value parsed from its text, not the
                        // formatted copy.
                        totalTransportar += decimal.Parse(itensDocumentos.Rows[i]["TOTAL"].ToString());

                        novoitensDocumentos.Rows.Add(row);

                        // After the last item, a closing "Transportado" line shows the amount
                        // carried in at the last break. With 30 items it follows item index 29 and
                        // shows the sum of the first 27 items. If the last index falls exactly on
                        // a break index, as with 27 items, no "A transportar" line is added there,
                        // and the closing line shows the sum up to index 13.
                        if (quantidade == i)
                        {
                            DataRow row2 = novoitensDocumentos.NewRow();

                            row2["ID_ITENS_DOCUMENTOS"] = null;
                            row2["DESCRICAO_COM_MOTIVO_ISECAO"] = "Transportado [ " + transportado.ToString("N2") + " ]";
                            row2["PRECO_UNI"] = null;
                            row2["UNI"] = null;
                            row2["QTD"] = null;
                            row2["DESCONTO"] = null;
                            row2["TAXA"] = null;
                            row2["TOTAL"] = null;

                            novoitensDocumentos.Rows.Add(row2);

                        }
                        else
                        {
                            // Example with 30 items: at i = 13 the line shows the sum of the first
                            // 14 items and alcance becomes 26. At i = 26 it shows the sum of the
                            // first 27 items and alcance becomes 39.
                            if (alcance == i)
                            {
                                alcance += 13;

                                DataRow row2 = novoitensDocumentos.NewRow();

                                row2["ID_ITENS_DOCUMENTOS"] = null;
                                row2["DESCRICAO_COM_MOTIVO_ISECAO"] = "A transportar [ " + totalTransportar.ToString("N2") + " ]";
                                row2["PRECO_UNI"] = null;
                                row2["UNI"] = null;
                                row2["QTD"] = null;
                                row2["DESCONTO"] = null;
                                row2["TAXA"] = null;
                                row2["TOTAL"] = null;

                                novoitensDocumentos.Rows.Add(row2);

                                // Remembers the amount carried so that the closing "Transportado"
                                // line can repeat it.
                                transportado = totalTransportar;
                            }
                        }

                    }

                    // The new table replaces the original as the item source, with the
                    // carry-forward lines mixed in as ordinary rows.
                    objectDataSource1.DataSource = novoitensDocumentos;
                }
                else
                {
                    objectDataSource1.DataSource = itensDocumentos;
                }
            }
        }

        private void validarCordenadasBancarias(string areaDocumento, string TipoDocume)
        {
        }
        /// <summary>
        /// Maps the current module number to the name placed in the software line and the QR text.
        /// Both 7 and 12 map to "CONTRATO", and any unlisted number gives an empty string.
        /// </summary>
        private string buscarModulo()
        {
            switch (frmPrincipal.ID_MODULO)
            {
                case 1: return "COMERCIAL"; break;
                case 2: return "HOTELEIRO"; break;
                case 3: return "RESTAURANTE"; break;
                case 4: return "ESCCOLAR"; break;
                case 5: return "ARMAZÉM"; break;
                case 6: return "ORDEM SERVIÇO"; break;
                case 7: return "CONTRATO"; break;
                case 8: return "RECURSOS HUMANOS"; break;
                case 9: return "HOSPITALAR"; break;
                case 10: return "CONDOMÍNIO"; break;
                case 11: return "IGREJA"; break;
                case 12: return "CONTRATO"; break;
                default: return ""; break;
            }
        }
    }
}
