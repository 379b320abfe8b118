// Stand-in for `DAL.Configuracao.DAL_Modulo`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/BLL_Entidade.MovimentosConta.cs.
namespace DAL.Configuracao
{
    internal static class DAL_Modulo
    {
        public static class Coluna
        {
            public static readonly string ID_CAIXA = string.Empty;
            public static readonly string ID_MODULO = string.Empty;
        }
    }
}
