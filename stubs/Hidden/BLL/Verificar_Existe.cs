// Stand-in for `Verificar_Existe`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: RH/BLL_MovimentoSalarial.cs.
namespace BLL.RH
{
    internal static class Verificar_Existe
    {
        public static readonly string _7_3_3 = string.Empty;
    }
}
