// Stand-in for `Create_TABELA_RESPONSAVEL`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Condominio/BLL_rua.cs.
namespace BLL.Condominio
{
    internal static class Create_TABELA_RESPONSAVEL
    {
        public static readonly string NOME = string.Empty;
        public static readonly string RESPONSAVEL_DESCRICAO = string.Empty;
    }
}
