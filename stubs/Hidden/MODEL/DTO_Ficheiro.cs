// Hidden-text stand-in: these static texts (SQL pieces, settings keys, paths, messages) are read
// by 006_BLL's Modulo/BLL_banner_versao through `using static MODEL.Armazem.DTO_Ficheiro;`.
// The texts are not in this source and are not restored: every field is an empty string.
namespace MODEL.Armazem
{
    public static class DTO_Ficheiro
    {
        public static string _jpg = string.Empty;
        public static string box_var_natureza_reg_juridico = string.Empty;
        public static string folder_banner = string.Empty;
        public static string string_info = string.Empty;
        public static string txt_anuncio = string.Empty;
        public static string txt_anuncio_configurar_negocio = string.Empty;
        public static string txt_anuncio_ficheiro = string.Empty;
        public static string txt_anuncio_ficheiro_desk = string.Empty;
        public static string txt_anuncio_id = string.Empty;
        public static string txt_anuncio_indice = string.Empty;
        public static string txt_anuncio_modulo_id = string.Empty;
        public static string txt_anuncio_moeda = string.Empty;
        public static string txt_anuncio_nome_banco = string.Empty;
        public static string txt_anuncio_url = string.Empty;
        public static string txt_anuncio_url_banco = string.Empty;
        public static string txt_anuncio_url_banco_versao = string.Empty;
        public static string txt_anuncio_url_home = string.Empty;
        public static string txt_anuncio_url_imagem = string.Empty;
        public static string txt_anuncio_url_nif = string.Empty;
        public static string txt_anuncio_url_script = string.Empty;
        public static string txt_anuncio_url_update = string.Empty;
        public static string txt_anuncio_url_versao = string.Empty;
        public static string txt_anuncio_versao_campo = string.Empty;
        public static string txt_anuncio_versao_desk = string.Empty;
        public static string txt_anuncio_versao_fim = string.Empty;
        public static string txt_anuncio_versao_igual = string.Empty;
        public static string txt_anuncio_versao_query = string.Empty;
        public static string txt_meta_construcao_data_venc = string.Empty;
        public static string txt_sigla = string.Empty;
    }
}
