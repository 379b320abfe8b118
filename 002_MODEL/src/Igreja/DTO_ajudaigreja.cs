/*
 * Records one aid entry with start and final dates as strings. Every property defaults to the
 * empty string.
 */
namespace MODEL.Igreja
{
    public class DTO_ajudaigreja
    {
        public string Codigo { get; set; } = "";
        public string Idtipoajuda { get; set; } = "";
        public string Identidade { get; set; } = "";
        public string Data { get; set; } = "";
        public string Datafinal { get; set; } = "";
        public string Tipo { get; set; } = "";
        public string Descricao { get; set; } = "";
    }
}
