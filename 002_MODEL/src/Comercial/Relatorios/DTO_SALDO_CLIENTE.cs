/*
 * Pairs a description and a text identifier with one decimal SALDO.
 */
namespace MODEL.Comercial.Relatorios
{
    public class DTO_SALDO_CLIENTE
    {
        public string DESCRICAO { get; set; }
        public string ID_CLIENTE { get; set; }
        public decimal SALDO { get; set; }
    }
}
