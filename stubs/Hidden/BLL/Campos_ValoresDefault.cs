// Stand-in for `Campos_ValoresDefault`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: cmd_servicos.cs.
namespace BLL
{
    internal static class Campos_ValoresDefault
    {
        public static readonly string CIDADE = string.Empty;
        public static readonly string COD_FISCAL = string.Empty;
        public static readonly string CODIGO_CARTAO = string.Empty;
        public static readonly string CODIGO_POSTAL = string.Empty;
        public static readonly string CUSTO = string.Empty;
        public static readonly string custo_historico = string.Empty;
        public static readonly string custo_unitario = string.Empty;
        public static readonly string DEBITARCONTACORRENTE = string.Empty;
        public static readonly string DESCRICAO = string.Empty;
        public static readonly string DESCRICAO_MOTIVO = string.Empty;
        public static readonly string DIAS_VENCIMENTO_FACTURA = string.Empty;
        public static readonly string EDIFICIO = string.Empty;
        public static readonly string F_ESTADO = string.Empty;
        public static readonly string ID_CATEGORIA = string.Empty;
        public static readonly string ID_ENTIDADE = string.Empty;
        public static readonly string ID_ESTADO = string.Empty;
        public static readonly string Id_imposto = string.Empty;
        public static readonly string ID_MOTIVO_ISENCAO = string.Empty;
        public static readonly string ID_NACIONALIDADE = string.Empty;
        public static readonly string ID_PACOTE = string.Empty;
        public static readonly string Id_produto = string.Empty;
        public static readonly string ID_PRODUTOS = string.Empty;
        public static readonly string ID_REGIME_FORNECEDOR = string.Empty;
        public static readonly string ID_TIPO_IMPOSTO = string.Empty;
        public static readonly string ID_TIPO_PRODUTO = string.Empty;
        public static readonly string IDENTIFICACAO = string.Empty;
        public static readonly string IMAGEM = string.Empty;
        public static readonly string LUCRO = string.Empty;
        public static readonly string MARGEM_LUCRO = string.Empty;
        public static readonly string MORADA = string.Empty;
        public static readonly string NIF = string.Empty;
        public static readonly string NOME = string.Empty;
        public static readonly string nome = string.Empty;
        public static readonly string PESO = string.Empty;
        public static readonly string PRECO_A_CONSIGNACAO = string.Empty;
        public static readonly string PRECO_BASE = string.Empty;
        public static readonly string PRECO_CUSTO_MEDIO = string.Empty;
        public static readonly string preco_historico = string.Empty;
        public static readonly string PRECO_VENDA = string.Empty;
        public static readonly string PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO = string.Empty;
        public static readonly string PRECO_VENDA_EXPORTACAO = string.Empty;
        public static readonly string PRODUTO = string.Empty;
        public static readonly string produto = string.Empty;
        public static readonly string produto_id = string.Empty;
        public static readonly string PRODUTO_OPCIONAL = string.Empty;
        public static readonly string PRODUTO_OPCIONAL_ID_PRODUTO = string.Empty;
        public static readonly string QUANTIDADE = string.Empty;
        public static readonly string RUA = string.Empty;
        public static readonly string TAXA = string.Empty;
        public static readonly string Taxa = string.Empty;
        public static readonly string TIPO_ENTIDADE = string.Empty;
        public static readonly string TIPO_IDENTITICACAO = string.Empty;
        public static readonly string VALOR_SALDO = string.Empty;
        public static readonly string VALOR_SALDO1 = string.Empty;
        public static readonly string VALOR_SALDO10 = string.Empty;
        public static readonly string VALOR_SALDO1ST = string.Empty;
        public static readonly string VALOR_SALDO2 = string.Empty;
        public static readonly string VALOR_SALDO2ST = string.Empty;
        public static readonly string VALOR_SALDO3 = string.Empty;
        public static readonly string VALOR_SALDO4 = string.Empty;
        public static readonly string VALOR_SALDO5 = string.Empty;
        public static readonly string VALOR_SALDO6 = string.Empty;
        public static readonly string VALOR_SALDO7 = string.Empty;
        public static readonly string VALOR_SALDO8 = string.Empty;
        public static readonly string VALOR_SALDO9 = string.Empty;
    }
}
