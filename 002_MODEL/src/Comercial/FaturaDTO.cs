/*
 * Holds the fields of an invoice-like document in one flat object with no logic. It covers
 * customer and delivery data, monetary totals and taxes as decimals, payment and receipt details,
 * and ids of the user, cash register, module, warehouse, supplier and service order. Dates and
 * times are kept as strings, so their format is set by whoever fills the object.
 */
namespace MODEL.Comercial
{
    public class FaturaDTO
    {
        /// <summary>
        /// Estado and Status are separate properties, so setting one leaves the other unchanged.
        /// </summary>
        public string Estado { get; set; }
        public string Codigo { get; set; }
        public string N_orden { get; set; }
        public string Lugar_entrega { get; set; }
        public string Observacao { get; set; }
        public string Data_entrega { get; set; }
        public string Datavencimento { get; set; }
        public string Tipo { get; set; }
        public string Cliente { get; set; }
        public int ClienteID { get; set; }
        public decimal Valor { get; set; }
        public decimal Debito { get; set; }
        public decimal Iec { get; set; }
        public decimal Credito { get; set; }
        public decimal Troco { get; set; }
        public decimal Pago { get; set; }
        public decimal Iva { get; set; }
        public decimal Total { get; set; }
        public decimal Desconto { get; set; }
        public decimal Retencao { get; set; }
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
        public string TipoArea { get; set; }
        /// <summary>
        /// Id_Utilizador and ID_UTILIZADOR below are two independent ints that stay 0 until set, so
        /// a reader must use the same one the writer filled.
        /// </summary>
        public int Id_Utilizador { get; set; }
        /// <summary>
        /// Tipo_Pagamento, Pagamento and Tipo are distinct strings with no link between them.
        /// </summary>
        public string Tipo_Pagamento { get; set; }
        public string Descricao { get; set; }
        public string ID_CARTAO { get; set; }
        public int ID_CAIXA { get; set; }
        public int ID_MODULO { get; set; }
        public int ID_ARMAZEM { get; set; }
        public string Origem { get; set; }
        public string Destino { get; set; }
        public int ID_UTILIZADOR { get; set; }
        public int ID_FORNECEDOR { get; set; }
        public int ID_ORDERSERVICO { get; set; }
        public string AREA { get; set; }
        /// <summary>
        /// Name of the machine the payment is registered on (bll_POSServico.RegistarPagamento).
        /// </summary>
        public string NAME_MAQUINA { get; set; }


    }
}
