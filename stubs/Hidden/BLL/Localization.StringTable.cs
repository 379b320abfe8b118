// Stand-in for the missing half of `Localization.StringTable` (StringTable.cs and
// StringTable.Entradas9641a9883.cs hold the rest).
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.
// Cache is the table of loaded entries, all empty (null), so every accessor calls LoadString,
// which returns an empty string. The accessors below are the names callers use.
namespace Localization
{
    internal partial class StringTable
    {
        internal static readonly string[] Cache = new string[9884];

        internal static string LoadString(int entry, int start, int length) => string.Empty;

        public static string aYQ() => string.Empty;
        public static string azO() => string.Empty;
        public static string BiT() => string.Empty;
        public static string Bit() => string.Empty;
        public static string BiU() => string.Empty;
        public static string Biu() => string.Empty;
        public static string BIv() => string.Empty;
        public static string BiV() => string.Empty;
        public static string Biv() => string.Empty;
        public static string BIW() => string.Empty;
        public static string BIw() => string.Empty;
        public static string BIX() => string.Empty;
        public static string BIx() => string.Empty;
        public static string BIY() => string.Empty;
        public static string BIy() => string.Empty;
        public static string BIZ() => string.Empty;
        public static string CI() => string.Empty;
        public static string ey() => string.Empty;
        public static string gl() => string.Empty;
        public static string ms() => string.Empty;
        public static string R() => string.Empty;
        public static string yQ() => string.Empty;
    }
}
