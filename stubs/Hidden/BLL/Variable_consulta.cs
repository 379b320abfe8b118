// Stand-in for `Variable_consulta`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.PesquisaStockServico.cs.
namespace BLL.Comercial
{
    /// <summary>
    /// Static holder of read-only string fields that callers read by name; each is fixed at
    /// string.Empty when the type initializes, so any text a caller builds only from these fields
    /// is itself empty.
    /// </summary>
    internal static class Variable_consulta
    {
        public static readonly string _and = string.Empty;
        public static readonly string _arti = string.Empty;
        public static readonly string _ARTnom = string.Empty;
        public static readonly string _CO = string.Empty;
        public static readonly string _Ipdescricao = string.Empty;
        public static readonly string _IpdescricaoIMG = string.Empty;
        public static readonly string _IpdescricaoS = string.Empty;
        public static readonly string _IPDescritivo = string.Empty;
        public static readonly string _IPDescritivoProduto = string.Empty;
        public static readonly string _NAD = string.Empty;
        public static readonly string _pesquisa1 = string.Empty;
        public static readonly string _pesquisa2 = string.Empty;
        public static readonly string _pesquisa3 = string.Empty;
        public static readonly string _pesquisa4 = string.Empty;
        public static readonly string _pesquisa5 = string.Empty;
        public static readonly string _pesquisa6 = string.Empty;
        public static readonly string _pesquisa7 = string.Empty;
        public static readonly string _pesquisa8 = string.Empty;
        public static readonly string _pesquisa9 = string.Empty;
        public static readonly string _pesquisaA = string.Empty;
        public static readonly string _pesquisaC = string.Empty;
        public static readonly string _pesquisadescricao = string.Empty;
        public static readonly string _pesquisartudo = string.Empty;
        public static readonly string _razao = string.Empty;
        public static readonly string _razaoDescricao = string.Empty;
        public static readonly string _razaoIMG = string.Empty;
        public static readonly string _razaoTudo = string.Empty;
        public static readonly string _REFart = string.Empty;
        public static readonly string _SQLpesquisa = string.Empty;
        public static readonly string _SQLpesquisaIMG = string.Empty;
        public static readonly string _SQLpesquisaREF = string.Empty;
        public static readonly string _SQLpesquisaREFModulo = string.Empty;
        public static readonly string _SQLpesquisaREFS = string.Empty;
        public static readonly string _SQLpesquisaREFServ = string.Empty;
        public static readonly string _SQLpesquisaS = string.Empty;
        public static readonly string _SQLpesquisaSArmazem = string.Empty;
        public static readonly string _SQLpesquisaSERVICO = string.Empty;
        public static readonly string _SQLpesquisaSERVICOD = string.Empty;
        public static readonly string _SQLpesquisaSIMG = string.Empty;
        public static readonly string _SQLpesquisaST = string.Empty;
        public static readonly string _TODAScategorias = string.Empty;
        public static readonly string _UND = string.Empty;
        public static readonly string _UNISTOCK = string.Empty;
        public static readonly string _VAZIO = string.Empty;
        public static readonly string _virgula = string.Empty;
    }
}
