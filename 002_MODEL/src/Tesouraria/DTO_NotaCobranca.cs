/*
 * Holds a collection note's ID, description and state, and nothing else.
 */
namespace MODEL.Tesouraria
{
     public  class DTO_NotaCobranca
    {
        public int ID_NOTA { get; set; }
        public string DESCRICAO { get; set; }
        public string ESTADO { get; set; }
    }
}
