/*
 * Holds one payment note row, with its date and text fields as strings and a single decimal total.
 */
namespace MODEL.Comercial.Relatorios
{
    public class DTO_NOTA_PAGAMENTO
    {
        public string DATA { get; set; }
        public string DESCRICAO { get; set; }
        public string OBSERVACAO { get; set; }
        public string ENTIDADE { get; set; }
        public decimal TOTAL { get; set; }
    }
}
