/*
 * Holds one service record whose place, reason, date and member identifier are strings that start
 * empty rather than null.
 */
namespace MODEL.Igreja
{
    public class DTO_culto
    {
        public string Codigo { get; set; } = "";
        public string Local { get; set; } = "";
        public string Motivo { get; set; } = "";
        public string Data { get; set; } = "";
        public string Nome { get; set; } = "";
        public string Idmembro { get; set; } = "";
        public string Obs { get; set; } = "";
        public string Idculto { get; set; } = "";
    }
}
