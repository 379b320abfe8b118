// Stand-in for `Funcoes.bru`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/excelRapido.cs, Contabilidade/fluxo_CentroBLL.cs.
namespace Funcoes
{
    /// <summary>
    /// Parameterless static methods with no fields, so every call is independent and the order of
    /// calls does not matter; many names, such as BgA and Bga or BGM and BGm, differ only in case
    /// and are distinct members in C#.
    /// </summary>
    internal static class bru
    {
        public static string abq() => string.Empty;
        public static string acD() => string.Empty;
        public static string aFb() => string.Empty;
        public static string aHG() => string.Empty;
        public static string ahl() => string.Empty;
        public static string aT() => string.Empty;
        public static string aya() => string.Empty;
        public static string ayF() => string.Empty;
        public static string ayj() => string.Empty;
        public static string ayU() => string.Empty;
        public static string ayY() => string.Empty;
        public static string aZA() => string.Empty;
        public static string aZi() => string.Empty;
        public static string aZN() => string.Empty;
        public static string aZo() => string.Empty;
        public static string aZv() => string.Empty;
        public static string Bao() => string.Empty;
        public static string Baq() => string.Empty;
        public static string Bas() => string.Empty;
        public static string Bat() => string.Empty;
        public static string BcT() => string.Empty;
        public static string BFv() => string.Empty;
        public static string Bfw() => string.Empty;
        public static string Bfx() => string.Empty;
        public static string BgA() => string.Empty;
        public static string Bga() => string.Empty;
        public static string BgB() => string.Empty;
        public static string Bgb() => string.Empty;
        public static string BgC() => string.Empty;
        public static string Bgc() => string.Empty;
        public static string BgD() => string.Empty;
        public static string Bgd() => string.Empty;
        public static string BgE() => string.Empty;
        public static string BGM() => string.Empty;
        public static string BGm() => string.Empty;
        public static string BGN() => string.Empty;
        public static string BGn() => string.Empty;
        public static string BGO() => string.Empty;
        public static string BGo() => string.Empty;
        public static string BGP() => string.Empty;
        public static string BGp() => string.Empty;
        public static string BGQ() => string.Empty;
        public static string BGq() => string.Empty;
        public static string BGR() => string.Empty;
        public static string BGr() => string.Empty;
        public static string BGS() => string.Empty;
        public static string BGs() => string.Empty;
        public static string BGT() => string.Empty;
        public static string BGt() => string.Empty;
        public static string BGU() => string.Empty;
        public static string BGu() => string.Empty;
        public static string BGV() => string.Empty;
        public static string BGv() => string.Empty;
        public static string BGW() => string.Empty;
        public static string BGw() => string.Empty;
        public static string BGX() => string.Empty;
        public static string BGx() => string.Empty;
        public static string BGY() => string.Empty;
        public static string BGy() => string.Empty;
        public static string BGZ() => string.Empty;
        public static string BGz() => string.Empty;
        public static string BS() => string.Empty;
        public static string bt() => string.Empty;
        public static string bU() => string.Empty;
        public static string CU() => string.Empty;
        public static string dD() => string.Empty;
        public static string dh() => string.Empty;
        public static string EI() => string.Empty;
        public static string EV() => string.Empty;
        public static string gX() => string.Empty;
        public static string Ik() => string.Empty;
        public static string Q() => string.Empty;
        public static string qr() => string.Empty;
        public static string R() => string.Empty;
        public static string xV() => string.Empty;
    }
}
