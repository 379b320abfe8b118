// Stands in for the DevExpress.XtraBars.Ribbon namespace (DevExpress is not served by any registry).
// Written from the program's calls: the ribbon, its pages, groups and status bar, the ribbon form
// and the radial menu. A ribbon shows as plain tabs (one per visible page) holding a tool strip of
// its groups' items; a clicked item raises ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice, OfficeUniversal, Office2019 }

    public class RibbonImageOptions
    {
        public Image Image { get; set; }
        public global::DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Padding ImagePadding { get; set; }
    }

    /// <summary>One group of item links on a ribbon page.</summary>
    public class RibbonPageGroup : Component
    {
        private string text = "";
        private bool visible = true;

        public RibbonPageGroup() { ItemLinks = new RibbonPageGroupItemLinkCollection(() => Page?.Ribbon?.RequestRebuild()); }
        public RibbonPageGroup(string text) : this() { Text = text; }

        public RibbonPage Page { get; internal set; }
        public string Name { get; set; } = "";
        public string Text { get { return text; } set { text = value ?? ""; Page?.Ribbon?.RequestRebuild(); } }
        public bool Visible { get { return visible; } set { visible = value; Page?.Ribbon?.RequestRebuild(); } }
        /// <summary>
        /// Enabled is only stored here: a group set to false still shows its items enabled, while
        /// in DevExpress disabling a ribbon page group disables the items it holds.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public RibbonImageOptions ImageOptions { get; } = new RibbonImageOptions();
        public object Tag { get; set; }
        public RibbonPageGroupItemLinkCollection ItemLinks { get; }
    }

    public class RibbonPageGroupItemLinkCollection : BarItemLinkCollection
    {
        public RibbonPageGroupItemLinkCollection() { }
        internal RibbonPageGroupItemLinkCollection(Action changed) : base(changed) { }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        public RibbonPageGroup this[string text] => this.FirstOrDefault(g => g.Text == text || g.Name == text);
        protected override void InsertItem(int index, RibbonPageGroup item) { base.InsertItem(index, item); if (item != null) item.Page = page; page.Ribbon?.RequestRebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); page.Ribbon?.RequestRebuild(); }
        protected override void ClearItems() { base.ClearItems(); page.Ribbon?.RequestRebuild(); }
    }

    /// <summary>A ribbon page: a tab of groups.</summary>
    public class RibbonPage : Component
    {
        private string text = "";
        private bool visible = true;

        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }

        public RibbonControl Ribbon { get; internal set; }
        public string Name { get; set; } = "";
        public string Text { get { return text; } set { text = value ?? ""; Ribbon?.RequestRebuild(); } }
        public bool Visible { get { return visible; } set { visible = value; Ribbon?.RequestRebuild(); } }
        public object Tag { get; set; }
        public RibbonImageOptions ImageOptions { get; } = new RibbonImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RibbonPageGroupCollection Groups { get; }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public RibbonPage this[string text] => this.FirstOrDefault(p => p.Text == text || p.Name == text);
        protected override void InsertItem(int index, RibbonPage item) { base.InsertItem(index, item); if (item != null) item.Ribbon = ribbon; ribbon.RequestRebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); ribbon.RequestRebuild(); }
        protected override void ClearItems() { base.ClearItems(); ribbon.RequestRebuild(); }
    }

    public class RibbonBarItems : BarItems
    {
        internal RibbonBarItems() : base(null) { }
    }

    /// <summary>The ribbon: plain tabs, one per visible page, each with a tool strip of its groups' items.</summary>
    public class RibbonControl : Control, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly ToolStrip quickToolbar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
        private readonly HashSet<BarItem> watched = new HashSet<BarItem>();
        private bool rebuildPending, initializing, building;
        private RibbonPage selectedPage;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Items = new RibbonBarItems();
            QuickToolbarItemLinks = new BarItemLinkCollection(RequestRebuild);
            ExpandCollapseItem = new BarButtonItem { Name = "" };
            Dock = DockStyle.Top;
            Height = 146;
            Controls.Add(tabs);
            Controls.Add(quickToolbar);
            tabs.SelectedIndexChanged += (s, e) =>
            {
                if (building) return;
                selectedPage = tabs.SelectedTab?.Tag as RibbonPage;
            };
        }

        public RibbonPageCollection Pages { get; }
        public RibbonBarItems Items { get; }
        public BarItemLinkCollection QuickToolbarItemLinks { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarButtonItem ExpandCollapseItem { get; }
        public BarItem SearchEditItem { get; set; }
        public RibbonImageOptions EmptyAreaImageOptions { get; } = new RibbonImageOptions();
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public int OptionsMenuMinWidth { get; set; }
        public PopupMenuAlignment PopupMenuAlignment { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public object Images { get; set; }
        /// <summary>
        /// Manager is a separate, empty BarManager in this stub, so its Items and ItemClick are not
        /// the ribbon's own, unlike DevExpress, where the ribbon's Manager holds the same items as
        /// the ribbon's Items.
        /// </summary>
        public BarManager Manager { get; } = new BarManager();

        public RibbonPage SelectedPage
        {
            get { return selectedPage ?? Pages.FirstOrDefault(p => p.Visible); }
            set
            {
                selectedPage = value;
                foreach (TabPage tp in tabs.TabPages) if (tp.Tag == value) tabs.SelectedTab = tp;
            }
        }

        public event ItemClickEventHandler ItemClick;

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; RequestRebuild(); }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }

        /// <summary>Rebuilds the shown tabs once the current batch of changes is done.</summary>
        internal void RequestRebuild()
        {
            if (initializing || rebuildPending || !IsHandleCreated) return;
            rebuildPending = true;
            BeginInvoke(Rebuild);
        }

        private void Rebuild()
        {
            rebuildPending = false;
            building = true;
            SuspendLayout();
            RibbonPage keep = selectedPage;
            foreach (var item in watched) { item.Changed -= ItemChanged; item.ClickedElsewhere -= ItemClicked; }
            watched.Clear();
            foreach (TabPage tp in tabs.TabPages.Cast<TabPage>().ToList()) { tabs.TabPages.Remove(tp); tp.Dispose(); }
            foreach (var page in Pages.Where(p => p.Visible))
            {
                var tp = new TabPage(page.Text) { Tag = page, AutoScroll = true };
                var strip = new ToolStrip { Dock = DockStyle.Top, AutoSize = true, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow, ImageScalingSize = new Size(24, 24) };
                foreach (var group in page.Groups.Where(g => g.Visible))
                {
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    if (group.Text.Length > 0) strip.Items.Add(new ToolStripLabel("[" + group.Text + "]") { ForeColor = SystemColors.GrayText });
                    BarStripBuilder.AddLinks(strip.Items, group.ItemLinks, false);
                    Watch(group.ItemLinks);
                }
                tp.Controls.Add(strip);
                tabs.TabPages.Add(tp);
            }
            quickToolbar.Items.Clear();
            BarStripBuilder.AddLinks(quickToolbar.Items, QuickToolbarItemLinks, false);
            quickToolbar.Visible = quickToolbar.Items.Count > 0;
            Watch(QuickToolbarItemLinks);
            foreach (var item in Items) Watch(item);
            building = false;
            if (keep != null) SelectedPage = keep;
            ResumeLayout();
            StatusBar?.Rebuild();
        }

        private void Watch(IEnumerable<BarItemLink> links)
        {
            foreach (var l in links)
            {
                Watch(l.Item);
                if (l.Item is BarSubItem sub) Watch(sub.ItemLinks);
            }
        }

        private void Watch(BarItem item)
        {
            if (item == null || !watched.Add(item)) return;
            item.Changed += ItemChanged;
            item.ClickedElsewhere += ItemClicked;
        }

        /// <summary>A changed item is shown anew in place, so a click pressed on its button lands; new sub-item links rebuild.</summary>
        private void ItemChanged(object sender, EventArgs e)
        {
            if (InvokeRequired) { BeginInvoke((EventHandler)ItemChanged, sender, e); return; }
            if (sender is BarSubItem) { RequestRebuild(); return; }
            foreach (TabPage tp in tabs.TabPages) foreach (ToolStrip s in tp.Controls.OfType<ToolStrip>()) BarStripBuilder.Update(s.Items, (BarItem)sender);
            BarStripBuilder.Update(quickToolbar.Items, (BarItem)sender);
            StatusBar?.Update((BarItem)sender);
        }
        private void ItemClicked(object sender, ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }
    }

    /// <summary>The ribbon's status bar: a plain status strip of its item links.</summary>
    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };

        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection(() => { if (IsHandleCreated) BeginInvoke(Rebuild); });
            Dock = DockStyle.Bottom;
            Height = 24;
            Controls.Add(strip);
        }

        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }

        internal void Rebuild()
        {
            strip.Items.Clear();
            BarStripBuilder.AddLinks(strip.Items, ItemLinks, false);
        }

        internal void Update(BarItem item) { BarStripBuilder.Update(strip.Items, item); }
    }

    /// <summary>A form that holds a ribbon.</summary>
    public class RibbonForm : XtraForm
    {
        /// <summary>
        /// Ribbon and StatusBar are only stored in this stub: the form neither places these
        /// controls nor draws the ribbon into its title bar, as the DevExpress RibbonForm does.
        /// </summary>
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    /// <summary>A radial menu, shown as a plain context menu of its links.</summary>
    public class RadialMenu : PopupMenu
    {
        public RadialMenu() { }
        public RadialMenu(IContainer container) : base(container) { }
        public bool AutoExpand { get; set; }
        /// <summary>
        /// BackColor and BorderColor are kept but never drawn, since the menu shows as a plain
        /// context menu, while DevExpress paints its radial menu in these colors.
        /// </summary>
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon.Internal
{
    /// <summary>The settings of the ribbon's search box.</summary>
    public class RepositoryItemRibbonSearchEdit : RepositoryItemTextEdit { }
}

