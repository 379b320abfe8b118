// Stand-in for `Alerta`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.CarrinhoAjusteStock.cs.
namespace BLL.Comercial
{
    internal static class Alerta
    {
        // Read by number (Alerta.msg[614] ... Alerta.msg[716]): one empty text per number.
        public static readonly string[] msg = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Repeat(string.Empty, 1000));
    }
}
