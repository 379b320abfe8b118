// Stand-in for `Campos`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Servico/BLL_DetalheArtigo.cs, Servico/bll_Equipamento.cs, Servico/bll_categoriaServico.cs.
namespace BLL.Servico
{
    internal static class Campos
    {
        public static readonly string CODIGO = string.Empty;
        public static readonly string desricao = string.Empty;
        public static readonly string detalhe = string.Empty;
        public static readonly string detalheEquipamentoID = string.Empty;
        public static readonly string equipamento1 = string.Empty;
        public static readonly string EquipamentoDetalhe = string.Empty;
        public static readonly string equipamnetoID = string.Empty;
        public static readonly string ID = string.Empty;
        public static readonly string ID_CATEGORIASERVICO = string.Empty;
        public static readonly string idEquipamento = string.Empty;
        public static readonly string IDMODULO = string.Empty;
        public static readonly string ordemDetalhe = string.Empty;
        public static readonly string ordemEquipamento = string.Empty;
        public static readonly string referncia = string.Empty;
        public static readonly string servicoCategoriaID = string.Empty;
    }
}
