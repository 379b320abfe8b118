// Stand-in for `SQL_POSSERVICO`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/bll_POSServico.ConsultasEPesquisa.cs.
namespace BLL.Comercial
{
    internal static class SQL_POSSERVICO
    {
        public static readonly string and = string.Empty;
        public static readonly string CARINHO_DESCONTO_GLOBAL = string.Empty;
        public static readonly string COMERCIAL_ADICIONARCARRINHO_15 = string.Empty;
        public static readonly string COMERCIAL_ADICIONARCARRINHO_16 = string.Empty;
        public static readonly string COMERCIAL_ADICIONARCARRINHO_20 = string.Empty;
        public static readonly string COMERCIAL_ANULAR_RETORN_2 = string.Empty;
        public static readonly string COMERCIAL_ANULAR_RETORN_3 = string.Empty;
        public static readonly string COMERCIAL_ANULAR_RETORN_4 = string.Empty;
        public static readonly string COMERCIAL_ANULAR_RETORN_5 = string.Empty;
        public static readonly string COMERCIAL_ANULAR_RETORN_6 = string.Empty;
        public static readonly string COMERCIAL_ATOBRAS_3 = string.Empty;
        public static readonly string COMERCIAL_ATOBRAS_4 = string.Empty;
        public static readonly string COMERCIAL_CANCELARSERVICOPT_2 = string.Empty;
        public static readonly string COMERCIAL_CANCELARSERVICOPT_3 = string.Empty;
        public static readonly string COMERCIAL_CANCELARSERVICOPT_4 = string.Empty;
        public static readonly string COMERCIAL_CONSULTA_CATEGORIA_TM = string.Empty;
        public static readonly string COMERCIAL_CONSULTA_CATEGORIA_TM_2 = string.Empty;
        public static readonly string COMERCIAL_CONSULTA_CATEGORIA_TM_33 = string.Empty;
        public static readonly string COMERCIAL_CONSULTA_CATEGORIA_TM_4 = string.Empty;
        public static readonly string COMERCIAL_CONSULTA_CATEGORIA_TM_5 = string.Empty;
        public static readonly string COMERCIAL_CONSULTAGLOBAL_DESC_2 = string.Empty;
        public static readonly string COMERCIAL_CONSULTARPRODUTO_18 = string.Empty;
        public static readonly string COMERCIAL_CONSULTARPRODUTO_43 = string.Empty;
        public static readonly string COMERCIAL_CONSULTARPRODUTO_44 = string.Empty;
        public static readonly string COMERCIAL_CONSULTARPRODUTO_45 = string.Empty;
        public static readonly string COMERCIAL_CONSULTARPRODUTO_46 = string.Empty;
        public static readonly string COMERCIAL_CONSULTARPRODUTO_47 = string.Empty;
        public static readonly string COMERCIAL_CONSULTARPRODUTO_48 = string.Empty;
        public static readonly string COMERCIAL_CONSULTARPRODUTO_49 = string.Empty;
        public static readonly string COMERCIAL_CONSULTARPRODUTO_50 = string.Empty;
        public static readonly string COMERCIAL_CONSULTARPRODUTO_51 = string.Empty;
        public static readonly string COMERCIAL_CONSULTARPRODUTO_52 = string.Empty;
        public static readonly string COMERCIAL_CONSULTATODOS_CATEGORIA = string.Empty;
        public static readonly string COMERCIAL_CONSULTATODOSTOCK_CATEGORIA = string.Empty;
        public static readonly string COMERCIAL_DESCONTORETENCAO_1 = string.Empty;
        public static readonly string COMERCIAL_DESCONTORETENCAO_10 = string.Empty;
        public static readonly string COMERCIAL_DESCONTORETENCAO_11 = string.Empty;
        public static readonly string COMERCIAL_DESCONTORETENCAO_12 = string.Empty;
        public static readonly string COMERCIAL_DESCONTORETENCAO_13 = string.Empty;
        public static readonly string COMERCIAL_DESCONTORETENCAO_14 = string.Empty;
        public static readonly string COMERCIAL_DESCONTORETENCAO_15 = string.Empty;
        public static readonly string COMERCIAL_DESCONTORETENCAO_2 = string.Empty;
        public static readonly string COMERCIAL_DESCONTORETENCAO_3 = string.Empty;
        public static readonly string COMERCIAL_DESCONTORETENCAO_4 = string.Empty;
        public static readonly string COMERCIAL_DESCONTORETENCAO_5 = string.Empty;
        public static readonly string COMERCIAL_DESCONTORETENCAO_6 = string.Empty;
        public static readonly string COMERCIAL_DESCONTORETENCAO_7 = string.Empty;
        public static readonly string COMERCIAL_DESCONTORETENCAO_8 = string.Empty;
        public static readonly string COMERCIAL_DESCONTORETENCAO_9 = string.Empty;
        public static readonly string COMERCIAL_ELIMINAR_VARI_1 = string.Empty;
        public static readonly string COMERCIAL_ELIMINAR_VARI_2 = string.Empty;
        public static readonly string COMERCIAL_ELIMINAR_VARI_3 = string.Empty;
        public static readonly string COMERCIAL_ELIMINAR_VARI_4 = string.Empty;
        public static readonly string COMERCIAL_ELIMINAR_VARI_5 = string.Empty;
        public static readonly string COMERCIAL_ELIMINAR_VARI_6 = string.Empty;
        public static readonly string COMERCIAL_ELIMINAR_VARI_9 = string.Empty;
        public static readonly string COMERCIAL_POS_SEARCH_VARIVEIS_30 = string.Empty;
        public static readonly string COMERCIAL_POS_SEARCH_VARIVEIS_31 = string.Empty;
        public static readonly string COMERCIAL_POS_SEARCH_VARIVEIS_33 = string.Empty;
        public static readonly string COMERCIAL_POS_SEARCH_VARIVEIS_35 = string.Empty;
        public static readonly string COMERCIAL_POSQUERY_ALL_1 = string.Empty;
        public static readonly string COMERCIAL_POSQUERY_ALL_2 = string.Empty;
        public static readonly string COMERCIAL_POSQUERY_ALL_3 = string.Empty;
        public static readonly string COMERCIAL_POSQUERY_ALL_4 = string.Empty;
        public static readonly string COMERCIAL_POSQUERY_ALL_5 = string.Empty;
        public static readonly string COMERCIAL_POSQUERY_ALL_6 = string.Empty;
        public static readonly string COMERCIAL_POSSERVICO_IF_2 = string.Empty;
        public static readonly string COMERCIAL_POSSERVICO_IF_3 = string.Empty;
        public static readonly string COMERCIAL_POSSERVICO_IF_4 = string.Empty;
        public static readonly string COMERCIAL_POSSERVICO_IF_5 = string.Empty;
        public static readonly string COMERCIAL_PRECOPRODUTO_2 = string.Empty;
        public static readonly string COMERCIAL_PRECOPRODUTO_3 = string.Empty;
        public static readonly string COMERCIAL_QUERYMAIN_19 = string.Empty;
        public static readonly string COMERCIAL_QUERYMAIN_20 = string.Empty;
        public static readonly string COMERCIAL_READPRODUTOSUBISTITUTOS_WHERE = string.Empty;
        public static readonly string COMERCIAL_RETUPDATESTOCK_2 = string.Empty;
        public static readonly string COMERCIAL_RETUPDATESTOCK_4 = string.Empty;
        public static readonly string COMERCIAL_RETUPDATESTOCK_5 = string.Empty;
        public static readonly string COMERCIAL_RETUPDATESTOCK_6 = string.Empty;
        public static readonly string COMERCIAL_RETUPDATESTOCK_7 = string.Empty;
        public static readonly string COMERCIAL_RETUPDATESTOCK_VENDEDOR = string.Empty;
        public static readonly string DADO_DA_TABLE_PRODUTO_COMPOSSICAO = string.Empty;
        public static readonly string DESCONTOPRECO = string.Empty;
        public static readonly string FINQUANTIDADE = string.Empty;
        public static readonly string Idprod = string.Empty;
        public static readonly string IDPRODUTOMAIN = string.Empty;
        public static readonly string PRECOVP = string.Empty;
        public static readonly string Produto = string.Empty;
        public static readonly string QUANTIDADE = string.Empty;
        public static readonly string Quantidade = string.Empty;
        public static readonly string SELECT_DA_TABLE_ALL = string.Empty;
        public static readonly string SERVICO = string.Empty;
        public static readonly string TIPO = string.Empty;
        public static readonly string VENDEDOR = string.Empty;
        public static readonly string wHERE_ZORA = string.Empty;
    }
}
