// Stand-in for `Banco`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.StockParcialEPesquisaProdutos.cs.
namespace BLL.Comercial
{
    internal static class Banco
    {
        public static readonly string Armazem = string.Empty;
        public static readonly string Codigo = string.Empty;
        public static readonly string condicaoBarraDoc = string.Empty;
        public static readonly string CondicaoCategoriaPesquisa = string.Empty;
        public static readonly string CondicaoCategoriaStock = string.Empty;
        public static readonly string condicaoEscolha = string.Empty;
        public static readonly string CondicaoPesquisa = string.Empty;
        public static readonly string CondicaoSelectPesquisa = string.Empty;
        public static readonly string condicaoUmreferem = string.Empty;
        public static readonly string condicaoUmreferemAQ = string.Empty;
        public static readonly string condicaoUmreferemArmazemModulo = string.Empty;
        public static readonly string condicaoUmreferemBarrasModulo = string.Empty;
        public static readonly string condicaoUmreferemIdmodulo = string.Empty;
        public static readonly string condicaoUmreferemModulo = string.Empty;
        public static readonly string condicaoUmreferemOdenarpor = string.Empty;
        public static readonly string condicaoUmreferemPesquisaModulo = string.Empty;
        public static readonly string condicaoUmreferemPesquisaServicoModulo = string.Empty;
        public static readonly string condicaoUmreferemServicoModulo = string.Empty;
        public static readonly string condicaoUmreferemWhereModulo = string.Empty;
        public static readonly string ContagemItemParaFalse = string.Empty;
        public static readonly string Iddoc = string.Empty;
        public static readonly string NC = string.Empty;
        public static readonly string ProdutoAlternativoAs = string.Empty;
        public static readonly string ProdutoAlternativoAsIdardita = string.Empty;
        public static readonly string ProdutoAlternativoAsIdarditaImagem = string.Empty;
        public static readonly string ProdutoAlternativoAsIdarditaServico = string.Empty;
        public static readonly string ProdutoAlternativoAsIdarditaServicoImagem = string.Empty;
        public static readonly string ProdutoAlternativoCONCATS1 = string.Empty;
        public static readonly string ProdutoAlternativoCONCATS10 = string.Empty;
        public static readonly string ProdutoAlternativoCONCATS2 = string.Empty;
        public static readonly string ProdutoAlternativoCONCATS3 = string.Empty;
        public static readonly string ProdutoAlternativoCONCATS4 = string.Empty;
        public static readonly string ProdutoAlternativoCONCATS5 = string.Empty;
        public static readonly string ProdutoAlternativoCONCATS6 = string.Empty;
        public static readonly string ProdutoAlternativoCONCATS7 = string.Empty;
        public static readonly string ProdutoAlternativoCONCATS8 = string.Empty;
        public static readonly string ProdutoAlternativoCONCATS9 = string.Empty;
        public static readonly string ProdutoAlternativoCondicaoCategoria = string.Empty;
        public static readonly string ProdutoAlternativoCondicaoCategoriaEQ = string.Empty;
        public static readonly string ProdutoAlternativoCondicaoCategoriaFim = string.Empty;
        public static readonly string ProdutoAlternativoCondicaoCategoriaList = string.Empty;
        public static readonly string ProdutoAlternativoKtis = string.Empty;
        public static readonly string ProdutoAlternativoKtisImagem = string.Empty;
        public static readonly string ProdutoAlternativoKtisModulo = string.Empty;
        public static readonly string ProdutoAlternativoKtisWhereModulo = string.Empty;
        public static readonly string ProdutoAlternativoKty = string.Empty;
        public static readonly string ProdutoAlternativoKztyw = string.Empty;
        public static readonly string ProdutoAlternativolimit = string.Empty;
        public static readonly string ProdutoAlternativoOffset = string.Empty;
        public static readonly string ProdutoAlternativoOrdenar = string.Empty;
        public static readonly string ProdutoAlternativoOrdenarAS = string.Empty;
        public static readonly string ProdutoAlternativoPesquisa = string.Empty;
        public static readonly string PRODUTOID = string.Empty;
        public static readonly string Qtd = string.Empty;
        public static readonly string SelectProdutoAlternativo = string.Empty;
        public static readonly string SelectProdutoAlternativoAS = string.Empty;
        public static readonly string SelectProdutoAlternativoASIF = string.Empty;
        public static readonly string SelectProdutoAlternativoIF = string.Empty;
        public static readonly string Sim = string.Empty;
        public static readonly string stock = string.Empty;
        public static readonly string taxaIva = string.Empty;
        public static readonly string vazio = string.Empty;
        public static readonly string whererererer = string.Empty;
    }
}
