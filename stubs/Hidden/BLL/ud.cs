// Stand-in for `ud`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.CarrinhoEnvioFornecedorGlobal.cs.
namespace BLL.Comercial
{
    internal static class ud
    {
        public static readonly string aAL = string.Empty;
        public static readonly string aAm = string.Empty;
        public static readonly string aAq = string.Empty;
    }
}
