// Stand-in for `DAL_query`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Restaurante/POSRESTUARANTE.cs.
namespace BLL.Restaurante
{
    internal static class DAL_query
    {
        public static string DepositoManual() => string.Empty;
        public static string FtVenderOR_FP() => string.Empty;
        public static string InserirDocumentoSimples() => string.Empty;
    }
}
