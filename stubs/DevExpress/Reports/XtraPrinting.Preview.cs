// Stands in for the DevExpress.XtraPrinting.Preview namespace (DevExpress is not served by any registry).
// Written from the program's calls: a document viewer shows the plain rendering of the report it is
// given (its text, no page layout) and shares the report's printing system; a preview bar is a bar.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>A tool bar of a print preview: a bar.</summary>
    public class PreviewBar : DevExpress.XtraBars.Bar { }

    public class DocumentViewer : UserControl
    {
        readonly TextBox text = new TextBox
        {
            Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
            Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f)
        };
        readonly PrintingSystem ownPrintingSystem = new PrintingSystem();
        object documentSource;

        public DocumentViewer() { Controls.Add(text); }

        public bool IsMetric { get; set; }

        /// <summary>The report shown; its rendering appears once CreateDocument has run.</summary>
        public object DocumentSource
        {
            get => documentSource;
            set
            {
                if (documentSource is XtraReport old) old.DocumentCreated -= OnDocumentCreated;
                documentSource = value;
                if (value is XtraReport report) report.DocumentCreated += OnDocumentCreated;
                text.Text = "";
            }
        }

        /// <summary>The printing system of the report shown, or the viewer's own.</summary>
        public PrintingSystem PrintingSystem => (documentSource as XtraReport)?.PrintingSystem ?? ownPrintingSystem;

        void OnDocumentCreated(object sender, EventArgs e)
        {
            text.Text = string.Join(Environment.NewLine, ((XtraReport)sender).Document.AllLines());
        }
    }
}
