// Stand-in for `MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_lancamentoManual.Entidade.cs.
namespace MODEL.Tesouraria
{
    internal static class Factura_Mercadoria_DetalheDTO
    {
        public static readonly string COLUNM_GRUPO = string.Empty;
        public static readonly string PRECO = string.Empty;
        public static readonly string TB_NAME = string.Empty;
    }
}
