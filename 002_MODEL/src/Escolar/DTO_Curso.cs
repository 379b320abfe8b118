/*
 * Data holder for a course: its id, description, academic level, multa modality and user ids, with
 * no behaviour.
 */
namespace MODEL.Escolar
{
    public class DTO_Curso
    {

        public int ID_CURSO {get;set;}
        public string DESCRICAO{get;set;}
        public int ID_NIVEL_ACADEMICO {get;set;}
        public int ID_MODALIDADE_MULTA { get; set; }
        public int ID_UTILIZADOR {get;set;}




    }
}
