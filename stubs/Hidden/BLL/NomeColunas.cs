// Stand-in for `NomeColunas`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_lancamentoManual.cs.
namespace BLL.Contabilidade
{
    /// <summary>
    /// Holds every text as a static readonly field that callers read without a call, as
    /// NomeColunas.SELECT_CONTA. Each field is set once when the class is first used. In this stub
    /// each field is an empty string, where the real class supplies its stored text.
    /// </summary>
    internal static class NomeColunas
    {
        public static readonly string a1 = string.Empty;
        public static readonly string Ano = string.Empty;
        public static readonly string At = string.Empty;
        public static readonly string AVISOCON = string.Empty;
        public static readonly string AVISOCONIVA = string.Empty;
        public static readonly string AVISOCONIVa = string.Empty;
        public static readonly string AVISODIA = string.Empty;
        public static readonly string BARRA = string.Empty;
        public static readonly string C = string.Empty;
        public static readonly string C2 = string.Empty;
        public static readonly string Centro = string.Empty;
        public static readonly string CHAV = string.Empty;
        public static readonly string CODIGOC = string.Empty;
        public static readonly string Conta_gl = string.Empty;
        public static readonly string Credito = string.Empty;
        public static readonly string CREDITOGERAL = string.Empty;
        public static readonly string Data_lan = string.Empty;
        public static readonly string Datareg = string.Empty;
        public static readonly string Debito = string.Empty;
        public static readonly string DEBITOGERAL = string.Empty;
        public static readonly string Docto = string.Empty;
        public static readonly string ENT = string.Empty;
        public static readonly string Fluxo = string.Empty;
        public static readonly string FROM = string.Empty;
        public static readonly string ID = string.Empty;
        public static readonly string IDUTILIZADOR = string.Empty;
        public static readonly string INSERT_EXT = string.Empty;
        public static readonly string INSERT_EXT_TESTE = string.Empty;
        public static readonly string like = string.Empty;
        public static readonly string LIKE_PERCENT = string.Empty;
        public static readonly string LIKE_PERCENT_CLASSE = string.Empty;
        public static readonly string LIKE_PERCENT_ID = string.Empty;
        public static readonly string M = string.Empty;
        public static readonly string Mes = string.Empty;
        public static readonly string Mes1 = string.Empty;
        public static readonly string MSGOK = string.Empty;
        public static readonly string OK = string.Empty;
        public static readonly string ORDERBY = string.Empty;
        public static readonly string P = string.Empty;
        public static readonly string PARE = string.Empty;
        public static readonly string PCUSTO = string.Empty;
        public static readonly string R1 = string.Empty;
        public static readonly string Referencia = string.Empty;
        public static readonly string SELECT_CENTRO = string.Empty;
        public static readonly string SELECT_COD = string.Empty;
        public static readonly string SELECT_CODIGO = string.Empty;
        public static readonly string SELECT_CONT = string.Empty;
        public static readonly string SELECT_CONT2 = string.Empty;
        public static readonly string SELECT_CONTA = string.Empty;
        public static readonly string SELECT_CONTA2 = string.Empty;
        public static readonly string SELECT_CONTA_WHERE_ID = string.Empty;
        public static readonly string SELECT_COUNT = string.Empty;
        public static readonly string SELECT_COUNT_DOC = string.Empty;
        public static readonly string SELECT_CUSTO_ARTIGO = string.Empty;
        public static readonly string SELECT_DOCTO = string.Empty;
        public static readonly string SELECT_EXT = string.Empty;
        public static readonly string SELECT_FLUXO = string.Empty;
        public static readonly string TABELA_DESTINO = string.Empty;
        public static readonly string TD = string.Empty;
        public static readonly string TIPO_REFERENCIA = string.Empty;
        public static readonly string TIPO_TRANSACAO = string.Empty;
        public static readonly string TM = string.Empty;
        public static readonly string TOTAL = string.Empty;
        public static readonly string TRAN_ = string.Empty;
        public static readonly string Transacao = string.Empty;
        public static readonly string UPC = string.Empty;
        public static readonly string UPC1 = string.Empty;
        public static readonly string UPC2 = string.Empty;
        public static readonly string UPC3 = string.Empty;
        public static readonly string UPDATE = string.Empty;
        public static readonly string Userrigisto = string.Empty;
        public static readonly string VI = string.Empty;
        public static readonly string Z = string.Empty;
        public static readonly string ZERO = string.Empty;
    }
}
