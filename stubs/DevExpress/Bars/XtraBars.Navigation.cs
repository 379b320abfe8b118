// Stands in for the DevExpress.XtraBars.Navigation namespace (DevExpress is not served by any registry).
// Written from the program's calls: the tile bar, its groups and items, built on the editors' tile
// control (which draws the tiles and raises ItemClick and SelectedItemChanged).
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    public enum TileBarItemSize { Default, Medium, Wide, Large }
    public enum SelectionColorMode { Default, UseItemBackColor, Custom }

    /// <summary>One tile of a tile bar.</summary>
    public class TileBarItem : TileItem
    {
        private TileBarItemSize itemSize;
        public new TileBarItemSize ItemSize
        {
            get { return itemSize; }
            set { itemSize = value; base.ItemSize = value == TileBarItemSize.Wide ? TileItemSize.Wide : value == TileBarItemSize.Large ? TileItemSize.Large : value == TileBarItemSize.Medium ? TileItemSize.Medium : TileItemSize.Default; }
        }
    }

    public class TileBarGroup : TileGroup { }

    /// <summary>A strip of tiles.</summary>
    public class TileBar : TileControl
    {
        public TileBar() { ItemSize = 40; }
        public SelectionColorMode SelectionColorMode { get; set; }
        public int SelectionBorderWidth { get; set; }
        public int WideTileWidth { get; set; } = 150;
    }
}
