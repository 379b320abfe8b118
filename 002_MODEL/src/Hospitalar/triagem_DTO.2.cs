namespace MODEL.Hospitalar
{
    /// <summary>
    /// Numeric vitals default to zero, so a reading of 0 cannot be told apart from one never taken.
    /// </summary>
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
