// Stand-in for `Query`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_lancamentoManual.LinhasEDocumentos.cs.
namespace BLL.Contabilidade
{
    internal static class Query
    {
        public static readonly string bb = string.Empty;
        public static readonly string CadastrarQuery = string.Empty;
        public static readonly string ContaId = string.Empty;
        public static readonly string DOCO = string.Empty;
        public static readonly string end = string.Empty;
        public static readonly string EV = string.Empty;
        public static readonly string EV1 = string.Empty;
        public static readonly string ISER = string.Empty;
        public static readonly string NomeCliente = string.Empty;
        public static readonly string ParmetroQ = string.Empty;
        public static readonly string Troco = string.Empty;
    }
}
