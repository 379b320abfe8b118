/*
 * Five plain read-write values: TAXA is decimal, avoiding binary rounding, and DATA is unparsed
 * text.
 */
namespace MODEL.Tesouraria
{
    public class DTO_Cambio
    {

        public int ID_CAMBIO { get; set; }
        public string MOEDE1 { get; set; }
        public string MOEDE2 { get; set; }
        public decimal TAXA{ get; set; }
        public string DATA { get; set; }
    }
}
