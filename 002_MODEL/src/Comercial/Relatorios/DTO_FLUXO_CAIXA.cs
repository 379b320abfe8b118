/*
 * Holds one cash-flow row: date text, description, type and a decimal total.
 */
namespace MODEL.Comercial.Relatorios
{
    public class DTO_FLUXO_CAIXA
    {
        public string DATA { get; set; }
        public string DESCRICAO { get; set; }
        public string TIPO { get; set; }
        public decimal TOTAL { get; set; }
    }
}
