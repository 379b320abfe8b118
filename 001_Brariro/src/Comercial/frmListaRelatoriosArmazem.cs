/*
 * Runs warehouse and sales reports into one grid. Each report button shows or hides filter
 * controls and tab pages, stores a report title in relatorio, and calls Listar. Listar matches
 * that title against a fixed set of strings, reads dates, counts, category, article, serial number
 * or warehouse from the filter editors, and binds the matching BLL_DOCUMENTOS_COMERCIAIS query
 * result to dgvDados. Lookup dialogs from frmPesquisar set idCategoria, idUtilizador or idCliente
 * and then re-list. Edits to the dates and the top count re-run Listar for the current report, so
 * relatorio, idArtigo and idCategoria must hold the wanted values before each call.
 */
using BLL.Comercial;
using BLL.Configuracoes;
using System;
using System.Windows.Forms;
using BLL.Comercial.Realtorios;
using DevExpress.XtraBars;
using BLL.Comercial.RelatoriosRecorrente;
using Brariro.Comercial;
using BLL.Armazem;

namespace Brariro.Comercial
{
    public partial class frmListaRelatoriosArmazem : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Source of the single date string that GetDatasActuais writes into every date editor.
        /// </summary>
        private BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();
        /// <summary>
        /// Used only to look up an entity's "Nome" after a user or client is picked in
        /// btnUtilizador_Click.
        /// </summary>
        private POSBLL CRUD = new POSBLL();
        /// <summary>
        /// Every report query in Listar, and the plain product list in control, goes through this
        /// one instance.
        /// </summary>
        private BLL_DOCUMENTOS_COMERCIAIS documentosComerciais = new BLL_DOCUMENTOS_COMERCIAIS();
        private BLL_Categoria bLL_Categoria = new BLL_Categoria();
        private BLL_Armazem bllarmazen = new BLL_Armazem();
        private static frmListaRelatoriosArmazem _Instancia;
        /// <summary>
        /// Zero means no selection. The branches that test idArtigo or idCategoria fall back to the
        /// unfiltered query on 0. Other branches pass idArtigo through as it is, including 0.
        /// </summary>
        public int idCategoria, idArtigo, idUtilizador, idCliente;
        /// <summary>
        /// relatorio is compared with exact, case- and accent-sensitive strings in Listar. A title
        /// with no matching branch leaves the grid empty, and a null or empty title shows only the
        /// default heading.
        /// </summary>
        public string artigo, relatorio;
        /// <summary>
        /// Shared between arrumarData and Listar. Listar overwrites both values before any query,
        /// so each report uses the editors it reads itself.
        /// </summary>
        DateTime dataInicioConvert, datatFimConvert;
        public frmListaRelatoriosArmazem()
        {
            // InitializeComponent must come first because GetDatasActuais writes into editors that
            // it creates.
            InitializeComponent();
            // Setting the editors' Text can raise their EditValueChanged handlers. If those call
            // Listar here, relatorio is still null, so Listar only sets the default heading and
            // runs no query.
            GetDatasActuais();
        }
        public static frmListaRelatoriosArmazem Instancia
        {
            get { return _Instancia; }
        }
        private void arrumarData()
        {
            // Convert.ToDateTime parses with the current culture. Empty or unparsable editor text
            // throws FormatException, and the button handlers that call this have no try block
            // around it.
            dataInicioConvert = Convert.ToDateTime(dtInicial.Text);
            datatFimConvert = Convert.ToDateTime(dtFinal.Text);
        }
        private void control()
        {
            // Loads the full product and service list whatever report is current. Only the two
            // text boxes are cleared below, so idCategoria and idArtigo keep their values for the
            // next Listar.
            dgvDados.DataSource = documentosComerciais.ListaProdutosServicos(frmPrincipal.ID_MODULO);

            txtDescricaoCategoria.Text = txtArtigo2.Text = "";
        }


        private void Listar()
        {
            // Any exception from parsing or a query is discarded here. Because the grid is cleared
            // first, a failure leaves it empty with the new title showing.
            try
            {
               
                if (!string.IsNullOrEmpty(relatorio))
                {

                    // Unbinding, clearing the columns and calling PopulateColumns with no source
                    // drops the previous report's column layout. The next DataSource assignment
                    // can then build columns for its own result shape.
                    DevExpress.XtraGrid.Views.Grid.GridView view = dgvDados.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                    dgvDados.DataSource = null;
                    view.Columns.Clear();
                    view.PopulateColumns();
                    dgvDados.RefreshDataSource();

                    lblNomeRelatorio.Text = relatorio;
                    // Default range for branches that don't choose their own: the warehouse-tab
                    // editors dtArmdata1 and dtArmdata2. The sales branches below replace it with
                    // dtInicial and dtFinal.
                    dataInicioConvert = Convert.ToDateTime(dtArmdata1.Text);
                    datatFimConvert = Convert.ToDateTime(dtArmdata2.Text);


                    if (relatorio == "Produtos Vendidos")
                    {
                        dataInicioConvert = Convert.ToDateTime(dtInicial.Text);
                        datatFimConvert = Convert.ToDateTime(dtFinal.Text);
                        // The "yyyy-MM-d" pattern pads the month but not the day: day 5 of March
                        // gives "-03-5" at the end and day 15 gives "-03-15". With idArtigo 0
                        // every product is listed, otherwise only that article.
                        if (idArtigo == 0)
                            dgvDados.DataSource = documentosComerciais.ListaProdutosVendidos(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), frmPrincipal.ID_MODULO, "", false);
                        else
                            dgvDados.DataSource = documentosComerciais.ListaProdutosVendidosPorArtigo(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), idArtigo, frmPrincipal.ID_MODULO, " ");
                    }
                    else if (relatorio == "Produtos Vendidos Categoria")
                    {
                        dataInicioConvert = Convert.ToDateTime(dtInicial.Text);
                        datatFimConvert = Convert.ToDateTime(dtFinal.Text);
                        // Same split on idArtigo as the branch above, but using the grouped
                        // queries.
                        if (idArtigo == 0)
                            dgvDados.DataSource = documentosComerciais.ListaProdutosVendidosGrupo(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), frmPrincipal.ID_MODULO);
                        else
                            dgvDados.DataSource = documentosComerciais.ListaProdutosVendidosPorArtigoGrupo(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), idArtigo, frmPrincipal.ID_MODULO);

                    }
                    else if (relatorio == "Listagem de Produtos e Serviços")
                    {

                        // Category 0 lists every product and service; any other id, negative
                        // included, goes to the per-category query.
                        if (idCategoria == 0)
                            dgvDados.DataSource = documentosComerciais.ListaProdutosServicos(frmPrincipal.ID_MODULO);
                        else
                            dgvDados.DataSource = documentosComerciais.ListaProdutosServicosProrCategoria(frmPrincipal.ID_MODULO, idCategoria);

                    }
                    else if (relatorio == "Listagem de Preços")
                    {

                        dgvDados.DataSource = documentosComerciais.ListaProdutosServicos(frmPrincipal.ID_MODULO);
                    }
                    else if (relatorio == "Produtos Não Movimentados")
                    {
                        dataInicioConvert = Convert.ToDateTime(dtArmdata1.Text);
                        datatFimConvert = Convert.ToDateTime(dtArmdata2.Text);
                        // The row count comes from spinTop1.Text via int.Parse. Text that isn't a
                        // plain integer throws, and the catch below leaves the grid empty.
                        dgvDados.DataSource = documentosComerciais.ListaTopGeralProdutosVendidos(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), int.Parse(spinTop1.Text), frmPrincipal.ID_MODULO);
                    }

                    else if (relatorio == "Lucro Periodico")
                    {

                        // No dates are re-read in this branch, so it uses the warehouse-tab range
                        // set above rather than dtInicial and dtFinal.
                        dgvDados.DataSource = documentosComerciais.ListaLucroProdutosVendidos(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), frmPrincipal.ID_MODULO);

                    }
                    else if (relatorio == "Top dos Melhores Clientes")
                    {
                        // Top clients and top sellers also use the warehouse-tab range, with the
                        // count taken from cbxTop.Text and not from spinTop1.
                        dgvDados.DataSource = documentosComerciais.ListaMehoresClientes(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), int.Parse(cbxTop.Text), frmPrincipal.ID_MODULO);
                    }
                    else if (relatorio == "Top dos Melhores Vendedores")
                    {
                        dgvDados.DataSource = documentosComerciais.ListaMehoresVendedores(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), int.Parse(cbxTop.Text), frmPrincipal.ID_MODULO);
                    }

                    else if (relatorio == "Slado de Cartão de Clientes")
                    {
                        // Takes no date, module or id arguments, so the filter controls have no
                        // effect on this report.
                        dgvDados.DataSource = documentosComerciais.ListarSaldoCartaoClientes();
                    }
                    else if (relatorio == "Histórico de Movimentação de Produtos")
                    {
                        dataInicioConvert = Convert.ToDateTime(dtInicial.Text);
                        datatFimConvert = Convert.ToDateTime(dtFinal.Text);
                        // idArtigo goes to the query even when it is 0. No branch here switches to
                        // an unfiltered query.
                        dgvDados.DataSource = documentosComerciais.ListaHistoricoDeProdutos(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), idArtigo, frmPrincipal.ID_MODULO);

                    }
                    else if (relatorio == "Entrada de Produtos")
                    {
                        dataInicioConvert = Convert.ToDateTime(dtInicial.Text);
                        datatFimConvert = Convert.ToDateTime(dtFinal.Text);
                        // Same argument shape as the movement history above: sales-tab range,
                        // idArtigo as it is, and module id.
                        dgvDados.DataSource = documentosComerciais.ListaEntradaDeProdutos(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), idArtigo, frmPrincipal.ID_MODULO);
                    }
                    else if (relatorio == "Inventário Geral")
                    {
                        // Here the category filter applies only when the id is above 0, and the
                        // warehouse dates are passed as raw editor text rather than in the
                        // "yyyy-MM-d" form. Convert.ToString gives an empty warehouse id when no
                        // warehouse is selected.
                        if (idCategoria > 0) dgvDados.DataSource = documentosComerciais.ListaInventarioProdutosServicosProrCategoria(frmPrincipal.ID_MODULO, idCategoria, dtArmdata1.Text, dtArmdata2.Text, Convert.ToString(txtDescricaoArmazemA.EditValue));
                        else dgvDados.DataSource = documentosComerciais.ListaInventarioGeralProdutosServicos(frmPrincipal.ID_MODULO, dtArmdata1.Text, dtArmdata2.Text, Convert.ToString(txtDescricaoArmazemA.EditValue));
                       
                    }
                    else if (relatorio == "Controlo de Stock por Armazém")
                    {
                        // This call uses the same method as Inventário Geral, but with empty
                        // strings for the dates and the warehouse value in the last position.
                        dgvDados.DataSource = documentosComerciais.ListaInventarioGeralProdutosServicos(frmPrincipal.ID_MODULO, "", "", Convert.ToString(txtDescricaoArmazemA.EditValue));
                    }
                    else if (relatorio == "Apoio a Contagem")
                    {
                        // Depends only on the module id, so no filter control changes its result.
                        dgvDados.DataSource = documentosComerciais.ListaApoioAContagem(frmPrincipal.ID_MODULO);
                    }

                    else if (relatorio == "Ruptura de Stock")
                    {

                        // Both arguments receive the same module id. The two expiry reports below
                        // do the same.
                        dgvDados.DataSource = documentosComerciais.ListaRupturaDeStock(frmPrincipal.ID_MODULO, frmPrincipal.ID_MODULO);
                    }
                    else if (relatorio == "Produtos Expirados")
                    {
                        dgvDados.DataSource = documentosComerciais.ListaProdutosExpirados(frmPrincipal.ID_MODULO, frmPrincipal.ID_MODULO);
                    }
                    else if (relatorio == "Produtos Prestes a Expirar")
                    {
                        dgvDados.DataSource = documentosComerciais.ListaProdutosPrestesAExprar(frmPrincipal.ID_MODULO, frmPrincipal.ID_MODULO);
                    }
                    else if (relatorio == "Números de Séries")
                    {
                        // Lists serial numbers for idArtigo. No date range is used.
                        dgvDados.DataSource = documentosComerciais.ListaProdutosNumeroSerie(idArtigo, frmPrincipal.ID_MODULO);
                    }
                    else if (relatorio == "Produtos Sem Controlo de Stock")
                    {
                        dgvDados.DataSource = documentosComerciais.ListaProdutosSemControloDeStock(frmPrincipal.ID_MODULO);
                    }
                    else if (relatorio == "Histórico de Número de Série")
                    {
                        // Filters by whatever is typed in txtNumeroSerie, passed as raw text,
                        // empty included.
                        dgvDados.DataSource = documentosComerciais.ListaHistoricoDeProdutoSeries(txtNumeroSerie.Text, frmPrincipal.ID_MODULO);
                    }
                    else if (relatorio == "Inventário de Valorização")
                    {
                        // Like Inventário Geral, this gets an empty warehouse id when no warehouse
                        // is selected.
                        dgvDados.DataSource = documentosComerciais.ListaInventarioDeVAlorizacao(frmPrincipal.ID_MODULO, dtArmdata1.Text, dtArmdata2.Text, Convert.ToString(txtDescricaoArmazemA.EditValue));
                    }
                    else if (relatorio == "Mov Produtos")
                    {
                        // This report and "Grafico Mov Produtos" below run the same query with the
                        // same argument, so they bind identical data.
                        dgvDados.DataSource = documentosComerciais.ListaTopProdutosVendidosMov(frmPrincipal.ID_MODULO);
                    }
                    else if (relatorio == "Grafico Mov Produtos")
                    {
                        dgvDados.DataSource = documentosComerciais.ListaTopProdutosVendidosMov(frmPrincipal.ID_MODULO);
                    }
                    else if (relatorio == "Exist Produtos no Armazem")
                    {
                        // Only the module id is passed. The warehouse lookup editor isn't read for
                        // this report.
                        dgvDados.DataSource = documentosComerciais.ListaExistProdutosArmaze(frmPrincipal.ID_MODULO);
                    }
                }
                else
                {
                    // Reached only when relatorio is null or empty. The grid keeps whatever it was
                    // showing.
                    lblNomeRelatorio.Text = "Relatórios do Armazem.";

                  
                }
            }
            catch
            {

            }
        }
        public void GetArtigo()
        {
            // Copies artigo into the text box only. idArtigo, which Listar filters on, must be set
            // separately.
            txtArtigo2.Text = artigo;
        }
        void GetDatasActuais()
        {
            // All six date editors get the same string, so every report starts with a one-day
            // range: start and end are equal.
            dtInicial.Text = dtArmdata1.Text = suporte.Data();
            dtFinal.Text = dtArmdata2.Text = suporte.Data();
            dtInicioO.Text = dtFimo.Text = suporte.Data();
        }

     
        /// <summary>
        /// Shows the category filter and the warehouse tab, then lists products and services. The
        /// list is narrowed when idCategoria is non-zero.
        /// </summary>
        private void btnPorutosVendidos_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = true;
            txtDescricaoCategoria.Visible = true;
            btnFamila.Visible = true;

            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;


            // The title set here must match a Listar branch exactly, or the grid stays empty.
            relatorio = "Listagem de Produtos e Serviços";

            Listar();
        }
        private void btnProdutosVendidosPorClientes_Click(object sender, EventArgs e)
        {
            // This handler and the two like it below switch to tab1 with its start and end dates.
            // They hide tab2, the warehouse tab, the warehouse picker and the card-balance label.
            lblFamiliaDescricao.Visible = true;
            txtDescricaoFamilia.Visible = true;
            btnGetFamilia.Visible = true;

            tab1.PageVisible = true;
            tab2.PageVisible = false;
            tabArmazem.PageVisible = false;
            lblArmazemNome.Visible = false;
            txtDescricaoArmazem.Visible = false;
            btnArmazem.Visible = false;
            lblInicioo.Visible = true;
            dtInicioO.Visible = true;
            fimo.Visible = true;
            dtFimo.Visible = true;
            btnSaldoCartaoCliente.Visible = false;
            relatorio = "Entrada de Produtos";

            // arrumarData runs outside any try block, so bad date text throws here before Listar
            // is reached.
            arrumarData();
            Listar();
        }
        private void btnUtilizador_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog branch depends on the label text. "Cliente" opens a search only when
                // relatorio is exactly "Produtos Vendidos Por Cliente", and "Utilizador" always
                // opens it.
                if (lblUserCliente1.Text == "Cliente")
                {
                    if (relatorio == "Produtos Vendidos Por Cliente")
                    {
                        frmPesquisar frm = new frmPesquisar("Buscar Entidade C");
                        frm.ShowDialog();
                        // int.Parse throws when the dialog returns no usable code, for example
                        // when it is closed without a choice. The catch then skips the name lookup
                        // and both Listar calls.
                        idCliente = int.Parse(frm.codigo);
                        txtUserCliente.Text = CRUD.dadosEntidades(frm.codigo, "Nome");
                        Listar();

                    }
                }
                else if (lblUserCliente1.Text == "Utilizador")
                {
                    frmPesquisar frm = new frmPesquisar("Buscar Entidade Utlizador");
                    frm.ShowDialog();
                    idUtilizador = int.Parse(frm.codigo);
                    txtUserCliente.Text = CRUD.dadosEntidades(frm.codigo, "Nome");
                    Listar();

                }

                // Runs on every path that doesn't throw, so after a successful pick Listar runs
                // twice in a row.
                Listar();
            }
            catch
            {

            }

        }

        /// <summary>
        /// Hides the category filter and lists stock ruptures. This report takes no date or filter
        /// from the form.
        /// </summary>
        private void btnTopProdutosVendodos_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;

            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;

            relatorio = "Ruptura de Stock";

            Listar();
        }
        private void btnTopProdutosMaisVendidos_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;

            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;

            // Title matched in Listar to the products-without-stock-control query, which takes
            // only the module id.
            relatorio = "Produtos Sem Controlo de Stock";

            Listar();
        }
        private void btnLucroVenda_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;

            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;

            // Title matched in Listar to the near-expiry query, which takes the module id in both
            // arguments.
            relatorio = "Produtos Prestes a Expirar";
            Listar();
        }
        private void btnMehoresClientes_Click(object sender, EventArgs e)
        {
            lblFamiliaDescricao.Visible = false;
            txtDescricaoFamilia.Visible = false;
            btnGetFamilia.Visible = false;

            tab1.PageVisible = true;
            tab2.PageVisible = false;
            tabArmazem.PageVisible = false;
            lblArmazemNome.Visible = false;
            txtDescricaoArmazem.Visible = false;
            btnArmazem.Visible = false;
            lblInicioo.Visible = true;
            dtInicioO.Visible = true;
            fimo.Visible = true;
            dtFimo.Visible = true;
            btnSaldoCartaoCliente.Visible = false;
            // Listar reads dtInicial and dtFinal for this title, and passes idArtigo even when no
            // article has been chosen.
            relatorio = "Histórico de Movimentação de Produtos";

            arrumarData();
            Listar();
        }

        private void btnMelhoresVendedores_Click(object sender, EventArgs e)
        {
            lblFamiliaDescricao.Visible = true;
            txtDescricaoFamilia.Visible = true;
            btnGetFamilia.Visible = true;

            tab1.PageVisible = true;
            tab2.PageVisible = false;
            tabArmazem.PageVisible = false;
            lblArmazemNome.Visible = false;
            txtDescricaoArmazem.Visible = false;
            btnArmazem.Visible = false;
            lblInicioo.Visible = true;
            dtInicioO.Visible = true;
            fimo.Visible = true;
            dtFimo.Visible = true;
            btnSaldoCartaoCliente.Visible = false;

            // Listar ignores both date fields for this title. Only idArtigo and the module id
            // reach the query.
            relatorio = "Números de Séries";
            arrumarData();
            Listar();

        }

        /// <summary>
        /// Re-runs the current report. Listar doesn't read dtFimo or dtInicioO, so changes to those
        /// two leave the query arguments the same.
        /// </summary>
        private void dtFimo_EditValueChanged(object sender, EventArgs e)
        {
            Listar();

        }

        private void dtInicial_EditValueChanged(object sender, EventArgs e)
        {
            // Changes to dtInicial and dtFinal reach only the branches that re-read them: sold
            // products, grouped sales, movement history and product entries.
            Listar();

        }

        private void dtFinal_EditValueChanged(object sender, EventArgs e)
        {
            Listar();

        }

        private void dtInicioO_EditValueChanged(object sender, EventArgs e)
        {
            Listar();

        }

        private void cbxTop_EditValueChanged(object sender, EventArgs e)
        {
            // The new count applies only to the top-clients and top-sellers branches, which parse
            // cbxTop.Text.
            Listar();

        }

        private void txtArtigo2_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Resets the grid to the full product list through control. relatorio is left as it
            // is, so the next date or count edit brings back the current report.
            control();
        }

        private void simpleButton16_Click(object sender, EventArgs e)
        {
            // The dialog is shown before the try, so only the code parse, the description lookup
            // and Listar are guarded.
            frmPesquisar frm = new frmPesquisar("Buscar Categoria");
            frm.ShowDialog();
            try
            {
                // On an unparsable code idCategoria keeps its previous value and the two
                // description boxes are not updated.
                idCategoria = int.Parse(frm.codigo);
                // Both category text boxes get the same description because the warehouse tab and
                // tab1 each show their own copy.
                txtDescricaoFamilia.Text = txtDescricaoCategoria.Text  = bLL_Categoria.buscarDescricaoCategoria(idCategoria);
                Listar();
            }
            catch
            {

            }
        }

        

     

        private void btnListagemDePrecos_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;

            // Hides the warehouse date range, top count and serial filters, since the price list
            // query takes only the module id.
            lblArmdata1.Visible = false;
            lblArmdata2.Visible = false;
            dtArmdata1.Visible = false;
            dtArmdata2.Visible = false;

            lblTop1.Visible = false;
            spinTop1.Visible = false;

            lblNumeroSerie.Visible = false;
            txtNumeroSerie.Visible = false;
            tab1.PageVisible = false;
            tab2.PageVisible = false;


            tabArmazem.PageVisible = true;
            relatorio = "Listagem de Preços";
            Listar();
        }

        private void btnStockProdutosArmazem_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;

            lblArmdata1.Visible = false;
            lblArmdata2.Visible = false;
            dtArmdata1.Visible = false;
            dtArmdata2.Visible = false;

            lblTop1.Visible = false;
            spinTop1.Visible = false;

            lblNumeroSerie.Visible = false;
            txtNumeroSerie.Visible = false;
            tab1.PageVisible = false;
            tab2.PageVisible = false;

            // The warehouse lookup stays usable on this tab. Its EditValue, converted with
            // Convert.ToString, is the only filter this report sends.
            tabArmazem.PageVisible = true;
            tabArmazem.PageVisible = true;
            relatorio = "Controlo de Stock por Armazém";
            Listar();
        }

        /// <summary>
        /// Container for designer-created components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnListagemProdutosServicos;
        private DevExpress.XtraEditors.SimpleButton btnEntradaProdutos;
        private DevExpress.XtraEditors.SimpleButton btnpturaStock;
        private DevExpress.XtraEditors.SimpleButton btnLucroVenda;
        private DevExpress.XtraEditors.SimpleButton btnProdutoSemControloDeStock;
        private DevExpress.XtraEditors.SimpleButton btnHistoricoProdutos;
        private DevExpress.XtraEditors.SimpleButton btnNumeroSerie;
        private DevExpress.XtraGrid.GridControl dgvlistaProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn DESCRICAOO;
        private DevExpress.XtraGrid.Columns.GridColumn PRECO_VENDA;
        private DevExpress.XtraGrid.Columns.GridColumn QTD;
        private DevExpress.XtraGrid.Columns.GridColumn STOCK_MIN;
        private DevExpress.XtraGrid.Columns.GridColumn STOCK_MAX;
        private DevExpress.XtraGrid.Columns.GridColumn SERVICOO;
        private DevExpress.XtraGrid.Columns.GridColumn VENDER;
        private DevExpress.XtraGrid.Columns.GridColumn LOTE;
        private DevExpress.XtraGrid.Columns.GridColumn ID_PRODUTO;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit EditarPro;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabControl tabini1;
        private DevExpress.XtraTab.XtraTabPage tab1;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl btnSaldoCartaoCliente;
        private DevExpress.XtraEditors.TextEdit txtUserCliente;
        private DevExpress.XtraEditors.SimpleButton btnUtilizador;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.TextEdit txtArtigo2;
        private DevExpress.XtraEditors.DateEdit dtInicial;
        private DevExpress.XtraEditors.DateEdit dtFinal;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraTab.XtraTabPage tab2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl31;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel11;
        private DevExpress.XtraEditors.LabelControl lblArmazemNome;
        private DevExpress.XtraEditors.TextEdit txtDescricaoArmazem;
        private DevExpress.XtraEditors.SimpleButton btnArmazem;
        private DevExpress.XtraEditors.LabelControl lblInicioo;
        private DevExpress.XtraEditors.DateEdit dtInicioO;
        private DevExpress.XtraLayout.LayoutControl layoutControl51;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel31;
        private DevExpress.XtraEditors.LabelControl lblUserCliente1;
        private DevExpress.XtraEditors.TextEdit txtUserCliente1;
        private DevExpress.XtraEditors.SimpleButton btnUtilizador1;
        private DevExpress.XtraEditors.SimpleButton simpleButton41;
        private DevExpress.XtraEditors.TextEdit txtArtigo21;
        private DevExpress.XtraEditors.DateEdit dtInicial1;
        private DevExpress.XtraEditors.DateEdit dtFinal1;
        private DevExpress.XtraEditors.SimpleButton simpleButton51;
        private DevExpress.XtraEditors.SimpleButton simpleButton61;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem131;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem141;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem151;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem161;
        private DevExpress.XtraEditors.LabelControl fimo;
        private DevExpress.XtraEditors.DateEdit dtFimo;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// Numeric editor whose Text is parsed as the row count for the top-clients and top-sellers
        /// reports.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit cbxTop;
        private DevExpress.XtraEditors.SimpleButton btnPrevisualizar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup Root1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// The one grid every report binds to. Listar resets its columns before each bind because
        /// report results differ in shape.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvDados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Layout label showing the current report title, or the default heading when relatorio is
        /// empty.
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem lblNomeRelatorio;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnprodutosExpirados;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnInventarioGeral;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton btnApoioContagem;
        private DevExpress.XtraEditors.SimpleButton btnListagemDePrecos;
        private DevExpress.XtraEditors.SimpleButton btnStockProdutosArmazem;
        private DevExpress.XtraEditors.SimpleButton btnInventarioVAlorizacao;
        private DevExpress.XtraEditors.SimpleButton btnHistoricoNumeroSerie;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraTab.XtraTabPage tabArmazem;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblFamilia;
        private DevExpress.XtraEditors.TextEdit txtDescricaoCategoria;
        private DevExpress.XtraEditors.SimpleButton btnFamila;
        private DevExpress.XtraEditors.LabelControl lblArmdata1;
        /// <summary>
        /// Start of the warehouse-tab range. Inventário Geral and Inventário de Valorização get its
        /// raw Text, and most other branches get it formatted as "yyyy-MM-d".
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtArmdata1;
        private DevExpress.XtraEditors.LabelControl lblArmdata2;
        private DevExpress.XtraEditors.DateEdit dtArmdata2;
        private DevExpress.XtraEditors.LabelControl lblTop1;
        /// <summary>
        /// Row count for the unmoved-products report, parsed from Text with int.Parse in Listar.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinTop1;
        private DevExpress.XtraEditors.LabelControl lblFamiliaDescricao;
        private DevExpress.XtraEditors.TextEdit txtDescricaoFamilia;
        private DevExpress.XtraEditors.SimpleButton btnGetFamilia;
        private DevExpress.XtraEditors.LabelControl lblNumeroSerie;
        private DevExpress.XtraEditors.TextEdit txtNumeroSerie;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnPorutosVendidos;
        /// <summary>
        /// Warehouse lookup. Its EditValue is converted with Convert.ToString and passed to the
        /// inventory and stock-by-warehouse queries.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit txtDescricaoArmazemA;
    }
}
