// Stand-in for `DAL_consulta_utilitarios`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Utilitarios/BLL_Utilizador.cs, Utilitarios/regional.cs.
namespace BLL.Utilitarios
{
    /// <summary>
    /// A static class of parameterless methods with no fields and no shared state, so calls can
    /// come in any order and each one builds its text anew; names that differ only in case, such as
    /// BT and Bt or C and c, are separate members because C# names are case-sensitive.
    /// </summary>
    internal static class DAL_consulta_utilitarios
    {
        public static string a() => string.Empty;
        public static string b() => string.Empty;
        public static string BT() => string.Empty;
        public static string Bt() => string.Empty;
        public static string C() => string.Empty;
        public static string c() => string.Empty;
        public static string CO() => string.Empty;
        public static string ConsultarLoginSuporte() => string.Empty;
        public static string ConsultarSenha() => string.Empty;
        public static string ConsultarUtilizador1() => string.Empty;
        public static string ConsultaUtilizadorArmazem() => string.Empty;
        public static string CP() => string.Empty;
        public static string Cultura() => string.Empty;
        public static string d() => string.Empty;
        public static string E() => string.Empty;
        public static string EditarUtilizador1() => string.Empty;
        public static string EditarUtilizador2() => string.Empty;
        public static string EditarUtilizador4() => string.Empty;
        public static string EditarUtilizador5() => string.Empty;
        public static string EliminarUtilizador() => string.Empty;
        public static string EliminarUtilizador1() => string.Empty;
        public static string EliminarUtilizadorCaixa() => string.Empty;
        public static string EliminarUtilizadorContaBancaria() => string.Empty;
        public static string f() => string.Empty;
        public static string FimTexto() => string.Empty;
        public static string G() => string.Empty;
        public static string I() => string.Empty;
        public static string i() => string.Empty;
        public static string J() => string.Empty;
        public static string K() => string.Empty;
        public static string L() => string.Empty;
        public static string ListarUltimoUtilizador() => string.Empty;
        public static string ListarUltimoUtilizador1() => string.Empty;
        public static string ListarUtilizadorArmazem() => string.Empty;
        public static string ListarUtilizadorCaixa() => string.Empty;
        public static string ListarUtilizadorContaBancaria() => string.Empty;
        public static string ListarUtilizadores() => string.Empty;
        public static string ListarUtilizadoresID() => string.Empty;
        public static string MensagemReinicio() => string.Empty;
        public static string N() => string.Empty;
        public static string O() => string.Empty;
        public static string P() => string.Empty;
        public static string Q() => string.Empty;
        public static string R() => string.Empty;
        public static string S() => string.Empty;
        public static string T() => string.Empty;
        public static string U() => string.Empty;
        public static string UtilizadorExistente() => string.Empty;
        public static string ValidarSenha() => string.Empty;
        public static string X() => string.Empty;
    }
}
