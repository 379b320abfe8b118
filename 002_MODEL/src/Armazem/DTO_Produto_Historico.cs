/*
 * Plain data holder for one row, with no behaviour: integer identifiers, quantity and money values
 * as decimals, and the remaining text values as strings.
 */
namespace MODEL.Armazem
{
    public class DTO_Produto_Historico
    {
        public int ID_PRODUTO_HISTORICO { get; set; }
        public string DOCUMENTO { get; set; }
        public int ID_PRODUTO { get; set; }
        public string DESCRICAO { get; set; }
        public string CODIGO { get; set; }
        public string TIPO { get; set; }
        public decimal QTD { get; set; }
        public decimal PRECO_CUSTO { get; set; }
        public decimal PRECO_VENDA { get; set; }
        public decimal DESCONTO { get; set; }
        public string UTILIZADOR { get; set; }
        public string ARMAZEM_DESTINO { get; set; }
        public string ARMAZEM_ORIGEM { get; set; }
        /// <summary>
        /// DT_REGISTO is kept as a string, so whoever fills or reads it decides its format and
        /// parsing.
        /// </summary>
        public string DT_REGISTO { get; set; }
        public int ID_MODULO { get; set; }
        public string ESTADO{ get; set; }
    }
}
