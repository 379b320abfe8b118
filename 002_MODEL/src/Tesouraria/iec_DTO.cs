/*
 * Holds one entry with an integer code, three text fields and a decimal TaxaIec, none of them
 * checked.
 */
namespace MODEL.Tesouraria
{
    public class iec_DTO
    {

        public int Codigo { get; set; }
        public string CodigoNc { get; set; }
        public string Descricao { get; set; }
        public decimal TaxaIec { get; set; }
        public string Anexo { get; set; }

    }

}
