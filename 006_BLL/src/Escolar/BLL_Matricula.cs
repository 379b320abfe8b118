/*
 * Enrolment data layer: most methods build a query or command from constant fragments plus the
 * caller's values, run it through acessoDados and return a bool, int, string or DataTable.
 * Registration works in stages. RegistarMatricula inserts an enrolment only when ValidarMatricula
 * finds no matching row. DisciplinaPorCurso then walks the subjects of the class and, through
 * _registarDisciplinas, writes a grade record with all marks at zero plus term rows for each
 * subject. Parameterised methods first replace the shared Parameters array. The others put
 * integers into the SQL text with ToString and text through EscaparTexto.
 */
using System;
using System.Data;

namespace BLL.Escolar
{
    public partial class BLL_Matricula
    {
        /// <summary>
        /// Both data helpers are created once per instance, so every method of one BLL_Matricula
        /// object shares the same acessoDados and its Parameters array; calls on one instance must not
        /// overlap.
        /// </summary>
        DAL.Configuracao.DAL_create_BD acessoDados = new DAL.Configuracao.DAL_create_BD();
        /// <summary>
        /// Used only to supply the date stored with each grade row written by _registarDisciplinas.
        /// </summary>
        DAL.Configuracao.DAL_suporte dalSuporte = new DAL.Configuracao.DAL_suporte();

        /// <summary>
        /// Null stays null; any other text goes through MySqlHelper.EscapeString, which escapes
        /// quotes and backslashes so it can sit inside a quoted SQL literal built by concatenation.
        /// Integer arguments elsewhere are appended with ToString and do not pass through here.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        public bool RegistarMatricula(MODEL.Escolar.DTO_Matricula dTO_Matricula) 
        {

            // Duplicate check: any row returned for the same candidate, year, course and class
            // makes the method return false without inserting anything.
            if (ValidarMatricula(dTO_Matricula).Rows.Count == 0)
            {
                // Nine parameters, one per inserted value; the new array replaces whatever an
                // earlier call left in the shared Parameters field. ANO and DATA are sent as
                // VarChar, so they go as the strings held in the DTO.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[9];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_candidato_id, MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = dTO_Matricula.ID_CANDIDATO;
                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_curso_id, MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[1].Value = dTO_Matricula.ID_CURSO;
                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_ano, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[2].Value = dTO_Matricula.ANO;
                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_data, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = dTO_Matricula.DATA;
                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_bolseiro, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = dTO_Matricula.BOLSEIRO;
                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_utilizador_id, MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[5].Value = dTO_Matricula.ID_UTILIZADOR;
                acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_turma_id, MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[6].Value = dTO_Matricula.ID_TURMA;
                acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_classe_id, MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[7].Value = dTO_Matricula.ID_CLASSE;
                acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_aplicar_desconto, MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[8].Value = dTO_Matricula.APLICAR_DESCONTO;
                // A failed insert falls through to the same false as a duplicate, so the result
                // alone does not say which case happened.
                if (acessoDados.executarComandoParamentro(MTRC_registar_Add_pedido_de_matricula, acessoDados.Parameters))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Fetches the subject rows of the DTO's class (turma). For each row it copies year,
        /// course, subject, subject id and shift into the same DTO, then hands the DTO to
        /// _registarDisciplinas. The DTO is overwritten on every pass, so after the call it holds
        /// the last row's values. Returns true whenever no exception escapes, including when the
        /// class has no rows. The bool returned by each _registarDisciplinas call is not checked.
        /// </summary>
        public bool DisciplinaPorCurso(MODEL.Escolar.DTO_Matricula dTO_Matricula)
        {
            try
            {
                // ID_TURMA is appended as a number to the query text; the columns of the result
                // are then read by name in the loop.
                DataTable dt = acessoDados.retDadosTabela(MTRC_procurar_disciplinas_por_turma + dTO_Matricula.ID_TURMA.ToString());

                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Only the year of the row's date is kept, e.g. a date of 2024-02-15
                        // becomes "2024"; _registarDisciplinas turns this string back into an int.
                        dTO_Matricula.ANO = Convert.ToDateTime(dt.Rows[i][MTRC_procurar_campo_dt_matricula]).ToString("yyyy");
                        // Each id goes through ToString and Convert.ToInt32, so a DBNull cell
                        // becomes "" and throws FormatException, which the catch below rethrows.
                        dTO_Matricula.ID_CURSO = Convert.ToInt32(dt.Rows[i][MTRC_addcampo_curso_id].ToString());
                        dTO_Matricula.DISCIPLINA = dt.Rows[i][MTRC_addcampo_Disciplina].ToString();
                        dTO_Matricula.ID_DISCIPLINA = Convert.ToInt32(dt.Rows[i][MTRC_procurar_Campo_disciplina_id].ToString());
                        dTO_Matricula.ID_TURNO = Convert.ToInt32(dt.Rows[i][MTRC_addcampo_turno_id].ToString());
                        _registarDisciplinas(dTO_Matricula);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes the grade records for one subject: a summary row with every mark at 0, then, only
        /// if that insert succeeds, one row for each of terms 1 to 3. The enrolment id is read from
        /// the database rather than taken from the DTO, so the enrolment must already be stored
        /// before this runs. Returns true once the summary row is written and false when that
        /// insert fails.
        /// </summary>
        private bool _registarDisciplinas(MODEL.Escolar.DTO_Matricula dTO_Matricula)
        {
            try
            {
                //CALCULAR TODOS OS TRIMESTRES
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_procurar_campo_dt_matricula, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Convert.ToInt32 returns 0 for a null ANO and throws FormatException for text
                // that is not a whole number.
                acessoDados.Parameters[0].Value = Convert.ToInt32(dTO_Matricula.ANO);
                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_curso_id, MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[1].Value = dTO_Matricula.ID_CURSO;
                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_classe, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Classe is fixed at 1 for every record, whatever ID_CLASSE the DTO carries.
                acessoDados.Parameters[2].Value = 1;
                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_turno_id, MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[3].Value = dTO_Matricula.ID_TURNO;
                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_campo_id_matricula, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The enrolment id comes from a LeituraInt query run right here, not from
                // ID_MATRICULA on the DTO.
                acessoDados.Parameters[4].Value = acessoDados.LeituraInt(MTRC_procurar_campos_limites_troncoComum, MTRC_campo_id_matricula);
                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_disciplina, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = dTO_Matricula.DISCIPLINA;
                acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_1_trimestre_pauta, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                // All ten mark columns (parameters 6 to 15) start at 0 for a new record.
                acessoDados.Parameters[6].Value = 0;
                acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_2_trimestre_pauta, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[7].Value = 0;
                acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_3_Trimestre_pauta, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[8].Value = 0;
                acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_parametro_09, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[9].Value = 0;
                acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_parametro_10, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[10].Value = 0;
                acessoDados.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_mat_recurso, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[11].Value = 0;
                acessoDados.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_exame_especial, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[12].Value = 0;
                acessoDados.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_mac, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[13].Value = 0;
                acessoDados.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_mac2, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[14].Value = 0;
                acessoDados.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_cfm, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[15].Value = 0;
                acessoDados.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_data, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The stored date comes from dalSuporte.data_BD(), not from DATA on the DTO.
                acessoDados.Parameters[16].Value = dalSuporte.data_BD();
                acessoDados.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_utilizador_id, MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[17].Value = dTO_Matricula.ID_UTILIZADOR;
                acessoDados.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_procurar_Campo_disciplina_id, MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[18].Value = dTO_Matricula.ID_DISCIPLINA;
                acessoDados.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_nomeAluno, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[19].Value = dTO_Matricula.NOME_ALUNO;
                if (acessoDados.executarComandoParamentro(MTRC_add_Pauta_aluno, acessoDados.Parameters))
                {
                    // i runs 1, 2, 3 and becomes the term id in parameter 19, so each subject gets
                    // up to three term rows.
                    for (int i = 1; i <= 3; i++)
                    {
                        // A fresh 22-slot array per term. It repeats the summary insert's columns,
                        // uses the term-specific names for the three term marks, and adds the term
                        // id and summary-row id at 19 and 20.
                        acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[22];
                        acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_procurar_campo_dt_matricula, MySql.Data.MySqlClient.MySqlDbType.Int32);
                        acessoDados.Parameters[0].Value = Convert.ToInt32(dTO_Matricula.ANO);
                        acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_curso_id, MySql.Data.MySqlClient.MySqlDbType.Int32);
                        acessoDados.Parameters[1].Value = dTO_Matricula.ID_CURSO;
                        acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_classe, MySql.Data.MySqlClient.MySqlDbType.Int32);
                        acessoDados.Parameters[2].Value = 1;
                        acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_turno_id, MySql.Data.MySqlClient.MySqlDbType.Int32);
                        acessoDados.Parameters[3].Value = dTO_Matricula.ID_TURNO;
                        acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_campo_id_matricula, MySql.Data.MySqlClient.MySqlDbType.Int32);
                        // The enrolment id is queried again on every pass, once per term.
                        acessoDados.Parameters[4].Value = acessoDados.LeituraInt(MTRC_procurar_campos_limites_troncoComum, MTRC_campo_id_matricula);
                        acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_disciplina, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        acessoDados.Parameters[5].Value = dTO_Matricula.DISCIPLINA;
                        acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_1_trimestre, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[6].Value = 0;
                        acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_2_trimestre, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[7].Value = 0;
                        acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_3_trimestre_idF, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[8].Value = 0;
                        acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_parametro_09, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[9].Value = 0;
                        acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_parametro_10, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[10].Value = 0;
                        acessoDados.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_mat_recurso, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[11].Value = 0;
                        acessoDados.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_exame_especial, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[12].Value = 0;
                        acessoDados.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_mac, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[13].Value = 0;
                        acessoDados.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_mac2, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[14].Value = 0;
                        acessoDados.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_cfm, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[15].Value = 0;
                        acessoDados.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_data, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        acessoDados.Parameters[16].Value = dalSuporte.data_BD();
                        acessoDados.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_utilizador_id, MySql.Data.MySqlClient.MySqlDbType.Int32);
                        acessoDados.Parameters[17].Value = dTO_Matricula.ID_UTILIZADOR;
                        acessoDados.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_procurar_Campo_disciplina_id, MySql.Data.MySqlClient.MySqlDbType.Int32);
                        acessoDados.Parameters[18].Value = dTO_Matricula.ID_DISCIPLINA;
                        acessoDados.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_id_trimestre, MySql.Data.MySqlClient.MySqlDbType.Int32);
                        acessoDados.Parameters[19].Value = Convert.ToInt32(i);
                        acessoDados.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_id_pauta, MySql.Data.MySqlClient.MySqlDbType.Int32);
                        // The summary row's id is looked up by a separate query on each pass
                        // rather than returned by the insert above.
                        acessoDados.Parameters[20].Value = acessoDados.LeituraInt(MTRC_procurar_campo_ultimo_id_pauta, MTRC_addcampo_id_pauta);
                        acessoDados.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_nomeAluno, MySql.Data.MySqlClient.MySqlDbType.VarBinary);
                        acessoDados.Parameters[21].Value = dTO_Matricula.NOME_ALUNO;
                        // The result is discarded, so the loop always runs three times and a
                        // failed term insert does not change the return value.
                        acessoDados.executarComandoParamentro(MTRC_add_Pauta_Nota, acessoDados.Parameters);
                    }
                    return true;
                }                
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return false;
        }

        /// <summary>
        /// Returns the enrolment id read from the id matricula column of a query whose text places
        /// idUtilizador between two fragments.
        /// </summary>
        public int UltimaMatricila(int idUtilizador)
        {
            return acessoDados.LeituraInt(MTRC_procurar_campo_ultimo_id_matricula + 
                idUtilizador.ToString() + MTRC_procurar_campo_ultimo_id_matricula_02, MTRC_campo_id_matricula);
        }

        public bool CriarFolhasPropinasAlunoVerificar(int iMatricula, int idMes, string descricao, string dataAplicaMulta, int ano)
        {
            acessoDados.retDadosTabela(MTRC_procurar_campo_folhapagamento_id + iMatricula.ToString() + MTRC_procurar_campo_folhapagamento_id_02_i);

            return false;
        }

        /// <summary>
        /// Creates the fee sheet for one enrolment, year and month unless one already exists.
        /// </summary>
        public bool CriarFolhasPropinasAluno(int iMatricula, int idMes, string descricao, string dataAplicaMulta, int ano)
        {
            // Existence check on enrolment, year and month. When LeituraBool reports a match, the
            // method returns true without inserting, so a repeated call for the same month still
            // leaves a single sheet.
            if (acessoDados.LeituraBool(MTRC_procurar_campo_folhapagamento_id_02_ii + iMatricula.ToString() + MTRC_procurar_campo_folhapagamento_id_02_iii 
                + ano.ToString() + MTRC_procurar_campo_folhapagamento_id_02_iv + idMes.ToString() + MTRC_procurar_campo_folhapagamento_id_02_v))
            {
                return true;
            }

            // Only descricao is text and goes through EscaparTexto. The month and year are each
            // spliced in twice, and the month's second copy reuses the fragment from the existence
            // check.
            return acessoDados.executarComando(MTRC_Add_folhapagamento + iMatricula.ToString() + MTRC_Add_folhapagamento_01 + idMes.ToString()
                + MTRC_Add_folhapagamento_02 + EscaparTexto(descricao) + MTRC_Add_folhapagamento_03 + ano.ToString() + MTRC_procurar_campo_folhapagamento_id_02_iv
                + idMes.ToString() + MTRC_Add_folhapagamento_04 + ano.ToString() + MTRC_Add_folhapagamento_05);        
        }

        public string BuscarPeriodoPorTurma(int idTurma)
        {
            return acessoDados.Leitura(MTRC_procurar_campo_disciplina_periodo_por_turma + idTurma.ToString(), MTRC_addcampo_Disciplina);
        }

        public string BuscarContacto(int idAluno)
        {
            return acessoDados.Leitura(MTRC_DB_Escopa_AlunoAndMatricula_01 + idAluno.ToString(), MTRC_addcampo_Disciplina);
        }

        public string BuscarBI(int idAluno)
        {
            return acessoDados.Leitura(MTRC_DB_Escopa_AlunoAndMatricula_02 + idAluno.ToString(), MTRC_DB_Escopa_AlunoAndMatricula_04);
        }

        public bool ActualizarFolhasPropinasAluno(string dataAplicaMulta, int mes)
        {
            // Month 0 is rejected before any database call.
            if (mes == 0)
            {
                return false;
            }
            // Only the escaped penalty date and the month number are placed in this command; no
            // enrolment id is part of it.
            return acessoDados.executarComando(MTRC_DB_Escopa_folhapagamento_datamulta + EscaparTexto(dataAplicaMulta) + MTRC_DB_Escopa_folhapagamento_mes + mes.ToString());
        }

        public bool ActualizarMes(int iMatricula, int idMes)
        {
            // The value written is the constant MTRC_DB_Escopa_matricula_data itself, placed into
            // the command text ahead of the enrolment and month ids.
            string data = MTRC_DB_Escopa_matricula_data;
            return acessoDados.executarComando(MTRC_DB_Escopa_matricula_idmes + data + MTRC_DB_Escopa_matricula_idmes_01 + iMatricula.ToString() + MTRC_DB_Escopa_matricula_idmes_02 + idMes.ToString());
        }

        public DataTable BuscarAsDataInioFimTurma(MODEL.Escolar.DTO_Matricula dTO_Matricula)
        {
            return acessoDados.retDadosTabela(MTRC_DB_Escopa_matricula_data_inicio + dTO_Matricula.ID_TURMA.ToString() + MTRC_DB_Escopa_matricula_data_fim);
        }


        public DataTable BuscarAsDataInioFimTurmaOutro(MODEL.Escolar.DTO_Matricula dTO_Matricula)
        {
            // Same closing fragment as BuscarAsDataInioFimTurma, but the filter uses the enrolment
            // id instead of the class id.
            return acessoDados.retDadosTabela(MTRC_DB_Escopa_matricula_data_inicio_01 + dTO_Matricula.ID_MATRICULA.ToString() + MTRC_DB_Escopa_matricula_data_fim);
        }

        public DataTable ReturnaMes(MODEL.Escolar.DTO_Matricula dTO_Matricula)
        {
            return acessoDados.retDadosTabela(MTRC_DB_Escopa_matricula_campo_lista_mes + dTO_Matricula.ID_MATRICULA.ToString() + MTRC_DB_Escopa_matricula_campo_lista_mes_01);
        }

        public bool EditarMatricula(MODEL.Escolar.DTO_Matricula dTO_Matricula)
        {
            // Five parameters: the enrolment id together with the class, classe, bolseiro and
            // course values sent to MTRC_Update_matricula.
            acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
            acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_campo_id_matricula, MySql.Data.MySqlClient.MySqlDbType.Int32);
            acessoDados.Parameters[0].Value = dTO_Matricula.ID_MATRICULA;
            acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_turma_id, MySql.Data.MySqlClient.MySqlDbType.Int32);
            acessoDados.Parameters[1].Value = dTO_Matricula.ID_TURMA;
            acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_classe_id, MySql.Data.MySqlClient.MySqlDbType.Int32);
            acessoDados.Parameters[2].Value = dTO_Matricula.ID_CLASSE;
            acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_bolseiro, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            acessoDados.Parameters[3].Value = dTO_Matricula.BOLSEIRO;
            acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_curso_id, MySql.Data.MySqlClient.MySqlDbType.Int32);
            acessoDados.Parameters[4].Value = dTO_Matricula.ID_CURSO;
            if (acessoDados.executarComandoParamentro(MTRC_Update_matricula, acessoDados.Parameters))
            {
                return true;
            }

            return false;
        }

        public int GetNumeroAlunosTurma(int ID_TURMA)
        {
            // Counts by class: the id sits between the count query and the closing fragment, and
            // the total is read from the numero_total_alunos column.
            return acessoDados.LeituraInt(MTRC_DB_Escopa_Matricula_numero_alunos + ID_TURMA.ToString() + MTRC_DB_Escopa_matricula_data_fim, MTRC_DB_Escopa_Matricula_numero_total_alunos);
        }

        public int GetNumeroCapacidadeEscola(string ano)
        {
            // ano is text here, so it is escaped before being spliced in; GetTotalTurmas and
            // GetNumeroAlunosTurmaMatriculados reuse the same closing fragment.
            return acessoDados.LeituraInt(MTRC_DB_Escopa_capacidadealunosturmas_cupihsaula + EscaparTexto(ano) + MTRC_DB_Escopa_capacidadealunosturmas_cupihsaulas_02
                , MTRC_DB_Escopa_Matricula_numero_total_alunos);
        }

        public int GetTotalTurmas(string ano)
        {
            return acessoDados.LeituraInt(MTRC_DB_Escopa_matricula_campo_turmas + EscaparTexto(ano) + MTRC_DB_Escopa_capacidadealunosturmas_cupihsaulas_02
                , MTRC_addcampo_turma_id);
        }

        public int GetNumeroAlunosTurmaMatriculados(int ID_TURMA, string ANO)
        {
            // The class id goes in as a number and the year as escaped text, in that order, and
            // the count comes from the same total column as GetNumeroAlunosTurma.
            return acessoDados.LeituraInt(MTRC_DB_Escopa_Matricula_numero_alunos_matriculados + ID_TURMA.ToString() + MTRC_DB_Escopa_Matricula_numero_alunos_02
                + EscaparTexto(ANO) + MTRC_DB_Escopa_capacidadealunosturmas_cupihsaulas_02, MTRC_DB_Escopa_Matricula_numero_total_alunos);
        }

        /// <summary>
        /// Returns the rows matching candidate, year, course and class; RegistarMatricula treats
        /// any row as an existing enrolment. ANO is escaped and the ids are appended as numbers.
        /// </summary>
        public DataTable ValidarMatricula(MODEL.Escolar.DTO_Matricula dTO_Matricula)
        {
            try
            {
                return acessoDados.retDadosTabela(MTRC_procurar_campo_ValidarMatricula_cantado_id + dTO_Matricula.ID_CANDIDATO.ToString() + MTRC_procurar_campo_ValidarMatricula_cantado_id_02 + EscaparTexto(dTO_Matricula.ANO) +
                    MTRC_procurar_campo_ValidarMatricula_cantado_id_03 + dTO_Matricula.ID_CURSO.ToString() + MTRC_procurar_campo_ValidarMatricula_cantado_id_04 + dTO_Matricula.ID_TURMA.ToString() +
                    MTRC_procurar_campo_ValidarMatricula_cantado_id_05);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public DataTable GetDadosMatricula(int ID_MATRICULA)
        {
            try
            {
                return acessoDados.retDadosTabela(MTRC_pegar_dados_aluno_matriculado + ID_MATRICULA.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public DataTable ListarAlunosMatriculados()
        {
            try
            {
                return acessoDados.retDadosTabela(MTRC_pegar_dados_aluno_matriculado2);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public DataTable ListarAlunosComMatriculasAnuladas()
        {
            try
            {
                return acessoDados.retDadosTabela(MTRC_pegar_dados_aluno_matriculado3);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public DataTable ListarContratosTransportes()
        {
            try
            {
                return acessoDados.retDadosTabela(MTRC_pegar_dados_contratos_transporte);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public DataTable ListarContratosTransportesReferencia()
        {
            try
            {
                return acessoDados.retDadosTabela(MTRC_pegar_dados_contratos_transporte);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public DataTable ListarAlunosMatriculadosEmolumentos()
        {
            try
            {
                return acessoDados.retDadosTabela(MTRC_pegar_dados_aluno_matriculado4);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public DataTable ListarAlunosMatriculadosEmolumentosTurma(string ID_TURMA)
        {
            try
            {
                // ID_TURMA arrives as a string, so unlike the int ids elsewhere it is escaped
                // before being spliced between the two fragments.
                return acessoDados.retDadosTabela(MTRC_pegar_dados_aluno_matriculado5 + EscaparTexto(ID_TURMA) + MTRC_pegar_dados_aluno_matriculado5_02);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// The caller chooses which column to read through campo; the value comes back as a string
        /// from the class row selected by id.
        /// </summary>
        public string ReturnaTurma(int id, string campo)
        {
            return acessoDados.Leitura(MTRC_procurar_campos_turma_id + id.ToString() + MTRC_pegar_dados_aluno_matriculado5_02, campo);
        }

        public string multaEmolumento(string idEmolumento)
        {
            // idEmolumento is escaped text, and the result is read from the multa column as a
            // string.
            return acessoDados.Leitura(MTRC_procurar_campos_turma_serie + EscaparTexto(idEmolumento) + MTRC_DB_Escopa_matricula_data_fim, MTRC_procurar_campos_multa);
        }

        public DataTable BuscarTaxaMulataPorCurso(int idCurso)
        {
            try
            {
                return acessoDados.retDadosTabela(MTRC_procurar_campos_ClasseMulta_curso_id + idCurso.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public DataTable BuscarDiasParaPagamentoMulta(int idMatricula, int mes)
        {
            try
            {
                // The month comes first in the query text, then the enrolment id, then the closing
                // fragment.
                return acessoDados.retDadosTabela(MTRC_procurar_campos_diasFolhapagamento_mes + mes.ToString() + MTRC_procurar_campos_diasFolhapagamento_id_matricula + idMatricula.ToString()
                    + MTRC_procurar_campos_diasFolhapagamento_datamulta_isnull);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// AnularMatricula, RegistarAnularMatricula and AnularContratoTransporte each send one
        /// command keyed on ID_MATRICULA and do not call one another, so a caller wanting all three
        /// effects must invoke each.
        /// </summary>
        public bool AnularMatricula(MODEL.Escolar.DTO_Matricula dTO_Matricula)
        {
            return acessoDados.executarComando(MTRC_DB_Escopa_Eliminar_Matricula + dTO_Matricula.ID_MATRICULA.ToString() + MTRC_DB_Escopa_matricula_data_fim);
        }

        public int IDMATRICOLA(int ID_CANDIDATO)
        {
            // Returns the enrolment id read for a candidate; the candidate id ends the query text.
            return acessoDados.LeituraInt(MTRC_DB_Escopa_Matricula_history_01 + ID_CANDIDATO.ToString()
                , MTRC_campo_id_matricula);
        }

        public DataTable SeTemDividas(int ID_MATRICULA, int mesInicio, int mesFim)
        {
            // The two month numbers are placed between fragments in the order start, end, after
            // the enrolment id.
            return acessoDados.retDadosTabela(MTRC_DB_Escopa_Matricula_history_03 + ID_MATRICULA.ToString()
                + MTRC_DB_Escopa_Matricula_history_04 + mesInicio.ToString() + MTRC_DB_Escopa_Matricula_history_05 
                + mesFim.ToString() + MTRC_DB_Escopa_Matricula_history_06);
        }

        public string GetDataMatricula(int idMatricula)
        {
            // The date comes back as the string from the data column, not as a DateTime.
            return acessoDados.Leitura(MTRC_DB_Escopa_Matricula_getdata_01 + idMatricula.ToString()
                , MTRC_addcampo_data);
        }

        public bool RegistarAnularMatricula(MODEL.Escolar.DTO_Matricula dTO_Matricula)
        {
            return acessoDados.executarComando(MTRC_DB_Escopa_Matricula_getdata_03 + dTO_Matricula.ID_MATRICULA.ToString() + MTRC_Add_folhapagamento_05);
        }

        public bool AnularContratoTransporte(MODEL.Escolar.DTO_Matricula dTO_Matricula)
        {
            return acessoDados.executarComando(MTRC_DB_Escopa_Matricula_getdata_05 + dTO_Matricula.ID_MATRICULA.ToString() + MTRC_DB_Escopa_matricula_data_fim);
        }
    }
}
