/*
 * Instance fields, each filled from a MODEL.ad.ae call whenever an object is constructed. PORTARIA
 * uses the same D() call as the PORTA fields.
 */
namespace MODEL.Modulos
{
    public class DTO_vernos
    {
        public string LINKADO = MODEL.ad.ae.c();

        public string PORTARIA = MODEL.ad.ae.D();

        public string USADO = MODEL.ad.ae.d();

        public string PASSADO = MODEL.ad.ae.E();

        public string NOMECLATURA = MODEL.ad.ae.e();

    }
}
