// Stand-in for `bd`, the holder of the texts (SQL, column and parameter names, messages) that
// POSBLL.ListasEContrato.cs reads as `bd.X`. The texts are not in this source and are not restored: every member
// is an empty string.
// POSBLL.AnulacaoFornecedor.cs names its data access field `bd` as well. So that both pieces of the one partial class
// compile, that field has this type, which derives from the data access class: `bd.Leitura(...)`
// then reaches the field's data access and `bd.Nome` this holder's text (C# binds a name that is
// both a field and the field's type either way).
namespace BLL.Comercial
{
    internal class bd : DAL.Configuracao.DAL_create_BD
    {
        public static readonly string Artigo = string.Empty;
        public static readonly string B = string.Empty;
        public static readonly string CODIGO = string.Empty;
        public static readonly string CODIGO_INTERNO = string.Empty;
        public static readonly string CODIGO_PAI = string.Empty;
        public static readonly string DESCONTO = string.Empty;
        public static readonly string DataEmissao = string.Empty;
        public static readonly string DataResgistro = string.Empty;
        public static readonly string ExAddQQT = string.Empty;
        public static readonly string ExDesconto = string.Empty;
        public static readonly string Fact = string.Empty;
        public static readonly string Fm = string.Empty;
        public static readonly string ID = string.Empty;
        public static readonly string ID_ARTIGO = string.Empty;
        public static readonly string ID_PARTNO = string.Empty;
        public static readonly string IVA = string.Empty;
        public static readonly string IdDocumen = string.Empty;
        public static readonly string LUGAR = string.Empty;
        public static readonly string MIN_STOCK = string.Empty;
        public static readonly string MSG_CAIXAQPROMAIORQUESTOCK = string.Empty;
        public static readonly string MSG_CaixaQuantidadeIncorreta = string.Empty;
        public static readonly string MSG_DescontoExcedido = string.Empty;
        public static readonly string MSG_DescontoIncorreto = string.Empty;
        public static readonly string Motante = string.Empty;
        public static readonly string NOME = string.Empty;
        public static readonly string Nome = string.Empty;
        public static readonly string POS_ID_CARRINHO = string.Empty;
        public static readonly string PRECO = string.Empty;
        public static readonly string PRECOVENDA = string.Empty;
        public static readonly string PRODUTO = string.Empty;
        public static readonly string Procedure = string.Empty;
        public static readonly string ProcedureBaixa = string.Empty;
        public static readonly string ProcedureFormaPagamento = string.Empty;
        public static readonly string ProcedureFormaPagamentoCond = string.Empty;
        public static readonly string ProcedureFormaPagamentoSemNum = string.Empty;
        public static readonly string QUANTIDADE = string.Empty;
        public static readonly string QUANTIDADESTOCK = string.Empty;
        public static readonly string SELECTFT = string.Empty;
        public static readonly string SELECT_CODSTOCK = string.Empty;
        public static readonly string SELECT_MAX = string.Empty;
        public static readonly string SELECTdataanopuntalote = string.Empty;
        public static readonly string SELECt = string.Empty;
        public static readonly string Select = string.Empty;
        public static readonly string SelectArmazemANoCE = string.Empty;
        public static readonly string SelectArmazemAno = string.Empty;
        public static readonly string SelectArmazemAnoCA = string.Empty;
        public static readonly string SelectArmazemAnoCADL = string.Empty;
        public static readonly string SelectArmazemAnoCE = string.Empty;
        public static readonly string SelectArmazemCD = string.Empty;
        public static readonly string SelectArmazemCDF = string.Empty;
        public static readonly string SelectArmazemCDONUM = string.Empty;
        public static readonly string SelectArmazemCDONUMTIP = string.Empty;
        public static readonly string SelectArmazemCDONUMTIPCLIENTE = string.Empty;
        public static readonly string SelectCODPOS = string.Empty;
        public static readonly string SelectConfig = string.Empty;
        public static readonly string SelectConfigEmpresaNome = string.Empty;
        public static readonly string SelectDebito = string.Empty;
        public static readonly string SelectDesc = string.Empty;
        public static readonly string SelectID = string.Empty;
        public static readonly string SelectIDENTIDADE = string.Empty;
        public static readonly string SelectIDUSUARIOFACTURA = string.Empty;
        public static readonly string SelectPOSBUSCAIDCODIGOBD = string.Empty;
        public static readonly string SelectPOSProSC = string.Empty;
        public static readonly string SelectPOSProSC2 = string.Empty;
        public static readonly string SelectPackPreco = string.Empty;
        public static readonly string SelectPreco = string.Empty;
        public static readonly string SelectPrecoContrato = string.Empty;
        public static readonly string SelectSTOCKGERAL = string.Empty;
        public static readonly string SelectTAXA = string.Empty;
        public static readonly string Select_POS = string.Empty;
        public static readonly string TAXA = string.Empty;
        public static readonly string TIPO = string.Empty;
        public static readonly string TOTAL = string.Empty;
        public static readonly string TOTALCREDITO = string.Empty;
        public static readonly string TOTALDEBITO = string.Empty;
        public static readonly string Tipo = string.Empty;
        public static readonly string UPPERNORDEM = string.Empty;
        public static readonly string UTENTE = string.Empty;
        public static readonly string Where = string.Empty;
        public static readonly string Where22 = string.Empty;
        public static readonly string a = string.Empty;
        public static readonly string barra = string.Empty;
        public static readonly string caminho = string.Empty;
        public static readonly string codigo2 = string.Empty;
        public static readonly string cor = string.Empty;
        public static readonly string dataantesdeusar = string.Empty;
        public static readonly string inner3 = string.Empty;
        public static readonly string multiloja = string.Empty;
        public static readonly string qeryID = string.Empty;
        public static readonly string querybuscaBDPOSTIPOSTEPE = string.Empty;
        public static readonly string selectQUantidadepeNDENTE = string.Empty;
        public static readonly string selectcar2 = string.Empty;
        public static readonly string selt = string.Empty;
        public static readonly string tamanho = string.Empty;
        public static readonly string usarantesde = string.Empty;
        public static readonly string where3 = string.Empty;
        public static readonly string where4 = string.Empty;
    }
}
