/*
 * Holds one attendance record as plain string properties. Each property defaults to the empty
 * string, so a freshly made instance carries no null identifiers.
 */
namespace MODEL.Hospitalar
{
    public class Atendimento_DTO
    {
        public string Idtriagem { get; set; } = "";
        public string Idagendamento { get; set; } = "";
        public string Idconsulta { get; set; } = "";
        public string Idagenda { get; set; } = "";
        public string Idpaciente { get; set; } = "";
        public string Idtriagemexame { get; set; } = "";
        public string Idtriagresultado { get; set; } = "";
        public string Descricao { get; set; } = "";
        public string Idtriagresultadofinal { get; set; } = "";
    }
}
