/*
 * Holds one triagem reading for the patient in Idpaciente. Tensao is text, while Temperatura,
 * Frespiraturia, Peso, Fcardiaco, Saturacao and Altura are decimals. An unset measurement reads as
 * 0, not as missing.
 */
namespace MODEL.Hospitalar
{
    public class triagem_DTO
    {
        public string Idpaciente { get; set; } = "";
        public string Tensao { get; set; } = "";
        public decimal Temperatura { get; set; } =0;
        public decimal Frespiraturia { get; set; } = 0;
        public decimal Peso { get; set; } =0;
        public decimal Fcardiaco { get; set; } =0;
        public string Codigo { get; set; } = "";
        public string Perioridade { get; set; } = "";
        public string Obs { get; set; } = "";
        public decimal Saturacao { get; set; } =0;
        public decimal Altura { get; set; } =0;
    }
}
