/*
 * Holds one row per bank account, with text identifiers and three decimal amounts: SALDO_BANCO,
 * TAXA and VALOR.
 */
namespace MODEL.Comercial.Relatorios
{
    public class DTO_SALDO_CONTAS_BANCARIAS
    {
        public string BANCO { get; set; }
        public string NUMERO_CONTA { get; set; }
        public decimal SALDO_BANCO { get; set; }
        public decimal TAXA { get; set; }  
        public decimal VALOR { get; set; }
    }
}
