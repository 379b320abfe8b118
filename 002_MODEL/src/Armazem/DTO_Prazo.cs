/*
 * Plain data holder pairing an identifier and description with a DIAS value.
 */
namespace MODEL.Armazem
{
    public class DTO_Prazo
    {
        public int ID_PRAZO { get; set; }
        public string DESCRICAO { get; set; }
        /// <summary>
        /// A decimal, so fractional values are kept.
        /// </summary>
        public decimal DIAS { get; set; }
    }
}
