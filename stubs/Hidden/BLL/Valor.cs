// Stand-in for `Valor`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Modulo/ScriptAldariaToAldaria.cs.
namespace BLL.Modulo
{
    internal static class Valor
    {
        public static readonly string caixa_marcada = string.Empty;
        public static readonly string SQL = string.Empty;
        public static readonly string SQL_v = string.Empty;
        public static readonly string texto_nulo = string.Empty;
    }
}
