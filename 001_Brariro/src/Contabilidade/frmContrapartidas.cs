/*
 * Shows, in a read-only grid, the active transaction lines that share a document with a given
 * account, so its contrapartidas appear side by side. The constructor stores the account code,
 * document number, year and month. The Load handler sets the title from the account name, adds a
 * print panel and calls CarregarDados. CarregarDados chooses one of two queries depending on
 * whether a document number was given, binds the resulting DataTable, then lets ConfigurarGrid set
 * grouping, number formats and column sums. The RowCellStyle handler then highlights rows whose
 * Conta equals the stored account code.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DAL.Configuracao; // para DAL_create_BD

namespace Brariro.Contabilidade
{
    /// <summary>
    /// The four filter values are set once in the constructor and are only read afterwards, by the
    /// queries and by the row highlighting.
    /// </summary>
    public class frmContrapartidas : XtraForm
    {
        /// <summary>
        /// Used both in the WHERE clauses and, as an exact string comparison, to pick which rows to
        /// highlight.
        /// </summary>
        private string _contaCodigo;
        /// <summary>
        /// When non-empty, this selects the single-document query and turns off grouping; null or
        /// empty selects the year and month query.
        /// </summary>
        private string _nDoc;
        private string _ano;
        /// <summary>
        /// Optional; null or empty drops the month condition, so the whole year is searched.
        /// </summary>
        private string _mes;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DAL_create_BD BD = new DAL_create_BD();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the filters; no query runs until the form's Load event.
        /// </summary>
        public frmContrapartidas(string contaCodigo, string nDoc, string ano, string mes)
        {
            InitializeComponent();
            _contaCodigo = contaCodigo;
            _nDoc = nDoc;
            _ano = ano;
            _mes = mes;
        }

        /// <summary>
        /// Doubles each backslash and each single quote so the value can sit inside a single-quoted
        /// SQL literal, e.g. O'Neil\x becomes O''Neil\\x. Null passes through, and string
        /// interpolation then writes it as nothing, giving ''.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            if (valor == null) return null;
            return valor.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Runs when the form is first shown, so the title lookup, the panel and the data load all
        /// happen after InitializeComponent has built the grid.
        /// </summary>
        private void frmContrapartidas_Load(object sender, EventArgs e)
        {
            // Ícone
            this.Icon = BLL.Modulo.BLL_icon.Icon();

            // Buscar nome da conta principal
            string nomeConta = BD.Leitura($"SELECT Nome_Conta FROM tb_pgc_agap WHERE Cod_Conta = '{EscaparSql(_contaCodigo)}' AND ESTADO != 'Removido'", "Nome_Conta");
            this.Text = $"Contrapartidas Contábeis - Conta: {_contaCodigo} - {nomeConta}";

            // Hooked before CarregarDados binds data, so the highlight applies as soon as rows are
            // drawn.
            gridView1.RowCellStyle += GridView1_RowCellStyle;

            // Painel com botão de impressão
            DevExpress.XtraEditors.PanelControl panel = new DevExpress.XtraEditors.PanelControl();
            panel.Dock = DockStyle.Top;
            panel.Height = 45;

            DevExpress.XtraEditors.SimpleButton btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            btnImprimir.Text = "Imprimir Extrato";
            btnImprimir.Location = new Point(10, 10);
            btnImprimir.Size = new Size(130, 25);
            btnImprimir.Click += BtnImprimir_Click;

            panel.Controls.Add(btnImprimir);
            this.Controls.Add(panel);
            // Sends the panel to the back so it docks first and the filled grid, added earlier,
            // takes only the remaining space instead of sitting under it.
            panel.SendToBack();

            // Runs last, once the panel is docked and the grid is in place.
            CarregarDados();
        }

        /// <summary>
        /// Builds one query, binds its result and configures the columns. Any exception is shown in
        /// a message box, and the grid then keeps whatever data source it had before.
        /// </summary>
        private void CarregarDados()
        {
            try
            {
                string sql;

                // 1. Caso tenha ND de origem (comportamento padrão)
                if (!string.IsNullOrEmpty(_nDoc))
                {
                    // Document mode: all active lines of that one document, ordered by account
                    // code.
                    sql = $@"
                    SELECT 
                      tb_transacoes.DATTRANSACCAO AS `Data Documento`,
                      tb_transacoes.DOCTO AS `N.Doc`, 
                      tb_pgc_agap.Cod_Conta AS Conta, 
                      tb_pgc_agap.Nome_Conta AS Nome, 
                      tb_transacoes.DEBITO AS Debito, 
                      tb_transacoes.CREDITO AS Credito, 
                      tb_transacoes.TEXTO AS Descricao
                    FROM tb_transacoes
                    INNER JOIN tb_pgc_agap ON tb_transacoes.ID_CONTA = tb_pgc_agap.id
                    WHERE tb_transacoes.DOCTO = '{EscaparSql(_nDoc)}'
                      AND tb_transacoes.ESTADO = 'Activado'
                    ORDER BY tb_pgc_agap.Cod_Conta;";
                }
                else
                {
                    // 2. Caso seja acesso direto pelo Balancete (uso do Mês)
                    // Usamos uma subquery para achar os documentos daquela conta e trazer tudo de uma vez
                    string filtroMes = "";
                    if (!string.IsNullOrEmpty(_mes))
                    {
                        filtroMes = $" AND t2.MESTRANSACCAO = '{EscaparSql(_mes)}' ";
                    }

                    // Year mode: the subquery finds each distinct document with an active line on
                    // the account in the given year (and month), and the outer query returns every
                    // active line of those documents. For example, if document 15 debits 1000 to
                    // account 11 and credits 1000 to 31, asking for 11 returns both lines.
                    sql = $@"
                    SELECT 
                      tb_transacoes.DATTRANSACCAO AS `Data Documento`,
                      tb_transacoes.DOCTO AS `N.Doc`, 
                      tb_pgc_agap.Cod_Conta AS Conta, 
                      tb_pgc_agap.Nome_Conta AS Nome, 
                      tb_transacoes.DEBITO AS Debito, 
                      tb_transacoes.CREDITO AS Credito, 
                      tb_transacoes.TEXTO AS Descricao
                    FROM tb_transacoes
                    INNER JOIN tb_pgc_agap ON tb_transacoes.ID_CONTA = tb_pgc_agap.id
                    WHERE tb_transacoes.DOCTO IN (
                        SELECT DISTINCT t2.DOCTO 
                        FROM tb_transacoes t2
                        INNER JOIN tb_pgc_agap p2 ON t2.ID_CONTA = p2.id
                        WHERE p2.Cod_Conta = '{EscaparSql(_contaCodigo)}'
                          AND t2.ANOTRANSACCAO = '{EscaparSql(_ano)}'
                          {filtroMes}
                          AND t2.ESTADO = 'Activado'
                    )
                    AND tb_transacoes.ESTADO = 'Activado'
                    ORDER BY tb_transacoes.DOCTO, tb_pgc_agap.Cod_Conta;";
                }

                DataTable dados = BD.retDadosTabela(sql);
                gridControl1.DataSource = dados;
                // Must follow the binding, because ConfigurarGrid builds the columns from the
                // bound table.
                ConfigurarGrid();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Erro ao carregar contrapartidas:\n{ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConfigurarGrid()
        {
            // Rebuilds the columns from the query aliases, so the names looked up below must match
            // the AS names in both queries.
            gridView1.PopulateColumns();

            // Apenas se não tiver ND (tela grande), agrupamos pelo N.Doc
            if (string.IsNullOrEmpty(_nDoc))
            {
                // Groups by document only in year mode, where several documents are listed; the
                // single-document view stays flat.
                if (gridView1.Columns["N.Doc"] is DevExpress.XtraGrid.Columns.GridColumn colDoc)
                {
                    colDoc.GroupIndex = 0;
                }
            }

            // Formatar moeda e totalizar
            if (gridView1.Columns["Debito"] is DevExpress.XtraGrid.Columns.GridColumn colDeb)
            {
                colDeb.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                colDeb.DisplayFormat.FormatString = "{0:n2}";
                colDeb.Summary.Clear();
                // The footer sum is visible because ShowFooter is enabled in InitializeComponent.
                colDeb.Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Debito", "{0:n2}");
            }

            if (gridView1.Columns["Credito"] is DevExpress.XtraGrid.Columns.GridColumn colCre)
            {
                colCre.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                colCre.DisplayFormat.FormatString = "{0:n2}";
                colCre.Summary.Clear();
                colCre.Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Credito", "{0:n2}");
            }

            gridView1.BestFitColumns();
            // Opens every group, so rows are visible without clicking each document.
            gridView1.ExpandAllGroups();
        }

        /// <summary>
        /// Called for each cell. A row is highlighted only when its Conta text equals _contaCodigo
        /// exactly, with no trimming or case folding.
        /// </summary>
        private void GridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            // Destaque na linha da conta que chamou a contrapartida
            string codigoRow = view.GetRowCellValue(e.RowHandle, "Conta")?.ToString();
            if (codigoRow == _contaCodigo)
            {
                e.Appearance.BackColor = Color.FromArgb(235, 245, 255);
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.ForeColor = Color.FromArgb(0, 51, 102);
            }
        }

        /// <summary>
        /// Any error from opening the grid's print preview is reported in a message box instead of
        /// escaping the click handler.
        /// </summary>
        private void BtnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // Pré-visualização de impressão padrão do DevExpress
                gridControl1.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Erro ao abrir a pré-visualização de impressão:\n{ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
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
        /// The grid fills the form with editing off. The footer is on for the sums set in
        /// ConfigurarGrid, and the Load handler is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(950, 550);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = true;
            // 
            // frmContrapartidas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 550);
            this.Controls.Add(this.gridControl1);
            this.Name = "frmContrapartidas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contrapartidas Contábeis";
            this.Load += new System.EventHandler(this.frmContrapartidas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
