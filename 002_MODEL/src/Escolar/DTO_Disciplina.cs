/*
 * Holds a discipline's id, description and abbreviation as settable properties.
 */
namespace MODEL.Escolar
{
    public class DTO_Disciplina
    {
        public int ID_DISCIPLINA {get;set;}
        public string DESCRICAO{get;set;}
        public string ABREVIACAO{get; set;}
       

    }
}
