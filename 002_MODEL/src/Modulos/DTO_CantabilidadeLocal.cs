/*
 * Uses the same ae calls as DTO_Cantabilidade, so both classes start with equal values, but they
 * are separate fields: assigning one leaves the other unchanged.
 */
using ad;

namespace MODEL.Modulos
{
   public class DTO_CantabilidadeLocal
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
