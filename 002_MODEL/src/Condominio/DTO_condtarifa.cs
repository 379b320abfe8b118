/*
 * Holds one record as read-write properties: five strings starting from
 * Bibliotecas.Enumeracao.GererarZero(), two decimals (Pvp and Valor) and one int, with all three
 * numbers starting at zero.
 */
namespace MODEL.Condominio
{
   public class DTO_condtarifa
    {
        string codigo = Bibliotecas.Enumeracao.GererarZero();
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        string descricao = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Pvp and Valor are independent: neither is computed from the other or from Imposto, which
        /// is only text.
        /// </summary>
        decimal pvp = 0;
        decimal valor = 0;
        string imposto = Bibliotecas.Enumeracao.GererarZero();
        string motivo = Bibliotecas.Enumeracao.GererarZero();
        string formapagamento = Bibliotecas.Enumeracao.GererarZero();
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
        public decimal Pvp
        {
            get { return pvp; }
            set { pvp = value; }
        }
        public decimal Valor
        {
            get { return valor; }
            set { valor = value; }
        }
        public string Imposto
        {
            get { return imposto; }
            set { imposto = value; }
        }
        public string Motivo
        {
            get { return motivo; }
            set { motivo = value; }
        }
        public string Formapagamento
        {
            get { return formapagamento; }
            set { formapagamento = value; }
        }
        /// <summary>
        /// This is an int, not a bool, and it starts at 0. The class gives its values no meaning
        /// and accepts any integer, negatives included.
        /// </summary>
        int preco_venda_a_partir_do_atendimento = 0;

        public int PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO
        {
          get { return preco_venda_a_partir_do_atendimento; }
            set { preco_venda_a_partir_do_atendimento = value; }
        }
    }
}
