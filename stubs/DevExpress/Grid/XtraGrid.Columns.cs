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
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    /// <summary>
    /// This stub has no members, while the DevExpress class carries per-column filter settings such
    /// as AllowFilter.
    /// </summary>
    public class OptionsColumnFilter
    {
    }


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
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public UnboundColumnType UnboundType { get; set; }
        public int GroupIndex { get; set; } = -1;
        public object Tag { get; set; }
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();

        public override string ToString() { return caption.Length > 0 ? caption : FieldName; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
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
