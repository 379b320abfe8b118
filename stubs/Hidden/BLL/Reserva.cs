// Stand-in for `Reserva`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.StockParcialEPesquisaProdutos.cs.
namespace BLL.Comercial
{
    internal static class Reserva
    {
        public static readonly string AtualizaIDFACTURADET = string.Empty;
        public static readonly string atualizaIDFACTURADET = string.Empty;
        public static readonly string atualizaIDFACTURADETDOC = string.Empty;
        public static readonly string atualizaProdutoParcial = string.Empty;
        public static readonly string atualizaStockProdutoWhere = string.Empty;
        public static readonly string CondicaoarmazemAreferen = string.Empty;
        public static readonly string CondicaoCategoriaLimit = string.Empty;
        public static readonly string condicaoCondigoArmazem = string.Empty;
        public static readonly string Condicaolimit1 = string.Empty;
        public static readonly string Condicaolimit2 = string.Empty;
        public static readonly string FacturaNCA = string.Empty;
    }
}
