// Stand-in for `CONST`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Configuracoes/BLL_Impressora.cs.
namespace BLL.Configuracoes
{
    internal static class CONST
    {
        public static class CONST_IMPRESSORA
        {
            public static readonly string EDITAR = string.Empty;
            public static readonly string ESTADO = string.Empty;
            public static readonly string FORMATO = string.Empty;
            public static readonly string IMPRESSORAACTIVA = string.Empty;
            public static readonly string INSERIRIMPRESSORA = string.Empty;
            public static readonly string LISTARIMPRESSORA = string.Empty;
            public static readonly string NOMEIMPRESSORA = string.Empty;
            public static readonly string PESQUISARIMPRESSORA = string.Empty;
        }
    }
}
