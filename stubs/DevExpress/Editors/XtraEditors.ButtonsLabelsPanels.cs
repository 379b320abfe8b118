// Stands in for the DevExpress.XtraEditors namespace (and PaintStyles of .Controls; DevExpress is not served by any registry): buttons, labels, panels.
// Written from the program's calls: each is a Windows Forms control laying out its children where the designer puts them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum GroupStyle { Default, Light, Title, Card }

    /// <summary>Something that hands a common look to the controls that point at it (a StyleController or a layout control).</summary>
    public interface IStyleController
    {
        AppearanceObject Appearance { get; }
    }

    /// <summary>A component holding a common appearance for editors.</summary>
    public class StyleController : Component, IStyleController, ISupportInitialize
    {
        public StyleController() { }
        public StyleController(IContainer container) : this() { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Image settings of a button.</summary>
    public class SimpleButtonImageOptions
    {
        private Image image;
        private ImageAlignToText align;
        internal event EventHandler Changed;
        public Image Image { get { return image; } set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image LargeImage { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageAlignToText ImageToTextAlignment { get { return align; } set { align = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public ContentAlignment Location { get; set; }
        public object ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool AllowGlyphSkinning { get; set; }
    }

    /// <summary>A push button (a Windows Forms Button inside) raising Click.</summary>
    public class BaseButton : BaseStyleControl, IButtonControl
    {
        private readonly Button button = new Button { Dock = DockStyle.Fill, UseVisualStyleBackColor = true };

        public BaseButton()
        {
            SetStyle(ControlStyles.Selectable, true);
            Controls.Add(button);
            button.Click += (s, e) => OnClick(e);
            button.KeyDown += (s, e) => OnKeyDown(e);
            button.KeyUp += (s, e) => OnKeyUp(e);
            button.KeyPress += (s, e) => OnKeyPress(e);
            button.MouseDown += (s, e) => OnMouseDown(e);
            button.MouseUp += (s, e) => OnMouseUp(e);
            button.MouseEnter += (s, e) => OnMouseEnter(e);
            button.MouseLeave += (s, e) => OnMouseLeave(e);
            button.MouseMove += (s, e) => OnMouseMove(e);
            Size = new Size(75, 23);
        }

        protected Button InnerButton => button;

        public override string Text { get { return button.Text; } set { button.Text = value; base.Text = value; } }
        public DialogResult DialogResult { get; set; }
        public bool AllowFocus { get { return button.TabStop; } set { button.TabStop = value; } }
        public bool AutoWidthInLayoutControl { get; set; }
        public PaintStyles PaintStyle { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        /// <summary>
        /// AllowHtmlDraw is only stored: the inner Windows Forms Button shows Text exactly as set,
        /// tags included, whereas the real button renders its HTML-like tags as formatting.
        /// </summary>
        public bool AllowHtmlDraw { get; set; }

        public void NotifyDefault(bool value) { button.NotifyDefault(value); }
        public void PerformClick() { if (CanSelect || Enabled) OnClick(EventArgs.Empty); }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DialogResult != DialogResult.None && FindForm() is Form f) f.DialogResult = DialogResult;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); button.Focus(); }
    }

    /// <summary>The button of most screens: text, image and Click.</summary>
    public class SimpleButton : BaseButton
    {
        public SimpleButton()
        {
            ImageOptions.Changed += (s, e) => ApplyImage();
        }

        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public ImageAlignToText ImageToTextAlignment { get { return ImageOptions.ImageToTextAlignment; } set { ImageOptions.ImageToTextAlignment = value; } }
        public ContentAlignment ImageLocation { get; set; }
        public bool Checked { get; set; }
        /// <summary>
        /// AllowGlyphSkinning is only stored, and the button's image keeps its own colors; the real
        /// button tints the image with the skin's foreground color when this is on.
        /// </summary>
        public bool AllowGlyphSkinning { get; set; }

        private void ApplyImage()
        {
            InnerButton.Image = ImageOptions.Image;
            switch (ImageOptions.ImageToTextAlignment)
            {
                case ImageAlignToText.TopCenter: case ImageAlignToText.TopLeft: case ImageAlignToText.TopRight:
                    InnerButton.TextImageRelation = TextImageRelation.ImageAboveText; break;
                case ImageAlignToText.BottomCenter: case ImageAlignToText.BottomLeft: case ImageAlignToText.BottomRight:
                    InnerButton.TextImageRelation = TextImageRelation.TextAboveImage; break;
                case ImageAlignToText.RightCenter: case ImageAlignToText.RightTop: case ImageAlignToText.RightBottom:
                    InnerButton.TextImageRelation = TextImageRelation.TextBeforeImage; break;
                case ImageAlignToText.None:
                    InnerButton.TextImageRelation = TextImageRelation.Overlay; break;
                default:
                    InnerButton.TextImageRelation = TextImageRelation.ImageBeforeText; break;
            }
        }
    }

    /// <summary>A text label drawn with its appearance; sizes itself to the text unless told not to.</summary>
    public class LabelControl : BaseStyleControl
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.Transparent;
            TabStop = false;
            Appearance.Changed += (s, e) => { FitText(); Invalidate(); };
        }

        public LabelAutoSizeMode AutoSizeMode { get { return autoSizeMode; } set { autoSizeMode = value; FitText(); } }
        public bool AllowHtmlString { get; set; }
        public ContentAlignment ImageAlignToText { get; set; }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; Invalidate(); } }
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public bool UseMnemonic { get; set; } = true;
        public LineStyle LineStyle { get; set; }
        public LineOrientation LineOrientation { get; set; }

        /// <summary>
        /// With AllowHtmlString on, this stub strips every tag and draws the rest in one plain
        /// style, while the real LabelControl renders tags such as b, i and color as formatting.
        /// For example, "&lt;b&gt;Total&lt;/b&gt;" shows as a plain "Total", not in bold.
        /// </summary>
        private string ShownText => AllowHtmlString ? Regex.Replace(Text ?? "", "<[^>]*>", "") : Text ?? "";

        private TextFormatFlags Flags()
        {
            TextOptions o = Appearance.TextOptions;
            TextFormatFlags f = TextFormatFlags.NoPadding;
            f |= o.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : o.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            f |= o.VAlignment == VertAlignment.Bottom ? TextFormatFlags.Bottom : o.VAlignment == VertAlignment.Center ? TextFormatFlags.VerticalCenter : TextFormatFlags.Top;
            if (o.WordWrap == WordWrap.Wrap || autoSizeMode == LabelAutoSizeMode.Vertical) f |= TextFormatFlags.WordBreak;
            if (!UseMnemonic) f |= TextFormatFlags.NoPrefix;
            return f;
        }

        private void FitText()
        {
            if (autoSizeMode == LabelAutoSizeMode.None || IsDisposed) return;
            // A layout control or docking decides the size of the label.
            if (Parent is IStyleController || Dock != DockStyle.None) return;
            Font font = Appearance.GetFont();
            if (!Appearance.IsFontSet && Appearance.FontSizeDelta == 0 && Appearance.FontStyleDelta == FontStyle.Regular) font = Font;
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
            {
                Size s = TextRenderer.MeasureText(ShownText, font, new Size(Math.Max(1, Width), int.MaxValue), Flags());
                Height = Math.Max(s.Height, font.Height);
            }
            else
            {
                Size s = TextRenderer.MeasureText(ShownText.Length == 0 ? " " : ShownText, font, Size.Empty, Flags() & ~TextFormatFlags.WordBreak);
                Size = new Size(s.Width + 1, Math.Max(s.Height, font.Height));
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitText(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitText(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color fore = Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty ? Appearance.ForeColor : ForeColor;
            if (!Enabled) fore = SystemColors.GrayText;
            Rectangle r = ClientRectangle;
            Image img = ImageOptions.Image;
            if (img != null) { e.Graphics.DrawImage(img, r.Left, r.Top + (r.Height - img.Height) / 2, img.Width, img.Height); r.X += img.Width + 2; r.Width -= img.Width + 2; }
            TextRenderer.DrawText(e.Graphics, ShownText, Font, r, fore, Flags());
            if (BorderStyle != BorderStyles.NoBorder && BorderStyle != BorderStyles.Default)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public enum LineStyle { Solid, Dash, Dot, DashDot, DashDotDot }
    public enum LineOrientation { Default, Horizontal, Vertical }

    /// <summary>A panel with an optional border; lays out its children as the designer places them.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            Padding = new Padding(2);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Padding = value == BorderStyles.NoBorder ? Padding.Empty : new Padding(2); OnBorderChanged(); Invalidate(); }
        }
        public Image ContentImage { get; set; }
        public bool ShowCaption { get; set; }
        public object ToolTipController { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected virtual void OnBorderChanged() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ContentImage != null) e.Graphics.DrawImage(ContentImage, ClientRectangle);
            if (borderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Appearance.Options.UseBorderColor && !Appearance.BorderColor.IsEmpty ? Appearance.BorderColor : SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>A panel with a caption bar across its top.</summary>
    public class GroupControl : PanelControl
    {
        private bool showCaption = true;
        private Locations captionLocation;

        public GroupControl()
        {
            OnBorderChanged();
            AppearanceCaption.Changed += (s, e) => { OnBorderChanged(); Invalidate(); };
        }

        /// <summary>The caption font: the caption appearance's, else the control's.</summary>
        private Font CaptionFont => AppearanceCaption.Options.UseFont && AppearanceCaption.IsFontSet || AppearanceCaption.FontSizeDelta != 0 ? AppearanceCaption.GetFont() : Font;

        /// <summary>The caption bar grows with its font (the designer places docked children below it).</summary>
        private int CaptionHeight => Math.Max(20, CaptionFont.Height + 6);

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public new bool ShowCaption { get { return showCaption; } set { showCaption = value; OnBorderChanged(); Invalidate(); } }
        public Locations CaptionLocation { get { return captionLocation; } set { captionLocation = value; OnBorderChanged(); Invalidate(); } }
        /// <summary>
        /// GroupStyle is stored but never read here, so Light, Title and Card groups all paint the
        /// same caption bar, unlike the real GroupControl, whose look changes with the style.
        /// </summary>
        public GroupStyle GroupStyle { get; set; }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); OnBorderChanged(); }

        protected override void OnBorderChanged()
        {
            if (!showCaption) { Padding = BorderStyle == BorderStyles.NoBorder ? Padding.Empty : new Padding(2); return; }
            int c = CaptionHeight + 1;
            switch (captionLocation)
            {
                case Locations.Left: Padding = new Padding(c, 2, 2, 2); break;
                case Locations.Right: Padding = new Padding(2, 2, c, 2); break;
                case Locations.Bottom: Padding = new Padding(2, 2, 2, c); break;
                default: Padding = new Padding(2, c, 2, 2); break;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            // For Left and Right, OnBorderChanged reserves the caption's width on that side, but
            // the bar is still painted across the top with horizontal text; the real GroupControl
            // draws the caption along the chosen side.
            Rectangle bar = captionLocation == Locations.Bottom ? new Rectangle(0, Height - CaptionHeight, Width, CaptionHeight) : new Rectangle(0, 0, Width, CaptionHeight);
            Color back = AppearanceCaption.Options.UseBackColor && !AppearanceCaption.BackColor.IsEmpty ? AppearanceCaption.BackColor : SystemColors.ControlLight;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, bar);
            Font font = CaptionFont;
            Color fore = AppearanceCaption.Options.UseForeColor && !AppearanceCaption.ForeColor.IsEmpty ? AppearanceCaption.ForeColor : ForeColor;
            var h = AppearanceCaption.TextOptions.HAlignment;
            TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            bar.Inflate(-4, 0);
            TextRenderer.DrawText(e.Graphics, Text, font, bar, fore, f);
        }
    }

    /// <summary>A panel that scrolls when its children do not fit.</summary>
    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum PaintStyles { Default, Light }
}
