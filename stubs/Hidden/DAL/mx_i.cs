// Stand-in for the hidden-text holder mx_i, which the first commit calls but does not hold.
// The texts are not in this source and are not restored: every member returns an empty string.
// Callers: DAL_suporte.cs.

internal static class mx_i
{
    internal static string eF() => string.Empty;
    internal static string En() => string.Empty;
    internal static string ez() => string.Empty;
    internal static string Fa() => string.Empty;
    internal static string JT() => string.Empty;
    internal static string Kj() => string.Empty;
    internal static string mb() => string.Empty;
    internal static string mN() => string.Empty;
    internal static string ND() => string.Empty;
    internal static string nM() => string.Empty;
    internal static string nm() => string.Empty;
    internal static string nN() => string.Empty;
    internal static string nn() => string.Empty;
    internal static string nO() => string.Empty;
    internal static string no() => string.Empty;
    internal static string nP() => string.Empty;
    internal static string np() => string.Empty;
    internal static string nQ() => string.Empty;
    internal static string nq() => string.Empty;
    internal static string nR() => string.Empty;
    internal static string nr() => string.Empty;
    internal static string nS() => string.Empty;
    internal static string ns() => string.Empty;
    internal static string nT() => string.Empty;
    internal static string nt() => string.Empty;
    internal static string nU() => string.Empty;
    internal static string nu() => string.Empty;
    internal static string nV() => string.Empty;
    internal static string nv() => string.Empty;
    internal static string nW() => string.Empty;
    internal static string nw() => string.Empty;
    internal static string nX() => string.Empty;
    internal static string nx() => string.Empty;
    internal static string nY() => string.Empty;
    internal static string ny() => string.Empty;
    internal static string nZ() => string.Empty;
    internal static string nz() => string.Empty;
    internal static string OA() => string.Empty;
    internal static string Oa() => string.Empty;
    internal static string OB() => string.Empty;
    internal static string Ob() => string.Empty;
    internal static string OC() => string.Empty;
    internal static string Oc() => string.Empty;
    internal static string q() => string.Empty;
    internal static string V() => string.Empty;
    internal static string X() => string.Empty;
    internal static string x() => string.Empty;
    internal static string Y() => string.Empty;
}
