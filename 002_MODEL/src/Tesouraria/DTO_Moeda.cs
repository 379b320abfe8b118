/*
 * Carries one currency record; every property is a plain auto-property with no validation.
 */
namespace MODEL.Tesouraria
{
   public  class DTO_Moeda
    {
        public int ID_MOEDA { get; set; }
        public string DESCRICAO { get; set; }
        public string ABREVIATURA { get; set; }
        public decimal MOEDA_PADRAO { get; set; }
    }
}
