/*
 * Shows a sales dashboard for one branch or for all branches: a lookup of the branches that have
 * documents, four summary cards, a seven-day bar chart, a grid of debtor balances and a grid of
 * today's invoices. The constructor builds the controls, adjusts the form, then loads the lookup.
 * Every refresh, whether from the button or from a change of the lookup value, goes through
 * AtualizarDashboard. That method stores the trimmed selection in _filialSelecionada, and each
 * dashboard query reads that field to add a REFERENCIA_EMPRESA condition, so the field must be set
 * before any of them run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using DAL.Configuracao;

namespace Brariro.Comercial
{
    /// <summary>
    /// Form whose state between refreshes is the selected branch key plus the controls it rebuilds.
    /// The cards, the chart series and the two grid sources are replaced on each refresh rather
    /// than updated in place.
    /// </summary>
    public class frmDashboardFilhais : DevExpress.XtraEditors.XtraForm
    {
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Flow panel that hosts the summary cards; AtualizarDashboard removes only its
        /// PanelControl children before adding new cards.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel panelrespobsivel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit1;
        private GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.SimpleButton btnAtualizar;
        /// <summary>
        /// Grid bound to the per-client debtor balances from GetClientesDevedores.
        /// </summary>
        private DevExpress.XtraGrid.GridControl DgvConta;
        private GridView gridView2;
        /// <summary>
        /// Grid bound to today's invoices; its MainView is replaced in InicializarComponentes, and
        /// AtualizarDashboard formats columns on that view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridFaturas;
        private GridView gridView1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Bar chart whose series is cleared and rebuilt by AtualizarGraficoVendas7Dias on every
        /// refresh.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartVendas7Dias;
        // Instância do DAL
        DAL_KanalZeroFilhar BD = new DAL_KanalZeroFilhar();

        // Variáveis globais
        private string _filialSelecionada = string.Empty;

        private IContainer components = null;

        /// <summary>
        /// Order matters: the controls must exist before InicializarComponentes touches the chart
        /// and grid. The lookup is loaded last, after its EditValueChanged handler has already been
        /// wired by InitializeComponent.
        /// </summary>
        public frmDashboardFilhais()
        {
            InitializeComponent();
            InicializarComponentes();
            CarregarFilialComboBox();
        }

        /// <summary>
        /// Runs after InitializeComponent, so the size and title set here win over the designer
        /// values (ClientSize 1394x797).
        /// </summary>
        private void InicializarComponentes()
        {
            // Configuração básica do FORM
            this.Text = "Dashboard de Filiais";
            this.Size = new Size(1000, 700);
            this.StartPosition = FormStartPosition.CenterScreen;

            // Configuração do gráfico
            chartVendas7Dias.Titles.Add(new DevExpress.XtraCharts.ChartTitle { Text = "Vendas - Últimos 7 Dias" });

            // INICIALIZAÇÃO INTERNA DO GRID
            var view1 = new GridView();
            gridFaturas.MainView = view1;

            // A new GridView replaces the designer's gridView1 as MainView; ForceInitialize makes
            // the grid ready before data is bound.
            var view = new GridView();
            gridFaturas.MainView = view;
            gridFaturas.ForceInitialize();
        }

        // CRIAÇÃO DE CARDS (Dashboard moderno)
        private PanelControl CriarCard(string titulo, string valor, Color cor, int left)
        {
            // Builds one coloured card, adds it to panelrespobsivel and also returns it. Left and
            // Top are set here, but the flow panel arranges its children itself.
            var card = new PanelControl
            {
                Width = 332,
                Height = 170,
                Left = left,
                Top = 90,
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
            };
            // The background fades vertically from cor at the top to white at the bottom.
            card.Appearance.BackColor = cor;
            card.Appearance.Options.UseBackColor = true;
            card.Appearance.BackColor2 = Color.White;
            card.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;

            // Título do card
            var lblTitulo = new LabelControl
            {
                Text = titulo,
                Location = new Point(15, 15),
                Font = new Font("Segoe UI", 10, FontStyle.Bold),
                ForeColor = cor == Color.White ? Color.Gray : Color.White
            };

            // Valor do card
            var lblValor = new LabelControl
            {
                Text = valor,
                Location = new Point(15, 45),
                Font = new Font("Segoe UI", 20, FontStyle.Bold),
                ForeColor = cor == Color.White ? Color.Black : Color.White
            };

            // The value label sits below the title (y 45 against 15). The label text is gray or
            // black only when cor equals Color.White; all four callers in AtualizarDashboard pass
            // FromArgb colours, so their text is white.
            card.Controls.Add(lblTitulo);
            card.Controls.Add(lblValor);
            panelrespobsivel.Controls.Add(card);
            return card;
        }

        /// <summary>
        /// Carrega as filiais (lojas) no ComboBox
        /// </summary>
        private void CarregarFilialComboBox()
        {
            // Any failure while querying or binding shows a message and leaves the lookup without
            // a data source.
            try
            {
                // DataTable para combobox/lookup
                DataTable dtFiliais = new DataTable();
                // The first column holds the branch key that becomes EditValue; the second holds
                // the display name.
                dtFiliais.Columns.Add("REFERENCIA_EMPRESA", typeof(string));
                dtFiliais.Columns.Add("Nome_das_Filias", typeof(string));

                // Adiciona opção "Todas" no topo
                dtFiliais.Rows.Add("", "🕗 Todas as Filiais");

                // Query segura
                string query = $@"
            SELECT DISTINCT 
                d.REFERENCIA_EMPRESA,
                c.Nome_das_Filias
            FROM tb_documentos d
            INNER JOIN codigo_de_autorizacao c 
                ON c.Referencia_da_Filial = d.REFERENCIA_EMPRESA
            WHERE d.REFERENCIA_EMPRESA IS NOT NULL 
              AND d.REFERENCIA_EMPRESA != ''
              AND c.NIF = '{EscapeSql(MODEL.Armazem.DTO_Referencias.REFERENCIA_ENCOMENDA)}'
            ORDER BY c.Nome_das_Filias";

                // Only branches with at least one document are loaded, because of the inner join
                // on tb_documentos. The NIF filter is taken from the shared MODEL reference value.
                DataTable dtBanco = BD.retDadosTabela(query);

                // Preenche o DataTable com dados do banco
                foreach (DataRow row in dtBanco.Rows)
                {
                    // Keys are trimmed so that the selected value matches the key stored in the
                    // documents, which the queries compare after AtualizarDashboard also trims it.
                    dtFiliais.Rows.Add(
                        row["REFERENCIA_EMPRESA"].ToString().Trim(),
                        row["Nome_das_Filias"].ToString()
                    );
                }

                // Configura LookUp
                searchLookUpEdit1.Properties.DataSource = dtFiliais;
                // Builds the popup grid columns from the two DataTable columns.
                searchLookUpEdit1.Properties.PopulateViewColumns();

                // Define "Todas as Filiais" como padrão
                searchLookUpEdit1.EditValue = "";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    $"Erro ao carregar filiais: {ex.Message}",
                    "Erro",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Atualiza todos os componentes do dashboard
        /// </summary>
        private void AtualizarDashboard()
        {
            // Captura filial selecionada
            _filialSelecionada = (searchLookUpEdit1.EditValue as string ?? "").Trim();

            // The steps run in sequence inside one try. A failure in any step skips the later
            // ones, and the earlier updates stay on screen.
            try
            {
                // 1. LIMPA OS CARDS ANTIGOS
                for (int i = panelrespobsivel.Controls.Count - 1; i >= 0; i--)
                {
                    // The loop walks backwards so that RemoveAt does not shift the indexes of
                    // controls not yet visited.
                    if (panelrespobsivel.Controls[i] is PanelControl)
                    {
                        panelrespobsivel.Controls.RemoveAt(i);
                    }
                }

                // 2. ATUALIZA CARDS (usa métodos internos)
                CriarCard("Vendas Hoje", $"Kz {GetVendasDoDia():N2}", Color.FromArgb(0, 122, 204), 20);
                // N2 shows two decimals with the current culture's separators, so a total of
                // 1234.5 appears as Kz 1,234.50 under an English culture.
                CriarCard("Lucro Estimado", $"Kz {GetLucroEstimado():N2}", Color.FromArgb(46, 204, 113), 240);
                CriarCard("Produto Top", GetProdutoMaisVendido(), Color.FromArgb(155, 89, 182), 460);
                CriarCard("Melhor Cliente", GetMelhorCliente(), Color.FromArgb(241, 196, 15), 680);

                // 3. ATUALIZA GRÁFICO (com valores reais)
                AtualizarGraficoVendas7Dias();

                // 4. ATUALIZA SALDO CLIENTES
                DgvConta.DataSource = GetClientesDevedores();

                // 5. ATUALIZA LISTA DE FATURAS
                gridFaturas.DataSource = GetListaFaturas();

                // Formatação via GridView (padrão simples e funcional)
                var view = gridFaturas.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                // The column names come from the aliases in GetListaFaturas. Formatting is applied
                // after binding because the columns are created from the bound DataTable.
                if (view != null)
                {
                    view.Columns["Valor (Kz)"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    view.Columns["Valor (Kz)"].DisplayFormat.FormatString = "N2";
                    view.Columns["Saldo"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    view.Columns["Saldo"].DisplayFormat.FormatString = "N2";
                    view.Columns["Data"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    view.Columns["Data"].DisplayFormat.FormatString = "dd/MM/yyyy";
                    view.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Erro ao atualizar: {ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Obtém total de vendas do dia (DEBITO em tb_documentos)
        /// </summary>
        private decimal GetVendasDoDia()
        {
            // Today's date is formatted as yyyy-MM-dd and compared with DATA_ as a quoted literal.
            // Only active FR invoices in the Facturacao area are summed.
            string dataHoje = DateTime.Today.ToString("yyyy-MM-dd");
            string query = $@"
                SELECT COALESCE(SUM(DEBITO), 0) AS Total
                FROM tb_documentos 
                WHERE AREA = 'Facturacao' 
                AND TIPO = 'FR' 
                AND ESTADO = 'Activo' 
                AND DATA_ = '{dataHoje}'";

            // When the selection is empty or null, no branch condition is added, so all branches
            // are included.
            if (!string.IsNullOrEmpty(_filialSelecionada))
                query += $" AND REFERENCIA_EMPRESA = '{EscapeSql(_filialSelecionada)}'";

            string resultado = BD.Leitura(query, "Total");
            // COALESCE makes the query return 0 when there are no rows; an empty result string
            // also becomes 0 here.
            return string.IsNullOrEmpty(resultado) ? 0 : Convert.ToDecimal(resultado);
        }

        /// <summary>
        /// Obtém lucro estimado (baseado em preço x custo)
        /// </summary>
        private decimal GetLucroEstimado()
        {
            string dataHoje = DateTime.Today.ToString("yyyy-MM-dd");
            // Profit per item line is the amount minus unit cost times quantity: an amount of
            // 5000, a cost of 1500 and a quantity of 3 give 500. Items whose trimmed PRODUTO has
            // no matching product description are dropped by the inner join.
            string query = $@"
                SELECT COALESCE(SUM(i.MONTANTE - (p.CUSTO * i.QUANTIDADE)), 0) AS Lucro
                FROM tb_itens_documentos i
                JOIN tb_produto p ON TRIM(i.PRODUTO) = TRIM(p.DESCRICAO)
                JOIN tb_documentos d ON i.ID_DOCUMENTO = d.CODIGO
                WHERE d.AREA = 'Facturacao'
                AND d.TIPO = 'FR'
                AND d.ESTADO = 'Activo'
                AND d.DATA_ = '{dataHoje}'";

            if (!string.IsNullOrEmpty(_filialSelecionada))
                query += $" AND d.REFERENCIA_EMPRESA = '{EscapeSql(_filialSelecionada)}'";

            string resultado = BD.Leitura(query, "Lucro");
            return string.IsNullOrEmpty(resultado) ? 0 : Convert.ToDecimal(resultado);
        }

        /// <summary>
        /// Obtém produto mais vendido
        /// </summary>
        private string GetProdutoMaisVendido()
        {
            string dataHoje = DateTime.Today.ToString("yyyy-MM-dd");
            string query = $@"
                SELECT p.DESCRICAO
                FROM tb_itens_documentos i
                JOIN tb_produto p ON TRIM(i.PRODUTO) = TRIM(p.DESCRICAO)
                JOIN tb_documentos d ON i.ID_DOCUMENTO = d.CODIGO
                WHERE d.AREA = 'Facturacao'
                AND d.TIPO = 'FR'
                AND d.ESTADO = 'Activo'
                AND d.DATA_ = '{dataHoje}'";

            if (!string.IsNullOrEmpty(_filialSelecionada))
                query += $" AND d.REFERENCIA_EMPRESA = '{EscapeSql(_filialSelecionada)}'";

            // GROUP BY and ORDER BY are appended after the optional branch condition so the WHERE
            // clause stays whole. The product with the largest total quantity today comes first,
            // and LIMIT 1 keeps only that one.
            query += @"
                GROUP BY p.DESCRICAO
                ORDER BY SUM(i.QUANTIDADE) DESC
                LIMIT 1";

            string resultado = BD.Leitura(query, "DESCRICAO");
            // Only a null result becomes Nenhum. Unlike the decimal getters, an empty string is
            // passed on unchanged.
            return resultado ?? "Nenhum";
        }

        /// <summary>
        /// Obtém melhor cliente
        /// </summary>
        private string GetMelhorCliente()
        {
            string dataHoje = DateTime.Today.ToString("yyyy-MM-dd");
            string query = $@"
                SELECT CLIENTE
                FROM tb_documentos
                WHERE AREA = 'Facturacao'
                AND TIPO = 'FR'
                AND ESTADO = 'Activo'
                AND DATA_ = '{dataHoje}'";

            if (!string.IsNullOrEmpty(_filialSelecionada))
                query += $" AND REFERENCIA_EMPRESA = '{EscapeSql(_filialSelecionada)}'";

            // Clients are ranked by the sum of their DEBITO for today, and only the top one is
            // kept.
            query += @"
                GROUP BY CLIENTE
                ORDER BY SUM(DEBITO) DESC
                LIMIT 1";

            string resultado = BD.Leitura(query, "CLIENTE");
            return resultado ?? "Nenhum";
        }

        /// <summary>
        /// Obtém clientes devedores
        /// </summary>
        private DataTable GetClientesDevedores()
        {
            // A missing PAGO counts as 0, so a debit of 10000 with 4000 paid leaves 6000. The row
            // filter drops fully paid invoices before grouping. This query has no date condition,
            // so it covers all dates.
            string query = @"
                SELECT 
                    CLIENTE,
                    SUM(DEBITO - COALESCE(PAGO, 0)) AS SaldoDevedor
                FROM tb_documentos
                WHERE AREA = 'Facturacao'
                AND TIPO = 'FR'
                AND ESTADO = 'Activo'
                AND (PAGO IS NULL OR PAGO < DEBITO)";

            if (!string.IsNullOrEmpty(_filialSelecionada))
                query += $" AND REFERENCIA_EMPRESA = '{EscapeSql(_filialSelecionada)}'";

            // HAVING drops clients whose summed balance is not positive. Clients are listed with
            // the largest debt first.
            query += @"
                GROUP BY CLIENTE
                HAVING SaldoDevedor > 0
                ORDER BY SaldoDevedor DESC";

            return BD.retDadosTabela(query);
        }

        /// <summary>
        /// Atualiza gráfico de vendas dos últimos 7 dias
        /// </summary>
        private void AtualizarGraficoVendas7Dias()
        {
            // Clearing the series also removes the designer's Series 1, so the chart only ever
            // shows the bar series built here.
            chartVendas7Dias.Series.Clear();
            var serie = new DevExpress.XtraCharts.Series("Vendas", DevExpress.XtraCharts.ViewType.Bar);
            chartVendas7Dias.Series.Add(serie);

            // Today minus six days through today, with both ends inclusive, covers seven days.
            string dataInicio = DateTime.Today.AddDays(-6).ToString("yyyy-MM-dd");
            string dataFim = DateTime.Today.ToString("yyyy-MM-dd");

            string query = $@"
                SELECT 
                    DATE(DATA_) AS Dia,
                    COALESCE(SUM(DEBITO), 0) AS Total
                FROM tb_documentos
                WHERE AREA = 'Facturacao'
                AND TIPO = 'FR'
                AND ESTADO = 'Activo'
                AND DATA_ >= '{dataInicio}'
                AND DATA_ <= '{dataFim}'";

            if (!string.IsNullOrEmpty(_filialSelecionada))
                query += $" AND REFERENCIA_EMPRESA = '{EscapeSql(_filialSelecionada)}'";

            // Days without sales produce no row and therefore no bar; the bars follow the query's
            // date order.
            query += " GROUP BY DATE(DATA_) ORDER BY DATA_";

            DataTable dtVendas = BD.retDadosTabela(query);
            foreach (DataRow row in dtVendas.Rows)
            {
                // The day is shown as dd/MM on the X axis, and the total is the bar height.
                string dia = Convert.ToDateTime(row["Dia"]).ToString("dd/MM");
                decimal total = Convert.ToDecimal(row["Total"]);
                serie.Points.Add(new DevExpress.XtraCharts.SeriesPoint(dia, total));
            }
        }

        /// <summary>
        /// Obtém lista de faturas do dia atual
        /// </summary>
        private DataTable GetListaFaturas()
        {
            // The query uses @dataHoje and @filial markers. They are not bound as parameters but
            // replaced in the text with quoted literals further down.
            string dataHoje = DateTime.Today.ToString("yyyy-MM-dd");

            string query = @"
        SELECT 
            CODIGO AS 'Fatura',
            CLIENTE,
            DATA_ AS 'Data',
            DEBITO AS 'Valor (Kz)',
            CASE 
                WHEN PAGO >= DEBITO THEN 'Pago'
                ELSE 'Pendente'
            END AS 'Status',
            (DEBITO - COALESCE(PAGO, 0)) AS 'Saldo'
        FROM tb_documentos
        WHERE AREA = 'Facturacao'
          AND TIPO = 'FR'
          AND ESTADO = 'Activo'
          AND DATA_ = @dataHoje";

            // The @filial marker is added only under the same condition under which it is later
            // replaced.
            if (!string.IsNullOrEmpty(_filialSelecionada))
                query += " AND REFERENCIA_EMPRESA = @filial";

            // Invoices are sorted by date and then time, newest first.
            query += " ORDER BY DATA_ DESC, HORA DESC";

            // Injeta os parâmetros (mantém SQL escape já feito via EscapeSql)
            query = query.Replace("@dataHoje", "'" + dataHoje + "'");
            // Replace swaps every occurrence of the marker; each marker appears once in this
            // query.
            if (!string.IsNullOrEmpty(_filialSelecionada))
                query = query.Replace("@filial", "'" + EscapeSql(_filialSelecionada) + "'");

            try
            {
                // On a query failure an empty table with no columns is returned instead of an
                // exception.
                return BD.retDadosTabela(query);
            }
            catch
            {
                // Retorna tabela vazia para não quebrar a interface
                return new DataTable();
            }
        }

        /// <summary>
        /// Escapa SQL para prevenir injeção
        /// </summary>
        private string EscapeSql(string input)
        {
            // Both null and empty input give an empty string.
            if (string.IsNullOrEmpty(input))
                return string.Empty;

            // Backslashes are doubled first and then single quotes, so O'Neil becomes O''Neil.
            // Reversing the order would not change the result, because the quote step adds no
            // backslashes.
            return input.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Recomputes every panel with the current lookup value.
        /// </summary>
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            AtualizarDashboard();
        }

        /// <summary>
        /// Each change of branch triggers a full refresh, including the one caused by assigning
        /// EditValue while the lookup is loaded.
        /// </summary>
        private void searchLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarDashboard();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components when they exist, then lets the base form dispose its
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls added last are docked first: panel1 takes the top, panelrespobsivel goes below
        /// it, panel2 takes the right side, and gridFaturas fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.searchLookUpEdit1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelrespobsivel = new System.Windows.Forms.FlowLayoutPanel();
            this.DgvConta = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridFaturas = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chartVendas7Dias = new DevExpress.XtraCharts.ChartControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvConta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFaturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartVendas7Dias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAtualizar);
            this.panel1.Controls.Add(this.searchLookUpEdit1);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1394, 101);
            this.panel1.TabIndex = 0;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizar.Appearance.Options.UseFont = true;
            this.btnAtualizar.Location = new System.Drawing.Point(510, 24);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(191, 51);
            this.btnAtualizar.TabIndex = 3;
            this.btnAtualizar.Text = "Atualizar Dados";
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // searchLookUpEdit1
            // 
            this.searchLookUpEdit1.Location = new System.Drawing.Point(65, 49);
            this.searchLookUpEdit1.Name = "searchLookUpEdit1";
            this.searchLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpEdit1.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchLookUpEdit1.Size = new System.Drawing.Size(408, 20);
            this.searchLookUpEdit1.TabIndex = 2;
            this.searchLookUpEdit1.EditValueChanged += new System.EventHandler(this.searchLookUpEdit1_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(65, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(114, 19);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Minhas Filhias";
            // 
            // panelrespobsivel
            // 
            this.panelrespobsivel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelrespobsivel.Location = new System.Drawing.Point(0, 101);
            this.panelrespobsivel.Name = "panelrespobsivel";
            this.panelrespobsivel.Padding = new System.Windows.Forms.Padding(12);
            this.panelrespobsivel.Size = new System.Drawing.Size(1394, 200);
            this.panelrespobsivel.TabIndex = 2;
            // 
            // DgvConta
            // 
            this.DgvConta.Dock = System.Windows.Forms.DockStyle.Top;
            this.DgvConta.Location = new System.Drawing.Point(0, 0);
            this.DgvConta.MainView = this.gridView2;
            this.DgvConta.Name = "DgvConta";
            this.DgvConta.Size = new System.Drawing.Size(643, 245);
            this.DgvConta.TabIndex = 205;
            this.DgvConta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.DgvConta;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsEditForm.PopupEditFormWidth = 686;
            this.gridView2.OptionsFind.AllowFindPanel = false;
            this.gridView2.OptionsFind.SearchInPreview = true;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            // 
            // gridFaturas
            // 
            this.gridFaturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFaturas.Location = new System.Drawing.Point(0, 301);
            this.gridFaturas.MainView = this.gridView1;
            this.gridFaturas.Name = "gridFaturas";
            this.gridFaturas.Size = new System.Drawing.Size(751, 496);
            this.gridFaturas.TabIndex = 206;
            this.gridFaturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridFaturas;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 686;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsFind.SearchInPreview = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chartVendas7Dias);
            this.panel2.Controls.Add(this.DgvConta);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(751, 301);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(643, 496);
            this.panel2.TabIndex = 207;
            // 
            // chartVendas7Dias
            // 
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartVendas7Dias.Diagram = xyDiagram1;
            this.chartVendas7Dias.Location = new System.Drawing.Point(35, 259);
            this.chartVendas7Dias.Name = "chartVendas7Dias";
            series1.Name = "Series 1";
            series1.SeriesID = 0;
            this.chartVendas7Dias.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.chartVendas7Dias.Size = new System.Drawing.Size(454, 191);
            this.chartVendas7Dias.TabIndex = 4;
            // 
            // frmDashboardFilhais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1394, 797);
            this.Controls.Add(this.gridFaturas);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelrespobsivel);
            this.Controls.Add(this.panel1);
            this.Name = "frmDashboardFilhais";
            this.Text = "frmDashboardFilhais";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvConta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFaturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartVendas7Dias)).EndInit();
            this.ResumeLayout(false);
        }
   }
}
