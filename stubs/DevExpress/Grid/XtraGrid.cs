// Stands in for the DevExpress.XtraGrid namespace (DevExpress is not served by any registry).
// Written from the program's calls: the grid control, its views and levels. The grid shows its
// data source's rows in a plain DataGridView; its main view answers the row and cell calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>A grid: a plain DataGridView showing the data source through the main view's columns.</summary>
    public class GridControl : DevExpress.XtraEditors.Container.EditorContainer
    {
        /// <summary>
        /// Imitates the DevExpress grid control with a WinForms DataGridView. Setting DataSource,
        /// DataMember or MainView calls Bind, which has the main view build the DataGridView's
        /// columns and binds the rows again when the source changed or a reload is asked for.
        /// BeginInit and BeginUpdate raise a counter that holds Bind off until the matching end
        /// call brings it back to zero, and a flag stops Bind from re-entering itself. The view's
        /// focus events are held for the whole of a bind and resumed once at the end. The export
        /// and the print preview read the text the DataGridView shows, not the data source.
        /// </summary>
        public const int InvalidRowHandle = int.MinValue;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;
        private int initCount;

        public GridControl()
        {
            Grid = new PlainGrid
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window,
                AutoGenerateColumns = false,
            };
            Controls.Add(Grid);
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelNode { Grid = this };
        }

        /// <summary>The plain grid that shows the rows.</summary>
        internal DataGridView Grid { get; }

        /// <summary>
        /// Mono's DataGridView can index past its columns while it recomputes its scroll bars in a
        /// paint that follows a rebuild of the columns; that paint is skipped.
        /// </summary>
        private sealed class PlainGrid : DataGridView
        {
            protected override void OnPaint(PaintEventArgs e)
            {
                try { base.OnPaint(e); }
                catch (ArgumentOutOfRangeException) { }
            }
        }

        private TextBox findBox;

        /// <summary>Shows or hides the find box above the rows (a view whose find panel is always visible).</summary>
        internal void ShowFindBox(bool show)
        {
            if (!show) { if (findBox != null) findBox.Visible = false; return; }
            if (findBox == null)
            {
                findBox = new TextBox { Dock = DockStyle.Top };
                findBox.TextChanged += (s, e) => FindNext(0);
                findBox.KeyDown += (s, e) =>
                {
                    if (e.KeyCode != Keys.Enter) return;
                    FindNext((Grid.CurrentRow?.Index ?? -1) + 1);
                    e.SuppressKeyPress = true;
                };
                Controls.Add(findBox);
                Grid.BringToFront();
            }
            findBox.Visible = true;
        }

        /// <summary>Focuses the first row from <paramref name="start"/> (wrapping) whose shown text holds the find text.</summary>
        private void FindNext(int start)
        {
            string text = findBox.Text.Trim();
            int count = Grid.Rows.Count;
            if (text.Length == 0 || count == 0 || !(mainView is ColumnView view)) return;
            for (int k = 0; k < count; k++)
            {
                int i = (start + k) % count;
                foreach (DataGridViewCell cell in Grid.Rows[i].Cells)
                    if (Convert.ToString(cell.FormattedValue).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        view.FocusedRowHandle = i;
                        Grid.FirstDisplayedScrollingRowIndex = i;
                        return;
                    }
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(true); DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        }

        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Bind(true); } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) { value.SetGrid(this); if (!ViewCollection.Contains(value)) ViewCollection.Add(value); }
                Bind();
            }
        }

        /// <summary>
        /// The setter ignores its value and the getter always gives the main view, unlike
        /// DevExpress, where setting FocusedView focuses that view.
        /// </summary>
        public BaseView FocusedView { get { return mainView; } set { } }
        public ViewRepositoryCollection ViewCollection { get; }
        public GridLevelNode LevelTree { get; }
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        /// <summary>The grid prints its rows as a plain list (ShowPrintPreview).</summary>
        public bool IsPrintingAvailable => true;
        public new event EventHandler DataSourceChanged;

        public override void BeginInit() { initCount++; }
        public override void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) Bind(); }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { if (initCount > 0) initCount--; if (initCount == 0) Bind(); }

        public void ForceInitialize() { Bind(); }

        /// <summary>Reads the data source again (a plain list tells nobody of its changes).</summary>
        public void RefreshDataSource()
        {
            Bind(true);
        }


        private bool binding;

        /// <summary>Shows the main view's columns and, when asked or when the source changed, the rows again.
        /// The view's FocusedRowChanged is raised once afterwards, not for the passing states.</summary>
        internal void Bind(bool reload = false)
        {
            if (initCount > 0 || binding) return;
            binding = true;
            var view = mainView as ColumnView;
            int before = view?.SuspendFocusEvents() ?? InvalidRowHandle;
            try
            {
                if (view != null && dataSource != null && view.Columns.Count == 0 && view.AutoPopulate) view.PopulateColumns();
                reload |= !ReferenceEquals(Grid.DataSource, dataSource) || Grid.DataMember != dataMember;
                if (reload) Grid.DataSource = null;
                Grid.Columns.Clear();
                view?.BuildGridColumns(Grid);
                if (reload) { Grid.DataMember = dataMember; Grid.DataSource = dataSource; }
            }
            finally
            {
                binding = false;
                view?.ResumeFocusEvents(before);
            }
        }

        /// <summary>The shown columns (in their order) and the text of every shown row.</summary>
        private List<string[]> ShownText(out List<DataGridViewColumn> cols)
        {
            cols = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var rows = new List<string[]>();
            foreach (DataGridViewRow r in Grid.Rows)
                rows.Add(cols.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue)).ToArray());
            return rows;
        }

        /// <summary>Writes the shown columns and rows to an Excel workbook (values as shown).</summary>
        public void ExportToXlsx(string path)
        {
            var rows = ShownText(out var cols);
            using (var package = new OfficeOpenXml.ExcelPackage())
            {
                var sheet = package.Workbook.Worksheets.Add(string.IsNullOrEmpty(Name) ? "Sheet1" : Name);
                for (int c = 0; c < cols.Count; c++)
                {
                    sheet.Cells[1, c + 1].Value = cols[c].HeaderText;
                    sheet.Cells[1, c + 1].Style.Font.Bold = true;
                }
                for (int r = 0; r < rows.Count; r++)
                    for (int c = 0; c < cols.Count; c++)
                        sheet.Cells[r + 2, c + 1].Value = rows[r][c];
                if (cols.Count > 0) sheet.Cells[1, 1, rows.Count + 1, cols.Count].AutoFitColumns();
                package.SaveAs(new FileInfo(path));
            }
        }

        /// <summary>Shows the shown columns and rows as plain pages (A4 at 100 dpi) in a preview window.
        /// The pages are drawn here, not by a printer driver, so the preview opens with no printer set up.</summary>
        public void ShowPrintPreview()
        {
            var rows = ShownText(out var cols);
            var pages = new List<Bitmap>();
            var area = new Rectangle(50, 50, 727, 1069);
            int total = Math.Max(1, cols.Sum(c => c.Width)), next = 0;
            using (var font = new Font(FontFamily.GenericSansSerif, 8f))
            using (var bold = new Font(font, FontStyle.Bold))
            {
                do
                {
                    var page = new Bitmap(827, 1169);
                    using (var g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        float y = area.Top, line = font.GetHeight(g) + 4;
                        void Row(string[] texts, Font f)
                        {
                            float x = area.Left;
                            for (int c = 0; c < cols.Count; c++)
                            {
                                float w = area.Width * cols[c].Width / (float)total;
                                g.DrawString(texts[c], f, Brushes.Black, new RectangleF(x, y, w - 2, line));
                                x += w;
                            }
                            y += line;
                        }
                        Row(cols.Select(c => c.HeaderText).ToArray(), bold);
                        g.DrawLine(Pens.Black, area.Left, y, area.Right, y);
                        while (next < rows.Count && y + line <= area.Bottom) Row(rows[next++], font);
                    }
                    pages.Add(page);
                } while (next < rows.Count);
            }
            using (var preview = new Form { Text = "Pré-visualização", Width = 900, Height = 700, StartPosition = FormStartPosition.CenterParent })
            {
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.AppWorkspace };
                foreach (var page in pages) panel.Controls.Add(new PictureBox { Image = page, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10) });
                preview.Controls.Add(panel);
                preview.ShowDialog(FindForm());
            }
            foreach (var page in pages) page.Dispose();
        }
    }

    /// <summary>Reads a data source's rows and fields (DataTable, DataView, DataSet and member, lists).</summary>
    internal static class ListSource
    {
        public static IList GetList(object dataSource, string dataMember)
        {
            object list = dataSource is IListSource ls ? ls.GetList() : dataSource;
            if (!string.IsNullOrEmpty(dataMember) && list is ITypedList tl)
            {
                var pd = tl.GetItemProperties(null).Find(dataMember, true);
                if (pd != null && list is IList l && l.Count > 0) list = pd.GetValue(l[0]);
                else if (dataSource is DataSet set && set.Tables.Contains(dataMember)) list = set.Tables[dataMember].DefaultView;
            }
            if (list is IListSource inner) list = inner.GetList();
            if (list is IList result) return result;
            return list is IEnumerable e ? e.Cast<object>().ToList() : null;
        }

        public static PropertyDescriptorCollection GetItemProperties(object dataSource, string dataMember)
        {
            var none = new PropertyDescriptorCollection(new PropertyDescriptor[0]);
            if (dataSource is DataSet set && !string.IsNullOrEmpty(dataMember) && set.Tables.Contains(dataMember))
                return ((ITypedList)set.Tables[dataMember].DefaultView).GetItemProperties(null);
            IList list = GetList(dataSource, dataMember);
            if (list == null) return none;
            if (list is ITypedList tl) return tl.GetItemProperties(null);
            Type itemType = list.GetType().GetInterfaces().Concat(new[] { list.GetType() })
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)).Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
            if (itemType != null && itemType != typeof(object)) return TypeDescriptor.GetProperties(itemType);
            return list.Count > 0 && list[0] != null ? TypeDescriptor.GetProperties(list[0]) : none;
        }
    }

    /// <summary>The grid's record navigator; kept, not shown (the plain grid scrolls instead).</summary>
    public class GridControlNavigator : Control
    {
        /// <summary>
        /// This event is never raised here, because the navigator has no buttons; in DevExpress it
        /// fires on each navigator button click.
        /// </summary>
        public event DevExpress.XtraEditors.NavigatorButtonClickEventHandler ButtonClick;
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        private readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        protected override void InsertItem(int index, BaseView item) { base.InsertItem(index, item); item?.SetGrid(grid); }
    }

    /// <summary>A detail level of a grid; kept, only the main view is shown.</summary>
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public string RelationName { get; set; } = "";
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; }
        public GridControl Grid { get; set; }
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
        public GridLevelNode Add(string relationName, BaseView template) { var n = new GridLevelNode { RelationName = relationName, LevelTemplate = template }; Add(n); return n; }
    }

    /// <summary>Summary settings of a grid column or group.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(DevExpress.Data.SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public DevExpress.Data.SummaryItemType SummaryType { get; set; } = DevExpress.Data.SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(DevExpress.Data.SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(DevExpress.Data.SummaryItemType type, string fieldName, Columns.GridColumn showInColumn, string displayFormat) : base(type, fieldName, displayFormat) { ShowInGroupColumnFooter = showInColumn; }
        public Columns.GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
        public GridColumnSummaryItem Add(DevExpress.Data.SummaryItemType type, string fieldName, string displayFormat) { var i = new GridColumnSummaryItem(type, fieldName, displayFormat); Add(i); return i; }
        public GridColumnSummaryItem Add(DevExpress.Data.SummaryItemType type) { var i = new GridColumnSummaryItem(type, "", ""); Add(i); return i; }
    }

    public class GridGroupSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
        public GridGroupSummaryItem Add(DevExpress.Data.SummaryItemType type, string fieldName, Columns.GridColumn showInColumn, string displayFormat) { var i = new GridGroupSummaryItem(type, fieldName, showInColumn, displayFormat); Add(i); return i; }
    }
}

