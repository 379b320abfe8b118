// Stand-in for the missing members of `BLL.RH.BLL_Processamento_Salario` that
// RH/BLL_Processamento_Salario.cs calls unqualified: each gives the text of a query of the payroll
// (salary sheets, payroll runs, IRT table, allowances, hours and credit authorisations), built from
// the values the caller passes. They stand in a piece of the class that is not in this source; the
// texts are not in this source and are not restored: every member returns an empty string, whatever
// the values, so a call runs up to its query and no further.
namespace BLL.RH
{
    public partial class BLL_Processamento_Salario
    {
        /// <summary>
        /// Every list is params object[], so a caller compiles whatever number and kind of values
        /// it passes, and this stub reads none of them.
        /// </summary>
        private static string RHRegistrarProcessamentoSalario(params object[] valores) => string.Empty;
        private static string RH_Processamento_Automatico(params object[] valores) => string.Empty;
        private static string RH_Processamento_salario_exixtencia_processamento_funcionario_mesmo_mes(params object[] valores) => string.Empty;
        private static string RH_Processar_Recibo_Anular(params object[] valores) => string.Empty;
        private static string RH_Processar_Salario(params object[] valores) => string.Empty;
        private static string RH_Processar_Salario_Anular(params object[] valores) => string.Empty;
        private static string RH_Processar_recibo(params object[] valores) => string.Empty;
        private static string RH_Recuperar_Id_Processamento_Salario(params object[] valores) => string.Empty;
        private static string RH_Select_processamento_salario_quantidade_processado_Pago(params object[] valores) => string.Empty;
        private static string RH_Update_Estado_Pago_Mes(params object[] valores) => string.Empty;
        private static string RH_buscarHorasNaSemana(params object[] valores) => string.Empty;
        private static string RH_buscar_abono_funcionario(params object[] valores) => string.Empty;
        private static string RH_buscar_abono_funcionario_abono(params object[] valores) => string.Empty;
        private static string RH_buscar_autorizacao_credito(params object[] valores) => string.Empty;
        private static string RH_buscar_credito_autorizacao_contrato(params object[] valores) => string.Empty;
        private static string RH_buscar_data_mes_processamento_salario(params object[] valores) => string.Empty;
        private static string RH_buscar_horas_semana(params object[] valores) => string.Empty;
        private static string RH_buscar_horas_semana_horaEntrada(params object[] valores) => string.Empty;
        private static string RH_horas_nao_trabalhadas(params object[] valores) => string.Empty;
        private static string RH_mapa_processsamento_salario(params object[] valores) => string.Empty;
        private static string RH_mostrar_Tabela_IRT_sf(params object[] valores) => string.Empty;
        private static string RH_processamento_salario_subsidio_maxID(params object[] valores) => string.Empty;
        private static string RH_processsamento_lsita_mes_Folha_salario(params object[] valores) => string.Empty;
        private static string RH_processsamento_salario_indentificar_qual_data_processar_exite(params object[] valores) => string.Empty;
        private static string RH_processsamento_salario_indentificar_qual_data_processar_exite_contrato(params object[] valores) => string.Empty;
        private static string RH_processsamento_salario_inserir_IRT(params object[] valores) => string.Empty;
        private static string RH_processsamento_salario_lista_folhasSalarioIRT(params object[] valores) => string.Empty;
        private static string RH_processsamento_salario_lista_folhasSalarioIRT_anual(params object[] valores) => string.Empty;
        private static string RH_processsamento_salario_lista_folhasSalarioIRT_extra(params object[] valores) => string.Empty;
        private static string RH_processsamento_salario_remove_IRT(params object[] valores) => string.Empty;
        private static string RH_processssamento_salario_add_novo_subsidio(params object[] valores) => string.Empty;
        private static string RH_processssamento_salario_add_novo_subsidio_IRT(params object[] valores) => string.Empty;
        private static string RH_processssamento_salario_add_novo_subsidio_IRT2(params object[] valores) => string.Empty;
        private static string RH_processssamento_salario_buscar_ID_escalaTrabalho_contrato(params object[] valores) => string.Empty;
        private static string RH_select_RegistroEntradaSaida_mes_ano_IDEscala_IDContrato(params object[] valores) => string.Empty;
        private static string SelectIDserie(params object[] valores) => string.Empty;
        private static string SelectSalarioPorID(params object[] valores) => string.Empty;
        private static string SelectUltimaHoraRegistrada(params object[] valores) => string.Empty;
        private static string Select_Dados_Funcionario_Contratado(params object[] valores) => string.Empty;
        private static string Select_Dados_Funcionario_Contratado_Fevereiro(params object[] valores) => string.Empty;
        private static string Select_Mes_Processamento(params object[] valores) => string.Empty;
        private static string Tabela_IRT(params object[] valores) => string.Empty;
        private static string select_ProcessamentoAutomatico_por_Estado(params object[] valores) => string.Empty;
        private static string select_ProcessamentoReciboAutomatico_por_Estado(params object[] valores) => string.Empty;
    }
}
