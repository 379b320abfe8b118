// Stand-in for `genereto`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.VendaOrcamentoEAGT.cs.
namespace BLL.Comercial
{
    internal static class genereto
    {
        public static readonly string Numero = string.Empty;
        public static readonly string verificaTipo = string.Empty;
    }
}
