// Stand-in for `TIPOLANCA_CFG`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_lancamentoManual.LinhasEDocumentos.cs.
namespace BLL.Contabilidade
{
    internal static class TIPOLANCA_CFG
    {
        public static readonly string contacorrente_clientes = string.Empty;
        public static readonly string TipolancaFa = string.Empty;
        public static readonly string TipolancaFl = string.Empty;
        public static readonly string TipolancaFr = string.Empty;
        public static readonly string TipolancaNC = string.Empty;
        public static readonly string TipolancaSt = string.Empty;
        public static readonly string TolancaTrocoG = string.Empty;
    }
}
