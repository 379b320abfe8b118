// GraphicsPathHelper is not in this source: written from its caller (FE/frmEstadoFaturaAGT.cs),
// which clips its window to System.Drawing.Drawing2D.GraphicsPathHelper.CreateRoundedRectangle. It
// is that helper: it builds the rounded outline the same way CL_AlteraProdutos rounds its buttons.
namespace System.Drawing.Drawing2D
{
    public static class GraphicsPathHelper
    {
        /// <summary>
        /// The rectangle's outline with each corner cut by an arc of the given size.
        /// </summary>
        public static GraphicsPath CreateRoundedRectangle(Rectangle rect, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddArc(rect.X, rect.Y, radius, radius, 180, 90);
            path.AddArc(rect.Right - radius, rect.Y, radius, radius, 270, 90);
            path.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0, 90);
            path.AddArc(rect.X, rect.Bottom - radius, radius, radius, 90, 90);
            path.CloseAllFigures();
            return path;
        }
    }
}
