// Stands in for the DevExpress.XtraBars.Navigation namespace (DevExpress is not served by any registry).
// Written from the program's calls: the tile bar, its groups and items, shown as a strip of plain
// buttons; a clicked item raises ItemClick.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public enum TileBarItemSize { Default, Medium, Wide, Large }
    public enum SelectionColorMode { Default, UseItemBackColor, Custom }

    public class TileBarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    /// <summary>One tile of a tile bar.</summary>
    public class TileBarItem
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public TileBarItemSize ItemSize { get; set; }
        public TileBarItemAppearance AppearanceItem { get; } = new TileBarItemAppearance();
        public object Tag { get; set; }
    }

    public class TileBarItemCollection : Collection<TileBarItem>
    {
        internal Action Changed;
        protected override void InsertItem(int index, TileBarItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class TileBarGroup
    {
        public TileBarGroup() { Items = new TileBarItemCollection(); }
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public TileBarItemCollection Items { get; }
    }

    public class TileBarGroupCollection : Collection<TileBarGroup>
    {
        internal Action Changed;
        protected override void InsertItem(int index, TileBarGroup item) { base.InsertItem(index, item); item.Items.Changed = Changed; Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class TileBarItemClickEventArgs : EventArgs
    {
        public TileBarItemClickEventArgs(TileBarItem item) { Item = item; }
        public TileBarItem Item { get; }
    }
    public delegate void TileBarItemClickEventHandler(object sender, TileBarItemClickEventArgs e);

    public class TileBarSelectedItemChangedEventArgs : EventArgs
    {
        public TileBarSelectedItemChangedEventArgs(TileBarItem item) { Item = item; }
        public TileBarItem Item { get; }
    }
    public delegate void TileBarSelectedItemChangedEventHandler(object sender, TileBarSelectedItemChangedEventArgs e);

    /// <summary>A strip of tiles, shown as plain buttons.</summary>
    public class TileBar : Control
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, WrapContents = false };
        private bool pending;

        public TileBar()
        {
            Groups = new TileBarGroupCollection { Changed = RequestRefill };
            Controls.Add(panel);
        }

        public TileBarGroupCollection Groups { get; }
        public TileBarItem SelectedItem { get; set; }
        public bool AllowSelectedItem { get; set; }
        public SelectionColorMode SelectionColorMode { get; set; }
        public int SelectionBorderWidth { get; set; }
        public int ItemSize { get; set; } = 40;
        public int WideTileWidth { get; set; } = 150;

        public event TileBarItemClickEventHandler ItemClick;
        public event TileBarSelectedItemChangedEventHandler SelectedItemChanged;

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Refill(); }

        private void RequestRefill()
        {
            if (pending || !IsHandleCreated) return;
            pending = true;
            BeginInvoke((Action)Refill);
        }

        private void Refill()
        {
            pending = false;
            panel.SuspendLayout();
            foreach (Control c in panel.Controls.Cast<Control>().ToList()) c.Dispose();
            foreach (var item in Groups.SelectMany(g => g.Items))
            {
                var a = item.AppearanceItem.Normal;
                var b = new Button { Text = item.Text, AutoSize = true, MinimumSize = new Size(item.ItemSize == TileBarItemSize.Wide ? WideTileWidth : 80, Math.Max(24, ItemSize)), FlatStyle = FlatStyle.Flat, Tag = item };
                if (a.Options.UseBackColor && !a.BackColor.IsEmpty) b.BackColor = a.BackColor;
                if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) b.ForeColor = a.ForeColor;
                if (a.Options.UseFont && a.IsFontSet) b.Font = a.Font;
                b.Click += (s, e) =>
                {
                    if (AllowSelectedItem && SelectedItem != item) { SelectedItem = item; SelectedItemChanged?.Invoke(this, new TileBarSelectedItemChangedEventArgs(item)); }
                    ItemClick?.Invoke(this, new TileBarItemClickEventArgs(item));
                    RequestRefill();
                };
                panel.Controls.Add(b);
            }
            panel.ResumeLayout();
        }
    }
}
