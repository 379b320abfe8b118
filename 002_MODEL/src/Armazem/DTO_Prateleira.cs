/*
 * Plain data holder with a description and four integer fields, including NUMERO_PISO; it has no
 * behaviour.
 */
namespace MODEL.Armazem
{
    public class DTO_Prateleira
    {
        public int ID_PRATELEIRA { get; set; }
        public string DESCRICAO { get; set; }
        public int ID_ZONA { get; set; }
        public int ID_SECTOR { get; set; }
        public int NUMERO_PISO { get; set; }
        }
}
