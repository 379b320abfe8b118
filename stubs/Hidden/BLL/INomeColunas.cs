// Stand-in for `INomeColunas`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_lancamentoManual.cs.
namespace BLL.Contabilidade
{
    internal static class INomeColunas
    {
        public static readonly string Conf_cliente = string.Empty;
        public static readonly string Conf_consumo_venda = string.Empty;
        public static readonly string Conf_credito_venda = string.Empty;
        public static readonly string Conf_custo_vendas = string.Empty;
        public static readonly string Conf_custo_vendas_E = string.Empty;
        public static readonly string Conf_debito_venda = string.Empty;
        public static readonly string Conf_desconto = string.Empty;
        public static readonly string Conf_diario_trans_aux = string.Empty;
        public static readonly string Conf_diariodevolucao = string.Empty;
        public static readonly string Conf_diariovenda = string.Empty;
        public static readonly string Conf_iva_venda = string.Empty;
        public static readonly string Conf_outras_mercado_vendas_A = string.Empty;
        public static readonly string Conf_servicos = string.Empty;
        public static readonly string CONFIG_CUSTO_GER = string.Empty;
        public static readonly string CONFIG_CUSTO_MER_DEVO = string.Empty;
        public static readonly string CONFIG_MERCA_DEVO = string.Empty;
        public static readonly string CONFIG_OUTROS_DESC = string.Empty;
        public static readonly string CONFIG_OUTROS_DESC_R = string.Empty;
        public static readonly string CONFIG_OUTROS_IMPOSTOS = string.Empty;
        public static readonly string CONFIG_RET_FON_GA = string.Empty;
        public static readonly string CONFIG_RET_PER = string.Empty;
        public static readonly string CONFIG_RETIDA = string.Empty;
        public static readonly string Formatacao = string.Empty;
    }
}
