/*
 * Runs payroll processing for employment contracts. It lists salary sheets, creates one monthly
 * processing row per contracted employee, marks salary and receipt records as processed or
 * cancelled, stores computed payslips and IRT brackets, and derives worked, missed and late hours
 * from clock records and work schedules. Every database step goes through the one dAL_Create_BD
 * instance, and its Parameters array is rebuilt just before each parameterised command. The hour
 * methods first resolve the contract's schedule id, then read a month of clock rows and compare
 * each row with the schedule's entry or exit time for that weekday. Several loops discard the
 * result of each insert and return true anyway, so a true return does not show that every row was
 * written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DAL.Configuracao;
using MODEL;
using MODEL.RH;
using MySql.Data.MySqlClient;

namespace BLL.RH
{
    public partial class BLL_Processamento_Salario
    {
        /// <summary>
        /// Shared by every method. Each write method replaces its Parameters array before running
        /// its command, so calls on one instance must not overlap or they will overwrite each
        /// other's parameters.
        /// </summary>
        DAL_create_BD dAL_Create_BD = new DAL_create_BD();
        /// <summary>
        /// Supplies the database server's current date (data_BD) and date-time (data_E_hora_BD), so
        /// processing dates come from the server clock rather than the local machine.
        /// </summary>
        DAL_suporte dAL_Suporte = new DAL_suporte();


        /// <summary>
        /// Chooses the sheet query by tipo. bll._anual picks the annual IRT list, bll._extra picks
        /// the extra list, and any other value, null included, falls through to the monthly list.
        /// </summary>
        public DataTable ListarFolhasSalario(string tipo, int ANO)
        {
            try
            {
                if (tipo == bll._anual) return dAL_Create_BD.retDadosTabela(RH_processsamento_salario_lista_folhasSalarioIRT_anual(ANO));
                else if (tipo == bll._extra) return dAL_Create_BD.retDadosTabela(RH_processsamento_salario_lista_folhasSalarioIRT_extra(ANO));
                else return dAL_Create_BD.retDadosTabela(RH_processsamento_salario_lista_folhasSalarioIRT(ANO));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the same annual-list query as ListarFolhasSalario and returns only the bll.Q column
        /// that Leitura reads from it.
        /// </summary>
        public string descricaoFolhaSalario(int ANO)
        {      
            return dAL_Create_BD.Leitura(RH_processsamento_salario_lista_folhasSalarioIRT_anual(ANO), bll.Q);
        }

        /// <summary>
        /// Reads the bll.MES column as an int from the sheet-month query for the given year.
        /// </summary>
        public int mesFolhaSalario(int ANO)
        {
            return dAL_Create_BD.LeituraInt(RH_processsamento_lsita_mes_Folha_salario(ANO), bll.MES);
        }

        public DataTable buscarAbonoFuncionario(int ID_CARGO)
        {
            return dAL_Create_BD.retDadosTabela(RH_buscar_abono_funcionario(ID_CARGO));
        }
        /// <summary>
        /// Same cargo lookup as buscarAbonoFuncionario, but through the abono-specific query.
        /// </summary>
        public DataTable buscarAbonoFuncionarioAbonos(int ID_CARGO)
        {
            return dAL_Create_BD.retDadosTabela(RH_buscar_abono_funcionario_abono(ID_CARGO));
        }

        public DataTable mes()
        {
            return dAL_Create_BD.retDadosTabela(Select_Mes_Processamento());
        }


        public DataTable BuscarFuncionarioProcessamentoDeSalario()
        {
            return dAL_Create_BD.retDadosTabela(Select_Dados_Funcionario_Contratado());
        }

        /// <summary>
        /// The overload with a date runs the contracted-employee query that takes that date.
        /// AddProcessamento(string) depends on it.
        /// </summary>
        public DataTable BuscarFuncionarioProcessamentoDeSalario(string data)
        {
            return dAL_Create_BD.retDadosTabela(Select_Dados_Funcionario_Contratado_Fevereiro(data));
        }

        public DataTable FuncionarioProcessamentoDeSalarioAuto(string estado)
        {
            return dAL_Create_BD.retDadosTabela(select_ProcessamentoAutomatico_por_Estado(estado));
        }
        public DataTable FuncionarioProcessamentoDeSalarioRecibo(string estado)
        {
            return dAL_Create_BD.retDadosTabela(select_ProcessamentoReciboAutomatico_por_Estado(estado));
        }

        /// <summary>
        /// Returns one row per paid processing record for the month and year.
        /// UpdateEstadoMesProcessado compares this row count with the staff total.
        /// </summary>
        public DataTable VerificarSeTodosForamPagos(int idMes, int ano)
        {
            return dAL_Create_BD.retDadosTabela(RH_Select_processamento_salario_quantidade_processado_Pago(idMes, ano));
        }

        /// <summary>
        /// True when processing already exists for the server's current date, across all contracts.
        /// </summary>
        private bool ExisteProcessado()
        {
            return dAL_Create_BD.LeituraBool(RH_processsamento_salario_indentificar_qual_data_processar_exite(dAL_Suporte.data_BD()));
        }

        /// <summary>
        /// Same check as ExisteProcessado, but limited to one contract, so
        /// AddProcessamentoAtualizar can fill in only the contracts that are missing.
        /// </summary>
        private bool ExisteProcessado(string idContrato)
        {
            return dAL_Create_BD.LeituraBool(RH_processsamento_salario_indentificar_qual_data_processar_exite_contrato(dAL_Suporte.data_BD(), idContrato));
        }
        
        /// <summary>
        /// Cancels a contract's salary for a month. Parameters are set first, and the
        /// SelectSalarioPorID command must succeed before the unprocessing update runs. Only when
        /// both succeed is the receipt cancelled, and then true is returned even though the receipt
        /// result is not checked.
        /// </summary>
        public bool ProcessarSalarioAnular(int ID_CONTRATO, int ANO, int MES)
        {
            dAL_Create_BD.Parameters = new MySqlParameter[2];
            dAL_Create_BD.Parameters[0] = new MySqlParameter("@PROCESSADO", MySqlDbType.Enum);
            dAL_Create_BD.Parameters[0].Value = "0";
            dAL_Create_BD.Parameters[1] = new MySqlParameter("@ID_CONTRATO", MySqlDbType.VarChar);
            dAL_Create_BD.Parameters[1].Value = ID_CONTRATO;

            // This call takes no parameter array, so the array set above is used only by the
            // update on the next step.
            if (dAL_Create_BD.executarComando(SelectSalarioPorID(ID_CONTRATO, ANO, MES)))
            {
                if (dAL_Create_BD.executarComandoParamentro(RH_Processar_Salario_Anular(), dAL_Create_BD.Parameters))
                {
                    // Runs after the salary update, so IDProcessamentoSalario finds the processing
                    // row for that contract, year and month.
                    ProcessarReciboAnular(ID_CONTRATO, ANO, MES);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Looks up the processing row's bll.ID for a contract, year and month.
        /// ProcessarReciboAnular uses it as the receipt key.
        /// </summary>
        private int IDProcessamentoSalario(int ID_CONTRATO, int ANO, int MES)
        {
            return dAL_Create_BD.LeituraInt(RH_Recuperar_Id_Processamento_Salario(ID_CONTRATO, ANO, MES), bll.ID);
        }

        /// <summary>
        /// The id lookup happens inside the call, so it is a separate query issued just before the
        /// receipt update.
        /// </summary>
        private bool ProcessarReciboAnular(int ID_CONTRATO, int ANO, int MES)
        {
            return dAL_Create_BD.executarComando(RH_Processar_Recibo_Anular(IDProcessamentoSalario(ID_CONTRATO, ANO, MES)));
        }
        /// <summary>
        /// Marks one contract's salary as processed for MES and ANO and stores Obs. The integer
        /// month and year are sent as VarChar values, and the command's own success is returned.
        /// </summary>
        public bool ProcessarSalario(int ID_CONTRATO, int MES , int ANO, string Obs)
        {
            dAL_Create_BD.Parameters = new MySqlParameter[5];
            dAL_Create_BD.Parameters[0] = new MySqlParameter("@PROCESSADO", MySqlDbType.Enum);
            dAL_Create_BD.Parameters[0].Value = "1";
            dAL_Create_BD.Parameters[1] = new MySqlParameter("@ID_CONTRATO", MySqlDbType.VarChar);
            dAL_Create_BD.Parameters[1].Value = ID_CONTRATO;
            dAL_Create_BD.Parameters[2] = new MySqlParameter("@MES", MySqlDbType.VarChar);
            dAL_Create_BD.Parameters[2].Value = MES;
            dAL_Create_BD.Parameters[3] = new MySqlParameter("@ANO", MySqlDbType.VarChar);
            dAL_Create_BD.Parameters[3].Value = ANO;
            dAL_Create_BD.Parameters[4] = new MySqlParameter("@OBSERVACOES", MySqlDbType.VarChar);
            dAL_Create_BD.Parameters[4].Value = Obs;

            if (dAL_Create_BD.executarComandoParamentro(RH_Processar_Salario(), dAL_Create_BD.Parameters))
            return true;
            else return false;
        }

        /// <summary>
        /// Sets the receipt flag to "1" for a contract, month and year. It is the receipt-side
        /// counterpart of ProcessarSalario.
        /// </summary>
        public bool ProcessarRecibo(int ID_CONTRATO, int MES, int ANO)
        {
            dAL_Create_BD.Parameters = new MySqlParameter[4];
            dAL_Create_BD.Parameters[0] = new MySqlParameter("@PROCESSAR", MySqlDbType.VarChar);
            dAL_Create_BD.Parameters[0].Value = "1";
            dAL_Create_BD.Parameters[1] = new MySqlParameter("@ID_CONTRATO", MySqlDbType.VarChar);
            dAL_Create_BD.Parameters[1].Value = ID_CONTRATO;
            dAL_Create_BD.Parameters[2] = new MySqlParameter("@MES", MySqlDbType.VarChar);
            dAL_Create_BD.Parameters[2].Value = MES;
            dAL_Create_BD.Parameters[3] = new MySqlParameter("@ANO", MySqlDbType.VarChar);
            dAL_Create_BD.Parameters[3].Value = ANO;

            if (dAL_Create_BD.executarComandoParamentro(RH_Processar_recibo(), dAL_Create_BD.Parameters))
                return true;
            else return false;
        }


        /// <summary>
        /// Creates processing rows for all contracted employees for the server's current date, but
        /// only when no processing exists yet for that date. Either way it returns true.
        /// </summary>
        public bool AddProcessamento()
        {
            // Placeholder only. It is replaced by the server date before use.
            string data = bll.R;

            // The guard is global, so if even one contract already has a row for today, nothing is
            // inserted for anyone.
            if (!ExisteProcessado())
            {
                // Fetched once, so every row in this run shares the same date, month and year.
                data = dAL_Suporte.data_BD();


                // Each row gets a fresh seven-element array. Month and year are derived from the
                // date, so a date in March gives MES 3 and ANO equal to that date's year.
                foreach (DataRow dtr in BuscarFuncionarioProcessamentoDeSalario().Rows)
                {
                    dAL_Create_BD.Parameters = new MySqlParameter[7];

                    dAL_Create_BD.Parameters[0] = new MySqlParameter(bll.Q, MySqlDbType.VarChar);
                    dAL_Create_BD.Parameters[0].Value = dtr[bll.NOME].ToString();

                    dAL_Create_BD.Parameters[1] = new MySqlParameter(bll.ID_CONTRATO, MySqlDbType.VarChar);
                    dAL_Create_BD.Parameters[1].Value = dtr[bll.ID_CONTRATO].ToString();


                    dAL_Create_BD.Parameters[2] = new MySqlParameter(bll.DATA, MySqlDbType.Date);
                    dAL_Create_BD.Parameters[2].Value = data;


                    dAL_Create_BD.Parameters[3] = new MySqlParameter(bll.MES, MySqlDbType.VarChar);
                    dAL_Create_BD.Parameters[3].Value = Convert.ToDateTime(data).Month;

                    dAL_Create_BD.Parameters[4] = new MySqlParameter(bll.OBSERVACOES, MySqlDbType.VarChar);
                    dAL_Create_BD.Parameters[4].Value = bll.OBSERVACOES;

                    dAL_Create_BD.Parameters[5] = new MySqlParameter(bll.PROCESSADO, MySqlDbType.Int32);
                    dAL_Create_BD.Parameters[5].Value = 1;

                    dAL_Create_BD.Parameters[6] = new MySqlParameter(bll.ANO, MySqlDbType.VarChar);
                    dAL_Create_BD.Parameters[6].Value = Convert.ToDateTime(data).Year;

                    // The insert result is ignored, so a failed row neither stops the loop nor
                    // changes the return value.
                    if (dAL_Create_BD.executarComandoParamentro(RH_Processamento_Automatico(), dAL_Create_BD.Parameters))
                    {

                    }
                    
                }
                return true;
            }
            else return true;
        }


        /// <summary>
        /// Same insert as AddProcessamento, but for a caller-supplied date, which must parse with
        /// Convert.ToDateTime or the loop throws. Duplicates are avoided per contract rather than
        /// per date.
        /// </summary>
        public bool AddProcessamento(string Data)
        {
            

            foreach (DataRow dtr in BuscarFuncionarioProcessamentoDeSalario(Data).Rows)
            {
                dAL_Create_BD.Parameters = new MySqlParameter[7];

                dAL_Create_BD.Parameters[0] = new MySqlParameter(bll.Q, MySqlDbType.VarChar);
                dAL_Create_BD.Parameters[0].Value = dtr[bll.NOME].ToString();

                dAL_Create_BD.Parameters[1] = new MySqlParameter(bll.ID_CONTRATO, MySqlDbType.VarChar);
                dAL_Create_BD.Parameters[1].Value = dtr[bll.ID_CONTRATO].ToString();


                dAL_Create_BD.Parameters[2] = new MySqlParameter(bll.DATA, MySqlDbType.Date);
                dAL_Create_BD.Parameters[2].Value = Data;


                dAL_Create_BD.Parameters[3] = new MySqlParameter(bll.MES, MySqlDbType.VarChar);
                dAL_Create_BD.Parameters[3].Value = Convert.ToDateTime(Data).Month;

                dAL_Create_BD.Parameters[4] = new MySqlParameter(bll.OBSERVACOES, MySqlDbType.VarChar);
                dAL_Create_BD.Parameters[4].Value = bll.OBSERVACOES;

                dAL_Create_BD.Parameters[5] = new MySqlParameter(bll.PROCESSADO, MySqlDbType.Int32);
                dAL_Create_BD.Parameters[5].Value = 1;

                dAL_Create_BD.Parameters[6] = new MySqlParameter(bll.ANO, MySqlDbType.VarChar);
                dAL_Create_BD.Parameters[6].Value = Convert.ToDateTime(Data).Year;

                // Skips a contract that already has processing in the same year and month as Data.
                // Running this twice for the same month therefore inserts nothing the second time.
                if (!dAL_Create_BD.LeituraBool(RH_Processamento_salario_exixtencia_processamento_funcionario_mesmo_mes(
                    dtr[bll.ID_CONTRATO].ToString(), Convert.ToDateTime(Data).Year, Convert.ToDateTime(Data).Month)))
                {

                    if (dAL_Create_BD.executarComandoParamentro(RH_Processamento_Automatico(), dAL_Create_BD.Parameters))
                    {

                    }
                }
                
            }
            return true;
        }

        /// <summary>
        /// Uses the server date like AddProcessamento, but checks each contract on its own.
        /// Contracts added after today's run still get a row, and existing ones are left alone.
        /// </summary>
        public bool AddProcessamentoAtualizar()
        {
            string data = bll.R;

            data = dAL_Suporte.data_BD();

            foreach (DataRow dtr in BuscarFuncionarioProcessamentoDeSalario().Rows)
            {
                if (!ExisteProcessado(dtr[bll.ID_CONTRATO].ToString()))
                {
                    dAL_Create_BD.Parameters = new MySqlParameter[7];

                    dAL_Create_BD.Parameters[0] = new MySqlParameter(bll.Q, MySqlDbType.VarChar);
                    dAL_Create_BD.Parameters[0].Value = dtr[bll.NOME].ToString();

                    dAL_Create_BD.Parameters[1] = new MySqlParameter(bll.ID_CONTRATO, MySqlDbType.VarChar);
                    dAL_Create_BD.Parameters[1].Value = dtr[bll.ID_CONTRATO].ToString();


                    dAL_Create_BD.Parameters[2] = new MySqlParameter(bll.DATA, MySqlDbType.Date);
                    dAL_Create_BD.Parameters[2].Value = data;


                    dAL_Create_BD.Parameters[3] = new MySqlParameter(bll.MES, MySqlDbType.VarChar);
                    dAL_Create_BD.Parameters[3].Value = Convert.ToDateTime(data).Month;

                    dAL_Create_BD.Parameters[4] = new MySqlParameter(bll.OBSERVACOES, MySqlDbType.VarChar);
                    dAL_Create_BD.Parameters[4].Value = bll.OBSERVACOES;

                    dAL_Create_BD.Parameters[5] = new MySqlParameter(bll.PROCESSADO, MySqlDbType.Int32);
                    dAL_Create_BD.Parameters[5].Value = 1;

                    dAL_Create_BD.Parameters[6] = new MySqlParameter(bll.ANO, MySqlDbType.VarChar);
                    dAL_Create_BD.Parameters[6].Value = Convert.ToDateTime(data).Year;

                    if (dAL_Create_BD.executarComandoParamentro(RH_Processamento_Automatico(), dAL_Create_BD.Parameters))
                    {

                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Writes one full payslip row from the DTO. The eighteen parameters must keep the names
        /// and types the insert SQL expects, and the command result is returned.
        /// </summary>
        public bool RegistarProcessamentoSalario(DTO_Processamento_Salario dTO_Processamento_Salario)
        {
            dAL_Create_BD.Parameters = new MySqlParameter[18];

            dAL_Create_BD.Parameters[0] = new MySqlParameter(bll.ID_CONTRATO, MySqlDbType.Int32);
            dAL_Create_BD.Parameters[0].Value = dTO_Processamento_Salario.ID_CONTRATO;
            dAL_Create_BD.Parameters[1] = new MySqlParameter(bll.ANO, MySqlDbType.Int32);
            dAL_Create_BD.Parameters[1].Value = dTO_Processamento_Salario.ANO;
            dAL_Create_BD.Parameters[2] = new MySqlParameter(bll.MES, MySqlDbType.Int32);
            dAL_Create_BD.Parameters[2].Value = dTO_Processamento_Salario.MES;
            dAL_Create_BD.Parameters[3] = new MySqlParameter(bll.DATA, MySqlDbType.Date);
            dAL_Create_BD.Parameters[3].Value = dTO_Processamento_Salario.DATA;
            dAL_Create_BD.Parameters[4] = new MySqlParameter(bll.NOME_FUNCIONARIO, MySqlDbType.VarChar);
            dAL_Create_BD.Parameters[4].Value = dTO_Processamento_Salario.NOME_FUNCIONARIO;
            dAL_Create_BD.Parameters[5] = new MySqlParameter(bll.HORA_SEMANA, MySqlDbType.Int32);
            dAL_Create_BD.Parameters[5].Value = dTO_Processamento_Salario.HORA_SEMANA;
            dAL_Create_BD.Parameters[6] = new MySqlParameter(bll.HORAS_TRABALHADAS, MySqlDbType.Int32);
            dAL_Create_BD.Parameters[6].Value = dTO_Processamento_Salario.HORAS_TRABALHADAS;
            dAL_Create_BD.Parameters[7] = new MySqlParameter(bll.HORAS_NAO_TRABALHADAS, MySqlDbType.Int32);
            dAL_Create_BD.Parameters[7].Value = dTO_Processamento_Salario.HORAS_NAO_TRABALHADAS;
            dAL_Create_BD.Parameters[8] = new MySqlParameter(bll.IRT, MySqlDbType.Decimal);
            dAL_Create_BD.Parameters[8].Value = dTO_Processamento_Salario.IRT;
            dAL_Create_BD.Parameters[9] = new MySqlParameter(bll.SS, MySqlDbType.Decimal);
            dAL_Create_BD.Parameters[9].Value = dTO_Processamento_Salario.SS;
            dAL_Create_BD.Parameters[10] = new MySqlParameter(bll.FALTAS, MySqlDbType.Int32);
            dAL_Create_BD.Parameters[10].Value = dTO_Processamento_Salario.FALTAS;
            dAL_Create_BD.Parameters[11] = new MySqlParameter(bll.TOTAL_DESCONTO, MySqlDbType.Decimal);
            dAL_Create_BD.Parameters[11].Value = dTO_Processamento_Salario.TOTAL_DESCONTO;
            dAL_Create_BD.Parameters[12] = new MySqlParameter(bll.SALARIO_BASE, MySqlDbType.Decimal);
            dAL_Create_BD.Parameters[12].Value = dTO_Processamento_Salario.SALARIO_BASE;
            dAL_Create_BD.Parameters[13] = new MySqlParameter(bll.VALOR_HORA, MySqlDbType.Decimal);
            dAL_Create_BD.Parameters[13].Value = dTO_Processamento_Salario.VALOR_HORA;
            dAL_Create_BD.Parameters[14] = new MySqlParameter(bll.ABONO, MySqlDbType.Decimal);
            dAL_Create_BD.Parameters[14].Value = dTO_Processamento_Salario.ABONO;
            dAL_Create_BD.Parameters[15] = new MySqlParameter(bll.TOTAL_A_PAGAR, MySqlDbType.Decimal);
            dAL_Create_BD.Parameters[15].Value = dTO_Processamento_Salario.TOTAL_A_PAGAR;
            dAL_Create_BD.Parameters[16] = new MySqlParameter(bll.TOTAL_LIQIUDO, MySqlDbType.Decimal);
            dAL_Create_BD.Parameters[16].Value = dTO_Processamento_Salario.TOTAL_LIQUIDO;
            dAL_Create_BD.Parameters[17] = new MySqlParameter(bll.ESCALAO, MySqlDbType.VarChar);
            dAL_Create_BD.Parameters[17].Value = dTO_Processamento_Salario.ESCALAO;

            if (dAL_Create_BD.executarComandoParamentro(RHRegistrarProcessamentoSalario(), dAL_Create_BD.Parameters))
            {
                return true;
            }
            else return false;
        }
        
        /// <summary>
        /// Reads bll.ID from the max-ID subsidy query. It is called twice in one addSubsidio flow:
        /// once before the insert and once after it.
        /// </summary>
        private int IdSubsidio()
        {
            return dAL_Create_BD.LeituraInt(RH_processamento_salario_subsidio_maxID(), bll.ID);
        }
        /// <summary>
        /// Inserts a named subsidy, then adds its value to the IRT subsidy table under the column
        /// chosen by TIPO. It returns false if the first insert fails, and otherwise returns the
        /// second step's result.
        /// </summary>
        public bool addSubsidio(string nome, decimal valor,  string TIPO)
        {

            dAL_Create_BD.Parameters = new MySqlParameter[3];

            dAL_Create_BD.Parameters[0] = new MySqlParameter(bll.Q, MySqlDbType.VarChar);
            dAL_Create_BD.Parameters[0].Value = nome;
            dAL_Create_BD.Parameters[1] = new MySqlParameter(bll.VALOR, MySqlDbType.Decimal);
            dAL_Create_BD.Parameters[1].Value = valor;
            dAL_Create_BD.Parameters[2] = new MySqlParameter(bll.ID, MySqlDbType.VarChar);
            // Read before the insert, so this is the id as it stands before the new subsidy row
            // exists.
            dAL_Create_BD.Parameters[2].Value = IdSubsidio();


            if (dAL_Create_BD.executarComandoParamentro(RH_processssamento_salario_add_novo_subsidio(), dAL_Create_BD.Parameters))
            {
                // Runs only after the first insert succeeds. The call replaces the shared
                // Parameters array.
                return AddSubsidioIRT(TIPO, valor);
            }
            else return false;

        }
        /// <summary>
        /// Writes value v into the subsidy column picked by salario(tIPO), keyed by an id read
        /// after the subsidy insert has run.
        /// </summary>
        private bool AddSubsidioIRT(string tIPO, decimal v)
        {
            string TIPOSALARIO = salario(tIPO);

            dAL_Create_BD.Parameters = new MySqlParameter[2];

            // The column name from salario doubles as the parameter name, and it is also spliced
            // between the two SQL fragments below, so the column text and the parameter must
            // match.
            dAL_Create_BD.Parameters[0] = new MySqlParameter(TIPOSALARIO, MySqlDbType.Decimal);
            dAL_Create_BD.Parameters[0].Value = v;
            dAL_Create_BD.Parameters[1] = new MySqlParameter(bll.ID, MySqlDbType.Int32);
            dAL_Create_BD.Parameters[1].Value = IdSubsidio();
            return dAL_Create_BD.executarComandoParamentro(RH_processssamento_salario_add_novo_subsidio_IRT(TIPOSALARIO) + TIPOSALARIO + RH_processssamento_salario_add_novo_subsidio_IRT2(), dAL_Create_BD.Parameters);
        }

        /// <summary>
        /// Maps a subsidy type to its column constant. Any type not listed, including null, maps to
        /// bll.SUBSIDIO_TRANSPORTE.
        /// </summary>
        private string salario(string tIPO)
        {
            if (tIPO == bll.PRM_Alimentação) return bll.SUBSIDIO_ALIMENTACAO;
            else if (tIPO == bll.PRM_Ferias) return bll.SUBSIDIO_FERIAS;
            else if (tIPO == bll.PRM_subsidio_natal) return bll.SUBSIDIO_NATAL;
            else if (tIPO == bll.PRM_Festividade) return bll.SUBSIDIO_FESTIVIDADE;
            else if (tIPO == bll.PRM_natalidade) return bll.SUBSIDIO_NATALIDADE;
            else if (tIPO == bll.PRM_meninos_meninas) return bll.SUBSIDIO_MENINOS_MENINAS;
            else if (tIPO == bll.PRM_descendente_a_cargo) return bll.SUBSIDIO_DESCENDENTE_A_CARGO;
            else if (tIPO == bll.PRM_casamento) return bll.SUBSIDIO_CASAMENTO;
            else return bll.SUBSIDIO_TRANSPORTE;

        }

        /// <summary>
        /// Marks the month as paid only when the paid-record count equals TotalFuncionarios. For
        /// example, 10 paid rows against 12 employees returns false and nothing is updated.
        /// </summary>
        public bool UpdateEstadoMesProcessado(int idMes, int ano, int TotalFuncionarios)
        {
            if (VerificarSeTodosForamPagos(idMes, ano).Rows.Count == TotalFuncionarios)
            {
                dAL_Create_BD.Parameters = new MySqlParameter[3];
                dAL_Create_BD.Parameters[0] = new MySqlParameter("@MES", MySqlDbType.Int32);
                dAL_Create_BD.Parameters[0].Value = idMes;
                dAL_Create_BD.Parameters[1] = new MySqlParameter("@PAGO", MySqlDbType.VarChar);
                dAL_Create_BD.Parameters[1].Value = bll.Sim;
                dAL_Create_BD.Parameters[2] = new MySqlParameter("@ANO", MySqlDbType.Int32);
                dAL_Create_BD.Parameters[2].Value = ano;

                if (dAL_Create_BD.executarComandoParamentro(RH_Update_Estado_Pago_Mes(), dAL_Create_BD.Parameters))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Replaces an IRT bracket. The first command runs with escalao and colour bll.Preto and
        /// its result is ignored, then the new bracket's limits, fixed part, rate and excess are
        /// inserted. Only the insert result is returned.
        /// </summary>
        public bool inserIRT(DTO_IRT DTOIRT)
        {
            dAL_Create_BD.Parameters = new MySqlParameter[2];
            dAL_Create_BD.Parameters[0] = new MySqlParameter("@ESCALAO", MySqlDbType.VarChar);
            dAL_Create_BD.Parameters[0].Value = DTOIRT.Escalao;
            dAL_Create_BD.Parameters[1] = new MySqlParameter("@COR", MySqlDbType.Enum);
            dAL_Create_BD.Parameters[1].Value = bll.Preto;
            if (dAL_Create_BD.executarComandoParamentro(RH_processsamento_salario_remove_IRT(), dAL_Create_BD.Parameters))
            {

            }
            // A new array is needed because the first command's two parameters must not be sent
            // along with the insert.
            dAL_Create_BD.Parameters = new MySqlParameter[6];
            dAL_Create_BD.Parameters[0] = new MySqlParameter("@ESCALAO", MySqlDbType.VarChar);
            dAL_Create_BD.Parameters[0].Value = DTOIRT.Escalao;
            dAL_Create_BD.Parameters[1] = new MySqlParameter("@DE", MySqlDbType.Decimal);
            dAL_Create_BD.Parameters[1].Value = DTOIRT.De;
            dAL_Create_BD.Parameters[2] = new MySqlParameter("@ATE", MySqlDbType.Decimal);
            dAL_Create_BD.Parameters[2].Value = DTOIRT.Ate;
            dAL_Create_BD.Parameters[3] = new MySqlParameter("@PARCELA_FIXA", MySqlDbType.Decimal);
            dAL_Create_BD.Parameters[3].Value = DTOIRT.Parcela_fixa;
            dAL_Create_BD.Parameters[4] = new MySqlParameter("@TAXA", MySqlDbType.Decimal);
            dAL_Create_BD.Parameters[4].Value = DTOIRT.Tatxa;
            dAL_Create_BD.Parameters[5] = new MySqlParameter("@EXCESSO", MySqlDbType.Decimal);
            dAL_Create_BD.Parameters[5].Value = DTOIRT.Excesso;

            if (dAL_Create_BD.executarComandoParamentro(RH_processsamento_salario_inserir_IRT(), dAL_Create_BD.Parameters))
            {
                return true;
            }
            else return false;
        }

        


        public DataTable mapaProcessamentoSalario(int ano, int mes)
        {
            return dAL_Create_BD.retDadosTabela(RH_mapa_processsamento_salario(ano, mes));
        }
        public DataTable buscarMesProcessamento()
        {
            return dAL_Create_BD.retDadosTabela(RH_buscar_data_mes_processamento_salario());
        }


        public DataTable TabelaIRT()
        {
            return dAL_Create_BD.retDadosTabela(RH_mostrar_Tabela_IRT_sf());
        } 

        /// <summary>
        /// Parses the server's date-time text with the current culture's rules.
        /// </summary>
        public DateTime dataHora()
        { return Convert.ToDateTime(dAL_Suporte.data_E_hora_BD()); }


        public DataTable TabelaIRTColuna()
        {
            return dAL_Create_BD.retDadosTabela(Tabela_IRT());
        }

        /// <summary>
        /// Returns the "horas_semana" column for the contract's query as text, with no numeric
        /// conversion.
        /// </summary>
        public string buscarHorasSemanas(int idContrato)
        {
            return dAL_Create_BD.Leitura(RH_buscarHorasNaSemana(idContrato), "horas_semana");
        }

        /// <summary>
        /// Returns the IRT bracket rows whose De..Ate range includes the salary. Both ends are
        /// inclusive, so a salary equal to a bracket boundary matches that bracket.
        /// </summary>
        public DataTable buscarDadosTabelaIRT(decimal salario)
        {
            // The salary is written straight into the SQL. Its decimal text uses the invariant
            // culture's separator. The join has no key, so each matching bracket repeats once per
            // schedule row.
            string salarioTexto = salario.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return dAL_Create_BD.retDadosTabela("SELECT IRT.* FROM horas_semanas_funcionario AS HSF JOIN tabela_irt_sf AS IRT ON IRT.De<= "+salarioTexto+" AND IRT.Ate >= "+salarioTexto+"");
        }

        /// <summary>
        /// Resolves the contract's schedule id, then returns what LeituraBool reads from the same
        /// weekly-hours query that HorasSemana lists.
        /// </summary>
        public bool AtrasoExiste(int IDContrato)
        {

            int idTipoEscala = dAL_Create_BD.LeituraInt(RH_processssamento_salario_buscar_ID_escalaTrabalho_contrato(IDContrato), bll.ESCALA_TRABALHO);
            return existeAtraso(idTipoEscala);

        }


        /// <summary>
        /// Builds a one-row summary of late hours, extra hours, days with lateness and scheduled
        /// days for a contract's month. Any failure still yields a row, with zeros for whatever was
        /// not reached.
        /// </summary>
        public DataTable ResumoHorasFuncionario(int IDContrato, int mes, int ano)
        {
            DataTable resultado = new DataTable();
            resultado.Columns.Add("HorasAtraso", typeof(double));
            resultado.Columns.Add("HorasExtra", typeof(double));
            resultado.Columns.Add("DiasComAtraso", typeof(int));
            resultado.Columns.Add("DiasTrabalhados", typeof(int));

            double totalAtraso = 0;
            double totalExtra = 0;
            int diasComAtraso = 0;
            int diasTrabalhados = 0;

            try
            {
                // Schedule id for the contract. The daily configuration query below filters its
                // ID_CONTRATO column by this schedule id, not by the contract id.
                int idEscala = dAL_Create_BD.LeituraInt(
                    RH_processssamento_salario_buscar_ID_escalaTrabalho_contrato(IDContrato), bll.ESCALA_TRABALHO);

                // Clock-in rows are fetched for the whole month in one query and filtered per day
                // in memory. The filter value passed as ID_CONTRATO is the contract id.
                DataTable tabelaBatidas = dAL_Create_BD.retDadosTabela(
                    "SELECT * FROM registro_entrada_saida_controle WHERE month(Data) = " + mes +
                    " AND Year(Data) = " + ano + " AND ID_CONTRATO = " + IDContrato + " ORDER BY Hora");

                // Throws for a month outside 1–12. The outer catch then leaves every total at
                // zero.
                int diasNoMes = DateTime.DaysInMonth(ano, mes);

                // Each day has its own try, so a bad value skips only that day. A day that fails
                // after diasTrabalhados was incremented stays counted.
                for (int dia = 1; dia <= diasNoMes; dia++)
                {
                    try
                    {
                        DateTime data = new DateTime(ano, mes, dia);

                        // Ignorar se for domingo
                        if (data.DayOfWeek == DayOfWeek.Sunday)
                            continue;

                        string dataFormatada = data.ToString("yyyy-MM-dd");
                        // Queried for each day, so a 31-day month makes up to 31 extra round
                        // trips.
                        DataTable configDia = dAL_Create_BD.retDadosTabela(
                            "SELECT * FROM horas_semanas_funcionario WHERE DataSimples = '" + dataFormatada + "' AND ID_CONTRATO = " + idEscala);

                        // Days with no schedule row are neither worked nor late.
                        if (configDia.Rows.Count == 0)
                            continue;

                        // Counted before the entry and exit checks, so a scheduled day with blank
                        // times still counts as worked.
                        diasTrabalhados++;

                        string entradaEsperada = configDia.Rows[0][bll.HORA_ENTRADA].ToString();
                        string saidaEsperada = configDia.Rows[0][bll.HORA_SAIDA].ToString();

                        if (string.IsNullOrEmpty(entradaEsperada) || string.IsNullOrEmpty(saidaEsperada))
                            continue;

                        // Combines the day with the expected time truncated to hours and minutes,
                        // so seconds in the schedule are dropped.
                        DateTime entradaConfig = Convert.ToDateTime(data.ToString(bll.data) + " " + Convert.ToDateTime(entradaEsperada).ToString(bll.HH_mm));
                        DateTime saidaConfig = Convert.ToDateTime(data.ToString(bll.data) + " " + Convert.ToDateTime(saidaEsperada).ToString(bll.HH_mm));

                        // Keeps only this day's clock rows from the month-wide table fetched
                        // earlier.
                        var registrosDoDia = tabelaBatidas.AsEnumerable()
                            .Where(r => Convert.ToDateTime(r[bll.DATA]).Date == data.Date)
                            .ToList();

                        // A scheduled day with no clock rows counts the whole expected span as
                        // lateness. For 08:00–17:00 that adds 9 hours and one late day.
                        if (registrosDoDia.Count == 0)
                        {
                            // Nenhuma batida no dia, considerar falta
                            TimeSpan atraso = saidaConfig - entradaConfig;
                            totalAtraso += atraso.TotalHours;
                            diasComAtraso++;
                            continue;
                        }

                        // The earliest entry of either entry type is used, so an extra entry can
                        // stand in for a normal one.
                        var registroEntrada = registrosDoDia.Where(r => r[bll.TIPO_REGISTRO].ToString() == bll.Entrada || r[bll.TIPO_REGISTRO].ToString() == bll.ENTRADA_EXTRA)
                                                            .OrderBy(r => Convert.ToDateTime(r[bll.HORA]))
                                                            .FirstOrDefault();

                        // The latest exit is used. Exits are optional, so a day with an entry but
                        // no exit is judged on the entry only.
                        var registroSaida = registrosDoDia.Where(r => r[bll.TIPO_REGISTRO].ToString() == bll.Saida)
                                                            .OrderByDescending(r => Convert.ToDateTime(r[bll.HORA]))
                                                            .FirstOrDefault();

                        // Clock rows that contain only exits are treated like a full absence.
                        if (registroEntrada == null)
                        {
                            TimeSpan atraso = saidaConfig - entradaConfig;
                            totalAtraso += atraso.TotalHours;
                            diasComAtraso++;
                            continue;
                        }

                        DateTime entradaReal = Convert.ToDateTime(data.ToString(bll.data) + " " + Convert.ToDateTime(registroEntrada[bll.HORA]).ToString(bll.HH_mm));

                        // Lateness from a late entry adds hours but does not increase
                        // diasComAtraso, which counts only full absences. Entry at 08:30 against
                        // 08:00 adds 0.5.
                        if (entradaReal > entradaConfig)
                        {
                            TimeSpan atraso = entradaReal - entradaConfig;
                            totalAtraso += atraso.TotalHours;
                        }

                        // Early exit and overtime cannot both apply on one day. With exit expected
                        // at 17:00, leaving at 16:00 adds 1 late hour and leaving at 18:15 adds
                        // 1.25 extra hours.
                        if (registroSaida != null)
                        {
                            DateTime saidaReal = Convert.ToDateTime(data.ToString(bll.data) + " " + Convert.ToDateTime(registroSaida[bll.HORA]).ToString(bll.HH_mm));

                            // Atraso na saída (sair mais cedo)
                            if (saidaReal < saidaConfig)
                            {
                                TimeSpan atraso = saidaConfig - saidaReal;
                                totalAtraso += atraso.TotalHours;
                            }

                            // Saída depois da configurada (hora extra)
                            if (saidaReal > saidaConfig)
                            {
                                TimeSpan extra = saidaReal - saidaConfig;
                                totalExtra += extra.TotalHours;
                            }
                        }
                    }
                    catch
                    {
                        // Se der erro, ignora o dia
                    }
                }
            }
            catch
            {
                // Se der erro geral, ignora
            }

            // Totals are rounded to two decimals. Day counts are stored as they stand.
            resultado.Rows.Add(Math.Round(totalAtraso, 2), Math.Round(totalExtra, 2), diasComAtraso, diasTrabalhados);

            return resultado;
        }


        /// <summary>
        /// Sums each clock row's lateness against the schedule's entry time for that row's weekday,
        /// in whole hours.
        /// </summary>
        public int horasNaoTrabalhadas(int IDContrato , int mes,  int ano)
        {
            TimeSpan diferenca = new TimeSpan();
            string Time1 = bll.R;
            string Time2 = bll.R;
            int horas_nao_trabalhadas = 0;
            double gethoras = 0;

            // Schedule id used both to filter the clock rows and to look up the expected entry
            // time.
            int idTipoEscala = dAL_Create_BD.LeituraInt(RH_processssamento_salario_buscar_ID_escalaTrabalho_contrato(IDContrato), bll.ESCALA_TRABALHO);

            DataTable HORAS_FUNCIONARIO = dAL_Create_BD.retDadosTabela(RH_select_RegistroEntradaSaida_mes_ano_IDEscala_IDContrato(mes,  ano,  idTipoEscala, IDContrato));
            foreach (DataRow dtr in HORAS_FUNCIONARIO.Rows)
            {
                // Prefixes each time with bll.D so that both values parse as full date-times on
                // the same base day, leaving only the time of day to differ.
                Time1 = bll.D + Convert.ToDateTime(dtr[bll.HORA].ToString()).ToString(bll.HH_mm); 
                

                try
                {
                    // The expected entry for that weekday is looked up per row. The row query above
                    // filters by the schedule id and the contract id.
                    Time2 = buscarHora(bll.HORA_ENTRADA, idTipoEscala, Convert.ToDateTime(dtr[bll.HORA].ToString()).ToString(bll.Dddd));
                    Time2 = bll.D + Convert.ToDateTime(Time2).ToString(bll.HH_mm);
                    // If the lookup or the parse fails, diferenca is reset to zero for this row.
                    diferenca = DateTime.Parse(Time1) - DateTime.Parse(Time2);

                }
                catch
                {
                    diferenca = TimeSpan.Zero;
                }

                 gethoras = diferenca.TotalHours;
                // Convert.ToInt32 rounds half to even, so 40 minutes late (0.67 h) adds 1, 30
                // minutes (0.5) adds 0, and 90 minutes (1.5) adds 2.
                horas_nao_trabalhadas += Math.Max(0, Convert.ToInt32(gethoras));
            }
            // Each row adds only its lateness, so early rows do not cancel late ones. For
            // example, +2 and -3 give 2.
            return horas_nao_trabalhadas;
        }

        /// <summary>
        /// Calcula o número de dias em falta num determinado mês para um contrato específico
        /// com base na sua escala de trabalho
        /// </summary>
        /// <param name="mes">Mês a ser verificado (1-12)</param>
        /// <param name="ano">Ano a ser verificado</param>
        /// <param name="idEscalatrabalho">ID da escala de trabalho</param>
        /// <param name="idContrato">ID do contrato</param>
        /// <returns>Número de dias em falta</returns>
        public int CalcularDiasEmFalta(int mes, int ano, int idEscalatrabalho, int idContrato)
        {
            // Any exception is swallowed, and the count reached so far is returned. A failure
            // before the loop therefore returns 0.
            int diasEmFalta = 0;
            try
            {                
                // Obter os dias de trabalho da escala
                var diasDeTrabalho = ObterDiasDeTrabalhoEscala(idEscalatrabalho);

                // Se não houver dias definidos na escala, retornar 0
                if (diasDeTrabalho == null || diasDeTrabalho.Count == 0)
                    return diasEmFalta;

                // Converter os dias para um HashSet para facilitar a busca
                var diasSemana = new HashSet<string>(diasDeTrabalho, StringComparer.OrdinalIgnoreCase);

                // Obter todos os dias úteis de acordo com a escala
                var diasUteis = ObterDiasUteisDoMes(ano, mes, diasSemana);

                // For example, a Monday-to-Friday schedule with 22 such days in the month, 20 of
                // them with activity, returns 2.
                foreach (var dia in diasUteis)
                {
                    // Verificar se existe registro de atividade neste dia
                    bool temAtividade = ExisteAtividadeNoDia(dia.ToString("yyyy-MM-dd"), idContrato);

                    // Se não houver atividade, incrementar dias em falta
                    if (!temAtividade)
                        diasEmFalta++;
                }
            }
            catch (Exception ex)
            {
            }

            return diasEmFalta;
        }

        /// <summary>
        /// Obtém a lista de dias de trabalho para uma escala específica
        /// </summary>
        private List<string> ObterDiasDeTrabalhoEscala(int idEscala)
        {
            // Returns the schedule's day titles that match one of the bll.SEG…bll.DOM constants.
            // Only titles that also equal the bll.Segunda…bll.Domingo names, ignoring case, will
            // match days in ObterDiasUteisDoMes.
            string sql = $@"SELECT horasem.Title 
                FROM horas_semanas_funcionario as horasem
                join horas_semanais hs on hs.ID_HORA_SEMANA = horasem.ID
                where hs.ID = {idEscala} 
                and(horasem.Title = '{bll.SEG}' or
                    horasem.Title = '{bll.TER}' or
                    horasem.Title = '{bll.QUA}' or
                    horasem.Title = '{bll.QUI}' or
                    horasem.Title = '{bll.SEX}' or
                    horasem.Title = '{bll.SAB}' or
                    horasem.Title = '{bll.DOM}');";

            string campo = bll.Q;
            Dictionary<string, object> parametros = new Dictionary<string, object>
            {
                { "@idEscala", idEscala }
            };

            // Usando o método específico para selecionar lista de um único campo
            List<string> diasDeTrabalho = new List<string>();
            // Reads the bll.Q column from each result row into the list.
            diasDeTrabalho = dAL_Create_BD.LeituraListaSimple(diasDeTrabalho, sql, campo);

            return diasDeTrabalho;
        }

        /// <summary>
        /// Gera uma lista de datas que são dias úteis de acordo com a escala
        /// </summary>
        private List<DateTime> ObterDiasUteisDoMes(int ano, int mes, HashSet<string> diasSemana)
        {
            // Walks from the first to the last calendar day, inclusive. AddMonths(1).AddDays(-1)
            // gives the 29th in a leap-year February and the 30th in April.
            List<DateTime> diasUteis = new List<DateTime>();

            // Primeiro dia do mês
            DateTime primeiroDia = new DateTime(ano, mes, 1);

            // Último dia do mês
            DateTime ultimoDia = primeiroDia.AddMonths(1).AddDays(-1);

            // Iterar por todos os dias do mês
            for (DateTime data = primeiroDia; data <= ultimoDia; data = data.AddDays(1))
            {
                // Obter o dia da semana em português
                string diaSemanaCurrent = ObterDiaSemanaPortugues(data.DayOfWeek);

                // Verificar se este dia da semana é um dia de trabalho
                if (diasSemana.Contains(diaSemanaCurrent))
                {
                    diasUteis.Add(data.Date); // adicionamos a data sem horas (Date)
                }

            }

            return diasUteis;
        }

        /// <summary>
        /// Converte o DayOfWeek para o formato usado no sistema
        /// </summary>
        private string ObterDiaSemanaPortugues(DayOfWeek diaSemana)
        {
            // Each DayOfWeek is mapped to the day-name constant that the schedule titles are
            // compared against.
            switch (diaSemana)
            {
                case DayOfWeek.Monday: return bll.Segunda;
                case DayOfWeek.Tuesday: return bll.Terca;
                case DayOfWeek.Wednesday: return bll.Quarta;
                case DayOfWeek.Thursday: return bll.Quinta;
                case DayOfWeek.Friday: return bll.Sexta;
                case DayOfWeek.Saturday: return bll.Sabado;
                case DayOfWeek.Sunday: return bll.Domingo;
                default: throw new ArgumentOutOfRangeException(bll.diaSemana, bll.Diaaasemana);
            }
        }

        /// <summary>
        /// Verifica se existe registro de atividade em um determinado dia
        /// </summary>
        private bool ExisteAtividadeNoDia(string dataFormatada, int idContrato)
        {
            // Activity is checked in the final pause/entry/exit table by exact DataRegisto date,
            // so the date must be passed in yyyy-MM-dd form.
            string sql = $"SELECT EXISTS(SELECT 1 FROM registo_tempo_pausa_entrada_saida_final WHERE DataRegisto = '{dataFormatada}' AND ID_CONTRATO = {idContrato})";

             return dAL_Create_BD.LeituraBool(sql);
        }



        /// <summary>
        /// Calcula o total de horas trabalhadas no mês a partir dos registos de entrada e da última hora registada ou da hora de saída da escala
        /// </summary>
        public int horasTrabalhadas(int IDContrato, int mes, int ano)
        {
            TimeSpan diferenca = new TimeSpan();
            string Time1 = bll.R;
            string Time2 = bll.R;
            int horascalculadas = 0;
            double gethoras = 0;
            // The schedule id filters the month's clock rows and also feeds both exit-time
            // lookups.
            int idTipoEscala = dAL_Create_BD.LeituraInt(RH_processssamento_salario_buscar_ID_escalaTrabalho_contrato(IDContrato), bll.ESCALA_TRABALHO);

            DataTable HORAS_FUNCIONARIO = dAL_Create_BD.retDadosTabela(RH_select_RegistroEntradaSaida_mes_ano_IDEscala_IDContrato(mes, ano, idTipoEscala , IDContrato));

            foreach (DataRow dtr in HORAS_FUNCIONARIO.Rows)
            {
                Time1 = bll.D + Convert.ToDateTime(dtr[bll.HORA].ToString()).ToString(bll.HH_mm);

                // For each row, reads the last hour recorded on that row's date for the schedule.
                // This is one query per clock row.
                Time2 = dAL_Create_BD.Leitura(SelectUltimaHoraRegistrada(Convert.ToDateTime(dtr[bll.DATA].ToString()).ToString(bll.data), idTipoEscala), bll.HORA);

                try
                {
                    // This is reset per row so that a failed parse adds 0 hours.
                    gethoras = 0;

                    // When a last hour exists, it ends the span. Otherwise the schedule's exit
                    // time for that weekday is used.
                    if (Time2 != bll.R)
                    {
                        Time2 = bll.D + Convert.ToDateTime(Time2).ToString(bll.HH_mm);
                        diferenca = DateTime.Parse(Time2) - DateTime.Parse(Time1);
                        gethoras = diferenca.TotalHours;
                    }
                    else
                    {
                        Time2 = buscarHora(bll.HORA_SAIDA, idTipoEscala, Convert.ToDateTime(dtr[bll.HORA].ToString()).ToString(bll.Dddd));
                        Time2 = bll.D + Convert.ToDateTime(Time2).ToString(bll.HH_mm);
                        diferenca = DateTime.Parse(Time2) - DateTime.Parse(Time1);
                        gethoras = diferenca.TotalHours;
                    }
                }
                catch
                {

                }
                // Rounded half to even per row. For example, 08:00 to 17:30 gives 9.5, which adds
                // 10, while 8.5 would add 8. A span that ends before its start adds a negative
                // value.
                horascalculadas += Convert.ToInt32(gethoras);
            }

            return horascalculadas;
        }

        /// <summary>
        /// Sums each weekday's entry-minus-exit span with its sign, then flips only the total's
        /// sign if it is negative. Five 08:00–17:00 days give −45 and then 45.
        /// </summary>
        public int horasSemana(int IDContrato)
        {
            TimeSpan diferenca = new TimeSpan();
            string Time1 = bll.R;
            string Time2 = bll.R;
            int horascalculadas = 0;
            double gethoras;
            // Schedule id for the contract. HorasSemana lists its daily rows.
            int um = dAL_Create_BD.LeituraInt(RH_processssamento_salario_buscar_ID_escalaTrabalho_contrato(IDContrato), bll.ESCALA_TRABALHO);
            foreach (DataRow dtr in HorasSemana(um).Rows)
            {
                Time1 = dtr[bll.HORA_ENTRADA].ToString();
                Time2 = dtr[bll.HORA_SAIDA].ToString();
                // Each span is rounded to whole hours before being added, so 08:00–16:30 (−8.5)
                // adds −8.
                diferenca = DateTime.Parse(Time1) - DateTime.Parse(Time2);
                gethoras = diferenca.TotalHours;
                horascalculadas += Convert.ToInt32(gethoras);
            }
            if (horascalculadas < 0)
                horascalculadas *= -1;
            return horascalculadas;
        }

        private DataTable HorasSemana(int ID)
        {
            return dAL_Create_BD.retDadosTabela(RH_buscar_horas_semana(ID));
        }

        /// <summary>
        /// Reads either the entry or the exit column, depending on horaentradasaida, from the
        /// schedule row for day Dia.
        /// </summary>
        private string buscarHora(string horaentradasaida, int ID, string Dia)
        {
            return dAL_Create_BD.Leitura(RH_buscar_horas_semana_horaEntrada(Dia, ID) , horaentradasaida);
        }

        /// <summary>
        /// Runs the same query as HorasSemana but returns only LeituraBool's reading of it.
        /// </summary>
        private bool existeAtraso(int ID)
        {
            return dAL_Create_BD.LeituraBool(RH_buscar_horas_semana(ID));
        }
        

        /// <summary>
        /// Adds the hours read from bll.NumeroDeHoras to one unit per missing scheduled day from
        /// CalcularDiasEmFalta. For example, 6 hours and 2 missing days return 8. ano must parse as
        /// an int, or Convert.ToInt32 throws.
        /// </summary>
        public int horasnAOTrabalhadas(int IDContrato, int mes, string ano)
        {
            int horastrabalhadas = 0;
            int IDespecificicontrato = dAL_Create_BD.LeituraInt(RH_processssamento_salario_buscar_ID_escalaTrabalho_contrato(IDContrato), bll.ESCALA_TRABALHO);

            // The year is parsed and turned back into text, so something like " 2024 " reaches the
            // query without the spaces.
            horastrabalhadas = dAL_Create_BD.LeituraInt(RH_horas_nao_trabalhadas(mes, Convert.ToInt32(ano).ToString(), IDespecificicontrato), bll.NumeroDeHoras);

            // The schedule id passed to CalcularDiasEmFalta is read again through SelectIDserie
            // from the column bll.TempoHoras. The contract argument passed is the contract id.
            horastrabalhadas += CalcularDiasEmFalta(mes, Convert.ToInt32(ano), dAL_Create_BD.LeituraInt(SelectIDserie(IDespecificicontrato, bll.ID_ESCALA_TRABALHO), bll.TempoHoras), IDContrato);
            return horastrabalhadas;
        }

        /// <summary>
        /// Returns the authorised credit value for the contract, or 0 when no authorisation is
        /// found.
        /// </summary>
        public decimal creditos_fincionario(int IDContrato, int mes)
        {
            decimal credito_autorizacao = 0;

            // Existence is checked first so that the id and value reads run only when a row
            // exists.
            if (dAL_Create_BD.LeituraBool(RH_buscar_credito_autorizacao_contrato(IDContrato)))
            {
                // The same authorisation query is run again, this time reading its
                // bll.ID_RESPONSAVEL column as the credit key.
                int ID_CREDITO_AUTORIZACAO = dAL_Create_BD.LeituraInt(RH_buscar_credito_autorizacao_contrato(IDContrato), bll.ID_RESPONSAVEL);

                // Reads the credit's bll.VALOR as a decimal. That value is what is returned.
                credito_autorizacao = dAL_Create_BD.Leituradecimal(RH_buscar_autorizacao_credito(ID_CREDITO_AUTORIZACAO), bll.VALOR);
            }

            return credito_autorizacao;

        }

    }
}
