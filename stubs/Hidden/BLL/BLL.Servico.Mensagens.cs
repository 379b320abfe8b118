// Stand-in for `Mensagens` (the messages Servico/BLL_DetalheArtigo.cs and
// Servico/bll_categoriaServico.cs show; inside BLL.Servico this class is found before the
// namespace Mensagens of Mensagens/Mensagem.cs).
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Servico/BLL_DetalheArtigo.cs, Servico/bll_categoriaServico.cs.
namespace BLL.Servico
{
    internal static class Mensagens
    {
        public static readonly string ArigoGTVemUso = string.Empty;
        public static readonly string ArtigoGTVAddicionada = string.Empty;
        public static readonly string ArtigoGTVAlterada = string.Empty;
        public static readonly string DetalheAddicionado = string.Empty;
        public static readonly string DetalheAlterado = string.Empty;
        public static readonly string DetalheEquipamento = string.Empty;
        public static readonly string erroCategoriaServico = string.Empty;
        public static readonly string erroDescricao = string.Empty;
        public static readonly string erroDetalhe = string.Empty;
        public static readonly string erroIDCategoria = string.Empty;
        public static readonly string gravado = string.Empty;
        public static readonly string mensagemEliminar = string.Empty;
        public static readonly string update = string.Empty;
    }
}
