/*
 * Builds and runs a dashboard form for sending electronic invoices. It lays out a row of count
 * tiles and a read-only grid of documents, with filter and action buttons, and loads the rows from
 * tb_documentos through GetRegistarJson. CarregarDadosDashboard is the central refresh: it runs
 * two repair and check steps, queries the documents, recomputes every tile count from the returned
 * DataTable and binds that table to the grid. It then starts a background pass that queries each
 * document that has a request id, once per session. The send and resend handlers read the grid's
 * DataTable, call TesteFe to query or resend, go through RequestID for the waiting dialog, and
 * finally reload the dashboard.
 */
using BLL.Comercial;
using BLL.Modulo;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using MODEL.Comercial;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FE
{
    public partial class frmDahsFE : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Tiles built by CriarCard inside CriarDashboard; CarregarDadosDashboard writes each count
        /// into the second element (index 1) of the matching tile, so these must exist before any
        /// load runs.
        /// </summary>
        private TileItem cardTotalEnviadas;
        private TileItem cardValidadas;
        private TileItem cardRejeitadas;
        private TileItem cardPendentes;
        /// <summary>
        /// Shows the number of loaded rows whose NIF column is neither null nor empty.
        /// </summary>
        private TileItem cardNifValido;
        /// <summary>
        /// Despite the field name, this tile is titled "TOTAL ENVIADAS" and shows the number of
        /// rows with a non-empty REQUEST.
        /// </summary>
        private TileItem cardNifInvalido;
        /// <summary>
        /// Shows the total rows minus validated, invalid and pending rows, i.e. everything the
        /// other three state tiles leave out.
        /// </summary>
        private TileItem cardOutros;
        /// <summary>
        /// The grid's DataSource is the DataTable from the last load; handlers cast it back to
        /// DataTable and return early when it is null or of another type, and read the focused row
        /// through view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView view;
        private ChartControl chartEstado;
        private ChartControl chartTipoDocumento;

        /// <summary>
        /// Service objects shared by every handler; EntFactura is reused across resend calls, and
        /// each caller overwrites Tipo, Codigo and Observacao before using it.
        /// </summary>
        TesteFe GetTesteFe = new TesteFe();
        POSBLL Dados = new POSBLL();
        FaturaDTO EntFactura = new FaturaDTO();
        FacturaBLL FacturaBLL = new FacturaBLL();

        private RegistarJson GetRegistarJson = new RegistarJson();
        /// <summary>
        /// Order matters: CriarDashboard creates the tiles and grid that CarregarDadosDashboard
        /// writes to, so loading before building would hit null fields and end in the load's catch
        /// message.
        /// </summary>
        public frmDahsFE()
        {
            InitializeComponent();
            CriarDashboard();          // cria o dashboard (cards + tabela)
            CarregarDadosDashboard();  // carrega os dados nos cards e tabela
        }
        private void frmDahsFE_Load(object sender, EventArgs e)
        {
            // Only the window icon is set on Load; all layout and data loading already happened in
            // the constructor.
            this.Icon = BLL_icon.Icon();
        }

        /// <summary>
        /// Builds the whole UI in code: a three-row table with a fixed 200-pixel tile row, a grid
        /// row taking the remaining height and a fixed 60-pixel bottom row. The filter and action
        /// buttons are not put in that bottom row but docked at the top inside the grid's group
        /// control. Local controls such as the filter editors are only reachable through the click
        /// lambdas that capture them.
        /// </summary>
        private void CriarDashboard()
        {
            var layout = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                RowCount = 3,
                ColumnCount = 1
            };

            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 200)); // cards
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));  // gráficos
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 60));  // ultimos documentos

            this.Controls.Add(layout);

            #region CARDS
            // Scroll host for the tiles so they stay reachable by horizontal scrolling when the
            // window is narrower than the tile row.
            var scrollCards = new XtraScrollableControl
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(10)
            };
            scrollCards.HorizontalScroll.Visible = true;
            scrollCards.VerticalScroll.Visible = false;

            // Fixed 170-pixel tile strip docked at the top of the 200-pixel row, leaving room for
            // the scroll host's padding.
            var tileControl = new DevExpress.XtraEditors.TileControl
            {
                Dock = DockStyle.Top,
                Height = 170,
                Padding = new Padding(10)
            };

            var grupo = new DevExpress.XtraEditors.TileGroup();
            tileControl.Groups.Add(grupo);

            // Each tile starts at "0"; the real counts replace element 1 on the first load.
            cardTotalEnviadas = CriarCard("TOTAL DOCUMENTO", "0", Color.FromArgb(192, 57, 43));
            cardValidadas = CriarCard("VALIDADAS", "0", Color.FromArgb(46, 204, 113));
            cardRejeitadas = CriarCard("REJEITADAS", "0", Color.FromArgb(231, 76, 60));
            cardPendentes = CriarCard("PENDENTES", "0", Color.FromArgb(243, 156, 18));
            cardNifValido = CriarCard("NIF VÁLIDO", "0", Color.FromArgb(52, 152, 219));
            cardNifInvalido = CriarCard("TOTAL ENVIADAS", "0", Color.FromArgb(0, 122, 204));
            cardOutros = CriarCard("SEM ESTADO AGT", "0", Color.FromArgb(155, 89, 182));

            // The order of adding sets the display order, so the "TOTAL ENVIADAS" tile appears
            // second although it is created sixth.
            grupo.Items.Add(cardTotalEnviadas);
            grupo.Items.Add(cardNifInvalido);
            grupo.Items.Add(cardValidadas);
            grupo.Items.Add(cardRejeitadas);
            grupo.Items.Add(cardPendentes);
            grupo.Items.Add(cardNifValido);
            grupo.Items.Add(cardOutros);

            scrollCards.Controls.Add(tileControl);
            layout.Controls.Add(scrollCards, 0, 0);
            #endregion

            #region GRID ÚLTIMOS DOCUMENTOS
            DevExpress.XtraEditors.GroupControl gridCard = new DevExpress.XtraEditors.GroupControl
            {
                Text = "Últimos Documentos Enviados",
                Dock = DockStyle.Fill
            };

            // Definir o GridControl e GridView primeiro
            grid = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            // The view is bound to the grid on construction, then set as MainView and registered
            // in ViewCollection so the grid renders it.
            view = new DevExpress.XtraGrid.Views.Grid.GridView(grid);
            grid.MainView = view;
            grid.ViewCollection.Add(view);
            view.OptionsView.ShowGroupPanel = false;

            // Desabilitar edição nas células
            view.OptionsBehavior.Editable = false;
            // With Editable false the grid is read-only; the handlers only read cell values of the
            // focused row.
            view.OptionsBehavior.EditorShowMode = EditorShowMode.Click;

            // Configurar colunas
            view.Columns.AddVisible("CODIGO", "Nº Documento");
            // Field names must match the column aliases of the SQL in CarregarDadosDashboard (for
            // example NIFAGT AS NIF), and the handlers read cells by these same names.
            view.Columns.AddVisible("TIPO", "Tipo");
            view.Columns.AddVisible("CLIENTE", "Cliente");
            view.Columns.AddVisible("NIF", "NIF");
            view.Columns.AddVisible("DATA_", "Data");
            view.Columns.AddVisible("HORA", "Hora");
            view.Columns.AddVisible("VALOR", "Total");
            view.Columns.AddVisible("IVA", "IVA");
            view.Columns.AddVisible("ESTADOAGT", "Estado AGT");
            view.Columns.AddVisible("REQUEST", "RequestID");
            view.Columns.AddVisible("ERROESTADO", "ErroEstado");

            // Adicionar grid ao card
            gridCard.Controls.Add(grid);

            // Adicionar o card ao layout
            PanelControl gridContainer = new PanelControl
            {
                Dock = DockStyle.Fill
            };
            // The group control is wrapped in a panel that fills grid row 1 of the table.
            gridContainer.Controls.Add(gridCard);
            layout.Controls.Add(gridContainer, 0, 1);

            #endregion



            #region BOTÃO ATUALIZAR
            // Button bar with two rows of controls: filters at Top 5 and action buttons at Top 30,
            // placed by absolute Left values.
            PanelControl BtnContainer = new PanelControl
            {
                Dock = DockStyle.Top,
                Height = 60,
                Padding = new Padding(10)
            };

            var btn = new SimpleButton { Text = "Configurar Facturação Eletrónica", Left = 10, Width = 200, Top = 5 };
            // Opens the configuration form only when TesteFe.Configuradepois() returns false,
            // passing inicial = false; if that form closes without Concluir set, a warning is
            // shown and nothing else changes.
            btn.Click += (s, e) =>
            {
                if(TesteFe.Configuradepois() == false)
                {

                    frmConfigiraSistema frmInicialConfig = new frmConfigiraSistema()
                    {
                        inicial = false
                    };
                    frmInicialConfig.ShowDialog();

                    // Se o usuário cancelou, NÃO abre o sistema
                    if (!frmInicialConfig.Concluir)
                    {
                        XtraMessageBox.Show(
                           "O sistema de faturação ainda não foi configurado.\nPor favor, conclua a configuração para continuar.",
                           "Configuração Necessária",
                           MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

                    }
                }
                else
                {
                    XtraMessageBox.Show("Já foi Configurado!");
                }
             
            };
            BtnContainer.Controls.Add(btn);

            // Filtro Documento
            var txtDocumento = new TextEdit { Width = 200, Left = 210, Top = 5 };
            // The prompt appears while the box is empty; an empty text makes FiltrarGrid skip the
            // document condition.
            txtDocumento.Properties.NullValuePrompt = "Nº do Documento";
            txtDocumento.Properties.NullValuePromptShowForEmptyValue = true;

            // Data Início/Fim
            var dtInicio = new DevExpress.XtraEditors.DateEdit { Width = 120, Left = 420, Top = 5 };
            var dtFim = new DevExpress.XtraEditors.DateEdit { Width = 120, Left = 550, Top = 5 };

            // Estado AGT
            var cmbEstado = new ComboBoxEdit { Width = 150, Left = 680, Top = 5 };
            cmbEstado.Properties.Items.AddRange(new[] { "Todos", "Validada", "Rejeitada", "Pendente" });
            cmbEstado.SelectedIndex = 0;

            var btnFiltrar = new SimpleButton { Text = "Pesquisar", Left = 840, Top = 4 };
            // The lambda reads the editors' values at click time, so each search uses the current
            // inputs.
            btnFiltrar.Click += (s, e) => FiltrarGrid(
                txtDocumento.Text,
                dtInicio.DateTime,
                dtFim.DateTime,
                cmbEstado.Text);

            // Wired to btnAtualizar_Click, which also clears the session set of queried codes
            // before reloading.
            var btnVerificar = new SimpleButton { Text = "Atualizar", Left = 10, Width = 100, Top = 30 };
            btnVerificar.Click += btnAtualizar_Click;


            var btnEnviar = new SimpleButton { Text = "Enviar Pendentes", Left = 110, Width = 150,Top = 30 };
            btnEnviar.Click += BtnEnviarPendentes_Click;


            var btnrenviar = new SimpleButton { Text = "Renviar Inválido", Left = 260, Width = 150, Top = 30 };
            btnrenviar.Click += BtnRenviar_Click;

            var btnVerificarAgt = new SimpleButton { Text = "Verificar Existe AGT", Left = 410, Width = 150, Top = 30};
            // Sends the two dates of the filter editors to the AGT check and then reloads.
            btnVerificarAgt.Click += (s, e) => vrificarDados(dtInicio.DateTime, dtFim.DateTime);

            var btnrenviar1Doc = new SimpleButton { Text = "Renviar 1 Doc.", Left = 560, Width = 150, Top = 30 };
            btnrenviar1Doc.Click += BtnRenviar1_Click;


            var btnErroo = new SimpleButton { Text = "Erro Do Estado.", Left = 710, Width = 150, Top = 30 };
            btnErroo.Click += BtnErro_Click;

            var btnDocumento = new SimpleButton { Text = "Consultar Documento.", Left = 910, Width = 150, Top = 30 };
            btnDocumento.Click += BtnDocumento_Click;

            var btnDocIva = new SimpleButton { Text = "Verificar Calculo do IVa.", Left = 1110, Width = 150, Top = 30 };
            btnDocIva.Click += BtnDocIva_Click;

            var btnVerificarErro = new SimpleButton { Text = "Verificar Erro", Left = 1270, Width = 150, Top = 30 };
            btnVerificarErro.Click += BtnVerificarErro_Click;

            gridCard.Controls.Add(BtnContainer);
            // All filter editors and action buttons share this one panel; the configuration button
            // was added earlier.
            BtnContainer.Controls.AddRange(new Control[] { txtDocumento, dtInicio, dtFim, cmbEstado, btnFiltrar, btnVerificar ,btnEnviar, btnrenviar, btnVerificarAgt, btnrenviar1Doc, btnErroo, btnDocumento, btnDocIva,btnVerificarErro });
            #endregion
        }

        /// <summary>
        /// Runs the invoice error check and correction in TesteFe, passing this form, then reloads
        /// the grid to show the results. The wait cursor is restored in finally, so it returns to
        /// normal even when the check throws and the error box is shown.
        /// </summary>
        private async void BtnVerificarErro_Click(object sender, EventArgs e)
        {
            try
            {
                // Feedback visual
                this.Cursor = Cursors.WaitCursor;

                await GetTesteFe.VerificarECorrigirErrosDeFatura(this);

                // Recarrega a grid para ver os resultados
                CarregarDadosDashboard();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "Erro durante a execução: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the VAT adjustment form for the focused document only after the access dialog sets
        /// comfirmado to true. With no focused row the CODIGO cell value is null, ToString throws
        /// and the catch shows its message. The dashboard is not reloaded after the form closes.
        /// </summary>
        private async void BtnDocIva_Click(object sender, EventArgs e)
        {
            frmAcessoDratelioFE frm = new frmAcessoDratelioFE("");
            frm.ShowDialog();
            if (frm.comfirmado == false) { return; }
            if (grid.DataSource == null) return;

            try
            {
                string codigo = view.GetFocusedRowCellValue("CODIGO").ToString();

                if (!string.IsNullOrEmpty(codigo))
                {
                    var AjustaCalculodoIva = new frmAjustaCalculodoIva(codigo);
                    AjustaCalculodoIva.ShowDialog();


                }
                else
                {
                    XtraMessageBox.Show("Selecione Documento Invalido");
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao enviar pendentes: " + ex.Message);
            }
        }
        /// <summary>
        /// Same gate and flow as BtnDocIva_Click, but opens the document query form for the focused
        /// CODIGO, again without reloading the dashboard afterwards.
        /// </summary>
        private async void BtnDocumento_Click(object sender, EventArgs e)
        {
            frmAcessoDratelioFE frm = new frmAcessoDratelioFE("");
            frm.ShowDialog();
            if (frm.comfirmado == false) { return; }
            if (grid.DataSource == null) return;

            try
            {
                string codigo = view.GetFocusedRowCellValue("CODIGO").ToString();

                if (!string.IsNullOrEmpty(codigo))
                {
                    var consultaFactura = new frmconsultaFactura(codigo);
                    consultaFactura.ShowDialog();

                   
                }
                else
                {
                    XtraMessageBox.Show("Selecione Documento Invalido");
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao enviar pendentes: " + ex.Message);
            }
        }
        /// <summary>
        /// Opens the state-error form for the focused row, and only when a row is focused
        /// (FocusedRowHandle &gt;= 0); otherwise it does nothing. A document counts as valid when
        /// ESTADOAGT contains "Factura válida" or "Factura valida", or equals "Válida" or "Valida"
        /// ignoring case, so "Factura válida" blocks the form. An empty or "Factura inválida" state
        /// opens it. The dashboard reloads only when that form returns OK.
        /// </summary>
        private async void BtnErro_Click(object sender, EventArgs e)
        {
            if (grid.DataSource == null) return;

            try
            {
                // Verificar se há alguma linha selecionada
                if (view.FocusedRowHandle >= 0)
                {
                    // Obter estado AGT para verificar se o documento está válido
                    string EstadoAGT = view.GetFocusedRowCellValue("ESTADOAGT")?.ToString() ?? "";

                    // Verificar se o documento está válido
                    bool isValida = EstadoAGT.Contains("Factura válida") ||
                                   EstadoAGT.Contains("Factura valida") ||
                                   EstadoAGT.Equals("Válida", StringComparison.OrdinalIgnoreCase) ||
                                   EstadoAGT.Equals("Valida", StringComparison.OrdinalIgnoreCase);

                    // Se o documento está válido, mostrar mensagem e não abrir o formulário
                    if (isValida)
                    {
                        XtraMessageBox.Show("Este documento está com o estado válido na AGT. Não há erros de estado para visualizar.",
                            "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // Se não está válido, continuar com a abertura do formulário
                    string Erro = view.GetFocusedRowCellValue("ERROESTADO")?.ToString() ?? "";
                    string ResquestID = view.GetFocusedRowCellValue("REQUEST")?.ToString() ?? "";
                    string codigo = view.GetFocusedRowCellValue("CODIGO")?.ToString() ?? "";
                    string Data = view.GetFocusedRowCellValue("DATA_")?.ToString() ?? "";

                    // Abrir o formulário
                    var erroEstado = new frmErroEstado(Erro, ResquestID, EstadoAGT, codigo, Data);
                    var result = erroEstado.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        CarregarDadosDashboard();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao carregar erro de estado: " + ex.Message);
            }
        }
        /// <summary>
        /// Resends the single focused document when its ESTADOAGT contains "Factura inválida" or
        /// "Fatura inválida" and the user confirms. The match is case-sensitive. It first queries
        /// the document; only when that query returns false does it open the send dialog, and it
        /// marks the document as resent only for a non-empty request id. The reload happens only in
        /// that false branch, so a query returning true leaves the grid as it was. A null cell in
        /// any of the four columns makes ToString throw into the catch.
        /// </summary>
        private async void BtnRenviar1_Click(object sender, EventArgs e)
        {
            if (grid.DataSource == null) return;

            try
            {
                string codigo = view.GetFocusedRowCellValue("CODIGO").ToString();
                string Resquest = view.GetFocusedRowCellValue("REQUEST").ToString();
                string EstadoAGT = view.GetFocusedRowCellValue("ESTADOAGT").ToString();
                string Tipo = view.GetFocusedRowCellValue("TIPO").ToString();

                if (EstadoAGT.Contains("Factura inválida") || EstadoAGT.Contains("Fatura inválida"))
                {
                    var res = XtraMessageBox.Show($"Deseja Renviar o documento Inválido: {codigo} ?",
                        "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (res == DialogResult.Yes)
                    {
                        EntFactura.Tipo = Tipo;
                        EntFactura.Codigo = Dados.ID_Factura(EntFactura);
                        EntFactura.Observacao = "";
                        if (!GetTesteFe.TestarEnvioAsyncConsultaFacturaNovo(codigo))
                        {
                            // Se a consulta falhar, fazer o reenvio

                            if (!string.IsNullOrEmpty(RequestID(codigo)))
                                GetTesteFe.RenviadoInvalido(codigo);
                            CarregarDadosDashboard();

                        }

                      
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao enviar pendentes: " + ex.Message);
            }
        }


        /// <summary>
        /// Builds a wide tile with two text elements: index 0 is the title at top-left in 10-point
        /// type, and index 1 is the value at bottom-left in 22-point bold. CarregarDadosDashboard
        /// relies on index 1 being the value. The UseBackColor and UseForeColor flags make the
        /// given colours take effect over the skin defaults.
        /// </summary>
        private DevExpress.XtraEditors.TileItem CriarCard(string titulo, string valor, Color cor)
        {
            var card = new DevExpress.XtraEditors.TileItem { ItemSize = DevExpress.XtraEditors.TileItemSize.Wide };

            // Apenas cor de fundo
            card.AppearanceItem.Normal.BackColor = cor;
            card.AppearanceItem.Normal.ForeColor = Color.White; // texto em branco
            card.AppearanceItem.Normal.Options.UseBackColor = true;
            card.AppearanceItem.Normal.Options.UseForeColor = true;

            card.Elements.Add(new DevExpress.XtraEditors.TileItemElement
            {
                Text = titulo,
                TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft,
                Appearance = { Normal = { Font = new Font("Segoe UI", 10) } }
            });

            card.Elements.Add(new DevExpress.XtraEditors.TileItemElement
            {
                Text = valor,
                TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft,
                Appearance = { Normal = { Font = new Font("Segoe UI", 22, FontStyle.Bold) } }
            });

            return card;
        }


        /// <summary>
        /// Codes already queried by the background pass in this session; that pass adds to the set
        /// under a lock, so each code is queried at most once until Atualizar clears the set.
        /// </summary>
        private HashSet<string> _codigosConsultados = new HashSet<string>();
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // Clearing first lets the load that follows query again every row that is still
            // eligible.
            _codigosConsultados.Clear();
            CarregarDadosDashboard();
        }
        /// <summary>
        /// Sends every loaded row that has no REQUEST and an ESTADOAGT that is null, blank or the
        /// literal text "null". Blank and whitespace states also count here, so the number offered
        /// can exceed the PENDENTES tile. For each code the current year is stripped when present,
        /// the document is queried, and the send dialog opens only when the query returns false;
        /// its returned request id is not used here. One reload follows the loop, and an exception
        /// stops the remaining sends.
        /// </summary>
        private void BtnEnviarPendentes_Click(object sender, EventArgs e)
        {
            if (grid.DataSource == null) return;

            DataTable dt = grid.DataSource as DataTable;
            if (dt == null) return;

            // Filtrar documentos pendentes: verificar se ESTADOAGT NÃO existe ou está vazio
            // Também verificar se REQUEST está vazio (não tem request)
            var pendentes = dt.AsEnumerable()
                .Where(r => (r.IsNull("REQUEST") || string.IsNullOrWhiteSpace(r["REQUEST"]?.ToString())) &&
                           (r.IsNull("ESTADOAGT") || r["ESTADOAGT"]?.ToString() == "null" || string.IsNullOrWhiteSpace(r["ESTADOAGT"]?.ToString())))
                .Select(r => r["CODIGO"].ToString())
                .ToList();

            if (pendentes.Count == 0)
            {
                XtraMessageBox.Show("Não existem documentos pendentes para enviar.",
                    "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var confirm = XtraMessageBox.Show($"Deseja enviar {pendentes.Count} documento(s) pendente(s)?",
                "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (confirm != DialogResult.Yes) return;

            try
            {
                foreach (var codigo in pendentes)
                {
                    //se a data contem ano nao enviar deve enviar a sequência depois do ano
                    string CodigoSemAno = "";
                    // For example, "FT 2025/12" in 2025 goes through RemoverAnoDaSerie, while "FT
                    // 2024/12" in 2025 is sent unchanged.
                    if (TemAnoAtualAntesDaBarra(codigo))
                    {
                        // veio com ano não enviar
                        CodigoSemAno = GetTesteFe.RemoverAnoDaSerie(codigo, DateTime.Now);
                    }
                    else
                    {
                        CodigoSemAno = codigo;// enviar normalmente pois nao tem ano
                    }

                    // If stripping the year yields an empty string, the original code is queried
                    // and sent instead.
                    if (!string.IsNullOrEmpty(CodigoSemAno))
                    {
                        if (!GetTesteFe.TestarEnvioAsyncConsultaFacturaNovo(CodigoSemAno))
                        {
                            // Se a consulta falhar, fazer o reenvio
                            RequestID(CodigoSemAno);
                        }
                    }
                    else
                    {
                        if (!GetTesteFe.TestarEnvioAsyncConsultaFacturaNovo(codigo))
                        {
                            // Se a consulta falhar, fazer o reenvio
                            RequestID(codigo);
                        }
                    }



                }

                CarregarDadosDashboard();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao enviar pendentes: " + ex.Message);
            }
        }
        /// <summary>
        /// Returns true only when the four digits directly before a "/" equal the current year. The
        /// regex takes the first such run: in "AB12345/1" the run "1234" is followed by "5" and
        /// fails, so "2345" matches. Null, blank or slash-less input returns false.
        /// </summary>
        public bool TemAnoAtualAntesDaBarra(string texto)
        {
            if (string.IsNullOrWhiteSpace(texto))
                return false;

            // Captura 4 dígitos antes de "/"
            var match = System.Text.RegularExpressions.Regex.Match(texto, @"(\d{4})(?=/)");
            if (!match.Success)
                return false;

            string ano = match.Value;                 // ex: "2025"
            string anoAtual = DateTime.Now.Year.ToString(); // ex: "2025"

            return ano == anoAtual;
        }
        /// <summary>
        /// Passes the dates as yyyy-MM-dd strings to ValidaAGT and reloads; any exception is
        /// swallowed, so a failure shows nothing and skips the reload.
        /// </summary>
        private void vrificarDados( DateTime dtInicio,  DateTime dtFim)
        {
            try
            {
                GetTesteFe.ValidaAGT(dtInicio.ToString("yyyy-MM-dd"), dtFim.ToString("yyyy-MM-dd"));
                CarregarDadosDashboard();
            }
            catch {
                }
           }

        /// <summary>
        /// Resends every loaded row whose ESTADOAGT equals "Factura inválida" or "Fatura inválida"
        /// ignoring case. Unlike the single-document resend this is an exact match, not a
        /// substring. Rows are selected only when all four columns exist, and null CODIGO, TIPO or
        /// REQUEST values become empty strings. After confirmation each document goes through the
        /// same query-then-send flow, followed by one reload.
        /// </summary>
        private void BtnRenviar_Click(object sender, EventArgs e)
        {
            if (grid.DataSource == null) return;

            DataTable dt = grid.DataSource as DataTable;
            if (dt == null) return;

            // Filtrar documentos pendentes.
            // verificar se existe no estado.
            var pendentes = dt.AsEnumerable()
                .Where(r => r.Table.Columns.Contains("ESTADOAGT")
                       && r.Table.Columns.Contains("CODIGO")
                       && r.Table.Columns.Contains("TIPO")
                       && r.Table.Columns.Contains("REQUEST")
                       && !string.IsNullOrWhiteSpace(r.Field<string>("ESTADOAGT"))
                       && (r.Field<string>("ESTADOAGT").Equals("Factura inválida", StringComparison.OrdinalIgnoreCase)||
                      r.Field<string>("ESTADOAGT").Equals("Fatura inválida", StringComparison.OrdinalIgnoreCase))
                )
                .Select(r => new
                {
                    CODIGO = r.Field<string>("CODIGO") ?? "",
                    TIPO = r.Field<string>("TIPO") ?? "",
                    REQUEST = r.Field<string>("REQUEST") ?? ""
                })
                .ToList();

            if (pendentes.Count == 0)
            {
                XtraMessageBox.Show("Não existem documentos para Renviar.",
                    "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var confirm = XtraMessageBox.Show($"Deseja Renviar {pendentes.Count} documento(s) Inválido(s)?",
                "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (confirm != DialogResult.Yes) return;

            try
            {
                foreach (var pendente in pendentes)
                {
                   // verifica se já existe na agt e retorna
                   EntFactura.Tipo = pendente.TIPO;
                        EntFactura.Codigo = Dados.ID_Factura(EntFactura);
                        EntFactura.Observacao = "";
                        // The document is marked as resent only when the query fails and RequestID
                        // returns a non-empty request id from the send dialog.
                        if (!GetTesteFe.TestarEnvioAsyncConsultaFacturaNovo(pendente.CODIGO))
                        {
                            // Se a consulta falhar, fazer o reenvio
                            if (!string.IsNullOrEmpty(RequestID(pendente.CODIGO)))
                                GetTesteFe.RenviadoInvalido(pendente.CODIGO);
                        }
                }

                CarregarDadosDashboard();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao enviar pendentes: " + ex.Message);
            }

        }

        /// <summary>
        /// Returns a request id only when TesteFe.ExisteFE is true, Contigencia is "N" and the
        /// waiting dialog closes with OK, giving its RespostaID. A timeout or cancel shows a
        /// message, and every other case returns "". Callers treat an empty result as "not sent"
        /// and skip marking the document.
        /// </summary>
        private string RequestID(string codigo)
        {
            if (TesteFe.ExisteFE == true)
            {
                if (TesteFe.Contigencia == "N")
                {
                    frmAguardeAPI frm = new frmAguardeAPI();

                    frm.Codigo = codigo;

                    DialogResult result = frm.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        return frm.RespostaID;
                    }
                    else if (result == DialogResult.Abort && frm.Timeout)
                    {
                        XtraMessageBox.Show(
                            "⚠ Sem resposta da API durante 1 minuto.\nPossível problema no servidor ou internet fraca.",
                            "Tempo esgotado",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show("Operação cancelada ou erro inesperado.");
                    }
                }
            }
            return "";
        }



        /// <summary>
        /// Exceptions from the document-type check are swallowed so the dashboard load that calls
        /// this keeps going.
        /// </summary>
        public void VerificarF()
        {
            try
            {
                //Correr todos os Estado AGT da data Selecionada
                GetRegistarJson.VerifcarTipodeDocumento();
            }
            catch { }

        }
        /// <summary>
        /// Full refresh: repairs empty states, runs the type check, then queries the documents. The
        /// query takes only the listed types with a non-null TIPOAGT outside the purchase area,
        /// newest date and hour first, and code ascending for ties. It then recomputes the tiles,
        /// binds the grid and starts the background query pass. Any failure before that pass shows
        /// one error box.
        /// </summary>
        private void CarregarDadosDashboard()
        {
            try
            {
                // --- 0 - Sanitiza os registros antigos (conserta NaN em nif1 e NULL em estadoagt) ---
                GetRegistarJson.CorrigirEstadosVazios();
                VerificarF();
                // --- 1 - Consulta SQL principal ---
                string sql = $@"
                    SELECT 
                        CODIGO,
                        TIPO,
                        CLIENTE,
                        NIFAGT AS NIF,
                        DATA_,
                        HORA,
                        ROUND(VALOR, 2) AS VALOR,
                        ROUND(IVA, 2) AS IVA,
                        ESTADOAGT,
                        REQUEST,
                        ERROESTADO
                    FROM tb_documentos
                    WHERE TIPO IN ('FT','FR','NC','ND','RC','RE','RG','FA','FG')
                    AND TIPOAGT IS NOT NULL AND AREA <> 'Compra'
                    ORDER BY DATA_ DESC, HORA DESC, CODIGO ASC";

                // --- 2 - Executa e carrega no grid ---
                DataTable dt = GetRegistarJson.BDDadosDash(sql);

                // --- 3 - Calcula métricas ---
                int qtdTotal = dt.Rows.Count;
                // "Validated" is a substring match, while "invalid" below is an exact match; the
                // two spellings of each state are counted together.
                int qtdEmitidas = dt.Select("ESTADOAGT LIKE '%Factura válida%' OR ESTADOAGT LIKE '%Factura valida%'").Length;
                int qtdInvalidas = dt.Select("ESTADOAGT = 'Factura inválida' OR ESTADOAGT = 'Fatura inválida'").Length;
                int qtdPendentes = dt.Select("(REQUEST IS NULL OR REQUEST = '') AND (ESTADOAGT IS NULL OR ESTADOAGT = 'null')").Length;
                int qtdNif = dt.Select("NIF IS NOT NULL AND NIF <> ''").Length;
                int qtdEnviadas = dt.Select("REQUEST IS NOT NULL AND REQUEST <> ''").Length;
                // A worked example: 10 rows with 4 valid, 2 invalid and 1 pending give 3 here,
                // shown on the "SEM ESTADO AGT" tile.
                int qtdNifInvalidos = dt.Rows.Count - (qtdEmitidas + qtdInvalidas + qtdPendentes);
                // --- 4 - Atualiza os cards no TileControl ---
                this.cardTotalEnviadas.Elements[1].Text = qtdTotal.ToString();
                this.cardValidadas.Elements[1].Text = qtdEmitidas.ToString();
                this.cardRejeitadas.Elements[1].Text = qtdInvalidas.ToString();
                this.cardPendentes.Elements[1].Text = qtdPendentes.ToString();
                this.cardNifValido.Elements[1].Text = qtdNif.ToString();
                this.cardNifInvalido.Elements[1].Text = qtdEnviadas.ToString();
                this.cardOutros.Elements[1].Text = qtdNifInvalidos.ToString();

                // --- 5 - Mostra dados no grid ---
                grid.DataSource = dt;

                // --- Verificar consultas pendentes em 2º plano (separado da exibição dos dados) ---
                Task.Run(async () =>
                {
                    try
                    {
                        // Identificar todas as linhas que precisam de consulta e ainda não foram processadas nesta sessão
                        var rowsParaVerificar = dt.AsEnumerable()
                            .Where(r => !r.IsNull("REQUEST") && !string.IsNullOrWhiteSpace(r["REQUEST"].ToString()) &&
                                        (!(!r.IsNull("ESTADOAGT") && !string.IsNullOrWhiteSpace(r["ESTADOAGT"].ToString()) &&
                                          r["ESTADOAGT"].ToString() != "null" && r["ESTADOAGT"].ToString() != "Fatura inválida") ||
                                         r["ESTADOAGT"].ToString() == "Factura inválida"))
                            .ToList();

                        bool atualizouAlgum = false;
                        foreach (var row in rowsParaVerificar)
                        {
                            string codigo = row["CODIGO"].ToString();

                            // Verificar se já consultamos este documento nesta sessão
                            lock (_codigosConsultados)
                            {
                                // Check and add happen inside one lock so concurrent passes from
                                // overlapping reloads never query the same code twice.
                                if (_codigosConsultados.Contains(codigo))
                                {
                                    continue;
                                }
                                _codigosConsultados.Add(codigo);
                            }

                            try
                            {
                                // Consulta cada documento individualmente em thread separada
                                var result = await Task.Run(() => GetTesteFe.TestarEnvioAsyncConsultaFacturaNovo(codigo));
                                if (result)
                                {
                                    atualizouAlgum = true;
                                }
                            }
                            catch
                            {
                                // Ignorar erros individuais de consulta
                            }
                        }

                        // Se atualizou algum documento, recarregar os dados de forma assíncrona
                        if (atualizouAlgum)
                        {
                            // Tiles and grid are controls, so the reload is posted to the UI
                            // thread. The chain of reloads ends because every code enters the set
                            // before it is queried, and a later pass only finds codes not yet in
                            // it.
                            this.BeginInvoke(new Action(() =>
                            {
                                CarregarDadosDashboard();
                            }));
                        }
                    }
                    catch
                    {
                        // Ignorar erros na verificação em 2º plano
                    }
                });
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao carregar dashboard: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds a RowFilter on the bound table's DefaultView; starting from "1=1" lets each
        /// condition be appended with " AND". A worked example: document "FT 1", state "Rejeitada"
        /// and no dates give "1=1 AND CODIGO LIKE '%FT 1%' AND (ESTADOAGT LIKE '%Factura inválida%'
        /// OR ESTADOAGT LIKE '%Fatura inválida%')".
        /// </summary>
        private void FiltrarGrid(string documento, DateTime inicio, DateTime fim, string estado)
        {
            if (grid.DataSource == null) return;

            DataTable dt = grid.DataSource as DataTable;
            if (dt == null) return;

            string filtro = "1=1";

            // Single quotes are doubled so a typed quote stays inside the filter's string literal.
            if (!string.IsNullOrEmpty(documento))
                filtro += " AND CODIGO LIKE '%" + documento.Replace("'", "''") + "%'";

            // The date range applies only when both editors have a value; an empty DateEdit gives
            // DateTime.MinValue.
            if (inicio != DateTime.MinValue && fim != DateTime.MinValue)
                filtro += $" AND DATA_ >= '{inicio:yyyy-MM-dd}' AND DATA_ <= '{fim:yyyy-MM-dd}'";

            // "Pendente" here checks only for an empty REQUEST and not ESTADOAGT, so it can show
            // rows the PENDENTES tile does not count.
            if (estado == "Validada")
                filtro += " AND ESTADOAGT LIKE '%Factura válida%'";
            else if (estado == "Rejeitada")
                filtro += " AND (ESTADOAGT LIKE '%Factura inválida%' OR ESTADOAGT LIKE '%Fatura inválida%')";
            else if (estado == "Pendente")
                filtro += " AND (REQUEST IS NULL OR REQUEST = '')";

            // Each search replaces the previous filter rather than narrowing it.
            dt.DefaultView.RowFilter = filtro;
        }


    }
}
