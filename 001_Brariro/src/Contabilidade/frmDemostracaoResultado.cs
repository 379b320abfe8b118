/*
 * Shows a results statement for a chosen year next to the year before, over a range of months.
 * When Visualizar is clicked, BalancoService works out the lines for both years, pairs them by
 * ID_BALANCO and stores them in a static list on BLL_balancete. PreencherTreeList reads that list
 * into a flat tree list, where highlighted rows and red negative amounts are set when each cell is
 * styled. The year spinner comes from the designer, but the month spinners are built in code once
 * the designer controls exist. The print button opens a report preview with the year strings saved
 * by the last Visualizar run and the final month.
 */
using BLL.Configuracoes;
using MODEL;
using System;
using System.Collections.Generic;
using MODEL.Contabilidade;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Brariro.Contabilidade
{
    using BLL;
    using BLL.Contabilidade;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList;
    using MODEL.Configuracoes;
    using System.Data.SqlClient;

    public class frmDemostracaoResultado : DevExpress.XtraEditors.XtraForm
    {
        MODEL.Contabilidade.DTO_formula DTO_formula = new MODEL.Contabilidade.DTO_formula();
        BLL.Contabilidade.BLL_demostracãoresultadoformula demostracãoresultadoformula = new BLL.Contabilidade.BLL_demostracãoresultadoformula();
        private NumericUpDown num_mes_inicio;
        private NumericUpDown num_mes_fim;
        /// <summary>
        /// Filter fragments appended as text by automatico: Query covers the selected year and
        /// month range, QueryAnterio only the year before.
        /// </summary>
        string Query = "";
        string QueryAnterio = "";
        string Empresa = "";
        string Contagl = "";
        /// <summary>
        /// Set by DadosContabilidade to the previous and the selected year as strings, and read by
        /// the print button; before any Visualizar run they are still null.
        /// </summary>
        string inicio, fim;
        /// <summary>
        /// Flat sequence filled by add_conta, in which grouping is marked by special entries
        /// instead of nested lists.
        /// </summary>
        List<string> lista_ContaN_A = new List<string>();
        BLL.Contabilidade.BLL_balancete Balacete = new BLL.Contabilidade.BLL_balancete();
        BLL.Configuracoes.BLL_Suporte Suport = new BLL.Configuracoes.BLL_Suporte();
        List<string> SomaDRAnterio = new List<string>();
        List<string> SomaDR = new List<string>();
        DTO_resultado nota_D_resultados = new DTO_resultado();
        BindingSource bg_nota_D_resultados = new BindingSource();
        /// <summary>
        /// Source of the computed statement lines for each year.
        /// </summary>
        BalancoService GetBalancoService = new BalancoService();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: InicializarTreeList replaces the columns the designer made, and
        /// CriarFiltrosMes needs panelTopPrint to exist already.
        /// </summary>
        public frmDemostracaoResultado()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            InicializarTreeList();
            CriarFiltrosMes();
        }
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.SimpleButton btnImprimirRelatorio;
        private System.Windows.Forms.NumericUpDown num_ano;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private System.Windows.Forms.Panel panelTopPrint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnvisaulizar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// The designer enables this timer with a 1000 ms interval, so the first tick comes about a
        /// second after the form is built. Stop runs only if add_conta returns normally; if it
        /// throws, the empty catch leaves the timer running and the tick repeats.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                add_conta();
                timer1.Stop();
            }
            catch { }
        }

        private void frmDemostracaoResultado_Load(object sender, EventArgs e)
        {

        }

        private void btnView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void btnvisaulizar_Click(object sender, EventArgs e)
        {
            DadosContabilidade();
        }

        /// <summary>
        /// The selected year and the one before are each computed over the same start and end
        /// months. Each current-year line is matched to the previous-year line with the same
        /// ID_BALANCO, and a line with no match shows 0.00 as its previous amount.
        /// </summary>
        void DadosContabilidade()
        {
            try
            {
                // 1. Pegar os Anos e Meses Selecionados
                int miniFonteInt = Convert.ToInt32(num_ano.Value);
                int miniFonteAnteriorInt = miniFonteInt - 1;
                int mes_inicio = Convert.ToInt32(num_mes_inicio.Value);
                int mes_fim = Convert.ToInt32(num_mes_fim.Value);

                // 2. Chamar a Engine Matemática
                List<BLL.Contabilidade.BalancoFormula> balancoAtual = GetBalancoService.CalcularDR(miniFonteInt, miniFonteInt, mes_inicio, mes_fim);
                // The same year is passed as both the first and second argument, once for the
                // selected year and once for the year before.
                var balancoAnterior = GetBalancoService.CalcularDR(miniFonteAnteriorInt, miniFonteAnteriorInt, mes_inicio, mes_fim);

                // Amounts are formatted here with N2 and parsed back to double below. The grid
                // therefore receives values rounded to two decimals, with group separators from
                // the current culture.
                var resultadoProcessado = balancoAtual.Select(b => {
                    var b2 = balancoAnterior.FirstOrDefault(x => x.ID_BALANCO == b.ID_BALANCO);

                    return new {
                        Conta = b.Descricao,
                        Nota = b.Nota,
                        Saldo = b.SaldoAno1.ToString("N2"),
                        SaldoAnterior = b2?.SaldoAno1.ToString("N2") ?? "0.00"
                    };
                }).ToList();

                DTO_resultado nota_D_resultados = new DTO_resultado();
                BindingSource bg_nota_D_resultados = new BindingSource();

                bg_nota_D_resultados.Clear();
                // BindingSource.Add appends to the list set as DataSource, so the cast below
                // returns this same list, now filled.
                bg_nota_D_resultados.DataSource = new List<DTO_resultado>();

                inicio = (miniFonteInt - 1).ToString();
                fim = miniFonteInt.ToString();

                // 5. Popular o BindingSource usando as variáveis que você acabou de carregar
                int increm = 0;

                foreach (var r in resultadoProcessado)
                {
                    // Ids are sequential from 1 in the service's order, for example "1", "2" and
                    // "3" for three lines.
                    increm++;
                    nota_D_resultados = new DTO_resultado();

                    nota_D_resultados.Id = increm.ToString();
                    nota_D_resultados.Conta = r.Conta;
                    // Upper-casing here is what lets the all-caps checks in PreencherTreeList
                    // match, for example turning "Soma" into "SOMA".
                    nota_D_resultados.Nome = r.Nota.ToString().ToUpper();
                    nota_D_resultados.Asaldo = Convert.ToDouble(r.SaldoAnterior);
                    nota_D_resultados.Saldo = Convert.ToDouble(r.Saldo);

                    bg_nota_D_resultados.Add(nota_D_resultados);
                }

                // 6. Chamar o seu PREENCHIMENTO DA TELA
                BLL.Contabilidade.BLL_balancete.lista_nota_D_resultadoss = bg_nota_D_resultados.DataSource as List<DTO_resultado>;
                // The static list is the hand-off: PreencherTreeList reads
                // BLL_balancete.lista_nota_D_resultadoss, not a parameter.
                PreencherTreeList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao calcular balanço: " + ex.ToString());
            }
        }
        /// <summary>
        /// FieldNames double as column keys: PreencherTreeList looks up "Saldo" and "Asaldo" by
        /// name. AppendNode fills cells by position, so values must follow this column order: Id,
        /// Nome, Conta, Saldo, Asaldo. The captions use num_ano as it stands at construction and
        /// are refreshed on each fill.
        /// </summary>
        private void InicializarTreeList()
        {
            treeList1.OptionsBehavior.Editable = false;
            treeList1.OptionsView.ShowColumns = true;
            treeList1.Columns.Clear();

            TreeListColumn colId = treeList1.Columns.Add();
            colId.Caption = "Id";
            colId.FieldName = "Id";
            colId.VisibleIndex = 0;
            colId.Width = 50;

            TreeListColumn colNota = treeList1.Columns.Add();
            colNota.Caption = "Nota";
            colNota.FieldName = "Nome";
            colNota.VisibleIndex = 1;
            colNota.Width = 150;

            TreeListColumn colRubrica = treeList1.Columns.Add();
            colRubrica.Caption = "Rubrica";
            colRubrica.FieldName = "Conta";
            colRubrica.VisibleIndex = 2;
            colRubrica.Width = 300;

            TreeListColumn colSaldo = treeList1.Columns.Add();
            colSaldo.Caption = "Saldo " + num_ano.Value.ToString();
            colSaldo.FieldName = "Saldo";
            colSaldo.VisibleIndex = 3;
            colSaldo.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSaldo.Format.FormatString = "{0:n2}";
            colSaldo.Width = 120;

            TreeListColumn colSaldoAnterior = treeList1.Columns.Add();
            colSaldoAnterior.Caption = "Saldo " + (num_ano.Value - 1).ToString();
            colSaldoAnterior.FieldName = "Asaldo";
            colSaldoAnterior.VisibleIndex = 4;
            colSaldoAnterior.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSaldoAnterior.Format.FormatString = "{0:n2}";
            colSaldoAnterior.Width = 120;

            // Estilo visual de Total/resultado
            treeList1.NodeCellStyle += treeList1_NodeCellStyle;
        }

        /// <summary>
        /// Runs for each cell painted. A row whose Nome cell is exactly "Total" gets the highlight
        /// colours and bold font on every column. In the two amount columns a value below zero
        /// turns red; a value that can't be converted is skipped by the empty catch.
        /// </summary>
        private void treeList1_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            object notaObj = e.Node.GetValue("Nome");
            string nota = notaObj == null ? null : notaObj.ToString();

            if (nota == "Total")
            {
                e.Appearance.BackColor = Color.FromArgb(232, 240, 250);
                e.Appearance.BackColor2 = Color.FromArgb(212, 226, 245);
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.ForeColor = Color.FromArgb(30, 60, 100);
            }

            if (e.Column.FieldName == "Saldo" || e.Column.FieldName == "Asaldo")
            {
                try
                {
                    decimal valor = Convert.ToDecimal(e.Node.GetValue(e.Column.FieldName));
                    if (valor < 0)
                    {
                        e.Appearance.ForeColor = Color.Red;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// BeginUnboundLoad and EndUnboundLoad enclose the clear and the appends, so the tree list
        /// is rebuilt as one batch. Every node gets a null parent, so the result is a flat list.
        /// </summary>
        private void PreencherTreeList()
        {
            treeList1.BeginUnboundLoad();
            treeList1.ClearNodes();

            int ano = Convert.ToInt32(num_ano.Value);
            int anoAnterior = ano - 1;

            // Captions follow the current year spinner, so changing the year and filling again
            // relabels the columns.
            if (treeList1.Columns["Saldo"] != null)
            {
                treeList1.Columns["Saldo"].Caption = "Saldo " + ano.ToString();
            }
            if (treeList1.Columns["Asaldo"] != null)
            {
                treeList1.Columns["Asaldo"].Caption = "Saldo " + anoAnterior.ToString();
            }

            List<DTO_resultado> lista = BLL_balancete.lista_nota_D_resultadoss;

            if (lista != null)
            {
                foreach (DTO_resultado d in lista)
                {
                    string nome = d.Nome;
                    // The checks are case-sensitive and rely on the upper-cased Nome. For example,
                    // a line whose Nome is "RESULTADOS OPERACIONAIS" is shown as "Total", which
                    // also replaces the text in the Nota column and triggers the highlight in
                    // treeList1_NodeCellStyle.
                    if (nome != null &&
                        (nome.StartsWith("SOMA") || nome.Contains("RESULTADO") || nome.Contains("LIQUIDO")))
                    {
                        nome = "Total";
                    }

                    treeList1.AppendNode(new object[]
                    {
                d.Id,      // ← ID
                nome,      // ← Nome / Nota
                d.Conta,
                d.Saldo,
                d.Asaldo
                    }, null);
                }
            }

            treeList1.ExpandAll();
            treeList1.EndUnboundLoad();
        }


        /// <summary>
        /// Builds a flat layout of the statement. A label ending in "_" is followed by one or more
        /// account codes and then "outro". "Fim" closes a group, and "-" or "+" comes before a
        /// subtotal label. Clear comes first, so repeated calls don't pile up entries.
        /// </summary>
        void add_conta()
        {
            lista_ContaN_A.Clear();

            lista_ContaN_A.Add("Vendas_"); lista_ContaN_A.Add("61"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Prestações de serviços_"); lista_ContaN_A.Add("62"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Outros proveitos operacionais_"); lista_ContaN_A.Add("63"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Fim");
            lista_ContaN_A.Add("Variação nos produtos acabados e produtos em vias de fabrico_"); lista_ContaN_A.Add("64"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Trabalhos para a própria empresa_"); lista_ContaN_A.Add("65"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Custos das mercadorias vendidas e das matérias-primas e subsidiárias consumidas_"); lista_ContaN_A.Add("71"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Custos com o pessoal_"); lista_ContaN_A.Add("72"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Amortizações_"); lista_ContaN_A.Add("73"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Outros custos e perdas operacionais_"); lista_ContaN_A.Add("75"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Fim");
            lista_ContaN_A.Add("-");
            lista_ContaN_A.Add("Resultados operacionais");
            lista_ContaN_A.Add("Resultados financeiros_"); lista_ContaN_A.Add("66"); lista_ContaN_A.Add("76"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Resultados de filiais e associadas_"); lista_ContaN_A.Add("67"); lista_ContaN_A.Add("77"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Resultados não operacionais_"); lista_ContaN_A.Add("68"); lista_ContaN_A.Add("78"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Fim");
            lista_ContaN_A.Add("+");
            lista_ContaN_A.Add("Resultados antes de impostos");
            lista_ContaN_A.Add("Imposto sobre os rendimentos_"); lista_ContaN_A.Add("871"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Fim");
            lista_ContaN_A.Add("-");
            lista_ContaN_A.Add("Resultados líquidos das actividades correntes");
            lista_ContaN_A.Add("Resultados extraordinários_"); lista_ContaN_A.Add("69"); lista_ContaN_A.Add("79"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Imposto sobre o rendimento_"); lista_ContaN_A.Add("872"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Fim");
            lista_ContaN_A.Add("+");
            lista_ContaN_A.Add("Resultado líquido do exercício");
        }

        /// <summary>
        /// Makes the month spinners at run time, with a range of 0 to 15 and defaults of 1 and 12.
        /// DadosContabilidade reads both spinners, and the report reads only num_mes_fim. They sit
        /// in panelTopPrint to the right of the print button, which spans x 10 to 170.
        /// </summary>
        private void CriarFiltrosMes()
        {
            Label lbl = new Label();
            lbl.Text = "Mês Inicial:";
            lbl.Location = new Point(200, 14);
            lbl.AutoSize = true;
            lbl.Font = new Font("Arial", 9, FontStyle.Bold);

            num_mes_inicio = new NumericUpDown();
            num_mes_inicio.Minimum = 0;
            num_mes_inicio.Maximum = 15;
            num_mes_inicio.Value = 1;
            num_mes_inicio.Location = new Point(275, 10);
            num_mes_inicio.Size = new Size(50, 25);

            Label lbl2 = new Label();
            lbl2.Text = "Mês Final:";
            lbl2.Location = new Point(345, 14);
            lbl2.AutoSize = true;
            lbl2.Font = new Font("Arial", 9, FontStyle.Bold);

            num_mes_fim = new NumericUpDown();
            num_mes_fim.Minimum = 0;
            num_mes_fim.Maximum = 15;
            num_mes_fim.Value = 12;
            num_mes_fim.Location = new Point(415, 10);
            num_mes_fim.Size = new Size(50, 25);

            panelTopPrint.Controls.Add(lbl);
            panelTopPrint.Controls.Add(num_mes_inicio);
            panelTopPrint.Controls.Add(lbl2);
            panelTopPrint.Controls.Add(num_mes_fim);
        }



        /// <summary>
        /// Passes the year strings saved by the last Visualizar run, not the current spinner value.
        /// </summary>
        private void btnImprimirRelatorio_Click(object sender, EventArgs e)
        {
            DemostracaoRelatorio(inicio, fim);
        }

        /// <summary>
        /// Builds three filter fragments and passes them to BLL_balancete. Query holds ESTADO =
        /// 'Activado', the month range and the selected year. QueryAnterio holds ESTADO and the
        /// previous year only, with no month bounds. empresas holds the month range and the
        /// selected year without ESTADO. For example, mes1 = 1 and mes2 = 12 give MESTRANSACCAO
        /// &gt;= '1' and &lt;= '12' in Query and empresas.
        /// </summary>
        void automatico(decimal mes1, decimal mes2)
        {
            string empresas = "";
            // Both fields are reset first, so each call starts from empty strings rather than
            // appending to a previous run.
            QueryAnterio = Query = string.Empty;
            Query += " and tb_transacoes.ESTADO = 'Activado'";
            // QueryAnterio is copied while Query holds only the ESTADO condition, which is why it
            // gets no month bounds.
            QueryAnterio += Query;
            Query = Query + " and tb_transacoes.MESTRANSACCAO >= '" + mes1.ToString() + "'";
            empresas = empresas + " and tb_transacoes.MESTRANSACCAO >= '" + mes1.ToString() + "'";
            Query = Query + " and tb_transacoes.MESTRANSACCAO <= '" + mes2.ToString() + "'";
            empresas = empresas + " and tb_transacoes.MESTRANSACCAO <= '" + mes2.ToString() + "'";
            Query = Query + " and tb_transacoes.ANOTRANSACCAO = '" + num_ano.Value.ToString() + "'";
            empresas = empresas + " and tb_transacoes.ANOTRANSACCAO = '" + num_ano.Value.ToString() + "'";
            QueryAnterio = QueryAnterio + " and tb_transacoes.ANOTRANSACCAO = '" + (num_ano.Value - 1).ToString() + "'";
            Balacete.balancete(Query, "", Empresa, 0, false, empresas);
            Balacete.balanceteauxiliar(QueryAnterio, "", Empresa, 0, false, empresas);
        }

        /// <summary>
        /// Hides every report parameter so the preview opens without a parameter prompt, then fills
        /// the report through Demostracao. The final month is forwarded, but not the start month.
        /// Any exception is swallowed, so a failure shows nothing.
        /// </summary>
        public void DemostracaoRelatorio(string ano, string anof)
        {
            try
            {
                int mesFim = Convert.ToInt32(num_mes_fim.Value);

                ElmeVel.Contabilidade.Relatorio.relatorioDR R = new ElmeVel.Contabilidade.Relatorio.relatorioDR();

                // Omite a tela de perguntas de parâmetros (Datas) do relatório
                foreach (DevExpress.XtraReports.Parameters.Parameter param in R.Parameters)
                {
                    param.Visible = false;
                }

                // Envia a ordem com o mesFim
                R.Demostracao(ano, anof, "", mesFim);

                DevExpress.XtraReports.UI.ReportPrintTool Visu = new DevExpress.XtraReports.UI.ReportPrintTool(R, false);
                Visu.ShowPreviewDialog();
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the designer layout. The year spinner allows 2018 to 9999, the timer starts
        /// enabled, the tree list fills panel1 under the top print panel, and the Visualizar and
        /// print buttons are wired to their click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDemostracaoResultado));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.num_ano = new System.Windows.Forms.NumericUpDown();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.panelTopPrint = new System.Windows.Forms.Panel();
            this.btnImprimirRelatorio = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnvisaulizar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.num_ano)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.panelTopPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // num_ano
            // 
            this.num_ano.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.num_ano.Location = new System.Drawing.Point(23, 56);
            this.num_ano.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.num_ano.Minimum = new decimal(new int[] { 2018, 0, 0, 0 });
            this.num_ano.Name = "num_ano";
            this.num_ano.Size = new System.Drawing.Size(224, 25);
            this.num_ano.TabIndex = 0;
            this.num_ano.Value = new decimal(new int[] { 2021, 0, 0, 0 });
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup6,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1313, 754);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panel1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1295, 632);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.treeList1);
            this.panel1.Controls.Add(this.panelTopPrint);
            this.panel1.Location = new System.Drawing.Point(11, 116);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1291, 628);
            this.panel1.TabIndex = 5;
            // 
            // panelTopPrint
            // 
            this.panelTopPrint.Controls.Add(this.btnImprimirRelatorio);
            this.panelTopPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopPrint.Location = new System.Drawing.Point(0, 0);
            this.panelTopPrint.Name = "panelTopPrint";
            this.panelTopPrint.Size = new System.Drawing.Size(1000, 45);
            this.panelTopPrint.TabIndex = 0;
            this.panelTopPrint.BackColor = System.Drawing.Color.White;
            // 
            // btnImprimirRelatorio
            // 
            this.btnImprimirRelatorio.Location = new System.Drawing.Point(10, 10);
            this.btnImprimirRelatorio.Name = "btnImprimirRelatorio";
            this.btnImprimirRelatorio.Size = new System.Drawing.Size(160, 25);
            this.btnImprimirRelatorio.TabIndex = 0;
            this.btnImprimirRelatorio.Text = "Imprimir DRE";
            this.btnImprimirRelatorio.Click += new System.EventHandler(this.btnImprimirRelatorio_Click);
            // 
            // treeList1
            // 
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 45);
            this.treeList1.Name = "treeList1";
            this.treeList1.Size = new System.Drawing.Size(1000, 400);
            this.treeList1.TabIndex = 1;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsView.ShowColumns = true;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Data do Documento";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem2});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(252, 106);
            this.layoutControlGroup6.Text = "Data do Documento";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.num_ano;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem8.CustomizationFormText = "Ano";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(228, 40);
            this.layoutControlItem8.Text = "ANO";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnvisaulizar;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(228, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // btnvisaulizar
            // 
            this.btnvisaulizar.Location = new System.Drawing.Point(23, 80);
            this.btnvisaulizar.Name = "btnvisaulizar";
            this.btnvisaulizar.Size = new System.Drawing.Size(224, 22);
            this.btnvisaulizar.StyleController = this.layoutControl1;
            this.btnvisaulizar.TabIndex = 6;
            this.btnvisaulizar.Text = "Visualizar";
            this.btnvisaulizar.Click += new System.EventHandler(this.btnvisaulizar_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnvisaulizar);
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.num_ano);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1313, 754);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(252, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1043, 106);
            // 
            // frmDemostracaoResultado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1313, 754);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmDemostracaoResultado";
            this.Text = "Demostração de Resultado";
            this.Load += new System.EventHandler(this.frmDemostracaoResultado_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_ano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.panelTopPrint.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
