/*
 * Static fields, each set from MODEL.ad.ae on first use. All of them except SENHAOSMEEC come from
 * C(), and SENHAOSMEEC uses the same f() call as DTO_LicencaDrarorix.
 */
namespace MODEL.Modulos
{
   public class DTO_maketplace
    {
        /// <summary>
        /// The empty constructor has no effect on the static fields, which belong to the class and
        /// not to any instance.
        /// </summary>
        public DTO_maketplace()
        {
        }

        


        public static string SERVIDOR = MODEL.ad.ae.C();

        public static string PORTA = MODEL.ad.ae.C();

        public static string USER = MODEL.ad.ae.C();

        public static string SENHA = MODEL.ad.ae.C();

        public static string BD = MODEL.ad.ae.C();

        public static string ADMIN = MODEL.ad.ae.C();

        public static string SENHAOSMEEC = MODEL.ad.ae.f();

    }
}
