/*
 * Plain record of a clause: its id, clause text, description and user id.
 */
namespace MODEL.Contrato
{
    public class DTO_Clausulas
    {
        public int ID_CLAUSULA { get; set; }

        public string CLAUSULA { get; set; }

        public string DESCRICAO { get; set; }

        public int ID_UTILIZADOR { get; set; }


    }
}
