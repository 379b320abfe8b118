// Stands in for the DevExpress.XtraBars namespace (DevExpress is not served by any registry).
// Written from the program's calls: bar items, their links and click events, the bar manager and
// its bars and popup menus. Bars are shown as plain tool strips; a clicked item raises ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }
    public enum PopupMenuAlignment { Default, Left, Right }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    /// <summary>The images of a bar item.</summary>
    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    /// <summary>A command on a bar, ribbon or menu.</summary>
    public class BarItem : Component
    {
        private string caption = "";
        private BarItemVisibility visibility;
        private bool enabled = true;

        public BarItem() { }

        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public AppearanceObject Appearance => ItemAppearance.Normal;
        public BarManager Manager { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raised when the caption, visibility or enabled state changes, so shown strips refresh.</summary>
        internal event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        internal virtual bool IsShown => visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;

        public void PerformClick() { RaiseClick(null); }

        internal virtual void RaiseClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
            ClickedElsewhere?.Invoke(this, e);
        }

        /// <summary>Lets a ribbon that holds the item raise its own ItemClick.</summary>
        internal event ItemClickEventHandler ClickedElsewhere;

        public override string ToString() { return caption; }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupControl DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        /// <summary>
        /// Down and GroupIndex are only stored in this stub: clicking a button whose ButtonStyle is
        /// Check leaves Down as it was, and strips never show the button pressed, while DevExpress
        /// toggles Down on each click of a check-style button.
        /// </summary>
        public bool Down { get; set; }
        public int GroupIndex { get; set; }
    }

    public class BarStaticItem : BarItem
    {
        public bool AutoSize { get; set; } = true;
        public int Width { get; set; }
    }

    public class BarHeaderItem : BarItem
    {
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;
        public bool Checked { get { return isChecked; } set { if (isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); OnChanged(); } }
        public event ItemClickEventHandler CheckedChanged;
        internal override void RaiseClick(BarItemLink link) { Checked = !Checked; base.RaiseClick(link); }
    }

    /// <summary>An item that holds an editor; its value is kept in EditValue.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        public RepositoryItem Edit { get; set; }
        public object EditValue { get { return editValue; } set { editValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged;
        internal void SetValueFromStrip(string text) { editValue = text; EditValueChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A drop-down item whose links open as a sub-menu.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(OnChanged);
            LinksPersistInfo = new LinksPersistInfo(ItemLinks);
        }
        public BarSubItem(BarManager manager, string caption) : this() { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksPersistInfo LinksPersistInfo { get; }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
    }

    /// <summary>Skin choosers: skins are kept only, so these are not shown.</summary>
    public class SkinRibbonGalleryBarItem : BarItem { internal override bool IsShown => false; }
    public class SkinPaletteRibbonGalleryBarItem : BarItem { internal override bool IsShown => false; }
    public class SkinDropDownButtonItem : BarItem { internal override bool IsShown => false; }

    /// <summary>One place where an item is shown.</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption { get { return Item.Caption; } set { Item.Caption = value; } }
        public bool Visible { get; set; } = true;
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        private readonly Action changed;
        public BarItemLinkCollection() { }
        internal BarItemLinkCollection(Action changed) { this.changed = changed; }

        public BarItemLink Add(BarItem item) { var l = new BarItemLink(item); Add(l); return l; }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BarItem item) { foreach (var l in this.Where(l => l.Item == item).ToList()) Remove(l); }

        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); changed?.Invoke(); }
        protected override void SetItem(int index, BarItemLink item) { base.SetItem(index, item); changed?.Invoke(); }
    }

    /// <summary>The designer's list of links; each one becomes a link of the owner at once.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class LinksPersistInfo : Collection<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection links;
        public LinksPersistInfo() { links = new BarItemLinkCollection(); }
        internal LinksPersistInfo(BarItemLinkCollection links) { this.links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }
        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            if (item?.Item != null) links.Add(item.Item);
        }
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            if (manager != null && item != null)
            {
                if (item.Manager == null) item.Manager = manager;
                item.Changed += (s, e) => manager.Refresh();
            }
        }
    }

    /// <summary>Builds plain tool strip items for bar item links.</summary>
    internal static class BarStripBuilder
    {
        public static void AddLinks(ToolStripItemCollection target, IEnumerable<BarItemLink> links, bool inMenu)
        {
            foreach (var link in links)
            {
                if (link?.Item == null || !link.Visible) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator { Tag = link.Item, Visible = link.Item.IsShown });
                target.Add(Create(link, inMenu));
            }
        }

        /// <summary>Shows an item's caption, enabled, shown and checked state on its strip items in place.</summary>
        public static void Update(ToolStripItemCollection target, BarItem item)
        {
            foreach (ToolStripItem strip in target)
                if (strip.Tag == item) Show(strip, item);
        }

        /// <summary>Sets a strip item to its bar item's caption, enabled, shown and checked state.</summary>
        private static void Show(ToolStripItem strip, BarItem item)
        {
            strip.Visible = item.IsShown;
            if (strip is ToolStripSeparator) return;
            if (strip is ToolStripTextBox) strip.ToolTipText = item.Caption; else strip.Text = item.Caption;
            strip.Enabled = item.Enabled;
            if (!(item is BarCheckItem ci)) return;
            if (strip is ToolStripButton b) b.Checked = ci.Checked;
            else if (strip is ToolStripMenuItem mi) mi.Checked = ci.Checked;
        }

        public static ToolStripItem Create(BarItemLink link, bool inMenu)
        {
            BarItem item = link.Item;
            Image image = item.ImageOptions.Image ?? item.ImageOptions.LargeImage;
            ToolStripItem strip;
            if (item is BarSubItem sub)
            {
                ToolStripDropDownItem dd = inMenu ? new ToolStripMenuItem(sub.Caption) : new ToolStripDropDownButton(sub.Caption);
                dd.DropDownOpening += (s, e) =>
                {
                    dd.DropDownItems.Clear();
                    AddLinks(dd.DropDownItems, sub.ItemLinks, true);
                };
                dd.DropDownItems.Add(new ToolStripMenuItem(""));
                strip = dd;
            }
            else if (item is BarButtonItem bb && bb.DropDownControl is PopupMenu pm)
            {
                var dd = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(item.Caption) : new ToolStripSplitButton(item.Caption);
                dd.DropDownOpening += (s, e) => { dd.DropDownItems.Clear(); AddLinks(dd.DropDownItems, pm.ItemLinks, true); };
                dd.DropDownItems.Add(new ToolStripMenuItem(""));
                if (dd is ToolStripSplitButton sb) sb.ButtonClick += (s, e) => item.RaiseClick(link);
                strip = dd;
            }
            else if (item is BarEditItem edit)
            {
                // Every edit item shows as a plain text box here, and its text goes back into
                // EditValue as a string, whatever the Edit repository item is, while DevExpress
                // shows the editor that the repository item describes, such as a combo box or a
                // check box.
                var tb = new ToolStripTextBox { Text = Convert.ToString(edit.EditValue), ToolTipText = edit.Caption };
                tb.TextChanged += (s, e) => edit.SetValueFromStrip(tb.Text);
                strip = tb;
            }
            else if (item is BarStaticItem || item is BarHeaderItem)
                strip = new ToolStripLabel(item.Caption);
            else if (inMenu)
            {
                var mi = new ToolStripMenuItem(item.Caption);
                mi.Click += (s, e) => item.RaiseClick(link);
                strip = mi;
            }
            else
            {
                var b = new ToolStripButton(item.Caption);
                b.Click += (s, e) => item.RaiseClick(link);
                strip = b;
            }
            strip.Name = item.Name;
            if (!(strip is ToolStripTextBox)) strip.Image = image;
            Show(strip, item);
            strip.Tag = item;
            return strip;
        }
    }

    /// <summary>Holds the items and bars of a form; bars show in the BarDockControls that name it.</summary>
    public class BarManager : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        private Control form;

        public BarManager() { Items = new BarItems(this); Bars = new Bars(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarItems Items { get; }
        public Bars Bars { get; }
        public Control Form { get { return form; } set { form = value; } }
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();

        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        public void BeginInit() { }
        public void EndInit() { foreach (var d in DockControls) d.Rebuild(); }
        /// <summary>
        /// BeginUpdate holds nothing back in this stub: item and link changes still request
        /// rebuilds in between, and EndUpdate then rebuilds every dock control at once, while
        /// DevExpress suspends bar updates until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { EndInit(); }
        internal void Refresh() { foreach (var d in DockControls) d.RequestRebuild(); }
    }

    public class Bars : Collection<Bar>
    {
        private readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
        protected override void InsertItem(int index, Bar item) { base.InsertItem(index, item); if (item != null) item.Manager = manager; }
    }

    public class BarOptions
    {
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool DrawBorder { get; set; }
    }

    /// <summary>A tool bar, main menu or status bar of a bar manager.</summary>
    public class Bar
    {
        public Bar() { ItemLinks = new BarItemLinkCollection(() => Manager?.Refresh()); LinksPersistInfo = new LinksPersistInfo(ItemLinks); }
        public Bar(BarManager manager, string name) : this() { BarName = name; manager?.Bars.Add(this); }
        public BarManager Manager { get; internal set; }
        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public bool Visible { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; }
        public LinksPersistInfo LinksPersistInfo { get; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public void AddItem(BarItem item) { ItemLinks.Add(item); }
    }

    /// <summary>The strip along one side of a form that shows the bars docked there.</summary>
    public class BarDockControl : Control
    {
        private BarManager manager;

        public BarDockControl() { }

        public BarManager Manager
        {
            get { return manager; }
            set
            {
                manager?.DockControls.Remove(this);
                manager = value;
                if (manager != null && !manager.DockControls.Contains(this)) manager.DockControls.Add(this);
            }
        }

        internal BarDockStyle BarDockStyle
        {
            get
            {
                switch (Dock)
                {
                    case DockStyle.Top: return BarDockStyle.Top;
                    case DockStyle.Bottom: return BarDockStyle.Bottom;
                    case DockStyle.Left: return BarDockStyle.Left;
                    case DockStyle.Right: return BarDockStyle.Right;
                    default: return BarDockStyle.None;
                }
            }
        }

        private bool rebuildPending;

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }

        /// <summary>Rebuilds the strips once the current batch of changes is done.</summary>
        internal void RequestRebuild()
        {
            if (rebuildPending || !IsHandleCreated) return;
            rebuildPending = true;
            BeginInvoke(Rebuild);
        }

        internal void Rebuild()
        {
            rebuildPending = false;
            if (manager == null) return;
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) { Controls.Remove(c); c.Dispose(); }
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            int extent = 0;
            foreach (var bar in manager.Bars.Where(b => b.Visible && b.DockStyle == BarDockStyle).OrderByDescending(b => b.DockRow))
            {
                ToolStrip strip = bar == manager.StatusBar ? new StatusStrip() : new ToolStrip();
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Dock = vertical ? DockStyle.Left : DockStyle.Top;
                if (vertical) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                strip.Text = bar.Text;
                BarStripBuilder.AddLinks(strip.Items, bar.ItemLinks, false);
                Controls.Add(strip);
                extent += vertical ? strip.PreferredSize.Width : strip.PreferredSize.Height;
            }
            if (vertical) Width = extent; else Height = extent;
            ResumeLayout();
        }
    }

    /// <summary>A control shown as a drop-down of a bar button.</summary>
    public class PopupControl : Component
    {
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public string Name { get; set; } = "";
        /// <summary>
        /// Both bodies are empty in this stub, so only PopupMenu shows anything, while in
        /// DevExpress ShowPopup opens the popup control at the given screen point.
        /// </summary>
        public virtual void ShowPopup(Point position) { }
        public virtual void HidePopup() { }
    }

    /// <summary>A context menu of bar items.</summary>
    public class PopupMenu : PopupControl, ISupportInitialize
    {
        private ContextMenuStrip strip;

        public PopupMenu() { ItemLinks = new BarItemLinkCollection(); LinksPersistInfo = new LinksPersistInfo(ItemLinks); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksPersistInfo LinksPersistInfo { get; }
        public bool Visible => strip != null && strip.Visible;

        public void AddItem(BarItem item) { ItemLinks.Add(item); }

        public override void ShowPopup(Point position)
        {
            HidePopup();
            strip = new ContextMenuStrip();
            BarStripBuilder.AddLinks(strip.Items, ItemLinks, true);
            strip.Show(position);
        }

        public override void HidePopup() { if (strip != null) { strip.Close(); strip.Dispose(); strip = null; } }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
