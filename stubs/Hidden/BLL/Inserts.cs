// Stand-in for `Inserts`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Servico/BLL_DetalheArtigo.cs, Servico/bll_Equipamento.cs, Servico/bll_categoriaServico.cs.
namespace BLL.Servico
{
    internal static class Inserts
    {
        public static readonly string insertcategoriaServico = string.Empty;
        public static readonly string insertdetalheserivco = string.Empty;
        public static readonly string insertequipamento = string.Empty;
        public static readonly string updatecategoriaServico = string.Empty;
        public static readonly string updateDetalheEquipamento = string.Empty;
        public static readonly string updateequipamento = string.Empty;
    }
}
