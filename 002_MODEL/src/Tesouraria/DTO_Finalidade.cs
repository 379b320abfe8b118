/*
 * Holds one purpose record as plain settable properties, with no logic or validation.
 */
namespace MODEL.Tesouraria
{
    public class DTO_Finalidade
    {
        public int ID_FINALIDADE { get; set; }
        public string DESCRICAO { get; set; }
        public string TIPO { get; set; }
        public string CONTA { get; set; }
        public bool CHECK { get; set; }



    }
}
