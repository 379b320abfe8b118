// Stand-in for `MODEL.idiomaResx`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_lancamentoManual.Contabilidade.cs.
namespace MODEL
{
    internal static class idiomaResx
    {
        public static readonly string Descricao = string.Empty;
        public static readonly string Diario00 = string.Empty;
        public static readonly string Documento = string.Empty;
        public static readonly string Documento1 = string.Empty;
        public static readonly string Empresa5 = string.Empty;
        public static readonly string Moeda = string.Empty;
        public static readonly string Referencia = string.Empty;
        public static readonly string vCreditoDebito = string.Empty;
        public static readonly string vLancamento = string.Empty;
    }
}
