/*
 * Plain settable properties for a classe: id, description, discipline id, evaluation criterion,
 * grade and EXAME_COMBINADO. The strings start null.
 */
namespace MODEL.Escolar
{
    public class DTO_Classe
    {

        public int ID_CLASSE {get;set;}
        public string DESCRICAO {get;set;}
        public int ID_DISCIPLINA{get;set;}
        public string CRITERIO_VALIACAO{get;set;}
        public decimal NOTA_AVALIACAO{get;set;}
        public string EXAME_COMBINADO {get;set;}




    }
}
