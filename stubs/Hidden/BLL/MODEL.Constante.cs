// Stand-in for `MODEL.Constante`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/FacturaBLL.cs.
namespace MODEL
{
    internal static class Constante
    {
        public static class ConsFunciona
        {
            public static readonly string VERSAO_REF701 = string.Empty;
            public static readonly string VERSAO_REF771 = string.Empty;
        }
    }
}
