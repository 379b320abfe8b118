// Stand-in for `Auxi`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/GeneralLedgerAccounts.cs.
namespace BLL.Contabilidade
{
    /// <summary>
    /// The fields are static and read-only, and callers reach them by name only, as in
    /// Auxi.calvalor7 or Auxi.fim. In this stub each field is string.Empty, so a text a caller
    /// joins from several of them still comes out empty.
    /// </summary>
    internal static class Auxi
    {
        public static readonly string ant = string.Empty;
        public static readonly string calvalor1 = string.Empty;
        public static readonly string calvalor10 = string.Empty;
        public static readonly string calvalor11 = string.Empty;
        public static readonly string calvalor12 = string.Empty;
        public static readonly string calvalor13 = string.Empty;
        public static readonly string calvalor14 = string.Empty;
        public static readonly string calvalor15 = string.Empty;
        public static readonly string calvalor16 = string.Empty;
        public static readonly string calvalor17 = string.Empty;
        public static readonly string calvalor18 = string.Empty;
        public static readonly string calvalor19 = string.Empty;
        public static readonly string calvalor2 = string.Empty;
        public static readonly string calvalor20 = string.Empty;
        public static readonly string calvalor21 = string.Empty;
        public static readonly string calvalor22 = string.Empty;
        public static readonly string calvalor23 = string.Empty;
        public static readonly string calvalor24 = string.Empty;
        public static readonly string calvalor25 = string.Empty;
        public static readonly string calvalor26 = string.Empty;
        public static readonly string calvalor27 = string.Empty;
        public static readonly string calvalor28 = string.Empty;
        public static readonly string calvalor29 = string.Empty;
        public static readonly string calvalor3 = string.Empty;
        public static readonly string calvalor30 = string.Empty;
        public static readonly string calvalor31 = string.Empty;
        public static readonly string calvalor32 = string.Empty;
        public static readonly string calvalor33 = string.Empty;
        public static readonly string calvalor34 = string.Empty;
        public static readonly string calvalor35 = string.Empty;
        public static readonly string calvalor36 = string.Empty;
        public static readonly string calvalor37 = string.Empty;
        public static readonly string calvalor38 = string.Empty;
        public static readonly string calvalor4 = string.Empty;
        public static readonly string calvalor5 = string.Empty;
        public static readonly string calvalor6 = string.Empty;
        public static readonly string calvalor7 = string.Empty;
        public static readonly string calvalor8 = string.Empty;
        public static readonly string calvalor9 = string.Empty;
        public static readonly string car = string.Empty;
        public static readonly string card = string.Empty;
        public static readonly string cast5 = string.Empty;
        public static readonly string fim = string.Empty;
        public static readonly string gorge11 = string.Empty;
        public static readonly string kol = string.Empty;
        public static readonly string map = string.Empty;
        public static readonly string mar = string.Empty;
        public static readonly string mo = string.Empty;
        public static readonly string mod = string.Empty;
        public static readonly string num1 = string.Empty;
        public static readonly string num2 = string.Empty;
        public static readonly string num3 = string.Empty;
        public static readonly string sistem4 = string.Empty;
        public static readonly string yay = string.Empty;
    }
}
