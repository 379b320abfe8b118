// Stand-in for `CodigoDocumento`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_lancamentoManual.cs.
namespace BLL.Contabilidade
{
    internal static class CodigoDocumento
    {
        public static readonly string C = string.Empty;
        public static readonly string D = string.Empty;
    }
}
