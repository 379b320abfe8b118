/*
 * Holds seven public static string fields that are initialized from ae calls before first use and
 * shared across the process; any code can overwrite them.
 */
using ad;

namespace MODEL.Modulos
{
    public class DTO_Cantabilidade
    {
        public static string SERVIDOR = ae.c();
        public static string PORTA = ae.D();
        public static string USER = ae.d();
        public static string SENHA = ae.E();
        public static string BD = ae.e();
        public static string ADMIN = ae.F();
        public static string SENHAOSMEEC = ae.f();
    }
}
