// Stands in for the DevExpress.XtraLayout namespace (DevExpress is not served by any registry).
// Written from the program's calls: the layout control, its groups and items. Each item's control
// is placed where the designer puts the item (its Location and Size, stretched to the control's
// size), with the item's caption as a plain label beside or above it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem { UseParentOptions, AlignInGroups, AutoSize, CustomSize }

    /// <summary>Any item of a layout: a control's place, an empty space, a label or a group.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private string text = "";
        private LayoutVisibility visibility = LayoutVisibility.Always;

        public string Name { get; set; } = "";
        public string Text { get { return text; } set { text = value ?? ""; Owner?.RequestLayout(); } }
        public string CustomizationFormText { get; set; } = "";
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeItem TextAlignMode { get; set; }
        public bool Enabled { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowHtmlStringInCaption { get; set; }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Owner?.RequestLayout(); } }
        /// <summary>
        /// Only Never hides an item here, so an item set to OnlyInCustomization still shows at run
        /// time; DevExpress shows such an item only while the layout is being customized.
        /// </summary>
        public bool Visible => visibility != LayoutVisibility.Never;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public Utils.Padding Padding { get; set; } = new Utils.Padding(5);
        public Utils.Padding Spacing { get; set; }
        public LayoutGroup Parent { get; internal set; }

        internal LayoutControl Owner => Parent?.Owner;

        public void BeginInit() { }
        public void EndInit() { Owner?.RequestLayout(); }
    }

    /// <summary>The place of one control in the layout.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layout, Control control) { Control = control; layout?.Root.Items.Add(this); }
        public Control Control { get { return control; } set { control = value; Owner?.RequestLayout(); } }
        public ContentAlignment ControlAlignment { get; set; }
        public bool ContentVisible { get; set; } = true;
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
    }

    public class SimpleLabelItem : BaseLayoutItem { }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutGroup group;
        internal LayoutGroupItemCollection(LayoutGroup group) { this.group = group; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item) { base.InsertItem(index, item); if (item != null) item.Parent = group; group.Owner?.RequestLayout(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); group.Owner?.RequestLayout(); }
    }

    /// <summary>A group of layout items, with or without a border and caption.</summary>
    public class LayoutGroup : BaseLayoutItem
    {
        private LayoutControl owner;

        public LayoutGroup() { Items = new LayoutGroupItemCollection(this); }

        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool AllowDrawBackground { get; set; } = true;
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();

        internal new LayoutControl Owner { get { return owner ?? Parent?.Owner; } set { owner = value; } }

        public T AddItem<T>(T item) where T : BaseLayoutItem { Items.Add(item); return item; }

        internal IEnumerable<BaseLayoutItem> AllItems()
        {
            foreach (var i in Items)
            {
                yield return i;
                if (i is LayoutGroup g) foreach (var c in g.AllItems()) yield return c;
            }
        }
    }

    public class LayoutControlGroup : LayoutGroup
    {
        public LayoutControlGroup() { }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class OptionsView { }

    /// <summary>A container that places its controls where its items say.</summary>
    public class LayoutControl : ContainerControl, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        private readonly Dictionary<BaseLayoutItem, Label> labels = new Dictionary<BaseLayoutItem, Label>();
        private LayoutControlGroup root;
        private int initCount;
        private bool layoutPending, placing;

        public LayoutControl()
        {
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false };
            AutoScroll = true;
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set { if (root != null) root.Owner = null; root = value; if (root != null) root.Owner = this; RequestLayout(); }
        }

        /// <summary>The common look its editors take when it is their style controller (kept only).</summary>
        AppearanceObject DevExpress.XtraEditors.IStyleController.Appearance { get; } = new AppearanceObject();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsView OptionsView { get; } = new OptionsView();

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; RequestLayout(); }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }

        internal void RequestLayout()
        {
            if (initCount > 0 || layoutPending || !IsHandleCreated) return;
            layoutPending = true;
            BeginInvoke(PlaceItems);
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); PlaceItems(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (IsHandleCreated && initCount == 0) PlaceItems(); }

        private void PlaceItems()
        {
            layoutPending = false;
            if (root == null || placing) return;
            placing = true;
            SuspendLayout();
            try
            {
                float sx = 1, sy = 1;
                if (root.Size.Width > 0 && Width > root.Size.Width) sx = (float)Width / root.Size.Width;
                if (root.Size.Height > 0 && Height > root.Size.Height) sy = (float)Height / root.Size.Height;
                var shown = new HashSet<BaseLayoutItem>();
                Place(root, Point.Empty, true, sx, sy, shown);
                foreach (var pair in labels.Where(p => !shown.Contains(p.Key)).ToList()) pair.Value.Visible = false;
            }
            finally { ResumeLayout(); placing = false; }
        }

        private void Place(LayoutGroup group, Point origin, bool visible, float sx, float sy, HashSet<BaseLayoutItem> shown)
        {
            foreach (var item in group.Items)
            {
                bool itemVisible = visible && item.Visible;
                var loc = new Point(origin.X + item.Location.X, origin.Y + item.Location.Y);
                var rect = new Rectangle((int)(loc.X * sx) + AutoScrollPosition.X, (int)(loc.Y * sy) + AutoScrollPosition.Y, (int)(item.Size.Width * sx), (int)(item.Size.Height * sy));
                if (item is LayoutGroup g)
                {
                    var inner = loc;
                    if (g.GroupBordersVisible)
                    {
                        inner.Offset(2, 0);
                        // A bordered group gets no drawn frame here, only a caption label, with
                        // its items moved 2 pixels right and, when the caption shows, 22 pixels
                        // down; DevExpress draws the group's border and caption itself.
                        if (g.TextVisible && g.Text.Length > 0) { ShowLabel(g, itemVisible, new Rectangle(rect.X + 2, rect.Y, rect.Width - 4, 20), shown); inner.Offset(0, 22); }
                    }
                    Place(g, inner, itemVisible, sx, sy, shown);
                    continue;
                }
                var ci = item as LayoutControlItem;
                // Every item is shrunk by a fixed 2 pixels on each side, and the item's Padding
                // and Spacing are not used here, unlike DevExpress, which lays items out with
                // them.
                rect.Inflate(-2, -2);
                Rectangle controlRect = rect;
                bool hasText = item.TextVisible && item.Text.Length > 0 && !(item is EmptySpaceItem);
                if (hasText || item is SimpleLabelItem)
                {
                    int tw = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width;
                    int th = item.TextSize.Height > 0 ? item.TextSize.Height : Font.Height;
                    Rectangle textRect;
                    if (item is SimpleLabelItem || ci?.Control == null) textRect = rect;
                    else if (item.TextLocation == Locations.Top)
                    {
                        textRect = new Rectangle(rect.X, rect.Y, rect.Width, th + 2);
                        controlRect = new Rectangle(rect.X, rect.Y + th + 2, rect.Width, Math.Max(1, rect.Height - th - 2));
                    }
                    else if (item.TextLocation == Locations.Right)
                    {
                        textRect = new Rectangle(rect.Right - tw, rect.Y, tw, rect.Height);
                        controlRect = new Rectangle(rect.X, rect.Y, Math.Max(1, rect.Width - tw - item.TextToControlDistance), rect.Height);
                    }
                    else
                    {
                        textRect = new Rectangle(rect.X, rect.Y, tw, Math.Min(rect.Height, Math.Max(th + 6, 20)));
                        controlRect = new Rectangle(rect.X + tw + item.TextToControlDistance, rect.Y, Math.Max(1, rect.Width - tw - item.TextToControlDistance), rect.Height);
                    }
                    ShowLabel(item, itemVisible, textRect, shown);
                }
                if (ci?.Control != null)
                {
                    var c = ci.Control;
                    if (c.Parent != this) Controls.Add(c);
                    c.Bounds = controlRect;
                    c.Visible = itemVisible && ci.ContentVisible;
                    // Disabling an item disables its control, but enabling the item again does not
                    // enable the control again in this stub, unlike DevExpress, where the control
                    // follows the item's Enabled.
                    if (!item.Enabled) c.Enabled = false;
                }
            }
        }

        private void ShowLabel(BaseLayoutItem item, bool visible, Rectangle rect, HashSet<BaseLayoutItem> shown)
        {
            if (!labels.TryGetValue(item, out var label))
            {
                // Captions are real Label controls added to Controls, so Controls holds them
                // besides the items' controls; DevExpress paints captions itself instead of adding
                // controls.
                label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true, BackColor = Color.Transparent };
                labels[item] = label;
                Controls.Add(label);
            }
            shown.Add(item);
            label.Text = item.Text;
            label.Bounds = rect;
            label.Visible = visible;
            if (item.AppearanceItemCaption.Options.UseFont && item.AppearanceItemCaption.IsFontSet) label.Font = item.AppearanceItemCaption.Font;
            if (item.AppearanceItemCaption.Options.UseForeColor) label.ForeColor = item.AppearanceItemCaption.ForeColor;
            if (item is LayoutGroup g && g.AppearanceGroup.Options.UseForeColor) label.ForeColor = g.AppearanceGroup.ForeColor;
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    /// <summary>The space around a layout item.</summary>
    public struct Padding
    {
        public Padding(int all) { Left = Right = Top = Bottom = all; }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left; } set { Left = Right = Top = Bottom = value; } }
    }
}

namespace DevExpress.XtraDataLayout
{
    /// <summary>A layout control bound to a data source.</summary>
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
        public object DataSource { get; set; }
    }
}
