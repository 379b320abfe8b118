/*
 * Holds one work-status entry whose status flag is an integer, not text.
 */
namespace MODEL.Servico
{
    public class DTO_Estado_Obra
    {

        public int id_estado_obra { get; set; }
        public string descricao { get; set; }
        public int estado { get; set; }
    }

}
