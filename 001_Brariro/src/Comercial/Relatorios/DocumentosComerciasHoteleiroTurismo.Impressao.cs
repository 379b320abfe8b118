/*
 * Print-time logic for a DevExpress commercial document report, split across partial files that
 * share the report's designer controls and fields. It builds the text for a QR code and decides
 * per table row whether a page break prints, based on whether the row has a numeric item id and
 * whether its description says "A transportar". For rows whose description mentions "Turismo",
 * five cells are blanked. It also adds two hidden "Total Turismo" labels to the report footer, and
 * has a pair of methods that shift a fixed set of footer controls down by an offset or put them
 * back at their base Y positions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;

namespace Brariro.Comercial.Relatorios
{
    public partial class DocumentosComerciasHoteleiroTurismo : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Joins the document fields into a four-line string. For example, numDoc "FT 1", total
        /// 1234.5 and discount 0 give "Doc Nº FT 1 \nTotal: 1,234.50 \nDesconto: 0.00\nData Hora:
        /// ..." under an en-US culture. "N2" uses the current culture, so the separators change
        /// with the machine's locale.
        /// </summary>
        string getQrCode(string numDoc, decimal totalDoc, string dataDoc, decimal descon)
        {

            return "Doc Nº " + numDoc + " \nTotal: " + totalDoc.ToString("N2") + " \nDesconto: " + descon.ToString("N2") + "\nData Hora: " + dataDoc;

        }

        /// <summary>
        /// Sets the page break's visibility from the current row. Visibility is only assigned in
        /// some branches, so a row that fails both checks keeps the value set by an earlier row.
        /// </summary>
        private void xrTable2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Starts empty so the catch block can still test it when reading the description is
            // what threw.
            String desc = "";
            XRTableRow row = sender as XRTableRow;
            try
            {
                // A null column value makes ToString throw, which sends control to the catch with
                // desc still empty.
                desc = this.xrTable2.Report.GetCurrentColumnValue("DESCRICAO_COM_MOTIVO_ISECAO").ToString();
                // The parsed number is only a check. A null or non-numeric item id throws here and
                // skips the line that hides the page break.
                int teste = Convert.ToInt32(this.xrTable2.Report.GetCurrentColumnValue("ID_ITENS_DOCUMENTOS").ToString());

                // Reached only when the row has both a description and a numeric item id.
                this.xrPageBreak1.Visible = false;

            }
            catch
            {
                //se não for o stipo é de custo
                if (desc.Contains("A transportar"))
                    this.xrPageBreak1.Visible = true;
            }

        }
        #region turismo
        /// <summary>
        /// Builds the two footer labels hidden, with fixed sizes and fonts, and hooks the same
        /// handler to five table cells. Each call adds two more labels and one more subscription
        /// per cell, so it should run once per report instance.
        /// </summary>
        private void InicializarComponentesTurismo()
        {
            // Label para exibir o texto "Total Turismo"
            lblTurismoTexto = new XRLabel();
            lblTurismoTexto.Font = new DXFont("Arial", 8f, DXFontStyle.Bold);
            lblTurismoTexto.Text = "Total Turismo:";
            lblTurismoTexto.SizeF = new SizeF(122.7478f, 17.16669f);
            lblTurismoTexto.Borders = BorderSide.None;
            lblTurismoTexto.Visible = false;
            this.ReportFooter.Controls.Add(lblTurismoTexto);

            // Label para exibir o valor do turismo
            lblTurismoValor = new XRLabel();
            lblTurismoValor.Font = new DXFont("Arial", 8f);
            lblTurismoValor.TextAlignment = TextAlignment.TopRight;
            lblTurismoValor.SizeF = new SizeF(142.9097f, 17.16666f);
            lblTurismoValor.Borders = BorderSide.None;
            // Shows the bound value with two decimal places, the same format that getQrCode uses
            // for its amounts.
            lblTurismoValor.TextFormatString = "{0:n2}";
            lblTurismoValor.Visible = false;
            this.ReportFooter.Controls.Add(lblTurismoValor);

            // All five cells share one handler. The handler reads the report's current row, not
            // the cell, so every cell in the row gets the same decision.
            this.xrTableCell70.BeforePrint += OcultarSeTurismo_BeforePrint;
            this.xrTableCell76.BeforePrint += OcultarSeTurismo_BeforePrint;
            this.xrTableCell78.BeforePrint += OcultarSeTurismo_BeforePrint;
            this.xrTableCell80.BeforePrint += OcultarSeTurismo_BeforePrint;
            this.xrTableCell82.BeforePrint += OcultarSeTurismo_BeforePrint;
        }
        /// <summary>
        /// Clears the sending cell's text when the current row's description contains "Turismo". A
        /// null description becomes "" and never matches. A sender that is not a table cell is
        /// ignored.
        /// </summary>
        private void OcultarSeTurismo_BeforePrint(object sender, CancelEventArgs e)
        {
            var cell = sender as XRTableCell;
            if (cell != null)
            {
                string descricao = this.GetCurrentColumnValue("DESCRICAO_COM_MOTIVO_ISECAO")?.ToString() ?? "";

                if (descricao.Contains("Turismo") || descricao.Contains("Especial para o Turismo"))
                {
                    cell.Text = ""; // Esvazia o campo
                }
            }
        }

        /// <summary>
        /// Sets each control's Y to its base value plus offset and keeps its X. The positions are
        /// absolute, not cumulative: calling this twice with 20 leaves xrLabel27 at 73.50008, not
        /// 93.50008. An offset of 0 gives the same layout as RestaurarPosicoesOriginais.
        /// </summary>
        private void EmpurrarControles(float offset)
        {
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel27.LocationFloat.X, 53.50008f + offset);
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel26.LocationFloat.X, 53.50008f + offset);

            xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel33.LocationFloat.X, 70.66678f + offset);
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel16.LocationFloat.X, 70.66676f + offset);

            xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel30.LocationFloat.X, 87.83354f + offset);
            xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel31.LocationFloat.X, 87.83353f + offset);

            xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel34.LocationFloat.X, 105.0002f + offset);
            xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel35.LocationFloat.X, 105.0003f + offset);

            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel28.LocationFloat.X, 124.1673f + offset);
            xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel29.LocationFloat.X, 124.1673f + offset);
            
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(xrPictureBox1.LocationFloat.X, 140.024f + offset);
            xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel41.LocationFloat.X, 141.3339f + offset);

            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel10.LocationFloat.X, 156.0001f + offset);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel11.LocationFloat.X, 156.0001f + offset);

            // These base Y values are smaller than those of the controls above them, so their
            // order on the page is not the order written here.
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel9.LocationFloat.X, 138.8334f + offset);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel8.LocationFloat.X, 138.8334f + offset);

            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel5.LocationFloat.X, 169.0001f + offset);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel4.LocationFloat.X, 169.0001f + offset);

            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel17.LocationFloat.X, 198.1667f + offset);
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(xrLine3.LocationFloat.X, 213.6667f + offset);

            xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel43.LocationFloat.X, 196.3333f + offset);

            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(xrLine1.LocationFloat.X, 254.1666f + offset);
            xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel38.LocationFloat.X, 262.8333f + offset);
        }
        /// <summary>
        /// Writes the same base Y constants as EmpurrarControles without the offset. If a base
        /// value changes in one method, it has to change in the other too, or restoring will not
        /// undo the shift.
        /// </summary>
        private void RestaurarPosicoesOriginais()
        {
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel27.LocationFloat.X, 53.50008f);
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel26.LocationFloat.X, 53.50008f);

            xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel33.LocationFloat.X, 70.66678f);
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel16.LocationFloat.X, 70.66676f);

            xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel30.LocationFloat.X, 87.83354f);
            xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel31.LocationFloat.X, 87.83353f);

            xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel34.LocationFloat.X, 105.0002f);
            xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel35.LocationFloat.X, 105.0003f);

            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel28.LocationFloat.X, 124.1673f);
            xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel29.LocationFloat.X, 124.1673f);

            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(xrPictureBox1.LocationFloat.X, 140.024f);
            xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel41.LocationFloat.X, 141.3339f);

            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel10.LocationFloat.X, 156.0001f);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel11.LocationFloat.X, 156.0001f);

            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel9.LocationFloat.X, 138.8334f);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel8.LocationFloat.X, 138.8334f);

            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel5.LocationFloat.X, 169.0001f);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel4.LocationFloat.X, 169.0001f);

            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel17.LocationFloat.X, 198.1667f);
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(xrLine3.LocationFloat.X, 213.6667f);

            xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel43.LocationFloat.X, 196.3333f);

            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(xrLine1.LocationFloat.X, 254.1666f);
            xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(xrLabel38.LocationFloat.X, 262.8333f);
        }

        # endregion turismo
        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
