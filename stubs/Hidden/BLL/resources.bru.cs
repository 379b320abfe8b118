// Stand-in for `resources.bru`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.ReciboEGuiaTransporte.cs.
namespace resources
{
    internal static class bru
    {
        public static string aMU() => string.Empty;
        public static string aN() => string.Empty;
        public static string aro() => string.Empty;
        public static string aW() => string.Empty;
        public static string B() => string.Empty;
        public static string bAh() => string.Empty;
        public static string bAU() => string.Empty;
        public static string bAw() => string.Empty;
        public static string bAX() => string.Empty;
        public static string bAx() => string.Empty;
        public static string bAY() => string.Empty;
        public static string bAy() => string.Empty;
        public static string bAZ() => string.Empty;
        public static string BE() => string.Empty;
        public static string Bj() => string.Empty;
        public static string BM() => string.Empty;
        public static string BS() => string.Empty;
        public static string BT() => string.Empty;
        public static string bt() => string.Empty;
        public static string BTh() => string.Empty;
        public static string bU() => string.Empty;
        public static string ByA() => string.Empty;
        public static string BYz() => string.Empty;
        public static string Cn() => string.Empty;
        public static string CU() => string.Empty;
        public static string D() => string.Empty;
        public static string d() => string.Empty;
        public static string da() => string.Empty;
        public static string dB() => string.Empty;
        public static string dd() => string.Empty;
        public static string dE() => string.Empty;
        public static string de() => string.Empty;
        public static string dF() => string.Empty;
        public static string df() => string.Empty;
        public static string dG() => string.Empty;
        public static string dg() => string.Empty;
        public static string dH() => string.Empty;
        public static string dh() => string.Empty;
        public static string dI() => string.Empty;
        public static string di() => string.Empty;
        public static string dJ() => string.Empty;
        public static string dj() => string.Empty;
        public static string dK() => string.Empty;
        public static string dk() => string.Empty;
        public static string dL() => string.Empty;
        public static string dl() => string.Empty;
        public static string dM() => string.Empty;
        public static string dm() => string.Empty;
        public static string @do() => string.Empty;
        public static string et() => string.Empty;
        public static string Fl() => string.Empty;
        public static string ft() => string.Empty;
        public static string fu() => string.Empty;
        public static string Jg() => string.Empty;
        public static string k() => string.Empty;
        public static string lf() => string.Empty;
        public static string mN() => string.Empty;
        public static string N() => string.Empty;
        public static string nZ() => string.Empty;
        public static string Q() => string.Empty;
        public static string R() => string.Empty;
        public static string U() => string.Empty;
        public static string uD() => string.Empty;
        public static string uH() => string.Empty;
        public static string uh() => string.Empty;
        public static string Uu() => string.Empty;
        public static string UX() => string.Empty;
        public static string Ux() => string.Empty;
        public static string Vp() => string.Empty;
        public static string VQ() => string.Empty;
        public static string Vq() => string.Empty;
        public static string VR() => string.Empty;
        public static string Vs() => string.Empty;
    }
}
