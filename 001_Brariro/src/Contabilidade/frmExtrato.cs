/*
 * Builds an accounting statement (extrato) view that is filtered by year, month, accounts,
 * journals, cash flow and cost centre. Every filter change or clear button calls listaExtarto. It
 * rebuilds the SQL condition in Query, resets the TreeList columns, and then asks documentoBLL for
 * either detail rows or per-account totals, which PreencherTreeList or PreencherTreeListSaldo turn
 * into unbound nodes. Both fill methods also query opening balances from the earlier months of the
 * same year. Several pieces of state are shared between handlers: Query is reused by the report
 * button, CodLancamento follows the focused node for the edit and delete buttons, and filtr lets a
 * clear button suppress the reload its own combo change would cause.
 */
using BLL.Configuracoes;
using BLL.Contabilidade;
using BLL.Modulo;
using DAL.Configuracao;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Brariro.Contabilidade.Relatorio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Brariro.Contabilidade
{
    public partial class frmExtrato : XtraForm
    {
        string Query = "";
        string Conta = "";
        string Fluxo = "";
        string Centro = "";
        string Diario = "";

        /// <summary>
        /// Set to true by the clear buttons just before they change a combo. The combo's
        /// EditValueChanged handler then skips its own listing and resets the flag to false, and
        /// the button lists once itself.
        /// </summary>
        bool filtr;
        /// <summary>
        /// Records whether the TreeList event handlers are already attached, because
        /// InicializarTreeList runs on every listing and handlers must be added only once.
        /// </summary>
        bool eventosTreeListLigados;

        documentoBLL DocumentoBLL = new documentoBLL();

        public frmExtrato()
        {
            // InitializeComponent must run first because every later call configures controls it
            // creates. CriarBotaoEliminarApuramento adds one more button to groupBox2 at runtime.
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            suporte.Data();
            ConfigurarFiltrosDinamicos();
            InicializarTreeList();
            CriarBotaoEliminarApuramento();
        }

        // Construtor alternativo que aceita conta inicial para filtro
        public frmExtrato(string contaCodigo) : this()
        {
            // this() has already run by the time this line executes. The value is only applied in
            // frmExtrato_Load, which happens when the form is shown, so the account is in place
            // before the first listing.
            _contaInicial = contaCodigo;
        }

        private static string EscaparSql(string valor)
        {
            // Doubles each backslash and each single quote so that a value can be placed between
            // single quotes in the SQL text; for example O'Brien becomes O''Brien. A null input is
            // returned as null.
            return valor == null ? valor : valor.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Turns on multi-select for the account and journal combos. Their EditValue then carries
        /// the checked values separated by commas, which listaExtarto splits on ',' to build IN
        /// lists.
        /// </summary>
        private void ConfigurarFiltrosDinamicos()
        {
            // Configurar ComboBox de Conta para multi-selecao
            cbxconta.Properties.NullText = "--Selecionar Contas--";
            cbxconta.Properties.SelectAllItemCaption = "Selecionar Todas";
            cbxconta.Properties.AllowMultiSelect = true;
            cbxconta.Properties.IncrementalSearch = true;
            cbxconta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            
            // Configurar ComboBox de Diario para multi-selecao
            cbxDiario.Properties.NullText = "--Selecionar Diários--";
            cbxDiario.Properties.SelectAllItemCaption = "Selecionar Todos";
            cbxDiario.Properties.AllowMultiSelect = true;
            cbxDiario.Properties.IncrementalSearch = true;
            cbxDiario.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        }

        /// <summary>
        /// Rebuilds the eight unbound columns in a fixed order: Conta, DataDoc, NDoc,
        /// DebitoInicial, CreditoInicial, Debito, Credito, Saldo. The object arrays passed to
        /// AppendNode in both fill methods are positional, so adding or reordering a column here
        /// means changing those arrays too.
        /// </summary>
        private void InicializarTreeList()
        {
            // Configurar TreeList campos e colunas
            treeList1.OptionsBehavior.Editable = false;
            treeList1.OptionsView.ShowColumns = true;
            treeList1.OptionsView.ShowSummaryFooter = true;
            treeList1.OptionsView.AutoWidth = true;

            // InicializarTreeList runs again on every listing. Clearing here stops the columns
            // from being added a second time. The handlers below are attached only on the first
            // run.
            treeList1.DataSource = null;
            treeList1.Columns.Clear();

            // Coluna Principal
            var colConta = treeList1.Columns.Add();
            colConta.Caption = "Conta / Descrição";
            colConta.FieldName = "Conta";
            colConta.VisibleIndex = 0;
            colConta.Width = 250;

            var colData = treeList1.Columns.Add();
            colData.Caption = "Data Documento";
            colData.FieldName = "DataDoc";
            colData.VisibleIndex = 1;
            colData.Width = 100;

            var colDoc = treeList1.Columns.Add();
            colDoc.Caption = "N. Doc";
            colDoc.FieldName = "NDoc";
            colDoc.VisibleIndex = 2;
            colDoc.Width = 100;

            var colDebitoInicial = treeList1.Columns.Add();
            colDebitoInicial.Caption = "Débito Inicial";
            colDebitoInicial.FieldName = "DebitoInicial";
            colDebitoInicial.VisibleIndex = 3;
            colDebitoInicial.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colDebitoInicial.Format.FormatString = "{0:n2}";
            colDebitoInicial.Width = 120;

            var colCreditoInicial = treeList1.Columns.Add();
            colCreditoInicial.Caption = "Crédito Inicial";
            colCreditoInicial.FieldName = "CreditoInicial";
            colCreditoInicial.VisibleIndex = 4;
            colCreditoInicial.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCreditoInicial.Format.FormatString = "{0:n2}";
            colCreditoInicial.Width = 120;

            var colDeb = treeList1.Columns.Add();
            colDeb.Caption = "Débito";
            colDeb.FieldName = "Debito";
            colDeb.VisibleIndex = 5;
            colDeb.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colDeb.Format.FormatString = "{0:n2}";
            colDeb.Width = 120;

            var colCre = treeList1.Columns.Add();
            colCre.Caption = "Crédito";
            colCre.FieldName = "Credito";
            colCre.VisibleIndex = 6;
            colCre.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCre.Format.FormatString = "{0:n2}";
            colCre.Width = 120;

            var colSaldo = treeList1.Columns.Add();
            colSaldo.Caption = "Saldo Acumulado";
            colSaldo.FieldName = "Saldo";
            colSaldo.VisibleIndex = 7;
            colSaldo.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSaldo.Format.FormatString = "{0:n2}";
            colSaldo.Width = 120;

            // Configuracao do rodapé
            colDebitoInicial.RowFooterSummary = DevExpress.XtraTreeList.SummaryItemType.Sum;
            colDebitoInicial.RowFooterSummaryStrFormat = "{0:n2}";
            colCreditoInicial.RowFooterSummary = DevExpress.XtraTreeList.SummaryItemType.Sum;
            colCreditoInicial.RowFooterSummaryStrFormat = "{0:n2}";
            colDeb.RowFooterSummary = DevExpress.XtraTreeList.SummaryItemType.Sum;
            colDeb.RowFooterSummaryStrFormat = "{0:n2}";
            colCre.RowFooterSummary = DevExpress.XtraTreeList.SummaryItemType.Sum;
            colCre.RowFooterSummaryStrFormat = "{0:n2}";
            colSaldo.RowFooterSummary = DevExpress.XtraTreeList.SummaryItemType.Sum;
            colSaldo.RowFooterSummaryStrFormat = "{0:n2}";

            // Returns before attaching handlers on every run after the first. Attaching them again
            // would make each event run several times, for example a double click would open the
            // counterpart dialog once per listing done so far.
            if (eventosTreeListLigados) return;
            eventosTreeListLigados = true;

            // Eventos de formatação condicional para negativos
            treeList1.NodeCellStyle += TreeList1_NodeCellStyle;
            // For negative Saldo values only the absolute value is shown, for example -250.4 is
            // displayed as 250.40. TreeList1_NodeCellStyle paints those cells red, and values that
            // cannot be converted are left with their normal text.
            treeList1.CustomColumnDisplayText += (s, ev) =>
            {
                if (ev.Column.FieldName == "Saldo")
                {
                    try
                    {
                        decimal valor = Convert.ToDecimal(ev.Value);
                        if (valor < 0)
                        {
                            // Mostra o valor absoluto; a cor vermelha indica o sinal
                            ev.DisplayText = Math.Abs(valor).ToString("N2"); 
                        }
                    }
                    catch { }
                }
            };

            // Eventos
            treeList1.FocusedNodeChanged += (s, e) =>
            {
                try
                {
                    // Account rows are appended with NDoc null, so focusing one sets CodLancamento
                    // to "". The edit and delete buttons then ask for a posting instead of acting.
                    CodLancamento = e.Node?.GetValue("NDoc")?.ToString() ?? "";
                }
                catch
                {
                    CodLancamento = "";
                }
            };

            treeList1.DoubleClick += (s, e) =>
            {
                // Cursor.Position is in screen coordinates, so it is converted to TreeList client
                // coordinates before the hit test finds the node under the mouse.
                var hitInfo = treeList1.CalcHitInfo(treeList1.PointToClient(Cursor.Position));
                if (hitInfo.Node != null)
                {
                    string conta = "";
                    string ndoc = "";

                    // A root node is an account row whose text was built as "code - name". The
                    // code is the part before the first " - ", so "411 - Clientes" gives "411".
                    if (hitInfo.Node.ParentNode == null)
                    {
                        // Node Pai (Conta)
                        var fullConta = hitInfo.Node.GetValue("Conta")?.ToString() ?? "";
                        if (fullConta.Contains(" - "))
                        {
                            conta = fullConta.Split(new[] { " - " }, StringSplitOptions.None)[0].Trim();
                        }
                    }
                    else
                    {
                        // Node Filho (Transação)
                        ndoc = hitInfo.Node.GetValue("NDoc")?.ToString() ?? "";
                        // A child node is a posting: its document number comes from NDoc and the
                        // account code from its parent's text.
                        var fullConta = hitInfo.Node.ParentNode.GetValue("Conta")?.ToString() ?? "";
                        if (fullConta.Contains(" - "))
                        {
                            conta = fullConta.Split(new[] { " - " }, StringSplitOptions.None)[0].Trim();
                        }
                    }

                    // The dialog opens only when an account code was found, so text without " - "
                    // does nothing. Year and month are passed as the raw control text, and the
                    // month may be empty.
                    if (!string.IsNullOrEmpty(conta))
                    {
                        var ano = dat.Text;
                        var mes = CbxMes.Text;
                        frmContrapartidas form = new frmContrapartidas(conta, ndoc, ano, mes);
                        form.ShowDialog();
                    }
                }
            };
        }

        /// <summary>
        /// Styles cells while drawing. Account rows get a bold blue look, posting rows alternate
        /// background by the parity of Node.Id, and the Saldo column is coloured by sign.
        /// </summary>
        private void TreeList1_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            // 1. Linha Principal (Conta)
            if (e.Node.ParentNode == null)
            {
                e.Appearance.BackColor = Color.FromArgb(232, 240, 250);
                e.Appearance.BackColor2 = Color.FromArgb(212, 226, 245);
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.ForeColor = Color.FromArgb(30, 60, 100);
            }
            else
            {
                // 2. Linhas de Transação (Zebra)
                if (e.Node.Id % 2 == 0) 
                {
                    e.Appearance.BackColor = Color.FromArgb(250, 252, 255);
                }
            }

            // 3. Coluna Saldo (Cor condicional)
            if (e.Column.FieldName == "Saldo")
            {
                try
                {
                    decimal valor = Convert.ToDecimal(e.Node.GetValue("Saldo"));
                    // A negative balance is red on any row. A zero or positive balance turns blue
                    // only on posting rows, so account rows keep the dark blue set above.
                    if (valor < 0) e.Appearance.ForeColor = Color.Red;
                    else if (e.Node.ParentNode != null) e.Appearance.ForeColor = Color.Blue;
                }
                catch { }
            }
        }

        /// <summary>
        /// Expects rows with Conta, Nome, Debito and Credito, and optionally Texto, Descricao,
        /// "Data Documento" and "N.Doc". It builds one parent node per account and one child per
        /// row. Begin/EndUnboundLoad bracket the changes, and the early return for empty input
        /// still calls EndUnboundLoad so the tree is not left in load mode.
        /// </summary>
        private void PreencherTreeList(DataTable dt)
        {
            treeList1.BeginUnboundLoad();
            treeList1.ClearNodes();

            if (dt == null || dt.Rows.Count == 0)
            {
                treeList1.EndUnboundLoad();
                return;
            }

            // Obter saldo inicial se houver
            Dictionary<string, (decimal init_deb, decimal init_cred)> initBalances = new Dictionary<string, (decimal, decimal)>();
            // Opening balances are looked up only when a month is chosen; with no month the whole
            // year is listed and opening values stay 0.
            if (!string.IsNullOrEmpty(CbxMes.Text))
            {
                try
                {
                    string ano = EscaparSql(dat.Text);
                    // int.Parse turns the month into a plain integer so it can be placed unquoted
                    // in the query, for example "03" becomes 3. Non-numeric text throws, and the
                    // catch below leaves the dictionary empty.
                    string mes = int.Parse(CbxMes.Text).ToString();
                    // Sums the debits and credits of activated transactions of the same year whose
                    // month is numeric and lower than the chosen one; for month 3 that means
                    // months 1 and 2. The REGEXP check keeps CAST from being applied to
                    // non-numeric month text.
                    string queryInit = $@"
						SELECT 
						  tb_pgc_agap.Cod_Conta AS Conta, 
						  SUM(tb_transacoes.DEBITO) AS DebitoInicial, 
						  SUM(tb_transacoes.CREDITO) AS CreditoInicial
						FROM tb_transacoes
						INNER JOIN tb_pgc_agap ON tb_pgc_agap.id = tb_transacoes.ID_CONTA
						WHERE tb_transacoes.ESTADO = 'Activado'
						  AND tb_transacoes.ANOTRANSACCAO = '{ano}'
						  AND (tb_transacoes.MESTRANSACCAO REGEXP '^[0-9]+$' AND CAST(tb_transacoes.MESTRANSACCAO AS SIGNED) < {mes})
						GROUP BY tb_pgc_agap.Cod_Conta;";
                    DAL_create_BD createBD = new DAL_create_BD();
                    DataTable dtInit = createBD.retDadosTabela(queryInit);
                    if (dtInit != null)
                    {
                        foreach (DataRow row in dtInit.Rows)
                        {
                            string c = row["Conta"].ToString();
                            decimal di = row["DebitoInicial"] != DBNull.Value ? Convert.ToDecimal(row["DebitoInicial"]) : 0;
                            decimal ci = row["CreditoInicial"] != DBNull.Value ? Convert.ToDecimal(row["CreditoInicial"]) : 0;
                            // Uses the indexer rather than Add, so a repeated account code
                            // overwrites the earlier entry instead of throwing.
                            initBalances[c] = (di, ci);
                        }
                    }
                }
                catch { }
            }

            // Agrupar por Conta
            var grouped = dt.AsEnumerable()
                .GroupBy(r => new { Conta = r.Field<string>("Conta"), Nome = r.Field<string>("Nome") });

            foreach (var grupo in grouped)
            {
                decimal db_ini = 0;
                decimal cr_ini = 0;

                // Accounts with no movement in earlier months keep opening values of 0.
                if (initBalances.ContainsKey(grupo.Key.Conta))
                {
                    db_ini = initBalances[grupo.Key.Conta].init_deb;
                    cr_ini = initBalances[grupo.Key.Conta].init_cred;
                }

                decimal totalDeb = 0;
                decimal totalCre = 0;
                foreach (var linha in grupo)
                {
                    totalDeb += Convert.ToDecimal(linha["Debito"]);
                    totalCre += Convert.ToDecimal(linha["Credito"]);
                }

                // Closing balance is the opening net plus the period net. For example, opening
                // debit 1000 and credit 400 with period debit 300 and credit 500 gives (600) +
                // (-200) = 400.
                decimal saldoTotal = (db_ini - cr_ini) + (totalDeb - totalCre);

                // The array positions follow the column order from InicializarTreeList. Date and
                // document are null on the account row, which is why focusing it clears
                // CodLancamento.
                var nodePai = treeList1.AppendNode(new object[] {
                    $"{grupo.Key.Conta} - {grupo.Key.Nome}",
                    null,
                    null,
                    db_ini,
                    cr_ini,
                    totalDeb,
                    totalCre,
                    saldoTotal
                }, null);

                foreach (var linha in grupo)
                {
                    // Uses Texto when the column exists and has text, otherwise falls back to
                    // Descricao. If neither column exists, the first column stays empty.
                    string texto = linha.Table.Columns.Contains("Texto") ? linha.Field<string>("Texto") : "";
                    if (string.IsNullOrEmpty(texto) && linha.Table.Columns.Contains("Descricao")) texto = linha.Field<string>("Descricao");

                    string dataDoc = linha.Table.Columns.Contains("Data Documento") ? Convert.ToString(linha["Data Documento"]) : "";
                    string nDoc = linha.Table.Columns.Contains("N.Doc") ? Convert.ToString(linha["N.Doc"]) : "";

                    decimal debito = Convert.ToDecimal(linha["Debito"]);
                    decimal credito = Convert.ToDecimal(linha["Credito"]);

                    // The child Saldo is the row's own debit minus credit, for example 200 and 50
                    // give 150. Opening values are 0 here so footer sums count each opening
                    // balance only once, on the parent.
                    treeList1.AppendNode(new object[] {
                        texto,
                        dataDoc, // DataDoc
                        nDoc,    // NDoc
                        0,       // Não há débito inicial nas linhas filhas (detalhes), só no nó pai
                        0,       // Não há crédito inicial nas linhas filhas
                        debito,
                        credito,
                        debito - credito
                    }, nodePai);
                }

                // Expande por padrão
                nodePai.Expanded = true;
            }

            treeList1.ExpandAll();
            treeList1.EndUnboundLoad();
            // Column widths are fitted after EndUnboundLoad, so they are measured from the nodes
            // just loaded.
            treeList1.BestFitColumns();
        }

        /// <summary>
        /// Balance-only view: one root node per input row with no children. It expects the BLL to
        /// return rows already totalled per account with Conta, Nome, Debito and Credito, and two
        /// rows with the same Conta produce two nodes.
        /// </summary>
        private void PreencherTreeListSaldo(DataTable dt)
        {
            treeList1.BeginUnboundLoad();
            treeList1.ClearNodes();

            if (dt == null || dt.Rows.Count == 0)
            {
                treeList1.EndUnboundLoad();
                return;
            }
            
            // Obter saldo inicial se houver antes de preencher
            Dictionary<string, (decimal init_deb, decimal init_cred)> initBalances = new Dictionary<string, (decimal, decimal)>();
            if (!string.IsNullOrEmpty(CbxMes.Text))
            {
                try
                {
                    string ano = EscaparSql(dat.Text);
                    string mes = int.Parse(CbxMes.Text).ToString();
                    // Same opening-balance query as in PreencherTreeList: activated movements of
                    // the chosen year in months numerically below the selected one, summed per
                    // account code.
                    string queryInit = $@"
						SELECT 
						  tb_pgc_agap.Cod_Conta AS Conta, 
						  SUM(tb_transacoes.DEBITO) AS DebitoInicial, 
						  SUM(tb_transacoes.CREDITO) AS CreditoInicial
						FROM tb_transacoes
						INNER JOIN tb_pgc_agap ON tb_pgc_agap.id = tb_transacoes.ID_CONTA
						WHERE tb_transacoes.ESTADO = 'Activado'
						  AND tb_transacoes.ANOTRANSACCAO = '{ano}'
						  AND (tb_transacoes.MESTRANSACCAO REGEXP '^[0-9]+$' AND CAST(tb_transacoes.MESTRANSACCAO AS SIGNED) < {mes})
						GROUP BY tb_pgc_agap.Cod_Conta;";
                    DAL_create_BD createBD = new DAL_create_BD();
                    DataTable dtInit = createBD.retDadosTabela(queryInit);
                    if (dtInit != null)
                    {
                        foreach (DataRow row in dtInit.Rows)
                        {
                            string c = row["Conta"].ToString();
                            decimal di = row["DebitoInicial"] != DBNull.Value ? Convert.ToDecimal(row["DebitoInicial"]) : 0;
                            decimal ci = row["CreditoInicial"] != DBNull.Value ? Convert.ToDecimal(row["CreditoInicial"]) : 0;
                            initBalances[c] = (di, ci);
                        }
                    }
                }
                catch { }
            }

            // Preenche uma lista simples
            foreach (DataRow row in dt.Rows)
            {
                string conta = Convert.ToString(row["Conta"]);
                string contaDescri = Convert.ToString(row["Nome"]);
                decimal debitos = Convert.ToDecimal(row["Debito"]);
                decimal creditos = Convert.ToDecimal(row["Credito"]);
                
                decimal db_ini = 0;
                decimal cr_ini = 0;
                if (initBalances.ContainsKey(conta))
                {
                    db_ini = initBalances[conta].init_deb;
                    cr_ini = initBalances[conta].init_cred;
                }

                // Same formula as the detail view, for example opening 0/0 and period debit 800,
                // credit 1000 gives -200, which is shown as 200 in red.
                decimal saldoFim = (db_ini - cr_ini) + (debitos - creditos);

                treeList1.AppendNode(new object[] {
                    $"{conta} - {contaDescri}",
                    null,
                    null,
                    db_ini,
                    cr_ini,
                    debitos,
                    creditos,
                    saldoFim
                }, null);
            }

            treeList1.ExpandAll();
            treeList1.EndUnboundLoad();
            treeList1.BestFitColumns();
        }
        public void ListaConta()
        {
            // ValueMember Cod_Conta is what ends up in EditValue, and listaExtarto compares it
            // with tb_pgc_agap.Cod_Conta.
            DataTable dt = DocumentoBLL.ReadListaPGC();
            cbxconta.Properties.DataSource = dt;
            cbxconta.Properties.DisplayMember = "DescricaoCompleta";
            cbxconta.Properties.ValueMember = "Cod_Conta";
        }
        public void ListaDiario()
        {
            // CODIGO_DIARIO values are matched against tb_diario.CODIGO_DIARIO in the IN list
            // built by listaExtarto.
            DataTable dt = DocumentoBLL.ReadListaDiario();
            cbxDiario.Properties.DataSource = dt;
            cbxDiario.Properties.DisplayMember = "DescricaoCompleta";
            cbxDiario.Properties.ValueMember = "CODIGO_DIARIO";
        }
        public void ListaFluxo()
        {
            // IDFLUXO becomes the EditValue that listaExtarto compares with
            // tb_transacoes.ID_FLUXO.
            cbxfluxo.Properties.DataSource = DocumentoBLL.ReadListaFluxo();
            cbxfluxo.Properties.DisplayMember = "FLUXOCAIXA";
            cbxfluxo.Properties.ValueMember = "IDFLUXO";
        }
        public void ListaCentro()
        {
            // IDCENTRO becomes the EditValue that listaExtarto compares with
            // tb_transacoes.ID_CENTRO.
            cbxcentro.Properties.DataSource = DocumentoBLL.ReadListaCentro();
            cbxcentro.Properties.DisplayMember = "CENTROCUSTO";
            cbxcentro.Properties.ValueMember = "IDCENTRO";
        }
        private string _contaInicial = "";

        private void frmExtrato_Load(object sender, EventArgs e)
        {
            this.Icon = BLL_icon.Icon();
            // The year is filled in before the lists so that every later listing filters on the
            // main exercise year.
            dat.Text = DocumentoBLL.AnoExercicioPrincipal().ToString();
            ListaConta();
            ListaDiario();
            ListaFluxo();
            ListaCentro();
            
            // Se houver conta inicial, aplicar filtro
            if (!string.IsNullOrEmpty(_contaInicial))
            {
                // The initial account is set only after ListaConta has loaded the data source that
                // the code must match, and then the statement is listed for it.
                cbxconta.EditValue = _contaInicial;
                listaExtarto();
            }
        }
        private void listaExtarto()
        {
            try
            {
                // Query is rebuilt from empty on every call, so a filter that was cleared
                // disappears from the condition. Any exception in this method ends the listing
                // without a message.
                Query = "";

                // Processar Conta(s)
                string contasSelecionadas = cbxconta.EditValue?.ToString();
                if (!string.IsNullOrEmpty(contasSelecionadas))
                {
                    // Separar múltiplas contas e adicionar aspas simples para cada uma
                    var contasSeparadas = contasSelecionadas.Split(',').Select(c => $"'{EscaparSql(c.Trim())}'");
                    string contasFormatadas = string.Join(",", contasSeparadas);
                    Query += " AND tb_pgc_agap.Cod_Conta IN (" + contasFormatadas + ")";
                }
                
                // Processar Diario(s)
                string diariosSelecionados = cbxDiario.EditValue?.ToString();
                if (!string.IsNullOrEmpty(diariosSelecionados))
                {
                    // Separar múltiplos diários e adicionar aspas simples para cada um
                    var diariosSeparados = diariosSelecionados.Split(',').Select(d => $"'{EscaparSql(d.Trim())}'");
                    string diariosFormatados = string.Join(",", diariosSeparados);
                    Query += " AND tb_diario.CODIGO_DIARIO IN (" + diariosFormatados + ")";
                }
                // Fluxo
                if (cbxfluxo.EditValue != null && cbxfluxo.EditValue.ToString() != "" && cbxfluxo.EditValue.ToString() != "[1]")
                {
                    Query += " AND tb_transacoes.ID_FLUXO ='" + EscaparSql(cbxfluxo.EditValue.ToString()) + "'";
                }
                // Centro
                if (cbxcentro.EditValue != null && cbxcentro.EditValue.ToString() != "" && cbxcentro.EditValue.ToString() != "[1]")
                {
                    Query += " AND tb_transacoes.ID_CENTRO ='" + EscaparSql(cbxcentro.EditValue.ToString()) + "'";
                }
                // Filtros adicionais (Ano e Mês)

                Query += " AND tb_transacoes.ANOTRANSACCAO ='" + EscaparSql(dat.Text) + "'";
                if (!string.IsNullOrEmpty(CbxMes.Text)) Query =Query+ " AND tb_transacoes.MESTRANSACCAO ='" + EscaparSql(CbxMes.Text) + "'";

                // Preparar TreeList para nova consulta
                InicializarTreeList();

                // The check box decides which BLL reader is used and which fill method runs:
                // detail rows grouped under accounts, or one total row per account.
                if (!RadioSaldo.Checked)
                {
                    // Exibição Completa
                    DataTable tb = DocumentoBLL.ReadListaExtrato(Query);
                    PreencherTreeList(tb);
                }
                else
                {
                    // Somente Saldo
                    DataTable tbExtratoSaldo = DocumentoBLL.ReadListaExtratoSaldo(Query);
                    PreencherTreeListSaldo(tbExtratoSaldo);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this instance already exists when
        /// the constructor calls suporte.Data().
        /// </summary>
        private readonly BLL_Suporte suporte = new BLL_Suporte();
        private void TodosCentro()
        {
            try
            {
                // Applies only year and month and ignores the account, journal, cash-flow and
                // cost-centre selections. It overwrites Query, so the report button then uses this
                // condition. Unlike listaExtarto, the fragment begins with "AND" and no leading
                // space.
                Query ="AND tb_transacoes.ANOTRANSACCAO ='" + EscaparSql(dat.Text) + "'";
                if (!string.IsNullOrEmpty(CbxMes.Text)) Query = Query + " AND tb_transacoes.MESTRANSACCAO ='" + EscaparSql(CbxMes.Text) + "'";

                // Removes the unbound columns before a table is bound as DataSource, so the tree
                // shows the returned table instead of the extrato layout.
                treeList1.Columns.Clear();
                treeList1.DataSource = DocumentoBLL.ReadListaExtratoCentro(Query);
            }
            catch
            {
            }
        }
        private void TodosFluxo()
        {
            try
            {
                Query = "AND tb_transacoes.ANOTRANSACCAO ='" + EscaparSql(dat.Text) + "'";
                if (!string.IsNullOrEmpty(CbxMes.Text)) Query = Query + " AND tb_transacoes.MESTRANSACCAO ='" + EscaparSql(CbxMes.Text) + "'";

                treeList1.Columns.Clear();
                treeList1.DataSource = DocumentoBLL.ReadListaExtratoFluxo(Query);
            }
            catch
            {
            }
        }
        private void rCompleto_CheckedChanged(object sender, EventArgs e)
        {
            listaExtarto();
        }
        private void rEntre_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void btnConta_Click(object sender, EventArgs e)
        {
            // filtr is raised before the combo is cleared so the change event caused here does not
            // list; the explicit listaExtarto call below lists once without an account filter.
            filtr = true;
            cbxconta.EditValue = null;
            cbxconta.Text = "";

            listaExtarto();
        }
        string CodLancamento = "";
        private void btnDiario_Click(object sender, EventArgs e)
        {
            // Same clear pattern as btnConta_Click, applied to the journal combo.
            filtr = true;
            cbxDiario.EditValue = null;
            cbxDiario.Text = "";
            listaExtarto();
        }
        private void cbxDiario_EditValueChanged(object sender, EventArgs e)
        {
            // Lists only for a user change; a change made by a clear button is skipped once, and
            // the flag is reset either way.
            if (!filtr)
            {
                listaExtarto();
            }
            filtr = false;
        }
        private void cbxcentro_EditValueChanged(object sender, EventArgs e)
        {
            if (!filtr)
            {
                listaExtarto();
            }
            filtr = false;
        }
        private void btncentro_Click(object sender, EventArgs e)
        {
            filtr = true;
            // The chained assignment empties both the Centro field and the combo text, and filtr
            // is raised first in case this changes the edit value.
            cbxcentro.Text = Centro = "";
            listaExtarto();
        }
        private void btncfluxo_Click(object sender, EventArgs e)
        {
            filtr = true;
            cbxfluxo.Text = Fluxo = "";
            listaExtarto();
        }
        private void cbxfluxo_EditValueChanged(object sender, EventArgs e)
        {
            if (!filtr)
            {
                listaExtarto();
            }
            filtr = false;
        }
        private void btnlancamento_Click(object sender, EventArgs e)
        {
            // Requires a posting row to be focused; CodLancamento holds its NDoc. After the modal
            // editor closes, the statement is listed again so edits show up.
            if (CodLancamento != "")
            {
                frmMovimentoBrariro f = new frmMovimentoBrariro(CodLancamento);
                f.ShowDialog();
                listaExtarto();
            }
            else
                XtraMessageBox.Show("Selecione o Lancamento");
        }
        private void btntodoscentro_Click(object sender, EventArgs e)
        {
            TodosCentro();
        }
        private void btntodosfluxo_Click(object sender, EventArgs e)
        {
            TodosFluxo();
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds the report header labels. With no month the text names only the exercise
                // year; otherwise it shows month / year, for example "Período: 3 / 2024".
                string periodo = string.IsNullOrEmpty(CbxMes.Text) ? "Ano de Exercício: " + dat.Text : "Período: " + CbxMes.Text + " / " + dat.Text;
                string contaNome = !string.IsNullOrEmpty(cbxconta.EditValue?.ToString()) ? cbxconta.Text : "Todas";
                string diarioNome = !string.IsNullOrEmpty(cbxDiario.EditValue?.ToString()) ? cbxDiario.Text : "Todos";
                
                frmrelatorioBalancete form = new frmrelatorioBalancete();
                // Passes the Query built by the last listing, so the report matches the filters
                // that were last applied, not necessarily the controls' current state.
                form.Extrato(Query, periodo, contaNome, diarioNome);
                form.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao visualizar o extrato: " + ex.Message, "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (CodLancamento != "")
            {
                // The statement is refreshed only when eliminarLancamento reports success; on
                // false the tree is left as it was.
                if(DocumentoBLL.eliminarLancamento(CodLancamento)) listaExtarto();
                
            }
            else
                XtraMessageBox.Show("Selecione o Lancamento");
        }

        private void dat_EditValueChanged(object sender, EventArgs e)
        {
            listaExtarto();
        }

        private void CbxMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            listaExtarto();
        }

        private void RadioSaldo_CheckedChanged(object sender, EventArgs e)
        {
            listaExtarto();
        }

        private void dtInicio_EditValueChanged(object sender, EventArgs e)
        {
            listaExtarto();
        }

        private void dtTermino_EditValueChanged(object sender, EventArgs e)
        {
            listaExtarto();
        }

        private void cbxconta_EditValueChanged(object sender, EventArgs e)
        {
            if (!filtr)
            {
                listaExtarto();
            }
            filtr = false;
        }
        /// <summary>
        /// Cria botão de eliminar apuramento de resultados
        /// </summary>
        private void CriarBotaoEliminarApuramento()
        {
            // Ajustar tamanho do botão existente
            btnEliminar.Width = 150;
            
            // Criar novo botão ao lado do existente
            var btnEliminarApuramento = new DevExpress.XtraEditors.SimpleButton();
            btnEliminarApuramento.Name = "btnEliminarApuramento";
            btnEliminarApuramento.Text = "Eliminar Apuramento";
            btnEliminarApuramento.Location = new System.Drawing.Point(166, 112);
            btnEliminarApuramento.Size = new System.Drawing.Size(150, 34);
            btnEliminarApuramento.TabIndex = 202;
            btnEliminarApuramento.ForeColor = System.Drawing.Color.Red;
            
            // Tentar copiar a imagem do botão existente
            try
            {
                // Reuses the image already loaded for btnEliminar; a failure only leaves the new
                // button without an image.
                btnEliminarApuramento.ImageOptions.Image = btnEliminar.ImageOptions.Image;
            }
            catch { }
            
            btnEliminarApuramento.Click += new System.EventHandler(this.btnEliminarApuramento_Click);
            
            // Adicionar ao groupBox2 (onde está o botão de eliminar)
            this.groupBox2.Controls.Add(btnEliminarApuramento);
        }

        /// <summary>
        /// Eventos do botão Eliminar Apuramento de Resultados
        /// </summary>
        private void btnEliminarApuramento_Click(object sender, EventArgs e)
        {
            // Validar se tem período selecionado
            if (string.IsNullOrEmpty(CbxMes.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Por favor, selecione um período (mês) para eliminar o apuramento.", 
                    "Mensagem", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            
            string configuracao = EscaparSql(dat.Text);
            string mesInt = EscaparSql(CbxMes.Text); // Pode ser "1", "2", etc.
            // Pads single-digit months so both stored formats can be matched: "3" becomes "03",
            // while "12" stays "12".
            string mes2Digitos = mesInt.PadLeft(2, '0'); // "01", "02", etc.
            
            string mensagem = $"Deseja realmente eliminar o apuramento de resultados para o período {mesInt}/{configuracao}?";
            var resultado = DevExpress.XtraEditors.XtraMessageBox.Show(mensagem, "Confirmar Eliminação", 
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            
            if (resultado == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    DAL_create_BD createBD = new DAL_create_BD();
                    
                    // Verificar se realmente existe apuramento para este período (com qualquer formato de mês)
                    string verificarApuramento = $"SELECT * FROM tb_apuraberto WHERE CONFIGURACAO = '{configuracao}' AND (ESTADO = 'APR{mesInt}' OR ESTADO = 'APR{mes2Digitos}')";
                    // When LeituraBool returns false for this query, nothing is deleted and the
                    // user is told that no apuramento exists.
                    if (!createBD.LeituraBool(verificarApuramento))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Não foi encontrado nenhum apuramento de resultados ativo para este período.", 
                            "Mensagem", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                    
                    // Buscar DOCTO correspondente para remover transações e diários que foram lançados
                    string queryDocto = $"SELECT DISTINCT DOCTO FROM tb_diarios_movimentos WHERE ID_DIARIO = (SELECT ID_DIARIO FROM tb_diario WHERE CODIGO_DIARIO = '72') AND (DATTRANSACCAO = '{configuracao}-{mesInt}-01' OR DATTRANSACCAO = '{configuracao}-{mes2Digitos}-01')";
                    
                    DataTable dtDoctos = createBD.retDadosTabela(queryDocto);
                    if (dtDoctos != null && dtDoctos.Rows.Count > 0)
                    {
                        foreach (DataRow row in dtDoctos.Rows)
                        {
                            string docto = EscaparSql(row["DOCTO"].ToString());
                            // For each document, its journal movements are deleted first and then
                            // its transactions, both matched by DOCTO.
                            createBD.executarComando("DELETE FROM tb_diarios_movimentos WHERE DOCTO = '" + docto + "'");
                            createBD.executarComando("DELETE FROM tb_transacoes WHERE DOCTO = '" + docto + "'");
                        }
                    }
                    
                    // Eliminar apuramento da tabela tb_apuraberto
                    string eliminarApuramento = $"DELETE FROM tb_apuraberto WHERE CONFIGURACAO = '{configuracao}' AND (ESTADO = 'APR{mesInt}' OR ESTADO = 'APR{mes2Digitos}')";
                    // The apuramento record is removed only after its documents, so the existence
                    // check above still finds it if a document delete throws.
                    createBD.executarComando(eliminarApuramento);
                    
                    DevExpress.XtraEditors.XtraMessageBox.Show("Apuramento de resultados eliminado com sucesso!", 
                        "Sucesso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    
                    // Atualizar extrato
                    listaExtarto();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao eliminar apuramento: " + ex.Message, 
                        "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }
    }
}
