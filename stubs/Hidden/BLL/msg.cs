// Stand-in for `msg`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/BLL_Compra_Fornecedor.cs.
namespace BLL.Comercial
{
    internal static class msg
    {
        public static readonly string erro_inesperado = string.Empty;
    }
}
