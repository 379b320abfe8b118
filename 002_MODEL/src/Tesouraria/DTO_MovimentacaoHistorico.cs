/*
 * Carries one row of movement history: amount, balances before and after, date, shift, user, cash
 * register and account, all as plain settable properties.
 */
namespace MODEL.Tesouraria
{
     public  class DTO_MovimentacaoHistorico
    {
        public int ID_MOVIMENTACAO { get; set; }
        public string MOVIMENTAR { get; set; }
        public string TIPO { get; set; }
        public string DESCRICAO { get; set; }
        public string ORIGEM { get; set; }
        public string DESTINO { get; set; }
        public decimal VALOR { get; set; }
        public decimal SALDO_ANTERIOR { get; set; }
        public decimal SALDO_APOS { get; set; }
        /// <summary>
        /// The date is kept as a string; nothing here parses or checks its format.
        /// </summary>
        public string DATA_ { get; set; }
        public int ID_TURNO { get; set; }
        public string UTILIZADOR { get; set; }
        public int ID_UTILIZADOR { get; set; }
        public string ESTADO { get; set; }
        /// <summary>
        /// ID_DOCUMENTO and ID_MODULO are strings, unlike the int IDs in this class.
        /// </summary>
        public string ID_DOCUMENTO { get; set; }
        public string ID_MODULO { get; set; }
        public string CAIXA { get; set; }
        public int ID_CAIXA { get; set; }
        public  int ID_CONTA{ get; set; }
        public int CONTA { get; set; }
    }
}
