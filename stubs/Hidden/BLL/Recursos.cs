// Stand-in for `Recursos`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Modulo/BLL_ScriptModulo.cs, Modulo/BLL_restauro.cs, Modulo/BLL_sms.cs.
namespace BLL.Modulo
{
    internal static class Recursos
    {
        public static class msg
        {
            public static readonly string Erro = string.Empty;
            public static readonly string Formao_nao_Suportado = string.Empty;
            public static readonly string Informacao = string.Empty;
            public static readonly string Pergunta = string.Empty;
        }
        public static class QuerysModulo
        {
            public static readonly string _whereCodBd = string.Empty;
            public static readonly string Data_ultima = string.Empty;
            public static readonly string Espaco = string.Empty;
            public static readonly string Hora_ultima = string.Empty;
            public static readonly string insert_AC_antigoseAC = string.Empty;
            public static readonly string insert_artigo_brinde = string.Empty;
            public static readonly string insert_cliente = string.Empty;
            public static readonly string insert_comerciante = string.Empty;
            public static readonly string insert_Configuracao = string.Empty;
            public static readonly string insert_factura_recibo = string.Empty;
            public static readonly string insert_fatura = string.Empty;
            public static readonly string insert_funcionario = string.Empty;
            public static readonly string insert_Iva = string.Empty;
            public static readonly string insert_proforma = string.Empty;
            public static readonly string insert_recibi = string.Empty;
            public static readonly string insert_TipoIva = string.Empty;
            public static readonly string N = string.Empty;
            public static readonly string sqlDataHora = string.Empty;
            public static readonly string SqlDataUltimoDoc = string.Empty;
            public static readonly string SqlVersaoBD = string.Empty;
            public static readonly string SqlVersaoSistema = string.Empty;
            public static readonly string tabela_modulo = string.Empty;
            public static readonly string texto_versao = string.Empty;
            public static readonly string update_VersaoBD = string.Empty;
        }
    }
}
