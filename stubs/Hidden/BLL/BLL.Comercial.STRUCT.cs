// Stand-in for `STRUCT`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/BLL_Produto.cs.
namespace BLL.Comercial
{
    internal static class STRUCT
    {
        public static readonly string ID = string.Empty;
        public static readonly string PRECO = string.Empty;
    }
}
