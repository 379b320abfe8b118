/*
 * A static class holding one shared token, sender and phone. TOKEN and SENDER start as null, while
 * TELEFONE starts from MODEL.ad.ae.q().
 */
namespace MODEL.Sollazo
{
    public static class DTO_Acesso_Sollazo
    {
        public static string TOKEN
        {
            get;
            set;
        }

        public static string SENDER
        {
            get;
            set;
        }

        public static string TELEFONE
        {
            get;
            set;
        } = MODEL.ad.ae.q();

    }
}
