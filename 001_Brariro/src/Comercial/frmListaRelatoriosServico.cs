/*
 * Drives a report screen: each report button sets a visible filter layout and stores a report
 * title in relatorio, and Listar then picks a BLL query by that exact title and binds the result
 * to dgvDados. Date, category and top-count edits re-run Listar, so the grid is rebuilt from the
 * same shared state: relatorio, idCategoria and the two converted date fields. The preview button
 * reads that same state to build a formatted report in frmImprimirDados. Listar and most handlers
 * swallow every exception, so a failed query or an unparsable date leaves the grid holding its
 * previous data.
 */
using BLL.Comercial;
using BLL.Comercial.Realtorios;
using BLL.Configuracoes;
using BLL.Modulo;
using DevExpress.XtraReports.UI;
using Brariro.Comercial.Relatorios;
using System;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public partial class frmListaRelatoriosServico : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies the current date and time as text; these fill the date editors at start-up and
        /// make the generation timestamp passed to every preview.
        /// </summary>
        private BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();
        POSBLL CRUD = new POSBLL();
        BLL_DOCUMENTOS_COMERCIAIS documentosComerciais = new BLL_DOCUMENTOS_COMERCIAIS();
        BLL_Categoria bLL_Categoria = new BLL_Categoria();
        /// <summary>
        /// Category filter used by Listar and the preview; 0 means no category, and it only changes
        /// when a category is picked through simpleButton16_Click.
        /// </summary>
        public int idCategoria = 0;
        public int idArtigo = 0;
        public int idUtilizador = 0;
        public int idCliente = 0;
        public string artigo;
        /// <summary>
        /// Report title that selects the branch in Listar and btnPrevisualizar_Click; it must match
        /// those string literals exactly, accents included, or nothing is loaded or shown.
        /// </summary>
        public string relatorio;
        /// <summary>
        /// Shared by Listar, which refreshes it from dtArmdata1 on every call, and the
        /// tercerized-services and finished-works previews, which format it as dd-MM-yyyy.
        /// </summary>
        private DateTime dataInicioConvert;
        private DateTime datatFimConvert;
        /// <summary>
        /// Set only in the Load handler, so Instancia returns null until the form has loaded, and
        /// afterwards it points to the most recently loaded instance.
        /// </summary>
        private static frmListaRelatoriosServico _Instancia;

        public frmListaRelatoriosServico()
        {
            InitializeComponent();
            // Filling the date editors here fires their EditValueChanged handlers, so Listar
            // already runs during construction, while relatorio is still null and no report branch
            // matches.
            GetDatasActuais();
        }

        public static frmListaRelatoriosServico Instancia
        {
            get { return frmListaRelatoriosServico._Instancia; }
        }


        /// <summary>
        /// Convert.ToDateTime uses the current culture, so the editor text must be in a format that
        /// culture can parse; a blank editor throws before either field is written.
        /// </summary>
        private void arrumarData()
        {
            dataInicioConvert = Convert.ToDateTime(dtInicial.Text);
            datatFimConvert = Convert.ToDateTime(dtFinal.Text);
        }

        /// <summary>
        /// Reloads the full service list whatever report is selected, and leaves both relatorio and
        /// idCategoria unchanged, so the next Listar still filters by the last chosen category even
        /// though its text box is now blank.
        /// </summary>
        private void control()    //Método rsposáveol por apresntar os valores inicias nas grids da tab de relatórios etc
        {
            dgvDados.DataSource = documentosComerciais.ListaProdutosServicos(frmPrincipal.ID_MODULO);
            txtDescricaoCategoria.Text = txtArtigo2.Text = "";
        }

        /// <summary>
        /// Every refresh path ends here; it reads no argument, only relatorio, idCategoria,
        /// spinTop1 and the dtArmdata editors, so a caller must set those before calling.
        /// </summary>
        private void Listar()
        {
            try
            {
                // Sets the heading first, so even when a later step throws, the heading shows the
                // newly chosen report while the grid keeps its old rows.
                lblNomeRelatorio.Text = relatorio;
                // Dates always come from the dtArmdata pair, not from dtInicial/dtFinal, so values
                // that arrumarData stored are replaced here.
                dataInicioConvert = Convert.ToDateTime(dtArmdata1.Text);
                datatFimConvert = Convert.ToDateTime(dtArmdata2.Text);

                // Date formats differ per query: for 5 March 2024, "yyyy-MM-d" yields "2024-03-5"
                // with no zero padding on the day, while "dd-MM-yyyy" yields "05-03-2024". Titles
                // set by handlers that have no branch here leave dgvDados unchanged.
                if (relatorio == "Listagem de Serviços")
                {
                    // Only an id of exactly 0 lists all services; any other value, negative
                    // included, goes to the per-category query.
                    if (idCategoria == 0)
                        dgvDados.DataSource = documentosComerciais.ListaProdutosServicos(frmPrincipal.ID_MODULO);
                    else
                        dgvDados.DataSource = documentosComerciais.ListaProdutosServicosProrCategoria(frmPrincipal.ID_MODULO, idCategoria);
                }
                else if (relatorio == "Produtos Não Movimentados")
                    dgvDados.DataSource = documentosComerciais.ListaTopGeralProdutosVendidos(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), int.Parse(spinTop1.Text), frmPrincipal.ID_MODULO);
                else if(relatorio== "Serviços Tercerizados")
                    dgvDados.DataSource = documentosComerciais.ListaServicosTErcerizados(dataInicioConvert.ToString("dd-MM-yyyy"), datatFimConvert.ToString("dd-MM-yyyy"));
                else if(relatorio== "Listagem de Obras Finalizadas")
                    dgvDados.DataSource = documentosComerciais.ListaServicosTErcerizados(dataInicioConvert.ToString("dd-MM-yyyy"), datatFimConvert.ToString("dd-MM-yyyy"));
                else if (relatorio == "Inventário Geral")
                {
                    // Unlike the branch above, this tests greater than zero, so a negative id
                    // lists the general inventory here.
                    if (idCategoria> 0)
                        dgvDados.DataSource = documentosComerciais.ListaInventarioProdutosServicosProrCategoria(frmPrincipal.ID_MODULO, idCategoria,"", "", "");
                    else
                        dgvDados.DataSource = documentosComerciais.ListaInventarioGeralProdutosServicos(frmPrincipal.ID_MODULO, "", "","");
                }
                else if (relatorio == "Inventário de Valorização")
                    dgvDados.DataSource = documentosComerciais.ListaInventarioDeVAlorizacao(frmPrincipal.ID_MODULO, "", "","");
                else if (relatorio == "Top dos Melhores Vendedores por valor")
                    dgvDados.DataSource = documentosComerciais.ListaMehoresVendedoresEmValores(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), 1000000000, frmPrincipal.ID_MODULO);
               
                
            }
            catch
            {

            }

        }

        //Métodos que pegam valores das subforms
        public void GetArtigo()
        {
            // Copies whatever the public artigo field holds at call time; it does not set idArtigo
            // or trigger Listar.
            txtArtigo2.Text = artigo;
        }

        private void GetDatasActuais()  //Método que busca as datas actuais
        {
            // Chained assignments set the right-hand editor first, so dtArmdata1 and dtArmdata2
            // are filled before dtInicial and dtFinal fire their change events and Listar runs.
            dtInicial.Text = dtArmdata1.Text = suporte.Data();
            dtFinal.Text = dtArmdata2.Text = suporte.Data();
            dtInicioO.Text = dtFimo.Text = suporte.Data();
        }
        // Fim

        /*Eventos dos botões que mosntram a tab dos filtros com determinado que é o relatório clicado, este método shama o método de listar com o valor da vairavle relatório*/
        private void btnPorutosVendidos_Click(object sender, EventArgs e)
        {
            //Limpando selementos que não se ajustam
            dtArmdata1.Visible = false;
            // Hides the date pair and shows the warehouse and family filters on tabArmazem;
            // controls not touched here keep whatever visibility the previous report left.
            lblArmdata1.Visible = false;
            lblArmdata2.Visible = false;
            dtArmdata2.Visible = false;
            txtDescricaoArmazemA.Visible = true;
            labelControl1.Visible = true;
            simpleButton15.Visible = true;
            lblFamilia.Visible = true;
            txtDescricaoCategoria.Visible = true;
            btnFamila.Visible = true;
            //Fim
            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;
            // Listar tests idCategoria with == 0 for this title, so a category chosen for an
            // earlier report still filters this list.
            relatorio = "Listagem de Serviços";
            Listar();
        }

        private void btnProdutosVendidosPorClientes_Click(object sender, EventArgs e)
        {
            // Shows the family filter inside tab1, unlike most handlers, which use tabArmazem.
            lblFamiliaDescricao.Visible = true;
            txtDescricaoFamilia.Visible = true;
            btnGetFamilia.Visible = true;

            //Limpando o que não se ajusta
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
            //Fim
            relatorio = "Entrada de Produtos";
            // Listar overwrites both fields from dtArmdata1/dtArmdata2 at its start, and this
            // title has no branch there, so the grid keeps its previous rows.
            arrumarData();
            Listar();
        }

        private void btnUtilizador_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the designer label text, which starts as "Utilizador"; the client branch
                // runs only if that text is changed to "Cliente" and relatorio equals "Produtos
                // Vendidos Por Cliente".
                if (lblUserCliente1.Text == "Cliente") //Valor da label acima do textedit que é xfiado como referência
                {
                    if (relatorio == "Produtos Vendidos Por Cliente")  //valir da variavel que guarda o valor "string" do relaório esclhido, o valor um é para o cliente
                    {
                        frmPesquisar pesquisar = new frmPesquisar("Buscar Entidade C"); //objecto da frm de pesquisar entidade para os clientes
                        pesquisar.ShowDialog();
                        // int.Parse throws when the search dialog returns no usable code, and the
                        // empty catch then skips the name lookup and refresh.
                        idCliente = int.Parse(pesquisar.codigo);
                        txtUserCliente.Text = CRUD.dadosEntidades(pesquisar.codigo, "Nome");
                        Listar();
                    }
                    
                }
                else if (lblUserCliente1.Text == "Utilizador")
                {
                     frmPesquisar pesquisar = new frmPesquisar("Buscar Entidade Utlizador"); //objecto da frm de pesquisar entidade para os utilizadores
                     pesquisar.ShowDialog();
                     // Listar reads neither idUtilizador nor idCliente; idUtilizador reaches only
                     // the tercerized-services and finished-works previews.
                     idUtilizador = int.Parse(pesquisar.codigo);
                     txtUserCliente.Text = CRUD.dadosEntidades(pesquisar.codigo, "Nome");
                     Listar();
                }
                // Runs after either branch, and also when neither matches, so a successful pick
                // refreshes the grid twice.
                Listar();

            }
            catch
            {

            }

        }

        private void btnTopProdutosVendodos_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;

            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;
            // This title has no branch in Listar, so the grid keeps its previous rows; the same
            // holds for the other titles set below that Listar does not test.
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
            relatorio = "Números de Séries";

            arrumarData();
            Listar();
        }



        /*Eventos ds datas, que chamam o método de listar sempre que o utilizador altera as datas*/
        private void dtFimo_EditValueChanged(object sender, EventArgs e)
        {
            // All four date editors refresh the grid, but Listar reads only dtArmdata1 and
            // dtArmdata2, so changing the other three dates does not alter the query.
            Listar();
        }

        private void dtInicial_EditValueChanged(object sender, EventArgs e)
        {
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
       /*---------------------------------------------------------------------------------------------*/
       /*Evento que chama o método listar sempre que o utilizador selexiona o número top que quer numa listagem*/
        private void cbxTop_EditValueChanged(object sender, EventArgs e)
        {
            // Listar reads spinTop1, not cbxTop, so this refresh runs the query with an unchanged
            // top count.
            Listar();
        }
        /*---------------------------------------------------------------------------------------------*/

        private void txtArtigo2_EditValueChanged(object sender, EventArgs e)
        {
        }
        /*------------------------------------------------------------------*/

         /*método que limpa as grids com base nos filtros*/
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Works as a filter reset: rebinds the full service list and clears the article and
            // category text boxes.
            control();
        }
        /*------------------------------------------------------------------*/

        /*Evento do botão que pesquisas famílias*/
        private void simpleButton16_Click(object sender, EventArgs e)
        {
            // ShowDialog is outside the try, so only the parse, lookup and refresh failures are
            // swallowed.
            frmPesquisar pesquisar = new frmPesquisar("Buscar Categoria");
            pesquisar.ShowDialog();
            try
            {
                idCategoria = int.Parse(pesquisar.codigo);
                // Writes the description to both family text boxes, because btnGetFamilia on tab1
                // and btnFamila on tabArmazem share this handler.
                txtDescricaoFamilia.Text = txtDescricaoCategoria.Text = bLL_Categoria.buscarDescricaoCategoria(idCategoria);
                Listar();
            }
            catch
            {

            }

        }
        /*------------------------------------------------------------------*/

        //Método lança na tela com o relatório escolhido
        private void btnListagemDePrecos_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;

            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;
            relatorio = "Listagem de Preços";
            Listar();
        }

        private void btnStockProdutosArmazem_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;
            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;
            relatorio = "Controlo de Stock por Armazém";
            Listar();
        }

        private void btnInventarioGeral_Click(object sender, EventArgs e)
        {
           
            // Same filter layout as the services list; the category filter stays visible because
            // Listar uses idCategoria for this title.
            dtArmdata1.Visible = false;
            lblArmdata1.Visible = false;
            lblArmdata2.Visible = false;
            dtArmdata2.Visible = false;
            txtDescricaoArmazemA.Visible = true;
            labelControl1.Visible = true;
            simpleButton15.Visible = true;
            lblFamilia.Visible = true;
            txtDescricaoCategoria.Visible = true;
            btnFamila.Visible = true;

            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;
            relatorio = "Inventário Geral";
            Listar();
        }

        private void btnApoioContagem_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;
            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;
            relatorio = "Apoio a Contagem";
            Listar();
        }

        private void btnHistoricoNumeroSerie_Click(object sender, EventArgs e)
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

            // lblNumeroSerie and txtNumeroSerie are shown here, and no handler in this class hides
            // them again, so they stay visible after switching reports.
            lblNumeroSerie.Visible = true;
            txtNumeroSerie.Visible = true;

            tabArmazem.PageVisible = true;
            // Listar has no branch for this title; the grid is filled only when Enter is pressed
            // in txtNumeroSerie.
            relatorio = "Histórico de Número de Série";
            Listar();
        }

        private void txtNumeroSerie_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Return matches the carriage-return character, so only Enter runs the series
            // query; it bypasses Listar and has no try, so a failing query raises its exception.
            if (e.KeyChar == (char)Keys.Return)
                dgvDados.DataSource = documentosComerciais.ListaHistoricoDeProdutoSeries(txtNumeroSerie.Text, frmPrincipal.ID_MODULO);
        }

        private void btnInventarioVAlorizacao_Click(object sender, EventArgs e)
        {
            dtArmdata1.Visible = false;
            lblArmdata1.Visible = false;
            lblArmdata2.Visible = false;
            dtArmdata2.Visible = false;
            txtDescricaoArmazemA.Visible = true;
            labelControl1.Visible = true;
            simpleButton15.Visible = true;
            // Hides the family filter because the valuation query in Listar ignores idCategoria,
            // although the preview still passes it.
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;
            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;
            relatorio = "Inventário de Valorização";
            Listar();
        }

        private void btnServicosTercerixzados_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;

            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;
            dtArmdata1.Visible = true;
            lblArmdata1.Visible = true;
            lblArmdata2.Visible = true;
            dtArmdata2.Visible = true;
            // Shows the date pair and hides the warehouse filter, since Listar passes only the two
            // dates to the tercerized-services query.
            txtDescricaoArmazemA.Visible = false;
            labelControl1.Visible = false;
            simpleButton15.Visible = false;

            relatorio = "Serviços Tercerizados";
            Listar();
        }


        private void btnListagemObrasFinalizadas_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;

            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;
            dtArmdata1.Visible = true;
            lblArmdata1.Visible = true;
            lblArmdata2.Visible = true;
            dtArmdata2.Visible = true;
            txtDescricaoArmazemA.Visible = false;
            labelControl1.Visible = false;
            simpleButton15.Visible = false;

            relatorio = "Listagem de Obras Finalizadas";
            Listar();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;

            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;
            dtArmdata1.Visible = true;
            lblArmdata1.Visible = true;
            lblArmdata2.Visible = true;
            dtArmdata2.Visible = true;
            txtDescricaoArmazemA.Visible = false;
            labelControl1.Visible = false;
            simpleButton15.Visible = false;

            // Listar and the preview both pass the fixed count 1000000000 for this title instead
            // of a spinner value, so no top-count control applies.
            relatorio = "Top dos Melhores Vendedores por valor";
            Listar();
        }

        private void simpleButton14_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;

            tab1.PageVisible = false;
            lblArmdata1.Visible = true;
            lblArmdata2.Visible = true;
            dtArmdata1.Visible = true;
            dtArmdata2.Visible = true;
            lblTop1.Visible = true;
            // spinTop1 is shown because only this title's branch reads it; int.Parse of its text
            // feeds the top count, which the designer limits to between 1 and 100000000.
            spinTop1.Visible = true;
            tabArmazem.PageVisible = true;

            relatorio = "Produtos Não Movimentados";
            Listar();
        }

        private void btnCartaoCliente_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;

            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;
            relatorio = "Produtos Expirados";
            Listar();
        }


        //Métodos de eventos relacionados a fomulário
        private void frmListaRelatorios_Load(object sender, EventArgs e)
        {
            // Publishes this instance through Instancia only after the form loads, not in the
            // constructor.
            frmListaRelatoriosServico._Instancia = this;
            Icon=BLL_icon.Icon();//define icon
        }

        //Evento do botão que mostra os reltoritos formatados
        private void btnPrevisualizar_Click(object sender, EventArgs e)
        {
            // Wired to both simpleButton5 and btnPrevisualizar; a title with no branch here does
            // nothing, so no preview opens.
            if (relatorio == "Listagem de Serviços")
            {
                frmImprimirDados relatorioListaProdutos = new frmImprimirDados();
                // The timestamp joins date and time text with "T"; the four empty strings are
                // passed as they stand, and idCategoria carries the last chosen category.
                relatorioListaProdutos.ImprimirListaProdutosServicos(frmPrincipal.ID_MODULO, idCategoria, relatorio, suporte.Data()+"T"+suporte.Hora(), "", "", "", "");
                relatorioListaProdutos.ShowDialog();
            }
            else if(relatorio == "Inventário Geral")
            {
                frmImprimirDados relatorioListaProdutos = new frmImprimirDados();
                relatorioListaProdutos.ImprimirListaProdutosServicos(frmPrincipal.ID_MODULO, idCategoria, relatorio, suporte.Data() + "T" + suporte.Hora(), "", "", "", "");
                relatorioListaProdutos.ShowDialog();
            }
            else if (relatorio =="Inventário de Valorização")
            {
                frmImprimirDados relatorioListaProdutos = new frmImprimirDados();
                relatorioListaProdutos.ImprimirImventarioValorizado(frmPrincipal.ID_MODULO, idCategoria, relatorio, suporte.Data() + "T" + suporte.Hora(), "", "", "", "");
                relatorioListaProdutos.ShowDialog();
            }
            else if (relatorio == "Serviços Tercerizados")
            {
                frmImprimirDados relatorioListaProdutos = new frmImprimirDados();
                // The dates come from the fields Listar last set from dtArmdata1/dtArmdata2, so
                // they match the grid only if Listar ran after the last date edit.
                relatorioListaProdutos.ImprimirListaServicosTercerizados(dataInicioConvert.ToString("dd-MM-yyyy"), datatFimConvert.ToString("dd-MM-yyyy"), relatorio, suporte.Data()+ "T" + suporte.Hora(), idUtilizador);
                relatorioListaProdutos.ShowDialog();
            }
            else if (relatorio == "Listagem de Obras Finalizadas")
            {
                frmImprimirDados relatorioListaProdutos = new frmImprimirDados();
                relatorioListaProdutos.ImprimirListaServicosTercerizados(dataInicioConvert.ToString("dd-MM-yyyy"), datatFimConvert.ToString("dd-MM-yyyy"), relatorio, suporte.Data() + "T" + suporte.Hora(), idUtilizador);
                relatorioListaProdutos.ShowDialog();
            }
            else if (relatorio == "Top dos Melhores Vendedores por valor")
            {
                frmImprimirDados relatorioListaPrecos = new frmImprimirDados();
                // This one passes the raw Text of dtArmdata1/dtArmdata2, the dates shown for this
                // report, so the preview covers the same period as the grid.
                relatorioListaPrecos.ImprimirMehoresVendedoresPorValorLucro(dtArmdata1.Text, dtArmdata2.Text, "Melhores Vendedores Por Valor", suporte.Data() + "T" + suporte.Hora(), 1000000000, relatorio);
                relatorioListaPrecos.ShowDialog();
            }
        }

        //Evento do botão que exibe a subform de artigos
        private void btnArtigo_Click(object sender, EventArgs e)
        {
            // The "Report" argument is passed to frmListaProdutos so it knows which reference to
            // fill; the refresh below runs after the dialog closes, but Listar reads neither
            // idArtigo nor txtArtigo2.
            frmListaProdutos artigo = new frmListaProdutos("Report");//passo o valor report para saber que elemento guardar na referência
            artigo.ShowDialog();
            Listar();
        }
    }
}
