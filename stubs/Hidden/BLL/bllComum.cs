// Stand-in for `bllComum`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.CarrinhoStock.cs.
namespace BLL.Comercial
{
    /// <summary>
    /// Static holder of read-only string fields, all fixed at string.Empty, so every one of them
    /// compares equal to every other. Any text a caller joins together only from these fields comes
    /// out empty.
    /// </summary>
    internal static class bllComum
    {
        public static readonly string CONST_AND_CCCLIENTE = string.Empty;
        public static readonly string CONST_CC_acc_upd = string.Empty;
        public static readonly string CONST_CC_AdicionarArtigoComValorZero = string.Empty;
        public static readonly string CONST_CC_AdicionarArtigoVazioIsentarIva = string.Empty;
        public static readonly string CONST_CC_CCANDCLIENTE = string.Empty;
        public static readonly string CONST_CC_CCAP = string.Empty;
        public static readonly string CONST_CC_cfgiec = string.Empty;
        public static readonly string CONST_CC_HVFFFgrosS = string.Empty;
        public static readonly string CONST_CC_IsentarRemoveLeft = string.Empty;
        public static readonly string CONST_CC_IVAArredondaSaldo = string.Empty;
        public static readonly string CONST_CC_LBAWYER = string.Empty;
        public static readonly string CONST_CC_LOCKU_PENDING = string.Empty;
        public static readonly string CONST_CC_MOVSTOCKIVARemoveLow = string.Empty;
        public static readonly string CONST_CC_POPGetWhere = string.Empty;
        public static readonly string CONST_CC_POSADDCLIENTEG = string.Empty;
        public static readonly string CONST_CC_POSADDCODIGO = string.Empty;
        public static readonly string CONST_CC_POSADDDCONFIGURAIDMODULO = string.Empty;
        public static readonly string CONST_CC_POSADDDESCONTO = string.Empty;
        public static readonly string CONST_CC_POSADDFACTURA = string.Empty;
        public static readonly string CONST_CC_POSADDINSERTPRODUTOS = string.Empty;
        public static readonly string CONST_CC_POSADDIVA = string.Empty;
        public static readonly string CONST_CC_POSADDPRODUTO = string.Empty;
        public static readonly string CONST_CC_POSADDPRODUTO2 = string.Empty;
        public static readonly string CONST_CC_POSADDQUANTIDADE = string.Empty;
        public static readonly string CONST_CC_POSADDQUANTIDADEPRODUTOS = string.Empty;
        public static readonly string CONST_CC_POSADDTOTAL = string.Empty;
        public static readonly string CONST_CC_POSADDUTILIZADOR = string.Empty;
        public static readonly string CONST_CC_POSAlert = string.Empty;
        public static readonly string CONST_CC_POSIEC = string.Empty;
        public static readonly string CONST_CC_POSIECS = string.Empty;
        public static readonly string CONST_CC_POSPRECO = string.Empty;
        public static readonly string CONST_CC_POSQUANTIDADESTOCK = string.Empty;
        public static readonly string CONST_CC_POSQUANTIDADESTOCKLocS = string.Empty;
        public static readonly string CONST_CC_POSSELECT = string.Empty;
        public static readonly string CONST_CC_POSSELECTDESCONTO = string.Empty;
        public static readonly string CONST_CC_POSSELECTPRODUTO = string.Empty;
        public static readonly string CONST_CC_POSSELECTTOTAL = string.Empty;
        public static readonly string CONST_CC_POSSELECTTOTALEXT = string.Empty;
        public static readonly string CONST_CC_POSTIPO = string.Empty;
        public static readonly string CONST_CC_PRODUTOSPRECO = string.Empty;
        public static readonly string CONST_CC_QUANTIDADE_ENTRADA = string.Empty;
        public static readonly string CONST_CC_QuantidadeInsuficiente = string.Empty;
        public static readonly string CONST_CC_QUANTIDADESTOCKAND = string.Empty;
        public static readonly string CONST_CC_RetalhoExtractDot = string.Empty;
        public static readonly string CONST_CC_StockPrint = string.Empty;
        public static readonly string CONST_CC_STOCKSTOCKUILOW = string.Empty;
        public static readonly string CONST_CC_validarsaldo = string.Empty;
        public static readonly string CONST_POSADD = string.Empty;
        public static readonly string CONST_POSADDPRECO = string.Empty;
        public static readonly string CONST_POSADDSTATUS = string.Empty;
        public static readonly string CONST_POSDOC = string.Empty;
        public static readonly string CONST_SL = string.Empty;
    }
}
