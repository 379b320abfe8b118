/*
 * Pairs a description with two decimal amounts, each explicitly initialised to zero.
 */
namespace MODEL.Comercial.Relatorios
{
    public class DTO_Quadro_Resumo_imposto
    {
        public string DESCRICAO { get; set; }
        public decimal INCIDENCIA { get; set; } = 0;
        public decimal IMPOSTO { get; set; } = 0;
    }
}
