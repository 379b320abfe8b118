// Stand-in for `MODEL.Comercial.Variaveis`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.CartaoEDocumentoFornecedor.cs.
namespace MODEL.Comercial
{
    /// <summary>
    /// Exposes every text as a static readonly field, set once when the class is first used and
    /// read by callers as Variaveis.CLIENTE with no call. This class and MODEL.Armazem.Variaveis
    /// share the simple name Variaveis without clashing because they sit in different namespaces.
    /// Here each field holds an empty string instead of the text the real class supplies.
    /// </summary>
    internal static class Variaveis
    {
        public static readonly string _HASH = string.Empty;
        public static readonly string ACTIVO = string.Empty;
        public static readonly string ADD_SERVICO_PROD = string.Empty;
        public static readonly string ANULADO = string.Empty;
        public static readonly string ANULADO_POR = string.Empty;
        public static readonly string ANULADOA = string.Empty;
        public static readonly string ASE_ANO = string.Empty;
        public static readonly string BARRA_CARTAO = string.Empty;
        public static readonly string BARRA_CODE_PROD_MES = string.Empty;
        public static readonly string BARRA_CODE_PROD_MES_YEAR = string.Empty;
        public static readonly string BARRA_MEDIDA = string.Empty;
        public static readonly string BARRA_MEDIDA_IDMEDIDA = string.Empty;
        public static readonly string BARRA_PRODUTO = string.Empty;
        public static readonly string BQ = string.Empty;
        public static readonly string BS = string.Empty;
        public static readonly string CARTAO_ID = string.Empty;
        public static readonly string CARTAO_NOME = string.Empty;
        public static readonly string CARTAO_REFERENCIA = string.Empty;
        public static readonly string CARTAO_SALDO = string.Empty;
        public static readonly string CD_BARRAS_FAC = string.Empty;
        public static readonly string CD_BARRAS_PROD = string.Empty;
        public static readonly string CLIENTE = string.Empty;
        public static readonly string CM = string.Empty;
        public static readonly string CODIGO = string.Empty;
        public static readonly string CONTRIBUINTE = string.Empty;
        public static readonly string COZ = string.Empty;
        public static readonly string CREDITO = string.Empty;
        public static readonly string CU = string.Empty;
        public static readonly string CUSTO = string.Empty;
        public static readonly string DATA = string.Empty;
        public static readonly string DATA_BD = string.Empty;
        public static readonly string DATA_CODIGO_YEAR = string.Empty;
        public static readonly string DATA_ENTREGA = string.Empty;
        public static readonly string DATA_VALIDADE = string.Empty;
        public static readonly string DEBITO = string.Empty;
        public static readonly string DESCONTO = string.Empty;
        public static readonly string DESCONTO_PERCENTAGEM = string.Empty;
        public static readonly string DESTINO_PAIS = string.Empty;
        public static readonly string DF = string.Empty;
        public static readonly string DOCUMENTO_AREA = string.Empty;
        public static readonly string EE = string.Empty;
        public static readonly string EU = string.Empty;
        public static readonly string FE = string.Empty;
        public static readonly string FORNECEDORMG = string.Empty;
        public static readonly string GERAL = string.Empty;
        public static readonly string H_CODIGO = string.Empty;
        public static readonly string ID_CARTAO = string.Empty;
        public static readonly string ID_PRODUTO = string.Empty;
        public static readonly string ID_TIPO_DOCUMENTO = string.Empty;
        public static readonly string K = string.Empty;
        public static readonly string LIMITE_DESCONTO_IDLIMITE = string.Empty;
        public static readonly string LOJA_PADRAO = string.Empty;
        public static readonly string LOJAID = string.Empty;
        public static readonly string LUGAR_ENTREGA = string.Empty;
        public static readonly string MESGLOBALFAT = string.Empty;
        public static readonly string NOME = string.Empty;
        public static readonly string NUMERO_SERIE = string.Empty;
        public static readonly string NUMERO_SERIE_EXIST = string.Empty;
        public static readonly string NUMERO_SERIE_EXIST_NUMERO_SERIE = string.Empty;
        public static readonly string NUMERO_SERIE_EXIST_NUMERO_SERIE_IDIDE = string.Empty;
        public static readonly string NUMERO_SERIE_PRODUTO = string.Empty;
        public static readonly string OBSERVACAO = string.Empty;
        public static readonly string ORCAMENTO = string.Empty;
        public static readonly string PAGAMENTO = string.Empty;
        public static readonly string PAGO = string.Empty;
        public static readonly string PARAMENTRO_ID_MODULO = string.Empty;
        public static readonly string PARTE_TIPO_DOCUMENTO_ID = string.Empty;
        public static readonly string PEIDOS_ENCOMENDA = string.Empty;
        public static readonly string PERIODO = string.Empty;
        public static readonly string PIN_CODIGO = string.Empty;
        public static readonly string PIN_CODIGO_CODIGOCARTAO = string.Empty;
        public static readonly string PIN_CODIGO_IDENTIDADE = string.Empty;
        public static readonly string PIN_CODIGO_SIM = string.Empty;
        public static readonly string PRECO = string.Empty;
        public static readonly string PRODUTO_COMPOSTO = string.Empty;
        public static readonly string PRODUTOSUBSTITUTO = string.Empty;
        public static readonly string PROSS_COMPRA_CAMPO_QUANT = string.Empty;
        public static readonly string PROSS_COMPRA_CAMPO_QUANT_AND = string.Empty;
        public static readonly string REQ_CODIGO = string.Empty;
        public static readonly string SALDO = string.Empty;
        public static readonly string SERIE = string.Empty;
        public static readonly string TESTEPRECOATENDIMENTO = string.Empty;
        public static readonly string TESTEPRECOATENDIMENTO_STATUS = string.Empty;
        public static readonly string TIPO = string.Empty;
        public static readonly string TIPO_PAGAMENTO_CONTAS = string.Empty;
        public static readonly string TIPO_REQUISICAO = string.Empty;
        public static readonly string TROCO = string.Empty;
        public static readonly string UNIDADE = string.Empty;
        public static readonly string USUARIO = string.Empty;
        public static readonly string USUARIO_ID = string.Empty;
        public static readonly string USUARIO_ID_EXIST = string.Empty;
        public static readonly string VT = string.Empty;
        public static readonly string X = string.Empty;
        public static readonly string Z = string.Empty;
    }
}
