/*
 * Eleven read-write values with no logic; TOTAL, DEBITO and CREDITO are independent decimals, so
 * nothing keeps them consistent with each other.
 */
namespace MODEL.Tesouraria
{
    public class DTO_ContasApagar
    {

        public int ID_CONTA_PAGAR { get; set; }
        public string CODIGO { get; set; }
        public string DESCRICAO { get; set; }
        public string TIPO_PAGAMENTO { get; set; }
        public decimal TOTAL { get; set; }
        public decimal DEBITO { get; set; }
        public decimal CREDITO { get; set; }
        public string REFERENCIA { get; set; }
        /// <summary>
        /// Free text; no set of states is enforced.
        /// </summary>
        public string ESTADO { get; set; }
        public int ID_UTILIZADOR { get; set; }
        public int ID_MODULO { get; set; }

    }
}
