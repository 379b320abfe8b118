// Stand-in for the hidden-text holder ad.ae of 002_MODEL, also reached as `ae` (using ad;),
// `MODEL.ad.ae` (and `using MODEL.ad;`) and through the aliases `using ae = ad.ae;` and
// `using StringTable = ad.ae;`.
// The texts it holds are not in this source and are not restored: every member returns an empty string.
// Members: exactly the ones the callers in 002_MODEL use (the union over all the forms above).
// Only 002_MODEL calls it, so it stays internal.

namespace ad
{
    /// <summary>
    /// Hidden-text holder; each accessor stands for one text that is not in this source.
    /// Not static, so that MODEL.ad.ae can share its members.
    /// </summary>
    internal class ae
    {
        protected ae() { }

        internal static string A() { return string.Empty; }
        internal static string B() { return string.Empty; }
        internal static string C() { return string.Empty; }
        internal static string D() { return string.Empty; }
        internal static string E() { return string.Empty; }
        internal static string F() { return string.Empty; }
        internal static string G() { return string.Empty; }
        internal static string H() { return string.Empty; }
        internal static string I() { return string.Empty; }
        internal static string J() { return string.Empty; }
        internal static string K() { return string.Empty; }
        internal static string L() { return string.Empty; }
        internal static string M() { return string.Empty; }
        internal static string N() { return string.Empty; }
        internal static string O() { return string.Empty; }
        internal static string P() { return string.Empty; }
        internal static string Q() { return string.Empty; }
        internal static string R() { return string.Empty; }
        internal static string S() { return string.Empty; }
        internal static string T() { return string.Empty; }
        internal static string U() { return string.Empty; }
        internal static string V() { return string.Empty; }
        internal static string X() { return string.Empty; }
        internal static string Y() { return string.Empty; }
        internal static string Z() { return string.Empty; }
        internal static string a() { return string.Empty; }
        internal static string b() { return string.Empty; }
        internal static string c() { return string.Empty; }
        internal static string d() { return string.Empty; }
        internal static string e() { return string.Empty; }
        internal static string f() { return string.Empty; }
        internal static string g() { return string.Empty; }
        internal static string h() { return string.Empty; }
        internal static string i() { return string.Empty; }
        internal static string j() { return string.Empty; }
        internal static string k() { return string.Empty; }
        internal static string l() { return string.Empty; }
        internal static string m() { return string.Empty; }
        internal static string n() { return string.Empty; }
        internal static string o() { return string.Empty; }
        internal static string p() { return string.Empty; }
        internal static string q() { return string.Empty; }
        internal static string r() { return string.Empty; }
        internal static string s() { return string.Empty; }
        internal static string t() { return string.Empty; }
        internal static string u() { return string.Empty; }
        internal static string v() { return string.Empty; }
        internal static string x() { return string.Empty; }
        internal static string y() { return string.Empty; }
        internal static string z() { return string.Empty; }
    }
}

namespace MODEL.ad
{
    /// <summary>
    /// Same holder as global::ad.ae, as named from inside namespace MODEL (`MODEL.ad.ae.X()`, and
    /// `ad.ae.X()` written in a MODEL.* namespace binds here); its members are global::ad.ae's.
    /// </summary>
    internal sealed class ae : global::ad.ae
    {
        private ae() { }
    }
}
