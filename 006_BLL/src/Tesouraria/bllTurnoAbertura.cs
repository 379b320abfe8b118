/*
 * Runs the business rules for cash turnos: it opens and closes them, reads balances and per-turno
 * totals, voids documents, and builds tables for reports and charts. Most methods join constant
 * SQL fragments from bll_Util.querys with ids, codes or date strings and pass the text to the
 * shared DAL_create_BD instance. The opening, closing, adjusting, confirming and voiding methods
 * go another way: they fill dal.Parameters and then call executarComandoParamentro. The instance
 * fields (the DAL, the column-name lists, the BindingSource, the DTO and miscQUERY) are reused by
 * every call. Each method clears or replaces the state it uses before it reads it.
 */
using DAL.Configuracao;
using MODEL.Tesouraria;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Tesouraria
{
    public class bllTurnoAbertura
    {
        /// <summary>
        /// Single data-access object used for every query. Each write method assigns a new array to
        /// its Parameters property, so a method's parameters must be executed before another method
        /// builds its own.
        /// </summary>
        DAL_create_BD dal = new DAL_create_BD();
        /// <summary>
        /// Supplies the timestamp strings written at opening, closing and confirmation, so these
        /// times never come from the DTO.
        /// </summary>
        DAL_suporte dalsup = new DAL_suporte();
        /// <summary>
        /// Reassigned to a new DTO for each value read in the list methods, so it only ever holds
        /// the last row built.
        /// </summary>
        DTO_Turno_Abertura DTO = new DTO_Turno_Abertura();
        /// <summary>
        /// Its DataSource is replaced with a fresh List&lt;DTO_Turno_Abertura&gt; at the start of
        /// each list call. bs.Add then appends to that list, which is the list returned to the
        /// caller.
        /// </summary>
        BindingSource bs = new BindingSource();

        /// <summary>
        /// Receives the raw strings that dal.LeituraLista reads for the turno detail; cleared at
        /// the start of each list method.
        /// </summary>
        List<string> selectString = new List<string>();
        List<string> selectStringTesouraria = new List<string>();
        /// <summary>
        /// Column-name list refilled by selectStringDetalheTurno before every detail read.
        /// </summary>
        List<string> selectStringDetalhe = new List<string>();

        /// <summary>
        /// Holds the SQL text built by the chart methods; it is reset at the start of each chart
        /// call, so a value left from an earlier call is never reused.
        /// </summary>
        string miscQUERY = string.Empty;

        //--abertura Turno--//
        public bool AddAbertura(DTO_Turno_Abertura dtoAbertura)
        {
            try
            {
                // Four parameters whose names come from bll_Util.variaveis and must match the
                // placeholders in querys.addAbertura. The opening date comes from dalsup and not
                // from the DTO.
                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.DATA_ABERTURA, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[0].Value = dalsup.data_E_hora_BD();

                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.SALDO_INICIAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[1].Value = dtoAbertura.SALDO_INICIAL;

                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.ID_UTILIZADOR, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[2].Value = dtoAbertura.ID_UTILIZADOR;

                dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.ESTADO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[3].Value = dtoAbertura.ESTADO;

                // Returns the DAL's result for the insert; any exception from building the
                // parameters or from executing reaches the caller.
                return dal.executarComandoParamentro(bll_Util.querys.addAbertura, dal.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public decimal saldoContacorrente(int ID_ABERTURA_TURNO)
        {
            // The turno id is wrapped between the contacorrente prefix and its closing fragment,
            // and the decimal is read from the VALOR column.
            return dal.Leituradecimal(bll_Util.querys.contacorrente + ID_ABERTURA_TURNO.ToString() + bll_Util.querys.contacorrente_Close, bll_Util.variaveis.VALOR);
        }
        public int TurnoAberto(int ID_ABERTURA_TURNO)
        {
            try
            {
                // Appends the id to Turno_aberto and reads the ID_ABERTURA_TURNO column, so the
                // caller gets back the matching turno's id as the DAL reports it.
                return dal.LeituraInt(bll_Util.querys.Turno_aberto + ID_ABERTURA_TURNO.ToString(), bll_Util.variaveis.ID_ABERTURA_TURNO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool TurnoAbertoExiste(int id_Utilizador)
        {
            try
            {
                // The query is keyed by user id, and the true/false answer is whatever LeituraBool
                // derives from that result.
                return dal.LeituraBool(bll_Util.querys.Turno_aberto_select + id_Utilizador.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int TurnoAbertoGeral(int id_Utilizador)
        {
            try
            {
                // Same column as TurnoAberto, but the query is filtered by user rather than by
                // turno id.
                return dal.LeituraInt(bll_Util.querys.Turno_aberto_geral + id_Utilizador.ToString(), bll_Util.variaveis.ID_ABERTURA_TURNO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public DataTable ListarTurnos(string operacao)
        {
            try
            {
                DataTable dt;
                // operacao is compared against three marker constants. Any other value, null
                // included, falls through to TurnoTodoData. For example, passing
                // querys.DefinirQueryAberto runs selecionarTurnos.TurnoAberto.
                if (operacao == bll_Util.querys.DefinirQuery)
                {
                    dt = dal.retDadosTabela(bll_Util.selecionarTurnos.TurnoAll);
                }
                else if (operacao == bll_Util.querys.DefinirQueryAberto)
                {
                    dt = dal.retDadosTabela(bll_Util.selecionarTurnos.TurnoAberto);
                }
                else if (operacao == bll_Util.querys.DefinirQueryAbertoData)
                {
                    dt = dal.retDadosTabela(bll_Util.selecionarTurnos.TurnoAbertoData);
                }
                else
                {
                    dt = dal.retDadosTabela(bll_Util.selecionarTurnos.TurnoTodoData);
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int Id_TURNO(int Id_Utilizador)
        {
            // Reads ID_TURNO_ABERTURA for the user from Id_ultimo_Turno. This is a different
            // column constant from the ID_ABERTURA_TURNO that TurnoAberto reads.
            return dal.LeituraInt(bll_Util.querys.Id_ultimo_Turno + Id_Utilizador.ToString(), bll_Util.variaveis.ID_TURNO_ABERTURA);
        }


        public DataTable TurnosFechados()
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        List<string> selectStringDetalheTurno()
        {
            // Ten column names in a fixed order. The order is how LeituraLista pulls values, so it
            // sets the order of the strings in selectString. The same list instance is returned
            // each time.
            selectStringDetalhe.Clear();
            selectStringDetalhe.Add(bll_Util.variaveis.ID_TURNO_ABERTURA);
            selectStringDetalhe.Add(bll_Util.variaveis.USER);
            selectStringDetalhe.Add(bll_Util.variaveis.ESTADO);
            selectStringDetalhe.Add(bll_Util.variaveis.DATA_ABERTURA);
            selectStringDetalhe.Add(bll_Util.variaveis.DATA_FECHO);
            selectStringDetalhe.Add(bll_Util.variaveis.SALDO_INICIAL);
            selectStringDetalhe.Add(bll_Util.variaveis.SALDO_INFORMADO);
            selectStringDetalhe.Add(bll_Util.variaveis.DIFERENCA);
            selectStringDetalhe.Add(bll_Util.variaveis.SALDO_TOTAL);
            selectStringDetalhe.Add(bll_Util.variaveis.OBS);
            return selectStringDetalhe;
        }
        public List<DTO_Turno_Abertura> ListarTurnosPorCondicao(int ID_TURNO)
        {
            try
            {
                // Both buffers are reset before the read, so results from an earlier call never
                // leak into this one.
                selectString.Clear();
                bs.Clear();
                bs.DataSource = new List<DTO_Turno_Abertura>();

                // The turno id is spliced in three times, after Select_Detalhe_Turno, after
                // Detalhe_Turno_UNION and after Detalhe_Turno_Close, so every part of the combined
                // query targets the same turno.
                dal.LeituraLista(selectString, bll_Util.querys.Select_Detalhe_Turno + ID_TURNO.ToString() + bll_Util.querys.Detalhe_Turno_UNION + ID_TURNO.ToString() + bll_Util.querys.Detalhe_Turno_Close + ID_TURNO.ToString(), selectStringDetalheTurno());

                // Each string that LeituraLista placed in selectString becomes its own DTO with
                // only OBS set, so the caller receives one entry per value read, not one per
                // database row.
                for (int index = 0; index < selectString.Count; index++)
                {
                    DTO = new DTO_Turno_Abertura();
                    DTO.OBS = selectString[index].ToString();
                    bs.Add(DTO);
                }
            }
            catch
            {
            }
            // Any exception above is swallowed, so the caller gets whatever list was built before
            // the failure, possibly empty, and can't tell it apart from a turno with no detail.
            return bs.DataSource as List<DTO_Turno_Abertura>;
        }

        public List<DTO_Turno_Abertura> ListarTodosTurnosExtra(string Utilizador, string dtInicio, string dtFim)
        {
            try
            {
                selectString.Clear();
                bs.Clear();
                bs.DataSource = new List<DTO_Turno_Abertura>();

                for (int index = 0; index < selectString.Count; index++)
                {
                    DTO = new DTO_Turno_Abertura();
                    DTO.OBS = selectString[index].ToString();
                    bs.Add(DTO);
                }
            }
            catch
            {
            }
            return bs.DataSource as List<DTO_Turno_Abertura>;
        }

        public bool FecharTurno(DTO_Turno_Abertura dtoAbertura)
        {
            try
            {
                // Eight parameters for the closing update. The closing timestamp comes from
                // dalsup, and the state is a fixed constant rather than dtoAbertura.ESTADO.
                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.DATA_FECHO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[0].Value = dalsup.data_E_hora_BD();
               
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.SALDO_INFORMADO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[1].Value = dtoAbertura.SALDO_INFORMADO;

                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.ID_TURNO_ABERTURA, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[2].Value = dtoAbertura.ID_ABERTURA_TURNO;

                dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.OBS, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[3].Value = dtoAbertura.OBS;

                dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.ESTADO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // Every closed turno gets the state constant querys.ESADO, whatever state the DTO
                // carries.
                dal.Parameters[4].Value = bll_Util.querys.ESADO;


                dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.SALDO_TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[5].Value = dtoAbertura.SALDO_TOTAL;

                dal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.DIFERENCA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                // DIFERENCA is computed here as informed minus total. For example, informed 1000
                // and total 1050 store -50; a negative result means the informed balance is below
                // the computed total.
                dal.Parameters[6].Value = dtoAbertura.SALDO_INFORMADO - dtoAbertura.SALDO_TOTAL;

                dal.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.CONTACORRENTE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[7].Value = dtoAbertura.CONTACORRENTE;

                return dal.executarComandoParamentro(bll_Util.querys.FecharTurno, dal.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool ReaJustarTurno(DTO_Turno_Abertura dtoAbertura)
        {
            try
            {
                // Six parameters. Unlike FecharTurno, this one sends no state and no SALDO_TOTAL;
                // the total is instead read back from the database to compute the difference.
                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.DATA_FECHO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[0].Value = dalsup.data_E_hora_BD();

                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.SALDO_INFORMADO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[1].Value = dtoAbertura.SALDO_INFORMADO;

                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.ID_TURNO_ABERTURA, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[2].Value = dtoAbertura.ID_ABERTURA_TURNO;

                dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.DIFERENCA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                // The difference uses the SALDO_TOTAL already stored for this turno (read through
                // select_diferenca), not the DTO's total. For example, stored 500 and informed 480
                // give -20.
                dal.Parameters[3].Value = dtoAbertura.SALDO_INFORMADO - dal.Leituradecimal(bll_Util.querys.select_diferenca + dtoAbertura.ID_ABERTURA_TURNO.ToString(), bll_Util.variaveis.SALDO_TOTAL);

                dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.OBS, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[4].Value = dtoAbertura.OBS;

                dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.CONTACORRENTE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[5].Value = dtoAbertura.CONTACORRENTE;

                return dal.executarComandoParamentro(bll_Util.querys.ReaJustarTurno, dal.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public decimal documento(string tipo, string IDTurno, string DC)
        {
            // DC is tested first for Credito, Debito, Troco, RecRegular and Entradas. Only when
            // none of these match is tipo checked for Devolucao, Levantamentos and NumerarioPOS.
            // Any remaining case uses the generic entrada query filtered by tipo.
            if (DC == bll_Util.querys.Credito)
            {
                // tipo and IDTurno are both spliced as text, so they must already be in the form
                // the SQL fragments expect.
                return dal.Leituradecimal(bll_Util.querys.credito_Calculo + tipo + bll_Util.querys.calculoCreditoSelect + IDTurno + bll_Util.querys.Amortizacao_Finnal, bll_Util.variaveis.TOTAL);
            }
            else if (DC == bll_Util.querys.Debito)
            {
                // One query with the turno id inserted six times adds up several kinds of movement
                // (debit sum, cash reversals, amortization, regularization, withdrawals and
                // regularizing) into a single TOTAL.
                decimal Entrada = dal.Leituradecimal(bll_Util.querys.debito_SOMA + IDTurno + bll_Util.querys.Estorno_Numerario_Soma + IDTurno + bll_Util.querys.Amortizacao + IDTurno + bll_Util.querys.Amoratizacao_Regularizacao + IDTurno + bll_Util.querys.Levantamento + IDTurno + bll_Util.querys.regularizar + IDTurno + bll_Util.querys.Close_Debito, bll_Util.variaveis.TOTAL);
                // The document total is subtracted from the combined entries. For example, entries
                // of 900 and documents of 300 return 600.
                return Entrada - dal.Leituradecimal(bll_Util.querys.DOCUMENTO_SOMA + IDTurno + bll_Util.querys.calculoDebitoSelect, bll_Util.variaveis.TOTAL);
            }
            else if (DC == bll_Util.querys.Troco)
            {
                return dal.Leituradecimal(bll_Util.querys.Estorno_Numerario + IDTurno + bll_Util.querys.Estorno_Numerario_FINNAL, bll_Util.variaveis.TOTAL);
            }
            else if (DC == bll_Util.querys.RecRegular) return dal.Leituradecimal(bll_Util.querys.Amortizacao_Calculo + IDTurno + bll_Util.querys.Amortizacao_Finnal, bll_Util.variaveis.TOTAL);
            else if (DC == bll_Util.querys.Entradas) return dal.Leituradecimal(bll_Util.querys.Entradas_Calculo + tipo + bll_Util.querys.calculoEntradaSelect + IDTurno + bll_Util.querys.Close, bll_Util.variaveis.VALOR_SOMA);
            else if (tipo == bll_Util.querys.Devolucao) return dal.Leituradecimal(bll_Util.querys.Devolucao_Calculo + IDTurno + bll_Util.querys.Devolucao_Calculo_FINAL, bll_Util.variaveis.TOTAL);
            else if (tipo == bll_Util.querys.Levantamentos) return dal.Leituradecimal(bll_Util.querys.Levantamento_CALCULO + IDTurno + bll_Util.querys.Levantamento_FINAL, bll_Util.variaveis.VALOR_SOMA);
            else if (tipo == bll_Util.querys.NumerarioPOS) return dal.Leituradecimal(bll_Util.querys.selectLeitura_numerario + IDTurno + bll_Util.querys.quePostoO + DC + bll_Util.querys.planoNum, bll_Util.variaveis.TOTAL);
            else return dal.Leituradecimal(bll_Util.querys.entrada_Calculo + tipo + bll_Util.querys.calculoEntradaSelect + IDTurno + bll_Util.querys.Close, bll_Util.variaveis.TOTAL);

        }
        /// <summary>
        /// Returns the raw string the DAL reads rather than a bool, and branches only on tipo. Its
        /// query fragments differ from documento's: Credito uses entrada_Calculo, Debito runs one
        /// query with no subtraction, and the fallback ends with calculoEntradaWhere plus the id.
        /// </summary>
        public string documentoBool(string tipo, string IDTurno)
        {
            // Every branch below either returns at once or overwrites Entrada, so this initial
            // value never reaches the caller.
            string Entrada = bll_Util.querys.Close;
            if (tipo == bll_Util.querys.Credito)
                return dal.Leitura(bll_Util.querys.entrada_Calculo + tipo + bll_Util.querys.calculoEntradaSelect + IDTurno + bll_Util.querys.Close, bll_Util.variaveis.VALOR_SOMA);
            else if (tipo == bll_Util.querys.Debito)
                Entrada = dal.Leitura(bll_Util.querys.debito_SOMA_CALCULO + IDTurno + bll_Util.querys.Amortizacao + IDTurno + bll_Util.querys.Amoratizacao_Regularizacao + IDTurno + bll_Util.querys.Levantamento + IDTurno + bll_Util.querys.regularizar_CALCULO + IDTurno + bll_Util.querys.Close_Debito, bll_Util.variaveis.TOTAL);
            else if (tipo == bll_Util.querys.Troco)
                Entrada = dal.Leitura(bll_Util.querys.Estorno_Numerario + IDTurno + bll_Util.querys.Estorno_Numerario_FINNAL, bll_Util.variaveis.TOTAL);
            else if (tipo == bll_Util.querys.RecRegular)
                Entrada = dal.Leitura(bll_Util.querys.Amortizacao_Leitura + IDTurno + bll_Util.querys.Amortizacao_Finnal, bll_Util.variaveis.TOTAL);
            else if (tipo == bll_Util.querys.Entradas) return dal.Leitura(bll_Util.querys.entradas_Leitura + tipo + bll_Util.querys.calculoEntradaSelect + IDTurno + bll_Util.querys.Close, bll_Util.variaveis.VALOR_SOMA);
            else if (tipo == bll_Util.querys.Devolucao) return dal.Leitura(bll_Util.querys.Devolucao_Calculo + IDTurno + bll_Util.querys.Devolucao_Calculo_FINAL, bll_Util.variaveis.TOTAL);
            else if (tipo == bll_Util.querys.Levantamentos) return dal.Leitura(bll_Util.querys.Levantamento_CALCULO + IDTurno + bll_Util.querys.Levantamento_FINAL, bll_Util.variaveis.VALOR_SOMA);
            else if (tipo == bll_Util.querys.NumerarioPOS) return dal.Leitura(bll_Util.querys.selectLeitura_numerario + IDTurno + bll_Util.querys.whereNumerario, bll_Util.variaveis.TOTAL);
            else Entrada = dal.Leitura(bll_Util.querys.entrada_Calculo + tipo + bll_Util.querys.calculoEntradaWhere + IDTurno, bll_Util.variaveis.TOTAL);
            return Entrada;

        }

      


        public DataTable PagamentoBancos(int IDTurno)
        {
            try
            {
                // Shares the selectLeitura_numerario prefix with the NumerarioPOS reading in
                // documento, but finishes with selectIdban and returns the full table instead of
                // one total.
                return dal.retDadosTabela(bll_Util.querys.selectLeitura_numerario + IDTurno + bll_Util.querys.selectIdban);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //TESOURARIA --- SALDOS
        //1º - Caixa Numerário
        public decimal SaldoN(int ID_TURNO)
        {
            // Reads VALOR_TOTAL for the turno from the SELECT_Saldo query ended by saldoOrConta.
            return dal.Leituradecimal(bll_Util.querys.SELECT_Saldo + ID_TURNO.ToString() + bll_Util.querys.saldoOrConta, bll_Util.variaveis.VALOR_TOTAL);
        }
        //2º - Listar todos Turnos Fechados

        public DataTable ListarTurnosFechado()
        {
            try
            {
                // Runs a fixed query with no filter; exceptions reach the caller.
                return dal.retDadosTabela(bll_Util.querys.listarTurnoFechado);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public decimal SaldoNumerario(string ID_TURNO)
           {
            // The id arrives as a string and is spliced in unchanged, so it must already be in the
            // form the query expects.
            return dal.Leituradecimal(bll_Util.querys.Saldo_Numerario + ID_TURNO + bll_Util.querys.Saldo_Numerario_Concat, bll_Util.variaveis.SALDO);
        }
       
        public bool Confirmar_Turna(int Id_Turno, int Id_Utilizador, int Id_caixa, decimal Saldo, string Obs)
        {
            try
            {
                // Six parameters. Id_Utilizador only serves to look up the user's name, and the
                // name, not the id, is what gets stored.
                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.Id_Confirm, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[0].Value = Id_Turno;

                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.Confirm_UTI, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // Runs a separate read for the user name before the update runs, so a failing
                // lookup stops the confirmation.
                dal.Parameters[1].Value = dal.Leitura(bll_Util.querys.Nome_utilizador + Id_Utilizador.ToString(), bll_Util.variaveis.USER);

                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.Id_Confirm_Cai, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[2].Value = Id_caixa;

                dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.Confirm_Valor, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The parameter named Confirm_Valor carries the date from dalsup.data_BD(); the
                // Saldo argument goes into SALDO_TOTAL below.
                dal.Parameters[3].Value = dalsup.data_BD();

                dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.SALDO_TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[4].Value = Saldo;


                dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.OBS, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[5].Value = Obs;

                return dal.executarComandoParamentro(bll_Util.querys.Confirmar_Turno, dal.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListarDocumentoPorTurno(int Id_Turno)
        {
            try
            {
                // The turno id is spliced into four segments (Selec_Factura, Selec_Rec, Selec_NC,
                // Selec_FR) that Selec_Close ends, so one table lists every kind of document for
                // the turno.
                return dal.retDadosTabela(bll_Util.querys.Selec_Factura + Id_Turno.ToString() + bll_Util.querys.Selec_Rec + Id_Turno.ToString() + bll_Util.querys.Selec_NC + Id_Turno.ToString() + bll_Util.querys.Selec_FR + Id_Turno.ToString() + bll_Util.querys.Selec_Close);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool AnularDocumento(string Codigo, int Id_Utilizador, string Motivo)
        {
            try
            {
                // Codigo is escaped with MySqlHelper.EscapeString before it is spliced into this
                // read. In the update below it travels as a parameter instead.
                DataTable dt = dal.retDadosTabela(bll_Util.querys.selectValor + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Codigo) + bll_Util.querys.selectValor_);

                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.CODIGO_DOCUMENTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[0].Value = Codigo;

                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.ESTADO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The state is set to the querys.anular constant, and the reason is stored next to
                // it in MOTIVO_ANULACAO.
                dal.Parameters[1].Value = bll_Util.querys.anular;

                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.MOTIVO_ANULACAO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[2].Value = Motivo;


                return dal.executarComandoParamentro(bll_Util.querys.AnularDoucmento, dal.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool AnulareEntradaNumerario(string Codigo, int Id_Utilizador)
        {
            try
            {
                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.ID_DOC_ORIGEM, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // Rows are matched through ID_DOC_ORIGEM against the given document code, so the
                // entries tied to that document are marked with the anular state.
                dal.Parameters[0].Value = Codigo;

                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bll_Util.variaveis.ESTADO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[1].Value = bll_Util.querys.anular;

                return dal.executarComandoParamentro(bll_Util.querys.anulacao_numerario, dal.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public decimal Select_Geral(string Query, int Id_utilizador)
        {
            string USER = bll_Util.querys.Close;
            try
            {
                // A non-zero user id adds WhereUtilizador plus the id to the caller's query. Zero
                // means no user filter.
                if (Id_utilizador != 0)
                {
                    USER = bll_Util.querys.WhereUtilizador + Id_utilizador.ToString();
                    return dal.Leituradecimal(Query + USER, bll_Util.variaveis.VALOR_TOTAL);
                }
                else
                {
                    return dal.Leituradecimal(Query, bll_Util.variaveis.VALOR_TOTAL);
                }
            }
            catch
            {
            }
            // Reached only when a read throws, so 0 means either "no value" or "failure" to the
            // caller.
            return 0;
        }
        public DataTable Listar_Dados(string Query, int id_utilizador)
        {
            try
            {
                // The caller's SQL runs exactly as given; the exception is rethrown with a bare
                // throw.
                return dal.retDadosTabela(Query);
            }
            catch (Exception)
            {
                throw;
            }

        }
        //Listar Resumo de Caixa

        public DataTable ListarTodoCaixa(int Utilizador, string dtInicio, string dtFim)
        {
            try
            {
                // The user id and two date strings are spliced between whrereData1, wheredata2 and
                // wheredata3. The dates are passed as text, so their format must match what the
                // SQL compares against.
                return dal.retDadosTabela(bll_Util.querys.AllCaixa + Utilizador.ToString() + bll_Util.querys.whrereData1 + dtInicio + bll_Util.querys.wheredata2 + dtFim + bll_Util.querys.wheredata3);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public DataTable ListarFuncionarios()
        {
            try
            {
                // Returns the user list from a fixed query; exceptions reach the caller.
                return dal.retDadosTabela(bll_Util.querys.selectUtilizador);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string DataActual()
        {
            // The same date source that Confirmar_Turna writes, so screens can show the date that
            // a confirmation would store.
            return dalsup.data_BD();
        }

        List<string> nomeValor()
        {
            // VALOR must come before NOME. The chart loops in series read each pair of strings as
            // value then name, following this order.
            selectStringTesouraria.Clear();
            selectStringTesouraria.Add(bll_Util.variaveis.VALOR);
            selectStringTesouraria.Add(bll_Util.variaveis.NOME);
            return selectStringTesouraria;
        }
        public DataTable series(string Tipo, int ID_TURNO)
        {
            // The table has a decimal VALOR column and a string NOME column. The Numerario branch
            // doesn't use it, and an unknown Tipo returns it empty.
            DataTable dtSereis = new DataTable();
            dtSereis.Columns.Add(bll_Util.variaveis.VALOR, typeof(decimal));
            dtSereis.Columns.Add(bll_Util.variaveis.NOME, typeof(string));

            // Reset so that the query of an earlier chart call can't be reused.
            miscQUERY = bll_Util.querys.Close;

            if (Tipo == bll_Util.querys.eixoNumerario)
            {
                // The turno id is placed twice in this query, and the DAL's table is returned
                // directly, so its columns are whatever that query selects, not the two defined
                // above.
                miscQUERY = bll_Util.querys.selectNumerario + ID_TURNO.ToString() + bll_Util.querys.whereNumerario_ + ID_TURNO.ToString() + bll_Util.querys.whereNumerarioFinal;
                return dal.retDadosTabela(miscQUERY);
            }
            else if (Tipo == bll_Util.querys.eixoDesenposmen)
            {
                // Both reads append to this same list, so the first query's pairs come before the
                // second's.
                List<string> value = new List<string>();

                miscQUERY = bll_Util.querys.selectString + ID_TURNO.ToString() + bll_Util.querys.whereHeadLeft;
                dal.LeituraLista(value, miscQUERY, nomeValor());

                miscQUERY = bll_Util.querys.selectLefParteValor + ID_TURNO.ToString() + bll_Util.querys.whereHeadLeft;
                dal.LeituraLista(value, miscQUERY, nomeValor());

                // Each pass uses two entries: the inner index++ moves from value to name, and the
                // loop's increment moves to the next pair. For example, ["150","A","80","B"] gives
                // rows (150,A) and (80,B). The string value is converted to decimal when it is
                // assigned to the VALOR column.
                for (int index = 0; index < value.Count; index++)
                {
                    DataRow dtrow = dtSereis.NewRow();
                    dtrow[bll_Util.variaveis.VALOR] = value[index++];
                    dtrow[bll_Util.variaveis.NOME] = value[index];
                    dtSereis.Rows.Add(dtrow);
                }
                return dtSereis;
            }
            else if (Tipo == bll_Util.querys.eixoTipoDocumento)
            {
                List<string> value = new List<string>();

                // Five queries, each ended by its own plan fragment, fill one list in turn, so the
                // chart rows follow the order of these calls.
                miscQUERY = bll_Util.querys.selectTipoGrafico + ID_TURNO.ToString() + bll_Util.querys.wherePlanoA;
                dal.LeituraLista(value, miscQUERY, nomeValor());

                miscQUERY = bll_Util.querys.selectValorTipoGrafico + ID_TURNO.ToString() + bll_Util.querys.selectPlanoB;
                dal.LeituraLista(value, miscQUERY, nomeValor());

                miscQUERY = bll_Util.querys.selectTipoB2 + ID_TURNO.ToString() + bll_Util.querys.selectPlanoC;
                dal.LeituraLista(value, miscQUERY, nomeValor());

                miscQUERY = bll_Util.querys.selectPlanoC2 + ID_TURNO.ToString() + bll_Util.querys.selectPlanoD;
                dal.LeituraLista(value, miscQUERY, nomeValor());

                miscQUERY = bll_Util.querys.selectPlanoD2 + ID_TURNO.ToString() + bll_Util.querys.selectPlanoE;
                dal.LeituraLista(value, miscQUERY, nomeValor());

                // The same pairing as the earlier loop, applied over all five result sets at once.
                for (int index = 0; index < value.Count; index++)
                {
                    DataRow dtrow = dtSereis.NewRow();
                    dtrow[bll_Util.variaveis.VALOR] = value[index++];
                    dtrow[bll_Util.variaveis.NOME] = value[index];
                    dtSereis.Rows.Add(dtrow);
                }
                return dtSereis;
            }
            else
                return dtSereis;
        }


        /// <summary>
        /// Todos Turnos
        /// </summary>
        List<string> todosTurnosValorNome()
        {
            // Same as nomeValor but with VALOR_TOTAL first. Because it refills the shared
            // selectStringTesouraria, it also overwrites the list nomeValor returned.
            selectStringTesouraria.Clear();
            selectStringTesouraria.Add(bll_Util.variaveis.VALOR_TOTAL);
            selectStringTesouraria.Add(bll_Util.variaveis.NOME);
            return selectStringTesouraria;
        }
        public DataTable listar_documentos(string dtInicio, string dtTermino, int ID_UTILIZADOR)
        {
            try
            {
                DataTable dt;
                if (ID_UTILIZADOR == 0 ) dt = dal.retDadosTabela(bll_Util.selecionarTurnos.TurnoTodoData1 + dtInicio + bll_Util.querys.whereDataDocumento + dtTermino + bll_Util.querys.selectValor_);
                else dt = dal.retDadosTabela(bll_Util.selecionarTurnos.TurnoTodoData1 + dtInicio + bll_Util.querys.whereDataDocumento + dtTermino + bll_Util.querys.todosTURNO2 + ID_UTILIZADOR.ToString());
                return dt;
            }
            catch
            {
            }
            // Returned only when the query throws, so callers must handle a null table.
            return null;
        }

        public DataTable listar_ProdutosVendidos(string dtInicio, string dtTermino, int ID_UTILIZADOR)
        {
            try
            {
                DataTable dt;
                // The date range is spliced three times, into the sales, IVA and produced-units
                // sections. With a user id, utilizadorWhere and the id are added to each section.
                if (ID_UTILIZADOR == 0) dt = dal.retDadosTabela(bll_Util.querys.ProdutoVendidos + dtInicio + bll_Util.querys.todosTURNO1 + dtTermino + bll_Util.querys.IVA1 + dtInicio + bll_Util.querys.todosTURNO1 + dtTermino + bll_Util.querys.UniProduzidas + dtInicio + bll_Util.querys.todosTURNO1 + dtTermino + bll_Util.querys.selectValor_);
                else dt = dal.retDadosTabela(bll_Util.querys.ProdutoVendidos1 + dtInicio + bll_Util.querys.todosTURNO1 + dtTermino + bll_Util.querys.utilizadorWhere + ID_UTILIZADOR.ToString() + bll_Util.querys.IVA2 + dtInicio + bll_Util.querys.todosTURNO1 + dtTermino + bll_Util.querys.utilizadorWhere + ID_UTILIZADOR.ToString() + bll_Util.querys.UniProduzidas2 + dtInicio + bll_Util.querys.todosTURNO1 + dtTermino + bll_Util.querys.utilizadorWhere + ID_UTILIZADOR.ToString());
                return dt;
            }
            catch
            {
            }
            return null;
        }

        public DataTable seriesTodosTurnos(string Tipo, string dtInicio, string dtTermino)
        {
            DataTable dtSereis = new DataTable();
            dtSereis.Columns.Add(bll_Util.variaveis.VALOR_TOTAL, typeof(decimal));
            dtSereis.Columns.Add(bll_Util.variaveis.NOME, typeof(string));

            miscQUERY = bll_Util.querys.Close;

            // Numerario uses the same eixoNumerario constant as series, while the other two
            // branches compare against GraficoDesenposmen and GraficoTipoDocumento.
            if (Tipo == bll_Util.querys.eixoNumerario)
            {
                miscQUERY = bll_Util.querys.todosTurnoGrafico + dtInicio + bll_Util.querys.todosTURNO1 + dtTermino + bll_Util.querys.todosTurnoGraficoUnion + dtInicio + bll_Util.querys.todosTURNO1 + dtTermino + bll_Util.querys.todosTurnoGraficoFinal;
                return dal.retDadosTabela(miscQUERY);
            }
            else if (Tipo == bll_Util.querys.GraficoDesenposmen)
            {
                List<string> value = new List<string>();

                // Both queries share the whereDataDesenposmen and whereDesenposmen fragments and
                // append to the same list, first the names and then the values in the order read.
                miscQUERY = bll_Util.querys.selectDesenposmenTodos + dtInicio + bll_Util.querys.whereDataDesenposmen + dtTermino + bll_Util.querys.whereDesenposmen;
                dal.LeituraLista(value, miscQUERY, todosTurnosValorNome());

                miscQUERY = bll_Util.querys.selectDesenposmenValorTodos + dtInicio + bll_Util.querys.whereDataDesenposmen + dtTermino + bll_Util.querys.whereDesenposmen;
                dal.LeituraLista(value, miscQUERY, todosTurnosValorNome());

                for (int index = 0; index < value.Count; index++)
                {
                    DataRow dtrow = dtSereis.NewRow();
                    dtrow[bll_Util.variaveis.VALOR_TOTAL] = value[index++];
                    dtrow[bll_Util.variaveis.NOME] = value[index];
                    dtSereis.Rows.Add(dtrow);
                }
                return dtSereis;
            }
            else if (Tipo == bll_Util.querys.GraficoTipoDocumento)
            {
                List<string> value = new List<string>();

                // Six queries, each closed by its own category fragment (entradas, level,
                // fechoCaixa, fechoCaixa2, recibo, regularizacao), append in this order, and that
                // order becomes the row order.
                miscQUERY = bll_Util.querys.selectGraficoTodosTurnoTipoPlano1 + dtInicio + bll_Util.querys.todosTURNO1 + dtTermino + bll_Util.querys.entradas;
                dal.LeituraLista(value, miscQUERY, todosTurnosValorNome());

                miscQUERY = bll_Util.querys.selectGraficoTodosTurnoTipoPlano2 + dtInicio + bll_Util.querys.todosTURNO1 + dtTermino + bll_Util.querys.level;
                dal.LeituraLista(value, miscQUERY, todosTurnosValorNome());

                miscQUERY = bll_Util.querys.selectGraficoTodosTurnoTipoPlano3 + dtInicio + bll_Util.querys.todosTURNO1 + dtTermino + bll_Util.querys.fechoCaixa;
                dal.LeituraLista(value, miscQUERY, todosTurnosValorNome());

                miscQUERY = bll_Util.querys.selectGraficoTodosTurnoTipoPlano4 + dtInicio + bll_Util.querys.todosTURNO1 + dtTermino + bll_Util.querys.fechoCaixa2;
                dal.LeituraLista(value, miscQUERY, todosTurnosValorNome());

                miscQUERY = bll_Util.querys.selectGraficoTodosTurnoTipoPlano5 + dtInicio + bll_Util.querys.todosTURNO1 + dtTermino + bll_Util.querys.recibo;
                dal.LeituraLista(value, miscQUERY, todosTurnosValorNome());

                miscQUERY = bll_Util.querys.selectGraficoTodosTurnoTipoPlano6 + dtInicio + bll_Util.querys.todosTURNO1 + dtTermino + bll_Util.querys.regularizacao;
                dal.LeituraLista(value, miscQUERY, todosTurnosValorNome());

                // Each pass uses two entries, first the total and then the name, exactly as in
                // series.
                for (int index = 0; index < value.Count; index++)
                {
                    DataRow dtrow = dtSereis.NewRow();
                    dtrow[bll_Util.variaveis.VALOR_TOTAL] = value[index++];
                    dtrow[bll_Util.variaveis.NOME] = value[index];
                    dtSereis.Rows.Add(dtrow);
                }
                return dtSereis;
            }
            else
                return dtSereis;
        }

        //BUSCAR BASICOS ABERTURA DE TURNO
        public DataTable DadosCaixa(DTO_Turno_Abertura dtoAbertura)
        {
            try
            {
                // Reads the basic data for the turno identified by dtoAbertura.ID_ABERTURA_TURNO;
                // any other DTO field is ignored.
                return dal.retDadosTabela(bll_Util.querys.getBasicos + dtoAbertura.ID_ABERTURA_TURNO.ToString());
            }
            catch
            {
            }
            // Reached only when the read throws, so a null return means the query failed.
            return null;
        }
    }




}
