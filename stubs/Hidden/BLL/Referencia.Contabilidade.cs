// Stand-in for `Referencia`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_conta.cs.
namespace BLL.Contabilidade
{
    internal static class Referencia
    {
        public static readonly string S1 = string.Empty;
        public static readonly string S12 = string.Empty;
        public static readonly string S2 = string.Empty;
        public static readonly string S28 = string.Empty;
        public static readonly string S29 = string.Empty;
        public static readonly string S3 = string.Empty;
        public static readonly string S31 = string.Empty;
        public static readonly string S32 = string.Empty;
        public static readonly string S34 = string.Empty;
    }
}
