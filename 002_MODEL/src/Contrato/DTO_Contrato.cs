/*
 * Plain record linking a contract id to a clause id, with a description, a text date and a user
 * id.
 */
namespace MODEL.Contrato
{
   public  class DTO_Contrato
    {
        public int ID_CONTRATO { get; set; }

        public int ID_CLAUSULA { get; set; }

        public string DESCRICAO { get; set; }

        public string DATA { get; set; }

        public int ID_UTILIZADOR { get; set; }




    }
}
