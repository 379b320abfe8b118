/*
 * Builds a trial-balance query from the year, the start and end months and the report-type radio
 * buttons, asks BLL_balancete to compute it, then copies the static result list into an unbound
 * tree list. Changing the final month, the year or any radio button reruns Atualizar, which
 * rebuilds the filter strings, calls the matching BLL method and refills the tree. Cell styling
 * reads the radio state each time a cell is painted to decide which rows are bold. Double-clicking
 * an account row opens its extract, and the print button previews a report for the same period and
 * type.
 */
using BLL.Contabilidade;
using BLL.Modelo;
using DAL.Configuracao;
using System;
using System.Data;
using System.Windows.Forms;
using Brariro.Academico.Lancamentos;
using MODEL.Contabilidade;
using Brariro.Contabilidade.Relatorio;
using BLL.Modulo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Drawing;

namespace Brariro.Contabilidade
{
    public partial class frmConbalancete : DevExpress.XtraEditors.XtraForm
    {
        BLL_balancete balanceteBLL = new BLL_balancete();
        DAL_create_BD BD = new DAL_create_BD();
        /// <summary>
        /// Period filter for the balance: the active-state clause plus the month range and the
        /// year.
        /// </summary>
        string Query = "";
        /// <summary>
        /// Opening-balance filter: the active-state clause plus month 0 of the selected year, with
        /// no month range.
        /// </summary>
        string QueryAnterio = "";
        string Empresa = "";
        string Contagl = "";
        /// <summary>
        /// Same month and year clauses as Query but without the active-state clause.
        /// </summary>
        string Mes = "";
        bool acumuladoBool = false;

        /// <summary>
        /// The designer sets the initial checked radios and numeric values before it wires their
        /// change handlers, so nothing here runs Atualizar. The tree stays empty until the user
        /// changes a wired control.
        /// </summary>
        public frmConbalancete()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            InicializarTreeList();

            // Adicionar evento DoubleClick para o TreeList (Clique duplo para abrir o Extrato)
            this.treeList1.DoubleClick += new EventHandler(TreeList1_DoubleClick);
        }

        private void btnImprimirRelatorio_Click(object sender, EventArgs e)
        {
            relatorio();
        }

        private void TreeList1_DoubleClick(object sender, EventArgs e)
        {
            // Converte o sender para TreeList se possível
            DevExpress.XtraTreeList.TreeList tree = sender as DevExpress.XtraTreeList.TreeList;
            if (tree == null) return;

            // Hit-tests the cursor position instead of using the focused node, so a double-click
            // on empty space or a header does nothing.
            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = tree.CalcHitInfo(tree.PointToClient(Cursor.Position));
            if (hitInfo.Node != null)
            {
                // Cells are read by field name, so these names must match the FieldName values set
                // in InicializarTreeList.
                string codigoConta = hitInfo.Node.GetValue("Conta")?.ToString();
                string nomeConta = hitInfo.Node.GetValue("Nome")?.ToString();

                // Evita abrir extrato para conta "999999999" ou se for Header de Total
                if (!string.IsNullOrEmpty(codigoConta) && codigoConta != "999999999" && nomeConta != "Total" && nomeConta != "TOTAL LÍQUIDO")
                {
                    frmExtrato f = new frmExtrato(codigoConta);
                    // Opens the extract as a sibling child of the same MDI parent rather than as a
                    // child of this form.
                    f.MdiParent = this.MdiParent;
                    f.Show();
                }
            }
        }

        private void frmConbalancete_Load(object sender, EventArgs e)
        {
            // A failure to load the icon is ignored so that the form still opens.
            try { this.Icon = BLL_icon.Icon(); } catch { }
        }

        private void Relatorio(string codigo, string anoi, string mesi, string mesf, string titulo, string Tipo)
        {
            try
            {
                RelatorioBalancete rel = new RelatorioBalancete();
                // Hides every report parameter so the preview does not prompt for values that
                // visualizar already supplies.
                foreach (DevExpress.XtraReports.Parameters.Parameter p in rel.Parameters) p.Visible = false;
                rel.visualizar(codigo, anoi, mesi, mesf, titulo, Tipo);
                ReportPrintTool printTool1 = new ReportPrintTool(rel, false);
                // Any exception in building or previewing the report is swallowed, so a failure
                // shows nothing to the user.
                printTool1.ShowPreviewDialog();
            }
            catch { }
        }

        /// <summary>
        /// Checking one radio button unchecks its sibling, and both raise CheckedChanged, so
        /// switching type runs Atualizar twice.
        /// </summary>
        private void RANALITICO_CheckedChanged(object sender, EventArgs e)
        {
            Atualizar();
        }

        private void Riva_CheckedChanged(object sender, EventArgs e)
        {
            Atualizar();
        }

        private void RRAZAO_CheckedChanged(object sender, EventArgs e)
        {
            Atualizar();
        }

        private void mes2_ValueChanged(object sender, EventArgs e)
        {
            Atualizar();
        }

        private void ano2_ValueChanged(object sender, EventArgs e)
        {
            Atualizar();
        }

        private void RGRUPO_CheckedChanged(object sender, EventArgs e)
        {
            Atualizar();
        }

        private void RCLASSE_CheckedChanged(object sender, EventArgs e)
        {
            Atualizar();
        }

        private void InicializarTreeList()
        {
            treeList1.OptionsBehavior.Editable = false;
            treeList1.OptionsView.ShowColumns = true;

            // AppendNode fills cells by column position, so the order in which columns are added
            // must match the object array in PreencherTreeList.
            treeList1.Columns.Clear();

            // Conta
            DevExpress.XtraTreeList.Columns.TreeListColumn colConta = treeList1.Columns.Add();
            colConta.Caption = "Conta";
            colConta.FieldName = "Conta";
            colConta.VisibleIndex = 0;
            colConta.Width = 100;

            // Nome
            DevExpress.XtraTreeList.Columns.TreeListColumn colNome = treeList1.Columns.Add();
            colNome.Caption = "Nome";
            colNome.FieldName = "Nome";
            colNome.VisibleIndex = 1;
            colNome.Width = 250;

            // Débito
            DevExpress.XtraTreeList.Columns.TreeListColumn colDebito = treeList1.Columns.Add();
            colDebito.Caption = "Débito";
            colDebito.FieldName = "Debito";
            colDebito.VisibleIndex = 2;
            colDebito.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colDebito.Format.FormatString = "{0:n2}";
            colDebito.Width = 120;

            // Crédito
            DevExpress.XtraTreeList.Columns.TreeListColumn colCredito = treeList1.Columns.Add();
            colCredito.Caption = "Crédito";
            colCredito.FieldName = "Credito";
            colCredito.VisibleIndex = 3;
            colCredito.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCredito.Format.FormatString = "{0:n2}";
            colCredito.Width = 120;

            // Saldo Débito Anterior
            DevExpress.XtraTreeList.Columns.TreeListColumn colSaldoDeb = treeList1.Columns.Add();
            colSaldoDeb.Caption = "Saldo Débito";
            colSaldoDeb.FieldName = "Saldo_anterio";
            colSaldoDeb.VisibleIndex = 4;
            colSaldoDeb.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSaldoDeb.Format.FormatString = "{0:n2}";
            colSaldoDeb.Width = 120;

            // Saldo Crédito Anterior
            DevExpress.XtraTreeList.Columns.TreeListColumn colSaldoCred = treeList1.Columns.Add();
            colSaldoCred.Caption = "Saldo Crédito";
            colSaldoCred.FieldName = "Saldo_atual";
            colSaldoCred.VisibleIndex = 5;
            colSaldoCred.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSaldoCred.Format.FormatString = "{0:n2}";
            colSaldoCred.Width = 120;

            // Attached once here; each further call of this method would add the same handler
            // again.
            this.treeList1.NodeCellStyle += treeList1_NodeCellStyle;
        }

        /// <summary>
        /// Runs for every cell that is painted, so the bold rule follows the radio state at paint
        /// time, not at load time.
        /// </summary>
        private void treeList1_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            string conta = e.Node.GetValue("Conta")?.ToString();
            string nome = e.Node.GetValue("Nome")?.ToString();
            bool isBold = false;

            if (nome == "Total" || nome == "TOTAL LÍQUIDO")
            {
                isBold = true;
            }
            else if (!string.IsNullOrEmpty(conta))
            {
                int nivel = 0;
                int maxLength = 9;
                // In analytic class mode codes below 9 (one digit) are bold; in analytic group
                // mode codes below 99 are bold. Otherwise the limit stays 9. For example, "31" is
                // plain in class mode but bold in group mode, and "311" is plain in both.
                if (RANALITICO.Checked && RCLASSE.Checked) maxLength = 9;
                else if (RANALITICO.Checked) maxLength = 99;

                // Non-numeric codes, or codes too long for an int, fail TryParse and stay plain.
                // "999999999" parses but is never below the limit.
                if (int.TryParse(conta, out nivel) && nivel < maxLength)
                {
                    isBold = true;
                }
            }

            if (isBold)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }

            // Estilo de cabeçalho / total no grid
            if (nome == "Total")
            {
                e.Appearance.BackColor = Color.FromArgb(232, 240, 250);
                e.Appearance.BackColor2 = Color.FromArgb(212, 226, 245);
                e.Appearance.ForeColor = Color.FromArgb(30, 60, 100);
            }

            // Coloração de contas especiais (999999999 em azul)
            if (conta == "999999999")
            {
                // Set after the Total colours, so this blue overrides their fore colour.
                e.Appearance.ForeColor = Color.Blue;
            }

            // Sinalizar valores negativos com vermelho
            if (e.Column.FieldName == "Saldo_atual" || e.Column.FieldName == "Saldo_anterio")
            {
                try
                {
                    // A non-numeric value throws and is caught, leaving the colour unchanged. Red
                    // is set last, so it overrides the blue of account 999999999.
                    decimal d = Convert.ToDecimal(e.Node.GetValue(e.Column.FieldName));
                    if (d < 0) e.Appearance.ForeColor = Color.Red;
                }
                catch { }
            }
        }

        private void PreencherTreeList()
        {
            this.treeList1.BeginUnboundLoad();
            this.treeList1.ClearNodes();

            // Reads the static list that the preceding BLL call filled. If the list is null the
            // tree is left cleared.
            var lista = BLL_balancete.lista_balancete_completo;
            if (lista != null)
            {
                foreach (DTO_balacenteCompleto item in lista)
                {
                    string nomeExibicao = item.Nome;
                    // Renaming "SOMA…" rows to "Total" is what the styling and double-click checks
                    // rely on.
                    if (nomeExibicao != null && nomeExibicao.StartsWith("SOMA"))
                    {
                        nomeExibicao = "Total";
                    }
                    // A null parent makes every row a root node, so the list order is the display
                    // order.
                    this.treeList1.AppendNode(
                        new object[] { item.Conta, nomeExibicao, item.Debito, item.Credito, item.Saldo_anterio, item.Saldo_atual },
                        null);
                }
            }

            this.treeList1.ExpandAll();
            // Nodes are appended between Begin and EndUnboundLoad so the tree redraws once rather
            // than once per row.
            this.treeList1.EndUnboundLoad();
        }

        private void Atualizar()
        {
            this.Mes = "";
            Query = QueryAnterio = string.Empty;
            Query += " and tb_transacoes.ESTADO = 'Activado'";
            // Copied right after the active-state clause and before any month clause, so the
            // opening-balance filter keeps only the state, year and month 0.
            this.QueryAnterio += Query;
            this.QueryAnterio += " and tb_transacoes.ANOTRANSACCAO = '" + ano2.Value.ToString() + "'";
            this.QueryAnterio += " and tb_transacoes.MESTRANSACCAO = '0'";
            // Example: with year 2023, start month 1 and end month 3, Query becomes the state
            // clause, then MESTRANSACCAO <= '3', then >= '1', then ANOTRANSACCAO = '2023'. Mes
            // holds the same clauses minus the state clause.
            if (mes2.Value == 0)
            {
                Query += " and tb_transacoes.MESTRANSACCAO <= '0'";
                this.acumuladoBool = true;
            }
            else
            {
                this.acumuladoBool = false;
                Query += " and tb_transacoes.MESTRANSACCAO <= '" + mes2.Value.ToString() + "'";
                this.Mes += " and tb_transacoes.MESTRANSACCAO <= '" + mes2.Value.ToString() + "'";
            }
            if (mes1.Value == 0)
            {
                Query += " and tb_transacoes.MESTRANSACCAO >= '0'";
                this.Mes += " and tb_transacoes.MESTRANSACCAO >= '0'";
                this.acumuladoBool = false;
            }
            else
            {
                this.acumuladoBool = false;
                Query += " and tb_transacoes.MESTRANSACCAO >= '" + mes1.Value.ToString() + "'";
                this.Mes += " and tb_transacoes.MESTRANSACCAO >= '" + mes1.Value.ToString() + "'";
            }

            Query += " and tb_transacoes.ANOTRANSACCAO = '" + ano2.Value.ToString() + "'";
            this.Mes += " and tb_transacoes.ANOTRANSACCAO = '" + ano2.Value.ToString() + "'";

            // RANALITICO, RRAZAO and Riva share one tab page and so form one radio group. RCLASSE
            // and RGRUPO form another, which is read only in analytic mode.
            if (RANALITICO.Checked)
            {
                if (RCLASSE.Checked)
                {
                    // The fourth argument is 0 for class level and 9 for group level.
                    balanceteBLL.balancete(Query, this.QueryAnterio, this.Empresa, 0, this.acumuladoBool, this.Mes);
                }
                else
                {
                    balanceteBLL.balancete(Query, this.QueryAnterio, this.Empresa, 9, this.acumuladoBool, this.Mes);
                }
            }
            else if (RRAZAO.Checked)
            {
                balanceteBLL.balanceterazao(Query, this.QueryAnterio, this.Empresa, this.acumuladoBool, this.Mes);
            }
            else if (Riva.Checked)
            {
                balanceteBLL.balanceteIva(Query, this.QueryAnterio, this.Empresa, 0, this.acumuladoBool, this.Mes);
            }

            // Refills even when no branch ran, which redisplays whatever list the BLL held before.
            PreencherTreeList();
        }

        private void relatorio()
        {
            string tipo;
            string tipo1 = "";
            // tipo1 stays empty for the IVA and ledger reports and is set to CLASSE or GRUPO only
            // for the analytic one.
            if (RANALITICO.Checked)
            {
                tipo = "BALANCETE ANALÍTICO";
                if (RCLASSE.Checked)
                    tipo1 = "CLASSE";
                else
                    tipo1 = "GRUPO";
            }
            else if (Riva.Checked)
            {
                tipo = "MAP IVA";
            }
            else
                tipo = "BALANCETE RAZÃO";
            // The account code is passed empty, and the months go as their numeric text, such as
            // "1" and "3".
            this.Relatorio("", ano2.Value.ToString(), mes1.Value.ToString(), mes2.Value.ToString(), tipo, tipo1);
        }
    }
}
