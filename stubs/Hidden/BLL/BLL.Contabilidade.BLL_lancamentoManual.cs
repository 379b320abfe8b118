// Stand-in for the missing hidden-text members of `BLL.Contabilidade.BLL_lancamentoManual` that
// Contabilidade/BLL_lancamentoManual.Entidade.cs reads unqualified: parameter names (PARM_*), pieces of
// queries (CT_BDD, BDD_CMP, Bd_campo, ITEM_, SELECT_TIPO, USR_BDD, D_TIPO, PRODUTO, ID_DIARIO),
// column names (DD, N_type), document and entry types (BD_*, IRT_FT, C_TN, C_PRODUTO, V_*, MAB) and
// setting keys (LAN_*, NaoAddCompAoNumeroINVIVA).
// The class that holds these texts in hidden form is not in this source. The texts are not in
// this source and are not restored: every member returns an empty string.
namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        private static readonly string BD_CA = string.Empty;
        private static readonly string BD_CS = string.Empty;
        private static readonly string BD_FRC = string.Empty;
        private static readonly string BD_FSM = string.Empty;
        private static readonly string BD_share = string.Empty;
        private static readonly string Bd_campo = string.Empty;
        private static readonly string BDD_CMP = string.Empty;
        private static readonly string C_PRODUTO = string.Empty;
        private static readonly string C_TN = string.Empty;
        private static readonly string CT_BDD = string.Empty;
        private static readonly string D_TIPO = string.Empty;
        private static readonly string DD = string.Empty;
        private static readonly string ID_DIARIO = string.Empty;
        private static readonly string IRT_FT = string.Empty;
        private static readonly string ITEM_ = string.Empty;
        private static readonly string LAN_FSM = string.Empty;
        private static readonly string LAN_MF = string.Empty;
        private static readonly string LAN_SHARE = string.Empty;
        private static readonly string MAB = string.Empty;
        private static readonly string N_type = string.Empty;
        private static readonly string NaoAddCompAoNumeroINVIVA = string.Empty;
        private static readonly string PARM_ANO = string.Empty;
        private static readonly string PARM_ANODOCTO = string.Empty;
        private static readonly string PARM_CMP = string.Empty;
        private static readonly string PARM_CODUNIREA = string.Empty;
        private static readonly string PARM_CONTA = string.Empty;
        private static readonly string PARM_CPO = string.Empty;
        private static readonly string PARM_DATA = string.Empty;
        private static readonly string PARM_DATADOCTO = string.Empty;
        private static readonly string PARM_EXIGIB = string.Empty;
        private static readonly string PARM_IDUSER = string.Empty;
        private static readonly string PARM_MES = string.Empty;
        private static readonly string PARM_MESDOCTO = string.Empty;
        private static readonly string PARM_MOEDA = string.Empty;
        private static readonly string PARM_NDOCTO = string.Empty;
        private static readonly string PARM_NOME = string.Empty;
        private static readonly string PARM_NREF = string.Empty;
        private static readonly string PARM_SALDOTOTAL = string.Empty;
        private static readonly string PARM_TOTAL = string.Empty;
        private static readonly string PARM_TOTALOTHER = string.Empty;
        private static readonly string PARM_TRANSC = string.Empty;
        private static readonly string PARM_VALORANTE = string.Empty;
        private static readonly string PRODUTO = string.Empty;
        private static readonly string SELECT_TIPO = string.Empty;
        private static readonly string USR_BDD = string.Empty;
        private static readonly string V_CREDITO = string.Empty;
        private static readonly string V_DEBITO = string.Empty;
    }
}
