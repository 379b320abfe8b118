namespace MODEL.Escolar
{
    /// <summary>
    /// Classroom (table sala): id and description. Written from its callers (BLL_Sala, migrar_jalvera).
    /// </summary>
    public class DTO_Sala
    {
        public int ID_SALA { get; set; }
        public string DESCRICAO { get; set; }
    }
}
