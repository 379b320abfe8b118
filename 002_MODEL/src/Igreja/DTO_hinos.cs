/*
 * Holds one hymn entry of code, description, Numero1, link and text, all empty strings by default.
 */
namespace MODEL.Igreja
{
    public class DTO_hinos
    {
        public string Codigo { get; set; } = "";
        public string Descricao { get; set; } = "";
        public string Numero1 { get; set; } = "";
        public string Link { get; set; } = "";
        public string Hino { get; set; } = "";
    }
}
