// Stands in for the DevExpress.XtraGrid.Columns namespace (DevExpress is not served by any registry).
// Written from the program's calls: grid columns, their options and their collection.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean AllowShowHide { get; set; }
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }

    /// <summary>A grid column: a field of the data source shown under a caption.</summary>
    public class GridColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;
        private string caption = "";

        public GridColumn() { }

        public ColumnView View { get; internal set; }
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; View?.ColumnsChanged(); } }
        public string CustomizationCaption { get; set; } = "";
        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (value && visibleIndex < 0) visibleIndex = View?.Columns.Count(c => c.visibleIndex >= 0) ?? 0; if (!value) visibleIndex = -1; View?.ColumnsChanged(); }
        }
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; View?.ColumnsChanged(); }
        }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; } = "";
        public ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public int GroupIndex { get; set; } = -1;
        public FixedStyle Fixed { get; set; }
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public Type ColumnType => View?.GetColumnType(this) ?? typeof(object);

        public void BestFit() { }
        public override string ToString() { return caption.Length > 0 ? caption : FieldName; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Caption = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }

        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); if (item != null) item.View = view; view?.ColumnsChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); view?.ColumnsChanged(); }
        protected override void ClearItems() { base.ClearItems(); view?.ColumnsChanged(); }
    }

    /// <summary>A column of a tile view.</summary>
    public class TileViewColumn : GridColumn { }
}
