// Stand-in for `VariaveisGlobais`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Servico/BLL_DetalheArtigo.cs, Servico/bll_categoriaServico.cs.
namespace BLL.Servico
{
    internal static class VariaveisGlobais
    {
        public static readonly string camp_vazio = string.Empty;
        public static readonly string pesquisa = string.Empty;
    }
}
