/*
 * Plain data holder with an identifier, a description and an integer SECTORES, with no behaviour.
 */
namespace MODEL.Armazem
{
    public class DTO_Zona
    {
        public int ID_ZONA { get; set; }
        public string DESCRICAO { get; set; }
        public int SECTORES { get; set; }
    }
}
