/*
 * Holds a tipoconsulta entry: Codigo, Descricao, decimal Pvp, Valor and Tempo, plus Imposto and
 * Motivo as text. Strings start empty and numbers start at zero.
 */
namespace MODEL.Hospitalar
{
    public class tipoconsulta_DTO
    {
        public string Codigo { get; set; } = "";
        public string Descricao { get; set; } = "";
        public decimal Pvp { get; set; } =0;
        public decimal Valor { get; set; } =0;
        public decimal Tempo { get; set; } = 0;
        public string Imposto { get; set; } = "";
        public string Motivo { get; set; } = "";
    }
}
