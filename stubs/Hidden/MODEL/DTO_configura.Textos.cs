// Hidden-text stand-in: these static texts (SQL pieces, settings keys, paths, messages) are read
// by 006_BLL's Modulo/BLL_FiliasKanal, BLL_Erro_Query_Brariro and BLL_banner_versao through `using static MODEL.Configuracao.DTO_configura;`.
// The texts are not in this source and are not restored: every field is an empty string.
namespace MODEL.Configuracao
{
    public partial class DTO_configura
    {
        public static string box_script_banco = string.Empty;
        public static string box_script_banco_id = string.Empty;
        public static string box_script_banco_id_id = string.Empty;
        public static string box_script_banco_id_ponto = string.Empty;
        public static string box_script_banco_id_rec_online = string.Empty;
        public static string box_var_dns_lan_til = string.Empty;
        public static string box_var_dns_servidor = string.Empty;
        public static string box_var_dns_servidor_estado = string.Empty;
        public static string box_var_ficheiro_separado_linhas = string.Empty;
        public static string box_var_google_desenvolvedor_mac = string.Empty;
        public static string box_var_google_tempo_r = string.Empty;
        public static string box_var_ipv4_router_bd = string.Empty;
        public static string box_var_ipv4_router_ma = string.Empty;
        public static string box_var_javascript_number = string.Empty;
        public static string box_var_mac_air = string.Empty;
        public static string box_var_mac_utilizador = string.Empty;
        public static string box_var_mac_war = string.Empty;
        public static string box_var_wifi_email = string.Empty;
        public static string num_0 = string.Empty;
        public static string txt_bd_buscar_filialkanal = string.Empty;
        public static string txt_bd_buscar_filialkanal_filhar = string.Empty;
        public static string txt_bd_permissao_des = string.Empty;
        public static string txt_drop_indices = string.Empty;
        public static string txt_exc_erro = string.Empty;
        public static string txt_gerar_drop_atulizar = string.Empty;
        public static string txt_gerar_drop_nif = string.Empty;
        public static string txt_gerar_enc_alerta = string.Empty;
        public static string txt_gerar_movimento_nova = string.Empty;
        public static string txt_gerar_rec_nova = string.Empty;
        public static string txt_gerar_rec_tes_op_y = string.Empty;
        public static string txt_kanalzero_favorito = string.Empty;
        public static string txt_meta_comb_baixa_lanc = string.Empty;
        public static string txt_meta_combustivel = string.Empty;
        public static string txt_meta_combustivel_baixa = string.Empty;
        public static string txt_meta_combustivel_baixa_tras = string.Empty;
        public static string txt_meta_combustivel_baixa_una = string.Empty;
        public static string txt_meta_combustivel_estado = string.Empty;
        public static string txt_meta_combustivel_nova = string.Empty;
        public static string txt_meta_combustivel_nova_res = string.Empty;
        public static string txt_meta_combustivel_nova_tre = string.Empty;
        public static string txt_meta_combustivel_outro = string.Empty;
        public static string txt_meta_combustivel_outro_do = string.Empty;
        public static string txt_meta_combustivel_resolvido = string.Empty;
        public static string txt_meta_combustivel_x_prazo = string.Empty;
        public static string txt_permissao_tabela = string.Empty;
        public static string txt_permissao_utilizador = string.Empty;
    }
}
