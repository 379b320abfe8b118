/*
 * Holds one record as four plain get/set properties; ID_MARCA is a string while ID_MODELO is an
 * int.
 */
namespace MODEL.Armazem
{
    public class DTO_Modelos
    {
        public int ID_MODELO { get; set; }
        public string DESCRICAO { get; set; }
        public string MARCA { get; set; }
        public string ID_MARCA { get; set; }
    }
}
