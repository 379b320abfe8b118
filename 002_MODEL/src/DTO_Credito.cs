/*
 * Plain property bag with no logic; nothing checks that its amounts, counts or ids agree.
 */
namespace MODEL
{
    public class DTO_Credito
    {
        public int ID_CREDITO { get; set; }
        public int ID_CONTRATO { get; set; }
        public int ID_FUNCIOARIO { get; set; }
        public string NOME { get; set; }
        public decimal VALOR_EMPRESTIMO { get; set; }
        public int PRESTACAO { get; set; }
        public decimal SALARIO_BASE { get; set; }
        /// <summary>
        /// Stored as a string, so no date format is enforced.
        /// </summary>
        public string DT_RECIMENTO { get; set; }
        public decimal VALOR_MENSAL { get; set; }
        public decimal VALOR_JURO { get; set; }
        public decimal VALOR_PERCENTUAL { get; set; }
        public string OBS { get; set; }
    }
}
