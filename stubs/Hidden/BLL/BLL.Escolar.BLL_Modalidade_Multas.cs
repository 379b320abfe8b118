// Stand-in for the texts of BLL_Modalidade_Multas (the MODLDDMLT_* and MTRC_addcampo_* names it
// reads without a qualifier: queries, parameter names and messages).
// The texts are held in hidden form in a piece of the class that is not in this source. The texts
// are not in this source and are not restored: every member is an empty string.

// Called from: Escolar/BLL_Modalidade_Multas.cs.
namespace BLL.Escolar
{
    public partial class BLL_Modalidade_Multas
    {
        private static readonly string MODLDDMLT_Erro = string.Empty;
        private static readonly string MODLDDMLT_ad_delete = string.Empty;
        private static readonly string MODLDDMLT_ad_idmalcali = string.Empty;
        private static readonly string MODLDDMLT_ad_inserir = string.Empty;
        private static readonly string MODLDDMLT_ad_listar = string.Empty;
        private static readonly string MODLDDMLT_ad_moda_calc = string.Empty;
        private static readonly string MODLDDMLT_ad_tipo_calc = string.Empty;
        private static readonly string MODLDDMLT_ad_update = string.Empty;
        private static readonly string MODLDDMLT_ad_verificar_desc = string.Empty;
        private static readonly string MODLDDMLT_ad_verificar_desc_02 = string.Empty;
        private static readonly string MODLDDMLT_esta = string.Empty;
        private static readonly string MODLDDMLT_idal_moda_calc = string.Empty;
        private static readonly string MTRC_addcampo_desc = string.Empty;
        private static readonly string MTRC_addcampo_estado = string.Empty;
        private static readonly string MTRC_addcampo_valor = string.Empty;
    }
}
