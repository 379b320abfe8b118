// Stand-in for `BLL.propriedades.bru`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/BLL_Categoria.cs, Comercial/BLL_ClienteFactura.cs, Comercial/BLL_cartaocliente.cs.
namespace BLL.propriedades
{
    internal static class bru
    {
        public static string abC() => string.Empty;
        public static string aci() => string.Empty;
        public static string ami() => string.Empty;
        public static string aN() => string.Empty;
        public static string bb() => string.Empty;
        public static string bc() => string.Empty;
        public static string bE() => string.Empty;
        public static string be() => string.Empty;
        public static string bI() => string.Empty;
        public static string bL() => string.Empty;
        public static string bN() => string.Empty;
        public static string bn() => string.Empty;
        public static string Bqp() => string.Empty;
        public static string BqQ() => string.Empty;
        public static string Bqq() => string.Empty;
        public static string BqR() => string.Empty;
        public static string Bqr() => string.Empty;
        public static string BqS() => string.Empty;
        public static string Bqs() => string.Empty;
        public static string BqT() => string.Empty;
        public static string Bqt() => string.Empty;
        public static string BqU() => string.Empty;
        public static string Bqu() => string.Empty;
        public static string BqV() => string.Empty;
        public static string Bqv() => string.Empty;
        public static string BqW() => string.Empty;
        public static string Bqw() => string.Empty;
        public static string BqX() => string.Empty;
        public static string Bqx() => string.Empty;
        public static string BqY() => string.Empty;
        public static string Bqy() => string.Empty;
        public static string BqZ() => string.Empty;
        public static string Bqz() => string.Empty;
        public static string BRA() => string.Empty;
        public static string BRa() => string.Empty;
        public static string BRB() => string.Empty;
        public static string BRb() => string.Empty;
        public static string BRC() => string.Empty;
        public static string BRc() => string.Empty;
        public static string BRD() => string.Empty;
        public static string BRd() => string.Empty;
        public static string BRE() => string.Empty;
        public static string BRe() => string.Empty;
        public static string BRF() => string.Empty;
        public static string BRf() => string.Empty;
        public static string BRG() => string.Empty;
        public static string BRg() => string.Empty;
        public static string BRH() => string.Empty;
        public static string BRh() => string.Empty;
        public static string BRI() => string.Empty;
        public static string bS() => string.Empty;
        public static string BT() => string.Empty;
        public static string Bt() => string.Empty;
        public static string bz() => string.Empty;
        public static string cK() => string.Empty;
        public static string Cn() => string.Empty;
        public static string CU() => string.Empty;
        public static string dE() => string.Empty;
        public static string gM() => string.Empty;
        public static string Ln() => string.Empty;
        public static string O() => string.Empty;
        public static string Q() => string.Empty;
        public static string R() => string.Empty;
        public static string Um() => string.Empty;
    }
}
