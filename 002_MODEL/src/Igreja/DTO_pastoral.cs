/*
 * Holds one pastoral entry of description, theme, date and phone, each an empty string by default.
 */
namespace MODEL.Igreja
{
    public class DTO_pastoral
    {
        public string Codigo { get; set; } = "";
        public string Descricao { get; set; } = "";
        public string Tema { get; set; } = "";
        public string Data { get; set; } = "";
        public string Telefone { get; set; } = "";
    }
}
