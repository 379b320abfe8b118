// Stand-in for `TransMove`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: RH/BLL_MovimentoSalarial.cs.
namespace BLL.RH
{
    internal static class TransMove
    {
        public static readonly string _6_0 = string.Empty;
        public static readonly string _6_1 = string.Empty;
        public static readonly string _6_2 = string.Empty;
        public static readonly string _6_3 = string.Empty;
        public static readonly string _6_4 = string.Empty;
        public static readonly string _6_5 = string.Empty;
        public static readonly string _6_6 = string.Empty;
        public static readonly string _6_7 = string.Empty;
    }
}
