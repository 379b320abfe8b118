// Stand-in for `Deletes`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Servico/BLL_DetalheArtigo.cs, Servico/bll_Equipamento.cs, Servico/bll_categoriaServico.cs.
namespace BLL.Servico
{
    internal static class Deletes
    {
        public static readonly string deleteequipamenetServico = string.Empty;
        public static readonly string deleteequipamento = string.Empty;
        public static readonly string deleteTIPOSERVICO = string.Empty;
    }
}
