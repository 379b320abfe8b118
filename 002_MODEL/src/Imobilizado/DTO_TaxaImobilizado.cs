/*
 * Holds one asset-rate category. TAXA and VIDAUTIL are strings, kept alongside account, user and
 * category fields, all empty by default.
 */
namespace MODEL.Imobilizado
{
    public class DTO_TaxaImobilizado
    {
        public string CODIGO { get; set; } = "";
        public string TAXA { get; set; } = "";
        public string DESCRICAO { get; set; } = "";
        public string VIDAUTIL { get; set; } = "";
        public string CONTA { get; set; } = "";
        public string UTILIZADOR { get; set; } = "";
        public string IDCATEGORIA { get; set; } = "";
        public string CATEGORIA { get; set; } = "";
    }
}
