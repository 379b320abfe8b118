// Stand-in for `Numeracao`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_Contabilidade.cs, Contabilidade/BLL_conta.cs.
namespace BLL.Contabilidade
{
    internal static class Numeracao
    {
        public static readonly string AN = string.Empty;
        public static readonly string DESCRICAO = string.Empty;
        public static readonly string S1 = string.Empty;
        public static readonly string SN = string.Empty;
        public static readonly string TIPO1 = string.Empty;
        public static readonly string TIPO2 = string.Empty;
        public static readonly string TOTALIZADORA = string.Empty;
    }
}
