/*
 * Plain record of one payment, with ids for the matricula, monthly fee and emolument, decimal
 * value, discount, fine and total, and the year and date as text. TOTAL is stored as given, not
 * derived from the other amounts.
 */
namespace MODEL.Contrato
{
   public class DTO_Pagamentos
    {
        public int ID_PAGAMENTOS_EMOLUMENTOS { get; set; }

        public int ID_MATRICULA { get; set; }

        public int ID_MENSALIDADE { get; set; }

        public int ID_EMOLUMENTO { get; set; }

        public decimal VALOR { get; set; }

        public decimal DESCONTO { get; set; }

        public decimal MULTA { get; set; }

        public decimal TOTAL { get; set; }

        public string ANO { get; set; }

        public string DATA { get; set; }

        public int ID_UTILIZADOR { get; set; }

        public string OBS { get; set; }


    }
}
