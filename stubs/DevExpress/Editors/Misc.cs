// Stands in for several small DevExpress namespaces (DevExpress is not served by any registry):
// DevExpress.Utils (PointFloat, menus), DevExpress.Utils.Svg (CommonSvgImages), DevExpress.Images, DevExpress.Data.Mask,
// DevExpress.Drawing (DXMargins), DevExpress.XtraEditors.TableLayout / .Container / .Controls (ImageSlider),
// the tile control of DevExpress.XtraEditors, DevExpress.XtraBars.Alerter and DevExpress.XtraBars.ToastNotifications.
// Written from the program's calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils
{
    /// <summary>A point with float coordinates (report control positions).</summary>
    [Serializable]
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public PointFloat(PointF p) : this(p.X, p.Y) { }
        public float X { get; set; }
        public float Y { get; set; }
        public bool IsEmpty => X == 0 && Y == 0;
        public static readonly PointFloat Empty = new PointFloat(0, 0);
        public static implicit operator PointF(PointFloat p) => new PointF(p.X, p.Y);
        public static implicit operator PointFloat(PointF p) => new PointFloat(p.X, p.Y);
        public override string ToString() => "{X=" + X + ", Y=" + Y + "}";
    }
}

namespace DevExpress.Utils
{
    /// <summary>Hash helpers; the program only names them in a using line.</summary>
    public static class HashCodeHelper
    {
        public static class Primitives { }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>Something that shows the context menus of editors (a bar manager or ribbon).</summary>
    public interface IDXMenuManager { }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>Names of built-in vector images (none are drawn here).</summary>
    public static class CommonSvgImages { }
}

namespace DevExpress.Images
{
    /// <summary>The library's image gallery; its art is not part of this stand-in, so it hands back blank images.</summary>
    public class ImageResourceCache
    {
        private static readonly ImageResourceCache defaultCache = new ImageResourceCache();
        public static ImageResourceCache Default => defaultCache;

        public Image GetImage(string id)
        {
            int size = id != null && id.Contains("32x32") ? 32 : 16;
            return new Bitmap(size, size);
        }
    }
}

namespace DevExpress.Data.Mask
{
    /// <summary>Names the numeric mask kind in MaskSettings.</summary>
    public class NumericMaskManager { }
}

namespace DevExpress.Drawing
{
    /// <summary>Page margins in report units.</summary>
    public struct DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public DXMargins(int left, int right, int top, int bottom) : this((float)left, right, top, bottom) { }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
        public static readonly DXMargins Empty = new DXMargins(0f, 0f, 0f, 0f);
        public static implicit operator System.Drawing.Printing.Margins(DXMargins m) => new System.Drawing.Printing.Margins((int)m.Left, (int)m.Right, (int)m.Top, (int)m.Bottom);
        public static implicit operator DXMargins(System.Drawing.Printing.Margins m) => m == null ? Empty : new DXMargins((float)m.Left, m.Right, m.Top, m.Bottom);
    }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public enum TableDefinitionLengthType { Pixel, Star, Auto }

    /// <summary>The length of a table row or column.</summary>
    public class TableDefinitionLength
    {
        public double Value { get; set; } = 1;
        public TableDefinitionLengthType Type { get; set; } = TableDefinitionLengthType.Star;
    }

    public class TableRowDefinition
    {
        public TableRowDefinition() { }
        public TableRowDefinition(double value, TableDefinitionLengthType type) { Length.Value = value; Length.Type = type; }
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
        public bool AutoHeight { get; set; }
    }

    public class TableColumnDefinition
    {
        public TableColumnDefinition() { }
        public TableColumnDefinition(double value, TableDefinitionLengthType type) { Length.Value = value; Length.Type = type; }
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
    }

    public class TableRowDefinitionCollection : Collection<TableRowDefinition> { public void AddRange(TableRowDefinition[] rows) { foreach (var r in rows) Add(r); } }
    public class TableColumnDefinitionCollection : Collection<TableColumnDefinition> { public void AddRange(TableColumnDefinition[] cols) { foreach (var c in cols) Add(c); } }
}

namespace DevExpress.XtraEditors.Container
{
    using DevExpress.XtraEditors.Repository;

    /// <summary>Base of controls that edit their cells with repository items (the grid).</summary>
    public class EditorContainer : BaseControl
    {
        public EditorContainer() { }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Shows a list of images one at a time, with arrows to move between them.</summary>
    public class ImageSlider : Control, ISupportInitialize
    {
        /// <summary>
        /// The picture is always zoomed to fit, whatever LayoutMode holds, unlike DevExpress, which
        /// places the image according to that setting.
        /// </summary>
        private readonly PictureBox box = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly Button prev = new Button { Text = "<", Dock = DockStyle.Left, Width = 24, TabStop = false };
        private readonly Button next = new Button { Text = ">", Dock = DockStyle.Right, Width = 24, TabStop = false };
        private int current;

        public ImageSlider()
        {
            Controls.Add(box);
            Controls.Add(prev);
            Controls.Add(next);
            prev.Click += (s, e) => SlidePrev();
            next.Click += (s, e) => SlideNext();
        }

        public List<Image> Images { get; } = new List<Image>();
        public int CurrentImageIndex { get { return current; } set { current = value; Show(); } }
        public Image CurrentImage => current >= 0 && current < Images.Count ? Images[current] : null;
        public bool AllowLooping { get; set; }
        public ImageLayoutMode LayoutMode { get; set; }

        public void SlideNext() { if (Images.Count == 0) return; current = current + 1 < Images.Count ? current + 1 : (AllowLooping ? 0 : current); Show(); }
        public void SlidePrev() { if (Images.Count == 0) return; current = current > 0 ? current - 1 : (AllowLooping ? Images.Count - 1 : 0); Show(); }
        private new void Show() { box.Image = CurrentImage; }
        protected override void OnCreateControl() { base.OnCreateControl(); Show(); }
        public void BeginInit() { }
        public void EndInit() { Show(); }
    }

    public enum ImageLayoutMode { Default, Stretch, ZoomInside, ZoomOutside, MiddleCenter, TopLeft }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Controls;

    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileControlHitTest { None, Item, Group, GroupCaption, Control, BackArrow, ForwardArrow }
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    /// <summary>Appearance of a tile in each state.</summary>
    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    /// <summary>A text or image placed on a tile.</summary>
    public class TileItemElement
    {
        public string Text { get; set; } = "";
        public TileItemContentAlignment TextAlignment { get; set; }
        public Image Image { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public Point TextLocation { get; set; }
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
    }

    /// <summary>A tile: a coloured square with text elements; raises ItemClick.</summary>
    public class TileItem : Component
    {
        public TileItem() { }
        public List<TileItemElement> Elements { get; } = new List<TileItemElement>();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public TileItemSize ItemSize { get; set; }
        public string Text { get { return Elements.Count > 0 ? Elements[0].Text : ""; } set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Text = value; } }
        public object Tag { get; set; }
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public TileGroup Group { get; internal set; }
        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler ItemDoubleClick;
        internal void RaiseClick() { ItemClick?.Invoke(this, new TileItemEventArgs(this)); }
        internal void RaiseDoubleClick() { ItemDoubleClick?.Invoke(this, new TileItemEventArgs(this)); }
    }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemCollection : Collection<TileItem>
    {
        private readonly TileGroup owner;
        internal event EventHandler Changed;
        public TileItemCollection(TileGroup owner) { this.owner = owner; }
        protected override void InsertItem(int index, TileItem item) { item.Group = owner; base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
        public void AddRange(TileItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>A group of tiles.</summary>
    public class TileGroup : Component
    {
        public TileGroup() { Items = new TileItemCollection(this); Items.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty); }
        public TileItemCollection Items { get; }
        public string Text { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        internal event EventHandler Changed;
    }

    public class TileGroupCollection : Collection<TileGroup>
    {
        internal event EventHandler Changed;
        protected override void InsertItem(int index, TileGroup item) { base.InsertItem(index, item); item.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        public void AddRange(TileGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    /// <summary>Draws its groups' tiles in a row and raises ItemClick when one is clicked.</summary>
    public class TileControl : BaseControl
    {
        private readonly List<KeyValuePair<Rectangle, TileItem>> placed = new List<KeyValuePair<Rectangle, TileItem>>();

        public TileControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Groups.Changed += (s, e) => Invalidate();
        }

        public TileGroupCollection Groups { get; } = new TileGroupCollection();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public int ItemSize { get; set; } = 120;
        public int IndentBetweenItems { get; set; } = 8;
        public int IndentBetweenGroups { get; set; } = 16;
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public bool AllowSelectedItem { get; set; }
        public TileItem SelectedItem { get; set; }
        public int RowCount { get; set; }

        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler SelectedItemChanged;

        /// <summary>
        /// Every visible tile goes into one row from left to right, starting inside Padding, with
        /// group gaps between groups. Orientation, RowCount and the group captions play no part in
        /// this stub, unlike DevExpress, which arranges and labels tiles by them. Tile height is
        /// ItemSize capped by the inner height but at least 40. With ItemSize 120 and a 100-pixel
        /// inner height, a plain tile is 100 square. A Wide or Large tile is twice that plus one
        /// item gap, 208 wide.
        /// </summary>
        private Rectangle[] Layout()
        {
            placed.Clear();
            int x = Padding.Left, y = Padding.Top;
            int h = Math.Max(40, Math.Min(ItemSize, Height - Padding.Vertical));
            foreach (TileGroup g in Groups)
            {
                if (!g.Visible) continue;
                foreach (TileItem item in g.Items)
                {
                    if (!item.Visible) continue;
                    int w = item.ItemSize == TileItemSize.Wide || item.ItemSize == TileItemSize.Large ? h * 2 + IndentBetweenItems : h;
                    placed.Add(new KeyValuePair<Rectangle, TileItem>(new Rectangle(x, y, w, h), item));
                    x += w + IndentBetweenItems;
                }
                x += IndentBetweenGroups;
            }
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Layout();
            foreach (var p in placed)
            {
                TileItem item = p.Value;
                Rectangle r = p.Key;
                // Only the Normal appearance is used, falling back to the highlight colour on
                // white text. The Selected appearance and Checked are never drawn in this stub,
                // whereas DevExpress shows both states.
                Color back = item.AppearanceItem.Normal.Options.UseBackColor && !item.AppearanceItem.Normal.BackColor.IsEmpty ? item.AppearanceItem.Normal.BackColor : SystemColors.Highlight;
                Color fore = item.AppearanceItem.Normal.Options.UseForeColor && !item.AppearanceItem.Normal.ForeColor.IsEmpty ? item.AppearanceItem.Normal.ForeColor : Color.White;
                using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r);
                Rectangle inner = Rectangle.Inflate(r, -8, -6);
                // Only element text is drawn, and every element shares the same inner rectangle.
                // Element images, TextLocation and the row and column indexes are ignored in this
                // stub, unlike DevExpress, which positions images and text by them.
                foreach (TileItemElement el in item.Elements)
                {
                    Font f = el.Appearance.Normal.IsFontSet ? el.Appearance.Normal.Font : Font;
                    TextRenderer.DrawText(e.Graphics, el.Text, f, inner, fore, Flags(el.TextAlignment));
                }
            }
        }

        private static TextFormatFlags Flags(TileItemContentAlignment a)
        {
            string n = a.ToString();
            TextFormatFlags f = TextFormatFlags.WordBreak;
            f |= n.StartsWith("Top") ? TextFormatFlags.Top : n.StartsWith("Bottom") ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            f |= n.EndsWith("Left") ? TextFormatFlags.Left : n.EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            return f;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Layout();
            foreach (var p in placed)
            {
                // A click on a disabled tile is skipped. Any click also makes the hit tile
                // SelectedItem even when AllowSelectedItem is false, which DevExpress does not do.
                if (!p.Key.Contains(e.Location) || !p.Value.Enabled) continue;
                TileItem old = SelectedItem;
                SelectedItem = p.Value;
                p.Value.RaiseClick();
                ItemClick?.Invoke(this, new TileItemEventArgs(p.Value));
                if (old != p.Value) SelectedItemChanged?.Invoke(this, new TileItemEventArgs(p.Value));
                break;
            }
        }
    }

    /// <summary>What a hit test found on a drawn tile element.</summary>
    public class TileItemElementViewInfo
    {
        public TileItemElementViewInfo(TileItemElement element, Rectangle textBounds) { Element = element; TextBounds = textBounds; }
        public TileItemElement Element { get; }
        public Rectangle TextBounds { get; }
    }

    public class TileItemViewInfo
    {
        public TileItemViewInfo(Rectangle bounds) { Bounds = bounds; }
        public Rectangle Bounds { get; }
        public List<TileItemElementViewInfo> Elements { get; } = new List<TileItemElementViewInfo>();
    }

    /// <summary>A button of a data navigator.</summary>
    public class NavigatorButtonBase
    {
        public NavigatorButtonBase(NavigatorButtonType type) { ButtonType = type; }
        public NavigatorButtonType ButtonType { get; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; }
        public bool Handled { get; set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
}

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>The text of an alert window.</summary>
    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public AlertInfo(string caption, string text, Image image) : this(caption, text) { Image = image; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>Shows small notice windows at a corner of the screen that close themselves.</summary>
    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) : this() { container?.Add(this); }
        public int AutoFormDelay { get; set; } = 7000;
        public bool ShowCloseButton { get; set; } = true;
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();

        public void Show(Form owner, AlertInfo info) { if (info != null) Show(owner, info.Caption, info.Text, info.Image); }
        public void Show(Form owner, string caption, string text) { Show(owner, caption, text, null); }
        /// <summary>
        /// The alert is a plain top-most window at the bottom right of the primary screen. The
        /// owner is used only to marshal the call onto its thread. The image, ShowCloseButton and
        /// both appearances are ignored in this stub, unlike DevExpress, which draws an image and a
        /// close button and styles the caption and text.
        /// </summary>
        public void Show(Form owner, string caption, string text, Image image)
        {
            Action show = () =>
            {
                var f = new Form
                {
                    Text = caption ?? "",
                    FormBorderStyle = FormBorderStyle.FixedToolWindow,
                    StartPosition = FormStartPosition.Manual,
                    ShowInTaskbar = false,
                    TopMost = true,
                    Size = new Size(320, 110),
                };
                f.Controls.Add(new Label { Text = text ?? "", Dock = DockStyle.Fill, Padding = new Padding(8) });
                Rectangle wa = Screen.PrimaryScreen.WorkingArea;
                f.Location = new Point(wa.Right - f.Width - 8, wa.Bottom - f.Height - 8);
                var t = new Timer { Interval = AutoFormDelay > 0 ? AutoFormDelay : 7000 };
                t.Tick += (s, e) => { t.Stop(); t.Dispose(); f.Close(); };
                f.FormClosed += (s, e) => t.Dispose();
                f.Show();
                t.Start();
            };
            if (owner != null && !owner.IsDisposed && owner.InvokeRequired) owner.BeginInvoke(show); else show();
        }
    }
}

namespace DevExpress.XtraBars.ToastNotifications
{
    /// <summary>A notice: its id and texts.</summary>
    public class ToastNotification
    {
        public ToastNotification() { }
        public ToastNotification(string id, Image image, string header, string body) { ID = id; Image = image; Header = header; Body = body; }
        public object ID { get; set; }
        public Image Image { get; set; }
        public string Header { get; set; } = "";
        public string Body { get; set; } = "";
    }

    /// <summary>Shows notices through an alert window.</summary>
    public class ToastNotificationsManager : Component
    {
        private readonly Alerter.AlertControl alert = new Alerter.AlertControl();
        public ToastNotificationsManager() { }
        public ToastNotificationsManager(IContainer container) : this() { container?.Add(this); }
        public Collection<ToastNotification> Notifications { get; } = new Collection<ToastNotification>();
        /// <summary>
        /// The notice's Image is dropped in this stub, and the notice appears as an alert window
        /// over the active form rather than as a Windows toast, which is how DevExpress shows it.
        /// </summary>
        public void ShowNotification(ToastNotification n) { if (n != null) alert.Show(Form.ActiveForm, n.Header, n.Body); }
        public void ShowNotification(object id) { foreach (var n in Notifications) if (Equals(n.ID, id)) ShowNotification(n); }
        public void ShowNotification(string id) { ShowNotification((object)id); }
    }
}

namespace DevExpress.Utils.Drawing.Helpers
{
    /// <summary>Native helpers; the program only names them in a using line.</summary>
    public static class NativeMethods { }
}

namespace DevExpress.Utils
{
    /// <summary>A panel that slides out over its owner control; shown and hidden as a plain panel here.</summary>
    public class FlyoutPanel : DevExpress.XtraEditors.PanelControl
    {
        public FlyoutPanel() { Visible = false; }
        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
        public bool IsPopupOpen => Visible;
        public void ShowPopup() { Visible = true; BringToFront(); }
        public void HidePopup() { Visible = false; }
    }

    public class FlyoutPanelOptions { }

    public class FlyoutPanelControl : DevExpress.XtraEditors.PanelControl
    {
        public FlyoutPanel FlyoutPanel { get; set; }
    }
}
