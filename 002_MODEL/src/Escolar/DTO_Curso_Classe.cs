/*
 * Links a course to a classe and an evaluation criterion, keeping each side's id next to its
 * description text, plus a user id.
 */
namespace MODEL.Escolar
{
    public class DTO_Curso_Classe
    {
        public int ID_CURSO_CLASSE {get;set;}
        public string DESCRICAO_CLASSE {get;set;}
        public int ID_CLASSE { get;set; }
        public string DESCRICAO_CRITERIO_AVALIACAO { get;set; }
        public int ID_CRITERIO_AVALIACAO { get;set; }
        public int ID_CURSO {get;set;}
        public string DESCRICAO_CURSO{get;set;}
        public int ID_UTILIZADOR {get;set;}

    }
}
