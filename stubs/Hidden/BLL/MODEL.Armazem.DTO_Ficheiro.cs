// Stand-in for `MODEL.Armazem.DTO_Ficheiro`.
// The class that holds these texts (queries, addresses, folder and file names) in hidden form is
// not in this source. The texts are not in this source and are not restored: every member is an
// empty string.

// Called from: Modulo/BLL_banner_versao.cs (using static).
namespace MODEL.Armazem
{
    internal static class DTO_Ficheiro
    {
        public static readonly string _jpg = string.Empty;
        public static readonly string folder_banner = string.Empty;
        public static readonly string string_info = string.Empty;
        public static readonly string txt_anuncio = string.Empty;
        public static readonly string txt_anuncio_configurar_negocio = string.Empty;
        public static readonly string txt_anuncio_ficheiro = string.Empty;
        public static readonly string txt_anuncio_ficheiro_desk = string.Empty;
        public static readonly string txt_anuncio_id = string.Empty;
        public static readonly string txt_anuncio_indice = string.Empty;
        public static readonly string txt_anuncio_modulo_id = string.Empty;
        public static readonly string txt_anuncio_moeda = string.Empty;
        public static readonly string txt_anuncio_nome_banco = string.Empty;
        public static readonly string txt_anuncio_url = string.Empty;
        public static readonly string txt_anuncio_url_banco = string.Empty;
        public static readonly string txt_anuncio_url_banco_versao = string.Empty;
        public static readonly string txt_anuncio_url_home = string.Empty;
        public static readonly string txt_anuncio_url_imagem = string.Empty;
        public static readonly string txt_anuncio_url_nif = string.Empty;
        public static readonly string txt_anuncio_url_script = string.Empty;
        public static readonly string txt_anuncio_url_update = string.Empty;
        public static readonly string txt_anuncio_url_versao = string.Empty;
        public static readonly string txt_anuncio_versao_campo = string.Empty;
        public static readonly string txt_anuncio_versao_desk = string.Empty;
        public static readonly string txt_anuncio_versao_fim = string.Empty;
        public static readonly string txt_anuncio_versao_igual = string.Empty;
        public static readonly string txt_anuncio_versao_query = string.Empty;
        public static readonly string txt_meta_construcao_data_venc = string.Empty;
        public static readonly string txt_sigla = string.Empty;
    }
}
