/*
 * Carries six unvalidated values; DATA_AVALIACAO is a string, and ID_ENTIDADE is a bare int with
 * no reference object.
 */
namespace MODEL.RH
{
    public class DTO_Historico_Medico_Funcionario
    {
        public int ID_HISTORICO_MEDICO { get; set; }
        public string DESCRICAO { get; set; }
        public string MEDICO { get; set; }
        public string AVALIACAO { get; set; }
        public string DATA_AVALIACAO { get; set; }
        public int ID_ENTIDADE { get; set; }


    }


    
}
