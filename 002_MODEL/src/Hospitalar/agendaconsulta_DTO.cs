/*
 * Describes one scheduled consultation. String fields default to the empty string and the two
 * decimal fields default to zero, so an unset instance holds no nulls.
 */
namespace MODEL.Hospitalar
{
    public class agendaconsulta_DTO
    {
        public string Codigo { get; set; } = "";
        public string Idprofissinal { get; set; } = "";
        public string Idpaciente { get; set; } = "";
        public decimal Valor { get; set; } = 0;
        public decimal Tempo { get; set; } = 0;
        public string Tipoconsulta { get; set; } = "";
        /// <summary>
        /// Date and time are kept as separate strings, so nothing here checks their format.
        /// </summary>
        public string Data { get; set; } = "";
        public string Hora { get; set; } = "";
        public string Perioridade { get; set; } = "";
        public string Tiposervico { get; set; } = "";
        public string Obs { get; set; } = "";
        public string Agendamento { get; set; } = "";
        public string Paciente { get; set; } = "";
        public string Telefone { get; set; } = "";
        public string Documento { get; set; } = "";
    }
}
