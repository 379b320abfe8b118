// Stand-in for `tbCargo_Salario`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: RH/BLL_MovimentoSalarial.cs.
namespace BLL.RH
{
    internal static class tbCargo_Salario
    {
        public static readonly string _7_3_7 = string.Empty;
        public static readonly string _7_4_0 = string.Empty;
        public static readonly string _7_4_1 = string.Empty;
        public static readonly string _7_4_9 = string.Empty;
    }
}
