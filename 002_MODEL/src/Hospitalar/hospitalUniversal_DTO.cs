/*
 * Generic hospital record with code, description, reference and a decimal Saldo that starts at
 * zero, plus area and room identifiers.
 */
namespace MODEL.Hospitalar
{
    public class hospitalUniversal_DTO
    {
        public string Codigo { get; set; } = "";
        public string Descricao { get; set; } = "";
        public string Referencia { get; set; } = "";
        public decimal Saldo { get; set; } = 0;
        public string Idareahospital { get; set; } = "";
        public string Idsala { get; set; } = "";
    }
}
