/*
 * Plain data carrier in which ANO is an int, unlike the string ANO in DTO_Matricula.
 */
namespace MODEL.Escolar
{
    public class DTO_Nivel_Academico
    {
        public int ID_NIVEL_ACADEMICO { get; set; }
        public string DESCRICAO { get; set; }
        public string TIPO { get; set; }
        public int ANO { get; set; }
    }
}
