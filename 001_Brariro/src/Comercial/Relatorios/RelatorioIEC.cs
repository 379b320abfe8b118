/*
 * Builds a printable report of IEC totals on DevExpress bands. The constructor loads the company
 * row into dadosLogo, sets the page layout and draws a header from that row. The caller then
 * passes three data tables, a date range and optional filter texts to CarregarDados. That method
 * lays out a filter summary and three tables one below the other in the detail band, and adds a
 * footer once. The footer reads the user name and module number from static members of
 * frmPrincipal.
 */
using BLL.Utilitarios;
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Brariro.Comercial.Relatorios
{
    public partial class RelatorioIEC : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Used only by the constructor to load the company row; it is not queried again after
        /// construction.
        /// </summary>
        private readonly BLL_Empresa bLL_Empresa = new BLL_Empresa();

        /// <summary>
        /// Designer container; Dispose releases it only when it has been set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Result of the company lookup. Only its first row is read, and it may be null or empty,
        /// so the header checks it with a null-conditional row count.
        /// </summary>
        private DataTable dadosLogo;

        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;

        /// <summary>
        /// Order matters: dadosLogo must be loaded before ConfigurarRelatorio, because
        /// ConfigurarRelatorio draws the header straight away from that data.
        /// </summary>
        public RelatorioIEC()
        {
            InitializeComponent();
            dadosLogo = bLL_Empresa.buscarLogoEmpresa();
            ConfigurarRelatorio();
        }

        /// <summary>
        /// Sets page size, equal 50-unit margins and header, detail and footer bands of fixed
        /// starting heights. The header is filled here, while detail and footer stay empty until
        /// CarregarDados runs.
        /// </summary>
        private void ConfigurarRelatorio()
        {
            PageWidth = 827;
            PageHeight = 1169;
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);

            var header = new PageHeaderBand() { HeightF = 150 };
            var detail = new DetailBand() { HeightF = 1000 };
            var footer = new PageFooterBand() { HeightF = 60 };

            Bands.AddRange(new Band[] { header, detail, footer });
            AdicionarCabeçalho(header);
        }

        /// <summary>
        /// Lays out the header by hand. The logo box spans x 10 to 90, so the four text labels
        /// start at x 100 and step down by 20 (y 10, 30, 50, 70). The title sits at y 90 and the
        /// rule line at 90 + 25 = 115, inside the 150-high band.
        /// </summary>
        private void AdicionarCabeçalho(PageHeaderBand band)
        {
            float yPos = 10;
            // A null table makes the null-conditional count null, and null > 0 is false, so both a
            // missing table and an empty one skip the logo. A DBNull logo also skips it.
            if (dadosLogo?.Rows.Count > 0 && dadosLogo.Rows[0]["LOGO"] != DBNull.Value)
            {
                var logo = new XRPictureBox
                {
                    LocationF = new PointF(10, yPos),
                    SizeF = new SizeF(80, 50)
                };
                // The picture box is added even if decoding fails; the empty catch leaves it
                // without an image.
                try
                {
                    var imagemBytes = (byte[])dadosLogo.Rows[0]["LOGO"];
                    using (var ms = new MemoryStream(imagemBytes))
                    {
                        // The decoded image is copied into a new Bitmap so it stays usable after
                        // the using block disposes the stream it was read from.
                        logo.Image = new Bitmap(System.Drawing.Image.FromStream(ms));
                    }
                }
                catch { }
                band.Controls.Add(logo);
            }

            // Each field falls back to fixed text only when there is no row; a row whose column
            // holds DBNull yields an empty string from ToString.
            var nomeEmpresa = dadosLogo?.Rows.Count > 0 ? dadosLogo.Rows[0]["DESCRICAO"].ToString() : "Brariro IEC";
            var nif = dadosLogo?.Rows.Count > 0 ? dadosLogo.Rows[0]["NIF"].ToString() : "5000000000";
            var telefone = dadosLogo?.Rows.Count > 0 ? dadosLogo.Rows[0]["TELEFONE"].ToString() : "900000000/900000001";
            var endereco = dadosLogo?.Rows.Count > 0 ? dadosLogo.Rows[0]["RUA"].ToString() : "A-Angola";

            var lblEmpresa = new XRLabel { Text = nomeEmpresa, LocationF = new PointF(100, yPos), Font = new Font("Arial", 10, FontStyle.Bold) };
            var lblNif = new XRLabel { Text = "Contribuinte Nº: " + nif, LocationF = new PointF(100, yPos + 20) };
            var lblTelefone = new XRLabel { Text = "Telefone: " + telefone, LocationF = new PointF(100, yPos + 40) };
            var lblEndereco = new XRLabel { Text = endereco, LocationF = new PointF(100, yPos + 60) };

            band.Controls.Add(lblEmpresa);
            band.Controls.Add(lblNif);
            band.Controls.Add(lblTelefone);
            band.Controls.Add(lblEndereco);

            yPos = 90;
            var titulo = new XRLabel
            {
                Text = "RELATÓRIO DE IEC",
                LocationF = new PointF(0, yPos),
                SizeF = new SizeF(800, 25),
                Font = new Font("Arial", 14, FontStyle.Bold)
            };
            band.Controls.Add(titulo);

            yPos += 25;
            var linha = new XRLine { LocationF = new PointF(0, yPos), SizeF = new SizeF(800, 2) };
            band.Controls.Add(linha);
        }

        /// <summary>
        /// Rebuilds the detail band from the given tables and can be called again with new data.
        /// dtResumo, dtClientes and dtProdutos must carry the column names read by the three table
        /// builders.
        /// </summary>
        public void CarregarDados(DataTable dtResumo, DataTable dtClientes, DataTable dtProdutos,
                                DateTime dataInicial, DateTime dataFinal, string clienteFiltro = "", string produtoFiltro = "")
        {
            try
            {
                var detailBand = Bands[BandKind.Detail] as DetailBand;
                // Clearing first keeps a second call from stacking new labels and tables over the
                // ones from the previous call.
                detailBand.Controls.Clear();

                // Running vertical cursor: the filter title at 10, the filter text at 30, the
                // first table at 80, and each later table at the previous top plus that table's
                // HeightF plus a 20-unit gap.
                float yPos = 10;

                // ✅ Título dos filtros
                var lblFiltros = new XRLabel
                {
                    Text = "Filtros Aplicados:",
                    LocationF = new PointF(10, yPos),
                    Font = new Font("Arial", 10, FontStyle.Bold)
                };
                detailBand.Controls.Add(lblFiltros);
                yPos += 20;

                // ✅ Informações dos filtros
                var lblInfoFiltros = new XRLabel
                {
                    Text = $"Período: {dataInicial:dd/MM/yyyy} até {dataFinal:dd/MM/yyyy}\n" +
                          $"Cliente: {(string.IsNullOrEmpty(clienteFiltro) ? "(Todos)" : clienteFiltro)}\n" +
                          $"Produto: {(string.IsNullOrEmpty(produtoFiltro) ? "(Todos)" : produtoFiltro)}",
                    LocationF = new PointF(10, yPos),
                    SizeF = new SizeF(750, 40),
                    Font = new Font("Arial", 9)
                };
                detailBand.Controls.Add(lblInfoFiltros);
                yPos += 50;

                // ✅ Resumo Executivo
                var tabelaResumo = CriarTabelaResumo(dtResumo);
                tabelaResumo.LocationF = new PointF(10, yPos);
                detailBand.Controls.Add(tabelaResumo);
                yPos += tabelaResumo.HeightF + 20;

                // ✅ IEC por Cliente
                var tabelaClientes = CriarTabelaClientes(dtClientes);
                tabelaClientes.LocationF = new PointF(10, yPos);
                detailBand.Controls.Add(tabelaClientes);
                yPos += tabelaClientes.HeightF + 20;

                // ✅ IEC por Produto
                var tabelaProdutos = CriarTabelaProdutos(dtProdutos);
                tabelaProdutos.LocationF = new PointF(10, yPos);
                detailBand.Controls.Add(tabelaProdutos);
                yPos += tabelaProdutos.HeightF + 20;

                // Keeps at least the initial 1000 height but grows to fit. For example, a cursor
                // ending at 1200 gives 1230, while one ending at 600 leaves 1000.
                detailBand.HeightF = Math.Max(1000, yPos + 30);

                // ✅ Rodapé
                var footer = Bands[BandKind.PageFooter] as PageFooterBand;
                // The footer is built only while it has no controls, so repeated calls keep the
                // first label and its print timestamp.
                if (footer.Controls.Count == 0)
                {
                    var lblFooter = new XRLabel
                    {
                        Text = $"Impresso aos {DateTime.Now:yyyy-MM-dd HH:mm:ss} por: {frmPrincipal.NOME_UTILIZADOR}\n" +
                              $"Software Brariro Módulo: {BuscarModulo()}",
                        LocationF = new PointF(10, 10),
                        SizeF = new SizeF(750, 40),
                        Font = new Font("Arial", 8)
                    };
                    footer.Controls.Add(lblFooter);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing column or a null table, is written to debug
                // output and passed on to the caller, so a partly built report is not shown as complete.
                Debug.WriteLine("Erro no relatório IEC: " + ex.Message);
                throw;
            }

        }

        /// <summary>
        /// One bold header row of six columns, then one 18-high row per data row in the same column
        /// order. Numeric columns go through Convert.ToDecimal, which throws on DBNull or
        /// non-numeric text. That sends the error to the catch in CarregarDados.
        /// </summary>
        private XRTable CriarTabelaResumo(DataTable dt)
        {
            var table = new XRTable { WidthF = 750 };

            var headerRow = new XRTableRow { HeightF = 20 };
            headerRow.Cells.Add(new XRTableCell { Text = "Taxa IEC", Font = new Font("Arial", 8, FontStyle.Bold) });
            headerRow.Cells.Add(new XRTableCell { Text = "Total Doc.", Font = new Font("Arial", 8, FontStyle.Bold) });
            headerRow.Cells.Add(new XRTableCell { Text = "Total IEC", Font = new Font("Arial", 8, FontStyle.Bold) });
            headerRow.Cells.Add(new XRTableCell { Text = "Média", Font = new Font("Arial", 8, FontStyle.Bold) });
            headerRow.Cells.Add(new XRTableCell { Text = "Mínimo", Font = new Font("Arial", 8, FontStyle.Bold) });
            headerRow.Cells.Add(new XRTableCell { Text = "Máximo", Font = new Font("Arial", 8, FontStyle.Bold) });
            table.Rows.Add(headerRow);

            foreach (DataRow row in dt.Rows)
            {
                var dataRow = new XRTableRow { HeightF = 18 };
                dataRow.Cells.Add(new XRTableCell { Text = row["TaxaDescricao"].ToString() });
                dataRow.Cells.Add(new XRTableCell { Text = row["TotalDocumentos"].ToString() });
                // N2 gives two decimals with group separators in the current culture, for example
                // 1234.5 becomes "1,234.50" under en-US.
                dataRow.Cells.Add(new XRTableCell { Text = Convert.ToDecimal(row["TotalIEC"]).ToString("N2") });
                dataRow.Cells.Add(new XRTableCell { Text = Convert.ToDecimal(row["MediaPorDocumento"]).ToString("N2") });
                dataRow.Cells.Add(new XRTableCell { Text = Convert.ToDecimal(row["MinIMO"]).ToString("N2") });
                dataRow.Cells.Add(new XRTableCell { Text = Convert.ToDecimal(row["MAXIMO"]).ToString("N2") });
                table.Rows.Add(dataRow);
            }

            return table;
        }

        /// <summary>
        /// Same pattern as the summary table, with four columns per client row. TotalDocumentos is
        /// printed as it stands, without numeric formatting.
        /// </summary>
        private XRTable CriarTabelaClientes(DataTable dt)
        {
            var table = new XRTable { WidthF = 750 };

            var headerRow = new XRTableRow { HeightF = 20 };
            headerRow.Cells.Add(new XRTableCell { Text = "Cliente", Font = new Font("Arial", 8, FontStyle.Bold) });
            headerRow.Cells.Add(new XRTableCell { Text = "Total Doc.", Font = new Font("Arial", 8, FontStyle.Bold) });
            headerRow.Cells.Add(new XRTableCell { Text = "Total IEC", Font = new Font("Arial", 8, FontStyle.Bold) });
            headerRow.Cells.Add(new XRTableCell { Text = "Média", Font = new Font("Arial", 8, FontStyle.Bold) });
            table.Rows.Add(headerRow);

            foreach (DataRow row in dt.Rows)
            {
                var dataRow = new XRTableRow { HeightF = 18 };
                dataRow.Cells.Add(new XRTableCell { Text = row["NomeCliente"].ToString() });
                dataRow.Cells.Add(new XRTableCell { Text = row["TotalDocumentos"].ToString() });
                dataRow.Cells.Add(new XRTableCell { Text = Convert.ToDecimal(row["TotalIEC"]).ToString("N2") });
                dataRow.Cells.Add(new XRTableCell { Text = Convert.ToDecimal(row["MediaPorDocumento"]).ToString("N2") });
                table.Rows.Add(dataRow);
            }

            return table;
        }

        /// <summary>
        /// Five columns per product. TAXA is printed through ToString, so a DBNull rate shows
        /// blank, while QUANTIDADE, PRECO and TotalIEC must be numeric.
        /// </summary>
        private XRTable CriarTabelaProdutos(DataTable dt)
        {
            var table = new XRTable { WidthF = 750 };

            var headerRow = new XRTableRow { HeightF = 20 };
            headerRow.Cells.Add(new XRTableCell { Text = "Produto", Font = new Font("Arial", 8, FontStyle.Bold) });
            headerRow.Cells.Add(new XRTableCell { Text = "Qtd", Font = new Font("Arial", 8, FontStyle.Bold) });
            headerRow.Cells.Add(new XRTableCell { Text = "Taxa %", Font = new Font("Arial", 8, FontStyle.Bold) });
            headerRow.Cells.Add(new XRTableCell { Text = "Preço", Font = new Font("Arial", 8, FontStyle.Bold) });
            headerRow.Cells.Add(new XRTableCell { Text = "Total IEC", Font = new Font("Arial", 8, FontStyle.Bold) });
            table.Rows.Add(headerRow);

            foreach (DataRow row in dt.Rows)
            {
                var dataRow = new XRTableRow { HeightF = 18 };
                dataRow.Cells.Add(new XRTableCell { Text = row["PRODUTO"].ToString() });
                dataRow.Cells.Add(new XRTableCell { Text = Convert.ToDecimal(row["QUANTIDADE"]).ToString("N2") });
                dataRow.Cells.Add(new XRTableCell { Text = row["TAXA"].ToString() });
                dataRow.Cells.Add(new XRTableCell { Text = Convert.ToDecimal(row["PRECO"]).ToString("N2") });
                dataRow.Cells.Add(new XRTableCell { Text = Convert.ToDecimal(row["TotalIEC"]).ToString("N2") });
                table.Rows.Add(dataRow);
            }

            return table;
        }

        /// <summary>
        /// Maps the current module number to the name shown in the footer. Values 1 to 11 have
        /// their own names, and any other value, including 0 or 12, falls to TESOURARIA.
        /// </summary>
        private string BuscarModulo()
        {
            switch (frmPrincipal.ID_MODULO)
            {
                case 1: return "COMERCIAL";
                case 2: return "HOTELEIRO";
                case 3: return "RESTAURANTE";
                case 4: return "ESCOLAR";
                case 5: return "ARMAZÉM";
                case 6: return "ORDEM SERVIÇO";
                case 7: return "CONTRATO";
                case 8: return "RECURSOS HUMANOS";
                case 9: return "HOSPITALAR";
                case 10: return "CONDOMÍNIO";
                case 11: return "IGREJA";
                default: return "TESOURARIA";
            }
        }

        /// <summary>
        /// Standard dispose pattern: managed components are released only on an explicit dispose,
        /// and the base report is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Creates the margin and detail bands and sets the base font before the constructor's own
        /// layout runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Name = "Detail";
            // 
            // Bands
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Version = "24.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
