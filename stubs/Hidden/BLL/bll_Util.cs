// Stand-in for `bll_Util`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Tesouraria/bllTurnoAbertura.cs.
namespace BLL.Tesouraria
{
    /// <summary>
    /// Groups read-only string fields into three nested static classes, querys, selecionarTurnos
    /// and variaveis, which callers reach as bll_Util.querys.Name and the like. Every field in all
    /// three is fixed at string.Empty. Members whose names differ only by case, such as Entradas
    /// and entradas, therefore hold equal values here, as do the fields with the same name in
    /// different nested classes.
    /// </summary>
    internal static class bll_Util
    {
        public static class querys
        {
            public static readonly string addAbertura = string.Empty;
            public static readonly string AllCaixa = string.Empty;
            public static readonly string Amoratizacao_Regularizacao = string.Empty;
            public static readonly string Amortizacao = string.Empty;
            public static readonly string Amortizacao_Calculo = string.Empty;
            public static readonly string Amortizacao_Finnal = string.Empty;
            public static readonly string Amortizacao_Leitura = string.Empty;
            public static readonly string anulacao_numerario = string.Empty;
            public static readonly string anular = string.Empty;
            public static readonly string AnularDoucmento = string.Empty;
            public static readonly string calculoCreditoSelect = string.Empty;
            public static readonly string calculoDebitoSelect = string.Empty;
            public static readonly string calculoEntradaSelect = string.Empty;
            public static readonly string calculoEntradaWhere = string.Empty;
            public static readonly string Close = string.Empty;
            public static readonly string Close_Debito = string.Empty;
            public static readonly string Confirmar_Turno = string.Empty;
            public static readonly string contacorrente = string.Empty;
            public static readonly string contacorrente_Close = string.Empty;
            public static readonly string Credito = string.Empty;
            public static readonly string credito_Calculo = string.Empty;
            public static readonly string Debito = string.Empty;
            public static readonly string debito_SOMA = string.Empty;
            public static readonly string debito_SOMA_CALCULO = string.Empty;
            public static readonly string DefinirQuery = string.Empty;
            public static readonly string DefinirQueryAberto = string.Empty;
            public static readonly string DefinirQueryAbertoData = string.Empty;
            public static readonly string Detalhe_Turno_Close = string.Empty;
            public static readonly string Detalhe_Turno_UNION = string.Empty;
            public static readonly string Devolucao = string.Empty;
            public static readonly string Devolucao_Calculo = string.Empty;
            public static readonly string Devolucao_Calculo_FINAL = string.Empty;
            public static readonly string DOCUMENTO_SOMA = string.Empty;
            public static readonly string eixoDesenposmen = string.Empty;
            public static readonly string eixoNumerario = string.Empty;
            public static readonly string eixoTipoDocumento = string.Empty;
            public static readonly string entrada_Calculo = string.Empty;
            public static readonly string Entradas = string.Empty;
            public static readonly string entradas = string.Empty;
            public static readonly string Entradas_Calculo = string.Empty;
            public static readonly string entradas_Leitura = string.Empty;
            public static readonly string ESADO = string.Empty;
            public static readonly string Estorno_Numerario = string.Empty;
            public static readonly string Estorno_Numerario_FINNAL = string.Empty;
            public static readonly string Estorno_Numerario_Soma = string.Empty;
            public static readonly string FecharTurno = string.Empty;
            public static readonly string fechoCaixa = string.Empty;
            public static readonly string fechoCaixa2 = string.Empty;
            public static readonly string getBasicos = string.Empty;
            public static readonly string GraficoDesenposmen = string.Empty;
            public static readonly string GraficoTipoDocumento = string.Empty;
            public static readonly string Id_ultimo_Turno = string.Empty;
            public static readonly string IVA1 = string.Empty;
            public static readonly string IVA2 = string.Empty;
            public static readonly string Levantamento = string.Empty;
            public static readonly string Levantamento_CALCULO = string.Empty;
            public static readonly string Levantamento_FINAL = string.Empty;
            public static readonly string Levantamentos = string.Empty;
            public static readonly string level = string.Empty;
            public static readonly string listarTurnoFechado = string.Empty;
            public static readonly string Nome_utilizador = string.Empty;
            public static readonly string NumerarioPOS = string.Empty;
            public static readonly string planoNum = string.Empty;
            public static readonly string ProdutoVendidos = string.Empty;
            public static readonly string ProdutoVendidos1 = string.Empty;
            public static readonly string quePostoO = string.Empty;
            public static readonly string ReaJustarTurno = string.Empty;
            public static readonly string recibo = string.Empty;
            public static readonly string RecRegular = string.Empty;
            public static readonly string regularizacao = string.Empty;
            public static readonly string regularizar = string.Empty;
            public static readonly string regularizar_CALCULO = string.Empty;
            public static readonly string Saldo_Numerario = string.Empty;
            public static readonly string Saldo_Numerario_Concat = string.Empty;
            public static readonly string saldoOrConta = string.Empty;
            public static readonly string Selec_Close = string.Empty;
            public static readonly string Selec_Factura = string.Empty;
            public static readonly string Selec_FR = string.Empty;
            public static readonly string Selec_NC = string.Empty;
            public static readonly string Selec_Rec = string.Empty;
            public static readonly string Select_Detalhe_Turno = string.Empty;
            public static readonly string select_diferenca = string.Empty;
            public static readonly string SELECT_Saldo = string.Empty;
            public static readonly string selectDesenposmenTodos = string.Empty;
            public static readonly string selectDesenposmenValorTodos = string.Empty;
            public static readonly string selectGraficoTodosTurnoTipoPlano1 = string.Empty;
            public static readonly string selectGraficoTodosTurnoTipoPlano2 = string.Empty;
            public static readonly string selectGraficoTodosTurnoTipoPlano3 = string.Empty;
            public static readonly string selectGraficoTodosTurnoTipoPlano4 = string.Empty;
            public static readonly string selectGraficoTodosTurnoTipoPlano5 = string.Empty;
            public static readonly string selectGraficoTodosTurnoTipoPlano6 = string.Empty;
            public static readonly string selectIdban = string.Empty;
            public static readonly string selectLefParteValor = string.Empty;
            public static readonly string selectLeitura_numerario = string.Empty;
            public static readonly string selectNumerario = string.Empty;
            public static readonly string selectPlanoB = string.Empty;
            public static readonly string selectPlanoC = string.Empty;
            public static readonly string selectPlanoC2 = string.Empty;
            public static readonly string selectPlanoD = string.Empty;
            public static readonly string selectPlanoD2 = string.Empty;
            public static readonly string selectPlanoE = string.Empty;
            public static readonly string selectString = string.Empty;
            public static readonly string selectTipoB2 = string.Empty;
            public static readonly string selectTipoGrafico = string.Empty;
            public static readonly string selectUtilizador = string.Empty;
            public static readonly string selectValor = string.Empty;
            public static readonly string selectValor_ = string.Empty;
            public static readonly string selectValorTipoGrafico = string.Empty;
            public static readonly string todosTURNO1 = string.Empty;
            public static readonly string todosTURNO2 = string.Empty;
            public static readonly string todosTurnoGrafico = string.Empty;
            public static readonly string todosTurnoGraficoFinal = string.Empty;
            public static readonly string todosTurnoGraficoUnion = string.Empty;
            public static readonly string Troco = string.Empty;
            public static readonly string Turno_aberto = string.Empty;
            public static readonly string Turno_aberto_geral = string.Empty;
            public static readonly string Turno_aberto_select = string.Empty;
            public static readonly string UniProduzidas = string.Empty;
            public static readonly string UniProduzidas2 = string.Empty;
            public static readonly string utilizadorWhere = string.Empty;
            public static readonly string wheredata2 = string.Empty;
            public static readonly string wheredata3 = string.Empty;
            public static readonly string whereDataDesenposmen = string.Empty;
            public static readonly string whereDataDocumento = string.Empty;
            public static readonly string whereDesenposmen = string.Empty;
            public static readonly string whereHeadLeft = string.Empty;
            public static readonly string whereNumerario = string.Empty;
            public static readonly string whereNumerario_ = string.Empty;
            public static readonly string whereNumerarioFinal = string.Empty;
            public static readonly string wherePlanoA = string.Empty;
            public static readonly string WhereUtilizador = string.Empty;
            public static readonly string whrereData1 = string.Empty;
        }
        public static class selecionarTurnos
        {
            public static readonly string TurnoAberto = string.Empty;
            public static readonly string TurnoAbertoData = string.Empty;
            public static readonly string TurnoAll = string.Empty;
            public static readonly string TurnoTodoData = string.Empty;
            public static readonly string TurnoTodoData1 = string.Empty;
        }
        public static class variaveis
        {
            public static readonly string CODIGO_DOCUMENTO = string.Empty;
            public static readonly string Confirm_UTI = string.Empty;
            public static readonly string Confirm_Valor = string.Empty;
            public static readonly string CONTACORRENTE = string.Empty;
            public static readonly string DATA_ABERTURA = string.Empty;
            public static readonly string DATA_FECHO = string.Empty;
            public static readonly string DIFERENCA = string.Empty;
            public static readonly string ESTADO = string.Empty;
            public static readonly string ID_ABERTURA_TURNO = string.Empty;
            public static readonly string Id_Confirm = string.Empty;
            public static readonly string Id_Confirm_Cai = string.Empty;
            public static readonly string ID_DOC_ORIGEM = string.Empty;
            public static readonly string ID_TURNO_ABERTURA = string.Empty;
            public static readonly string ID_UTILIZADOR = string.Empty;
            public static readonly string MOTIVO_ANULACAO = string.Empty;
            public static readonly string NOME = string.Empty;
            public static readonly string OBS = string.Empty;
            public static readonly string SALDO = string.Empty;
            public static readonly string SALDO_INFORMADO = string.Empty;
            public static readonly string SALDO_INICIAL = string.Empty;
            public static readonly string SALDO_TOTAL = string.Empty;
            public static readonly string TOTAL = string.Empty;
            public static readonly string USER = string.Empty;
            public static readonly string VALOR = string.Empty;
            public static readonly string VALOR_SOMA = string.Empty;
            public static readonly string VALOR_TOTAL = string.Empty;
        }
    }
}
