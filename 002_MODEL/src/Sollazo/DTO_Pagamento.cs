/*
 * Payment data made of a number, an amount and a token, all held as strings. As a result,
 * qtd_a_pagar is never checked as a number.
 */
namespace MODEL.Sollazo
{
    public class DTO_Pagamento
    {
        public string number_pagar
        {
            get;
            set;
        }

        public string qtd_a_pagar
        {
            get;
            set;
        }

        public string Token
        {
            get;
            set;
        }

    }
}
