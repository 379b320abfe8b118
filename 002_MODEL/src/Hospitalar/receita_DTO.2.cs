/*
 * Holds a receita entry with Codigo, Descricao, three decimal quantities, Id_triagem and Obs.
 * Qtdadetotal is stored, not computed from Qtdadedia and Vezesdia.
 */
namespace MODEL.Hospitalar
{
    public class receita_DTO
    {
        public string Codigo { get; set; } = "";
        public string Descricao { get; set; } = "";
        public decimal Qtdadedia { get; set; } = 0;
        public decimal Vezesdia { get; set; } =0;
        public decimal Qtdadetotal { get; set; } =0;
        public string Id_triagem { get; set; } = "";
        public string Obs { get; set; } = "";
    }
}
