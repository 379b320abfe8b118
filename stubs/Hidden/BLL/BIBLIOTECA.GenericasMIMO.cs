// Stand-in for `BIBLIOTECA.GenericasMIMO`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_lancamentoManual.EntidadeCompra.cs.
namespace BIBLIOTECA
{
    internal static class GenericasMIMO
    {
        public static string CompraValorSimples() => string.Empty;
        public static string IGVCompraEntidade() => string.Empty;
        public static string R() => string.Empty;
        public static string totalivacompraentidadedetalhado() => string.Empty;
        public static string valorcompraentidade() => string.Empty;
        public static string valorcompraentidadedetalhado() => string.Empty;
    }
}
