/*
 * Carries six unvalidated values; DATA_CONCLUSAO is a string, so no date parsing or checking
 * happens here.
 */
namespace MODEL.RH
{
    public class DTO_Formacao
    {
        public int ID_FORMACAO { get; set; }
        public string DESCRICAO { get; set; }
        public int ID_ENTIDADE { get; set; }
        public string ENTIDADE_JURIDICA { get; set; }
        public string DATA_CONCLUSAO { get; set; }
        public string ESTADO { get; set; }
    }

}
