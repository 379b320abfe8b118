/*
 * Holds one log row with all five fields as strings, so times and durations have no numeric type
 * or validation.
 */
namespace MODEL.Comercial.Relatorios
{
    public class DTO_Logs
    {
        public string LOGIN { get; set; }
        public string DATA_ENTRADA { get; set; }
        public string HORA_ENTRADA { get; set; }
        public string HORA_SAIDA { get; set; }
        public string HORAS_TRABALHADAS { get; set; }
    }
}
