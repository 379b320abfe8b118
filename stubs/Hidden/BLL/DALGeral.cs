// Stand-in for `DALGeral`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/BLL_Nacionalidade.cs.
namespace BLL.Comercial
{
    internal static class DALGeral
    {
        public static readonly string DESIGNACAO = string.Empty;
        public static readonly string ID = string.Empty;
    }
}
