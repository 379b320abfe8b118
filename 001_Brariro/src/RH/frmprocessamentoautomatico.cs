/*
 * Lists the confirmed salary processing of employees for a chosen month and year and cancels it
 * for the rows ticked in the grid. On load the year and month pickers are filled, and changing the
 * month or the radio button rebuilds the grid through ListarDados. ListarDados works out each
 * row's allowances, deductions and net pay from the position's rules and the employee's debits and
 * credits. The Processar button runs GravarPagamentos, which reads the ticked rows back by column
 * name into the shared dTO_Processamento and calls the cancel routine per row. The form-level
 * decimal fields carry intermediate tax results between the calculation helpers.
 */
using DAL;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using Brariro;
namespace Brariro.RH
{
    public partial class frmprocessamentoautomatico : DevExpress.XtraEditors.XtraForm
    {
        public frmprocessamentoautomatico()
        {
            InitializeComponent();
        }

        private void frmprocessamentoautomatico_Load(object sender, EventArgs e)
        {
            // The year from ANO() is only a fallback: inicia overwrites it with the year of
            // Data(), and if that throws, this value stays. The year is set before CarregarMes
            // because selecting the month there reloads the grid using numano.
            numano.EditValue = Convert.ToInt32(bLL_Suporte.ANO());
            inicia();
            CarregarMes();
        }

        private void radioProcessar_CheckedChanged(object sender, EventArgs e)
        {
            btnProcessar.Text = "Processar";
            ListarDados();
        }

        private void dgvfuncionario_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnProcessar_Click(object sender, EventArgs e)
        {
            GravarPagamentos();
        }

        /// <summary>
        /// Walks every grid row and cancels the processing of each ticked employee for the month
        /// and year chosen above. Linha counts rows alongside the foreach so the same row's cells
        /// are read by index; the two must stay in step. Any exception ends the loop and is shown
        /// to the user, so rows after a failing one are not processed.
        /// </summary>
        public void GravarPagamentos()
        {
            int Linha = 0;
            bool gravado = false;
            bool anulado = false;
            try
            {
                foreach (DataGridViewRow dt in dgvfuncionario.Rows)
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dt.Cells["chk"];
                    // The column's TrueValue is "1" and ListarDados fills chk with 1, so every
                    // loaded row starts ticked and the string compare matches it.
                    if (chk.Value != null && chk.Value.ToString() == "1")
                    {
                        // One DTO instance is reused for every row, so each ticked row overwrites
                        // the previous row's values before its call.
                        dTO_Processamento.OBS = txtobservacao.Text;


                        dTO_Processamento.ID_CONTRATO = Convert.ToInt32(dgvfuncionario.Rows[Linha].Cells["ID"].Value.ToString());
                        dTO_Processamento.ANO = Convert.ToInt32(numano.Value);
                        dTO_Processamento.MES = Convert.ToInt32(cbxmes.EditValue.ToString());
                        dTO_Processamento.DATA = Convert.ToDateTime(bLL_Suporte.Data());
                        dTO_Processamento.NOME_FUNCIONARIO = dgvfuncionario.Rows[Linha].Cells["Nome"].Value.ToString();
                        dTO_Processamento.SALARIO_BASE = Convert.ToDecimal(dgvfuncionario.Rows[Linha].Cells["SalarioBase"].Value.ToString());
                        dTO_Processamento.ABONO = Convert.ToDecimal(dgvfuncionario.Rows[Linha].Cells["Abonos"].Value.ToString());
                        dTO_Processamento.TOTAL_A_PAGAR = Convert.ToDecimal(dgvfuncionario.Rows[Linha].Cells["liquido"].Value.ToString());

                        // Only the cancel path calls the business layer; with radioanular
                        // unchecked the rows are read but nothing is sent.
                        if (radioanular.Checked)
                        {
                            if (bLL_Processamento_Salario.ProcessarSalarioAnular(dTO_Processamento.ID_CONTRATO, dTO_Processamento.ANO, dTO_Processamento.MES))
                            {
                                anulado = true;
                            }
                        }
                    }
                    Linha++;
                }
                // gravado is not assigned anywhere in this method, so the cancel message shows
                // whenever at least one row was cancelled.
                if (gravado == true)
                {
                    XtraMessageBox.Show("Processamento feito com Sucesso");
                    ListarDados();
                }
                else if (anulado == true)
                {
                    XtraMessageBox.Show("Processamento Anulado com Sucesso");
                    ListarDados();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao anular o processamento: " + ex.Message);
                // Reloads only if some rows were cancelled before the failure, so the grid shows
                // the rows that remain.
                if (anulado)
                {
                    ListarDados();
                }
            }
        }

        private void CalcularHotrasTrabalhadasEnaoTrabalhadas()
        {
            try
            {
          
                // The 3% social security is taken on TOTAL_A_PAGAR, not on the fault-adjusted
                // amount used for IRT below.
                CalcularINSSIndividual(dTO_Processamento.TOTAL_A_PAGAR);
                dTO_Processamento.HORA_SEMANA = BuscarHorasSemanas();
                dTO_Processamento.SS = INSS;
                dTO_Processamento.HORAS_TRABALHADAS = bLL_Processamento_Salario.horasTrabalhadas(dTO_Processamento.ID_CONTRATO, dTO_Processamento.MES, dTO_Processamento.ANO);
                int horas = BuscarHorasSemanas();
                int totalHtrab = Convert.ToInt32(dTO_Processamento.HORAS_TRABALHADAS);
                // If BuscarHorasSemanas falls back to 0, this difference is negative.
                dTO_Processamento.HORAS_NAO_TRABALHADAS = (horas - totalHtrab);

                dTO_Processamento.FALTAS = bLL_Processamento_Salario.horasnAOTrabalhadas(dTO_Processamento.ID_CONTRATO, dTO_Processamento.MES, dTO_Processamento.ANO.ToString());

                decimal valorhora = dTO_Processamento.TOTAL_A_PAGAR / 22;
                decimal creditos = bLL_Processamento_Salario.creditos_fincionario(dTO_Processamento.ID_CONTRATO, dTO_Processamento.MES);
                decimal CalcularDescontoFaltas = (valorhora * Convert.ToInt32(dTO_Processamento.FALTAS));
                valorhora = valorhora / 8;
                dTO_Processamento.VALOR_HORA = Math.Round(valorhora, 2);

                decimal DescontoHora = 0;
                decimal DescValorHorasTrabalhadoras = 0;
                decimal DescontoTotalFaltas = 0;
                int descontoF = 0;
                // With DESCONTOFALTA set, each fault costs that percentage of one hourly value:
                // 12.5 at 50 gives 6.25 per fault.
                if (config_BLL.Decimal("DESCONTOFALTA") != 0)
                {
                    decimal porcentagemdaFalta = (valorhora * config_BLL.Decimal("DESCONTOFALTA")) / 100;
                    CalcularDescontoFaltas = (porcentagemdaFalta * dTO_Processamento.FALTAS);
                }
                else
                {
                    CalcularDescontoFaltas = (valorhora * dTO_Processamento.FALTAS);
                }
                if (CalcularDescontoFaltas < 0)
                {
                    CalcularDescontoFaltas = CalcularDescontoFaltas * (-1);
                }
                descontoF = 176;
                // valorhora * 176 is TOTAL_A_PAGAR again (176 = 22 × 8), so this is the pay minus
                // the fault deduction: 2200 minus 2 faults at 12.5 gives 2175.
                DescValorHorasTrabalhadoras = (valorhora * descontoF);
                DescValorHorasTrabalhadoras = DescValorHorasTrabalhadoras - CalcularDescontoFaltas;

                calcularIRTIndividual(DescValorHorasTrabalhadoras);

                dTO_Processamento.IRT = IRT;
                if (dTO_Processamento.SS < 0)
                {
                    dTO_Processamento.SS = dTO_Processamento.SS * (-1);
                }
                if (dTO_Processamento.IRT < 0)
                {
                    dTO_Processamento.IRT = dTO_Processamento.IRT * (-1);
                }
                // IRT is subtracted and credits added: faults 25, SS 66, IRT 20, credits 10 give
                // 81. Any exception above leaves the DTO partly filled, since the catch is empty.
                dTO_Processamento.TOTAL_DESCONTO = Convert.ToDecimal(CalcularDescontoFaltas) + Convert.ToDecimal(dTO_Processamento.SS) - Convert.ToDecimal(dTO_Processamento.IRT) + creditos;
                dTO_Processamento.TOTAL_LIQUIDO = dTO_Processamento.TOTAL_A_PAGAR - dTO_Processamento.TOTAL_DESCONTO;
            }
            catch { }
        }
        private void CalcularINSSIndividual(decimal totalPagamento)
        {
            try
            {
                // For 1000 this gives 30; it writes the INSS field that calcularIRTIndividual
                // reads, so it must run first.
                INSS = (totalPagamento * 3 / 100); //3% DA SEGURANÇA SOCIAL
            }
            catch (Exception) { }
        }

        private void calcularIRTIndividual(decimal totalPagamento)
        {
            try
            {
                // MC is pay minus INSS; the bracket row is looked up by MC, and IRT = (fixed part
                // + (MC − EXCESSO) × TAXA) / 100. For MC 1000, fixed 50, EXCESSO 800, TAXA 10: (50
                // + 2000) / 100 = 20.5. On any failure IRT keeps its previous value.
                MC = totalPagamento - INSS; //MASSA COLECTAVEL
                DataTable dh = bLL_Processamento_Salario.buscarDadosTabelaIRT(MC);
                pacelaFixa = Convert.ToDecimal(dh.Rows[0]["PRCELA_FIXA"]);
                exesso = MC - Convert.ToDecimal(dh.Rows[0]["EXCESSO"]);
                taxa = Convert.ToDecimal(dh.Rows[0]["TAXA"]);
                IRT = (pacelaFixa + (exesso * taxa)) / 100;
            }
            catch (Exception) { }
        }

        private int BuscarHorasSemanas()
        {
            try
            {
                // Uses the ID_CONTRATO currently in the shared DTO; any exception yields 0 hours.
                return bLL_Processamento_Salario.horasSemana(dTO_Processamento.ID_CONTRATO);
            }
            catch { }
            return 0;
        }

        private void btnprocessamento_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the update call reports true.
            if (bLL_Processamento_Salario.AddProcessamentoAtualizar())
                ListarDados();
        }

        private void dgvfuncionario_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        private void inicia()
        {
            try
            {
                numano.EditValue = Convert.ToDateTime(bLL_Suporte.Data()).Year;
            }
            catch { }
        }

        private void radioanular_CheckedChanged(object sender, EventArgs e)
        {
            // This is the only radio button on the panel and starts checked, so the button
            // normally reads "Anular".
            btnProcessar.Text = "Anular";
            ListarDados();
        }

        private void CarregarMes()
        {
            try
            {
                // AddProcessamento runs before the months are read; any exception here leaves the
                // month list empty.
                bLL_Processamento_Salario.AddProcessamento();
                DataTable dt = bLL_Processamento_Salario.mes();
                DataRow novalinha = dt.NewRow();
                // The placeholder has ID_MES 0 and sits at index 0, so every loaded month moves
                // down one position.
                novalinha[0] = 0;
                novalinha[1] = "--Selecionar--";
                dt.Rows.InsertAt(novalinha, 0);
                cbxmes.Properties.DisplayMember = "DESCRICAO";
                cbxmes.Properties.ValueMember = "ID_MES";
                cbxmes.Properties.DataSource = dt;
                // ItemIndex counts the placeholder row. Changing the selection changes EditValue,
                // which raises EditValueChanged and so calls ListarDados.
                cbxmes.ItemIndex = Convert.ToInt32(bLL_Suporte.MES());
            }
            catch { }
        }

        private void cbxmes_EditValueChanged(object sender, EventArgs e)
        {
            ListarDados();
        }

        private void ListarDados()
        {
            try
            {
                // Estado is a filter fragment that starts with AND for the business layer to
                // append. A null month converts to 0, the same as the placeholder, so the filter
                // then uses MES='0'.
                Estado = "AND tb_carrinhoprocessamento.ESTADO = 'CONFIRMADO' AND tb_carrinhoprocessamento.MES='" + Convert.ToInt32(cbxmes.EditValue).ToString() + "' AND tb_carrinhoprocessamento.ANO ='" + Convert.ToInt32(numano.EditValue).ToString() + "'";
                DataTable dtFuncionario = bLL_Processamento_Salario.FuncionarioProcessamentoDeSalarioAuto(Estado);

                DataTable dtAbono;
                DataTable dtTabelaTemp = new DataTable();
                dtTabelaTemp.Columns.Add("Nome", typeof(string));
                dtTabelaTemp.Columns.Add("Cargo", typeof(string));
                dtTabelaTemp.Columns.Add("Departamento", typeof(string));
                dtTabelaTemp.Columns.Add("SalarioBase", typeof(double));
                dtTabelaTemp.Columns.Add("Desconto", typeof(double));
                dtTabelaTemp.Columns.Add("Abonos", typeof(double));
                dtTabelaTemp.Columns.Add("liquido", typeof(double));
                dtTabelaTemp.Columns.Add("ID", typeof(string));
                dtTabelaTemp.Columns.Add("chk", typeof(int));

                for (int k = 0; k < dtFuncionario.Rows.Count; k++)
                {
                    decimal A;
                    decimal D;
                    A = 0;
                    D = 0;
                    DataRow novalinha = dtTabelaTemp.NewRow();
                    novalinha["Nome"] = dtFuncionario.Rows[k]["FUNCIONARIO"].ToString();
                    novalinha["Departamento"] = dtFuncionario.Rows[k]["DESPARTAMENTO"].ToString();
                    novalinha["Cargo"] = dtFuncionario.Rows[k]["CARGO"].ToString();
                    novalinha["SalarioBase"] = dtFuncionario.Rows[k]["BASE"].ToString();
                    // Rules are fetched by the employee's position (ID_CARGO), not by contract.
                    dtAbono = bLL_Processamento_Salario.buscarAbonoFuncionario(Convert.ToInt32(dtFuncionario.Rows[k]["ID_CARGO"]));
                    for (int i = 0; i < dtAbono.Rows.Count; i++)
                    {
                        // A TIPO of "DESCONTO" adds to D, and any other type adds to A. PERCENTUAL
                        // takes VALOR percent of BASE, otherwise VALOR as a fixed amount: 10 on a
                        // base of 1000 adds 100.
                        if (dtAbono.Rows[i]["TIPO"].ToString().Trim() == "DESCONTO")
                        {
                            if (dtAbono.Rows[i]["TIPO_VALOR"].ToString().Trim() == "PERCENTUAL")
                            {
                                D = D + ((Convert.ToDecimal(dtAbono.Rows[i]["VALOR"].ToString()) * Convert.ToDecimal(dtFuncionario.Rows[k]["BASE"].ToString())) / 100);
                            }
                            else
                            {
                                D = D + Convert.ToDecimal(dtAbono.Rows[i]["VALOR"].ToString());
                            }
                        }
                        else
                        {
                            if (dtAbono.Rows[i]["TIPO_VALOR"].ToString().Trim() == "PERCENTUAL")
                            {
                                A = A+ ((Convert.ToDecimal(dtAbono.Rows[i]["VALOR"].ToString()) * Convert.ToDecimal(dtFuncionario.Rows[k]["BASE"].ToString())) / 100);
                            }
                            else
                            {
                                A = A + Convert.ToDecimal(dtAbono.Rows[i]["VALOR"].ToString());
                            }
                        }
                    }
                    novalinha["chk"] = 1;

                    novalinha["Abonos"] = A.ToString("N2");
                    novalinha["Desconto"] = D.ToString("N2");
                    // Net = allowances + base − total debit − total credit − deductions: 100 +
                    // 1000 − 50 − 20 − 30 = 1000. Values are formatted with N2 and then stored in
                    // double columns.
                    novalinha["liquido"] = ((A + Convert.ToDecimal(dtFuncionario.Rows[k]["BASE"].ToString())) - Convert.ToDecimal(bLL_Debito.TotalDebito(int.Parse(dtFuncionario.Rows[k]["ID_ENTIDADE"].ToString()))) - Convert.ToDecimal(bLL_Debito.TotalCredito(int.Parse(dtFuncionario.Rows[k]["ID_ENTIDADE"].ToString()))) - D).ToString("N2");
                    novalinha["ID"] = dtFuncionario.Rows[k]["ID_CONTRATO"].ToString();
                    dtTabelaTemp.Rows.Add(novalinha);
                    A = 0;

                }
                // The grid columns bind by DataPropertyName to these column names, and
                // GravarPagamentos reads the same names back. A failure anywhere above keeps the
                // previous DataSource.
                dgvfuncionario.DataSource = dtTabelaTemp;

            }
            catch { }
        }
    }
}
