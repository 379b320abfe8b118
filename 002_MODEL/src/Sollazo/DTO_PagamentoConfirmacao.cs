/*
 * Carries a confirmation token, a confirmation code and a separate Token, all strings that start
 * null.
 */
namespace MODEL.Sollazo
{
    public class DTO_PagamentoConfirmacao

    {
        public string token_de_confirmacao { get; set; }
        public string codigo_confirmar { get; set; }
        public string Token { get; set; }
    }
}
