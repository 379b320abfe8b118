/*
 * Holds one cash-shift opening record through plain auto-properties: dates as strings, balances as
 * decimals, and ids and QUEBRA_CAIXA as integers. Unset numbers read 0 and _Reajustar reads false,
 * so missing data cannot be told apart from real zeros.
 */
namespace MODEL.Tesouraria
{
    public class DTO_Turno_Abertura
    {

        public int ID_ABERTURA_TURNO { get; set; }
        public string DATA_ABERTURA { get; set; }
        public string DATA_FECHO { get; set; }
        public decimal SALDO_INICIAL { get; set; }
        public decimal SALDO_INFORMADO { get; set; }
        public decimal SALDO_TOTAL { get; set; }
        public decimal CONTACORRENTE { get; set; }
        public int QUEBRA_CAIXA { get; set; }
        public string ESTADO { get; set; }
        public int ID_CAIXA { get; set; }
        public int ID_UTILIZADOR { get; set; }
        public int ID_SUPERVISOR { get; set; }
        public string DATA_CONFIRMACAO { get; set; }
        public int SUPERVISOR { get; set; }
        public string OBS { get; set; }
        public bool _Reajustar { get; set; }
    }

}
