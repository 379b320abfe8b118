// Stand-in for `Listas`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Servico/BLL_DetalheArtigo.cs, Servico/bll_Equipamento.cs, Servico/bll_categoriaServico.cs.
namespace BLL.Servico
{
    internal static class Listas
    {
        public static readonly string DadosCliente = string.Empty;
        public static readonly string listacategoriaServico = string.Empty;
        public static readonly string listaDescricaoServicoEquip = string.Empty;
        public static readonly string listaEquipamento = string.Empty;
        public static readonly string listaequipamentoDetalhe = string.Empty;
        public static readonly string listaEquipamentos = string.Empty;
    }
}
