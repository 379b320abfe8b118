/*
 * Holds one cash-register session row. LOGIN, ESTADO, DOCUMENTO, OBS and the opening and closing
 * dates are text, while the SALDO_* balances, QUEBRA_CAIXA and VALOR are decimals.
 */
namespace MODEL.Comercial.Relatorios
{
    public class DTO_Fexo_Caixa
    {
        public string LOGIN { get; set; }
        public string ESTADO { get; set; }
        public string DATA_ABERTURA { get; set; }
        public string DATA_FECHO { get; set; }
        public string DOCUMENTO { get; set; }
        public decimal SALDO_INICIAL { get; set; }
        public decimal SALDO_INFORMADO { get; set; }
        public decimal QUEBRA_CAIXA { get; set; }
        public decimal SALDO_TOTAL { get; set; }
        public decimal VALOR { get; set; }
        public string OBS { get; set; }
    }
}
