/*
 * Holds one member activity booking. CUSTO, DATAACTIDADE and DURACAO are all strings defaulting to
 * empty, so their types are not enforced here.
 */
namespace MODEL.Igreja
{
    public class DTO_agendamentomembro
    {
        public string ID_ACTIVIDADEMEMBRO { get; set; } = "";
        public string DESCRICAO { get; set; } = "";
        public string LOCAL { get; set; } = "";
        public string DATAACTIDADE { get; set; } = "";
        public string CUSTO { get; set; } = "";
        public string ID_MEMBRO { get; set; } = "";
        public string ID_ORGANIZADOR { get; set; } = "";
        public string DURACAO { get; set; } = "";
    }
}
