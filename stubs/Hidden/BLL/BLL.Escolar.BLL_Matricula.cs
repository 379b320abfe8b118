// Stand-in for the texts of BLL_Matricula (the MTRC_* names it reads without a qualifier).
// The texts (SQL, column and parameter names) are held in hidden form in a piece of the class that
// is not in this source. The texts are not in this source and are not restored: every member is an
// empty string.

// Called from: Escolar/BLL_Matricula.cs.
namespace BLL.Escolar
{
    public partial class BLL_Matricula
    {
        /// <summary>
        /// Being static readonly, each text is fixed when the class is first used and cannot be
        /// reassigned afterwards, so no code in BLL_Matricula can supply a query or parameter name
        /// through these fields. In this stub every one of them reads as the empty string, where
        /// the hidden piece holds the text itself.
        /// </summary>
        private static readonly string MTRC_Add_folhapagamento = string.Empty;
        private static readonly string MTRC_Add_folhapagamento_01 = string.Empty;
        private static readonly string MTRC_Add_folhapagamento_02 = string.Empty;
        private static readonly string MTRC_Add_folhapagamento_03 = string.Empty;
        private static readonly string MTRC_Add_folhapagamento_04 = string.Empty;
        private static readonly string MTRC_Add_folhapagamento_05 = string.Empty;
        private static readonly string MTRC_DB_Escopa_AlunoAndMatricula_01 = string.Empty;
        private static readonly string MTRC_DB_Escopa_AlunoAndMatricula_02 = string.Empty;
        private static readonly string MTRC_DB_Escopa_AlunoAndMatricula_04 = string.Empty;
        private static readonly string MTRC_DB_Escopa_Eliminar_Matricula = string.Empty;
        private static readonly string MTRC_DB_Escopa_Matricula_getdata_01 = string.Empty;
        private static readonly string MTRC_DB_Escopa_Matricula_getdata_03 = string.Empty;
        private static readonly string MTRC_DB_Escopa_Matricula_getdata_05 = string.Empty;
        private static readonly string MTRC_DB_Escopa_Matricula_history_01 = string.Empty;
        private static readonly string MTRC_DB_Escopa_Matricula_history_03 = string.Empty;
        private static readonly string MTRC_DB_Escopa_Matricula_history_04 = string.Empty;
        private static readonly string MTRC_DB_Escopa_Matricula_history_05 = string.Empty;
        private static readonly string MTRC_DB_Escopa_Matricula_history_06 = string.Empty;
        private static readonly string MTRC_DB_Escopa_Matricula_numero_alunos = string.Empty;
        private static readonly string MTRC_DB_Escopa_Matricula_numero_alunos_02 = string.Empty;
        private static readonly string MTRC_DB_Escopa_Matricula_numero_alunos_matriculados = string.Empty;
        private static readonly string MTRC_DB_Escopa_Matricula_numero_total_alunos = string.Empty;
        private static readonly string MTRC_DB_Escopa_capacidadealunosturmas_cupihsaula = string.Empty;
        private static readonly string MTRC_DB_Escopa_capacidadealunosturmas_cupihsaulas_02 = string.Empty;
        private static readonly string MTRC_DB_Escopa_folhapagamento_datamulta = string.Empty;
        private static readonly string MTRC_DB_Escopa_folhapagamento_mes = string.Empty;
        private static readonly string MTRC_DB_Escopa_matricula_campo_lista_mes = string.Empty;
        private static readonly string MTRC_DB_Escopa_matricula_campo_lista_mes_01 = string.Empty;
        private static readonly string MTRC_DB_Escopa_matricula_campo_turmas = string.Empty;
        private static readonly string MTRC_DB_Escopa_matricula_data = string.Empty;
        private static readonly string MTRC_DB_Escopa_matricula_data_fim = string.Empty;
        private static readonly string MTRC_DB_Escopa_matricula_data_inicio = string.Empty;
        private static readonly string MTRC_DB_Escopa_matricula_data_inicio_01 = string.Empty;
        private static readonly string MTRC_DB_Escopa_matricula_idmes = string.Empty;
        private static readonly string MTRC_DB_Escopa_matricula_idmes_01 = string.Empty;
        private static readonly string MTRC_DB_Escopa_matricula_idmes_02 = string.Empty;
        private static readonly string MTRC_Update_matricula = string.Empty;
        private static readonly string MTRC_add_Pauta_Nota = string.Empty;
        private static readonly string MTRC_add_Pauta_aluno = string.Empty;
        private static readonly string MTRC_addcampo_1_trimestre = string.Empty;
        private static readonly string MTRC_addcampo_1_trimestre_pauta = string.Empty;
        private static readonly string MTRC_addcampo_2_trimestre = string.Empty;
        private static readonly string MTRC_addcampo_2_trimestre_pauta = string.Empty;
        private static readonly string MTRC_addcampo_3_Trimestre_pauta = string.Empty;
        private static readonly string MTRC_addcampo_3_trimestre_idF = string.Empty;
        private static readonly string MTRC_addcampo_Disciplina = string.Empty;
        private static readonly string MTRC_addcampo_ano = string.Empty;
        private static readonly string MTRC_addcampo_aplicar_desconto = string.Empty;
        private static readonly string MTRC_addcampo_bolseiro = string.Empty;
        private static readonly string MTRC_addcampo_candidato_id = string.Empty;
        private static readonly string MTRC_addcampo_cfm = string.Empty;
        private static readonly string MTRC_addcampo_classe = string.Empty;
        private static readonly string MTRC_addcampo_classe_id = string.Empty;
        private static readonly string MTRC_addcampo_curso_id = string.Empty;
        private static readonly string MTRC_addcampo_data = string.Empty;
        private static readonly string MTRC_addcampo_disciplina = string.Empty;
        private static readonly string MTRC_addcampo_exame_especial = string.Empty;
        private static readonly string MTRC_addcampo_id_pauta = string.Empty;
        private static readonly string MTRC_addcampo_id_trimestre = string.Empty;
        private static readonly string MTRC_addcampo_mac = string.Empty;
        private static readonly string MTRC_addcampo_mac2 = string.Empty;
        private static readonly string MTRC_addcampo_mat_recurso = string.Empty;
        private static readonly string MTRC_addcampo_nomeAluno = string.Empty;
        private static readonly string MTRC_addcampo_parametro_09 = string.Empty;
        private static readonly string MTRC_addcampo_parametro_10 = string.Empty;
        private static readonly string MTRC_addcampo_turma_id = string.Empty;
        private static readonly string MTRC_addcampo_turno_id = string.Empty;
        private static readonly string MTRC_addcampo_utilizador_id = string.Empty;
        private static readonly string MTRC_campo_id_matricula = string.Empty;
        private static readonly string MTRC_pegar_dados_aluno_matriculado = string.Empty;
        private static readonly string MTRC_pegar_dados_aluno_matriculado2 = string.Empty;
        private static readonly string MTRC_pegar_dados_aluno_matriculado3 = string.Empty;
        private static readonly string MTRC_pegar_dados_aluno_matriculado4 = string.Empty;
        private static readonly string MTRC_pegar_dados_aluno_matriculado5 = string.Empty;
        private static readonly string MTRC_pegar_dados_aluno_matriculado5_02 = string.Empty;
        private static readonly string MTRC_pegar_dados_contratos_transporte = string.Empty;
        private static readonly string MTRC_procurar_Campo_disciplina_id = string.Empty;
        private static readonly string MTRC_procurar_campo_ValidarMatricula_cantado_id = string.Empty;
        private static readonly string MTRC_procurar_campo_ValidarMatricula_cantado_id_02 = string.Empty;
        private static readonly string MTRC_procurar_campo_ValidarMatricula_cantado_id_03 = string.Empty;
        private static readonly string MTRC_procurar_campo_ValidarMatricula_cantado_id_04 = string.Empty;
        private static readonly string MTRC_procurar_campo_ValidarMatricula_cantado_id_05 = string.Empty;
        private static readonly string MTRC_procurar_campo_disciplina_periodo_por_turma = string.Empty;
        private static readonly string MTRC_procurar_campo_dt_matricula = string.Empty;
        private static readonly string MTRC_procurar_campo_folhapagamento_id = string.Empty;
        private static readonly string MTRC_procurar_campo_folhapagamento_id_02_i = string.Empty;
        private static readonly string MTRC_procurar_campo_folhapagamento_id_02_ii = string.Empty;
        private static readonly string MTRC_procurar_campo_folhapagamento_id_02_iii = string.Empty;
        private static readonly string MTRC_procurar_campo_folhapagamento_id_02_iv = string.Empty;
        private static readonly string MTRC_procurar_campo_folhapagamento_id_02_v = string.Empty;
        private static readonly string MTRC_procurar_campo_ultimo_id_matricula = string.Empty;
        private static readonly string MTRC_procurar_campo_ultimo_id_matricula_02 = string.Empty;
        private static readonly string MTRC_procurar_campo_ultimo_id_pauta = string.Empty;
        private static readonly string MTRC_procurar_campos_ClasseMulta_curso_id = string.Empty;
        private static readonly string MTRC_procurar_campos_diasFolhapagamento_datamulta_isnull = string.Empty;
        private static readonly string MTRC_procurar_campos_diasFolhapagamento_id_matricula = string.Empty;
        private static readonly string MTRC_procurar_campos_diasFolhapagamento_mes = string.Empty;
        private static readonly string MTRC_procurar_campos_limites_troncoComum = string.Empty;
        private static readonly string MTRC_procurar_campos_multa = string.Empty;
        private static readonly string MTRC_procurar_campos_turma_id = string.Empty;
        private static readonly string MTRC_procurar_campos_turma_serie = string.Empty;
        private static readonly string MTRC_procurar_disciplinas_por_turma = string.Empty;
        private static readonly string MTRC_registar_Add_pedido_de_matricula = string.Empty;
    }
}
