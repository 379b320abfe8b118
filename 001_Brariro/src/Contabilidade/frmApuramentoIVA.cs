/*
 * Computes and posts the IVA (VAT) settlement for one month or one quarter of a chosen year. The
 * period controls feed a list of month numbers, which GetAccountBalance uses to sum debits and
 * credits of the VAT accounts from tb_transacoes; btnVisualizar_Click only shows those sums in the
 * grid. btnSalvar_Click first checks tb_apuraberto so the same month, or a month overlapping a
 * closed quarter, is not settled twice. It then moves each VAT balance into 3455 and the result
 * into 34571 or 34561 through docBLL, posts the entry through lanBLL.Cadapurar, and records the
 * period key in tb_apuraberto only when that posting succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace Brariro.Contabilidade
{
    public partial class frmApuramentoIVA : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared data helper: runs every query and command in this form and shows its information
        /// messages.
        /// </summary>
        private DAL.Configuracao.DAL_create_BD BD = new DAL.Configuracao.DAL_create_BD();
        /// <summary>
        /// Receives each settlement line through adicionarapuramento in btnSalvar_Click.
        /// </summary>
        private BLL.Contabilidade.documentoBLL docBLL = new BLL.Contabilidade.documentoBLL();
        /// <summary>
        /// Posts the entry header through Cadapurar once all settlement lines have been added.
        /// </summary>
        private BLL.Contabilidade.BLL_lancamentoManual lanBLL = new BLL.Contabilidade.BLL_lancamentoManual();

        public frmApuramentoIVA()
        {
            InitializeComponent();
        }

        private void frmApuramentoIVA_Load(object sender, EventArgs e)
        {
            // Replaces the year set in the designer with the current year.
            nrcAno.Value = DateTime.Now.Year;
            // SelectedIndex is zero-based, so March (month 3) selects index 2.
            cboMes.SelectedIndex = DateTime.Now.Month - 1;
            cboTrimestre.SelectedIndex = 0;
            PrepararGrid();
        }

        /// <summary>
        /// Builds the five unbound columns; btnVisualizar_Click adds row values in exactly this
        /// order, so the order here and there must match.
        /// </summary>
        private void PrepararGrid()
        {
            dgv_dados.Columns.Clear();
            dgv_dados.Columns.Add("Conta", "Conta");
            dgv_dados.Columns.Add("Descricao", "Descrição da Conta");
            dgv_dados.Columns.Add("Debito", "Total Débito");
            dgv_dados.Columns.Add("Credito", "Total Crédito");
            dgv_dados.Columns.Add("Saldo", "Saldo Atual");

            // The columns are looked up by the names passed to Add above, so renaming a column
            // means changing these keys too.
            dgv_dados.Columns["Debito"].DefaultCellStyle.Format = "N2";
            dgv_dados.Columns["Credito"].DefaultCellStyle.Format = "N2";
            dgv_dados.Columns["Saldo"].DefaultCellStyle.Format = "N2";
        }

        /// <summary>
        /// Both radio buttons share this handler; the handler copies each button's Checked state,
        /// so only the combo box for the active period type can be used.
        /// </summary>
        private void radPeriodo_CheckedChanged(object sender, EventArgs e)
        {
            cboMes.Enabled = radMensal.Checked;
            cboTrimestre.Enabled = radTrimestral.Checked;
        }

        /// <summary>
        /// Returns month numbers as strings without leading zeros, matching how MESTRANSACCAO is
        /// compared in GetAccountBalance.
        /// </summary>
        private List<string> GetSelectedMonths()
        {
            List<string> months = new List<string>();
            if (radMensal.Checked)
            {
                // Month index 2 (Março) gives "3".
                months.Add((cboMes.SelectedIndex + 1).ToString());
            }
            else
            {
                // Quarterly
                int q = cboTrimestre.SelectedIndex + 1;
                // Quarter q covers months 3q−2 to 3q, e.g. q = 2 gives "4", "5", "6"; any other q
                // leaves the list empty.
                if (q == 1) { months.Add("1"); months.Add("2"); months.Add("3"); }
                else if (q == 2) { months.Add("4"); months.Add("5"); months.Add("6"); }
                else if (q == 3) { months.Add("7"); months.Add("8"); months.Add("9"); }
                else if (q == 4) { months.Add("10"); months.Add("11"); months.Add("12"); }
            }
            return months;
        }

        /// <summary>
        /// Balance is total debit minus total credit, so a positive result means a net debit and a
        /// negative one a net credit; the two totals are also returned through the out parameters.
        /// </summary>
        private decimal GetAccountBalance(string accountCode, string year, List<string> months, out decimal totDeb, out decimal totCred)
        {
            // Each month is quoted, e.g. months 4, 5, 6 become '4','5','6' for the IN list.
            string mesesSQL = string.Join(",", months.Select(m => "'" + m + "'"));
            // Only rows with Estado 'Activado' in the given year and months count, and the account
            // code is matched as a prefix, so "3451" also takes in every account whose code starts
            // with 3451.
            string sql = $@"
                SELECT 
                    SUM(COALESCE(tb_transacoes.DEBITO, 0)) as DEBITO,
                    SUM(COALESCE(tb_transacoes.CREDITO, 0)) as CREDITO
                FROM tb_transacoes 
                INNER JOIN tb_pgc_agap ON tb_pgc_agap.ID = tb_transacoes.ID_CONTA
                WHERE tb_transacoes.Estado = 'Activado'
                  AND tb_transacoes.ANOTRANSACCAO = '{year}'
                  AND tb_transacoes.MESTRANSACCAO IN ({mesesSQL})
                  AND tb_pgc_agap.Cod_Conta LIKE '{accountCode}%'";

            // The same query is run twice, once to read each summed column.
            totDeb = BD.Leituradecimal(sql, "DEBITO");
            totCred = BD.Leituradecimal(sql, "CREDITO");
            return totDeb - totCred;
        }

        /// <summary>
        /// Unlike GetAccountBalance this matches the code exactly, so a code with no exact row in
        /// tb_pgc_agap yields no name.
        /// </summary>
        private string GetAccountName(string accountCode)
        {
            return BD.Leitura($"SELECT Nome_Conta FROM tb_pgc_agap WHERE Cod_Conta = '{accountCode}' LIMIT 1", "Nome_Conta");
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            try
            {
                string year = nrcAno.Value.ToString();
                List<string> months = GetSelectedMonths();

                // Rows are cleared on each click so repeated views do not pile up.
                dgv_dados.Rows.Clear();
                // Fixed set of account codes shown; each is summed by prefix for the selected
                // period.
                string[] accounts = { "3451", "3452", "3453", "34541", "34542", "34543", "34544", "3455", "34561", "34571" };

                foreach (var acc in accounts)
                {
                    decimal totD, totC;
                    decimal balance = GetAccountBalance(acc, year, months, out totD, out totC);
                    string name = GetAccountName(acc);
                    
                    // Used when tb_pgc_agap has no row with exactly this code.
                    if (string.IsNullOrEmpty(name))
                    {
                        // Fallback names
                        if (acc == "3451") name = "IVA suportado";
                        else if (acc == "3452") name = "IVA dedutível";
                        else if (acc == "3453") name = "IVA liquidado";
                        else if (acc == "34541") name = "IVA Reg. Mensais a favor do sujeito passivo";
                        else if (acc == "34542") name = "IVA Reg. Mensais a favor do Estado";
                        else if (acc == "34543") name = "Anual por cálculo do pró rata definitivo";
                        else if (acc == "34544") name = "Outras regularizações anuais";
                        else if (acc == "3455") name = "IVA apuramento";
                        else if (acc == "34561") name = "IVA a pagar de apuramento";
                        else if (acc == "34571") name = "IVA a recuperar de apuramentos";
                    }

                    // Values go into Conta, Descrição, Débito, Crédito and Saldo in that order.
                    dgv_dados.Rows.Add(acc, name, totD, totC, balance);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the loop is shown and the grid keeps the rows added before it.
                MessageBox.Show("Erro ao visualizar saldos: " + ex.Message);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                string year = nrcAno.Value.ToString();
                List<string> months = GetSelectedMonths();
                // Used only for quarterly runs; in monthly mode the quarter combo is disabled and
                // this value is ignored.
                int q = cboTrimestre.SelectedIndex + 1;

                if (radMensal.Checked)
                {
                    // Period keys use two-digit months, so May becomes "05" and the key IVA_APR05.
                    string mes = (cboMes.SelectedIndex + 1).ToString("D2");
                    string estado = "IVA_APR" + mes;
                    // A row in tb_apuraberto for this year and key marks the month as already
                    // settled.
                    if (BD.LeituraBool($"SELECT * FROM tb_apuraberto WHERE CONFIGURACAO='{year}' AND ESTADO='{estado}'"))
                    {
                        BD.msgInformacao("Este mês já foi apurado para o IVA!");
                        return;
                    }

                    // Check if the month is part of an already-apurado quarter
                    int qIndex = (cboMes.SelectedIndex / 3) + 1;
                    // May is index 4, and 4 / 3 + 1 gives 2, so the key checked is IVA_TRI2.
                    string qEstado = $"IVA_TRI{qIndex}";
                    if (BD.LeituraBool($"SELECT * FROM tb_apuraberto WHERE CONFIGURACAO='{year}' AND ESTADO='{qEstado}'"))
                    {
                        BD.msgInformacao($"Este mês está integrado no {qIndex}º Trimestre que já foi apurado!");
                        return;
                    }
                }
                else
                {
                    // Quarter keys have no padding, e.g. IVA_TRI3.
                    string estado = "IVA_TRI" + q.ToString();
                    if (BD.LeituraBool($"SELECT * FROM tb_apuraberto WHERE CONFIGURACAO='{year}' AND ESTADO='{estado}'"))
                    {
                        BD.msgInformacao("Este trimestre já foi apurado para o IVA!");
                        return;
                    }

                    // Check if any of the months in this quarter have already been apurado individually
                    foreach (var m in months)
                    {
                        // Months from GetSelectedMonths are unpadded, so "4" is padded to "04" to
                        // build IVA_APR04, the same key a monthly run writes.
                        string mResult = int.Parse(m).ToString("D2");
                        string mEstado = "IVA_APR" + mResult;
                        if (BD.LeituraBool($"SELECT * FROM tb_apuraberto WHERE CONFIGURACAO='{year}' AND ESTADO='{mEstado}'"))
                        {
                            BD.msgInformacao($"O mês {m} deste trimestre já foi apurado individualmente!");
                            return;
                        }
                    }
                }

                // Nothing is written before the user confirms.
                if (MessageBox.Show("Deseja realizar o apuramento de IVA para o período selecionado?", "Apuramento do IVA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // Removes this user's rows from tb_carrinhomovimento before any
                // adicionarapuramento call below.
                BD.executarComando("DELETE FROM tb_carrinhomovimento WHERE ID_UTILIZADOR = " + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA);

                // Balances are read before any line is added; 34561 and 34571 are not read here,
                // they only receive the final result.
                decimal totIVASuportado = GetAccountBalance("3451", year, months, out _, out _);
                decimal totIVADedutivel = GetAccountBalance("3452", year, months, out _, out _);
                decimal totIVALiquidado = GetAccountBalance("3453", year, months, out _, out _);
                decimal totRegSujPassivo = GetAccountBalance("34541", year, months, out _, out _);
                decimal totRegEstado = GetAccountBalance("34542", year, months, out _, out _);
                decimal totProRata = GetAccountBalance("34543", year, months, out _, out _);
                decimal totOutrasRegAnuais = GetAccountBalance("34544", year, months, out _, out _);
                decimal totApuramentoApuramento = GetAccountBalance("3455", year, months, out _, out _);

                // Running sum of the absolute amount of every transfer made below, passed to
                // Cadapurar; zero after all steps means there was nothing to settle.
                double valorRateio = 0;

                // 1. Transferência IVA Suportado to IVA Dedutível
                if (totIVASuportado != 0)
                {
                    // The sign picks the direction: a positive (debit) balance is credited on the
                    // source and debited on the target, a negative one the reverse using its
                    // absolute value, so the whole balance is moved; every later step follows this
                    // pattern.
                    if (totIVASuportado > 0)
                    {
                        docBLL.adicionarapuramento("", "0", totIVASuportado.ToString(), "3451", "IVA", "Trfs. IVA Suportado");
                        docBLL.adicionarapuramento("", totIVASuportado.ToString(), "0", "3452", "IVA", "Trfs. IVA Suportado");
                        // With 3451 at 100, 3451 is credited 100, 3452 debited 100, and 100 is
                        // added to valorRateio.
                        valorRateio += (double)totIVASuportado;
                    }
                    else
                    {
                        docBLL.adicionarapuramento("", (-totIVASuportado).ToString(), "0", "3451", "IVA", "Trfs. IVA Suportado");
                        docBLL.adicionarapuramento("", "0", (-totIVASuportado).ToString(), "3452", "IVA", "Trfs. IVA Suportado");
                        valorRateio += (double)(-totIVASuportado);
                    }
                }

                // 2. Transferência IVA Dedutível to IVA Apuramento
                decimal totTrfsDedfuctivel = totIVADedutivel + totIVASuportado;
                // After step 1, account 3452 holds its own balance plus what came from 3451, so
                // with suportado 100 and dedutível 50 the amount moved to 3455 is 150.
                if (totTrfsDedfuctivel != 0)
                {
                    if (totTrfsDedfuctivel > 0)
                    {
                        docBLL.adicionarapuramento("", "0", totTrfsDedfuctivel.ToString(), "3452", "IVA", "Trfs. IVA Dedutível");
                        docBLL.adicionarapuramento("", totTrfsDedfuctivel.ToString(), "0", "3455", "IVA", "Trfs. IVA Dedutível");
                        valorRateio += (double)totTrfsDedfuctivel;
                    }
                    else
                    {
                        docBLL.adicionarapuramento("", (-totTrfsDedfuctivel).ToString(), "0", "3452", "IVA", "Trfs. IVA Dedutível");
                        docBLL.adicionarapuramento("", "0", (-totTrfsDedfuctivel).ToString(), "3455", "IVA", "Trfs. IVA Dedutível");
                        valorRateio += (double)(-totTrfsDedfuctivel);
                    }
                }

                // 3. Transferência IVA Liquidado to IVA Apuramento
                if (totIVALiquidado != 0)
                {
                    // Step 3 sends 3453 into 3455 in the same way; a credit balance of 400 debits
                    // 3453 and credits 3455 by 400.
                    if (totIVALiquidado > 0)
                    {
                        docBLL.adicionarapuramento("", "0", totIVALiquidado.ToString(), "3453", "IVA", "Trfs. IVA Liquidado");
                        docBLL.adicionarapuramento("", totIVALiquidado.ToString(), "0", "3455", "IVA", "Trfs. IVA Liquidado");
                        valorRateio += (double)totIVALiquidado;
                    }
                    else
                    {
                        docBLL.adicionarapuramento("", (-totIVALiquidado).ToString(), "0", "3453", "IVA", "Trfs. IVA Liquidado");
                        docBLL.adicionarapuramento("", "0", (-totIVALiquidado).ToString(), "3455", "IVA", "Trfs. IVA Liquidado");
                        valorRateio += (double)(-totIVALiquidado);
                    }
                }

                // 4. Transferência IVA Reg. Mensais sujeito passivo to IVA Apuramento
                if (totRegSujPassivo != 0)
                {
                    // Steps 4 to 7 send the regularization accounts 34541 to 34544 into 3455, each
                    // with the same sign rule.
                    if (totRegSujPassivo > 0)
                    {
                        docBLL.adicionarapuramento("", "0", totRegSujPassivo.ToString(), "34541", "IVA", "Trfs. IVA Reg. Suj. Passivo");
                        docBLL.adicionarapuramento("", totRegSujPassivo.ToString(), "0", "3455", "IVA", "Trfs. IVA Reg. Suj. Passivo");
                        valorRateio += (double)totRegSujPassivo;
                    }
                    else
                    {
                        docBLL.adicionarapuramento("", (-totRegSujPassivo).ToString(), "0", "34541", "IVA", "Trfs. IVA Reg. Suj. Passivo");
                        docBLL.adicionarapuramento("", "0", (-totRegSujPassivo).ToString(), "3455", "IVA", "Trfs. IVA Reg. Suj. Passivo");
                        valorRateio += (double)(-totRegSujPassivo);
                    }
                }

                // 5. Transferência IVA Reg. Mensais Estado to IVA Apuramento
                if (totRegEstado != 0)
                {
                    if (totRegEstado > 0)
                    {
                        docBLL.adicionarapuramento("", "0", totRegEstado.ToString(), "34542", "IVA", "Trfs. IVA Reg. Estado");
                        docBLL.adicionarapuramento("", totRegEstado.ToString(), "0", "3455", "IVA", "Trfs. IVA Reg. Estado");
                        valorRateio += (double)totRegEstado;
                    }
                    else
                    {
                        docBLL.adicionarapuramento("", (-totRegEstado).ToString(), "0", "34542", "IVA", "Trfs. IVA Reg. Estado");
                        docBLL.adicionarapuramento("", "0", (-totRegEstado).ToString(), "3455", "IVA", "Trfs. IVA Reg. Estado");
                        valorRateio += (double)(-totRegEstado);
                    }
                }

                // 6. Transferência IVA Reg. Anual por cálculo do pró rata to IVA Apuramento
                if (totProRata != 0)
                {
                    if (totProRata > 0)
                    {
                        docBLL.adicionarapuramento("", "0", totProRata.ToString(), "34543", "IVA", "Trfs. IVA Pró rata");
                        docBLL.adicionarapuramento("", totProRata.ToString(), "0", "3455", "IVA", "Trfs. IVA Pró rata");
                        valorRateio += (double)totProRata;
                    }
                    else
                    {
                        docBLL.adicionarapuramento("", (-totProRata).ToString(), "0", "34543", "IVA", "Trfs. IVA Pró rata");
                        docBLL.adicionarapuramento("", "0", (-totProRata).ToString(), "3455", "IVA", "Trfs. IVA Pró rata");
                        valorRateio += (double)(-totProRata);
                    }
                }

                // 7. Transferência Outras Reg. Anuais to IVA Apuramento
                if (totOutrasRegAnuais != 0)
                {
                    if (totOutrasRegAnuais > 0)
                    {
                        docBLL.adicionarapuramento("", "0", totOutrasRegAnuais.ToString(), "34544", "IVA", "Trfs. Outras Reg. Anuais");
                        docBLL.adicionarapuramento("", totOutrasRegAnuais.ToString(), "0", "3455", "IVA", "Trfs. Outras Reg. Anuais");
                        valorRateio += (double)totOutrasRegAnuais;
                    }
                    else
                    {
                        docBLL.adicionarapuramento("", (-totOutrasRegAnuais).ToString(), "0", "34544", "IVA", "Trfs. Outras Reg. Anuais");
                        docBLL.adicionarapuramento("", "0", (-totOutrasRegAnuais).ToString(), "3455", "IVA", "Trfs. Outras Reg. Anuais");
                        valorRateio += (double)(-totOutrasRegAnuais);
                    }
                }

                // 8. Apuramento final to Conta 34571 (a recuperar) or to 34561 (a pagar)
                decimal totFinalApuramento = totApuramentoApuramento + totTrfsDedfuctivel + totIVALiquidado + totRegSujPassivo + totRegEstado + totProRata + totOutrasRegAnuais;
                
                // Result is the balance 3455 would hold after steps 2 to 7; with 150 from step 2
                // and −400 from step 3 it is −250, so 3455 is debited 250 and 34561 credited 250.
                if (totFinalApuramento != 0)
                {
                    // A positive result is credited on 3455 and debited on 34571.
                    if (totFinalApuramento > 0) // Net debit: recover
                    {
                        docBLL.adicionarapuramento("", "0", totFinalApuramento.ToString(), "3455", "IVA", "Apuramento do Período");
                        docBLL.adicionarapuramento("", totFinalApuramento.ToString(), "0", "34571", "IVA", "Apuramento do Período");
                        valorRateio += (double)totFinalApuramento;
                    }
                    else // Net credit: pay
                    {
                        // A negative result is debited on 3455 and credited on 34561 for its
                        // absolute value.
                        docBLL.adicionarapuramento("", (-totFinalApuramento).ToString(), "0", "3455", "IVA", "Apuramento do Período");
                        docBLL.adicionarapuramento("", "0", (-totFinalApuramento).ToString(), "34561", "IVA", "Apuramento do Período");
                        valorRateio += (double)(-totFinalApuramento);
                    }
                }

                // In the worked figures valorRateio is 100 + 150 + 400 + 250 = 900.
                if (valorRateio > 0)
                {
                    // Insert in lancamento master header
                    string codDiario = BD.Leitura("SELECT CODIGO_DIARIO FROM TB_Diario WHERE DESCRICAO LIKE '%Divers%' OR CODIGO_DIARIO = '11' LIMIT 1", "CODIGO_DIARIO");
                    // If no row matches by description or code '11', the first row of TB_Diario is
                    // used, and if the table is empty a row '11' is inserted and used.
                    if (string.IsNullOrEmpty(codDiario))
                    {
                        codDiario = BD.Leitura("SELECT CODIGO_DIARIO FROM TB_Diario LIMIT 1", "CODIGO_DIARIO");
                        if (string.IsNullOrEmpty(codDiario))
                        {
                            BD.executarComando("INSERT INTO TB_Diario(CODIGO_DIARIO, DESCRICAO) VALUES('11', 'Diário Geral')");
                            codDiario = "11";
                        }
                    }

                    // Takes the first TB_Lancamento code, inserting a row '00' when the table is
                    // empty.
                    string codLanc = BD.Leitura("SELECT CODIGO_LANCAMENTO FROM TB_Lancamento LIMIT 1", "CODIGO_LANCAMENTO");
                    if (string.IsNullOrEmpty(codLanc))
                    {
                        BD.executarComando("INSERT INTO TB_Lancamento(CODIGO_LANCAMENTO, DESCRICAO) VALUES('00', 'Lançamento Geral')");
                        codLanc = "00";
                    }

                    // Same key format as the checks above, e.g. IVA_APR05 or IVA_TRI2, so writing
                    // it blocks a second run for this period and for any overlapping month or
                    // quarter.
                    string estadoAlvo = radMensal.Checked ? "IVA_APR" + (cboMes.SelectedIndex + 1).ToString("D2") : "IVA_TRI" + q.ToString();

                    // A monthly run passes the month number and the first day of that month. A
                    // quarterly run passes the last month of the quarter and the first day of that
                    // month, except the fourth quarter, which passes "13" and the first of December.
                    if (lanBLL.Cadapurar(radMensal.Checked ? (cboMes.SelectedIndex + 1).ToString() : (q < 4 ? (q * 3).ToString() : "13"), 
                                         year + "-" + (radMensal.Checked ? (cboMes.SelectedIndex + 1).ToString("D2") : (q * 3).ToString("D2")) + "-01", 
                                         DateTime.Now, 
                                         "IVA-" + estadoAlvo, 
                                         "", 
                                         "Apuramento do IVA", 
                                         codLanc, 
                                         codDiario, 
                                         valorRateio, 
                                         valorRateio, 
                                         "", 
                                         false, 
                                         "Apuramento"))
                    {
                        // The period is marked as settled only after Cadapurar returns true.
                        BD.executarComando("INSERT INTO tb_apuraberto(CONFIGURACAO,ESTADO)VALUES('" + year + "','" + estadoAlvo + "')");
                        BD.msgInformacao("Apuramento do IVA Concluído com sucesso!");
                        // Closes the form after a successful run.
                        this.Dispose();
                    }
                    else
                    {
                        // No tb_apuraberto row is written here, so the checks above still let the
                        // period be run again.
                        BD.msgInformacao("Erro ao efetivar lançamento de apuramento!");
                    }
                }
                else
                {
                    // All balances were zero, so no line was added and nothing is posted.
                    BD.msgInformacao("Não foram encontrados saldos de IVA para apurar neste período.");
                }
            }
            catch (Exception ex)
            {
                // Any exception at any stage is reported here.
                MessageBox.Show("Erro ao salvar apuramento de IVA: " + ex.Message);
            }
        }
    }
}
