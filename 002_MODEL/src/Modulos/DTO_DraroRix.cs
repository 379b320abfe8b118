/*
 * Keeps SERVIDOR, PORTA, ADMIN and SENHAOSMEEC from the same ae calls as the other Modulos
 * classes, but takes USER, SENHA and BD from ae.h, ae.I and ae.i.
 */
using ad;

namespace MODEL.Modulos
{
   public class DTO_DraroRix
    {
        public static string SERVIDOR = ae.c();
        public static string PORTA = ae.D();
        public static string USER = ae.h();
        public static string SENHA = ae.I();
        public static string BD = ae.i();
        public static string ADMIN = ae.F();
        public static string SENHAOSMEEC = ae.f();
    }
}
