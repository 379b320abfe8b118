// Stands in for the DevExpress.Drawing namespace (DevExpress is not served by any registry).
// Written from the program's calls: DXFont and its style, paper kinds.
using System;
using System.Drawing;

namespace DevExpress.Drawing
{
    [Flags]
    public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }

    /// <summary>A font description; converts to and from System.Drawing.Font.</summary>
    public class DXFont
    {
        public DXFont(string name, float size) : this(name, size, DXFontStyle.Regular) { }
        public DXFont(string name, float size, DXFontStyle style) : this(name, size, style, GraphicsUnit.Point) { }
        public DXFont(string name, float size, DXFontStyle style, GraphicsUnit unit) { Name = name; Size = size; Style = style; Unit = unit; }
        public DXFont(string name, float size, DXFontStyle style, GraphicsUnit unit, byte gdiCharSet) : this(name, size, style, unit) { GdiCharSet = gdiCharSet; }
        public DXFont(DXFont prototype, DXFontStyle style) : this(prototype.Name, prototype.Size, style, prototype.Unit) { }

        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
        public GraphicsUnit Unit { get; }
        public byte GdiCharSet { get; } = 1;
        public bool Bold => (Style & DXFontStyle.Bold) != 0;
        public bool Italic => (Style & DXFontStyle.Italic) != 0;
        public bool Underline => (Style & DXFontStyle.Underline) != 0;
        public bool Strikeout => (Style & DXFontStyle.Strikeout) != 0;

        public Font ToFont() => new Font(Name, Size, (FontStyle)Style, Unit, GdiCharSet);

        public static implicit operator DXFont(Font font) => font == null ? null : new DXFont(font.Name, font.Size, (DXFontStyle)font.Style, font.Unit, font.GdiCharSet);
        public static implicit operator Font(DXFont font) => font?.ToFont();
    }
}

namespace DevExpress.Drawing.Printing
{
    /// <summary>
    /// Only the first fourteen paper kinds are listed in this stub, whereas the DevExpress enum
    /// goes on to many more sizes, so casting a higher number to it gives an unnamed value here.
    /// </summary>
    public enum DXPaperKind
    {
        Custom = 0, Letter = 1, LetterSmall = 2, Tabloid = 3, Ledger = 4, Legal = 5, Statement = 6, Executive = 7,
        A3 = 8, A4 = 9, A4Small = 10, A5 = 11, B4 = 12, B5 = 13
    }
}
