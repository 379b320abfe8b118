/*
 * Shared basic-registration record in which every property is a string defaulting to empty,
 * including Salario, Arracadar and Valor.
 */
namespace MODEL.Igreja
{
    public class DTO_CadBasico
    {
        public string Codigo { get; set; } = "";
        public string Descricao { get; set; } = "";
        public string Obs { get; set; } = "";
        public string Idmembro { get; set; } = "";
        /// <summary>
        /// These amounts are strings, so any arithmetic needs parsing by the caller.
        /// </summary>
        public string Salario { get; set; } = "";
        public string Arracadar { get; set; } = "";
        public string Data { get; set; } = "";
        public string Valor { get; set; } = "";
        public string Idforma { get; set; } = "";
        public string Iddizimo { get; set; } = "";
        public string Tipo { get; set; } = "";
        public string Igreja { get; set; } = "";
    }
}
