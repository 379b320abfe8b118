// Stand-in for `Lancamento`.
// The class that holds these texts (parameter names, the credit entry type and the class of the
// sales-returns account) in hidden form is not in this source. The texts are not in this source
// and are not restored: every member returns an empty string.

// Called from: Contabilidade/BLL_lancamentoManual.LinhasEDocumentos.cs.
namespace BLL.Contabilidade
{
    internal static class Lancamento
    {
        public static string Credito() => string.Empty;
        public static readonly string Ano = string.Empty;
        public static readonly string Ano1 = string.Empty;
        public static readonly string ano123 = string.Empty;
        public static readonly string Conta = string.Empty;
        public static readonly string Dat_lancamento = string.Empty;
        public static readonly string dat_docto = string.Empty;
        public static readonly string Debito = string.Empty;
        public static readonly string Decricao = string.Empty;
        public static readonly string DevolucaoVendas = string.Empty;
        public static readonly string Diario = string.Empty;
        public static readonly string Docto = string.Empty;
        public static readonly string Docto_1 = string.Empty;
        public static readonly string expr1 = string.Empty;
        public static readonly string FactCli = string.Empty;
        public static readonly string HashC = string.Empty;
        public static readonly string IDOPERADOR = string.Empty;
        public static readonly string IID1100 = string.Empty;
        public static readonly string Locazacao = string.Empty;
        public static readonly string Mes = string.Empty;
        public static readonly string Mes1 = string.Empty;
        public static readonly string Referencia = string.Empty;
        public static readonly string UIDTRANSACAO = string.Empty;
        public static readonly string vi = string.Empty;
        public static readonly string vi1 = string.Empty;
    }
}
