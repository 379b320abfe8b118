/*
 * Three plain read-write values; VALOR is decimal and CLIENTE holds text.
 */
namespace MODEL.Tesouraria
{
    public class DTO_Deposito
    {
        public int ID_DEPOSTIO { get; set; }
        public decimal VALOR { get; set; }
        public string CLIENTE { get; set; }
    }
}
