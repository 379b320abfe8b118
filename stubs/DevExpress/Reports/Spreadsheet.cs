// Stands in for the DevExpress.Spreadsheet and DevExpress.XtraSpreadsheet namespaces (DevExpress is not
// served by any registry). Written from the program's calls: a workbook of worksheets whose cells keep
// their values and formatting, and a control that shows each worksheet as a grid, previews it plainly
// and exports its values as a plain PDF.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.Spreadsheet
{
    public enum SpreadsheetHorizontalAlignment { General, Center }
    public enum BorderLineStyle { None, Thin, Double }

    public class SpreadsheetFont
    {
        public bool Bold { get; set; }
        public double Size { get; set; } = 11;
        public Color Color { get; set; } = Color.Black;
    }

    public class Alignment
    {
        public SpreadsheetHorizontalAlignment Horizontal { get; set; }
    }

    public class Border
    {
        public BorderLineStyle LineStyle { get; set; }
    }

    public class Borders
    {
        public Border TopBorder { get; } = new Border();
        public Border BottomBorder { get; } = new Border();
    }

    /// <summary>A rectangle of cells; formatting set on it is kept by the range.</summary>
    public class CellRange
    {
        readonly Worksheet sheet;
        internal CellRange(Worksheet sheet, int top, int left, int bottom, int right) { this.sheet = sheet; TopRowIndex = top; LeftColumnIndex = left; BottomRowIndex = bottom; RightColumnIndex = right; }

        internal int TopRowIndex { get; }
        internal int LeftColumnIndex { get; }
        internal int BottomRowIndex { get; }
        internal int RightColumnIndex { get; }

        /// <summary>The value of the range's first cell.</summary>
        public object Value
        {
            get => sheet.GetValue(TopRowIndex, LeftColumnIndex);
            set { for (int r = TopRowIndex; r <= BottomRowIndex; r++) for (int c = LeftColumnIndex; c <= RightColumnIndex; c++) sheet.SetValue(r, c, value); }
        }

        public string NumberFormat { get; set; } = "";
        /// <summary>
        /// Font, alignment, borders and fill are only kept here: neither the grid nor the PDF shows
        /// them, while DevExpress renders each of them.
        /// </summary>
        public SpreadsheetFont Font { get; } = new SpreadsheetFont();
        public Alignment Alignment { get; } = new Alignment();
        public Borders Borders { get; } = new Borders();
        public Color FillColor { get; set; } = Color.Empty;

        /// <summary>Parses "A1" or "A3:F3".</summary>
        internal static CellRange Parse(Worksheet sheet, string reference)
        {
            string[] parts = reference.Split(':');
            ToIndex(parts[0], out int r1, out int c1);
            int r2 = r1, c2 = c1;
            if (parts.Length > 1) ToIndex(parts[1], out r2, out c2);
            return new CellRange(sheet, Math.Min(r1, r2), Math.Min(c1, c2), Math.Max(r1, r2), Math.Max(c1, c2));
        }

        static void ToIndex(string cell, out int row, out int column)
        {
            Match m = Regex.Match(cell.Trim().ToUpperInvariant(), @"^\$?([A-Z]+)\$?(\d+)$");
            if (!m.Success) throw new ArgumentException("Invalid cell reference: " + cell);
            column = 0;
            foreach (char ch in m.Groups[1].Value) column = column * 26 + (ch - 'A' + 1);
            column -= 1;
            row = int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) - 1;
        }
    }

    public class CellCollection
    {
        readonly Worksheet sheet;
        internal CellCollection(Worksheet sheet) { this.sheet = sheet; }
        public CellRange this[string reference] => sheet.Range[reference];
        public CellRange this[int rowIndex, int columnIndex] => sheet.CellAt(rowIndex, columnIndex);
    }

    public class RangeCollection
    {
        readonly Worksheet sheet;
        internal RangeCollection(Worksheet sheet) { this.sheet = sheet; }
        public CellRange this[string reference] => sheet.RangeAt(reference);
    }

    public class ColumnCollection
    {
        /// <summary>Columns are sized by the grid that shows the sheet; nothing to do here.</summary>
        public void AutoFit(int firstColumnIndex, int lastColumnIndex) { }
    }

    public class WorksheetView
    {
        public bool ShowGridlines { get; set; } = true;
    }

    public class Worksheet
    {
        readonly Dictionary<(int, int), object> values = new Dictionary<(int, int), object>();
        readonly Dictionary<string, CellRange> ranges = new Dictionary<string, CellRange>();

        internal Worksheet(string name)
        {
            Name = name;
            Cells = new CellCollection(this);
            Range = new RangeCollection(this);
        }

        public string Name { get; set; }
        public CellCollection Cells { get; }
        public RangeCollection Range { get; }
        public ColumnCollection Columns { get; } = new ColumnCollection();
        public WorksheetView ActiveView { get; } = new WorksheetView();

        internal object GetValue(int row, int column) => values.TryGetValue((row, column), out object v) ? v : null;
        internal void SetValue(int row, int column, object value)
        {
            if (value == null) values.Remove((row, column));
            else values[(row, column)] = value;
        }

        internal CellRange CellAt(int row, int column) => RangeAt(ColumnName(column) + (row + 1).ToString(CultureInfo.InvariantCulture));

        internal CellRange RangeAt(string reference)
        {
            string key = reference.Trim().ToUpperInvariant();
            if (!ranges.TryGetValue(key, out CellRange range)) ranges[key] = range = CellRange.Parse(this, key);
            return range;
        }

        static string ColumnName(int column)
        {
            string name = "";
            for (int c = column + 1; c > 0; c = (c - 1) / 26) name = (char)('A' + (c - 1) % 26) + name;
            return name;
        }

        /// <summary>The used cells as a table, with each cell's number format applied.</summary>
        internal DataTable ToTable()
        {
            var table = new DataTable(Name);
            if (values.Count == 0) return table;
            int rows = values.Keys.Max(k => k.Item1) + 1, columns = values.Keys.Max(k => k.Item2) + 1;
            for (int c = 0; c < columns; c++) table.Columns.Add(ColumnName(c), typeof(string));
            for (int r = 0; r < rows; r++)
            {
                var row = new object[columns];
                for (int c = 0; c < columns; c++) row[c] = Display(r, c);
                table.Rows.Add(row);
            }
            return table;
        }

        string Display(int row, int column)
        {
            object value = GetValue(row, column);
            if (value == null) return "";
            string format = null;
            // Only a number format set through a single-cell reference such as "B4" is found here,
            // so a format set on a range such as "A3:F3" is not applied to its cells, unlike
            // DevExpress, where it covers every cell of the range.
            if (ranges.TryGetValue(ColumnName(column) + (row + 1).ToString(CultureInfo.InvariantCulture), out CellRange cell)) format = cell.NumberFormat;
            if (!string.IsNullOrEmpty(format) && value is IFormattable formattable)
            {
                // The number format goes to .NET formatting with its quotes removed, while
                // DevExpress reads it as an Excel format code; a code that .NET rejects falls back
                // to the plain text of the value.
                try { return formattable.ToString(format.Replace("\"", ""), CultureInfo.CurrentCulture); }
                catch (FormatException) { }
            }
            return PlainData.Format(value);
        }
    }

    public class WorksheetCollection
    {
        readonly List<Worksheet> sheets = new List<Worksheet>();
        internal Action Changed;

        public int Count => sheets.Count;
        public Worksheet this[int index] => sheets[index];
        internal Worksheet this[string name] => sheets.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
        public Worksheet ActiveWorksheet { get; set; }

        public Worksheet Add(string name)
        {
            if (this[name] != null) throw new ArgumentException("A worksheet named '" + name + "' already exists.");
            var sheet = new Worksheet(name);
            sheets.Add(sheet);
            if (ActiveWorksheet == null) ActiveWorksheet = sheet;
            Changed?.Invoke();
            return sheet;
        }

        public void Remove(Worksheet sheet)
        {
            if (sheets.Count == 1 && sheets.Contains(sheet)) throw new InvalidOperationException("A workbook must contain at least one worksheet.");
            sheets.Remove(sheet);
            if (ActiveWorksheet == sheet) ActiveWorksheet = sheets.FirstOrDefault();
            Changed?.Invoke();
        }

        internal IEnumerable<Worksheet> All => sheets;
    }

    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
        void BeginUpdate();
        void EndUpdate();
    }

    public class Workbook : IWorkbook
    {
        int updates;
        internal Action Changed;

        public Workbook()
        {
            Worksheets.Changed = () => { if (updates == 0) Changed?.Invoke(); };
            Worksheets.Add("Sheet1");
        }

        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();
        public void BeginUpdate() => updates++;
        public void EndUpdate()
        {
            if (updates > 0 && --updates == 0) Changed?.Invoke();
        }

        internal PlainDocument ToDocument()
        {
            var doc = new PlainDocument("Workbook");
            foreach (Worksheet sheet in Worksheets.All) doc.Tables.Add(sheet.ToTable());
            return doc;
        }
    }
}

namespace DevExpress.XtraSpreadsheet
{
    using DevExpress.Spreadsheet;

    /// <summary>Shows each worksheet of its document on a tab as a read-only grid of its values.</summary>
    public class SpreadsheetControl : Control
    {
        readonly Workbook workbook = new Workbook();
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public SpreadsheetControl()
        {
            Controls.Add(tabs);
            workbook.Changed = RefreshSheets;
            RefreshSheets();
        }

        public IWorkbook Document => workbook;

        /// <summary>
        /// The tabs are rebuilt only when a worksheet is added or removed outside BeginUpdate, or
        /// at the last EndUpdate; setting cell values alone leaves the grids as they were, unlike
        /// the DevExpress control, which shows every change.
        /// </summary>
        void RefreshSheets()
        {
            tabs.TabPages.Clear();
            foreach (Worksheet sheet in workbook.Worksheets.All)
            {
                var page = new TabPage(sheet.Name);
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = sheet.ToTable() });
                tabs.TabPages.Add(page);
                if (sheet == workbook.Worksheets.ActiveWorksheet) tabs.SelectedTab = page;
            }
        }

        /// <summary>Writes every worksheet's values as a plain PDF (text rows, no cell layout).</summary>
        public void ExportToPdf(string fileName) => PlainPdf.Write(fileName, workbook.ToDocument());

        public void ShowPrintPreview() => PlainPreviewForm.Show(workbook.ToDocument(), true);
    }
}
