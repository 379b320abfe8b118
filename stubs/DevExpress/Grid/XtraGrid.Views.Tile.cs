// Stands in for the DevExpress.XtraGrid.Views.Tile namespace (DevExpress is not served by any registry).
// Written from the program's calls: the tile view (shown as plain grid rows), its tile template
// elements, item clicks and hit tests.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewLayoutMode { Default, List, Kanban }

    public class TileViewItemElementAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    /// <summary>One element of the tile template: a column's value or a text at a place in the tile.</summary>
    public class TileViewItemElement
    {
        public GridColumn Column { get; set; }
        public string Text { get; set; } = "";
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public int AnchorElementIndex { get; set; } = -1;
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileViewItemElementAppearances Appearance { get; } = new TileViewItemElementAppearances();
    }

    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }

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
        public Orientation Orientation { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
    }

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
    }
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    /// <summary>A shown tile: one row of the view.</summary>
    public class TileViewItem
    {
        public TileViewItem(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    /// <summary>A view that shows each row as a tile; here shown as plain grid rows.</summary>
    public class TileView : ColumnView
    {
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public TileViewItemElementCollection TileTemplate { get; } = new TileViewItemElementCollection();
        public int Position { get { return FocusedRowHandle; } set { FocusedRowHandle = value; } }
        public event TileViewItemClickEventHandler ItemClick;

        internal override void OnRowClick(int rowHandle, GridColumn column, DataGridViewCellMouseEventArgs e)
        {
            ItemClick?.Invoke(this, new TileViewItemClickEventArgs(new TileViewItem(rowHandle)));
        }

        public ViewInfo.TileViewHitInfo CalcHitInfo(Point point)
        {
            var g = GridControl?.Grid;
            if (g == null) return new ViewInfo.TileViewHitInfo(GridControl.InvalidRowHandle);
            var ht = g.HitTest(point.X, point.Y);
            return new ViewInfo.TileViewHitInfo(ht.RowIndex >= 0 ? ht.RowIndex : GridControl.InvalidRowHandle);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Tile.ViewInfo
{
    public class TileViewHitInfo
    {
        public TileViewHitInfo(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool InItem => RowHandle >= 0;
    }
}

