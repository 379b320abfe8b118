/*
 * Describes one asset with its purchase date and value. ID_PRODUTO is nullable, so an asset need
 * not be linked to a product.
 */
namespace MODEL.Imobilizado
{
    public class dtoBens
    {
        public string CODIGO { get; set; }
        public string DESCRICAO { get; set; }
        public string TAXAIMOBILIZADO { get; set; }
        public string DATACOMPRA { get; set; }
        public decimal VALORCOMPRA { get; set; }
        public decimal VALORDESPRECIADO { get; set; }
        public string BENS { get; set; }

        public string IDENTIFICACAO { get; set; }

        public int? ID_PRODUTO { get; set; }
    }
}
