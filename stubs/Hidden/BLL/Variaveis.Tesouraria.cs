// Stand-in for `Variaveis`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Tesouraria/BLL_ContasAPagar.cs.
namespace BLL.Tesouraria
{
    internal static class Variaveis
    {
        public static readonly string ID_CLIENTE = string.Empty;
        public static readonly string NOME_COMPLETO = string.Empty;
        public static readonly string status = string.Empty;
        public static readonly string TIPO_PAGAMENTO = string.Empty;
    }
}
