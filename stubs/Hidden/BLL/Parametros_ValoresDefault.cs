// Stand-in for `Parametros_ValoresDefault`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: cmd_servicos.cs.
namespace BLL
{
    internal static class Parametros_ValoresDefault
    {
        public static readonly string SELECIONAR_PRODUTO_FROM_PRODUTO_CATEGORIA_WHERE_PRODUTO = string.Empty;
        public static readonly string SELECT_NIF_FROM_ENTIDADE_WHERE_NIF = string.Empty;
    }
}
