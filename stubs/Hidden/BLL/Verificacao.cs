// Stand-in for `Verificacao`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Servico/BLL_DetalheArtigo.cs, Servico/bll_categoriaServico.cs.
namespace BLL.Servico
{
    internal static class Verificacao
    {
        public static readonly string controle_base = string.Empty;
        public static readonly string controle_base1 = string.Empty;
        public static readonly string controle_base3 = string.Empty;
        public static readonly string controle_base4 = string.Empty;
        public static readonly string descricaoDetalhe = string.Empty;
        public static readonly string descricaoDetalheCodigo = string.Empty;
        public static readonly string equipamento = string.Empty;
        public static readonly string equipamentoID = string.Empty;
        public static readonly string equipamentosServicoView = string.Empty;
        public static readonly string servicoCategoria = string.Empty;
    }
}
