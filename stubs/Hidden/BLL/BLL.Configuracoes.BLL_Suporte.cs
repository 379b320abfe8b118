// Stand-in for the missing half of `BLL.Configuracoes.BLL_Suporte`: the text accessors its
// callers read through an instance (`that._bDC_()`, `that.Bt()`, ... in Contabilidade/BLL_diario.cs,
// BLL_demostrac_oresultadoformula.cs and BLL_documentolancamento.cs) and the field
// `Configuracoes.BLL_Suporte.vazio` (Contabilidade/BLL_lancamneto.cs).
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string. BLL_Suporte.cs is marked partial for this piece.
namespace BLL.Configuracoes
{
    public partial class BLL_Suporte
    {
        public static readonly string vazio = string.Empty;
        public string Bt() => string.Empty;
        public string _bCt_() => string.Empty;
        public string _bCu_() => string.Empty;
        public string _bCv_() => string.Empty;
        public string _bCw_() => string.Empty;
        public string _bCx_() => string.Empty;
        public string _bCy_() => string.Empty;
        public string _bCz_() => string.Empty;
        public string _bDA_() => string.Empty;
        public string _bDB_() => string.Empty;
        public string _bDC_() => string.Empty;
        public string _bDD_() => string.Empty;
        public string _bDE_() => string.Empty;
        public string _bDF_() => string.Empty;
        public string _bDG_() => string.Empty;
        public string _bDH_() => string.Empty;
        public string _bDI_() => string.Empty;
        public string _bDJ_() => string.Empty;
        public string _bDK_() => string.Empty;
        public string _bDL_() => string.Empty;
        public string _bDM_() => string.Empty;
        public string _bDN_() => string.Empty;
        public string _bDO_() => string.Empty;
        public string _bDP_() => string.Empty;
        public string _bDQ_() => string.Empty;
        public string _bDR_() => string.Empty;
        public string _bDS_() => string.Empty;
        public string _bDT_() => string.Empty;
        public string _bDU_() => string.Empty;
        public string _bDV_() => string.Empty;
        public string _bDW_() => string.Empty;
        public string _bDX_() => string.Empty;
        public string _bDY_() => string.Empty;
        public string _bDZ_() => string.Empty;
        public string _bEa_() => string.Empty;
        public string _bEb_() => string.Empty;
        public string _bEc_() => string.Empty;
        public string _bEd_() => string.Empty;
        public string _bEe_() => string.Empty;
        public string _bEf_() => string.Empty;
        public string _bEg_() => string.Empty;
        public string _bEh_() => string.Empty;
        public string _bEi_() => string.Empty;
        public string _bEj_() => string.Empty;
        public string _bEk_() => string.Empty;
        public string _bEl_() => string.Empty;
        public string _bEm_() => string.Empty;
        public string _bEn_() => string.Empty;
        public string _bEo_() => string.Empty;
        public string _bEp_() => string.Empty;
        public string _bEq_() => string.Empty;
        public string _bEr_() => string.Empty;
        public string _bEs_() => string.Empty;
        public string _bEt_() => string.Empty;
        public string _bEu_() => string.Empty;
        public string _bEv_() => string.Empty;
        public string _bEw_() => string.Empty;
        public string _bEx_() => string.Empty;
        public string _bEy_() => string.Empty;
        public string _bEz_() => string.Empty;
        public string _bFa_() => string.Empty;
        public string _bFb_() => string.Empty;
        public string _bFc_() => string.Empty;
        public string _bFd_() => string.Empty;
        public string _bFe_() => string.Empty;
    }
}
