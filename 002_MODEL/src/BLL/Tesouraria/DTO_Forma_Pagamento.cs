/*
 * Holds one payment-method record plus account fields as settable properties with no validation,
 * so DESPESA and every Int32 identifier stay zero, and every string stays null, until a caller
 * assigns them.
 */
using System;

namespace BLL.Tesouraria
{
    public class DTO_Forma_Pagamento
    {
        public Int32 ID_FORMA_PAGAMENTO { get; set; }
        public string DESCRICAO { get; set; }
        public string BANCO { get; set; }
        public string MOVIMENTAR { get; set; }

        public Int32 ID_CONTA { get; set; }
        public string NUMERO_CONTA { get; set; }
        public Int32 SISTEMA { get; set; }

        public decimal DESPESA { get; set; }
        public string ESTADO { get; set; }
        public Int32 BORDERAUX { get; set; }

        public string BORD { get; set; }
        public Int32 MODULO { get; set; }
        public string CONTA { get; set; }
        public string PROXYPAY { get; set; }

        public string ENTIDADE { get; set; }
    }
}
