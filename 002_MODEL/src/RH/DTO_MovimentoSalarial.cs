/*
 * Holds twelve unvalidated values; VALORRETER is a string while VALOR and TAXA are decimals, and
 * nothing in the class relates TIPO_VALOR to either number.
 */
namespace MODEL.RH
{
    public class DTO_MovimentoSalarial
    {
        public int ID_MOVIMENTO_SALARIAL { get; set; }
        public string  DESCRICAO { get; set; }
        public string VALORRETER { get; set; }
        public string SITUACAO { get; set; }
        public string DESCONTA_FALTA { get; set; }
        public string COLUNA { get; set; }
        public string TIPO { get; set; }
        public int ID_UTILIZADOR { get; set; }
        public string TIPO_VALOR { get; set; }
        public decimal VALOR { get; set; }
        public decimal TAXA { get; set; }
        public int ID_TRANSMOVE { get; set; }
    }
}
