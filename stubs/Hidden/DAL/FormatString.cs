// Stand-in for the hidden-text holder FormatString, which the first commit calls but does not hold.
// The texts are not in this source and are not restored: every member returns an empty string.
// Callers: DAL_create_BDERP.cs.

internal static class FormatString
{
    internal static string E2CS() => string.Empty;
    internal static string E3CS() => string.Empty;
    internal static string EhQ() => string.Empty;
    internal static string EIA() => string.Empty;
    internal static string EIa() => string.Empty;
    internal static string EiA() => string.Empty;
    internal static string EIb() => string.Empty;
    internal static string EiB() => string.Empty;
    internal static string EIC() => string.Empty;
    internal static string EIc() => string.Empty;
    internal static string EiC() => string.Empty;
    internal static string EID() => string.Empty;
    internal static string EId() => string.Empty;
    internal static string EiD() => string.Empty;
    internal static string EIE() => string.Empty;
    internal static string EIe() => string.Empty;
    internal static string EIf() => string.Empty;
    internal static string EIh() => string.Empty;
    internal static string EIi() => string.Empty;
    internal static string EIJ() => string.Empty;
    internal static string EIj() => string.Empty;
    internal static string EIK() => string.Empty;
    internal static string EIl() => string.Empty;
    internal static string EIm() => string.Empty;
    internal static string Eip() => string.Empty;
    internal static string EIr() => string.Empty;
    internal static string EIs() => string.Empty;
    internal static string EIt() => string.Empty;
    internal static string EIu() => string.Empty;
    internal static string EiV() => string.Empty;
    internal static string EiW() => string.Empty;
    internal static string EIy() => string.Empty;
    internal static string EIZ() => string.Empty;
    internal static string EIz() => string.Empty;
    internal static string EJa() => string.Empty;
    internal static string EJK() => string.Empty;
    internal static string EJl() => string.Empty;
    internal static string EJm() => string.Empty;
    internal static string EJN() => string.Empty;
    internal static string EJn() => string.Empty;
    internal static string EJO() => string.Empty;
    internal static string EJo() => string.Empty;
    internal static string EjV() => string.Empty;
    internal static string ETCS() => string.Empty;
    internal static string FFB() => string.Empty;
    internal static string FFh() => string.Empty;
    internal static string FGH() => string.Empty;
}
