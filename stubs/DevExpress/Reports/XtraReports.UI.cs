// Stands in for the DevExpress.XtraReports.UI namespace (DevExpress is not served by any registry).
// Written from the program's calls. A report is a renderer with no layout engine: it keeps its bands,
// their controls (with their Text and expression bindings), its parameters and its data source, and on
// ShowPreview/ShowPreviewDialog/Print (ReportPrintTool too) lists them plainly in a window: each band's
// controls' texts in reading order (the detail band once per data row, with [Field] and ?parameter
// bindings filled in and BeforePrint raised), the parameters' values and the data source's rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Controls form a tree through XRCollection, which sets each added item's Parent, so a control
    /// can walk up to its nearest report for the current row and to the root report for parameters.
    /// CreateDocument first runs Prepare on the report itself, then RenderBands goes through the
    /// bands in BandKind order. Before each pass of the detail band it sets CurrentRow to one data
    /// row, and it gives a detail report band the first parent row while that band prepares and
    /// renders its own bands. Prepare applies a control's bindings and raises BeforePrint before
    /// the control adds its line, and a control that is hidden or cancelled adds nothing, nor do
    /// its children. The document is built once on first use and kept, so later ShowPreviewDialog
    /// or Print calls show it again until CreateDocument is called anew.
    /// </summary>
    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);

    /// <summary>Which style values a control sets itself rather than taking from its parent.</summary>
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
    }

    /// <summary>Binds a property of a control to an expression: "?parameter" or "[Field]".</summary>
    public class ExpressionBinding
    {
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
        public ExpressionBinding(string eventName, string propertyName, string expression) { EventName = eventName; PropertyName = propertyName; Expression = expression; }
        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] bindings) { foreach (ExpressionBinding b in bindings) Add(b); }
    }

    /// <summary>A collection whose items get the owner as their parent.</summary>
    public class XRCollection<T> : Collection<T> where T : XRControl
    {
        readonly XRControl owner;
        public XRCollection(XRControl owner) { this.owner = owner; }
        public T this[string name] => this.FirstOrDefault(c => c.Name == name);
        public void AddRange(T[] items) { foreach (T item in items) Add(item); }
        protected override void InsertItem(int index, T item) { item.Parent = owner; base.InsertItem(index, item); }
        protected override void SetItem(int index, T item) { item.Parent = owner; base.SetItem(index, item); }
    }

    public class XRControlCollection : XRCollection<XRControl> { public XRControlCollection(XRControl owner) : base(owner) { } }
    public class BandCollection : XRCollection<Band>
    {
        public BandCollection(XRControl owner) : base(owner) { }
        /// <summary>The first band of that kind; null when the report has none.</summary>
        public Band this[BandKind kind] => this.FirstOrDefault(b => b.BandKind == kind);
    }
    public class XRTableRowCollection : XRCollection<XRTableRow> { public XRTableRowCollection(XRControl owner) : base(owner) { } }
    public class XRTableCellCollection : XRCollection<XRTableCell> { public XRTableCellCollection(XRControl owner) : base(owner) { } }

    public class XRControl : Component, ISupportInitialize
    {
        public XRControl() { Controls = new XRControlCollection(this); }

        public string Name { get; set; } = "";
        public virtual string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public PointFloat LocationFloat { get; set; }
        public PointF LocationF { get => LocationFloat; set => LocationFloat = value; }
        public SizeF SizeF { get; set; } = new SizeF(100f, 23f);
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public DXFont Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Transparent;
        public Color BorderColor { get; set; } = Color.Black;
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; } = 1f;
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool KeepTogether { get; set; }
        /// <summary>A composite format for the text, e.g. "{0:n2}".</summary>
        public string TextFormatString { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public XRControlCollection Controls { get; }
        public XRControl Parent { get; internal set; }

        /// <summary>The nearest report (or detail report band) holding this control.</summary>
        public XtraReportBase Report
        {
            get
            {
                for (XRControl c = this is XtraReportBase ? Parent : this; c != null; c = c.Parent)
                    if (c is XtraReportBase report) return report;
                return this as XtraReportBase;
            }
        }

        /// <summary>The outermost report.</summary>
        internal XtraReport RootReport
        {
            get
            {
                XRControl c = this;
                while (c.Parent != null) c = c.Parent;
                return c as XtraReport;
            }
        }

        public event BeforePrintEventHandler BeforePrint;

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        /// <summary>Applies the BeforePrint bindings and raises BeforePrint; false when the control is not printed.</summary>
        internal bool Prepare()
        {
            foreach (ExpressionBinding binding in ExpressionBindings)
            {
                object value = Evaluate(binding.Expression);
                switch (binding.PropertyName)
                {
                    case "Text": Text = Format(value); break;
                    case "Visible": if (value != null) Visible = Convert.ToBoolean(value, CultureInfo.InvariantCulture); break;
                    default: SetBound(binding.PropertyName, value); break;
                }
            }
            if (!Visible) return false;
            var e = new CancelEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel && Visible;
        }

        internal virtual void SetBound(string propertyName, object value) { }

        /// <summary>"?name" gives a parameter's value, "[Field]" the current row's field; anything else stays as written.</summary>
        internal object Evaluate(string expression)
        {
            string e = (expression ?? "").Trim();
            if (e.StartsWith("?"))
                return RootReport?.Parameters[e.Substring(1)]?.Value;
            if (e.StartsWith("[") && e.EndsWith("]") && e.IndexOf('[', 1) < 0)
            {
                string field = e.Substring(1, e.Length - 2);
                if (field.StartsWith("Parameters.")) return RootReport?.Parameters[field.Substring(11)]?.Value;
                for (XtraReportBase report = Report; report != null; report = report.Parent?.Report)
                    if (report.CurrentRow != null) return PlainData.Field(report.CurrentRow, field);
                return null;
            }
            // Any other expression is not evaluated in this stub and comes back as its own text in
            // braces, unlike DevExpress, which evaluates its whole expression language (functions,
            // operators, calculated fields).
            return "{" + expression + "}";
        }

        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (!string.IsNullOrEmpty(TextFormatString) && TextFormatString.Contains("{0"))
            {
                try { return string.Format(CultureInfo.CurrentCulture, TextFormatString, value); }
                catch (FormatException) { }
            }
            return PlainData.Format(value);
        }

        /// <summary>The line this control shows; null for none.</summary>
        internal virtual string PlainText() => Text;

        /// <summary>Adds this control's lines, and its children's in reading order.</summary>
        internal virtual void Render(List<string> lines, string indent)
        {
            if (!Prepare()) return;
            string text = PlainText();
            if (!string.IsNullOrEmpty(text)) lines.Add(indent + text.Replace("\r\n", "\n").Replace("\n", Environment.NewLine + indent));
            foreach (XRControl child in Controls.OrderBy(c => c.LocationFloat.Y).ThenBy(c => c.LocationFloat.X).ToList())
                child.Render(lines, indent);
        }
    }

    public class XRLabel : XRControl
    {
        public bool AutoWidth { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1d;
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; } = 1d;

        internal override void Render(List<string> lines, string indent)
        {
            if (!Prepare()) return;
            var texts = new List<string>();
            foreach (XRTableCell cell in Cells)
                if (cell.Prepare()) texts.Add(cell.PlainText());
            lines.Add(indent + string.Join(" | ", texts));
        }
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }

        internal override void Render(List<string> lines, string indent)
        {
            if (!Prepare()) return;
            foreach (XRTableRow row in Rows) row.Render(lines, indent);
        }
    }

    public class XRLine : XRControl
    {
        public float LineWidth { get; set; } = 1f;
        /// <summary>
        /// A line is always forty dashes here, whatever its size or LineWidth, unlike DevExpress,
        /// which draws the line at the control's size.
        /// </summary>
        internal override string PlainText() => new string('-', 40);
    }

    public class XRPictureBox : XRControl
    {
        public ImageSource ImageSource { get; set; }
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }

        internal override void SetBound(string propertyName, object value)
        {
            if (propertyName != "ImageSource" && propertyName != "Image") return;
            if (value is Image image) ImageSource = new ImageSource(image);
            else if (value is byte[] bytes && bytes.Length > 0)
            {
                try { ImageSource = new ImageSource(Image.FromStream(new System.IO.MemoryStream(bytes))); }
                catch (ArgumentException) { ImageSource = null; }
            }
        }

        internal override string PlainText()
        {
            Image image = Image ?? ImageSource?.Image;
            return image != null ? "(picture " + image.Width + "x" + image.Height + ")" : ImageSource != null ? "(picture)" : null;
        }
    }

    /// <summary>Page number of page count; the plain renderer has one page.</summary>
    public class XRPageInfo : XRLabel
    {
        /// <summary>The same composite format as TextFormatString ({0} page, {1} page count).</summary>
        public string Format { get => TextFormatString; set => TextFormatString = value; }

        internal override string PlainText()
        {
            string format = string.IsNullOrEmpty(TextFormatString) ? "{0}/{1}" : TextFormatString;
            // Page and page count are always 1 in this stub, unlike DevExpress, which fills in
            // each page's real number and the document's page total.
            try { return string.Format(CultureInfo.CurrentCulture, format, 1, 1); }
            catch (FormatException) { return format; }
        }
    }

    /// <summary>Rich text; shown as its plain text.</summary>
    public class XRRichText : XRLabel
    {
        /// <summary>The designer's RTF content, base64 encoded.</summary>
        public string SerializableRtfString { get; set; }

        internal override string PlainText()
        {
            if (!string.IsNullOrEmpty(Text)) return Text;
            string rtf = null;
            if (!string.IsNullOrEmpty(SerializableRtfString))
            {
                try { rtf = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(SerializableRtfString)); }
                catch (FormatException) { rtf = null; }
            }
            if (string.IsNullOrEmpty(rtf)) return null;
            try
            {
                using (var box = new System.Windows.Forms.RichTextBox()) { box.Rtf = rtf; return box.Text; }
            }
            catch (Exception) { return "(rich text)"; }
        }
    }

    public class XRPageBreak : XRControl
    {
        internal override string PlainText() => "(page break)";
    }

    public class XRPanel : XRControl
    {
        internal override string PlainText() => null;
    }

    public enum BandKind { TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, DetailReport, GroupFooter, ReportFooter, PageFooter, BottomMargin, None }

    public class Band : XRControl
    {
        public virtual BandKind BandKind => BandKind.None;
        internal override string PlainText() => null;

        internal string Title => "[" + (string.IsNullOrEmpty(Name) ? BandKind.ToString() : Name) + "]";

        /// <summary>The band's title and its controls' lines; nothing when it shows nothing.</summary>
        internal override void Render(List<string> lines, string indent)
        {
            int start = lines.Count;
            lines.Add(indent + Title);
            base.Render(lines, indent + "  ");
            if (lines.Count == start + 1) lines.RemoveAt(start);
        }

        /// <summary>The controls' lines only (a detail band once per data row, under one title).</summary>
        internal void RenderContent(List<string> lines, string indent) => base.Render(lines, indent);
    }

    public class TopMarginBand : Band { public override BandKind BandKind => BandKind.TopMargin; }
    public class BottomMarginBand : Band { public override BandKind BandKind => BandKind.BottomMargin; }
    public class ReportHeaderBand : Band { public override BandKind BandKind => BandKind.ReportHeader; }
    public class ReportFooterBand : Band { public override BandKind BandKind => BandKind.ReportFooter; }
    public class PageHeaderBand : Band { public override BandKind BandKind => BandKind.PageHeader; }
    public class PageFooterBand : Band { public override BandKind BandKind => BandKind.PageFooter; }
    public class DetailBand : Band { public override BandKind BandKind => BandKind.Detail; }

    /// <summary>A report or a detail report band: bands over a data source, the detail band once per row.</summary>
    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(this); }

        public BandCollection Bands { get; }
        public object DataSource { get; set; }

        /// <summary>The row the detail band is showing while the report is rendered.</summary>
        internal object CurrentRow { get; set; }

        public object GetCurrentColumnValue(string columnName) => PlainData.Field(CurrentRow, columnName);

        /// <summary>The data the bands run over: the data source, or what an ObjectDataSource holds.</summary>
        internal object ResolvedData
        {
            get
            {
                object source = DataSource;
                if (source is DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectSource) source = objectSource.DataSource;
                return source;
            }
        }

        internal void RenderBands(List<string> lines, List<DataTable> tables, string indent)
        {
            object data = ResolvedData;
            DataTable table = PlainData.ToTable(data);
            if (table != null && !tables.Contains(table)) tables.Add(table);
            IList rows = PlainData.Rows(data);
            foreach (Band band in Bands.OrderBy(b => b.BandKind).ToList())
            {
                if (band is DetailBand && rows.Count > 0)
                {
                    lines.Add(indent + band.Title);
                    foreach (object row in rows)
                    {
                        CurrentRow = row;
                        band.RenderContent(lines, indent + "  ");
                    }
                    CurrentRow = null;
                }
                else if (band is DetailReportBand detail)
                {
                    CurrentRow = rows.Count > 0 ? rows[0] : null;
                    if (detail.Prepare())
                    {
                        lines.Add(indent + "[" + (string.IsNullOrEmpty(detail.Name) ? "DetailReport" : detail.Name) + "]");
                        detail.RenderBands(lines, tables, indent + "  ");
                    }
                    CurrentRow = null;
                }
                else band.Render(lines, indent);
            }
        }
    }

    public class DetailReportBand : XtraReportBase
    {
        public override BandKind BandKind => BandKind.DetailReport;
        public int Level { get; set; }
    }

    public class XtraReport : XtraReportBase
    {
        public XtraReport() { Parameters = new ParameterCollection(); }

        public ParameterCollection Parameters { get; }
        public DXMargins Margins { get; set; } = new DXMargins(100, 100, 100, 100);
        public int PageHeight { get; set; } = 1169;
        public int PageWidth { get; set; } = 827;
        public DXPaperKind PaperKind { get; set; } = DXPaperKind.A4;
        public bool Landscape { get; set; }
        public string Version { get; set; } = "";
        public Watermark Watermark { get; } = new Watermark();
        /// <summary>Components the designer keeps with the report (its data sources).</summary>
        public List<IComponent> ComponentStorage { get; } = new List<IComponent>();
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();

        PlainDocument document;

        /// <summary>Renders the report into its plain document.</summary>
        public void CreateDocument()
        {
            string title = !string.IsNullOrEmpty(Name) ? Name : GetType().Name;
            var doc = new PlainDocument(title);
            if (Prepare())
            {
                if (!string.IsNullOrEmpty(Watermark.Text)) doc.Lines.Add("(" + Watermark.Text + ")");
                RenderBands(doc.Lines, doc.Tables, "");
            }
            if (Parameters.Count > 0)
            {
                doc.Lines.Add("");
                doc.Lines.Add("[Parameters]");
                foreach (Parameter p in Parameters)
                    doc.Lines.Add("  " + p.Name + " = " + PlainData.Format(p.Value));
            }
            document = doc;
            DocumentCreated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Raised when CreateDocument has rendered the report, for the viewers showing it.</summary>
        internal event EventHandler DocumentCreated;

        internal PlainDocument Document
        {
            get
            {
                if (document == null) CreateDocument();
                return document;
            }
        }

        public void ShowPreviewDialog() => PlainPreviewForm.Show(Document, true);

        /// <summary>Raises StartPrint (handlers may choose the printer) and shows what would be printed.</summary>
        public void Print(string printerName = "")
        {
            string printer = PrintingSystem.OnStartPrint(printerName);
            // Nothing reaches a printer in this stub: after StartPrint it only opens the plain
            // window naming the chosen printer, unlike DevExpress, which sends the document to
            // that printer.
            PlainPreviewForm.Show(Document, false, "printer: " + printer);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) PrintingSystem.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Previews or prints a report through the report's own plain renderer.</summary>
    public class ReportPrintTool : IDisposable
    {
        readonly bool disposeReport;

        public ReportPrintTool(XtraReport report) : this(report, false) { }
        public ReportPrintTool(XtraReport report, bool disposeReport) { Report = report; this.disposeReport = disposeReport; }

        public XtraReport Report { get; }
        public PrintingSystem PrintingSystem => Report.PrintingSystem;

        public void ShowPreviewDialog() => Report.ShowPreviewDialog();

        public void Dispose()
        {
            if (disposeReport) Report.Dispose();
        }
    }
}
