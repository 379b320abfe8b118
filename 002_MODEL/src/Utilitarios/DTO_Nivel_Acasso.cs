/*
 * Settable properties only; the two ints default to 0 and the two strings to null.
 */
namespace MODEL.Utilitarios
{
    public class DTO_Nivel_Acasso
    {
        public int ID_NIVEL_ACESSO { get; set; }
        public string DESCRICAO { get; set; }
        public int ID_UTILIZADOR { get; set; }
        public string ID_SERIE { get; set; }
    }
}
