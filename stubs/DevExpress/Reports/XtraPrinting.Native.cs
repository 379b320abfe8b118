// Stands in for the DevExpress.XtraPrinting.Native namespace (DevExpress is not served by any registry).
// Written from the program's calls: the program only names the namespace. It holds the plain
// renderer shared by the report, link and spreadsheet stand-ins: a document is a title, lines of text
// and data tables, shown in a window with no layout engine, and written as a plain PDF.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Native
{
    /// <summary>What a report, link or sheet holds, in plain form: lines of text and data tables.</summary>
    internal class PlainDocument
    {
        public PlainDocument(string title) { Title = title ?? ""; }
        public string Title { get; }
        public List<string> Lines { get; } = new List<string>();
        public List<DataTable> Tables { get; } = new List<DataTable>();

        /// <summary>The lines followed by every table as tab-separated rows.</summary>
        public IEnumerable<string> AllLines()
        {
            foreach (string line in Lines) yield return line;
            foreach (DataTable table in Tables)
            {
                yield return "";
                yield return "[" + (string.IsNullOrEmpty(table.TableName) ? "Data" : table.TableName) + "]";
                yield return string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                foreach (DataRow row in table.Rows)
                    yield return string.Join("\t", row.ItemArray.Select(PlainData.Format));
            }
        }
    }

    /// <summary>Turns the data sources the program binds into tables.</summary>
    internal static class PlainData
    {
        public static string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is byte[] bytes) return "(" + bytes.Length + " bytes)";
            if (value is Image image) return "(image " + image.Width + "x" + image.Height + ")";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>A table of the rows of a DataTable, DataView, DataSet, list source, binding source or list of objects; null for anything else.</summary>
        public static DataTable ToTable(object source, string dataMember = null)
        {
            switch (source)
            {
                case null: return null;
                case Type _: return null;
                case DataTable table: return table;
                case DataView view: return view.ToTable();
                case DataSet set:
                    if (!string.IsNullOrEmpty(dataMember) && set.Tables.Contains(dataMember)) return set.Tables[dataMember];
                    return set.Tables.Count > 0 ? set.Tables[0] : null;
                case BindingSource binding: return ToTable(binding.DataSource, binding.DataMember) ?? FromList(binding);
                case IListSource listSource: return ToTable(listSource.GetList(), dataMember);
                case string _: return null;
                case IEnumerable list: return FromList(list);
            }
            return null;
        }

        static DataTable FromList(IEnumerable list)
        {
            var table = new DataTable("Data");
            PropertyDescriptorCollection props = null;
            foreach (object item in list)
            {
                if (item is DataRowView rowView)
                {
                    if (table.Columns.Count == 0) table = rowView.Row.Table.Clone();
                    table.ImportRow(rowView.Row);
                    continue;
                }
                if (props == null)
                {
                    props = TypeDescriptor.GetProperties(item);
                    if (props.Count == 0 || item is string || item.GetType().IsPrimitive)
                    {
                        props = PropertyDescriptorCollection.Empty;
                        table.Columns.Add("Value", typeof(string));
                    }
                    foreach (PropertyDescriptor p in props) table.Columns.Add(p.Name, typeof(string));
                }
                if (props.Count == 0) table.Rows.Add(Format(item));
                else table.Rows.Add(props.Cast<PropertyDescriptor>().Select(p => (object)Format(p.GetValue(item))).ToArray());
            }
            return table;
        }

        /// <summary>The value of a column or property of a row (DataRow, DataRowView or object); null when absent.</summary>
        public static object Field(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return null;
            if (row is DataRow dataRow) return dataRow.Table.Columns.Contains(name) ? dataRow[name] : null;
            if (row is DataRowView rowView) return rowView.Row.Table.Columns.Contains(name) ? rowView.Row[name] : null;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(name, true);
            return p?.GetValue(row);
        }

        /// <summary>The rows of a data source, as DataRows or objects.</summary>
        public static IList Rows(object source, string dataMember = null)
        {
            switch (source)
            {
                case null: return new object[0];
                case Type _: return new object[0];
                case string _: return new object[0];
                case DataTable table: return table.Rows.Cast<DataRow>().ToList();
                case DataView view: return view.Cast<DataRowView>().Select(v => v.Row).ToList();
                case DataSet set:
                    DataTable t = ToTable(set, dataMember);
                    return t == null ? new object[0] : t.Rows.Cast<DataRow>().ToList();
                case BindingSource binding: return binding.Cast<object>().ToList();
                case IListSource listSource: return Rows(listSource.GetList(), dataMember);
                case IEnumerable list: return list.Cast<object>().ToList();
            }
            return new object[] { source };
        }
    }

    /// <summary>The window that shows a plain document: its text above, its tables below.</summary>
    internal class PlainPreviewForm : Form
    {
        public PlainPreviewForm(PlainDocument document, string note = null)
        {
            Text = string.IsNullOrEmpty(note) ? document.Title : document.Title + " - " + note;
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterScreen;
            var text = new TextBox
            {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f),
                Text = string.Join(Environment.NewLine, document.Lines)
            };
            if (document.Tables.Count == 0)
            {
                Controls.Add(text);
                return;
            }
            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(text);
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (DataTable table in document.Tables)
            {
                var page = new TabPage(string.IsNullOrEmpty(table.TableName) ? "Data" : table.TableName);
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = table });
                tabs.TabPages.Add(page);
            }
            split.Panel2.Controls.Add(tabs);
            Controls.Add(split);
        }

        /// <summary>Shows the document modally, or without waiting when no message loop is running.</summary>
        public static void Show(PlainDocument document, bool dialog, string note = null)
        {
            var form = new PlainPreviewForm(document, note);
            if (dialog) form.ShowDialog();
            else form.Show();
        }
    }

    /// <summary>Writes a plain document as a PDF of text lines (Courier, A4), with no layout.</summary>
    internal static class PlainPdf
    {
        public static void Write(string path, PlainDocument document)
        {
            using (var stream = File.Create(path)) Write(stream, document);
        }

        public static void Write(Stream stream, PlainDocument document)
        {
            const int linesPerPage = 64;
            var lines = new List<string> { document.Title, "" };
            foreach (string line in document.AllLines())
                lines.AddRange((line ?? "").Replace("\r", "").Split('\n').Select(l => l.Replace("\t", "  ")));
            var pages = new List<List<string>>();
            for (int i = 0; i < lines.Count; i += linesPerPage) pages.Add(lines.Skip(i).Take(linesPerPage).ToList());

            var objects = new List<string>();
            // 1: catalog, 2: page tree, 3: font, then a page and its content for each page.
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + i * 2) + " 0 R")) + "] /Count " + pages.Count + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>");
            foreach (List<string> page in pages)
            {
                var content = new StringBuilder("BT /F1 9 Tf 40 800 Td 12 TL\n");
                foreach (string line in page) content.Append('(').Append(Escape(line)).Append(") '\n");
                content.Append("ET");
                int contentId = objects.Count + 2;
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + contentId + " 0 R >>");
                objects.Add("<< /Length " + Latin1.GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
            }

            var offsets = new List<long>();
            var body = new MemoryStream();
            void Put(string s) { byte[] b = Latin1.GetBytes(s); body.Write(b, 0, b.Length); }
            Put("%PDF-1.4\n");
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(body.Length);
                Put((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            long xref = body.Length;
            Put("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets) Put(offset.ToString("D10") + " 00000 n \n");
            Put("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            body.WriteTo(stream);
        }

        static readonly Encoding Latin1 = Encoding.GetEncoding(1252);

        static string Escape(string s)
        {
            var sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c == '(' || c == ')' || c == '\\') sb.Append('\\').Append(c);
                else if (c > 255) sb.Append('?');
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
