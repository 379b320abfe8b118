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
        public const int InvalidRowHandle = int.MinValue;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;
        private int initCount;

        public GridControl()
        {
            Grid = new DataGridView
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

        public BaseView FocusedView { get { return mainView; } set { } }
        public ViewRepositoryCollection ViewCollection { get; }
        public GridLevelNode LevelTree { get; }
        public bool UseEmbeddedNavigator { get; set; }
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        /// <summary>Printing is not part of this stand-in.</summary>
        public bool IsPrintingAvailable => false;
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

        /// <summary>Writes the shown rows as text separated by tabs (the export formats are not rendered).</summary>
        private void ExportText(string path, string sep)
        {
            var sb = new StringBuilder();
            var cols = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            sb.AppendLine(string.Join(sep, cols.Select(c => c.HeaderText)));
            foreach (DataGridViewRow r in Grid.Rows)
                sb.AppendLine(string.Join(sep, cols.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue))));
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        public void ExportToXlsx(string path) { ExportText(path, "\t"); }
        public void ShowPrintPreview() { }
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

    public class GridSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
        public GridSummaryItem Add(DevExpress.Data.SummaryItemType type, string fieldName, string displayFormat) { var i = new GridSummaryItem(type, fieldName, displayFormat); Add(i); return i; }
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

