/*
 * A payroll form that lists employees with unconfirmed processing entries for a chosen year and
 * month, computes one employee's pay when a grid row is selected, and saves it. The grid is filled
 * by ListarDados. A selection goes through GetDadosFuncionarioParaProcessamento to
 * processarSalario, which stores the employee's values in fields and runs GetDados,
 * BuscarHorasSemanas and CalcularHotrasTrabalhadasEnaoTrabalhadas in that order. The calculation
 * keeps intermediate results in the text boxes and parses some back, such as the hourly rate and
 * social security. GravarPagamentos reads those boxes into the DTO, but only after a calculation
 * has finished and set calculoValido.
 */
using BLL;
using BLL.Configuracao;
using BLL.RH;
using BLL.Configuracoes;
using DevExpress.XtraEditors;
using MODEL.RH;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brariro.Comercial.Relatorios;

namespace Brariro.RH
{
    public partial class frmProcessamentoIndividual : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Post id of the employee being calculated; the allowance rows for the calculation are
        /// fetched with it.
        /// </summary>
        int IDCARGO = 0;
        int IdContratos;      
        decimal valorHora = 0;
        decimal descontoHora = 0;        
        /// <summary>
        /// Period of the current calculation, set by processarSalario and atualizarMes; the hour
        /// queries use it and GravarPagamentos saves it.
        /// </summary>
        int MesProcesamento;
        int AnoProcesamento;
        string nome;
        /// <summary>
        /// Taken from the grid's liquido column, so it already includes allowances minus debits,
        /// credits and other deductions; the daily rate and the final net start from it.
        /// </summary>
        decimal totalPagamento;
        /// <summary>
        /// Reset by processarSalario, then reduced by the absence discount and raised by overtime
        /// during the calculation, so its value depends on how far the calculation has run.
        /// </summary>
        decimal SalarioBase;
        decimal Abono;
        /// <summary>
        /// Employee social security (3% of BaseSS), set by CalcularINSS and subtracted again inside
        /// calcularIRT.
        /// </summary>
        decimal INSS;
        /// <summary>
        /// Amount looked up in the IRT table: the IRT base minus INSS.
        /// </summary>
        decimal MC;
        decimal IRT;
        BLL.Configuracao.config_BLL config_BLL = new config_BLL();
        BLL_Processamento_Salario bLL_Processamento_Salario = new BLL_Processamento_Salario();
        DTO_Processamento_Salario dTO_Processamento = new DTO_Processamento_Salario();
        BLL.RH.BLL_Debito bLL_Debito = new BLL_Debito();
        BLL.Configuracoes.BLL_Suporte bLL_Suporte = new BLL_Suporte();
        /// <summary>
        /// Accumulators that the calculation resets at its start; allowances and the adjusted base
        /// salary are added to them.
        /// </summary>
        decimal BaseSS = 0, BaseIRT = 0;
        /// <summary>
        /// Rebuilt on every calculation, bound to dgvSubsidio and walked again by GravarPagamentos
        /// to save one line per row.
        /// </summary>
        DataTable subsidio = new DataTable();
        public int mes;

        /// <summary>
        /// Values from the matched IRT bracket; calcularIRT resets them to zero first, so with no
        /// matching row the tax comes out as zero.
        /// </summary>
        decimal pacelaFixa, exesso, taxa;
        /// <summary>
        /// Cleared when a calculation starts and set only on its last line, so any exception
        /// swallowed on the way leaves saving blocked.
        /// </summary>
        bool calculoValido = false;
        /// <summary>
        /// Set true when a grid row matches the selected contract and set back to false once the
        /// row loop completes.
        /// </summary>
        public static bool control;
        public frmProcessamentoIndividual()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that every control already exists when the
            // components are renamed.
            CL_TraduzirForm.RenameComponents(this);
        }
        /// <summary>
        /// Copies the employee's values into the fields, takes the year from numano, then runs the
        /// three steps. GetDados shows SalarioBase before the calculation changes it.
        /// BuscarHorasSemanas must fill txtHorasSemanais before the calculation parses it. Any
        /// exception is swallowed, and calculoValido stays false.
        /// </summary>
        private void processarSalario(int idContrato, string nomeFuncionario, decimal totalPagar, decimal salarioBase, decimal abono, int mesProcessamento, int ID_CARGO)
        {
            try
            {
                IdContratos = idContrato;
                nome = nomeFuncionario;
                totalPagamento = totalPagar;
                SalarioBase = salarioBase;
                Abono = abono;
                MesProcesamento = mesProcessamento;
                AnoProcesamento = Convert.ToInt32(numano.EditValue);
                IDCARGO = ID_CARGO;
                GetDados();
                BuscarHorasSemanas();
                CalcularHotrasTrabalhadasEnaoTrabalhadas();
            }
            catch { }
            
        }
        /// <summary>
        /// Adds one row to the allowance table. The amounts are rounded to two decimals by
        /// formatting them as N2 and parsing them back. A non-positive taxable total is stored as
        /// 0. The "Y" flags are shown as "Sim" and anything else as blank.
        /// </summary>
        private void addsubsidio(string Descrição, decimal Valor, decimal Sujeito, decimal Taxa, decimal Total,string coluna, string desconta_falta, string coluna1 = "") 
        {
            DataRow row = subsidio.NewRow();
            row["Subsídio"] = Descrição;
            row["Valor do Subsídio"] = Convert.ToDecimal(Valor.ToString("N2"));
            row["Não Sujeito IRT"] = Convert.ToDecimal(Sujeito.ToString("N2"));
            row["Taxa %"] = Convert.ToDecimal(Taxa.ToString("N2"));
            row["Sujeito IRT"] = Total > 0 ? Convert.ToDecimal(Total.ToString("N2")) : 0;
            row["INSS"] = coluna == "Y" ? "Sim" : "";
            row["DESCONTA_FALTA"] = desconta_falta == "Y" ? "Sim" : "";
            row["COLUNA"] = coluna1;
            subsidio.Rows.Add(row);
        }
        private void CalcularHotrasTrabalhadasEnaoTrabalhadas()
        {
            try
            {
                calculoValido = false;
                // The schema is cleared and added again on every run, so a repeated calculation
                // never duplicates columns or keeps rows from the previous employee.
                subsidio.Columns.Clear();
                subsidio.Rows.Clear();

                subsidio.Columns.Add("Subsídio", typeof(string));
                subsidio.Columns.Add("Valor do Subsídio", typeof(decimal));
                subsidio.Columns.Add("Não Sujeito IRT", typeof(decimal));
                subsidio.Columns.Add("Taxa %", typeof(decimal));
                subsidio.Columns.Add("Sujeito IRT", typeof(decimal));
                subsidio.Columns.Add("INSS", typeof(String));
                subsidio.Columns.Add("DESCONTA_FALTA", typeof(String));
                subsidio.Columns.Add("COLUNA", typeof(String));
                
                DataTable abonos = new DataTable();

                txtHorasTrabalhadas.Text = bLL_Processamento_Salario.horasTrabalhadas(IdContratos, MesProcesamento, AnoProcesamento).ToString();

                // Both conversions throw on text that is not an integer, which ends the
                // calculation before calculoValido is set.
                int updHorasSemanais = Convert.ToInt32(txtHorasSemanais.Text);
                int trabalhadas = Convert.ToInt32(txtHorasTrabalhadas.Text);
                // The code reads only row 0; an empty result throws and abandons the calculation.
                DataTable DTabel = bLL_Processamento_Salario.ResumoHorasFuncionario(IdContratos, MesProcesamento, AnoProcesamento);

                txtHorasNaoTrabalhadas.Text = DTabel.Rows[0]["HORAS_N_TRABALHADAS"].ToString();

                txtFaltas.Text = DTabel.Rows[0]["FALTAS_DIAS"].ToString();

                txtHorasExtras.Text = DTabel.Rows[0]["HORAS_EXTRAS"].ToString();
                // Daily rate over 22 days, e.g. 110000 / 22 = 5000; the percentage absence
                // discount is taken from it.
                decimal salario_hora = totalPagamento / 22;

                decimal creditos = bLL_Processamento_Salario.creditos_fincionario(IdContratos, MesProcesamento);

                abonos = bLL_Processamento_Salario.buscarAbonoFuncionarioAbonos(this.IDCARGO);

                // Every accumulator starts at zero so that values from a previous employee do not
                // leak in.
                decimal abonoSalarioBase, taxaIRTABono, desconto, valorSalario, totalAbono, salarioPorhora, descontoAbono;
                BaseIRT = BaseSS = 0;
                abonoSalarioBase = taxaIRTABono = desconto = totalAbono = descontoAbono = 0;

                valorSalario = SalarioBase;

                // Hourly rate as annual salary over annual hours, e.g. 100000 × 12 / (52 × 40) =
                // 576.92. Zero weekly hours throws DivideByZeroException, which is swallowed.
                salarioPorhora = (valorSalario * 12) / (52 * decimal.Parse(txtHorasSemanais.Text));
                // Later steps parse this box, so they use the rate rounded to two decimals.
                txtValorHora.Text = salarioPorhora.ToString("N2");

                // With DESCONTOFALTA set, each absent day costs that percentage of the daily rate,
                // e.g. 50% of 5000 × 3 days = 7500. Otherwise the hours not worked are charged at
                // the hourly rate, e.g. 10 × 576.92 = 5769.20.
                if (config_BLL.Decimal("DESCONTOFALTA") != 0)
                {
                    decimal reduz = (salario_hora * config_BLL.Decimal("DESCONTOFALTA")) / 100;
                    desconto = reduz * Convert.ToInt32(txtFaltas.Text);
                }
                else
                    desconto = decimal.Parse(txtHorasNaoTrabalhadas.Text) * decimal.Parse(txtValorHora.Text);

                SalarioBase = SalarioBase - desconto;
                decimal horaEXTRA = 0;

                // With RHHORAEXTRA on, more than 30 overtime hours pay 175% of the rate for every
                // hour, and 1 to 30 hours pay 150%. For example, 20 hours × 865.38 = 17307.60.
                // Zero hours leave the rate and the total at 0.
                if (config_BLL.Bool("RHHORAEXTRA"))
                {
                    if (double.Parse(txtHorasExtras.Text) > 30)
                    {
                        horaEXTRA = decimal.Parse(txtValorHora.Text) + (decimal.Parse(txtValorHora.Text) * 0.75m);
                    }
                    else if (double.Parse(txtHorasExtras.Text) > 0)
                    {
                        horaEXTRA = decimal.Parse(txtValorHora.Text) + (decimal.Parse(txtValorHora.Text) * 0.5m);
                    }

                    totalAbono = horaEXTRA * (decimal.Parse(txtHorasExtras.Text));

                    SalarioBase = SalarioBase + totalAbono;
                }

                // This box, labelled as the total discount for absences, receives the absence
                // discount.
                txtHorasSemanais6.Text = desconto.ToString("N2");

               

                // With DESSUBSIDIO off, allowances count in full. The other branch reduces each
                // allowance for absences.
                if (config_BLL.Bool("DESSUBSIDIO") == false)
                {
                    for (int i = 0; i < abonos.Rows.Count; i++)
                    {
                        // Only rows of type ABONO change the bases and reach addsubsidio.
                        if (abonos.Rows[i]["TIPO"].ToString().Trim().ToUpper() == "ABONO")
                        {
                            // A percentage allowance is taken from the salary before the absence
                            // discount, e.g. 10% of 100000 = 10000.
                            if (abonos.Rows[i]["TIPO_VALOR"].ToString().Trim() == "PERCENTUAL")
                            {
                                abonoSalarioBase = Convert.ToDecimal(abonos.Rows[i]["VALOR"].ToString()) * valorSalario / 100;
                                // SUJEITO is the IRT-exempt part, unless TAXA is non-zero; then
                                // the exempt part becomes TAXA% of the salary.
                                taxaIRTABono = Convert.ToDecimal(abonos.Rows[i]["SUJEITO"].ToString());

                                // SITUACAO "Y" means the allowance also enters the social security
                                // base.
                                if (abonos.Rows[i]["SITUACAO"].ToString() == "Y")
                                {
                                    BaseSS += abonoSalarioBase;
                                }

                                if (Convert.ToInt32(abonos.Rows[i]["TAXA"].ToString()) != 0)
                                    taxaIRTABono = (valorSalario) * Convert.ToInt32(abonos.Rows[i]["TAXA"].ToString()) / 100;

                                // With no exempt part, the whole allowance is taxable. A smaller
                                // exempt part leaves only the excess taxable, e.g. 10000 − 3000 =
                                // 7000. An exempt part at or above the allowance adds nothing.
                                if (taxaIRTABono == 0)
                                {
                                    BaseIRT += abonoSalarioBase;
                                }
                                else if (taxaIRTABono < abonoSalarioBase)
                                {
                                    BaseIRT += abonoSalarioBase - taxaIRTABono;
                                }
                            }
                            else
                            {
                                abonoSalarioBase = Convert.ToDecimal(abonos.Rows[i]["VALOR"].ToString());
                                taxaIRTABono = Convert.ToDecimal(abonos.Rows[i]["SUJEITO"].ToString());

                                if (abonos.Rows[i]["SITUACAO"].ToString() == "Y")
                                {
                                    BaseSS += abonoSalarioBase;
                                }

                                if (Convert.ToInt32(abonos.Rows[i]["TAXA"].ToString()) != 0)
                                    taxaIRTABono = (valorSalario) * Convert.ToInt32(abonos.Rows[i]["TAXA"].ToString()) / 100;

                                if (taxaIRTABono == 0)
                                {
                                    BaseIRT += abonoSalarioBase;
                                }
                                else if (taxaIRTABono < abonoSalarioBase)
                                {
                                    BaseIRT += abonoSalarioBase - taxaIRTABono;
                                }
                            }

                            // The row shows the full allowance, and its taxable column is value
                            // minus exempt part, floored at 0 by addsubsidio.
                            addsubsidio(abonos.Rows[i]["DESCRICAO"].ToString(), abonoSalarioBase, taxaIRTABono, Convert.ToDecimal(abonos.Rows[i]["TAXA"].ToString()), abonoSalarioBase - taxaIRTABono, abonos.Rows[i]["SITUACAO"].ToString(), abonos.Rows[i]["DESCONTA_FALTA"].ToString(), abonos.Rows[i]["COLUNA"].ToString());
                        }
                    }
                    this.dgvSubsidio.DataSource = this.subsidio;
                }
                else
                {
                    for (int i = 0; i < abonos.Rows.Count; i++)
                    {
                        if (abonos.Rows[i]["TIPO"].ToString().Trim().ToUpper() == "ABONO")
                        {
                            if (abonos.Rows[i]["TIPO_VALOR"].ToString().Trim() == "PERCENTUAL")
                            {
                                abonoSalarioBase = Convert.ToDecimal(abonos.Rows[i]["VALOR"].ToString()) * valorSalario / 100;
                                taxaIRTABono = Convert.ToDecimal(abonos.Rows[i]["SUJEITO"].ToString());

                                // Workable days from the hours summary; zero days throws on the
                                // division below.
                                int dias = int.Parse(DTabel.Rows[0]["DIAS_TRABALHAVEIS"].ToString());

                                // Daily share of the allowance, e.g. 22000 / 22 = 1000.
                                descontoAbono = abonoSalarioBase / dias;

                                // Allowances flagged "N" are never reduced for absences.
                                if (abonos.Rows[i]["DESCONTA_FALTA"].ToString() == "N")
                                {
                                    descontoAbono = 0;

                                }
                                else
                                {
                                    // With DESCONTOFALTA set, the reduction uses the daily salary
                                    // rate, not the allowance, times absent days. Otherwise it is
                                    // the allowance's daily share times absent days, e.g. 1000 × 2
                                    // = 2000.
                                    if (config_BLL.Decimal("DESCONTOFALTA") != 0)
                                    {
                                        decimal reduz = (salario_hora * config_BLL.Decimal("DESCONTOFALTA")) / 100;
                                        descontoAbono = reduz * Convert.ToInt32(txtFaltas.Text);
                                    }
                                    else
                                        descontoAbono = descontoAbono * Convert.ToInt32(txtFaltas.Text);

                                }
                                if (abonos.Rows[i]["SITUACAO"].ToString() == "Y")
                                {
                                    BaseSS += abonoSalarioBase - descontoAbono;
                                }

                                // The reduction is counted as a credit, so it later enters the
                                // total discounts and the subsidy-discount box.
                                creditos += descontoAbono;

                                if (Convert.ToInt32(abonos.Rows[i]["TAXA"].ToString()) != 0)
                                {
                                    taxaIRTABono = (valorSalario) * Convert.ToInt32(abonos.Rows[i]["TAXA"].ToString()) / 100;
                                }

                                // The exempt comparison uses the reduced allowance, e.g. 22000 −
                                // 2000 = 20000 against an exempt part of 5000 gives 15000 taxable.
                                if (taxaIRTABono == 0)
                                {
                                    BaseIRT += abonoSalarioBase - descontoAbono;
                                }
                                else if (taxaIRTABono < abonoSalarioBase - descontoAbono)
                                {
                                    BaseIRT += abonoSalarioBase - descontoAbono - taxaIRTABono;
                                }
                            }
                            else
                            {
                                abonoSalarioBase = Convert.ToDecimal(abonos.Rows[i]["VALOR"].ToString());
                                taxaIRTABono = Convert.ToDecimal(abonos.Rows[i]["SUJEITO"].ToString());

                                int dias = int.Parse(DTabel.Rows[0]["DIAS_TRABALHAVEIS"].ToString());

                                descontoAbono = abonoSalarioBase / dias;

                                if (abonos.Rows[i]["DESCONTA_FALTA"].ToString() == "N")
                                {
                                    descontoAbono = 0;

                                }
                                else
                                {
                                    if (config_BLL.Decimal("DESCONTOFALTA") != 0)
                                    {
                                        decimal reduz = (salario_hora * config_BLL.Decimal("DESCONTOFALTA")) / 100;
                                        descontoAbono = reduz * Convert.ToInt32(txtFaltas.Text);
                                    }
                                    else
                                        descontoAbono = descontoAbono * Convert.ToInt32(txtFaltas.Text);

                                }

                                if (abonos.Rows[i]["SITUACAO"].ToString() == "Y")
                                {
                                    BaseSS += abonoSalarioBase - descontoAbono;
                                }

                                creditos += descontoAbono;

                                if (Convert.ToInt32(abonos.Rows[i]["TAXA"].ToString()) != 0)
                                {
                                    taxaIRTABono = (valorSalario) * Convert.ToInt32(abonos.Rows[i]["TAXA"].ToString()) / 100;
                                }

                                if (taxaIRTABono == 0)
                                {
                                    BaseIRT += abonoSalarioBase - descontoAbono;
                                }
                                else if (taxaIRTABono < abonoSalarioBase - descontoAbono)
                                {
                                    BaseIRT += abonoSalarioBase - descontoAbono - taxaIRTABono;
                                }
                            }

                            // The grid row still shows the full allowance; the absence reduction
                            // appears only in the credits.
                            addsubsidio(abonos.Rows[i]["DESCRICAO"].ToString(), abonoSalarioBase, taxaIRTABono, Convert.ToDecimal(abonos.Rows[i]["TAXA"].ToString()), abonoSalarioBase - taxaIRTABono, abonos.Rows[i]["SITUACAO"].ToString(), abonos.Rows[i]["DESCONTA_FALTA"].ToString(), abonos.Rows[i]["COLUNA"].ToString());
                        }
                    }
                    this.dgvSubsidio.DataSource = this.subsidio;

                }


                // The label shows the salary after absence and overtime adjustments, while
                // txtSalarioBaseTotais keeps the value from before them.
                lblsalriobase.Text = "Salário Base: " + SalarioBase.ToString("N2");

                // The base salary always enters the IRT base, together with the taxable allowance
                // parts.
                BaseIRT += SalarioBase;

                BaseSS += SalarioBase;

                txtBaseSS.Text = BaseSS.ToString("N2");

                // Must run before the next line parses txtSegSocialDescontos and before
                // calcularIRT reads the INSS field.
                CalcularINSS();

                // The displayed IRT base is the same amount calcularIRT looks up: the IRT base
                // minus employee social security.
                txtBaseIRT.Text = (BaseIRT - decimal.Parse(txtSegSocialDescontos.Text)).ToString("N2");

                txtBaseSS.Text = BaseIRT.ToString("N2");

                salario_hora = salario_hora / 8;

                this.txt_creditos.Text = creditos.ToString("N2");

                // Passes the base before INSS; calcularIRT subtracts INSS itself.
                calcularIRT(BaseIRT);

                // Absolute values are taken so that a negative text value still adds to the
                // discount total.
                decimal INSSS = System.Convert.ToDecimal(txtSegSocialDescontos.Text);
                if (INSSS < 0m) INSSS = INSSS * -1m;

                decimal descontoSubsidio = System.Convert.ToDecimal(txtIRTDescontos.Text);
                if (descontoSubsidio < 0) descontoSubsidio = descontoSubsidio * -1m;

                // Total discounts are social security + IRT + credits + absence discount, e.g.
                // 3600 + 15124 + 2000 + 7500 = 28224.
                txtTotalDesconto.Text = (INSSS + descontoSubsidio + creditos + desconto).ToString("N2");

                decimal desconto2 = System.Convert.ToDecimal(txtTotalDesconto.Text);
                if (desconto2 < 0) desconto2 = desconto2 * -1m;

                // Net is the grid amount minus total discounts plus overtime, e.g. 110000 − 28224
                // + 17307.60 = 99083.60. It goes to both txtLiquido and txtTotalPagamento.
                txtLiquido.Text = this.txtTotalPagamento.Text = (totalPagamento - System.Convert.ToDecimal(desconto2) + totalAbono).ToString("N2");
                txtDescontoSubssidio.Text = creditos.ToString("N2");

                this.txtDiasUteis.Text = DTabel.Rows[0]["DIAS_TRABALHAVEIS"].ToString();
                this.txtValoresExtras.Text = (totalAbono).ToString("N2");
                this.txtHorasEX.Text = horaEXTRA.ToString("N2");
                calculoValido = true;
            }
            catch { }
        }
        /// <summary>
        /// Employee share 3% and employer share 8% of BaseSS, e.g. 120000 gives 3600 and 9600.
        /// </summary>
        private void CalcularINSS()
        {
            try
            {
                INSS = (BaseSS * 3) / 100;
                decimal INSSEMPRESA = (BaseSS * 8) / 100;
                txtSegSocialDescontos.Text = INSS.ToString("N2");
                txtSegSocialEmpresa.Text = INSSEMPRESA.ToString("N2");
            }
            catch (Exception) { }
            
        }
        /// <summary>
        /// Builds the first day of the chosen month. The placeholder month 0 makes the DateTime
        /// constructor throw, so the fields stay unchanged and AddProcessamento is not called.
        /// </summary>
        private void atualizarMes()
        {
            try
            {
                int ano = Convert.ToInt32(numano.EditValue);
                int mes = Convert.ToInt32(cbxmes.EditValue);
                int dia = 1;

                DateTime data = new DateTime(ano, mes, dia);
                MesProcesamento = mes;
                AnoProcesamento = ano;
                bLL_Processamento_Salario.AddProcessamento(data.ToString("yyyy-MM-dd"));
            }
            catch (Exception) { }
            
        }
        /// <summary>
        /// The month table gets a placeholder row with ID 0 at index 0. It assumes the month id is
        /// column 0 and the description column 1. The index from MES() counts that placeholder.
        /// Setting ItemIndex fires cbxmes_EditValueChanged, which registers the month and loads the
        /// grid. Exceptions propagate to the Load handler.
        /// </summary>
        private void CarregarMes()
        {
            try
            {
                bLL_Processamento_Salario.AddProcessamento();
                DataTable meses = bLL_Processamento_Salario.mes();

                DataRow rows = meses.NewRow();
                rows[0] = 0;
                rows[1] = "--Selecionar--";
                meses.Rows.InsertAt(rows, 0);

                this.cbxmes.Properties.DisplayMember = "DESCRICAO";
                this.cbxmes.Properties.ValueMember = "ID_MES";
                this.cbxmes.Properties.DataSource = meses;
                cbxmes.ItemIndex = Convert.ToInt32(bLL_Suporte.MES());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// IRT = fixed part + (MC − bracket start) × rate / 100. For example, MC 116400 with a
        /// bracket of 12500, 100000 and 16% gives 12500 + 16400 × 0.16 = 15124. The local table
        /// named IRT hides the field, so the field is written through this.IRT.
        /// </summary>
        private void calcularIRT(decimal ValorApagar)
        {
            try
            {
                pacelaFixa = exesso = taxa = 0;
                MC = ValorApagar - INSS;
                DataTable IRT = bLL_Processamento_Salario.buscarDadosTabelaIRT(MC);
                if (IRT.Rows.Count != 0)
                {
                    pacelaFixa = Convert.ToDecimal(IRT.Rows[0]["PRCELA_FIXA"]);
                    exesso = MC - Convert.ToDecimal(IRT.Rows[0]["EXCESSO"]);
                    taxa = Convert.ToDecimal(IRT.Rows[0]["TAXA"]);
                    // The bracket name stays in the DTO and is saved later with it.
                    dTO_Processamento.ESCALAO = IRT.Rows[0]["ESCALAO"].ToString();
                }

                this.IRT = pacelaFixa + ((exesso * taxa) / 100);
                txtIRTDescontos.Text = this.IRT.ToString("N2");
            }
            catch (Exception) { }
        }
        private void BuscarHorasSemanas()
        {
            try
            {
                txtHorasSemanais.Text = bLL_Processamento_Salario.horasSemana(IdContratos).ToString();
            }
            catch { }
        }
        /// <summary>
        /// Walks the grid with a separate row counter to find the row whose ID equals the selected
        /// contract. It fills the DTO from that row's cells, and the grid's liquido cell becomes
        /// the total to pay, then runs the full calculation. A cell that does not convert throws,
        /// and the exception is swallowed.
        /// </summary>
        public void GetDadosFuncionarioParaProcessamento()
        {
            try
            {
                int linha = 0;

                foreach (DataGridViewRow row in this.dgvfuncionario.Rows)
                {
                    if (dTO_Processamento.ID_CONTRATO == Convert.ToInt32(this.dgvfuncionario.Rows[linha].Cells["ID"].Value.ToString()))
                    {
                        dTO_Processamento.ANO = Convert.ToInt32(this.numano.Value);
                        dTO_Processamento.MES = Convert.ToInt32(this.cbxmes.EditValue.ToString());
                        dTO_Processamento.DATA = Convert.ToDateTime(bLL_Suporte.Data());
                        dTO_Processamento.NOME_FUNCIONARIO = this.dgvfuncionario.Rows[linha].Cells["Nome"].Value.ToString();
                        dTO_Processamento.SALARIO_BASE = Convert.ToDecimal(this.dgvfuncionario.Rows[linha].Cells["SalarioBase"].Value.ToString());
                        dTO_Processamento.ABONO = Convert.ToDecimal(this.dgvfuncionario.Rows[linha].Cells["Abonos"].Value.ToString());
                        dTO_Processamento.TOTAL_A_PAGAR = Convert.ToDecimal(this.dgvfuncionario.Rows[linha].Cells["liquido"].Value.ToString());
                        dTO_Processamento.ID_CARGO = Convert.ToInt32(this.dgvfuncionario.Rows[linha].Cells["ID_CARGO"].Value.ToString());
                        processarSalario(dTO_Processamento.ID_CONTRATO, dTO_Processamento.NOME_FUNCIONARIO, dTO_Processamento.TOTAL_A_PAGAR,
                            dTO_Processamento.SALARIO_BASE, dTO_Processamento.ABONO, dTO_Processamento.MES, dTO_Processamento.ID_CARGO);
                        control = true;
                    }
                    linha++;
                }
                control = false;
            }
            catch { }
        }
        /// <summary>
        /// Reloads the list only; the period fields keep their values until the month changes or a
        /// calculation reads the year again.
        /// </summary>
        private void numano_EditValueChanged(object sender, EventArgs e)
        {
            ListarDados();
        }
        /// <summary>
        /// Builds the SQL filter for unconfirmed entries of the selected month and year from
        /// integer-converted values. For each employee, ABONO rows are added as allowances, either
        /// a percentage of BASE or a fixed value, and other types are added as deductions. liquido
        /// = allowances + base − total debit − total credit − deductions, e.g. 10000 + 100000 −
        /// 5000 − 2000 − 3000 = 100000. A null month value throws, and the grid keeps its old data.
        /// </summary>
        private void ListarDados()
        {
            try
            {
                string sql = "";

                sql = "AND tb_carrinhoprocessamento.ESTADO = 'NCONFIRMADO' AND tb_carrinhoprocessamento.MES='" + Convert.ToInt32(this.cbxmes.EditValue.ToString()).ToString() + "' AND tb_carrinhoprocessamento.ANO ='" +
                       Convert.ToInt32(this.numano.EditValue.ToString()).ToString() + "'";

                DataTable table = bLL_Processamento_Salario.FuncionarioProcessamentoDeSalarioAuto(sql);
                DataTable Abonostable;

                DataTable dTable = new DataTable();
                dTable.Columns.Add("Nome", typeof(string));
                dTable.Columns.Add("Cargo", typeof(string));
                dTable.Columns.Add("Departamento", typeof(string));
                dTable.Columns.Add("SalarioBase", typeof(double));
                dTable.Columns.Add("Desconto", typeof(double));
                dTable.Columns.Add("Abonos", typeof(double));
                dTable.Columns.Add("liquido", typeof(double));
                dTable.Columns.Add("ID", typeof(string));
                dTable.Columns.Add("ID_CARGO", typeof(int));
               

                for (int i = 0; i < table.Rows.Count; i++)
                {
                    decimal abonos = 0;
                    decimal DescButao = 0;
                    
                    DataRow row = dTable.NewRow();
                    row["Nome"] = table.Rows[i]["FUNCIONARIO"].ToString();
                    row["Departamento"] = table.Rows[i]["DESPARTAMENTO"].ToString();
                    row["Cargo"] = table.Rows[i]["CARGO"].ToString();
                    row["ID_CARGO"] = table.Rows[i]["ID_CARGO"].ToString();
                    row["SalarioBase"] = table.Rows[i]["BASE"].ToString();
                    Abonostable = bLL_Processamento_Salario.buscarAbonoFuncionario(Convert.ToInt32(table.Rows[i]["ID_CARGO"]));
                    

                    for (int l = 0; l < Abonostable.Rows.Count; l++)
                    {
                        if (Abonostable.Rows[l]["TIPO"].ToString().Trim().ToUpper() == "ABONO")
                        {
                            if (Abonostable.Rows[l]["TIPO_VALOR"].ToString().Trim() == "PERCENTUAL")
                                abonos = abonos + ((Convert.ToDecimal(Abonostable.Rows[l]["VALOR"].ToString()) * Convert.ToDecimal(table.Rows[i]["BASE"].ToString())) / 100);
                            else
                                abonos = abonos + Convert.ToDecimal(Abonostable.Rows[l]["VALOR"].ToString());
                        }
                        else
                        {
                            if (Abonostable.Rows[l]["TIPO_VALOR"].ToString().Trim() == "PERCENTUAL")
                                DescButao = DescButao + ((Convert.ToDecimal(Abonostable.Rows[l]["VALOR"].ToString()) * Convert.ToDecimal(table.Rows[i]["BASE"].ToString())) / 100);
                            else
                                DescButao = DescButao + Convert.ToDecimal(Abonostable.Rows[l]["VALOR"].ToString());
                        }
                        


                    }
                    
                    row["Abonos"] = abonos.ToString("N2");
                    row["Desconto"] = DescButao.ToString("N2");

                    // Debit and credit totals are fetched per entity, so the BLL is queried twice
                    // for every listed employee.
                    row["liquido"] = (abonos + Convert.ToDecimal(table.Rows[i]["BASE"].ToString()) - Convert.ToDecimal(bLL_Debito.TotalDebito(int.Parse(table.Rows[i]["ID_ENTIDADE"].ToString()))) - Convert.ToDecimal(bLL_Debito.TotalCredito(int.Parse(table.Rows[i]["ID_ENTIDADE"].ToString()))) - DescButao).ToString("N2");
                    
                    row["ID"] = table.Rows[i]["ID_CONTRATO"].ToString();
                    
                    dTable.Rows.Add(row);

                    
                    
                    abonos = 0;
                    

                    
                }


                // Rebinding changes the selection, which can fire SelectionChanged and start a
                // calculation for the new current row.
                this.dgvfuncionario.DataSource = this.dgvfuncionario.DataSource = dTable;


            }
            catch { }
        }
        private void cbxmes_EditValueChanged(object sender, EventArgs e)
        {
            // The month is registered before the list reloads for it.
            atualizarMes();
            ListarDados();
        }
        private void btnPrecessarRecibo_Click(object sender, EventArgs e)

        {
            // Opens the receipt screen through the main form; nothing happens when no main form
            // instance exists.
            frmPrincipal.Instancia?.AbrirPrecessarRecibo();
             


        }
        private void btnanular_Click(object sender, EventArgs e)
        {
            frmPrincipal.Instancia?.AbrirAnularProcessamento();
            

        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            frmPrincipal.Instancia?.AbrirProcessamentoAutomatico();
            
        }
        private void dgvfuncionario_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Takes the row of the first selected cell and recalculates whenever the selection
        /// changes; a contract id of 0 skips the calculation.
        /// </summary>
        private void dgvfuncionario_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvfuncionario.SelectedCells.Count > 0)
                {
                    int linha = this.dgvfuncionario.SelectedCells[0].RowIndex;
                    DataGridViewRow data = this.dgvfuncionario.Rows[linha];
                    dTO_Processamento.ID_CONTRATO = Convert.ToInt32(data.Cells["ID"].Value);

                    if (dTO_Processamento.ID_CONTRATO != 0)
                        GetDadosFuncionarioParaProcessamento();
                }
            }
            catch { }
            
        }
        private void dgvfuncionario_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void txtIRTDescontos_EditValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Locks the result boxes against editing and shows the employee name, total, allowances
        /// and base salary. Because it runs before the calculation, txtSalarioBaseTotais gets the
        /// unadjusted base, and GravarPagamentos saves that value.
        /// </summary>
        private void GetDados()
        {
            try
            {
                this.txtHorasSemanais.ReadOnly = true;
                this.txtAbonoTotais.ReadOnly = true;
                this.txtNome.Text = this.nome;
                this.txtIliquidos.Text = this.txtTotalPagamento.Text = this.totalPagamento.ToString("  ");
                this.txtIliquidos.Text = this.totalPagamento.ToString("N2");
                this.txtTotalPagamento.ReadOnly = true;
                this.txtAbonoTotais.Text = this.Abono.ToString("N2");
                this.txtBaseSS.ReadOnly = true;
                this.txtBaseIRT.ReadOnly = true;
                this.txtHorasSemanais6.ReadOnly = true;
                this.txtHorasTrabalhadas.ReadOnly = true;
                this.txtHorasExtras.ReadOnly = true;
                this.txtHorasNaoTrabalhadas.ReadOnly = true;
                txtIRTDescontos.ReadOnly = true;
                this.txtSegSocialDescontos.ReadOnly = true;
                this.txtFaltas.ReadOnly = true;
                this.txtDescontoSubssidio.ReadOnly = true;
                this.txtSalarioBaseTotais.Text = SalarioBase.ToString("N2");
                this.txtSalarioBaseTotais.ReadOnly = true;
                this.txtAbonoTotais.ReadOnly = this.txtDescParticulares.ReadOnly = this.txtIliquidos.ReadOnly = this.txtLiquido.ReadOnly = this.txtTotalDesconto.ReadOnly = this.txtValorHora.ReadOnly = true;
            }
            catch (Exception) { }
            
        }
        /// <summary>
        /// Refuses to save unless the last calculation finished. The DTO is filled from the text
        /// boxes, except TOTAL_A_PAGAR, which comes from the field. After a successful
        /// registration, the month state, debits, salary processing and credits are updated in that
        /// order. Then the allowance lines are saved and the receipt is printed in a modal dialog.
        /// </summary>
        public void GravarPagamentos()
        {
            if (!calculoValido)
            {
                XtraMessageBox.Show("Erro ao Efectuar Pagamento!");
                return;
            }
           
            dTO_Processamento.ID_CONTRATO = this.IdContratos;
            // The year is the one used in the calculation.
            dTO_Processamento.ANO = AnoProcesamento;
            dTO_Processamento.MES = MesProcesamento;
            dTO_Processamento.DATA = Convert.ToDateTime(bLL_Suporte.Data());
            dTO_Processamento.NOME_FUNCIONARIO = this.txtNome.Text;
            // These integer conversions sit outside the try block, so text that does not parse
            // raises to the caller.
            dTO_Processamento.HORA_SEMANA = Convert.ToInt32(this.txtHorasSemanais.Text);
            dTO_Processamento.HORAS_TRABALHADAS = Convert.ToInt32(this.txtHorasTrabalhadas.Text);
            dTO_Processamento.HORAS_NAO_TRABALHADAS = Convert.ToInt32(this.txtHorasNaoTrabalhadas.Text);
            dTO_Processamento.IRT = Convert.ToDecimal(this.txtIRTDescontos.Text);
            dTO_Processamento.SS = Convert.ToDecimal(this.txtSegSocialDescontos.Text);
            dTO_Processamento.FALTAS = Convert.ToInt32(this.txtFaltas.Text);
            dTO_Processamento.TOTAL_DESCONTO = Convert.ToDecimal(this.txtTotalDesconto.Text);
            dTO_Processamento.SALARIO_BASE = Convert.ToDecimal(this.txtSalarioBaseTotais.Text);
            dTO_Processamento.VALOR_HORA = Convert.ToDecimal(this.txtValorHora.Text);
            dTO_Processamento.ABONO = Convert.ToDecimal(this.txtAbonoTotais.Text);
            dTO_Processamento.TOTAL_A_PAGAR = this.totalPagamento;
            dTO_Processamento.TOTAL_LIQUIDO = Convert.ToDecimal(this.txtLiquido.Text);
            if (this.bLL_Processamento_Salario.RegistarProcessamentoSalario(dTO_Processamento))
            {
                try
                {
                    bLL_Processamento_Salario.UpdateEstadoMesProcessado(this.MesProcesamento, dTO_Processamento.ANO, 1);
                    bLL_Debito.UpdateEstadoDebitoFuncionario(dTO_Processamento.ID_CONTRATO);
                    // OBS is not set in this form, so whatever value the DTO already holds is
                    // passed.
                    bLL_Processamento_Salario.ProcessarSalario(dTO_Processamento.ID_CONTRATO, dTO_Processamento.MES, dTO_Processamento.ANO, dTO_Processamento.OBS);
                    bLL_Debito.UpdateEstadoCreditoFuncionario(dTO_Processamento.ID_CONTRATO);
                    
                    // One allowance line is saved per grid row.
                    foreach (DataRow dataRow in this.subsidio.Rows)
                    {
                        bLL_Processamento_Salario.addSubsidio(dataRow["Subsídio"].ToString(), Convert.ToDecimal(dataRow["Valor do Subsídio"].ToString()), dataRow["COLUNA"].ToString());
                    }
                    
                    XtraMessageBox.Show("Pagamento Individual Registado Com Sucesso!");
                    frmImprimirDados imprimirDados = new Brariro.Comercial.Relatorios.frmImprimirDados();
                    imprimirDados.ImprimirReciboSalarial(dTO_Processamento.ID_CONTRATO,dTO_Processamento.MES.ToString());
                    imprimirDados.ShowDialog();
                    // Signals the finalizing screen through its static flag before this form is
                    // disposed.
                    frmFinalizarProcessamentoSalariosManual.control = true;
                    this.Dispose();
                }
                catch (Exception ex) { XtraMessageBox.Show("Erro ao Efectuar Pagamento!\n" + ex.Message); }
                
            }
            else
                XtraMessageBox.Show("Erro ao Efectuar Pagamento!");

        }
        /// <summary>
        /// Setting the year fires numano_EditValueChanged before a month exists. The month lookup
        /// is loaded afterwards, and its selection triggers the real load.
        /// </summary>
        private void frmProcessamentoIndividual_Load(object sender, EventArgs e)
        {
            this.numano.EditValue = Convert.ToInt32(bLL_Suporte.ANO());
            CarregarMes();
        }
        /// <summary>
        /// Opens the attendance dialog for the selected contract. The name passed is the one from
        /// the last calculated employee.
        /// </summary>
        private void btnVerSalarios_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvfuncionario.SelectedCells.Count > 0)
                {
                    int linha = this.dgvfuncionario.SelectedCells[0].RowIndex;
                    DataGridViewRow data = this.dgvfuncionario.Rows[linha];
                    dTO_Processamento.ID_CONTRATO = Convert.ToInt32(data.Cells["ID"].Value);
                    FrmEfectividade frmEfectividade = new FrmEfectividade(this.dTO_Processamento.ID_CONTRATO.ToString(), this.nome);
                    frmEfectividade.ShowDialog();
                }
            }
            catch { }
             

        }

        private void labelControl2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation with the last calculated name, then saves. The form is disposed
        /// after GravarPagamentos returns, whatever the outcome.
        /// </summary>
        private void btnProcessar_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Deseja Processar o Salario do(a) " + this.nome + "?", "Informação",
               System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
               == System.Windows.Forms.DialogResult.Yes)
            {
                GravarPagamentos();
                this.Dispose();
            }
        }

        private void txtHorasSemanais3_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
