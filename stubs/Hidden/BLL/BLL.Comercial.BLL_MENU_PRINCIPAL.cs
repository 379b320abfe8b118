// Stand-in for `BLL_MENU_PRINCIPAL`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/BLL_Compra_Fornecedor.cs.
namespace BLL.Comercial
{
    internal static class BLL_MENU_PRINCIPAL
    {
        public static readonly string getAnoMysDataFormat = string.Empty;
    }
}
