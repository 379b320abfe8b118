// Stand-in for `Primeiro.Heartblood`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Tesouraria/bllSaft.Auxiliares.cs.
namespace BLL.Tesouraria
{
    internal static class Primeiro
    {
        public static class Heartblood
        {
            public static string M(string texto) => string.Empty;
        }
    }
}
