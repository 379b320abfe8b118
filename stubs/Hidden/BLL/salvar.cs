// Stand-in for `salvar`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_lancamentoManual.ReciboCompraESaidaPagamento.cs.
namespace BLL.Contabilidade
{
    internal static class salvar
    {
        public static string aFb() => string.Empty;
        public static string ahT() => string.Empty;
        public static string aT() => string.Empty;
        public static string bB() => string.Empty;
        public static string BcA() => string.Empty;
        public static string Bca() => string.Empty;
        public static string BcB() => string.Empty;
        public static string Bcb() => string.Empty;
        public static string BcC() => string.Empty;
        public static string Bcc() => string.Empty;
        public static string BcD() => string.Empty;
        public static string Bcd() => string.Empty;
        public static string BcE() => string.Empty;
        public static string Bce() => string.Empty;
        public static string BcF() => string.Empty;
        public static string Bcf() => string.Empty;
        public static string BcG() => string.Empty;
        public static string Bcg() => string.Empty;
        public static string BcH() => string.Empty;
        public static string Bch() => string.Empty;
        public static string BcI() => string.Empty;
        public static string BcJ() => string.Empty;
        public static string Bcj() => string.Empty;
        public static string BCZ() => string.Empty;
        public static string BCz() => string.Empty;
        public static string Bda() => string.Empty;
        public static string BdB() => string.Empty;
        public static string Bdq() => string.Empty;
        public static string BdS() => string.Empty;
        public static string BdT() => string.Empty;
        public static string BdV() => string.Empty;
        public static string BeB() => string.Empty;
        public static string Beb() => string.Empty;
        public static string BeC() => string.Empty;
        public static string Bec() => string.Empty;
        public static string BeD() => string.Empty;
        public static string Bed() => string.Empty;
        public static string BeE() => string.Empty;
        public static string BEm() => string.Empty;
        public static string C() => string.Empty;
        public static string CU() => string.Empty;
        public static string dd() => string.Empty;
        public static string dE() => string.Empty;
        public static string dg() => string.Empty;
        public static string @do() => string.Empty;
        public static string dZ() => string.Empty;
        public static string EI() => string.Empty;
        public static string @is() => string.Empty;
        public static string N() => string.Empty;
        public static string R() => string.Empty;
    }
}
