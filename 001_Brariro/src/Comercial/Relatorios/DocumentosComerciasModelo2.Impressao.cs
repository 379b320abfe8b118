/*
 * Sets up printing for a commercial document report built on DevExpress. validarDocumentos shows
 * or hides footer labels and sets the notice text from the document-type code, using
 * DocumentoValido and the electronic-invoice state in TesteFe. Two helpers build report data: one
 * encodes a bitmap as PNG bytes, the other builds the labelled multi-line text used for the QR
 * code. A row event turns a page break on when the row's description contains "A transportar". The
 * report's BeforePrint fills its three tables in a fixed order.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FE;
using MODEL;
using MODEL.Configuracao;
using MODEL.Geral;
using MODEL.Logistica;
using MODEL.Parceiros;
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Brariro.Comercial.Relatorios
{
    public partial class DocumentosComerciasModelo2 : DevExpress.XtraReports.UI.XtraReport
    {
        void validarDocumentos(string tipoDocumento)
        {
            // When the INTERNACIONALIZACAO setting is false, both labels are hidden; when it is
            // true, this method leaves them as they are.
            if (!config_BLL.Bool("INTERNACIONALIZACAO"))
                xrLabel32.Visible = xrLabel33.Visible = false;

            // These comparisons are exact and case-sensitive, unlike DocumentoValido. For example,
            // "ft " skips the FT branch but can still reach the last branch, because
            // DocumentoValido trims and upper-cases it.
            if (tipoDocumento == "PP" || tipoDocumento == "NCB")
            {
                xrLabel30.Visible = false;
                xrLabel31.Visible = false;
                xrLabel34.Visible = false;
                xrLabel35.Visible = false;
                xrLabel41.Visible = true;
                xrLabel41.Text = "Este Documento não serve de Factura";
            }
            else if (tipoDocumento == "OR")
            {
                xrLabel30.Visible = false;
                xrLabel31.Visible = false;
                xrLabel34.Visible = false;
                xrLabel35.Visible = false;
                xrLabel41.Visible = true;
                xrLabel41.Text = "Este Documento não serve de Factura";
            }
            else if (tipoDocumento == "FT" || tipoDocumento == "ND" || tipoDocumento == "MAR")
            {
                xrLabel30.Visible = false;
                xrLabel31.Visible = false;
                xrLabel34.Visible = false;
                xrLabel35.Visible = false;
                xrLabel41.Visible = false;
                // FT and ND are in DocumentoValido's list but MAR is not, so a MAR document never
                // gets the contingency notice. It only gets label 41 hidden.
                if (DocumentoValido(tipoDocumento) && TesteFe.ExisteFE && TesteFe.Contigencia == "C")
                {
                    xrLabel41.Visible = true;
                    xrLabel41.Text = "Emitido em Contingência, pendente de autorização";
                }
            }
            else if (tipoDocumento == "NC")
            {
                xrLabel30.Visible = false;
                xrLabel31.Visible = false;
                xrLabel34.Visible = false;
                xrLabel35.Visible = false;
                xrLabel41.Visible = true;
                // Contingency text is appended to the existing label text rather than replacing
                // it, so whatever the label already held stays above it; FT and ND get this notice
                // in their own earlier branch.
                if (TesteFe.ExisteFE && TesteFe.Contigencia == "C")
                {
                    xrLabel41.Visible = true;
                    xrLabel41.Text += "\n\nEmitido em Contingência, pendente de autorização";
                }
            }
            else if (DocumentoValido(tipoDocumento))
            {
                if (TesteFe.ExisteFE && TesteFe.Contigencia == "C")
                {
                    xrLabel41.Visible = true;
                    xrLabel41.Text = "Emitido em Contingência, pendente de autorização";
                }
            }

        }

        public bool DocumentoValido(string tipoDocumento)
        {
            if (string.IsNullOrWhiteSpace(tipoDocumento))
                return false;

            // There are ten accepted codes. The input is trimmed and upper-cased before the
            // lookup, so " fr" matches "FR". Null, empty or whitespace input is rejected above.
            string[] docs = new string[] { "FT", "FR", "NC", "ND", "RC", "RE", "RG", "FA", "FG", "AC" };
            return docs.Contains(tipoDocumento.Trim().ToUpper());
        }

        byte[] BitmapToBytes(Bitmap img)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // The image is written as PNG. ToArray copies the bytes out, so the result stays
                // usable after the stream is disposed.
                img.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
        string getQrCode(string tipoDocumento, string numDoc, string nomeEmpresa, string nifEmpresa,
            string cliente, string nifCliente, decimal totalImposto, decimal totalDoc, string utilizador,
            string regimeEmpresa, string dataDoc, string nomeSoftware)
        {
            // Each field goes on its own labelled line. The totals use the "N2" format under the
            // current culture, so 1234.5 becomes "1,234.50" under en-US. The software name is
            // added last with no label.
            string dateQRCode = "Tipo: "+ tipoDocumento + " \nNº Doc: "+ numDoc +" \nEmpresa: "+ nomeEmpresa +" \nNIF: " + nifEmpresa +
            "\nCliente: " + cliente +"\nNIF Cliente: " + nifCliente +"\nTotal Impo.: " + totalImposto.ToString("N2") +"\nTotal Doc: "+ totalDoc.ToString("N2") +
            "\nUtilizador: "+ utilizador + "\nRegime: "+ regimeEmpresa + "\nData Hora: "+ dataDoc +"\n"+ nomeSoftware;

            return dateQRCode;
        }
        private void xrTable2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string text = "";
            DevExpress.XtraReports.UI.XRTableRow row = sender as DevExpress.XtraReports.UI.XRTableRow;
            try
            {
                // If the column value cannot be read or converted, the exception happens before
                // text is assigned. The catch then sees an empty string, so xrPageBreak1 keeps the
                // visibility set by the previous row.
                text = xrTable2.Report.GetCurrentColumnValue("DESCRICAO_COM_MOTIVO_ISECAO").ToString();
                if (text.Contains("A transportar"))
                    xrPageBreak1.Visible = true;
                else
                    xrPageBreak1.Visible = false;
            }
            catch
            {
                if (text.Contains("A transportar"))
                    xrPageBreak1.Visible = true;
            }
        }

        private void DocumentosComerciasModelo2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The three tables are filled each time the report raises BeforePrint, always in this
            // order: lines, taxes, then payment forms.
            PreencherXRTable();
            PreencherXRTableImposto();
            PreencherXRTableFormas();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
