/*
 * Holds the application's icon and images in static fields that other code assigns; each accessor
 * returns the current field, which is null until it is set.
 */
namespace BLL.Modulo
{
    public class BLL_icon
    {
        public static System.Drawing.Icon IconSistema;
        public static System.Drawing.Image img;
        public static System.Drawing.Image imgEmpty;

        public static System.Drawing.Icon Icon()
        {
            return IconSistema;
        }

        public static System.Drawing.Image image()
        {
            return img;
        }

        public static System.Drawing.Image imageEmpty()
        {
            return imgEmpty;
        }
    }
}
