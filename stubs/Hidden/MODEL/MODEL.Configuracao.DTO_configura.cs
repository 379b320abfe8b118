// Stand-in for the hidden texts of `MODEL.Configuracao.DTO_configura` (the rest of the class is in
// 002_MODEL/src/Configuracao/DTOentrada.cs). The texts (queries, parameter and column names) are not
// in this source and are not restored: every member is an empty string.

// Called from: 006_BLL Modulo/BLL_Erro_Query_Brariro.cs (using static).
namespace MODEL.Configuracao
{
    public partial class DTO_configura
    {
        public static readonly string box_script_banco = string.Empty;
        public static readonly string box_script_banco_id = string.Empty;
        public static readonly string box_script_banco_id_id = string.Empty;
        public static readonly string box_script_banco_id_ponto = string.Empty;
        public static readonly string box_script_banco_id_rec_online = string.Empty;
        public static readonly string box_var_ficheiro_separado_linhas = string.Empty;
        public static readonly string box_var_google_desenvolvedor_mac = string.Empty;
        public static readonly string box_var_ipv4_router_bd = string.Empty;
        public static readonly string box_var_ipv4_router_ma = string.Empty;
        public static readonly string num_0 = string.Empty;
        public static readonly string txt_gerar_drop_atulizar = string.Empty;
        public static readonly string txt_gerar_drop_nif = string.Empty;
        public static readonly string txt_gerar_enc_alerta = string.Empty;
        public static readonly string txt_gerar_movimento_nova = string.Empty;
        public static readonly string txt_gerar_rec_nova = string.Empty;
        public static readonly string txt_gerar_rec_tes_op_y = string.Empty;
        public static readonly string txt_meta_comb_baixa_lanc = string.Empty;
        public static readonly string txt_meta_combustivel = string.Empty;
        public static readonly string txt_meta_combustivel_baixa = string.Empty;
        public static readonly string txt_meta_combustivel_baixa_tras = string.Empty;
        public static readonly string txt_meta_combustivel_baixa_una = string.Empty;
        public static readonly string txt_meta_combustivel_estado = string.Empty;
        public static readonly string txt_meta_combustivel_nova = string.Empty;
        public static readonly string txt_meta_combustivel_nova_res = string.Empty;
        public static readonly string txt_meta_combustivel_nova_tre = string.Empty;
        public static readonly string txt_meta_combustivel_outro = string.Empty;
        public static readonly string txt_meta_combustivel_outro_do = string.Empty;
        public static readonly string txt_meta_combustivel_resolvido = string.Empty;
        public static readonly string txt_meta_combustivel_x_prazo = string.Empty;
    }
}
