// Stand-in for `SQLPOS`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.VendaSaft.cs, Comercial/bll_POSServico.DadosProdutoEEquipamentos.cs.
namespace BLL.Comercial
{
    /// <summary>
    /// Names such as SqlselectIDF and SqlselectIDf, or LBLIMIT and lblimite, differ only in case
    /// and are separate fields in C#. In this stub they all read as string.Empty, so code that
    /// compares or chooses between them cannot tell them apart.
    /// </summary>
    internal static class SQLPOS
    {
        public static readonly string BB = string.Empty;
        public static readonly string BB_S = string.Empty;
        public static readonly string BBBASE = string.Empty;
        public static readonly string BBDTFORNECEDOR = string.Empty;
        public static readonly string BBDTPORMAIOR = string.Empty;
        public static readonly string BBICMS = string.Empty;
        public static readonly string BBID = string.Empty;
        public static readonly string BBNO = string.Empty;
        public static readonly string BBPOA = string.Empty;
        public static readonly string BBQT = string.Empty;
        public static readonly string BIISERIE = string.Empty;
        public static readonly string BINARIO = string.Empty;
        public static readonly string BinarioPOP = string.Empty;
        public static readonly string BinarioPOS = string.Empty;
        public static readonly string BOOLBASE = string.Empty;
        public static readonly string BX = string.Empty;
        public static readonly string LB_CODIGO = string.Empty;
        public static readonly string LB_EMPRESA = string.Empty;
        public static readonly string lb_id_usuario = string.Empty;
        public static readonly string LB_TIPO = string.Empty;
        public static readonly string LBCOLUNA = string.Empty;
        public static readonly string LBCREDITOLIMITE = string.Empty;
        public static readonly string LBLIMIT = string.Empty;
        public static readonly string lblimite = string.Empty;
        public static readonly string lbLote = string.Empty;
        public static readonly string LBPOINT = string.Empty;
        public static readonly string LBPOSNOVES = string.Empty;
        public static readonly string lbpost = string.Empty;
        public static readonly string LBQUANTIDADEATUALIZADA = string.Empty;
        public static readonly string lbsaldo = string.Empty;
        public static readonly string lbselect = string.Empty;
        public static readonly string lbselectcodigo = string.Empty;
        public static readonly string lbselectcodigobarra = string.Empty;
        public static readonly string lbselectefaultproducto = string.Empty;
        public static readonly string lbselectequipamento = string.Empty;
        public static readonly string lbselectindisponiveis = string.Empty;
        public static readonly string lbselectlimitedesconto = string.Empty;
        public static readonly string lbselectnome = string.Empty;
        public static readonly string lbselectpaises = string.Empty;
        public static readonly string lbselectpegar = string.Empty;
        public static readonly string lbselectpesquisarcodigotodos = string.Empty;
        public static readonly string lbselectpost = string.Empty;
        public static readonly string lbselectpostid = string.Empty;
        public static readonly string lbselectproductoentidade = string.Empty;
        public static readonly string lbselectserieipd = string.Empty;
        public static readonly string lbselectserieprocessado = string.Empty;
        public static readonly string lbselecttipo = string.Empty;
        public static readonly string lbselecttodososprodutos = string.Empty;
        public static readonly string lbselectusuario = string.Empty;
        public static readonly string M_WHERE_T1_ID_CATEGORIA = string.Empty;
        public static readonly string OLE_GRUPO = string.Empty;
        public static readonly string OLE_itensVenda = string.Empty;
        public static readonly string PL = string.Empty;
        public static readonly string SelectCodigoStockartigoArmazem = string.Empty;
        public static readonly string SqlAnalyseCodigo = string.Empty;
        public static readonly string Sqlcustomedio = string.Empty;
        public static readonly string SqlDefault = string.Empty;
        public static readonly string Sqlpesquisartodos = string.Empty;
        public static readonly string SqlPesquisatodosdesconto = string.Empty;
        public static readonly string Sqlpr1 = string.Empty;
        public static readonly string SqlselectAscNome = string.Empty;
        public static readonly string SqlselectFPSolicitacaoStatus = string.Empty;
        public static readonly string SqlselectID = string.Empty;
        public static readonly string SqlselectIDF = string.Empty;
        public static readonly string SqlselectIDf = string.Empty;
        public static readonly string SqlselectIDFPS = string.Empty;
        public static readonly string SqlSelectIDserie = string.Empty;
        public static readonly string SqlselectLote = string.Empty;
        public static readonly string SqlselectPOH = string.Empty;
        public static readonly string Sqlselecttodos = string.Empty;
        public static readonly string SqlselecttodosCategoria = string.Empty;
        public static readonly string SqlselectTRUE = string.Empty;
        public static readonly string SqlSelectWhere = string.Empty;
        public static readonly string T_WHERE_T1_ID_CATEGORIA = string.Empty;
        public static readonly string UPDATE_PRODUTO_STOCK = string.Empty;
        public static readonly string upFatura = string.Empty;
    }
}
