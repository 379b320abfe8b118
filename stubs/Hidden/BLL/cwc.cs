// Stand-in for `cwc`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_lancamentoManual.Entidade.cs.
namespace BLL.Contabilidade
{
    internal static class cwc
    {
        public static string BD_ConnectionString() => string.Empty;
        public static string GL_ConnectionString() => string.Empty;
    }
}
