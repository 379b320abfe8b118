/*
 * Plain record of a fine rule: an id, a description, two text fields for the calculation type and
 * mode, and a decimal value.
 */
namespace MODEL.Contrato
{
    public class DTO_Modalidade_Multas
    {
        public int ID_MULTAS { get; set; }

        public string DESCRICAO { get; set; }

        public string TIPO_CALCO { get; set; }

        public string MODALIDADE_CALCULO { get; set; }

        public decimal VALOR { get; set; }


       
    }
}
