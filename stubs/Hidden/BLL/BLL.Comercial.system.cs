// Stand-in for `system`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.CarrinhoAjusteStock.cs.
namespace BLL.Comercial
{
    internal static class system
    {
        public static string AcertarVirgula()
        {
            return string.Empty;
        }
    }
}
