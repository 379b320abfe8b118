// Stand-in for `TBUOD.u`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Armazem/BLL_encomenda.cs.
namespace TBUOD
{
    internal static class u
    {
        public static string aCO() => string.Empty;
        public static string aDp() => string.Empty;
        public static string aFi() => string.Empty;
        public static string aFJ() => string.Empty;
        public static string afK() => string.Empty;
        public static string aU() => string.Empty;
        public static string aW() => string.Empty;
        public static string bB() => string.Empty;
        public static string BBG() => string.Empty;
        public static string BBJ() => string.Empty;
        public static string BD() => string.Empty;
        public static string Bd() => string.Empty;
        public static string bd() => string.Empty;
        public static string BEj() => string.Empty;
        public static string BhO() => string.Empty;
        public static string bnp() => string.Empty;
        public static string bnQ() => string.Empty;
        public static string bnq() => string.Empty;
        public static string bnR() => string.Empty;
        public static string bnr() => string.Empty;
        public static string bnS() => string.Empty;
        public static string bns() => string.Empty;
        public static string bnT() => string.Empty;
        public static string bnt() => string.Empty;
        public static string bnU() => string.Empty;
        public static string bnu() => string.Empty;
        public static string bnV() => string.Empty;
        public static string bnv() => string.Empty;
        public static string bnW() => string.Empty;
        public static string bnw() => string.Empty;
        public static string bnX() => string.Empty;
        public static string bnx() => string.Empty;
        public static string bnY() => string.Empty;
        public static string bny() => string.Empty;
        public static string bnZ() => string.Empty;
        public static string bnz() => string.Empty;
        public static string bOA() => string.Empty;
        public static string bOa() => string.Empty;
        public static string bOB() => string.Empty;
        public static string bOb() => string.Empty;
        public static string bOC() => string.Empty;
        public static string bOc() => string.Empty;
        public static string bOD() => string.Empty;
        public static string bOd() => string.Empty;
        public static string bOE() => string.Empty;
        public static string bOe() => string.Empty;
        public static string bOF() => string.Empty;
        public static string bOf() => string.Empty;
        public static string bOG() => string.Empty;
        public static string bOg() => string.Empty;
        public static string bOH() => string.Empty;
        public static string bOh() => string.Empty;
        public static string bOI() => string.Empty;
        public static string bOi() => string.Empty;
        public static string bOJ() => string.Empty;
        public static string bOj() => string.Empty;
        public static string bOK() => string.Empty;
        public static string bOk() => string.Empty;
        public static string bOL() => string.Empty;
        public static string bOl() => string.Empty;
        public static string bOM() => string.Empty;
        public static string bOm() => string.Empty;
        public static string bON() => string.Empty;
        public static string bOn() => string.Empty;
        public static string bOO() => string.Empty;
        public static string bOo() => string.Empty;
        public static string bOP() => string.Empty;
        public static string bOp() => string.Empty;
        public static string bOQ() => string.Empty;
        public static string bOq() => string.Empty;
        public static string bOR() => string.Empty;
        public static string bOr() => string.Empty;
        public static string BS() => string.Empty;
        public static string BV() => string.Empty;
        public static string CI() => string.Empty;
        public static string Ci() => string.Empty;
        public static string Cn() => string.Empty;
        public static string CU() => string.Empty;
        public static string et() => string.Empty;
        public static string ft() => string.Empty;
        public static string fu() => string.Empty;
        public static string ms() => string.Empty;
        public static string ol() => string.Empty;
        public static string Q() => string.Empty;
        public static string R() => string.Empty;
        public static string wf() => string.Empty;
        public static string xp() => string.Empty;
        public static string xT() => string.Empty;
        public static string YP() => string.Empty;
        public static string YQ() => string.Empty;
        public static string YW() => string.Empty;
        public static string Yw() => string.Empty;
    }
}
