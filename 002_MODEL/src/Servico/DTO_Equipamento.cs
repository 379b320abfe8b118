/*
 * Holds one equipment entry that points to a detail record through an integer id.
 */
namespace MODEL.Servico
{
    public class DTO_Equipamento
    {

        public int Id_Equipamento { get; set; }
        public int Id_Detalhe { get; set; }
        public string Equipamento { get; set; }
    }

}
