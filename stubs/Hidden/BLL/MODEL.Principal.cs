// Stand-in for `MODEL.Principal`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/bll_POSServico.ConsultasEPesquisa.cs.
namespace MODEL
{
    internal static class Principal
    {
        public static class listaCoulumaPrecoPOS
        {
            public static readonly string PRECONORMAL = string.Empty;
        }
    }
}
