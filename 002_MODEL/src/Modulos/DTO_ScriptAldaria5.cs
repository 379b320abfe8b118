/*
 * Static strings, each set once from a MODEL.ad.ae call when the class is first used. SERVIDOR,
 * PORTA, USER and SENHA all come from the same C() call, and BD uses o().
 */
namespace MODEL.Modulos
{
    public class DTO_ScriptAldaria5
    {
        #region
        public static string SERVIDOR = MODEL.ad.ae.C();

        public static string PORTA = MODEL.ad.ae.C();

        public static string USER = MODEL.ad.ae.C();

        public static string SENHA = MODEL.ad.ae.C();

        /// <summary>
        /// Shares its source with DTO_ScriptAldariaToAldaria.BD.
        /// </summary>
        public static string BD = MODEL.ad.ae.o();


        /// <summary>
        /// Like the fields above, this is static and not readonly, so it can be reassigned at
        /// runtime.
        /// </summary>
        public static string LimpaDados = MODEL.ad.ae.P();

        public static string senhaAntiga3306 = MODEL.ad.ae.p();

        public static string novaAntiga3306 = MODEL.ad.ae.Q();

        #endregion
    }
}
