/*
 * Holds one work-schedule entry, with Entrada and Saida times as strings and Horasemanal as a
 * decimal that starts at zero.
 */
namespace MODEL.Hospitalar
{
     public class escalatrabalho_DTO
    {
        public string Codigo { get; set; } = "";
        public string Descricao { get; set; } = "";
        public string Descricaodia { get; set; } = "";
        public string Entrada { get; set; } = "";
        public string Saida { get; set; } = "";
        public string Situacao { get; set; } = "";
        public string Codigodia { get; set; } = "";
        public decimal Horasemanal { get; set; } = 0;
    }
}
