/*
 * Restaurant-sales report screen. Each report button stores a report name in relatorio, shows or
 * hides filter tabs and controls, and calls Listar, which picks a data-access query by that name
 * and binds the result to dgvDados. Filter changes rerun Listar with the same name: the date
 * pickers, the top count, and the user, client and article pickers. The preview buttons use the
 * name again to choose the print layout and the parameters sent to the print form. These name
 * strings are the only link between the steps, so each must be spelled identically in the button
 * handler, in Listar and in btnPrevisualizar_Click.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using BLL.Configuracoes;
using BLL.Comercial;
using MODEL.Comercial;
using BLL.Comercial.Realtorios;
using BLL.Modulo;
namespace Brariro.Comercial
{
    public partial class frmListaRelatoriosRestaurante : DevExpress.XtraEditors.XtraForm
    {
        BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();
        POSBLL CRUD = new POSBLL();
        BLL_DOCUMENTOS_COMERCIAIS documentosComerciais = new BLL_DOCUMENTOS_COMERCIAIS();
        /// <summary>
        /// Selected filter ids, where zero means no filter. Listar reads only idArtigo and
        /// idCliente, while the preview passes all three to the print form, and some preview
        /// branches set them back to zero afterwards.
        /// </summary>
        public int idArtigo, idUtilizador, idCliente;
        /// <summary>
        /// relatorio is compared by exact string equality in Listar and the preview; it is null
        /// until a report button is pressed, and then no report branch matches. artigo is the text
        /// GetArtigo copies into the article box.
        /// </summary>
        public string artigo, relatorio;
        /// <summary>
        /// Period last parsed by Listar. control() reuses it, so clearing filters queries the
        /// period from the last successful Listar.
        /// </summary>
        private DateTime dataInicioConvert, datatFimConvert;
        /// <summary>
        /// Set in the Load handler, so Instancia returns null until the form has loaded.
        /// </summary>
        static frmListaRelatoriosRestaurante _Instancia;
        public frmListaRelatoriosRestaurante()
        {
            InitializeComponent();
            // Order matters: setting the pickers' text fires their EditValueChanged handlers and
            // so Listar, which fills the date fields that control() then formats.
            GetDatasActuais();
            control();
        }
        public static frmListaRelatoriosRestaurante Instancia
        {
            get
            {
                return _Instancia;
            }
        }
        /// <summary>
        /// Fills the grid with the unfiltered sold-products list and clears the product text. It
        /// runs from the constructor after GetDatasActuais, whose date changes have run Listar and
        /// so set the two date fields to the current dates.
        /// </summary>
        void control()
        {          
            dgvDados.DataSource = documentosComerciais.ListaProdutosVendidos(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), frmPrincipal.ID_MODULO, "",false);   
            txtArtigo2.Text = string.Empty;
                     
        }

        void Listar()
        {
            try
            {
                lblNomeRelatorio.Text= relatorio;
                // Only these three report names read their period from the tab-two pickers
                // dtInicioO and dtFimo; every other name uses dtInicial and dtFinal.
                bool datasTab2 = relatorio == "Top Produtos Vendidos Geral" || relatorio == "Top dos Melhores Clientes" || relatorio == "Top dos Melhores Vendedores";
                // Empty or unparsable picker text throws here. The empty catch swallows it, and
                // the grid keeps its previous data source.
                dataInicioConvert = Convert.ToDateTime(datasTab2 ? dtInicioO.Text : dtInicial.Text);
                datatFimConvert = Convert.ToDateTime(datasTab2 ? dtFimo.Text : dtFinal.Text);

                // Dates are sent to queries as yyyy-MM-d: the month is padded to two digits but
                // the day is not, so day 5 is written as 5. The plain top-products report ignores
                // the period and uses only cbxTop. The top reports parse cbxTop with int.Parse. A
                // name with no branch leaves the grid unchanged.
                if (relatorio == "Produtos Vendidos")
                {
                    // An idArtigo of zero lists every article; any other value switches to the
                    // per-article query.
                    if (idArtigo == 0)
                    
                    dgvDados.DataSource = documentosComerciais.ListaProdutosVendidos(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), frmPrincipal.ID_MODULO, "",false); 
                    else
                        dgvDados.DataSource = documentosComerciais.ListaProdutosVendidosPorArtigo(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), idArtigo, frmPrincipal.ID_MODULO," ");
                             
                }                
                else if(relatorio == "Produtos Vendidos Por Cliente")                                 
                    dgvDados.DataSource = documentosComerciais.ListaProdutosVendidosPorCliente(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), idCliente, frmPrincipal.ID_MODULO);
                  
                else if (relatorio == "Top Produtos Vendidos")
                    dgvDados.DataSource = documentosComerciais.ListaTopProdutosVendidos(int.Parse(cbxTop.Text), frmPrincipal.ID_MODULO);

                else if (relatorio == "Top Produtos Vendidos Geral")
                    dgvDados.DataSource = documentosComerciais.ListaTopGeralProdutosVendidos(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), int.Parse(cbxTop.Text),frmPrincipal.ID_MODULO);
               
                else if (relatorio == "Lucro Periodico")
                    dgvDados.DataSource = documentosComerciais.ListaLucroProdutosVendidos(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), frmPrincipal.ID_MODULO);
           
                else if (relatorio == "Top dos Melhores Clientes")
                    dgvDados.DataSource = documentosComerciais.ListaMehoresClientes(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), int.Parse(cbxTop.Text), frmPrincipal.ID_MODULO);
                
                else if (relatorio == "Top dos Melhores Vendedores")
                    dgvDados.DataSource = documentosComerciais.ListaMehoresVendedores(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), int.Parse(cbxTop.Text), frmPrincipal.ID_MODULO);
                   
                else if (relatorio == "Slado de Cartão de Clientes")
                    dgvDados.DataSource = documentosComerciais.ListarSaldoCartaoClientes();
                else if (relatorio == "Produtos Confecionaveis Vendidos")
                    dgvDados.DataSource = documentosComerciais.ListaProdutosConfecionaveisVendidos(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), frmPrincipal.ID_MODULO);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the public artigo into the article box. txtArtigo2_EditValueChanged is empty, so
        /// this does not reload the grid by itself.
        /// </summary>
        public void GetArtigo()
        {
            txtArtigo2.Text = artigo;
        }
        void GetDatasActuais()
        {
            dtInicial.Text = suporte.Data();
            dtFinal.Text = suporte.Data();
            // The chained assignment sets dtInicioO first and then dtFimo; each one fires its own
            // Listar.
            dtFimo.Text = dtInicioO.Text = suporte.Data();
        }
        private void btnPorutosVendidos_Click(object sender, EventArgs e)
        {
            // Tab one holds the article, date and user filters. The label text set below decides
            // what btnUtilizador_Click searches for.
            tab1.PageVisible = true;
            tab2.PageVisible = false;
            txtUserCliente.Visible = true;
            btnUtilizador.Visible = true;
            relatorio = "Produtos Vendidos";
            btnSaldoCartaoCliente.Text = "Utilizador";
            Listar();
        }

        private void btnProdutosVendidosPorClientes_Click(object sender, EventArgs e)
        {
            tab1.PageVisible = true;
            tab2.PageVisible = false;
            txtUserCliente.Visible = true;
            btnUtilizador.Visible = true;
            btnSaldoCartaoCliente.Text = "Cliente";
            relatorio = "Produtos Vendidos Por Cliente";
            Listar();
        }

        private void btnUtilizador_Click(object sender, EventArgs e)
        {
          try
            {
                // The label text, set by each report button, chooses between a client search and a
                // user search.
                if (btnSaldoCartaoCliente.Text == "Cliente")
                {
                    // The client search runs only for this report. For other reports with the
                    // Cliente label nothing is picked, but Listar still runs at the end.
                    if (relatorio == "Produtos Vendidos Por Cliente")
                    {
                        frmPesquisar f = new frmPesquisar("Buscar Entidade C");
                        f.ShowDialog();

                        // int.Parse throws when the dialog's code is not numeric. The catch then
                        // skips the name lookup and both Listar calls.
                        idCliente = int.Parse(f.codigo);
                        txtUserCliente.Text = CRUD.dadosEntidades(f.codigo, "Nome");
                        Listar();
                    }

                }
                
                else if (btnSaldoCartaoCliente.Text == "Utilizador")
                {
                    frmPesquisar f = new frmPesquisar("Buscar Entidade Utlizador");
                    f.ShowDialog();
                    // idUtilizador does not change the grid query; it is passed only to the
                    // preview.
                    idUtilizador = int.Parse(f.codigo);
                    txtUserCliente.Text = CRUD.dadosEntidades(f.codigo, "Nome");
                    Listar();
                }
                // Runs after either branch, so a successful pick reloads the grid twice.
                Listar();

            }
            catch
            {
            }
        }

        private void btnTopProdutosVendodos_Click(object sender, EventArgs e)
        {
            tab1.PageVisible = true;
            tab2.PageVisible = false;
            // Listar takes the count from cbxTop on tab two even while that tab is hidden. The
            // value last set there is used, 10 at start, and the dates are not used for this
            // report.
            lblArmazemNome.Visible = true;
            txtDescricaoArmazem.Visible = true;
            btnArmazem.Visible = true;

            lblInicioo.Visible = false;
            dtInicioO.Visible = false;
            fimo.Visible = false;
            dtFimo.Visible = false;
            btnSaldoCartaoCliente.Text = "Cliente";
            relatorio = "Top Produtos Vendidos";
            Listar();
        }

        private void btnTopProdutosMaisVendidos_Click(object sender, EventArgs e)
        {
            // Tab two shows its own period pickers and the top count, which Listar uses for this
            // report name.
            tab1.PageVisible = false;
            tab2.PageVisible = true;
            lblArmazemNome.Visible = false;
            txtDescricaoArmazem.Visible = false;
            btnArmazem.Visible = false;

            lblInicioo.Visible = true;
            dtInicioO.Visible = true;
            fimo.Visible = true;
            dtFimo.Visible = true;
            btnSaldoCartaoCliente.Text = "Cliente";
            relatorio = "Top Produtos Vendidos Geral";
            Listar();
        }

        private void btnLucroVenda_Click(object sender, EventArgs e)
        {
            // Tab visibility stays as the previous report left it. The user filter is hidden
            // because the profit query takes only the dates and the module.
            btnSaldoCartaoCliente.Visible = false;
            txtUserCliente.Visible = false;
            btnUtilizador.Visible = false;
            relatorio = "Lucro Periodico";
            btnSaldoCartaoCliente.Text = "Utilizador";
            Listar();
        }

        private void btnMehoresClientes_Click(object sender, EventArgs e)
        {
            tab1.PageVisible = false;
            tab2.PageVisible = true;
            lblArmazemNome.Visible = false;
            txtDescricaoArmazem.Visible = false;
            btnArmazem.Visible = false;

            lblInicioo.Visible = true;
            dtInicioO.Visible = true;
            fimo.Visible = true;
            dtFimo.Visible = true;
            // Hides the user or client label; this report's query takes no user or client.
            btnSaldoCartaoCliente.Visible = false;

            relatorio = "Top dos Melhores Clientes";
            Listar();
        }

        private void btnMelhoresVendedores_Click(object sender, EventArgs e)
        {
            tab1.PageVisible = false;
            tab2.PageVisible = true;
            lblArmazemNome.Visible = false;
            txtDescricaoArmazem.Visible = false;
            btnArmazem.Visible = false;

            lblInicioo.Visible = true;
            dtInicioO.Visible = true;
            fimo.Visible = true;
            dtFimo.Visible = true;
            btnSaldoCartaoCliente.Visible = false;

            relatorio = "Top dos Melhores Vendedores";
            Listar();
        }

        /// <summary>
        /// For the three tab-two reports Listar parses dtInicioO and dtFimo, so a change to this
        /// picker reloads the grid with it.
        /// </summary>
        private void dtFimo_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        /// <summary>
        /// Reloads with the tab-one period. For the tab-two reports this picker is not read, so the
        /// reload gives the same rows.
        /// </summary>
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

        /// <summary>
        /// The spin range is 1 to 100000000. The reload applies the new count to the top reports;
        /// other reports just query again.
        /// </summary>
        private void cbxTop_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        private void txtArtigo2_EditValueChanged(object sender, EventArgs e)
        {            
        }

        /// <summary>
        /// Reloads the unfiltered sold-products list and clears the article text. relatorio and the
        /// id fields keep their values, so the next filter change reruns the chosen report with
        /// them.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            control();
        }

        private void btnProdutosConfecionaveisVendidos_Click(object sender, EventArgs e)
        {
            tab1.PageVisible = true;
            tab2.PageVisible = false;
            txtUserCliente.Visible = true;
            btnUtilizador.Visible = true;
            relatorio = "Produtos Confecionaveis Vendidos";
            btnSaldoCartaoCliente.Text = "Utilizador";
            Listar();
        }

        private void btnCartaoCliente_Click(object sender, EventArgs e)
        {
            // This query takes no period or filters, and tab visibility is left as it was.
            relatorio = "Slado de Cartão de Clientes";
            Listar();
        }

        private void frmListaRelatorios_Load(object sender, EventArgs e)
        {
            _Instancia = this;
            // Assigns the shared instance before anything reads Instancia.
            Icon = BLL_icon.Icon();
        }

        /// <summary>
        /// Wired to both preview buttons. Each branch fills a new print form with the report's
        /// title and parameters and shows it modally. The timestamp joins suporte.Data() and
        /// suporte.Hora() with a T. A report name with no branch does nothing.
        /// </summary>
        private void btnPrevisualizar_Click(object sender, EventArgs e)
        {
            if (relatorio == "Produtos Vendidos")
            {
                Relatorios.frmImprimirDados f = new Relatorios.frmImprimirDados();
                // Positional arguments after the ids: the top count (0 for plain lists), the
                // report name or an empty string, four column captions, then false.
                f.ImprimirListaProdutosVendidos(dtInicial.Text, dtFinal.Text, "PRODUTOS VENDIDOS", suporte.Data() + "T" + suporte.Hora(), idArtigo, idCliente, idUtilizador, 0, "", "Total", "Total", "Preço", "Impos.%",false);
                f.ShowDialog();

            }
            else if (relatorio == "Produtos Confecionaveis Vendidos")
            {
                Relatorios.frmImprimirDados F = new Relatorios.frmImprimirDados();
                F.ImprimirListaProdutosVendidos(dtInicial.Text, dtFinal.Text, "PRODUTOS CONFECIONAVEIS VENDIDOS", suporte.Data() + "T" + suporte.Hora(), idArtigo, idCliente, idUtilizador, 0, "", "Total", "Total", "Preço", "Impos.%",false);
                F.ShowDialog();
            }
            else if (relatorio == "Produtos Vendidos Por Cliente")
            {
                // A client takes precedence over a user. Without either, only a message is shown.
                if (idCliente > 0)
                {
                    Relatorios.frmImprimirDados f = new Relatorios.frmImprimirDados();
                    f.ImprimirListaProdutosVendidos(dtInicial.Text, dtFinal.Text, "PRODUTOS VENDIDOS POR CLIENTE " + txtUserCliente.Text, suporte.Data() + "T" + suporte.Hora(), idArtigo, idCliente, idUtilizador, 0, "", "Total", "Total", "Preço", "Impos.%",false);
                    f.ShowDialog();
                    // The ids are cleared after printing, so the next preview of this report needs
                    // a new pick.
                    idCliente = idUtilizador = idArtigo = 0;
                }
                else if (idUtilizador > 0)
                {
                    Relatorios.frmImprimirDados f = new Relatorios.frmImprimirDados();
                    f.ImprimirListaProdutosVendidos(dtInicial.Text, dtFinal.Text, "PRODUTOS VENDIDOS POR UTILIZADOR " + txtUserCliente.Text, suporte.Data() + "T" + suporte.Hora(), idArtigo, idCliente, idUtilizador, 0, "", "Total", "Total", "Preço", "Impos.%",false);
                    f.ShowDialog();
                    idCliente = idUtilizador = idArtigo = 0;
                }
                else
                    XtraMessageBox.Show("Informe o Cliente");

            }

            else if (relatorio == "Top Produtos Vendidos")
            {
                Relatorios.frmImprimirDados f = new Relatorios.frmImprimirDados();
                f.ImprimirListaProdutosVendidos(dtInicial.Text, dtFinal.Text, "Top " + cbxTop.Text + " Produtos Vendidos", suporte.Data() + "T" + suporte.Hora(), idArtigo, idCliente, idUtilizador,Convert.ToInt32(cbxTop.Text), relatorio, "Total", "Total", "Preço", "Impos.%",false);
                f.ShowDialog();
            }

            else if (relatorio == "Top Produtos Vendidos Geral")
            {
                Relatorios.frmImprimirDados f = new Relatorios.frmImprimirDados();
                // Tab-two reports print with the tab-two period, matching what Listar showed.
                f.ImprimirListaProdutosVendidos(dtInicioO.Text, dtFimo.Text, "Top " + cbxTop.Text + " Produtos Vendidos Geral", suporte.Data() + "T" + suporte.Hora(), idArtigo, idCliente, idUtilizador, Convert.ToInt32(cbxTop.Text), relatorio, "Total", "Total", "Preço", "Impos.%",false);
                f.ShowDialog();
            }
            else if (relatorio == "Lucro Periodico")
            {
                // With an article chosen, the title adds the article text. Both profit branches
                // switch the captions to profit, total profit, cost and price.
                if (idArtigo > 0)
                {
                    Relatorios.frmImprimirDados f = new Relatorios.frmImprimirDados();
                    f.ImprimirListaProdutosVendidos(dtInicial.Text, dtFinal.Text, relatorio + " Produto: " + txtArtigo2.Text, suporte.Data() + "T" + suporte.Hora(), idArtigo, idCliente, idUtilizador, Convert.ToInt32(cbxTop.Text), relatorio, "Lucro", "Total Lucro", "Custo", "Preço",false);
                    f.ShowDialog();
                    idCliente = idUtilizador = idArtigo = 0;
                    // Clears the article text along with the ids, so the next profit preview
                    // covers all articles.
                    txtArtigo2.Text = "";
                }
                else
                {
                    Relatorios.frmImprimirDados f = new Relatorios.frmImprimirDados();
                    f.ImprimirListaProdutosVendidos(dtInicial.Text, dtFinal.Text, relatorio, suporte.Data() + "T" + suporte.Hora(), idArtigo, idCliente, idUtilizador, Convert.ToInt32(cbxTop.Text), relatorio, "Lucro", "Total Lucro", "Custo", "Preço",false);
                    f.ShowDialog();
                }
            }
            else if (relatorio == "Top dos Melhores Clientes")
            {
                Relatorios.frmImprimirDados f = new Relatorios.frmImprimirDados();
                f.ImprimirMehoresClientesVendedores(dtInicioO.Text, dtFimo.Text, "Top " + cbxTop.Text + " dos Melhores Clientes", suporte.Data() + "T" + suporte.Hora(), Convert.ToInt32(cbxTop.Text), relatorio);
                f.ShowDialog();
            }
            else if (relatorio == "Top dos Melhores Vendedores")
            {
                Relatorios.frmImprimirDados f = new Relatorios.frmImprimirDados();
                f.ImprimirMehoresClientesVendedores(dtInicioO.Text, dtFimo.Text, "Top " + cbxTop.Text + " dos Melhores Vendedores", suporte.Data() + "T" + suporte.Hora(), Convert.ToInt32(cbxTop.Text), relatorio);
                f.ShowDialog();
            }
            else if (relatorio == "Slado de Cartão de Clientes")
            {
                Relatorios.frmImprimirDados f = new Relatorios.frmImprimirDados();
                f.ImprimirSaldoCartaoCliente(relatorio, suporte.Data() + "T" + suporte.Hora());
                f.ShowDialog();
            }
        }

        private void btnArtigo_Click(object sender, EventArgs e)
        {
            // Opens the article picker modally with the "Report" argument. Listar runs after it
            // closes and uses whatever idArtigo holds then.
            frmListaProdutos f = new frmListaProdutos("Report");
            f.ShowDialog();
            Listar();
        }
    }
}
