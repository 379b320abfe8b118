// Stand-in for the hidden-text holder dadosMsg, which the first commit calls but does not hold.
// The texts are not in this source and are not restored: every member returns an empty string.
// Callers: DAL_ScriptAldariaToAldaria.cs.

internal static class dadosMsg
{
    internal static string aA() => string.Empty;
    internal static string aa() => string.Empty;
    internal static string aB() => string.Empty;
    internal static string aC() => string.Empty;
    internal static string ac() => string.Empty;
    internal static string aD() => string.Empty;
    internal static string ad() => string.Empty;
    internal static string aE() => string.Empty;
    internal static string ae() => string.Empty;
    internal static string aF() => string.Empty;
    internal static string aG() => string.Empty;
    internal static string az() => string.Empty;
    internal static string E() => string.Empty;
    internal static string ee() => string.Empty;
    internal static string eJ() => string.Empty;
    internal static string EY() => string.Empty;
    internal static string Ez() => string.Empty;
    internal static string K() => string.Empty;
    internal static string k() => string.Empty;
    internal static string L() => string.Empty;
    internal static string l() => string.Empty;
    internal static string M() => string.Empty;
    internal static string nA() => string.Empty;
    internal static string na() => string.Empty;
    internal static string nB() => string.Empty;
    internal static string nb() => string.Empty;
    internal static string nC() => string.Empty;
    internal static string nc() => string.Empty;
    internal static string nD() => string.Empty;
    internal static string nd() => string.Empty;
    internal static string nE() => string.Empty;
    internal static string ne() => string.Empty;
    internal static string nF() => string.Empty;
    internal static string nf() => string.Empty;
    internal static string nG() => string.Empty;
    internal static string ng() => string.Empty;
    internal static string Nh() => string.Empty;
    internal static string nH() => string.Empty;
    internal static string nh() => string.Empty;
    internal static string Ni() => string.Empty;
    internal static string nI() => string.Empty;
    internal static string ni() => string.Empty;
    internal static string nJ() => string.Empty;
    internal static string nj() => string.Empty;
    internal static string nK() => string.Empty;
    internal static string nk() => string.Empty;
    internal static string Nw() => string.Empty;
    internal static string NX() => string.Empty;
    internal static string Nx() => string.Empty;
    internal static string NY() => string.Empty;
    internal static string Ny() => string.Empty;
    internal static string NZ() => string.Empty;
    internal static string Nz() => string.Empty;
    internal static string Q() => string.Empty;
    internal static string q() => string.Empty;
    internal static string R() => string.Empty;
    internal static string S() => string.Empty;
    internal static string s() => string.Empty;
    internal static string T() => string.Empty;
    internal static string t() => string.Empty;
    internal static string U() => string.Empty;
    internal static string u() => string.Empty;
    internal static string V() => string.Empty;
    internal static string v() => string.Empty;
    internal static string W() => string.Empty;
    internal static string x() => string.Empty;
    internal static string Y() => string.Empty;
    internal static string y() => string.Empty;
    internal static string z() => string.Empty;
}
