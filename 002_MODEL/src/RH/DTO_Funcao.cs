/*
 * Carries three values; SUBSIDIO is decimal and holds zero when unset.
 */
namespace MODEL.RH
{
    public class DTO_Funcao
    {
        public int ID_FUNCAO { get; set; }
        public string DESCRICAO { get; set; }
        public decimal SUBSIDIO { get; set; }
    }
}
