/*
 * Like the other Modulos classes, but USER, SENHA and BD come from ae.G, ae.g and ae.H instead.
 */
using ad;

namespace MODEL.Modulos
{
   public class DTO_ecomendasOnlineDrarorix
    {
        public static string SERVIDOR = ae.c();
        public static string PORTA = ae.D();
        public static string USER = ae.G();
        public static string SENHA = ae.g();
        public static string BD = ae.H();
        public static string ADMIN = ae.F();
        public static string SENHAOSMEEC = ae.f();
    }
}
