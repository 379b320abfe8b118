/*
 * Decides, for each printed table row of a DevExpress report, whether a page break shows: a row
 * whose item ID converts to an integer hides it, while a row whose ID fails to convert shows it if
 * its description contains "A transportar".
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace Brariro.Comercial.Relatorios
{
    public partial class DocumentosComerciasHoteleiro : DevExpress.XtraReports.UI.XtraReport
    {
        private void xrTable2_BeforePrint(object sender, CancelEventArgs e)
        {
            // Starts empty so that, if reading the description throws, the catch finds no match
            // and leaves the break's visibility as it was.
            string DESCRICAO_COM_MOTIVO_ISECAO = "";
            XRTableRow ROW = (sender as XRTableRow);
            try
            {
                DESCRICAO_COM_MOTIVO_ISECAO = this.xrTable2.Report.GetCurrentColumnValue("DESCRICAO_COM_MOTIVO_ISECAO").ToString();
                int _IdItem = Convert.ToInt32(this.xrTable2.Report.GetCurrentColumnValue("ID_ITENS_DOCUMENTOS").ToString());
                xrPageBreak1.Visible = false;
            }
            catch
            {
                if (DESCRICAO_COM_MOTIVO_ISECAO.Contains("A transportar"))
                    xrPageBreak1.Visible = true;
            }
        }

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
