// Stands in for the DevExpress.XtraGrid.Views.Tile namespace (DevExpress is not served by any registry).
// Written from the program's calls: the tile view (shown as plain grid rows), its tile template
// elements and table layout, item clicks, item customizing and hit tests.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewLayoutMode { Default, List, Kanban }

    /// <summary>One element of the tile template: a column's value or a text at a place in the tile.</summary>
    public class TileViewItemElement : TileItemElement
    {
        public string Name { get; set; } = "";
        public GridColumn Column { get; set; }
        public int AnchorElementIndex { get; set; } = -1;
        public bool TextVisible { get; set; } = true;
    }

    public class TileViewItemElementCollection : Collection<TileViewItemElement>
    {
        public void AddRange(TileViewItemElement[] elements) { foreach (var e in elements) Add(e); }
    }

    public class TileViewOptionsTiles
    {
        public Padding Padding { get; set; }
        public TileViewLayoutMode LayoutMode { get; set; }
        public Size ItemSize { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Orientation Orientation { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
    }

    /// <summary>A shown tile: one row of the view.</summary>
    public class TileViewItem : TileItem
    {
        public TileViewItem(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
    }
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    public class TileViewItemCustomizeEventArgs : EventArgs
    {
        public TileViewItemCustomizeEventArgs(int rowHandle, TileViewItem item) { RowHandle = rowHandle; Item = item; }
        public int RowHandle { get; }
        public TileViewItem Item { get; }
    }

    /// <summary>A view that shows each row as a tile; here shown as plain grid rows.</summary>
    public class TileView : ColumnView
    {
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public TileViewItemElementCollection TileTemplate { get; } = new TileViewItemElementCollection();
        public TableRowDefinitionCollection TileRows { get; } = new TableRowDefinitionCollection();
        public TableColumnDefinitionCollection TileColumns { get; } = new TableColumnDefinitionCollection();
        public int Position { get { return FocusedRowHandle; } set { FocusedRowHandle = value; } }
        public event TileViewItemClickEventHandler ItemClick;

        /// <summary>A tile shows the columns its template places, visible or not.</summary>
        internal override bool ShowsColumn(GridColumn column) => column.Visible || System.Linq.Enumerable.Any(TileTemplate, e => e.Column == column);

        internal override void OnRowClick(int rowHandle, GridColumn column, DataGridViewCellMouseEventArgs e)
        {
            ItemClick?.Invoke(this, new TileViewItemClickEventArgs(new TileViewItem(rowHandle)));
        }

        public ViewInfo.TileViewHitInfo CalcHitInfo(Point point)
        {
            var g = GridControl?.Grid;
            var info = new ViewInfo.TileViewHitInfo();
            if (g == null) return info;
            var pt = g.PointToClient(GridControl.PointToScreen(point));
            var ht = g.HitTest(pt.X, pt.Y);
            if (ht.RowIndex >= 0)
            {
                info.RowHandle = ht.RowIndex;
                info.HitTest = TileControlHitTest.Item;
                info.ItemInfo = new TileItemViewInfo(g.GetRowDisplayRectangle(ht.RowIndex, false));
            }
            return info;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Tile.ViewInfo
{
    public class TileViewHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public TileControlHitTest HitTest { get; internal set; }
        public TileItemViewInfo ItemInfo { get; internal set; }
    }
}
