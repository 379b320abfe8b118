/*
 * Holds one bank account's description, account number and IBAN as text.
 */
namespace MODEL.Comercial.Relatorios
{
    public class DTO_Contas_Bancarias
    {
        public string DESCRICAO { get; set; }
        public string NUMERO_CONTA { get; set; }
        public string IBAN { get; set; }
    }
}
