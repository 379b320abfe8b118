// Stand-in for `sql`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.VendaOrcamentoEAGT.cs.
namespace BLL.Comercial
{
    internal static class sql
    {
        public static readonly string AndNumeroLinha = string.Empty;
        public static readonly string LiberarCodigo = string.Empty;
        public static readonly string SelectONEColumns = string.Empty;
        public static readonly string Selectall = string.Empty;
        public static readonly string VC = string.Empty;
        public static readonly string deletarPeloID = string.Empty;
        public static readonly string delete = string.Empty;
        public static readonly string seleccionarDoisCampos = string.Empty;
    }
}
