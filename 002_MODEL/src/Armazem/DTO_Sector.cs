/*
 * Plain data holder with integer identifiers, a description and an integer NUMERO_PRATELEIRAS,
 * with no behaviour.
 */
namespace MODEL.Armazem
{
    public class DTO_Sector
    {
        public int ID_SECTOR { get; set; }
        public string DESCRICAO { get; set; }
        public int ID_ZONA { get; set; }
        public int NUMERO_PRATELEIRAS { get; set; }
    }
}
