/*
 * Four plain values; decimal VALOR and int QTD both default to zero.
 */
namespace MODEL.Tesouraria
{
    public class DTO_fechoOperacoes
    {
        public string OPERACAO { get; set; }
        public decimal VALOR { get; set; }
        public int QTD { get; set; }
        public string DESCRICAO { get; set; }
    }
}
