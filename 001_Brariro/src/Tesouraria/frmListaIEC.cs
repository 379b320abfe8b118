/*
 * Builds a maximized WinForms/DevExpress screen that summarizes the IEC tax for a date range in
 * three grid tabs: totals per tax rate, per client and per product. Every control is created in
 * code by CriarControles after the designer sets the form's base size. Filtrar runs three SQL
 * queries through the shared BLL_IEC instance and binds each result to its grid, also filling the
 * two headline labels. Relatório rebuilds the same queries through the ObterDados methods and
 * passes the tables to RelatorioIEC for a preview. Exportar Excel writes whichever grid is on the
 * selected tab to an .xlsx file.
 */
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using MODEL;
using Brariro.Comercial.Relatorios;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Tesouraria
{
    public partial class frmListaIEC : XtraForm
    {
        // Controles de interface
        private PanelControl panelFilters;
        private DateEdit dtFrom, dtTo;
        private TextEdit txtProdutoFiltro, txtClienteFiltro;
        private SimpleButton btnFiltrar, btnRelatorio, btnExportarExcel, btnFechar;
        private LabelControl lblTopCliente, lblTopPeriodo;
        private XtraTabControl xtraTabControl1;
        private DevExpress.XtraGrid.GridControl dgvdadosResumo, dgvdadosClientes, dgvdadosProdutos;
        private GridView gridViewResumo, gridViewClientes, gridViewProdutos;

        /// <summary>
        /// Single data-access object used by every query on this form; each call takes a finished
        /// SQL string and returns a DataTable.
        /// </summary>
        private BLL.Tesouraria.BLL_IEC BD = new BLL.Tesouraria.BLL_IEC();

        public frmListaIEC()
        {
            // The designer size is applied first and then overridden by maximizing; the grids stay
            // empty until Filtrar is pressed.
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            CriarControles();
        }

        /// <summary>
        /// Creates and places all controls at runtime; the designer file only sets the form's size
        /// and name.
        /// </summary>
        private void CriarControles()
        {
            // Configuração das abas
            xtraTabControl1 = new XtraTabControl { Dock = DockStyle.Fill };
            // The Fill tab control is added before the Top filter panel, so the panel sits later
            // in the collection and is docked first, leaving the remaining area to the tabs;
            // reversing the two Add calls would let the tab control cover the panel.
            this.Controls.Add(xtraTabControl1);

            // Aba Resumo
            var tabResumo = new XtraTabPage { Text = "Resumo IEC" };
            xtraTabControl1.TabPages.Add(tabResumo);
            // Each tab page holds exactly one GridControl as its first child, which the Excel
            // export relies on when it reads Controls[0].
            dgvdadosResumo = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            dgvdadosResumo.MainView = gridViewResumo = new GridView();
            tabResumo.Controls.Add(dgvdadosResumo);

            // Aba Clientes
            var tabClientes = new XtraTabPage { Text = "Clientes" };
            xtraTabControl1.TabPages.Add(tabClientes);
            dgvdadosClientes = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            dgvdadosClientes.MainView = gridViewClientes = new GridView();
            tabClientes.Controls.Add(dgvdadosClientes);

            // Aba Produtos
            var tabProdutos = new XtraTabPage { Text = "Produtos" };
            xtraTabControl1.TabPages.Add(tabProdutos);
            dgvdadosProdutos = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            dgvdadosProdutos.MainView = gridViewProdutos = new GridView();
            tabProdutos.Controls.Add(dgvdadosProdutos);

            // Painel de filtros
            panelFilters = new PanelControl { Dock = DockStyle.Top, Height = 120 };
            this.Controls.Add(panelFilters);

            // Campos de data
            dtFrom = new DateEdit { Location = new Point(10, 10), Width = 120 };
            panelFilters.Controls.Add(dtFrom);
            dtTo = new DateEdit { Location = new Point(140, 10), Width = 120 };
            panelFilters.Controls.Add(dtTo);

            // Campos de filtro
            txtClienteFiltro = new TextEdit { Location = new Point(10, 45), Width = 150 };
            panelFilters.Controls.Add(txtClienteFiltro);
            txtProdutoFiltro = new TextEdit { Location = new Point(170, 45), Width = 150 };
            panelFilters.Controls.Add(txtProdutoFiltro);

            // Botões
            btnFiltrar = new SimpleButton { Text = "Filtrar", Location = new Point(340, 45), Width = 100 };
            btnFiltrar.Click += BtnFiltrar_Click;
            panelFilters.Controls.Add(btnFiltrar);

            btnRelatorio = new SimpleButton { Text = "Relatório", Location = new Point(450, 45), Width = 100 };
            btnRelatorio.Click += BtnRelatorio_Click;
            panelFilters.Controls.Add(btnRelatorio);

            btnExportarExcel = new SimpleButton { Text = "Exportar Excel", Location = new Point(560, 45), Width = 120 };
            btnExportarExcel.Click += BtnExportarExcel_Click;
            panelFilters.Controls.Add(btnExportarExcel);

            btnFechar = new SimpleButton { Text = "Fechar", Location = new Point(690, 45), Width = 100 };
            btnFechar.Click += BtnFechar_Click;
            panelFilters.Controls.Add(btnFechar);

            // Labels informativos
            lblTopCliente = new LabelControl { Location = new Point(10, 75), Width = 400, Text = "Cliente com maior IEC: " };
            panelFilters.Controls.Add(lblTopCliente);
            lblTopPeriodo = new LabelControl { Location = new Point(420, 75), Width = 400, Text = "Período com maior IEC: " };
            panelFilters.Controls.Add(lblTopPeriodo);
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the typed text stays inside the quoted LIKE
        /// literal; null or empty input is returned unchanged, which the callers never reach
        /// because they check for empty text first.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            if (string.IsNullOrEmpty(valor))
                return valor;
            return valor.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Runs the three tab queries in order; each reads the date pickers and filter boxes at
        /// call time.
        /// </summary>
        private void BtnFiltrar_Click(object sender, EventArgs e)
        {
            CarregarResumo();
            CarregarClientes();
            CarregarProdutos();
        }

        /// <summary>
        /// Groups item rows by tax rate. MediaPorDocumento divides by distinct documents rather
        /// than items: items of 10, 20 and 30 spread over 2 documents give TotalIEC 60, an average
        /// of 30, a minimum of 10 and a maximum of 30.
        /// </summary>
        private void CarregarResumo()
        {
            try
            {
                // Dates are formatted as yyyy-MM-dd with no time part, and BETWEEN includes both
                // ends of the range.
                string query = $@"
        SELECT 
            CONCAT(FORMAT(TAXA_IEC, 2), ' IEC') AS TaxaDescricao,
            COUNT(DISTINCT ID_DOCUMENTO) AS TotalDocumentos,
            ROUND(SUM(IEC), 2) AS TotalIEC,
            ROUND(SUM(IEC) / COUNT(DISTINCT ID_DOCUMENTO), 2) AS MediaPorDocumento,
            ROUND(MIN(IEC), 2) AS MinIMO,
            ROUND(MAX(IEC), 2) AS MAXIMO
        FROM tb_itens_documentos WHERE TAXA_IEC !=0
        AND DATA_ BETWEEN '{dtFrom.DateTime:yyyy-MM-dd}' AND '{dtTo.DateTime:yyyy-MM-dd}'";

                // The product filter uses IsNullOrEmpty without trimming, so text that is only
                // spaces still adds a LIKE condition.
                if (!string.IsNullOrEmpty(txtProdutoFiltro.Text))
                    query += $" AND PRODUTO LIKE '%{EscaparSql(txtProdutoFiltro.Text)}%'";
                query += " GROUP BY TAXA_IEC ORDER BY TAXA_IEC DESC";

                var dt = BD.retDadosTabela(query);
                dgvdadosResumo.DataSource = dt;
                gridViewResumo.BestFitColumns();

                // Análise do top período
                if (dt.Rows.Count > 0)
                {
                    // Because of ORDER BY TAXA_IEC DESC, row 0 is the group with the highest rate,
                    // not necessarily the highest total.
                    lblTopPeriodo.Text = $"Taxa com maior IEC: {dt.Rows[0]["TaxaDescricao"]} - Total IEC: {Convert.ToDecimal(dt.Rows[0]["TotalIEC"]):N2}";
                }
                else
                {
                    lblTopPeriodo.Text = "Nenhum registro encontrado.";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao carregar resumo: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Works on whole documents from tb_documentos, so AVG and COUNT are per document row,
        /// unlike the item-level queries; only the client filter applies here.
        /// </summary>
        private void CarregarClientes()
        {
            string query = $@"
        SELECT 
            CLIENTE AS NomeCliente,
            COUNT(ID_DOCUMENTO) AS TotalDocumentos,
            SUM(IEC) AS TotalIEC,
            ROUND(AVG(IEC), 2) AS MediaPorDocumento
        FROM tb_documentos WHERE IEC !=0
        AND DATA_ BETWEEN '{dtFrom.DateTime:yyyy-MM-dd}' AND '{dtTo.DateTime:yyyy-MM-dd}'";
            // Blank or whitespace-only client text is ignored; other text is trimmed before it is
            // escaped.
            if (!string.IsNullOrWhiteSpace(txtClienteFiltro.Text))
                query += $" AND CLIENTE LIKE '%{EscaparSql(txtClienteFiltro.Text.Trim())}%'";
            query += " GROUP BY CLIENTE ORDER BY TotalIEC DESC";
            var dt = BD.retDadosTabela(query);
            dgvdadosClientes.DataSource = dt;
            gridViewClientes.BestFitColumns();

            // Atualiza o label com o cliente de maior IEC
            if (dt.Rows.Count > 0)
            {
                // Sorted by TotalIEC descending, so row 0 is the client with the largest total,
                // which is shown unformatted.
                lblTopCliente.Text = $"Cliente com maior IEC: {dt.Rows[0]["NomeCliente"]} - Total IEC: {dt.Rows[0]["TotalIEC"]}";
            }
            else
            {
                lblTopCliente.Text = "Nenhum registro encontrado.";
            }
        }

        /// <summary>
        /// Grouping includes TAXA_IEC and VALOR, so one product sold at two prices or rates appears
        /// as two rows, each with its own summed quantity and IEC.
        /// </summary>
        private void CarregarProdutos()
        {
            string query = $@"
                SELECT PRODUTO ,SUM(QUANTIDADE) AS QUANTIDADE,TAXA_IEC as TAXA,VALOR as PRECO, SUM(IEC) AS TotalIEC
                FROM tb_itens_documentos WHERE TAXA_IEC!=0
                AND DATA_ BETWEEN '{dtFrom.DateTime:yyyy-MM-dd}' AND '{dtTo.DateTime:yyyy-MM-dd}'";

            if (!string.IsNullOrEmpty(txtProdutoFiltro.Text))
                query += $" AND PRODUTO LIKE '%{EscaparSql(txtProdutoFiltro.Text)}%'";
            query += " GROUP BY PRODUTO, TAXA_IEC, VALOR ORDER BY TotalIEC DESC";

            var dt = BD.retDadosTabela(query);
            dgvdadosProdutos.DataSource = dt;
            gridViewProdutos.BestFitColumns();
        }

        /// <summary>
        /// Builds the same SQL as CarregarResumo but only returns the table for the report; changes
        /// to one query must be copied to the other for the preview to match the grid.
        /// </summary>
        private DataTable ObterDadosResumo()
        {
            string query = $@"
        SELECT 
            CONCAT(FORMAT(TAXA_IEC, 2), ' IEC') AS TaxaDescricao,
            COUNT(DISTINCT ID_DOCUMENTO) AS TotalDocumentos,
            ROUND(SUM(IEC), 2) AS TotalIEC,
            ROUND(SUM(IEC) / COUNT(DISTINCT ID_DOCUMENTO), 2) AS MediaPorDocumento,
            ROUND(MIN(IEC), 2) AS MinIMO,
            ROUND(MAX(IEC), 2) AS MAXIMO
        FROM tb_itens_documentos 
        WHERE TAXA_IEC != 0
        AND DATA_ BETWEEN '{dtFrom.DateTime:yyyy-MM-dd}' AND '{dtTo.DateTime:yyyy-MM-dd}'";

            if (!string.IsNullOrEmpty(txtProdutoFiltro.Text))
                query += $" AND PRODUTO LIKE '%{EscaparSql(txtProdutoFiltro.Text)}%'";

            query += " GROUP BY TAXA_IEC ORDER BY TAXA_IEC DESC";

            return BD.retDadosTabela(query);
        }

        /// <summary>
        /// Same query as CarregarClientes, returned for the report instead of being bound to a
        /// grid.
        /// </summary>
        private DataTable ObterDadosClientes()
        {
            string query = $@"
        SELECT 
            CLIENTE AS NomeCliente,
            COUNT(ID_DOCUMENTO) AS TotalDocumentos,
            SUM(IEC) AS TotalIEC,
            ROUND(AVG(IEC), 2) AS MediaPorDocumento
        FROM tb_documentos 
        WHERE IEC != 0
        AND DATA_ BETWEEN '{dtFrom.DateTime:yyyy-MM-dd}' AND '{dtTo.DateTime:yyyy-MM-dd}'";

            if (!string.IsNullOrWhiteSpace(txtClienteFiltro.Text))
                query += $" AND CLIENTE LIKE '%{EscaparSql(txtClienteFiltro.Text.Trim())}%'";

            query += " GROUP BY CLIENTE ORDER BY TotalIEC DESC";

            return BD.retDadosTabela(query);
        }

        /// <summary>
        /// Same query as CarregarProdutos, returned for the report instead of being bound to a
        /// grid.
        /// </summary>
        private DataTable ObterDadosProdutos()
        {
            string query = $@"
        SELECT PRODUTO, SUM(QUANTIDADE) AS QUANTIDADE, TAXA_IEC AS TAXA, VALOR AS PRECO, SUM(IEC) AS TotalIEC
        FROM tb_itens_documentos 
        WHERE TAXA_IEC != 0
        AND DATA_ BETWEEN '{dtFrom.DateTime:yyyy-MM-dd}' AND '{dtTo.DateTime:yyyy-MM-dd}'";

            if (!string.IsNullOrEmpty(txtProdutoFiltro.Text))
                query += $" AND PRODUTO LIKE '%{EscaparSql(txtProdutoFiltro.Text)}%'";

            query += " GROUP BY PRODUTO, TAXA_IEC, VALOR ORDER BY TotalIEC DESC";

            return BD.retDadosTabela(query);
        }


        /// <summary>
        /// Queries the database again instead of reusing the bound grids, so the report reflects
        /// the current filter values even if Filtrar was never pressed.
        /// </summary>
        private void BtnRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                var dtResumo = ObterDadosResumo();
                var dtClientes = ObterDadosClientes();
                var dtProdutos = ObterDadosProdutos();

                var relatorio = new RelatorioIEC();
                // The report gets the trimmed filter texts, while the product queries used the
                // untrimmed text.
                relatorio.CarregarDados(dtResumo, dtClientes, dtProdutos, dtFrom.DateTime, dtTo.DateTime, txtClienteFiltro.Text.Trim(), txtProdutoFiltro.Text.Trim());

                // Passing false to ReportPrintTool keeps it from taking ownership of the report
                // object.
                var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(relatorio, false);
                printTool.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao gerar relatório: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        private void BtnExportarExcel_Click(object sender, EventArgs e)
        {
            // The selected tab's first child is its grid; if the cast fails, nothing is exported.
            var view = xtraTabControl1.SelectedTabPage.Controls[0] as DevExpress.XtraGrid.GridControl;
            if (view != null)
            {
                using (var sfd = new SaveFileDialog { Filter = "Excel Files|*.xlsx" })
                {
                    // Exports what the grid's view currently shows; cancelling the dialog writes
                    // nothing.
                    if (sfd.ShowDialog() == DialogResult.OK)
                        view.ExportToXlsx(sfd.FileName);
                }
            }
        }

        /// <summary>
        /// Closing the form disposes it through the designer's Dispose override.
        /// </summary>
        private void BtnFechar_Click(object sender, EventArgs e) => this.Close();
    }
}
