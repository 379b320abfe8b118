// Stand-in for `gst_item_nuiture`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/BLL_pagination.cs, Comercial/BLL_Modelo.cs (both name it in
// GestaoEmpresarial.Classes.Configuracao).
namespace GestaoEmpresarial.Classes.Configuracao
{
    internal static class gst_item_nuiture
    {
        public static readonly string Acircumflex = string.Empty;
        public static readonly string Acute = string.Empty;
        public static readonly string Atilde = string.Empty;
        public static readonly string arrowRight = string.Empty;
        public static readonly string DE = string.Empty;
        public static readonly string despesadatapage = string.Empty;
        public static readonly string Faturas = string.Empty;
        public static readonly string PAGINA = string.Empty;
    }
}
