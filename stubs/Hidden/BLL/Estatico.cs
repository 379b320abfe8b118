// Stand-in for `Estatico`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Tesouraria/bllSaft.MapeamentoCodigos.cs.
namespace BLL.Tesouraria
{
    /// <summary>
    /// Parameterless static methods with no shared state, so calls can come in any order; in and is
    /// are C# keywords and so are declared with the @ prefix, and pairs like Cn and cn stay
    /// distinct because names are case-sensitive.
    /// </summary>
    internal static class Estatico
    {
        public static string bC() => string.Empty;
        public static string cH() => string.Empty;
        public static string Cn() => string.Empty;
        public static string cn() => string.Empty;
        public static string CU() => string.Empty;
        public static string dd() => string.Empty;
        public static string Dj() => string.Empty;
        public static string eO() => string.Empty;
        public static string eq() => string.Empty;
        public static string eR() => string.Empty;
        public static string ey() => string.Empty;
        public static string fV() => string.Empty;
        public static string ha() => string.Empty;
        public static string HC() => string.Empty;
        public static string ii() => string.Empty;
        public static string iJ() => string.Empty;
        public static string ij() => string.Empty;
        public static string iK() => string.Empty;
        public static string ik() => string.Empty;
        public static string iL() => string.Empty;
        public static string il() => string.Empty;
        public static string iM() => string.Empty;
        public static string im() => string.Empty;
        public static string iN() => string.Empty;
        public static string @in() => string.Empty;
        public static string iO() => string.Empty;
        public static string io() => string.Empty;
        public static string iP() => string.Empty;
        public static string ip() => string.Empty;
        public static string iQ() => string.Empty;
        public static string iq() => string.Empty;
        public static string iR() => string.Empty;
        public static string ir() => string.Empty;
        public static string iS() => string.Empty;
        public static string @is() => string.Empty;
        public static string iT() => string.Empty;
        public static string it() => string.Empty;
        public static string iU() => string.Empty;
        public static string iu() => string.Empty;
        public static string iV() => string.Empty;
        public static string iv() => string.Empty;
        public static string iW() => string.Empty;
        public static string iw() => string.Empty;
        public static string iX() => string.Empty;
        public static string ix() => string.Empty;
        public static string iY() => string.Empty;
        public static string iy() => string.Empty;
        public static string iZ() => string.Empty;
        public static string iz() => string.Empty;
        public static string JA() => string.Empty;
        public static string Ja() => string.Empty;
        public static string JB() => string.Empty;
        public static string Jb() => string.Empty;
        public static string JC() => string.Empty;
        public static string Jc() => string.Empty;
        public static string JD() => string.Empty;
        public static string K() => string.Empty;
        public static string O() => string.Empty;
    }
}
