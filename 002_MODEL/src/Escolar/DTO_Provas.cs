namespace MODEL.Escolar
{
    /// <summary>
    /// Kind of test taken (table provas_realizadas): id and description. Written from its callers
    /// (BLL_Provas, migrar_jalvera).
    /// </summary>
    public class DTO_Provas
    {
        public int ID_PROVAS { get; set; }
        public string DESCRICAO { get; set; }
    }
}
