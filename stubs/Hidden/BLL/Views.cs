// Stand-in for `Views`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Condominio/BLL_rua.cs.
namespace BLL.Condominio
{
    internal static class Views
    {
        public static readonly string VIEW_AREA = string.Empty;
        public static readonly string VIEW_RUA = string.Empty;
        public static readonly string VIEW_RUA_POR_CONDOMINIO = string.Empty;
    }
}
