namespace MODEL.Escolar
{
    /// <summary>
    /// Class group filter: the course and grade a class group belongs to, and the group itself.
    /// Written from its callers (frmMatricula, frmListaRelatoriosEscolar, frmPagamentoEmolumentos).
    /// </summary>
    public class DTO_Turma
    {
        public int ID_TURMA { get; set; }
        public int ID_CURSO { get; set; }
        public int ID_CLASSE { get; set; }
    }
}
