/*
 * Mirrors the fields of DTO_SALDO_CONTAS_BANCARIAS and adds CAIXA and SALDO_CAIXA, letting one row
 * hold both bank and CAIXA figures.
 */
namespace MODEL.Comercial.Relatorios
{
    public class DTO_SaldoGeral
    {
        public string BANCO { get; set; }
        public string CAIXA { get; set; }
        public string NUMERO_CONTA { get; set; }
        public decimal SALDO_BANCO { get; set; }
        public decimal SALDO_CAIXA { get; set; }
        public decimal TAXA { get; set; }
        public decimal VALOR { get; set; }
    }
}
