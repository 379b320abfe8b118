// Stand-in for `ParametrosMensagens`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: cmd_servicos.cs.
namespace BLL
{
    internal static class ParametrosMensagens
    {
        public static readonly string ADICIONAR_PRODUTO_CUSTO = string.Empty;
        public static readonly string ADICIONAR_PRODUTO_NOME = string.Empty;
        public static readonly string ADICIONAR_PRODUTO_PACOTE = string.Empty;
        public static readonly string ADICIONAR_PRODUTO_SUCESSO = string.Empty;
        public static readonly string EDITAR_PRODUTO_SUCESSO = string.Empty;
    }
}
