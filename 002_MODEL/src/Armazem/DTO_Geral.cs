/*
 * Holds a DTO_Geral record with an integer id and two strings, DESCRICAO and ESTADO.
 */
namespace MODEL.Armazem
{
    public class DTO_Geral
    {
        public int ID_GERAL { get; set; }

        public string DESCRICAO { get; set; }

        public string ESTADO { get; set; }

        public DTO_Geral() { }
    }
}
