// Stand-in for `TipoDocumento`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_lancamentoManual.LinhasEDocumentos.cs.
namespace BLL.Contabilidade
{
    internal static class TipoDocumento
    {
        public static string Factura() => string.Empty;
        public static string Nota_Credito() => string.Empty;
        public static string Recibo() => string.Empty;
    }
}
