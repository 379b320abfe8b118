/*
 * Holds one diagnosis record: integer id, description text, and a status stored as a string.
 */
namespace MODEL.Servico
{
    public class DTO_Diagnostico
    {

        public int id_diagnostico { get; set; }
        public string Descricao { get; set; }
        public string estado { get; set; }
    }

}
