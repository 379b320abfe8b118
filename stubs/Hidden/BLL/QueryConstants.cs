// Stand-in for `QueryConstants`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/bll_POSServico.DescontosEPendentes.cs.
namespace BLL.Comercial
{
    /// <summary>
    /// Some names differ only in letter case, such as PRECO and preco, or RETENCAO and retencao. C#
    /// keeps these as separate fields, but in this stub they all hold the same empty string, so
    /// code that picks one or the other gets identical values.
    /// </summary>
    internal static class QueryConstants
    {
        public static readonly string adddescontojustaProdutocOMPOSICAO = string.Empty;
        public static readonly string adddescontojustaProdutoPOS = string.Empty;
        public static readonly string AddQuantidadeAjustaProduto = string.Empty;
        public static readonly string atualizado = string.Empty;
        public static readonly string CloseParentheses = string.Empty;
        public static readonly string cod = string.Empty;
        public static readonly string CodigoFactura = string.Empty;
        public static readonly string CodigoFactura1 = string.Empty;
        public static readonly string CodigoFactura2 = string.Empty;
        public static readonly string CodigoFactura3 = string.Empty;
        public static readonly string CodigoFactura4 = string.Empty;
        public static readonly string CodigoFacturaPro = string.Empty;
        public static readonly string CU = string.Empty;
        public static readonly string Custoproduto = string.Empty;
        public static readonly string desconto = string.Empty;
        public static readonly string descontoAcimaTotal = string.Empty;
        public static readonly string desMaiorQue0 = string.Empty;
        public static readonly string elimicarProduto = string.Empty;
        public static readonly string eliminarPendente = string.Empty;
        public static readonly string eliminarServicoEPOS = string.Empty;
        public static readonly string FA = string.Empty;
        public static readonly string fechaAspa = string.Empty;
        public static readonly string getCarpos = string.Empty;
        public static readonly string getCarposProduto = string.Empty;
        public static readonly string getCarrinhoVazio = string.Empty;
        public static readonly string getccarfrinho = string.Empty;
        public static readonly string getccarfrinho1 = string.Empty;
        public static readonly string getccarfrinho2 = string.Empty;
        public static readonly string getccarfrinho3 = string.Empty;
        public static readonly string getivafatura = string.Empty;
        public static readonly string getIvaPOS = string.Empty;
        public static readonly string getIvaProdutoPOS = string.Empty;
        public static readonly string getListarCarrinhoDe = string.Empty;
        public static readonly string getPfsserv = string.Empty;
        public static readonly string getPfsserv2 = string.Empty;
        public static readonly string getPOSPRODUTO = string.Empty;
        public static readonly string getPOSPRODUTO1 = string.Empty;
        public static readonly string getPOSPRODUTO2 = string.Empty;
        public static readonly string getPOSPRODUTO3 = string.Empty;
        public static readonly string getPrecoPOS = string.Empty;
        public static readonly string getQtdCodigoDescricao = string.Empty;
        public static readonly string getqtdpersonline = string.Empty;
        public static readonly string getQtSERVICOComposicaoPOS = string.Empty;
        public static readonly string getQtSERVICOComposicaoPOSC = string.Empty;
        public static readonly string getQtSERVICOComposicaoPOSC2 = string.Empty;
        public static readonly string getQtSERVICOComposicaoPOSDesco = string.Empty;
        public static readonly string getQtSERVICOComposicaoPOSDescoC = string.Empty;
        public static readonly string getvendaPendente = string.Empty;
        public static readonly string getvendaPendente1 = string.Empty;
        public static readonly string getvendaPendente2 = string.Empty;
        public static readonly string getvendaPendente21 = string.Empty;
        public static readonly string ID_TECNICO = string.Empty;
        public static readonly string IDCARRINHO = string.Empty;
        public static readonly string idCartao = string.Empty;
        public static readonly string IDCARTAOCONSUMO1 = string.Empty;
        public static readonly string IDCLIENTE = string.Empty;
        public static readonly string inserirPendente = string.Empty;
        public static readonly string iva = string.Empty;
        public static readonly string ivaCarrinho = string.Empty;
        public static readonly string LOTE = string.Empty;
        public static readonly string maiorqueZero = string.Empty;
        public static readonly string nome = string.Empty;
        public static readonly string obs = string.Empty;
        public static readonly string PRECO = string.Empty;
        public static readonly string preco = string.Empty;
        public static readonly string PRECOS = string.Empty;
        public static readonly string produto = string.Empty;
        public static readonly string QUANTIDADE = string.Empty;
        public static readonly string restaurarVenda = string.Empty;
        public static readonly string RETENCAO = string.Empty;
        public static readonly string retencao = string.Empty;
        public static readonly string selctDiagnostico = string.Empty;
        public static readonly string tiposervicocarrinho = string.Empty;
        public static readonly string tiraquantidadeProduto = string.Empty;
        public static readonly string total = string.Empty;
        public static readonly string totalLinha = string.Empty;
        public static readonly string totquantmeiostocks = string.Empty;
        public static readonly string TwoZero = string.Empty;
        public static readonly string validarCarrinhoVazio = string.Empty;
    }
}
