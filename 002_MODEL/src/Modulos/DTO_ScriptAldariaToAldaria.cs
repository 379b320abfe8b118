/*
 * Repeats the layout and the sources of DTO_ScriptAldaria5's first five fields: C() for four of
 * them and o() for BD.
 */
namespace MODEL.Modulos
{
    public class DTO_ScriptAldariaToAldaria
    {

        public static string SERVIDOR = MODEL.ad.ae.C();

        public static string PORTA = MODEL.ad.ae.C();

        public static string USER = MODEL.ad.ae.C();

        public static string SENHA = MODEL.ad.ae.C();

        public static string BD = MODEL.ad.ae.o();

    }
}
