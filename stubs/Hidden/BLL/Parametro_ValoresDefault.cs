// Stand-in for `Parametro_ValoresDefault`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: cmd_servicos.cs.
namespace BLL
{
    /// <summary>
    /// Every member is a static readonly string that is set once when the type is first used, and
    /// all of them equal string.Empty in this stub. Any text built by joining several of them, such
    /// as a query plus a condition, therefore comes out empty as a whole.
    /// </summary>
    internal static class Parametro_ValoresDefault
    {
        public static readonly string c_999999999 = string.Empty;
        public static readonly string c_vazio = string.Empty;
        public static readonly string CADASTRADO = string.Empty;
        public static readonly string cod_iva = string.Empty;
        public static readonly string DESCRICAO_CATEGORIA = string.Empty;
        public static readonly string DESCRICAO_MOTIVO = string.Empty;
        public static readonly string empty = string.Empty;
        public static readonly string espaco_branco = string.Empty;
        public static readonly string I = string.Empty;
        public static readonly string K = string.Empty;
        public static readonly string K_and_categoria = string.Empty;
        public static readonly string LISTAR_PRODUTOSWHERE = string.Empty;
        public static readonly string M = string.Empty;
        public static readonly string NOME_EXISTE = string.Empty;
        public static readonly string O = string.Empty;
        public static readonly string O_MOTIVO = string.Empty;
        public static readonly string P = string.Empty;
        public static readonly string PESQUISAR_ID_PRODUTO = string.Empty;
        public static readonly string saldo_0 = string.Empty;
        public static readonly string saldo_00 = string.Empty;
        public static readonly string SELECIONAR_DESCRICAO_PRODUTO = string.Empty;
        public static readonly string SELECT_DESCRICAO_CATEGORIA = string.Empty;
        public static readonly string SELECT_DESCRICAO_FROM_CATEGORIA = string.Empty;
        public static readonly string SELECT_DESCRICAO_FROM_MOTIVO_ISENCAO = string.Empty;
        public static readonly string SELECT_DESCRICAO_MOTIVO_FROM_PRODUTO_WHERE_ID_MOTIVO_ISENCAO = string.Empty;
        public static readonly string SELECT_ID_CATEGORIA_DESCRICAO_CATEGORIA_FROM_CATEGORIA_ORDEM_BY_DESCRICAO_DESC = string.Empty;
        public static readonly string SELECT_id_entidade_DATAOPENING_MOEDA = string.Empty;
        public static readonly string SELECT_PRODUTO_ID_FROM_PRODUTOS_WHERE_PRODUTO_ID_DESC_LIMIT_1 = string.Empty;
        public static readonly string SELECT_SALDOTOTAL_FROM_ENTIDADE_WHERE_ID = string.Empty;
        public static readonly string SELECT_TAXA_FROM_IMPOSTO = string.Empty;
        public static readonly string TAXA = string.Empty;
        public static readonly string Y = string.Empty;
        public static readonly string Z = string.Empty;
    }
}
