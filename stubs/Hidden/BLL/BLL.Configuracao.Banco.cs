// Stand-in for `Configuracao.Banco`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/FacturaBLL.cs.
namespace BLL.Configuracao
{
    internal static class Banco
    {
        public static readonly string ALTERDOC = string.Empty;
        public static readonly string ALUNO_MATRICULADO = string.Empty;
        public static readonly string ANDSTATU = string.Empty;
        public static readonly string ANDSTATUF = string.Empty;
        public static readonly string ANDSTATUSFR = string.Empty;
        public static readonly string anulacao = string.Empty;
        public static readonly string anulacaocod = string.Empty;
        public static readonly string anulacaorecibo = string.Empty;
        public static readonly string anulacaorecibon = string.Empty;
        public static readonly string anulacaorecibonaodoccopod = string.Empty;
        public static readonly string anulacaorecibonn = string.Empty;
        public static readonly string AREA = string.Empty;
        public static readonly string BERTYFACT = string.Empty;
        public static readonly string CABRA = string.Empty;
        public static readonly string CABRAA = string.Empty;
        public static readonly string CASA1 = string.Empty;
        public static readonly string casa1_FATURA = string.Empty;
        public static readonly string CASA2 = string.Empty;
        public static readonly string CASA3 = string.Empty;
        public static readonly string CGU = string.Empty;
        public static readonly string CGUSTA = string.Empty;
        public static readonly string COD = string.Empty;
        public static readonly string codfactura = string.Empty;
        public static readonly string CODIGO = string.Empty;
        public static readonly string CODIGOWHERE = string.Empty;
        public static readonly string CODPOD = string.Empty;
        public static readonly string ColunaLr = string.Empty;
        public static readonly string CONDMINIO = string.Empty;
        public static readonly string CONDOMINIO_RENDARENDAS = string.Empty;
        public static readonly string COUNT = string.Empty;
        public static readonly string COUNTFR = string.Empty;
        public static readonly string Credito = string.Empty;
        public static readonly string CREDITOTOTALFR = string.Empty;
        public static readonly string DADOSEMPRESA = string.Empty;
        public static readonly string DATA = string.Empty;
        public static readonly string DATAPAG = string.Empty;
        public static readonly string DATE_FORMAT = string.Empty;
        public static readonly string DATO = string.Empty;
        public static readonly string DEBITO = string.Empty;
        public static readonly string Debito = string.Empty;
        public static readonly string DEC = string.Empty;
        public static readonly string DELDOCUMENTOSATUALIZARTESTE = string.Empty;
        public static readonly string DOCINDEX = string.Empty;
        public static readonly string documentoPorAutorizarEsposta = string.Empty;
        public static readonly string documentoPorAutorizarFT = string.Empty;
        public static readonly string DOCUMENTOS = string.Empty;
        public static readonly string DUPLICADO = string.Empty;
        public static readonly string Entity = string.Empty;
        public static readonly string etiqueta = string.Empty;
        public static readonly string excluido = string.Empty;
        public static readonly string FACTURAID = string.Empty;
        public static readonly string FACTURAIDTURMA = string.Empty;
        public static readonly string FRGR = string.Empty;
        public static readonly string FRGR1 = string.Empty;
        public static readonly string FRGR2 = string.Empty;
        public static readonly string FRGRDETOP = string.Empty;
        public static readonly string FROR = string.Empty;
        public static readonly string FROR1 = string.Empty;
        public static readonly string FROUTAR = string.Empty;
        public static readonly string FRPR = string.Empty;
        public static readonly string GERCOD = string.Empty;
        public static readonly string GRPR = string.Empty;
        public static readonly string IDFACT = string.Empty;
        public static readonly string IMPRIMIR = string.Empty;
        public static readonly string INSETDOC = string.Empty;
        public static readonly string ivaAnular = string.Empty;
        public static readonly string JAPRENEIDW = string.Empty;
        public static readonly string LIM = string.Empty;
        public static readonly string LIMA = string.Empty;
        public static readonly string LIMITW = string.Empty;
        public static readonly string MODULO_VAR = string.Empty;
        public static readonly string N = string.Empty;
        public static readonly string NOME = string.Empty;
        public static readonly string ORDEMESMT = string.Empty;
        public static readonly string ORDEMPLAS = string.Empty;
        public static readonly string ORETURN = string.Empty;
        public static readonly string ORIGINAL = string.Empty;
        public static readonly string Recente = string.Empty;
        public static readonly string RESPONSALVELFR = string.Empty;
        public static readonly string RETENCAO = string.Empty;
        public static readonly string RETENCAODOC = string.Empty;
        public static readonly string SEGUNDA = string.Empty;
        public static readonly string SEGUNDA_COPIA = string.Empty;
        public static readonly string SILINEID = string.Empty;
        public static readonly string STATUM = string.Empty;
        public static readonly string STATUS = string.Empty;
        public static readonly string STATUS_CODIGO = string.Empty;
        public static readonly string TIPO = string.Empty;
        public static readonly string TIPOCLIENTE = string.Empty;
        public static readonly string TIPOCLIENTEDOC = string.Empty;
        public static readonly string TODASCONS = string.Empty;
        public static readonly string TODOSFR = string.Empty;
        public static readonly string TOTAL = string.Empty;
        public static readonly string TURMA_IDENTIDADE = string.Empty;
        public static readonly string TURMOESNO = string.Empty;
        public static readonly string UPDATDOCUMENTO = string.Empty;
        public static readonly string UTILIZADOR = string.Empty;
        public static readonly string VAFCREDITO = string.Empty;
        public static readonly string VAZIO = string.Empty;
        public static readonly string vendaitemBypord = string.Empty;
        public static readonly string VENDUPDAPRENTA = string.Empty;
        public static readonly string VERSAO = string.Empty;
        public static readonly string VERSAO_DOCUMENTO = string.Empty;
        public static readonly string VIRGULA = string.Empty;
        public static readonly string ZERO = string.Empty;
    }
}
