// Stand-in for `Jaime`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Tesouraria/bllSaft.Auxiliares.cs.
namespace BLL.Tesouraria
{
    internal static class Jaime
    {
        public static ExeResultado Exe() => new ExeResultado();
        public class ExeResultado
        {
            public string E() => string.Empty;
            public string U() => string.Empty;
        }
    }
}
