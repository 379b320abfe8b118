/*
 * Keeps IDCASA and LimpaCasa in static fields, so one value is shared by every caller in the
 * process and each read returns the last value any caller set.
 */
namespace MODEL.Condominio
{
   public class DTO_POSCONDOMINIO
    {
        /// <summary>
        /// Set once, when the type is first used, from GererarZero; after that it changes only
        /// through the IDCASA setter.
        /// </summary>
        static string idcasa = Bibliotecas.Enumeracao.GererarZero();

        public static string IDCASA
        {
            get { return DTO_POSCONDOMINIO.idcasa; }
            set { DTO_POSCONDOMINIO.idcasa = value; }
        }

        static bool limpaCasa = false;

        public static bool LimpaCasa
        {
            get { return DTO_POSCONDOMINIO.limpaCasa; }
            set { DTO_POSCONDOMINIO.limpaCasa = value; }
        }

    }
}
