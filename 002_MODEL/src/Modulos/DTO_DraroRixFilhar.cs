/*
 * Adds a seventh field, AsyncBD, from ae.J. USER, SENHA and BD come from ae.j, ae.K and ae.k. The
 * rest matches the other Modulos classes.
 */
using ad;

namespace MODEL.Modulos
{
   public  class DTO_DraroRixFilhar
    {
        public static string AsyncBD = ae.J();
        public static string SERVIDOR = ae.c();
        public static string PORTA = ae.D();
        public static string USER = ae.j();
        public static string SENHA = ae.K();
        public static string BD = ae.k();
        public static string ADMIN = ae.F();
        public static string SENHAOSMEEC = ae.f();
    }
}
