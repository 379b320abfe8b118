/*
 * Records one payment line against a document: payment type, amount paid, reference and user.
 */
namespace MODEL.Tesouraria
{
     public  class DTO_Tipo__Pagamento
    {
        public int ID_PAGAMENTO_DOCUMENTO { get; set; }
        public string TIPO_PAGAMENTO { get; set; }
        public decimal VALOR_PAGO { get; set; }
        /// <summary>
        /// ID_DOCUMENTO and ID_CONTA are strings, unlike the int IDs.
        /// </summary>
        public string ID_DOCUMENTO { get; set; }
        public string ID_CONTA { get; set; }
        public string DESCRICAO { get; set; }
        public string TIPO { get; set; }
        public string REFERENCIA { get; set; }
        public int ID_UTILIZADOR { get; set; }
    }
}
