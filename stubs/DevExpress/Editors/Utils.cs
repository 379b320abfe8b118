// Stands in for the DevExpress.Utils namespace (DevExpress is not served by any registry).
// Written from the program's calls: appearance settings, tool tips, image lists and the shared enums.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>When a grid cell's editor opens; kept, the plain grid edits on its own terms.</summary>
    public enum EditorShowMode { Default, Click }

    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, NoWrap, Wrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Top, Bottom, Left, Right }
    public enum ToolTipAnchor { Default, Object, Cursor, Hide, Left, Right }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipLocation { Default, BottomLeft, BottomRight, BottomCenter, TopLeft, TopRight, TopCenter, LeftTop, LeftBottom, LeftCenter, RightTop, RightBottom, RightCenter }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }

    /// <summary>Which of an appearance's settings are in use.</summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Text layout of an appearance.</summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    /// <summary>Colours, font and text layout kept for a control or a part of it.</summary>
    public class AppearanceObject : ICloneable
    {
        private Font font;
        private Color foreColor, backColor, borderColor;

        public AppearanceObject() { }
        public AppearanceObject(AppearanceObject source) { if (source != null) Assign(source); }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Font Font { get { return font ?? Control.DefaultFont; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public int FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public HorzAlignment HAlignment { get { return TextOptions.HAlignment; } set { TextOptions.HAlignment = value; } }

        public bool IsFontSet => font != null;

        public void Assign(AppearanceObject source)
        {
            font = source.font; foreColor = source.foreColor; backColor = source.backColor; borderColor = source.borderColor;
            BackColor2 = source.BackColor2; GradientMode = source.GradientMode; Image = source.Image;
            FontSizeDelta = source.FontSizeDelta; FontStyleDelta = source.FontStyleDelta;
            Options.UseFont = source.Options.UseFont; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseBorderColor = source.Options.UseBorderColor;
            Options.UseTextOptions = source.Options.UseTextOptions;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap; TextOptions.Trimming = source.TextOptions.Trimming;
            OnChanged();
        }

        public void Reset() { font = null; foreColor = backColor = borderColor = Color.Empty; OnChanged(); }
        public object Clone() => new AppearanceObject(this);

        /// <summary>The font with the size and style deltas applied.</summary>
        public Font GetFont()
        {
            Font f = Font;
            if (FontSizeDelta == 0 && FontStyleDelta == FontStyle.Regular) return f;
            return new Font(f.FontFamily, Math.Max(1f, f.Size + FontSizeDelta), f.Style | FontStyleDelta);
        }

        /// <summary>Puts the set colours and font on a Windows Forms control.</summary>
        public void ApplyTo(Control control)
        {
            if (control == null) return;
            if (Options.UseFont && font != null || FontSizeDelta != 0 || FontStyleDelta != FontStyle.Regular) control.Font = GetFont();
            if (Options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
            if (Options.UseBackColor && !backColor.IsEmpty && backColor.A == 255) control.BackColor = backColor;
        }

        protected virtual void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A default appearance (colours, font, alignment) handed to controls.</summary>
    public class AppearanceDefault
    {
        public AppearanceDefault() { }
        public AppearanceDefault(Color foreColor, Color backColor) { ForeColor = foreColor; BackColor = backColor; }
        public AppearanceDefault(Color foreColor, Color backColor, Font font) : this(foreColor, backColor) { Font = font; }
        public AppearanceDefault(Color foreColor, Color backColor, HorzAlignment hAlignment) : this(foreColor, backColor) { HAlignment = hAlignment; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    /// <summary>Format of shown values (DisplayFormat/EditFormat).</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                try { return f.ToString(FormatString, Format); } catch (FormatException) { }
            }
            if (!string.IsNullOrEmpty(FormatString) && FormatString.Contains("{0"))
            {
                try { return string.Format(Format, FormatString, value); } catch (FormatException) { }
            }
            return Convert.ToString(value);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>A key combination.</summary>
    public class KeyShortcut
    {
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public static readonly KeyShortcut Empty = new KeyShortcut();
    }

    // ---------------- tool tips ----------------

    public class ToolTipItemBase
    {
        public string Text { get; set; } = "";
    }

    public class ToolTipItem : ToolTipItemBase
    {
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlText { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class ToolTipItemCollection : List<ToolTipItemBase> { }

    /// <summary>A tool tip made of title, text and separator items; shown as their joined text.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public bool AllowHtmlText { get; set; }
        public ToolTipTitleItem Add(string text) { var t = new ToolTipTitleItem { Text = text }; Items.Add(t); return t; }
        public ToolTipItem AddItem(string text) { var t = new ToolTipItem { Text = text }; Items.Add(t); return t; }
        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var i in Items) if (!string.IsNullOrEmpty(i.Text)) parts.Add(i.Text);
            return string.Join(Environment.NewLine, parts);
        }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipControllerShowEventArgs() { }
        public string ToolTip { get; set; } = "";
        public string Title { get; set; } = "";
        public SuperToolTip SuperTip { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public bool AllowHtmlText { get; set; }
        public Control SelectedControl { get; set; }
        public object SelectedObject { get; set; }
    }

    /// <summary>Tool tips for controls; shows them with a Windows Forms ToolTip.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip tip = new ToolTip();

        public ToolTipController() { }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }

        public static ToolTipController DefaultController { get; } = new ToolTipController();

        /// <summary>
        /// The stub stores Appearance, AllowHtmlText, Rounded, ToolTipType and ToolTipLocation but
        /// never reads them, so they change nothing on screen; DevExpress uses them to draw and
        /// place the tip.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlText { get; set; }
        public bool Rounded { get; set; }
        private ToolTipIconType iconType;
        public ToolTipIconType IconType { get { return iconType; } set { iconType = value; tip.ToolTipIcon = value == ToolTipIconType.Error ? ToolTipIcon.Error : value == ToolTipIconType.Warning || value == ToolTipIconType.Exclamation ? ToolTipIcon.Warning : value == ToolTipIconType.Information || value == ToolTipIconType.Asterisk ? ToolTipIcon.Info : ToolTipIcon.None; } }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public int ReshowDelay { get { return tip.ReshowDelay; } set { tip.ReshowDelay = value; } }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public bool Active { get { return tip.Active; } set { tip.Active = value; } }

        /// <summary>
        /// This stub never raises GetActiveObjectInfo, so handlers attached to it never run;
        /// DevExpress raises it when the pointer rests over a control that the controller serves,
        /// so that the handler can supply the tip for the object under the pointer.
        /// </summary>
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;

        public void SetToolTip(Control control, string text) { tip.SetToolTip(control, text); }
        public void ShowHint(string text) { ShowHint(text, Cursor.Position); }
        /// <summary>
        /// The stub places the tip relative to Form.ActiveForm and shows nothing when no form of
        /// the application is active; DevExpress shows the hint in its own window at the given
        /// screen point. Without an AutoPopDelay above zero, the tip stays for 5000 ms.
        /// </summary>
        public void ShowHint(string text, Point screenPoint)
        {
            var args = new ToolTipControllerShowEventArgs { ToolTip = text };
            BeforeShow?.Invoke(this, args);
            Form f = Form.ActiveForm;
            if (f != null) tip.Show(args.ToolTip, f, f.PointToClient(screenPoint), AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }
        public void ShowHint(ToolTipControllerShowEventArgs args)
        {
            BeforeShow?.Invoke(this, args);
            Form f = Form.ActiveForm;
            string text = args.SuperTip != null ? args.SuperTip.ToString() : args.ToolTip;
            if (f != null) tip.Show(text, f, f.PointToClient(Cursor.Position), AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public ToolTipControlInfo(object obj, string text, string title) : this(obj, text) { Title = title; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipIconType IconType { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, ToolTipControlInfo info, Point controlMousePosition)
        { SelectedControl = control; SelectedObject = selectedObject; Info = info; ControlMousePosition = controlMousePosition; }
        public Control SelectedControl { get; }
        public object SelectedObject { get; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; }
    }

    // ---------------- images ----------------

    /// <summary>A list of images, looked up by index or by name.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageList list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };

        public ImageCollection() { }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }

        public Size ImageSize { get { return list.ImageSize; } set { list.ImageSize = value; } }
        public ImageList.ImageCollection Images => list.Images;
        public Color TransparentColor { get { return list.TransparentColor; } set { list.TransparentColor = value; } }
        public ImageList ImageList => list;

        public void AddImage(Image image) { if (image != null) list.Images.Add(image); }
        public void AddImage(Image image, string name) { if (image != null) list.Images.Add(name, image); }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing) { if (disposing) list.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>The serialised images of an ImageCollection (kept in the missing resource files).</summary>
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(ImageCollection owner) { Owner = owner; }
        public ImageCollection Owner { get; }
    }
}

namespace DevExpress.Utils.Svg
{
    using System.IO;

    /// <summary>A vector image; kept and drawn as a blank bitmap of its size.</summary>
    [Serializable]
    [TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        public SvgImage() { }
        /// <summary>
        /// The stub keeps the stream only as text in Source, and Width and Height stay 16 whatever
        /// the document declares; DevExpress parses the SVG and takes the image's size from it.
        /// </summary>
        public SvgImage(Stream stream) { if (stream != null) { using (var r = new StreamReader(stream)) Source = r.ReadToEnd(); } }
        public string Source { get; private set; } = "";
        public double Width { get; set; } = 16;
        public double Height { get; set; } = 16;

        public static SvgImage FromStream(Stream stream) => new SvgImage(stream);

        /// <summary>
        /// The stub ignores the palette and returns an empty bitmap; DevExpress draws the vector
        /// image. For example, Width 16 at scale 1.5 gives a 24 by 24 bitmap, and any size that
        /// truncates below 1 is raised to 1.
        /// </summary>
        public Image Render(ISvgPaletteProvider palette, double scale = 1.0)
        {
            return new Bitmap(Math.Max(1, (int)(Width * scale)), Math.Max(1, (int)(Height * scale)));
        }

        public static implicit operator SvgImage(byte[] data) => data == null ? null : new SvgImage(new MemoryStream(data));
    }

    public interface ISvgPaletteProvider { }

    /// <summary>Reads an SvgImage from its text or bytes (as resource files hold it).</summary>
    public class SvgImageConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) =>
            sourceType == typeof(string) || sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value is string s) return new SvgImage(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
            if (value is byte[] b) return new SvgImage(new MemoryStream(b));
            return base.ConvertFrom(context, culture, value);
        }
    }

    public class SvgImageCollection : Component
    {
        private readonly Dictionary<string, SvgImage> images = new Dictionary<string, SvgImage>();
        private readonly List<SvgImage> order = new List<SvgImage>();
        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) : this() { container?.Add(this); }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public void Add(string name, SvgImage image) { images[name] = image; order.Add(image); }
        /// <summary>
        /// The stub ignores resourceName and adds a blank SvgImage under the name; DevExpress loads
        /// the image from the named resource.
        /// </summary>
        public void Add(string name, string resourceName) { Add(name, new SvgImage()); }
        public SvgImage this[int index] => index >= 0 && index < order.Count ? order[index] : null;
        public SvgImage this[string name] => name != null && images.TryGetValue(name, out var i) ? i : null;
        public int Count => order.Count;
    }
}

namespace DevExpress.Utils.Animation
{
    public enum WaitingAnimatorType { Default, Bar, Line, Ring }
}
