// Stands in for the DevExpress.XtraTreeList namespace (DevExpress is not served by any registry).
// Written from the program's calls: a tree of rows with columns, filled node by node or from a data
// source (one level). It is shown as a plain DataGridView, child rows indented under their parent's first cell.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) { Node = node; Column = column; Appearance = appearance; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(TreeListNode node, TreeListColumn column, object value, string displayText) { Node = node; Column = column; Value = value; DisplayText = displayText; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        /// <summary>
        /// This flag and each column's RowFooterSummary are only stored; this stub never draws a
        /// summary footer. DevExpress TreeList shows the column summaries in a footer when
        /// ShowSummaryFooter is on.
        /// </summary>
        public bool ShowSummaryFooter { get; set; }
        public bool ShowIndicator { get; set; } = true;
    }

    /// <summary>A tree of rows with columns, shown as an indented plain grid.</summary>
    public class TreeList : UserControl, ISupportInitialize
    {
        /// <summary>
        /// The grid is always read-only, and OptionsBehavior.Editable is never read. DevExpress
        /// TreeList, by contrast, lets its cells be edited in place while Editable is true.
        /// </summary>
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 24,
            BackgroundColor = SystemColors.Window, AutoGenerateColumns = false,
        };
        private readonly List<TreeListNode> shown = new List<TreeListNode>();
        private object dataSource;
        private int loadCount, nextId;
        private TreeListNode focused;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            Controls.Add(grid);
            grid.CellFormatting += OnCellFormatting;
            grid.CurrentCellChanged += (s, e) =>
            {
                var node = grid.CurrentRow != null && grid.CurrentRow.Index < shown.Count ? shown[grid.CurrentRow.Index] : null;
                if (node == focused) return;
                var old = focused;
                focused = node;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
            };
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
            grid.Click += (s, e) => OnClick(e);
            grid.MouseDown += (s, e) => OnMouseDown(e);
            grid.KeyDown += (s, e) => OnKeyDown(e);
            grid.DataError += (s, e) => e.ThrowException = false;
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; LoadFromDataSource(); }
        }

        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public void BeginInit() { }
        public void EndInit() { Refill(); }
        public void BeginUnboundLoad() { loadCount++; }
        public void EndUnboundLoad() { if (loadCount > 0) loadCount--; Refill(); }
        public void ClearNodes() { Nodes.ClearInternal(); Refill(); }
        public void ExpandAll() { foreach (var n in AllNodes()) n.ExpandedInternal = true; Refill(); }
        public void BestFitColumns() { grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var values = nodeData as object[] ?? new object[0];
            var node = new TreeListNode(this, nextId++, values);
            (parentNode?.Nodes ?? Nodes).AddInternal(node);
            Refill();
            return node;
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var pt = grid.PointToClient(PointToScreen(point));
            var ht = grid.HitTest(pt.X, pt.Y);
            var info = new TreeListHitInfo();
            if (ht.RowIndex >= 0 && ht.RowIndex < shown.Count) info.Node = shown[ht.RowIndex];
            if (ht.ColumnIndex >= 0) info.Column = grid.Columns[ht.ColumnIndex].Tag as TreeListColumn;
            return info;
        }

        internal IEnumerable<TreeListNode> AllNodes()
        {
            var stack = new Stack<TreeListNode>(Nodes.Reverse());
            while (stack.Count > 0)
            {
                var n = stack.Pop();
                yield return n;
                foreach (var c in n.Nodes.Reverse()) stack.Push(c);
            }
        }

        internal object GetNodeValue(TreeListNode node, string fieldName)
        {
            var col = Columns[fieldName];
            if (node.Row != null)
            {
                var pd = TypeDescriptor.GetProperties(node.Row).Find(fieldName, true);
                if (pd != null) return pd.GetValue(node.Row);
            }
            if (col == null) return null;
            int i = Columns.IndexOf(col);
            return i >= 0 && i < node.Values.Length ? node.Values[i] : null;
        }

        /// <summary>
        /// Every item of the list becomes a root node, so a bound tree is always one level deep.
        /// DevExpress TreeList instead builds parent and child nodes from the rows' KeyFieldName
        /// and ParentFieldName values.
        /// </summary>
        private void LoadFromDataSource()
        {
            Nodes.ClearInternal();
            var list = dataSource == null ? null : DevExpress.XtraGrid.ListSource.GetList(dataSource, "");
            if (list != null)
            {
                if (Columns.Count == 0)
                    foreach (PropertyDescriptor pd in DevExpress.XtraGrid.ListSource.GetItemProperties(dataSource, ""))
                    {
                        var c = Columns.Add();
                        c.FieldName = pd.Name; c.Caption = pd.DisplayName; c.VisibleIndex = Columns.Count - 1;
                    }
                foreach (var row in list) Nodes.AddInternal(new TreeListNode(this, nextId++, new object[0]) { Row = row });
            }
            Refill();
        }

        internal void Refill()
        {
            if (loadCount > 0) return;
            var cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            grid.Columns.Clear();
            grid.Rows.Clear();
            shown.Clear();
            grid.ColumnHeadersVisible = OptionsView.ShowColumns;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.AutoSizeColumnsMode = OptionsView.AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (var c in cols)
                grid.Columns.Add(new DataGridViewTextBoxColumn { Name = c.FieldName, HeaderText = c.Caption, Width = Math.Max(20, c.Width), Tag = c, SortMode = DataGridViewColumnSortMode.NotSortable });
            if (cols.Count == 0) return;
            foreach (var n in Nodes) AddRows(n, cols);
        }

        private void AddRows(TreeListNode node, List<TreeListColumn> cols)
        {
            shown.Add(node);
            grid.Rows.Add(cols.Select(c => GetNodeValue(node, c.FieldName)).ToArray());
            if (node.Expanded) foreach (var c in node.Nodes) AddRows(c, cols);
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= shown.Count || e.ColumnIndex < 0) return;
            var node = shown[e.RowIndex];
            var col = (TreeListColumn)grid.Columns[e.ColumnIndex].Tag;
            object value = e.Value;
            string text = value == null || value is DBNull ? "" : col.Format.FormatType != FormatType.None && col.Format.FormatString.Length > 0 ? col.Format.GetDisplayText(value) : Convert.ToString(value);
            var de = new CustomColumnDisplayTextEventArgs(node, col, value, text);
            CustomColumnDisplayText?.Invoke(this, de);
            text = de.DisplayText;
            if (e.ColumnIndex == 0 && node.Level > 0) text = new string(' ', node.Level * 4) + text;
            e.Value = text;
            e.FormattingApplied = true;
            if (NodeCellStyle != null)
            {
                var a = new AppearanceObject();
                NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(node, col, a));
                if (a.Options.UseBackColor && !a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
                if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
                if (a.Options.UseFont && a.IsFontSet) e.CellStyle.Font = a.Font;
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>A column of a tree list.</summary>
    public class TreeListColumn
    {
        private bool visible;
        private int visibleIndex = -1;
        internal TreeList Owner { get; set; }
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; } = 75;
        public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = Owner?.Columns.Count(c => c.visible) ?? 0; } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; } }
        public FormatInfo Format { get; } = new FormatInfo();
        public SummaryItemType RowFooterSummary { get; set; } = SummaryItemType.None;
        public string RowFooterSummaryStrFormat { get; set; } = "";
        /// <summary>
        /// This appearance is never applied in this stub: only the one filled in by the
        /// NodeCellStyle handler changes a cell's colours or font. DevExpress applies a column's
        /// AppearanceCell to that column's cells.
        /// </summary>
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        public TreeListColumn this[string fieldName] => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, TreeListColumn item) { base.InsertItem(index, item); if (item != null) item.Owner = owner; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>One row of a tree list, with its child rows.</summary>
    public class TreeListNode
    {
        internal TreeListNode(TreeList tree, int id, object[] values) { TreeList = tree; Id = id; Values = values; Nodes = new TreeListNodes(tree, this); }
        public TreeList TreeList { get; }
        public int Id { get; }
        internal object[] Values { get; }
        internal object Row { get; set; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        internal bool ExpandedInternal { get; set; }
        public bool Expanded { get { return ExpandedInternal; } set { ExpandedInternal = value; TreeList.Refill(); } }
        public object GetValue(string fieldName) => TreeList.GetNodeValue(this, fieldName);
        public object GetValue(TreeListColumn column) => column == null ? null : GetValue(column.FieldName);
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> list = new List<TreeListNode>();
        private readonly TreeList tree;
        private readonly TreeListNode parent;
        internal TreeListNodes(TreeList tree, TreeListNode parent) { this.tree = tree; this.parent = parent; }
        public int Count => list.Count;
        public TreeListNode this[int index] => list[index];
        internal void AddInternal(TreeListNode node) { node.ParentNode = parent; list.Add(node); }
        internal void ClearInternal() { list.Clear(); }
        public void Clear() { list.Clear(); tree.Refill(); }
        public IEnumerator<TreeListNode> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
