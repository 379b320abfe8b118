// Stand-in for `Utilidade`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_contabilista.cs.
namespace BLL.Contabilidade
{
    internal static class Utilidade
    {
        public static readonly string ACEITE = string.Empty;
        public static readonly string CAM_slide_banner_referencia = string.Empty;
        public static readonly string CANCELADO = string.Empty;
        public static readonly string CODIGO_SERVIDOR_ONLIME = string.Empty;
        public static readonly string EMAIL_descricao = string.Empty;
        public static readonly string EMPRESA_Alvara = string.Empty;
        public static readonly string EMPRESA_Campo_Adicional = string.Empty;
        public static readonly string EMPRESA_Nif = string.Empty;
        public static readonly string FORMATO_DATA = string.Empty;
        public static readonly string ID = string.Empty;
        public static readonly string IP_Facebook = string.Empty;
        public static readonly string IP_INSTAGRAM = string.Empty;
        public static readonly string IP_m = string.Empty;
        public static readonly string IP_outro = string.Empty;
        public static readonly string IP_SEGUNDARIO = string.Empty;
        public static readonly string IP_web = string.Empty;
        public static readonly string IP_youtube = string.Empty;
        public static readonly string Localizacao_Projecto = string.Empty;
        public static readonly string Logotipo = string.Empty;
        public static readonly string MOEDA = string.Empty;
        public static readonly string NOME_DA_IP = string.Empty;
        public static readonly string NOME_DA_PORTA = string.Empty;
        public static readonly string NOME_descricao = string.Empty;
        public static readonly string Nome_Projecto = string.Empty;
        public static readonly string Notificacao_descricao = string.Empty;
        public static readonly string PORTA_SEGUNDARIO = string.Empty;
        public static readonly string SHOW_100_PESGUISAR = string.Empty;
        public static readonly string SHOW_911_EMERGENCIA = string.Empty;
        public static readonly string VAZIO = string.Empty;
        public static readonly string VERSAO = string.Empty;
    }
}
