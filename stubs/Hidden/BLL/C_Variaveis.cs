// Stand-in for `C_Variaveis`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Modulo/BLL_licencaNot.cs.
namespace BLL.Modulo
{
    internal static class C_Variaveis
    {
        public static string ANT() => string.Empty;
        public static string BT() => string.Empty;
        public static string Data_Emissao() => string.Empty;
        public static string DATAEXPIRACAO() => string.Empty;
        public static readonly string DataPadraoF = string.Empty;
        public static string e() => string.Empty;
        public static string ID_Modulo() => string.Empty;
        public static string info() => string.Empty;
        public static string nao() => string.Empty;
        public static string NomeModulo() => string.Empty;
        public static string R() => string.Empty;
        public static string Spr() => string.Empty;
        public static string Sup() => string.Empty;
    }
}
