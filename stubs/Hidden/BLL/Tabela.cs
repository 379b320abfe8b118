// Stand-in for `Tabela`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: RH/BLL_Geral.cs, RH/BLL_Hablitacoes.cs, RH/BLL_Historico_Medico_Funcionario.cs, RH/BLL_Marcacao_Ferias.cs.
namespace BLL.RH
{
    internal static class Tabela
    {
        public static readonly string ANO = string.Empty;
        public static readonly string Ativo = string.Empty;
        public static readonly string ava = string.Empty;
        public static readonly string BLL_MEDICO = string.Empty;
        public static readonly string DATA_AVALIACAO = string.Empty;
        public static readonly string DATA_FIM = string.Empty;
        public static readonly string DATA_INICIO = string.Empty;
        public static readonly string DIAS_GOZADOS = string.Empty;
        public static readonly string DIAS_MARCADOS = string.Empty;
        public static readonly string DIAS_PENDENTES = string.Empty;
        public static readonly string Eliminar = string.Empty;
        public static readonly string GOZADO = string.Empty;
        public static readonly string habilitacao = string.Empty;
        public static readonly string ID_ = string.Empty;
        public static readonly string ID_ENTIDADE = string.Empty;
        public static readonly string ID_HISTORICO_MEDICO = string.Empty;
        public static readonly string ID_MARCACAO_FERIAS = string.Empty;
        public static readonly string OBSERVACAO = string.Empty;
        public static readonly string PROCESSADO = string.Empty;
        public static class TabelaRH
        {
            public static string AddHistoricoMedicoFuncionario() => string.Empty;
            public static string AdicionarMarcacaoFerias() => string.Empty;
            public static string AdicionarPeriodoFerias() => string.Empty;
            public static string BuscarDadosFuncionarios() => string.Empty;
            public static string BuscarMarcacaoFerias() => string.Empty;
            public static string BuscarMarcacaoFerias2() => string.Empty;
            public static string BuscarMarcacaoFerias3() => string.Empty;
            public static string BuscarPeriodosFerias() => string.Empty;
            public static string BuscarPeriodosFerias2() => string.Empty;
            public static string EditarHabilitacao() => string.Empty;
            public static string EditarMarcacaoFerias() => string.Empty;
            public static string EditHistoricoMedicoFuncionario() => string.Empty;
            public static string Eliminar_historico_medico_funcionarioo() => string.Empty;
            public static string ELIMINAR_MARCACAO_FERIAS() => string.Empty;
            public static string ELIMINAR_PERIODO_POR_MARCACAO() => string.Empty;
            public static string ELIMINAR_PERIODO_POR_MARCACAO_2() => string.Empty;
            public static string EliminarHabilitacao() => string.Empty;
            public static string InserirHabilitacao() => string.Empty;
            public static string ListarAnosParaProcessamentoSalarios() => string.Empty;
            public static string ListarFornecedores() => string.Empty;
            public static string ListarFuncionario() => string.Empty;
            public static string ListarHabilitacao() => string.Empty;
            public static string ListarHistoricoFuncionario() => string.Empty;
            public static string ListarMarcacaoFerias() => string.Empty;
            public static string RetidarEquipamento() => string.Empty;
            public static string RetidarEquipamento2() => string.Empty;
            public static string RetidarEquipamento3() => string.Empty;
            public static string RetornarUltimaMarcacaoInserida() => string.Empty;
            public static string ValidarMesDiaFeriado() => string.Empty;
            public static string ValidarMesDiaFeriado2() => string.Empty;
            public static string ValidarMesDiaFeriado3() => string.Empty;
        }
        public static class TabelaVenda
        {
            public static readonly string ID_FUNCIONARIO = string.Empty;
        }
        public static readonly string TOTAL_DIAS = string.Empty;
        public static readonly string TOTAL_RECEBER = string.Empty;
    }
}
