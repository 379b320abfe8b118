/*
 * Carries a treasury payment as one flat set of settable properties, covering the payment itself,
 * receipt and delivery details, customer address, user and cash register. No field is computed
 * from another, so whoever builds the object must fill in totals, taxes, change and discount.
 */
namespace MODEL.Tesouraria
{
   public  class DTO_Pagamentos_tesouraria
    {
        public int ID_PAGAMENTO_TESOURARIA { get; set; }
        public string DESCRICAO { get; set; }
        public int ID_FINALIDADE { get; set; }
        public int ID_ENTIDADE { get; set; }
        /// <summary>
        /// VALOR is a double while Valor below is a decimal; C# treats them as two separate
        /// properties, so setting one leaves the other at zero.
        /// </summary>
        public double VALOR { get; set; }
        /// <summary>
        /// Dates and times throughout are strings, with no parsing or format check here.
        /// </summary>
        public string DATA { get; set; }
        public int ID_MODULO { get; set; }
        public string OBS { get; set; }
        public string Estado { get; set; }
        public string Codigo { get; set; }
        public string Lugar_entrega { get; set; }
        public string Observacao { get; set; }
        public string Data_entrega { get; set; }
        public string Datavencimento { get; set; }
        public string Tipo { get; set; }
        public string Cliente { get; set; }
        public int ClienteID { get; set; }
        public decimal Valor { get; set; }
        public decimal Debito { get; set; }
        public decimal Credito { get; set; }
        public decimal Troco { get; set; }
        public decimal Pago { get; set; }
        public decimal Iva { get; set; }
        public decimal Total { get; set; }
        public decimal Desconto { get; set; }
        public decimal Total_taxa { get; set; }
        public string Moeda { get; set; }
        public string Pagamento { get; set; }
        public string Data { get; set; }
        public string Hora { get; set; }
        public string Motivo { get; set; }
        public string Codigo_recibo { get; set; }
        public string Data_recibo { get; set; }
        public decimal Iva_desconto { get; set; }
        public string Utilizador { get; set; }
        public string Factura { get; set; }
        public string Endereco { get; set; }
        public string Municipio { get; set; }
        public string Pais { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Id_Utilizador and ID_UTILIZADOR differ only in case and are separate properties, as are
        /// DESCRICAO and Descricao.
        /// </summary>
        public int Id_Utilizador{ get; set; }
        public string Tipo_Pagamento { get; set; }
        public string Descricao { get; set; }
        public int ID_CAIXA { get; set; }
        public string Origem { get; set; }
        public string Destino { get; set; }
        public int ID_UTILIZADOR { get; set; }
    }
}
