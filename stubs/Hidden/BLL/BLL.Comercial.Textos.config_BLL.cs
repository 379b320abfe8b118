// Stand-in for `config_BLL (the texts read by bll_POSServico.CarrinhoTecnicoObra.cs)`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/bll_POSServico.CarrinhoTecnicoObra.cs, which names it through an alias because the settings class BLL.Configuracao.config_BLL has the same name.
namespace BLL.Comercial.Textos
{
    internal static class config_BLL
    {
        public static readonly string Clienteid = string.Empty;
        public static readonly string Codigo = string.Empty;
        public static readonly string Decimal = string.Empty;
        public static readonly string Documento = string.Empty;
        public static readonly string Ean = string.Empty;
        public static readonly string Faturasimplificada = string.Empty;
        public static readonly string IdOrdemServico = string.Empty;
        public static readonly string Inteiro = string.Empty;
        public static readonly string Iva = string.Empty;
        public static readonly string PrecoPOS = string.Empty;
        public static readonly string PrecoVenda = string.Empty;
        public static readonly string Produto = string.Empty;
        public static readonly string Quantidade = string.Empty;
        public static readonly string RetornarNULL = string.Empty;
        public static readonly string Servico = string.Empty;
        public static readonly string Texto = string.Empty;
        public static readonly string Total = string.Empty;
        public static readonly string Usuarioid = string.Empty;
        public static readonly string Zero = string.Empty;
        public static readonly string loginApp = string.Empty;
        public static readonly string maxcarrinho = string.Empty;
        public static readonly string msgTotalmaiorque = string.Empty;
        public static readonly string msgsemstock = string.Empty;

        // The settings switch read with one of the texts above; the settings themselves are read
        // as everywhere else.
        public static bool Bool(string tipo)
        {
            return new BLL.Configuracao.config_BLL().Bool(tipo);
        }
    }
}
