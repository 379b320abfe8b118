// Stand-in for DevComponents DotNetBar (not served), namespace DevComponents.DotNetBar:
// the style types the program's grid columns set (ElementStyle, eCornerType).
namespace DevComponents.DotNetBar
{
    /// <summary>Corner shape of a styled element.</summary>
    public enum eCornerType
    {
        Inherit,
        Square,
        Rounded,
        Diagonal
    }

    /// <summary>Visual style of an element: kept, not drawn.</summary>
    public class ElementStyle
    {
        /// <summary>Name of the style class the element takes its look from.</summary>
        public string Class { get; set; } = string.Empty;

        public eCornerType CornerType { get; set; } = eCornerType.Inherit;
    }
}
