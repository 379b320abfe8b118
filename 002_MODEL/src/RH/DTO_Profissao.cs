/*
 * Carries an int key and a string description, with no behavior.
 */
namespace MODEL.RH
{
    public class DTO_Profissao
    {
        public int ID_PROFISSAO { get; set; }
        public string DESCRICAO { get; set; }
    }
}
