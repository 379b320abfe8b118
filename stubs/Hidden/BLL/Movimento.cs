// Stand-in for `Movimento`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: RH/BLL_MovimentoSalarial.cs.
namespace BLL.RH
{
    internal static class Movimento
    {
        public static readonly string _1_0 = string.Empty;
        public static readonly string _1_1 = string.Empty;
        public static readonly string _1_2 = string.Empty;
        public static readonly string _1_3 = string.Empty;
        public static readonly string _1_4 = string.Empty;
        public static readonly string _1_5 = string.Empty;
        public static readonly string _1_6 = string.Empty;
        public static readonly string _1_7 = string.Empty;
    }
}
