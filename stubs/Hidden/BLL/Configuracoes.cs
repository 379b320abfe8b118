// Stand-in for `Configuracoes`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/bll_POSServico.CarrinhoAjusteStock.cs.
namespace BLL.Comercial
{
    internal static class Configuracoes
    {
        public static readonly string ADC_Quantidades_Iguais = string.Empty;
        public static readonly string bCodigo = string.Empty;
        public static readonly string CARTAOSALDO = string.Empty;
        public static readonly string DescontoN = string.Empty;
        public static readonly string IDCARRINHO3 = string.Empty;
        public static readonly string IVA = string.Empty;
        public static readonly string Iva = string.Empty;
        public static readonly string NO = string.Empty;
        public static readonly string Preco = string.Empty;
        public static readonly string PreconaVenda = string.Empty;
        public static readonly string Produto = string.Empty;
        public static readonly string ProdutoPS = string.Empty;
        public static readonly string PS10 = string.Empty;
        public static readonly string PS11 = string.Empty;
        public static readonly string PS12 = string.Empty;
        public static readonly string PS13 = string.Empty;
        public static readonly string PS14 = string.Empty;
        public static readonly string PS15 = string.Empty;
        public static readonly string PS16 = string.Empty;
        public static readonly string PS17 = string.Empty;
        public static readonly string PS18 = string.Empty;
        public static readonly string PS19 = string.Empty;
        public static readonly string PS20 = string.Empty;
        public static readonly string PS21 = string.Empty;
        public static readonly string PS22 = string.Empty;
        public static readonly string PS26 = string.Empty;
        public static readonly string PS27 = string.Empty;
        public static readonly string PS28 = string.Empty;
        public static readonly string PS32 = string.Empty;
        public static readonly string PS33 = string.Empty;
        public static readonly string PS34 = string.Empty;
        public static readonly string PS35 = string.Empty;
        public static readonly string PS37 = string.Empty;
        public static readonly string PS39 = string.Empty;
        public static readonly string PS41 = string.Empty;
        public static readonly string PS46 = string.Empty;
        public static readonly string PS48 = string.Empty;
        public static readonly string PS5 = string.Empty;
        public static readonly string PS6 = string.Empty;
        public static readonly string QTD = string.Empty;
    }
}
