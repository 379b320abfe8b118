/*
 * Holds a tariff entry with decimal Pvp and Valor, and with Codigo, Descricao, Imposto, Sala and
 * Motivo as text. Strings default to empty and amounts to zero.
 */
namespace MODEL.Hospitalar
{
    public class tarifainternamento_DTO
    {
        public string Codigo { get; set; } = "";
        public string Descricao { get; set; } = "";
        public decimal Pvp { get; set; } =0;
        public decimal Valor { get; set; } = 0;
        public string Imposto { get; set; } = "";
        public string Sala { get; set; } = "";
        public string Motivo { get; set; } = "";
    }
}
