/*
 * Public static strings, each set once from a MODEL.ad.ae call when the class is first used.
 * BdAldaria uses the same call as BD, and PortaAldaria the same as PORTA. None of these fields is
 * readonly, so any code can overwrite them at runtime.
 */
using MODEL.ad;

namespace MODEL.Modulos {
    public class DTO_LicencaDrarorix {
        public static string SERVIDOR = MODEL.ad.ae.L();

        public static string PORTA = MODEL.ad.ae.D();

        public static string USER = MODEL.ad.ae.l();

        public static string SENHA = MODEL.ad.ae.M();

        public static string BD = MODEL.ad.ae.m();

        public static string ADMIN = MODEL.ad.ae.F();

        public static string SENHAOSMEEC = MODEL.ad.ae.f();
        public static string BdAldaria = MODEL.ad.ae.m();
       public static string PortaAldaria = MODEL.ad.ae.D();
        public static string BancoDefaultAldaria = MODEL.ad.ae.N();
        public static string SenhaAldaria = MODEL.ad.ae.n();

        public static string UtilizadorAldaria = MODEL.ad.ae.O();
    }
}
