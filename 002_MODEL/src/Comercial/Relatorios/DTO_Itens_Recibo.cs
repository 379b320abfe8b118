/*
 * Carries one receipt line as plain properties, with descriptive and date fields as strings and
 * every amount as a decimal.
 */
namespace MODEL.Comercial.Relatorios
{
    public class DTO_Itens_Recibo
    {
        public string DESCRICAO { get; set; }
        /// <summary>
        /// The date is text, so it keeps whatever format it was given.
        /// </summary>
        public string DATA_FT { get; set; }
        public decimal TOTAL_FACTURA { get; set; }
        public decimal TOTAL_IMPOSTO { get; set; }
        public decimal VALOR_PAGO { get; set; }
        public string TIPO_PAGAMENTO { get; set; }
        public decimal RETENCAO { get; set; }
        public decimal VALOR_PENDENTE { get; set; }
    }
}
