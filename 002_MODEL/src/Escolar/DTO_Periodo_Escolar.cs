namespace MODEL.Escolar
{
    /// <summary>
    /// School period or shift (table periodo_escolar): id and description. Written from its caller
    /// (BLL_Periodo_Escolar).
    /// </summary>
    public class DTO_Periodo_Escolar
    {
        public int ID_PERIODO_ESCOLAR { get; set; }
        public string DESCRICAO { get; set; }
    }
}
