/*
 * Builds a branch sales dashboard. The constructor lays out the controls, sets the visual defaults
 * and fills the branch picker. Choosing a branch or clicking the refresh button calls
 * CarregarDados. It stores the chosen branch in FilialSelecionada, then rebuilds five summary
 * cards, the seven-day bar chart and both grids. Every query is a fixed bru string joined with
 * today's date and, when FilialSelecionada is not empty, the branch code passed through
 * LimparTexto. All queries run on the one DAL_KanalZeroFilhar instance. FilialSelecionada must
 * therefore be set before any Obter/Carregar query method runs.
 */
using bra;
using DAL.Configuracao;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MODEL.Armazem;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public class frmDashboardFilhais2 : XtraForm
    {
        private Panel pnlHeader;
        private SimpleButton btnAtualizar;
        private SearchLookUpEdit slueFilial;
        private LabelControl lbFilial;
        private FlowLayoutPanel flpCards;
        private Panel pnlBottom;
        private ChartControl chartVendas;
        private DevExpress.XtraGrid.GridControl gridDocumentos;
        private DevExpress.XtraGrid.GridControl gridAjustes;
        private GridView gvSlue;
        private GridView gvDocumentos;
        private GridView gvAjustes;
        /// <summary>
        /// Shared by every query method. retDadosTabela returns a whole result table, and Leitura
        /// returns one named field as a string that may be null or empty.
        /// </summary>
        private DAL_KanalZeroFilhar obj = new DAL_KanalZeroFilhar();
        /// <summary>
        /// Written only by CarregarDados and read by every query builder. An empty value means no
        /// branch filter is added.
        /// </summary>
        private string FilialSelecionada = string.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must come first, because AplicarVisual and CarregarFiliais use the
        /// controls it creates. The constructor never calls CarregarDados itself; data arrives
        /// through the EditValueChanged and Click handlers.
        /// </summary>
        public frmDashboardFilhais2()
        {
            InitializeComponent();
            AplicarVisual();
            CarregarFiliais();
        }

        private void frmDashboardFilhais2_Load(object sender, System.EventArgs e)
           
        {
        }

        /// <summary>
        /// Runs after InitializeComponent, so the 1000x700 size set here replaces the designer's
        /// 1297x713 client size.
        /// </summary>
        private void AplicarVisual()
        {
            //Define layout simples sem adicionar controles dinamicamente

            this.Text = bru.ByJ();
            this.Size = new Size(1000, 700);
            this.StartPosition = FormStartPosition.CenterScreen;

            //Gráfico
            chartVendas.Titles.Add(new ChartTitle() { Text = bru.Byj() });

            //Inicializa o grid vazio
            gridAjustes.MainView = new GridView();
            gridAjustes.MainView = new GridView();

            gridAjustes.ForceInitialize();
        }

        /// <summary>
        /// Builds one 370x200 coloured card with a 10pt title at (15,15) and a 20pt value at
        /// (15,45). It adds the card to flpCards, which places children in the order they are
        /// added, so the call order in CarregarDados is the on-screen order.
        /// </summary>
        private PanelControl CriarCard(string titulo, string valor, Color cor, int left)
        {
            var card = new PanelControl
            {
                Width = 370,
                Height = 200,
                Left = left,
                Top = 90,
                BorderStyle = BorderStyles.NoBorder
            };
            card.Appearance.BackColor = cor;
            card.Appearance.Options.UseBackColor = true;
            card.Appearance.GradientMode = LinearGradientMode.Vertical;

            var lblTitulo = new LabelControl
            {
                Text = titulo,
                Location = new Point(15, 15),
                Font = new Font(bru.aXT(), 10, FontStyle.Bold),
                ForeColor = cor == Color.White ? Color.Gray : Color.White
            };

            var lblValor = new LabelControl
            {
                Text = valor,
                Location = new Point(15, 45),
                Font = new Font(bru.aXT(), 20, FontStyle.Bold),
                ForeColor = cor == Color.White ? Color.Black : Color.White
            };

            card.Controls.Add(lblTitulo);
            card.Controls.Add(lblValor);
            flpCards.Controls.Add(card);
            return card;
        }

        /// <summary>
        /// Fills the branch picker with a two-column string table (code, description). The first
        /// row has a DBNull code and stands for every branch, followed by the rows read from the
        /// database. On any error it shows a message and leaves the picker unbound.
        /// </summary>
        private void CarregarFiliais()
        {
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Add(bru.adm(), typeof(string));
                dt.Columns.Add(bru.ByK(), typeof(string));

                //Adiciona opção "Todas as Filiais"
                dt.Rows.Add(System.DBNull.Value, bru.Byk());

                //Busca dados do banco
                string query = bru.ByL() + 
                    LimparTexto(DTO_Referencias.REFERENCIA_ENCOMENDA) + 
                    bru.Byl();

                System.Data.DataTable filiais = obj.retDadosTabela(query);

                foreach (System.Data.DataRow row in filiais.Rows)
                {
                    string codigo = row[bru.adm()].ToString();
                    string descricao = row[bru.ByK()].ToString();

                    // DBNull.ToString() yields an empty string, so database rows without a code
                    // are dropped. Only the first, added row carries a null code, and picking it
                    // means no filter.
                    if (!string.IsNullOrEmpty(codigo))
                        dt.Rows.Add(codigo, descricao);
                }

                //Configura o SearchLookUpEdit
                slueFilial.Properties.DataSource = dt;
                slueFilial.Properties.DisplayMember = bru.ByK();
                // The code column is the value, so EditValue holds a code string or DBNull. That
                // is exactly what CarregarDados checks.
                slueFilial.Properties.ValueMember = bru.adm();
                slueFilial.EditValue = System.DBNull.Value;
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(bru.ByM() + ex.Message,
                    bru.aeW() , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns the picker value into FilialSelecionada: null or DBNull becomes bru.R(), anything
        /// else is trimmed. If any query throws, the steps after it are skipped and one error box
        /// is shown. Cards already added stay on screen, and the chart and grids keep whatever they
        /// showed before.
        /// </summary>
        private void CarregarDados()
        {
            // Obtém o código da filial selecionada
            object filialValue = slueFilial.EditValue;
            FilialSelecionada = (filialValue == null || filialValue == System.DBNull.Value) 
                ? bru.R() 
                : filialValue.ToString().Trim();

            try
            {
                flpCards.Controls.Clear();
                // Three money cards share the bru.ByN() format string. The last two cards show the
                // seller texts exactly as they are returned.
                CriarCard(bru.Bym(), string.Format(bru.ByN(), ObterValorVendasHoje()), Color.FromArgb(3, 169, 244), 20);
                CriarCard(bru.Byn(), string.Format(bru.ByN(), ObterValorVendasMes()), Color.FromArgb(0, 122, 204), 240);
                CriarCard(bru.aFn(), string.Format(bru.ByN(), ObterValorLucro()), Color.FromArgb(46, 204, 113), 460);
                CriarCard(bru.ByO(), ObterVendasVendedores(), Color.FromArgb(155, 89, 182), 680);
                CriarCard(bru.Byo(), ObterMelhorVendedor(), Color.FromArgb(241, 196, 15), 900);

                CarregarGrafico();
                gridDocumentos.DataSource = CarregarRegistros();
                gridAjustes.DataSource = CarregarRegistrosPedidos();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(bru.ByP() + ex.Message,
                    bru.aeW() , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends today's date, formatted with bru.bz(), to the base query, then adds the branch
        /// filter. A null or empty result gives 0. Non-numeric text makes Convert.ToDecimal throw,
        /// which ends CarregarDados at this card.
        /// </summary>
        private decimal ObterValorVendasMes()
        {
            string DataHoje = System.DateTime.Today.ToString(bru.bz());
            string query = bru.Byp() + DataHoje + bru.CU();

            //Adiciona filtro de filial se uma filial específica foi selecionada
            if (!string.IsNullOrEmpty(FilialSelecionada))
            {
                query += bru.ByQ() + LimparTexto(FilialSelecionada) + bru.CU();
            }
            
            string resultado = obj.Leitura(query, bru.aYR());
            return string.IsNullOrEmpty(resultado) ? 0 : System.Convert.ToDecimal(resultado);
        }

        /// <summary>
        /// Unlike the other figures, this query has no date spliced in; only the optional branch
        /// filter is appended.
        /// </summary>
        private decimal ObterValorVendasHoje()
        {
            string query = bru.Byq();

            //Adiciona filtro de filial se uma filial específica foi selecionada
            if (!string.IsNullOrEmpty(FilialSelecionada))
            {
                query += bru.ByQ() + LimparTexto(FilialSelecionada) + bru.CU();
            }
            
            string resultado = obj.Leitura(query, bru.aYR());
            return string.IsNullOrEmpty(resultado) ? 0 : System.Convert.ToDecimal(resultado);
        }

        /// <summary>
        /// Uses the bru.Byr() filter prefix rather than bru.ByQ(). It reads field bru.aFn(), the
        /// same string used as this card's title.
        /// </summary>
        private decimal ObterValorLucro()
        {
            string DataHoje = System.DateTime.Today.ToString(bru.bz());
            
            string query = bru.ByR() + DataHoje + bru.CU();
            
            //Adiciona filtro de filial se uma filial específica foi selecionada
            if (!string.IsNullOrEmpty(FilialSelecionada))
            {
                query += bru.Byr() + LimparTexto(FilialSelecionada) + bru.CU();
            }
            
            string resultado = obj.Leitura(query, bru.aFn());
            return string.IsNullOrEmpty(resultado) ? 0 : System.Convert.ToDecimal(resultado);
        }

        /// <summary>
        /// The bru.Bys() suffix must follow the filter so that the filter lands inside the query.
        /// Only a null result is replaced by bru.ByT(); an empty string is shown as it is.
        /// </summary>
        private string ObterVendasVendedores()
        {
            string DataHoje = System.DateTime.Today.ToString(bru.bz());
            string query = bru.ByS() + DataHoje + bru.CU();
            
            //Adiciona filtro de filial se uma filial específica foi selecionada
            if (!string.IsNullOrEmpty(FilialSelecionada))
            {
                query += bru.Byr() + LimparTexto(FilialSelecionada) + bru.CU();
            }
            
            query += bru.Bys();
            
            //Retorna o resultado ou mensagem padrão
            return obj.Leitura(query, bru.Q()) ?? bru.ByT();
        }

        /// <summary>
        /// Built the same way as ObterVendasVendedores but with the ByQ filter, the ByU suffix and
        /// field bru.dl(). Again, only a null result falls back to bru.ByT().
        /// </summary>
        private string ObterMelhorVendedor()
        {
            string DataHoje = System.DateTime.Today.ToString(bru.bz());
            string query = bru.Byt() + DataHoje + bru.CU();
            
            //Adiciona filtro de filial se uma filial específica foi selecionada
            if (!string.IsNullOrEmpty(FilialSelecionada))
            {
                query += bru.ByQ() + LimparTexto(FilialSelecionada) + bru.CU();
            }
            
            query += bru.ByU();
            
            //Retorna o resultado ou mensagem padrão
            return obj.Leitura(query, bru.dl()) ?? bru.ByT();
        }

        /// <summary>
        /// Feeds gridDocumentos. Unlike CarregarRegistrosPedidos, it lets query errors reach the
        /// catch in CarregarDados.
        /// </summary>
        private System.Data.DataTable CarregarRegistros()
        {
            string query = bru.Byu();
            //Adiciona filtro de filial se uma filial específica foi selecionada
            if (!string.IsNullOrEmpty(FilialSelecionada))
                query += bru.ByQ() + LimparTexto(FilialSelecionada) + bru.CU();
            query += bru.ByV();
            return obj.retDadosTabela(query);
        }

        /// <summary>
        /// Busca dados dos últimos 7 dias para o gráfico
        /// Aplica filtro de filial se uma específica foi selecionada
        /// </summary>
        private void CarregarGrafico()
        {
            // Clearing removes every series, including the one from the designer, so the chart
            // holds only the new bar series.
            chartVendas.Series.Clear();
            var series = new Series(bru.ayx(), ViewType.Bar);
            chartVendas.Series.Add(series);

            //Configura as datas dos últimos 7 dias
            string dataInicio = System.DateTime.Today.AddDays(-6).ToString(bru.bz());
            string dataFim = System.DateTime.Today.ToString(bru.bz());
            
            //Monta query
            string query = bru.Byv() + dataInicio + bru.ByW() + dataFim + bru.CU();
            
            //Adiciona filtro de filial se uma filial específica foi selecionada
            if (!string.IsNullOrEmpty(FilialSelecionada))
                query += bru.ByQ() + LimparTexto(FilialSelecionada) + bru.CU();
            
            query += bru.Byw();
                           
            System.Data.DataTable dt = obj.retDadosTabela(query);
            
            //Popula o gráfico com os dados retornados
            foreach (System.Data.DataRow row in dt.Rows)
            {
                // A DBNull date or amount makes Convert throw InvalidCastException. That stops the
                // loop with only some points added and skips both grids.
                System.DateTime dataHora = System.Convert.ToDateTime(row[bru.ByX()]);
                string labelHora = dataHora.ToString(bru.Byx());
                decimal valor = System.Convert.ToDecimal(row[bru.aYR()]);
                series.Points.Add(new SeriesPoint(labelHora, valor));
            }
        }

        /// <summary>
        /// Prepara o texto para uso em queries SQL
        /// </summary>
        /// <param name="texto">Texto a ser limpo</param>
        /// <returns>Texto limpo</returns>
        private string LimparTexto(string texto)
        {
            // Null or empty input returns empty. Otherwise every occurrence of bru.CU() is swapped
            // for bru.im() before the text is joined into a query.
            if (string.IsNullOrEmpty(texto))
                return string.Empty;
                
            return texto.Replace(bru.CU(), bru.im());
        }
        
        /// <summary>
        /// Uses placeholders instead of direct joining. The pieces are joined first, then bru.Byz()
        /// becomes today's date and bru.BZA() becomes the cleaned branch code, each wrapped in
        /// bru.CU(). Any query error yields an empty table, so this grid just goes blank.
        /// </summary>
        private System.Data.DataTable CarregarRegistrosPedidos()
        {
            string DataHoje = System.DateTime.Today.ToString(bru.bz());
            string query = bru.ByY();
            
            //Adiciona filtro de filial se uma filial específica foi selecionada
            if (!string.IsNullOrEmpty(FilialSelecionada))
                query += bru.Byy();
            
            query += bru.ByZ();
            
            //Substitui parâmetros pelos valores reais
            query = query.Replace(bru.Byz(), bru.CU() + DataHoje + bru.CU());
            
            // Repeats the filter test, so the branch placeholder is replaced only when bru.Byy()
            // actually added it.
            if (!string.IsNullOrEmpty(FilialSelecionada))
                query = query.Replace(bru.BZA(), bru.CU() + LimparTexto(FilialSelecionada) + bru.CU());
            try
            {
                return obj.retDadosTabela(query);
            }
            catch
            {
                return new System.Data.DataTable();
            }
        }

        /// <summary>
        /// Executado quando o botão Atualizar é clicado
        /// </summary>
        private void btnAtualizar_Click(object sender, System.EventArgs e)
        {
            // A manual refresh rebuilds everything with the branch already chosen.
            CarregarDados();
        }

        /// <summary>
        /// Executado quando seleciona uma filial diferente
        /// Atualiza os dados automaticamente
        /// </summary>
        private void slueFilial_EditValueChanged(object sender, System.EventArgs e)
        {
            // Every change of branch reloads the whole dashboard at once.
            CarregarDados();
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
        /// Creates the layout: a header (101 high) and a cards panel (200 high) docked at the top,
        /// and a 643-wide right panel holding the documents grid above the chart. gridAjustes is
        /// added first and pnlHeader last, so docking serves the header, the cards and the right
        /// panel before gridAjustes fills what is left. Reordering the Add calls changes the
        /// layout.
        /// </summary>
        private void InitializeComponent()
        {
            XYDiagram xyDiagram1 = new XYDiagram();
            Series series1 = new Series();
            this.pnlHeader = new Panel();
            this.btnAtualizar = new SimpleButton();
            this.slueFilial = new SearchLookUpEdit();
            this.gvSlue = new GridView();
            this.lbFilial = new LabelControl();
            this.flpCards = new FlowLayoutPanel();
            this.pnlBottom = new Panel();
            this.gridDocumentos = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentos = new GridView();
            this.chartVendas = new ChartControl();
            this.gridAjustes = new DevExpress.XtraGrid.GridControl();
            this.gvAjustes = new GridView();
            this.pnlHeader.SuspendLayout();
            ((ISupportInitialize)(this.slueFilial.Properties)).BeginInit();
            ((ISupportInitialize)(this.gvSlue)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((ISupportInitialize)(this.gridDocumentos)).BeginInit();
            ((ISupportInitialize)(this.gvDocumentos)).BeginInit();
            ((ISupportInitialize)(this.chartVendas)).BeginInit();
            ((ISupportInitialize)(xyDiagram1)).BeginInit();
            ((ISupportInitialize)(series1)).BeginInit();
            ((ISupportInitialize)(this.gridAjustes)).BeginInit();
            ((ISupportInitialize)(this.gvAjustes)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.btnAtualizar);
            this.pnlHeader.Controls.Add(this.slueFilial);
            this.pnlHeader.Controls.Add(this.lbFilial);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Location = new Point(0, 0);
            this.pnlHeader.Name = bru.BZa();
            this.pnlHeader.Size = new Size(1297, 101);
            this.pnlHeader.TabIndex = 1;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Appearance.Font = new Font(bru.BZB(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizar.Appearance.Options.UseFont = true;
            this.btnAtualizar.Location = new Point(510, 24);
            this.btnAtualizar.Name = bru.BZb();
            this.btnAtualizar.Size = new Size(191, 51);
            this.btnAtualizar.TabIndex = 3;
            this.btnAtualizar.Text = bru.BZC();
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // slueFilial
            // 
            this.slueFilial.Location = new Point(65, 49);
            this.slueFilial.Name = bru.BZc();
            this.slueFilial.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.slueFilial.Properties.PopupView = this.gvSlue;
            this.slueFilial.Size = new Size(408, 20);
            this.slueFilial.TabIndex = 2;
            this.slueFilial.EditValueChanged += new System.EventHandler(this.slueFilial_EditValueChanged);
            // 
            // gvSlue
            // 
            this.gvSlue.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gvSlue.Name = bru.BZD();
            this.gvSlue.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSlue.OptionsView.ShowGroupPanel = false;
            // 
            // lbFilial
            // 
            this.lbFilial.Appearance.Font = new Font(bru.BZB(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbFilial.Appearance.Options.UseFont = true;
            this.lbFilial.Location = new Point(65, 24);
            this.lbFilial.Name = bru.BZd();
            this.lbFilial.Size = new Size(114, 19);
            this.lbFilial.TabIndex = 1;
            this.lbFilial.Text = bru.BZE();
            // 
            // flpCards
            // 
            this.flpCards.Dock = DockStyle.Top;
            this.flpCards.Location = new Point(0, 101);
            this.flpCards.Name = bru.BZe();
            this.flpCards.Padding = new System.Windows.Forms.Padding(12);
            this.flpCards.Size = new Size(1297, 200);
            this.flpCards.TabIndex = 3;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.chartVendas);
            this.pnlBottom.Controls.Add(this.gridDocumentos);
            this.pnlBottom.Dock = DockStyle.Right;
            this.pnlBottom.Location = new Point(654, 301);
            this.pnlBottom.Name = bru.BZF();
            this.pnlBottom.Size = new Size(643, 412);
            this.pnlBottom.TabIndex = 208;
            // 
            // gridDocumentos
            // 
            this.gridDocumentos.Dock = DockStyle.Top;
            this.gridDocumentos.Location = new Point(0, 0);
            this.gridDocumentos.MainView = this.gvDocumentos;
            this.gridDocumentos.Name = bru.BZf();
            this.gridDocumentos.Size = new Size(643, 197);
            this.gridDocumentos.TabIndex = 205;
            this.gridDocumentos.ViewCollection.AddRange(new BaseView[] {
            this.gvDocumentos});
            // 
            // gvDocumentos
            // 
            this.gvDocumentos.GridControl = this.gridDocumentos;
            this.gvDocumentos.Name = bru.BZG();
            this.gvDocumentos.OptionsEditForm.PopupEditFormWidth = 686;
            this.gvDocumentos.OptionsFind.AllowFindPanel = false;
            this.gvDocumentos.OptionsFind.SearchInPreview = true;
            this.gvDocumentos.OptionsView.ShowAutoFilterRow = true;
            // 
            // chartVendas
            // 
            xyDiagram1.AxisX.VisibleInPanesSerializable = bru.BZg();
            xyDiagram1.AxisY.VisibleInPanesSerializable = bru.BZg();
            this.chartVendas.Diagram = xyDiagram1;
            this.chartVendas.Dock = DockStyle.Fill;
            this.chartVendas.Location = new Point(0, 197);
            this.chartVendas.Name = bru.BZH();
            series1.Name = bru.BZh();
            series1.SeriesID = 0;
            this.chartVendas.SeriesSerializable = new Series[] {
            series1};
            this.chartVendas.Size = new Size(643, 215);
            this.chartVendas.TabIndex = 206;
            // 
            // gridAjustes
            // 
            this.gridAjustes.Dock = DockStyle.Fill;
            this.gridAjustes.Location = new Point(0, 301);
            this.gridAjustes.MainView = this.gvAjustes;
            this.gridAjustes.Name = bru.BZI();
            this.gridAjustes.Size = new Size(654, 412);
            this.gridAjustes.TabIndex = 209;
            this.gridAjustes.ViewCollection.AddRange(new BaseView[] {
            this.gvAjustes});
            // 
            // gvAjustes
            // 
            this.gvAjustes.GridControl = this.gridAjustes;
            this.gvAjustes.Name = bru.BZi();
            this.gvAjustes.OptionsEditForm.PopupEditFormWidth = 686;
            this.gvAjustes.OptionsFind.AllowFindPanel = false;
            this.gvAjustes.OptionsFind.SearchInPreview = true;
            this.gvAjustes.OptionsView.ShowAutoFilterRow = true;
            // 
            // frmDashboardFilhais2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1297, 713);
            this.Controls.Add(this.gridAjustes);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.flpCards);
            this.Controls.Add(this.pnlHeader);
            this.Name = bru.BZJ();
            this.Text = bru.BZJ();
            this.Load += new System.EventHandler(this.frmDashboardFilhais2_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((ISupportInitialize)(this.slueFilial.Properties)).EndInit();
            ((ISupportInitialize)(this.gvSlue)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((ISupportInitialize)(this.gridDocumentos)).EndInit();
            ((ISupportInitialize)(this.gvDocumentos)).EndInit();
            ((ISupportInitialize)(xyDiagram1)).EndInit();
            ((ISupportInitialize)(series1)).EndInit();
            ((ISupportInitialize)(this.chartVendas)).EndInit();
            ((ISupportInitialize)(this.gridAjustes)).EndInit();
            ((ISupportInitialize)(this.gvAjustes)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
