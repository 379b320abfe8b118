/*
 * Holds one string and five decimals, all null or zero until set; the class itself computes
 * nothing.
 */
namespace MODEL.RH
{
    public class DTO_IRT
    {
        public string Escalao { get; set; }
        public decimal De { get; set; }
        public decimal Ate { get; set; }
        public decimal Excesso { get; set; }
        public decimal Parcela_fixa { get; set; }
        public decimal Tatxa { get; set; }
    }
}
