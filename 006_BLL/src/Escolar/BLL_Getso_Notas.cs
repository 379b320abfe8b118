/*
 * Reads and writes student grade data for the school module through one shared DAL instance. The
 * reads build a query by putting integer ids (or one escaped string) between fixed GetsoHelp
 * fragments, and they return a DataTable, an int, a decimal or a string. The writes fill
 * DAL.Parameters with typed MySqlParameter objects and run one GetsoHelp statement through
 * executarComandoParamentro. RegistarMiniPauta first calls ValidarNotaMiniPautaAluno and then
 * either inserts or updates. AddNotasTransicao and AddNotasReprovacao write one grade and then
 * call an EditarMedia method, which reads a decimal back and stores it in a second statement, so
 * each write runs as an ordered pair of commands.
 */
using MODEL.Escolar;
using System;
using System.Data;

namespace BLL.Escolar
{
    public class BLL_Getso_Notas
    {
        /// <summary>
        /// Each BLL_Getso_Notas object holds one DAL instance, and every write method here replaces
        /// its Parameters array. Build a method's parameters and run its command in one step,
        /// because a later write, including the nested EditarMedia calls, overwrites the array.
        /// </summary>
        DAL.Configuracao.DAL_create_BD DAL = new DAL.Configuracao.DAL_create_BD();


        #region SELEÇÃO CRITERIO AVALIAÇÃO
        /// <summary>
        /// The class id goes between the first and second fragments and the course id after the
        /// second. The third fragment is passed to LeituraInt as its second argument, so the
        /// argument order decides the query.
        /// </summary>
        public int BuscarIDCriterioAvaliacao(int ID_CLASSE, int ID_CURSO)
        {
            return DAL.LeituraInt(Helper.GetsoHelp.BuscarIDCriterioAvaliacao_SQL1 + ID_CLASSE +
                Helper.GetsoHelp.BuscarIDCriterioAvaliacao_SQL2 + ID_CURSO, Helper.GetsoHelp.BuscarIDCriterioAvaliacao_SQL3);
        }

        #endregion

        #region FORMULA BASE DE DADOS
        /// <summary>
        /// Returns the value that DAL.Leitura reads for the given PROVA text, with SQL3 passed as
        /// its second argument.
        /// </summary>
        public string buscarFormula(string PROVA)
        {
            // EscapeString escapes quote and backslash characters so the text stays inside its
            // literal. A null PROVA stays null, and C# concatenation turns a null into an empty
            // string, so the query then gets nothing between the two fragments.
            string prova = PROVA == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(PROVA);
            return DAL.Leitura(Helper.GetsoHelp.buscarFormula_SQL1 + prova + Helper.GetsoHelp.buscarFormula_SQL2, Helper.GetsoHelp.buscarFormula_SQL3);
        }
        #endregion
        #region LISTAR PROVAS
        /// <summary>
        /// Lists the rows for one evaluation criterion, typically the id returned by
        /// BuscarIDCriterioAvaliacao. Any exception from the DAL reaches the caller.
        /// </summary>
        public DataTable ListarProvas(int ID_CRITERIO_AVALIACAO)
        {
            try
            {
                return DAL.retDadosTabela(Helper.GetsoHelp.ListarProvas_SQL + ID_CRITERIO_AVALIACAO + Helper.GetsoHelp.ListarProvas_SQL_2);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
        #region LISTAR DISCIPLINAS
        /// <summary>
        /// Lists the rows for one class. The id is the only value placed between the two fixed
        /// fragments.
        /// </summary>
        public DataTable ListarDisciplinas(int ID_CLASSE)
        {
            try
            {
                return DAL.retDadosTabela(Helper.GetsoHelp.ListarDisciplinas_SQL + ID_CLASSE + Helper.GetsoHelp.ListarDisciplinas_SQL_2);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region LISTAR ALUNOS MATRICULADOS
        /// <summary>
        /// The single id parameter goes between ListarAlunosMatriculados_SQL and _SQL_2. What that
        /// id refers to depends only on those fragments.
        /// </summary>
        public DataTable ListarAlunosMatriculados(int ID)
        {
            try
            {
                return DAL.retDadosTabela(Helper.GetsoHelp.ListarAlunosMatriculados_SQL + ID + Helper.GetsoHelp.ListarAlunosMatriculados_SQL_2);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region LISTAR MINI PAUTAS RELATORIOS PROF SUMARIOS E EXCEL
        /// <summary>
        /// The ids enter the query in a different order from the parameters: trimester after
        /// fragment 1, class group after fragment 2, discipline after fragment 3. For example
        /// (turma 4, disciplina 9, trimestre 2) yields SQL_1 + "2" + SQL_2 + "4" + SQL_3 + "9" +
        /// SQL_4.
        /// </summary>
        public DataTable ListarMinipautasPorDiscipilnasRelatorio(int ID_TURMA, int ID_DISCIPLINA, int ID_TRIMESTRE)
        {
            try
            {
                return DAL.retDadosTabela(Helper.GetsoHelp.ListarMinipautasPorDiscipilnasRelatorio_SQL_1 + ID_TRIMESTRE + Helper.GetsoHelp.ListarMinipautasPorDiscipilnasRelatorio_SQL_2 + ID_TURMA + Helper.GetsoHelp.ListarMinipautasPorDiscipilnasRelatorio_SQL_3 + ID_DISCIPLINA + Helper.GetsoHelp.ListarMinipautasPorDiscipilnasRelatorio_SQL_4);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion

        #region LISTAR MINI PAUTAS
        /// <summary>
        /// Uses the same trimester, class group, discipline ordering as the report variant but a
        /// separate set of four fragments. A change to one query does not reach the other.
        /// </summary>
        public DataTable ListarMinipautasPorDiscipilnas(int ID_TURMA, int ID_DISCIPLINA, int ID_TRIMESTRE)
        {
            try
            {
                return DAL.retDadosTabela(Helper.GetsoHelp.ListarMinipautasPorDiscipilnas_SQL_1 + ID_TRIMESTRE + Helper.GetsoHelp.ListarMinipautasPorDiscipilnas_SQL_2 + ID_TURMA + Helper.GetsoHelp.ListarMinipautasPorDiscipilnas_SQL_3 + ID_DISCIPLINA + Helper.GetsoHelp.ListarMinipautasPorDiscipilnas_SQL_4);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region LISTAR PAUTAS RELATORIOS PROF SUMARIOS E EXCEL
        /// <summary>
        /// The class group id goes after the first fragment and the discipline id after the second.
        /// There is no trimester filter here, unlike the mini-pauta reports.
        /// </summary>
        public DataTable ListarPautasPorDiscipilnasRelatorio(int ID_TURMA,int ID_DISCIPLINA)
        {
            try
            {
                return DAL.retDadosTabela(Helper.GetsoHelp.ListarPautasPorDiscipilnasRelatorio_SQL_1 + ID_TURMA + Helper.GetsoHelp.ListarPautasPorDiscipilnasRelatorio_SQL_2 + ID_DISCIPLINA + Helper.GetsoHelp.ListarPautasPorDiscipilnasRelatorio_SQL_3);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
        #region LISTAR PAUTAS
        /// <summary>
        /// Has the same shape as ListarPautasPorDiscipilnasRelatorio but uses its own fragments,
        /// for the non-report listing.
        /// </summary>
        public DataTable ListarPautasPorDiscipilnas(int ID_TURMA, int ID_DISCIPLINA)
        {
            try
            {
                return DAL.retDadosTabela(Helper.GetsoHelp.ListarPautasPorDiscipilnas_SQL_1 + ID_TURMA + Helper.GetsoHelp.ListarPautasPorDiscipilnas_SQL_2 + ID_DISCIPLINA + Helper.GetsoHelp.ListarPautasPorDiscipilnas_SQL_3);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
        #region ValidarNotaMiniPautaAluno
        /// <summary>
        /// Only ID_MATRICULA and ID_DISCIPLINA from the DTO are placed in the lookup, so any
        /// existing row for that enrolment and discipline counts as a match, whatever the other DTO
        /// fields hold.
        /// </summary>
        public DataTable ValidarNotaMiniPautaAluno(DTO_Mini_Pautas mini_Pautas)
        {
            try
            {
                return DAL.retDadosTabela(Helper.GetsoHelp.ValidarNotaMiniPautaAluno_SQL_1 + mini_Pautas.ID_MATRICULA + Helper.GetsoHelp.ValidarNotaMiniPautaAluno_SQL_2 + mini_Pautas.ID_DISCIPLINA);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
        #region REGISTAR MINI PAUTAS
        /// <summary>
        /// Returns true only when the chosen insert or update command reports success. It returns
        /// false otherwise, including when the insert fails and control falls through to the final
        /// return.
        /// </summary>
        public bool RegistarMiniPauta(DTO_Mini_Pautas mini_Pautas)
        {
            // An empty result means the enrolment has no row for this discipline yet, so a full
            // row is inserted. One or more rows send control to the update branch.
            if (ValidarNotaMiniPautaAluno(mini_Pautas).Rows.Count == 0)
            {

                // The 14 slots follow the DTO order: year, course, class level, shift, enrolment,
                // name, MAC, NPP, M1, M2, M3, date, user, discipline. Each value is bound by the
                // parameter name from GetsoHelp, so the statement must use those same names.
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[14];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Ano, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[0].Value = (mini_Pautas.ID_ANO);

                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Curso, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = (mini_Pautas.ID_CURSO);

                DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Classe, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[2].Value = (mini_Pautas.ID_CLASSE_NIVEL);

                DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Turno, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[3].Value = (mini_Pautas.ID_TURNO);

                DAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Matricula, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[4].Value = (mini_Pautas.ID_MATRICULA);

                DAL.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Nome, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[5].Value = (mini_Pautas.NOME);

                DAL.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_MAC, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[6].Value = (mini_Pautas.MAC);

                DAL.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_NPP, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[7].Value = (mini_Pautas.NPP);

                DAL.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_M1, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[8].Value = (mini_Pautas.M1);

                DAL.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_M2, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[9].Value = (mini_Pautas.M2);

                DAL.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_M3, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[10].Value = (mini_Pautas.M3);

                DAL.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Data, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[11].Value = (mini_Pautas.DATA);

                DAL.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Utilizador, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[12].Value = (mini_Pautas.ID_UTILIZADOR);

                DAL.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Disciplina, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[13].Value = (mini_Pautas.ID_DISCIPLINA);

                // If this insert returns false, the method skips the inner return and ends at
                // return false below.
                if (DAL.executarComandoParamentro(Helper.GetsoHelp.RegistarMiniPautas_SQL, DAL.Parameters))
                {
                    return true;
                }
            }
            else
            {
                // The update sends only MAC, NPP and M1, keyed by enrolment and discipline. M2,
                // M3, name, date and user stay as stored, whatever the DTO carries.
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_MAC, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[0].Value = (mini_Pautas.MAC);

                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_NPP, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[1].Value = (mini_Pautas.NPP);

                DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_M1, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[2].Value = (mini_Pautas.M1);

                DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Matricula, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[3].Value = (mini_Pautas.ID_MATRICULA);

                DAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Disciplina, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[4].Value = (mini_Pautas.ID_DISCIPLINA);

                // Unlike the insert path, this branch returns its own result directly.
                if (DAL.executarComandoParamentro(Helper.GetsoHelp.RegistarMiniPautas_SQL_Update, DAL.Parameters))
                {
                    return true;
                }
                return false;
            }
            return false;
        }
        #endregion



        #region .NOTAS NOTAS COM INTERVALO
        /// <summary>
        /// Reads a decimal for the given class. SQL1 plus the class id forms the query and SQL3 is
        /// passed as the second argument.
        /// </summary>
        public decimal NOTA_PERMITIDA(int ID_CLASSE)
        {
            try
            {
                return DAL.Leituradecimal(Helper.GetsoHelp.NOTA_PERMITIDA_SQL1 + ID_CLASSE, Helper.GetsoHelp.NOTA_PERMITIDA_SQL3);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region .EXAME EXAME EXAME COMBINADO COMBINADO
        /// <summary>
        /// Reuses the NOTA_PERMITIDA_SQL4 and SQL5 fragments rather than its own names. It returns
        /// the text read for the class, and this method does not interpret it.
        /// </summary>
        public string EXAME_COMBINADO(int ID_CLASSE)
        {
            try
            {
                return DAL.Leitura(Helper.GetsoHelp.NOTA_PERMITIDA_SQL4 + ID_CLASSE, Helper.GetsoHelp.NOTA_PERMITIDA_SQL5);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region ADD NOTAS
        /// <summary>
        /// Updates one existing mini-pauta row, found by ID_MINI_PAUTAS, with MAC, NPP, NPT and M1.
        /// It returns the command's own success flag.
        /// </summary>
        public bool AddNotas(DTO_Mini_Pautas mini_Pautas)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_MAC, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[0].Value = (mini_Pautas.MAC);

                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_NPP, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[1].Value = (mini_Pautas.NPP);

                DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_NPT, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[2].Value = (mini_Pautas.NPT);

                // M1 is bound under the M1_Nota name here, not the M1 name that RegistarMiniPauta
                // uses, so it matches the placeholder in RegistarMiniPautas_SQL_Add_Nota.
                DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_M1_Nota, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[3].Value = (mini_Pautas.M1);

                DAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_ID, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[4].Value = (mini_Pautas.ID_MINI_PAUTAS);
                return DAL.executarComandoParamentro(Helper.GetsoHelp.RegistarMiniPautas_SQL_Add_Nota, DAL.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region ADD NOTAS TRANSICAO
        /// <summary>
        /// Writes M1 into the pauta row for the trimester given by ID_TRIMESTRE, then recomputes
        /// the stored MF through EditarMediaTransicao. It returns false when the grade write fails,
        /// and the recompute is then skipped.
        /// </summary>
        public bool AddNotasTransicao(DTO_Mini_Pautas mini_Pautas)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                // Only the parameter name and the statement change between branches. The value is
                // always mini_Pautas.M1, keyed by ID_PAUTAS.
                if (mini_Pautas.ID_TRIMESTRE == 1)
                {
                    DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_M1_Nota, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    DAL.Parameters[0].Value = (mini_Pautas.M1);

                    DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Pautas, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    DAL.Parameters[1].Value = (mini_Pautas.ID_PAUTAS);
                    if (DAL.executarComandoParamentro(Helper.GetsoHelp.RegistarMiniPautas_SQL_Add_Transicao_1, DAL.Parameters))
                    {
                        // Runs only after the grade update succeeded, so its read follows the new
                        // value. The final result is then the outcome of the MF update.
                        return EditarMediaTransicao(mini_Pautas);
                    }
                }
                else if (mini_Pautas.ID_TRIMESTRE == 2)
                {
                    // For trimester 2, M1 is bound under the _1_TRIM name and run with
                    // Add_Transicao_2.
                    DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_1_TRIM, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    DAL.Parameters[0].Value = (mini_Pautas.M1);

                    DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Pautas, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    DAL.Parameters[1].Value = (mini_Pautas.ID_PAUTAS);
                    if (DAL.executarComandoParamentro(Helper.GetsoHelp.RegistarMiniPautas_SQL_Add_Transicao_2, DAL.Parameters))
                    {
                        return EditarMediaTransicao(mini_Pautas);
                    }
                }
                else
                {
                    // Any ID_TRIMESTRE other than 1 or 2, including 3, 0 or a negative value,
                    // lands here with the _2_TRIM name and Add_Transicao_3.
                    DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_2_TRIM, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    DAL.Parameters[0].Value = (mini_Pautas.M1);

                    DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Pautas, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    DAL.Parameters[1].Value = (mini_Pautas.ID_PAUTAS);
                    if (DAL.executarComandoParamentro(Helper.GetsoHelp.RegistarMiniPautas_SQL_Add_Transicao_3, DAL.Parameters))
                    {
                        return EditarMediaTransicao(mini_Pautas);
                    }
                }  

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        #endregion

        #region ADD NOTAS REPROVAÇÂO
        /// <summary>
        /// Stores M1 under the Reprovacao parameter name for the pauta row. Only if that succeeds
        /// does it call EditarMediaReprovacao and return that method's result.
        /// </summary>
        public bool AddNotasReprovacao(DTO_Mini_Pautas mini_Pautas)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];

                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Reprovacao, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[0].Value = (mini_Pautas.M1);

                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Pautas, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = (mini_Pautas.ID_PAUTAS);
                if (DAL.executarComandoParamentro(Helper.GetsoHelp.RegistarMiniPautas_SQL_Add_Reprovacao, DAL.Parameters))
                {
                    return EditarMediaReprovacao(mini_Pautas);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }
        #endregion

        #region ADD NOTAS EXAME
        /// <summary>
        /// Writes NE and MF exactly as the caller supplies them, keyed by ID_PAUTAS. No average is
        /// recomputed here, so the caller must derive MF before calling.
        /// </summary>
        public bool AddNotasExame(DTO_Mini_Pautas mini_Pautas)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_NE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[0].Value = (mini_Pautas.NE);

                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_MF, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[1].Value = (mini_Pautas.MF);

                DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Pautas, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[2].Value = (mini_Pautas.ID_PAUTAS);

                return DAL.executarComandoParamentro(Helper.GetsoHelp.RegistarMiniPautas_SQL_Add_Exame, DAL.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region EDITAR NOTAS
        /// <summary>
        /// Runs two commands: Leituradecimal reads a decimal for the pauta, passing the MF name as
        /// its second argument, and that value is then written back as the MF parameter. The read
        /// finishes before executarComandoParamentro runs, so the update stores whatever the read
        /// returned at that moment.
        /// </summary>
        public bool EditarMediaTransicao(DTO_Mini_Pautas mini_Pautas)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_MF, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[0].Value = DAL.Leituradecimal(Helper.GetsoHelp.EditarMediaTransicao_SQL_1 + mini_Pautas.ID_PAUTAS, Helper.GetsoHelp.RegistarMiniPautas_SQL_MF);

                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Pautas, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = (mini_Pautas.ID_PAUTAS);

                // Returns the update's success flag. Any exception from the read or the write
                // passes to the caller unchanged.
                return DAL.executarComandoParamentro(Helper.GetsoHelp.EditarMediaTransicao_SQL_2, DAL.Parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region EDITAR NOTAS
        /// <summary>
        /// Follows the same read-then-update pattern as EditarMediaTransicao. Here the read uses
        /// EditarMediaReprovacao_SQL_1 and passes the Reprovacao name as its second argument, but
        /// the result is still bound under the MF name for EditarMediaReprovacao_SQL_2.
        /// </summary>
        public bool EditarMediaReprovacao(DTO_Mini_Pautas mini_Pautas)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_MF, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[0].Value = DAL.Leituradecimal(Helper.GetsoHelp.EditarMediaReprovacao_SQL_1 + mini_Pautas.ID_PAUTAS, Helper.GetsoHelp.RegistarMiniPautas_SQL_Reprovacao);

                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Pautas, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = (mini_Pautas.ID_PAUTAS);

                return DAL.executarComandoParamentro(Helper.GetsoHelp.EditarMediaReprovacao_SQL_2, DAL.Parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region ADD NOTAS REPROVAÇÂO
        /// <summary>
        /// Binds the same four values as AddNotas (MAC, NPP, NPT, M1) but keys them by ID_PAUTAS
        /// and runs RegistarMiniPautas_SQL_Add_Reprovaca_Aluno. No MF recompute follows, unlike
        /// AddNotasReprovacao.
        /// </summary>
        public bool AddNotasReprovaco(DTO_Mini_Pautas mini_Pautas)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_MAC, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[0].Value = (mini_Pautas.MAC);

                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_NPP, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[1].Value = (mini_Pautas.NPP);

                DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_NPT, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[2].Value = (mini_Pautas.NPT);

                DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_M1_Nota, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL.Parameters[3].Value = (mini_Pautas.M1);

                // This key is the pauta id, not ID_MINI_PAUTAS, so the DTO must have ID_PAUTAS set
                // before the call.
                DAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Helper.GetsoHelp.RegistarMiniPautas_SQL_Pautas, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[4].Value = (mini_Pautas.ID_PAUTAS);
                return DAL.executarComandoParamentro(Helper.GetsoHelp.RegistarMiniPautas_SQL_Add_Reprovaca_Aluno, DAL.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
