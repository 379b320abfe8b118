// Stand-in for `DTO`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_DrarorixBalancete.cs.
namespace BLL.Contabilidade
{
    /// <summary>
    /// Unlike the method-based classes, these members are static readonly fields, set once when the
    /// type is first initialized and never changed afterwards; pairs such as REFERENCIA and
    /// Referencia are distinct fields because C# names are case-sensitive.
    /// </summary>
    internal static class DTO
    {
        public static readonly string BDArmazem = string.Empty;
        public static readonly string BuscarCodigoBalancete = string.Empty;
        public static readonly string BuscarDadosMovimentoLocal = string.Empty;
        public static readonly string BuscarDocLancamentoLocal = string.Empty;
        public static readonly string BuscarMovimentoLocal = string.Empty;
        public static readonly string BuscarPGC = string.Empty;
        public static readonly string CheckboxDadosMovimentoDivida = string.Empty;
        public static readonly string CheckboxDiario = string.Empty;
        public static readonly string CheckboxDiario2 = string.Empty;
        public static readonly string CheckboxDocLancamento = string.Empty;
        public static readonly string CheckboxLancamento = string.Empty;
        public static readonly string CheckboxMovimentoDivida = string.Empty;
        public static readonly string CheckEstadoFinanceiroDarkMode = string.Empty;
        public static readonly string CheckitemspoggerNopc = string.Empty;
        public static readonly string Checkplaca = string.Empty;
        public static readonly string ClienteCheckMovDia = string.Empty;
        public static readonly string ClienteCheckMovimentoDia = string.Empty;
        public static readonly string ClienteRedondeza = string.Empty;
        public static readonly string ClientesEnviarMov = string.Empty;
        public static readonly string ClientesEnviarMovimento = string.Empty;
        public static readonly string ClientesUpdateDadosLanc = string.Empty;
        public static readonly string CODASSOCIACAO = string.Empty;
        public static readonly string CodCategoriaCliente = string.Empty;
        public static readonly string CODCONTAGEM = string.Empty;
        public static readonly string CodDiario = string.Empty;
        public static readonly string CODENTIDADE = string.Empty;
        public static readonly string CODIGOSIAF = string.Empty;
        public static readonly string CODIMPRESSORA = string.Empty;
        public static readonly string CodLancamento = string.Empty;
        public static readonly string CODMESA = string.Empty;
        public static readonly string CODMOVIMENTODIA = string.Empty;
        public static readonly string CODMOVIMENTOSEQUENCIA = string.Empty;
        public static readonly string CODTIPOTAXAIVA = string.Empty;
        public static readonly string COMPOSTO = string.Empty;
        public static readonly string CONSIGNACAO = string.Empty;
        public static readonly string Contacorrente = string.Empty;
        public static readonly string ContaCorrenteCliente = string.Empty;
        public static readonly string ContCorrent = string.Empty;
        public static readonly string DESCONTO = string.Empty;
        public static readonly string Descricao = string.Empty;
        public static readonly string Description = string.Empty;
        public static readonly string DoCSaverFunc = string.Empty;
        public static readonly string DVIDA = string.Empty;
        public static readonly string EM_LINGUA = string.Empty;
        public static readonly string EnderecoArmazem = string.Empty;
        public static readonly string ENTIDADESAFT = string.Empty;
        public static readonly string EnviarDadosMovimento = string.Empty;
        public static readonly string EnviarDadosPGC = string.Empty;
        public static readonly string EnviarDiario = string.Empty;
        public static readonly string EnviarLancamento = string.Empty;
        public static readonly string EnviarMovimentocl = string.Empty;
        public static readonly string ESTADO = string.Empty;
        public static readonly string FAVORITO = string.Empty;
        public static readonly string FUNCIONARIO = string.Empty;
        public static readonly string GRAVACAO = string.Empty;
        public static readonly string Id = string.Empty;
        public static readonly string META = string.Empty;
        public static readonly string MOVIMENTOSEQUENCIASAFT = string.Empty;
        public static readonly string Nif = string.Empty;
        public static readonly string Nifhistory = string.Empty;
        public static readonly string Nifhistory2 = string.Empty;
        public static readonly string NomeBD = string.Empty;
        public static readonly string NomeMarca = string.Empty;
        public static readonly string NOTAS = string.Empty;
        public static readonly string OBSERVACAO = string.Empty;
        public static readonly string ORDEM = string.Empty;
        public static readonly string PANO = string.Empty;
        public static readonly string Placasalvar = string.Empty;
        public static readonly string PRECOS = string.Empty;
        public static readonly string REFERENCIA = string.Empty;
        public static readonly string Referencia = string.Empty;
        public static readonly string SalvardiariosClienteBalancete = string.Empty;
        public static readonly string SalvarlancamentosClienteBalancete = string.Empty;
        public static readonly string SESSAOFIM = string.Empty;
        public static readonly string SESSAOINICIO = string.Empty;
        public static readonly string Status = string.Empty;
        public static readonly string TELEFONE = string.Empty;
        public static readonly string UpdateDocumentoLancamento = string.Empty;
        public static readonly string UpdateLanc = string.Empty;
        public static readonly string UpdateTipoLancamento = string.Empty;
        public static readonly string UTILIZADOR = string.Empty;
        public static readonly string VerifyMovimentoDia = string.Empty;
    }
}
