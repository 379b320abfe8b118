/*
 * Pairs a code with its description, both starting as empty strings.
 */
namespace MODEL.Hospitalar
{
     public class cid10_DTO
    {
        public string Codigo { get; set; }  = "";
        public string Descricao { get; set; }  = "";
    }
}
