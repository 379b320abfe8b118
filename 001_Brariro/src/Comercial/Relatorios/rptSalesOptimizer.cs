/*
 * Builds an A4 DevExpress report that prints any DataTable as a bordered grid under a company
 * header and a centred title, with a print-date and page-count footer. The constructor binds the
 * table, creates the four bands, fetches the company record, then runs three builders that each
 * fill one band. Header text, width, alignment and display format for each column come from four
 * switch lookups keyed on the upper-cased column name. A column not listed in them keeps its own
 * name, gets an equal share of the width, is left-aligned and is unformatted.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.Drawing.Printing;
using BLL.Utilitarios;
using System.IO;

namespace Brariro.Comercial.Relatorios
{
    /// <summary>
    /// The whole layout is built once in the constructor, so the grid's shape follows the columns
    /// of the DataTable given at that point.
    /// </summary>
    public class rptSalesOptimizer : XtraReport
    {
        /// <summary>
        /// The builder methods add controls to these bands, so the constructor creates them before
        /// calling any builder.
        /// </summary>
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;

        /// <summary>
        /// A null or column-less table only skips the grid; header and footer are still built. The
        /// title must not be null, because the header builder upper-cases it.
        /// </summary>
        public rptSalesOptimizer(DataTable dt, string titulo)
        {
            // Page setup
            DataSource = dt;
            // With 40 on each side of the 827-wide page, 747 is usable; header text widths are
            // computed from 747, while the table and lines span 727 from x=10.
            Margins = new Margins(40, 40, 40, 40);
            PageWidth = 827; // A4 width
            PageHeight = 1169; // A4 height
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;

            // Initialize bands
            Detail = new DetailBand { HeightF = 25 };
            ReportHeader = new ReportHeaderBand { HeightF = 130 };
            PageHeader = new PageHeaderBand { HeightF = 30 };
            PageFooter = new PageFooterBand { HeightF = 40 };

            // XtraReports positions bands by their kind, so the order in this array does not
            // affect where they print.
            Bands.AddRange(new Band[] { Detail, ReportHeader, PageHeader, PageFooter });

            // Carregar dados da empresa
            BLL_Empresa bllEmpresa = new BLL_Empresa();
            DataTable dtEmpresa = null;
            // If the company lookup throws, the error is swallowed and the header falls back to
            // the plain "ERP BRARIRO" name, so the report still prints without company data.
            try {
                dtEmpresa = bllEmpresa.buscarLogoEmpresa();
            } catch (Exception) { }

            // Construir Cabeçalho da Empresa com Logo
            ConstruirCabecalhoEmpresa(dtEmpresa, titulo);

            // Construir tabela dinâmica de colunas
            ConstruirTabelaDinamica(dt);

            // Construir Rodapé
            ConstruirRodape();
        }

        /// <summary>
        /// Only the first company row is read. When that row exists, the text is shifted right to
        /// 140 (10 margin + 120 logo + 10 gap) to leave room for the logo; e.g. the name label is
        /// then 747 - 140 = 607 wide.
        /// </summary>
        private void ConstruirCabecalhoEmpresa(DataTable dtEmpresa, string titulo)
        {
            float logoWidth = 120;
            float leftMargin = 10;

            if (dtEmpresa != null && dtEmpresa.Rows.Count > 0)
            {
                DataRow drEmpresa = dtEmpresa.Rows[0];
                // This offset assumes a logo will be drawn; both branches below reset it to 10
                // when LOGO is null or an empty byte array, so the text is not indented past an
                // empty space.
                leftMargin = 140;

                if (drEmpresa["LOGO"] != DBNull.Value)
                {
                    // Field lookups throw if the column is missing or the value is not a byte
                    // array. Only the fetch in the constructor is inside a try, so such errors
                    // propagate out of the constructor.
                    byte[] logoBytes = (byte[])drEmpresa["LOGO"];
                    if (logoBytes.Length > 0)
                    {
                        XRPictureBox picBox = new XRPictureBox();
                        // The stream is left open because a GDI+ image loaded from a stream needs
                        // that stream for as long as the image lives.
                        picBox.Image = Image.FromStream(new MemoryStream(logoBytes));
                        picBox.LocationF = new PointF(10, 10);
                        picBox.SizeF = new SizeF(logoWidth, 70);
                        // Squeeze keeps a small image at its own size and shrinks a larger one to
                        // fit the 120×70 box.
                        picBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
                        ReportHeader.Controls.Add(picBox);
                    }
                    else
                    {
                        leftMargin = 10;
                    }
                }
                else
                {
                    leftMargin = 10;
                }

                // Nome da Empresa
                XRLabel lblNomeEmpresa = new XRLabel();
                lblNomeEmpresa.Text = drEmpresa["DESCRICAO"] != DBNull.Value ? drEmpresa["DESCRICAO"].ToString().ToUpper() : "ERP BRARIRO";
                lblNomeEmpresa.Font = new Font("Segoe UI", 12, FontStyle.Bold);
                lblNomeEmpresa.LocationF = new PointF(leftMargin, 10);
                lblNomeEmpresa.SizeF = new SizeF(747 - leftMargin, 20);
                lblNomeEmpresa.ForeColor = Color.FromArgb(44, 62, 80); // Navy Dark
                ReportHeader.Controls.Add(lblNomeEmpresa);

                // Endereço, Contacto e NIF
                string rua = drEmpresa["RUA"] != DBNull.Value ? drEmpresa["RUA"].ToString() : "";
                string cidade = drEmpresa["CIDADE"] != DBNull.Value ? drEmpresa["CIDADE"].ToString() : "";
                string provincia = drEmpresa["PROVINCIA"] != DBNull.Value ? drEmpresa["PROVINCIA"].ToString() : "";
                string nif = drEmpresa["NIF"] != DBNull.Value ? drEmpresa["NIF"].ToString() : "";
                string contacto = drEmpresa["TELEFONE"] != DBNull.Value ? drEmpresa["TELEFONE"].ToString() : "";
                string email = drEmpresa["EMAIL"] != DBNull.Value ? drEmpresa["EMAIL"].ToString() : "";

                // Trim removes only the outer spaces left by empty parts; e.g. with only CIDADE
                // set to "C", the result is "C". An empty middle part still leaves two spaces
                // between the outer ones.
                string enderecoCompleto = (rua + " " + cidade + " " + provincia).Trim();
                // The labels are always printed, so empty fields show as "NIF:  | Tel: ..." rather
                // than being dropped.
                string contatoNif = "NIF: " + nif + " | Tel: " + contacto + " | Email: " + email;

                XRLabel lblDetalhesEmpresa = new XRLabel();
                // With Multiline on, the newline puts address and contact data on two lines inside
                // the 35-high label.
                lblDetalhesEmpresa.Text = enderecoCompleto + "\n" + contatoNif;
                lblDetalhesEmpresa.Font = new Font("Segoe UI", 9, FontStyle.Regular);
                lblDetalhesEmpresa.LocationF = new PointF(leftMargin, 32);
                lblDetalhesEmpresa.SizeF = new SizeF(747 - leftMargin, 35);
                lblDetalhesEmpresa.Multiline = true;
                lblDetalhesEmpresa.ForeColor = Color.FromArgb(127, 140, 141); // Muted Gray
                ReportHeader.Controls.Add(lblDetalhesEmpresa);
            }
            else
            {
                // Caso não haja empresa configurada
                XRLabel lblNomeEmpresa = new XRLabel();
                lblNomeEmpresa.Text = "ERP BRARIRO";
                lblNomeEmpresa.Font = new Font("Segoe UI", 12, FontStyle.Bold);
                lblNomeEmpresa.LocationF = new PointF(10, 10);
                // With no company data, no logo space is reserved and the name spans the same 727
                // width as the table.
                lblNomeEmpresa.SizeF = new SizeF(727, 20);
                lblNomeEmpresa.ForeColor = Color.FromArgb(44, 62, 80);
                ReportHeader.Controls.Add(lblNomeEmpresa);
            }

            // Título do Relatório centralizado
            XRLabel lblTitulo = new XRLabel();
            // At y=95 the title sits below the logo (10 to 80) and the company details (32 to 67).
            // The 2-wide line at 122 ends at 124, inside the 130-high header band.
            lblTitulo.Text = titulo.ToUpper();
            lblTitulo.Font = new Font("Segoe UI", 13, FontStyle.Bold);
            lblTitulo.ForeColor = Color.FromArgb(41, 128, 185); // Professional Blue
            lblTitulo.LocationF = new PointF(10, 95);
            lblTitulo.SizeF = new SizeF(727, 25);
            lblTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ReportHeader.Controls.Add(lblTitulo);

            // Separador horizontal Blue
            XRLine lineSeparator = new XRLine();
            lineSeparator.LocationF = new PointF(10, 122);
            lineSeparator.SizeF = new SizeF(727, 2);
            lineSeparator.LineWidth = 2;
            lineSeparator.ForeColor = Color.FromArgb(41, 128, 185);
            ReportHeader.Controls.Add(lineSeparator);
        }

        /// <summary>
        /// Builds two one-row tables whose cells line up column by column. The header row goes in
        /// the page header, so it repeats on every page, and the bound row goes in Detail, so it
        /// repeats for every DataTable row. For 5 unlisted columns each cell gets 727 / 5 = 145.4.
        /// </summary>
        private void ConstruirTabelaDinamica(DataTable dt)
        {
            if (dt == null || dt.Columns.Count == 0) return;

            int totalCols = dt.Columns.Count;
            // Listed columns use fixed widths. Both known sets add up to this total:
            // 65+220+85+87+135+135 and 65+220+90+100+82+170 each give 727.
            float totalWidth = 727;
            float defaultColWidth = totalWidth / totalCols;

            // Header Table
            XRTable headerTable = new XRTable();
            headerTable.LocationF = new PointF(10, 0);
            headerTable.SizeF = new SizeF(totalWidth, 30);
            headerTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            headerTable.BorderColor = Color.FromArgb(220, 224, 230);

            XRTableRow headerRow = new XRTableRow();
            headerRow.HeightF = 30;

            // Data Table
            XRTable dataTable = new XRTable();
            dataTable.LocationF = new PointF(10, 0);
            dataTable.SizeF = new SizeF(totalWidth, 25);
            // The top border is left off because the header's bottom border, or the previous row's
            // bottom border, already draws that line.
            dataTable.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            dataTable.BorderColor = Color.FromArgb(220, 224, 230);

            XRTableRow dataRow = new XRTableRow();
            dataRow.HeightF = 25;

            for (int i = 0; i < totalCols; i++)
            {
                string colName = dt.Columns[i].ColumnName;
                string headerText = ObterNomeCabecalho(colName);
                float colWidth = ObterLarguraColuna(colName, defaultColWidth);

                // Header Cell
                XRTableCell headerCell = new XRTableCell();
                headerCell.Text = headerText;
                headerCell.WidthF = colWidth;
                headerCell.Font = new Font("Segoe UI", 9.5f, FontStyle.Bold);
                headerCell.BackColor = Color.FromArgb(52, 73, 94); // Navy
                headerCell.ForeColor = Color.White;
                headerCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                headerRow.Cells.Add(headerCell);

                // Data Cell
                XRTableCell dataCell = new XRTableCell();
                dataCell.WidthF = colWidth;
                dataCell.Font = new Font("Segoe UI", 9, FontStyle.Regular);
                dataCell.TextAlignment = ObterAlinhamentoColuna(colName);
                // Each time the detail band prints, the expression reads the field with this
                // column's name from the current DataSource row.
                dataCell.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + colName + "]"));

                // Formatar se necessário
                FormatarCelula(dataCell, colName);
                dataRow.Cells.Add(dataCell);
            }

            // Each table gets its single row only after the loop, so header and data cells keep
            // the same column order and widths.
            headerTable.Rows.Add(headerRow);
            PageHeader.Controls.Add(headerTable);

            dataTable.Rows.Add(dataRow);
            Detail.Controls.Add(dataTable);
        }

        /// <summary>
        /// The date is taken from DateTime.Now while the report is being built, so every page shows
        /// the construction time, not the moment of printing.
        /// </summary>
        private void ConstruirRodape()
        {
            XRLine footerLine = new XRLine();
            footerLine.LocationF = new PointF(10, 5);
            footerLine.SizeF = new SizeF(727, 2);
            footerLine.ForeColor = Color.FromArgb(220, 224, 230);
            PageFooter.Controls.Add(footerLine);

            XRLabel lblPrintDate = new XRLabel();
            lblPrintDate.Text = "Brariro ERP - Impresso em: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            lblPrintDate.Font = new Font("Segoe UI", 8, FontStyle.Italic);
            lblPrintDate.LocationF = new PointF(10, 12);
            lblPrintDate.SizeF = new SizeF(400, 20);
            lblPrintDate.ForeColor = Color.FromArgb(127, 140, 141);
            PageFooter.Controls.Add(lblPrintDate);

            XRPageInfo pageInfo = new XRPageInfo();
            // {0} is the current page and {1} the total page count.
            pageInfo.Format = "Página {0} de {1}";
            pageInfo.Font = new Font("Segoe UI", 8, FontStyle.Regular);
            // 570 + 167 = 737, so the page number ends at the table's right edge (10 + 727).
            pageInfo.LocationF = new PointF(570, 12);
            pageInfo.SizeF = new SizeF(167, 20);
            pageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            pageInfo.ForeColor = Color.FromArgb(127, 140, 141);
            PageFooter.Controls.Add(pageInfo);
        }

        /// <summary>
        /// Matching ignores case because the name is upper-cased first; an unknown name is returned
        /// unchanged, in its original case.
        /// </summary>
        private string ObterNomeCabecalho(string colName)
        {
            switch (colName.ToUpper())
            {
                case "CODIGO": return "CÓDIGO";
                case "DESCRICAO": return "DESCRIÇÃO";
                case "ESTOQUE_ATUAL": return "STOCK ATUAL";
                case "PRECO_VENDA": return "PREÇO VENDA";
                case "DATA_ULTIMA_ENTRADA": return "ÚLT. ENTRADA";
                case "DATA_ULTIMA_VENDA": return "ÚLT. VENDA";
                case "NOME": return "NOME DO CLIENTE";
                case "CONTRIBUINTE": return "NIF";
                case "DATA_ULTIMA_COMPRA": return "ÚLT. COMPRA";
                case "DIAS_INATIVO": return "DIAS INATIVO";
                case "CONTACTO": return "TELEFONE / CONTACTO";
                default: return colName;
            }
        }

        /// <summary>
        /// defaultWidth is used only for unlisted names, so a mix of listed and unlisted columns
        /// need not add up to 727. For example, CODIGO with three unknown columns gives 65 + 3 ×
        /// 181.75 = 610.25.
        /// </summary>
        private float ObterLarguraColuna(string colName, float defaultWidth)
        {
            switch (colName.ToUpper())
            {
                case "CODIGO": return 65;
                case "DESCRICAO": return 220;
                case "NOME": return 220;
                case "ESTOQUE_ATUAL": return 85;
                case "PRECO_VENDA": return 87;
                case "DATA_ULTIMA_ENTRADA": return 135;
                case "DATA_ULTIMA_VENDA": return 135;
                case "CONTRIBUINTE": return 90;
                case "DATA_ULTIMA_COMPRA": return 100;
                case "DIAS_INATIVO": return 82;
                case "CONTACTO": return 170;
                default: return defaultWidth;
            }
        }

        /// <summary>
        /// Amounts and stock are right-aligned, codes, dates, counts, tax number and contact are
        /// centred, and any other column is left-aligned.
        /// </summary>
        private DevExpress.XtraPrinting.TextAlignment ObterAlinhamentoColuna(string colName)
        {
            switch (colName.ToUpper())
            {
                case "CODIGO": return DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                case "ESTOQUE_ATUAL": return DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                case "PRECO_VENDA": return DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                case "DATA_ULTIMA_ENTRADA": return DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                case "DATA_ULTIMA_VENDA": return DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                case "DATA_ULTIMA_COMPRA": return DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                case "DIAS_INATIVO": return DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                case "CONTRIBUINTE": return DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                case "CONTACTO": return DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                default: return DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            }
        }

        /// <summary>
        /// Columns not named here get no format string and print the bound value's default text. N2
        /// gives two decimals with the current culture's separators; e.g. 1234.5 shows as
        /// "1,234.50" under en-US, so stock quantities also show two decimals.
        /// </summary>
        private void FormatarCelula(XRTableCell cell, string colName)
        {
            switch (colName.ToUpper())
            {
                case "ESTOQUE_ATUAL":
                    cell.TextFormatString = "{0:N2}";
                    break;
                case "PRECO_VENDA":
                    cell.TextFormatString = "{0:N2}";
                    break;
                case "DATA_ULTIMA_ENTRADA":
                case "DATA_ULTIMA_VENDA":
                case "DATA_ULTIMA_COMPRA":
                    // Dates print day/month/year with no time part, whatever time the value holds.
                    cell.TextFormatString = "{0:dd/MM/yyyy}";
                    break;
                case "DIAS_INATIVO":
                    // The "0" pattern rounds to a whole number, e.g. 12.6 shows as "13".
                    cell.TextFormatString = "{0:0}";
                    break;
            }
        }
    }
}
