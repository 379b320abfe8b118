/*
 * Holds four text columns for one report row.
 */
namespace MODEL.Comercial.Relatorios
{
    public class DTO_ean
    {
        /// <summary>
        /// Each backing field is initialized from Textos.Padrao() when the object is created, and
        /// the properties read and write those fields directly.
        /// </summary>
        string coluna1 = Textos.Padrao();
        string coluna2 = Textos.Padrao();
        string coluna3 = Textos.Padrao();
        string coluna4 = Textos.Padrao();

        public string Coluna1 { get => coluna1; set => coluna1 = value; }
        public string Coluna2 { get => coluna2; set => coluna2 = value; }
        public string Coluna3 { get => coluna3; set => coluna3 = value; }
        public string Coluna4 { get => coluna4; set => coluna4 = value; }
    }
}
