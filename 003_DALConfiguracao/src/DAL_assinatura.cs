/*
 * Holds four static key strings, each taken from an ob member when the class is first used.
 */
using oa;
namespace DAL.Configuracao
{
    public class DAL_assinatura
    {
        public static string PrivatekeyFEInfo = ob.eg();
        public static string PrivatekeyFE = ob.eH();
        public static string Privatekey = ob.eh();
        public static string Publicakey = ob.eI();
    }
}
