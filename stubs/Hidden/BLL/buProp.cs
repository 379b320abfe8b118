// Stand-in for `buProp`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Modulo/BLL_Modulos.cs, Modulo/BLL_multiempresa.cs, Modulo/BLL_notificar.cs.
namespace BLL.Modulo
{
    internal static class buProp
    {
        public static string aaQ() => string.Empty;
        public static string acq() => string.Empty;
        public static string acR() => string.Empty;
        public static string acr() => string.Empty;
        public static string acS() => string.Empty;
        public static string acs() => string.Empty;
        public static string acT() => string.Empty;
        public static string act() => string.Empty;
        public static string acU() => string.Empty;
        public static string acu() => string.Empty;
        public static string acV() => string.Empty;
        public static string acv() => string.Empty;
        public static string acW() => string.Empty;
        public static string acw() => string.Empty;
        public static string acX() => string.Empty;
        public static string acx() => string.Empty;
        public static string acY() => string.Empty;
        public static string acy() => string.Empty;
        public static string acZ() => string.Empty;
        public static string acz() => string.Empty;
        public static string aDA() => string.Empty;
        public static string aDa() => string.Empty;
        public static string aDB() => string.Empty;
        public static string aDb() => string.Empty;
        public static string aDC() => string.Empty;
        public static string aDc() => string.Empty;
        public static string aDD() => string.Empty;
        public static string aDd() => string.Empty;
        public static string aDE() => string.Empty;
        public static string aDe() => string.Empty;
        public static string aDF() => string.Empty;
        public static string aDf() => string.Empty;
        public static string aDG() => string.Empty;
        public static string aDg() => string.Empty;
        public static string aDH() => string.Empty;
        public static string aDh() => string.Empty;
        public static string aDI() => string.Empty;
        public static string aDi() => string.Empty;
        public static string aDJ() => string.Empty;
        public static string aDj() => string.Empty;
        public static string aDK() => string.Empty;
        public static string aDk() => string.Empty;
        public static string aDL() => string.Empty;
        public static string aDl() => string.Empty;
        public static string aDM() => string.Empty;
        public static string aDm() => string.Empty;
        public static string aPM() => string.Empty;
        public static string bB() => string.Empty;
        public static string bqE() => string.Empty;
        public static string bqe() => string.Empty;
        public static string CU() => string.Empty;
        public static string cZ() => string.Empty;
        public static string dM() => string.Empty;
        public static string R() => string.Empty;
        public static string TB() => string.Empty;
        public static string U() => string.Empty;
        public static string yd() => string.Empty;
    }
}
