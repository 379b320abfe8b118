/*
 * Handlers for the warehouse and inventory report buttons, plus the print preview that follows
 * them. Each report button shows or hides filter controls and tab pages, stores a report name in
 * the shared relatorio string, and calls Listar. btnPrevisualizar_Click later compares relatorio
 * against exact literals to pick which frmImprimirDados method to call, then shows that form
 * modally. The name a button stores must therefore match, character for character, the literal
 * tested in the preview. On load, the form registers itself in _Instancia and fills the warehouse
 * lookup from a source chosen by access level.
 */
using System;
using System.Windows.Forms;
using BLL.Configuracoes;
using System.Windows.Forms.DataVisualization.Charting;
using Brariro.Comercial.Relatorios;
using BLL.Comercial.Realtorios;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using BLL.Armazem;
using BLL.Modulo;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Designer;
using Chart = System.Windows.Forms.DataVisualization.Charting.Chart;
using DevExpress.XtraTab;
using DevExpress.XtraPrinting.Native;
using ChartTitle = System.Windows.Forms.DataVisualization.Charting.Title;



namespace Brariro.Comercial
{
    public partial class frmListaRelatoriosArmazem : DevExpress.XtraEditors.XtraForm
    {
        private void btnInventarioGeral_Click(object sender, EventArgs e)
        {
            // Inventário Geral shows the family filter and both date pickers. lblArmdata1 and
            // lblArmdata2 are not touched here, so they keep whatever visibility the previously
            // chosen report left them with.
            lblFamilia.Visible = true;
            txtDescricaoCategoria.Visible = true;
            btnFamila.Visible = true;
            tab1.PageVisible = false;
            dtArmdata1.Visible = true;
            dtArmdata2.Visible = true;
            tabArmazem.PageVisible = true;


            // The preview matches this text including its accents. If it differs from the tested
            // literal, no branch in btnPrevisualizar_Click matches and previewing does nothing,
            // since the chain has no final else.
            relatorio = "Inventário Geral";
            Listar();
        }

        private void btnApoioContagem_Click(object sender, EventArgs e)
        {
            // Apoio a Contagem only hides the family filter. Date pickers, top spinner and serial
            // field stay as the last report set them, and its preview uses only the warehouse
            // name.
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
            // The serial-number history hides every date and top-N filter and both tab1 and tab2.
            // It shows only the serial field, which then drives the grid through
            // txtNumeroSerie_KeyPress.
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;

            lblArmdata1.Visible = false;
            lblArmdata2.Visible = false;

            dtArmdata1.Visible = false;
            dtArmdata2.Visible = false;

            lblTop1.Visible = false;
            spinTop1.Visible = false;


            tab1.PageVisible = false;
            tab2.PageVisible = false;
            lblNumeroSerie.Visible = true;
            txtNumeroSerie.Visible = true;
            tabArmazem.PageVisible = true;


            relatorio = "Histórico de Número de Série";
            Listar();
        }

        private void txtNumeroSerie_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by Enter, so the query runs only when the
            // user presses Enter in the field. The result of ListaHistoricoDeProdutoSeries,
            // filtered by the typed serial and the current module, is bound straight to dgvDados.
            if (e.KeyChar == 13)
                dgvDados.DataSource = documentosComerciais.ListaHistoricoDeProdutoSeries(txtNumeroSerie.Text, frmPrincipal.ID_MODULO);
        }

        private void btnInventarioVAlorizacao_Click(object sender, EventArgs e)
        {
            // Valorização hides the family and serial filters and shows the date range, which the
            // preview passes to ImprimirImventarioValorizado together with the warehouse name and
            // id.
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;

            dtArmdata1.Visible = true;
            dtArmdata2.Visible = true;

            lblTop1.Visible = false;
            spinTop1.Visible = false;

            lblNumeroSerie.Visible = false;
            txtNumeroSerie.Visible = false;

            tab1.PageVisible = false;
            tab2.PageVisible = false;
            tabArmazem.PageVisible = true;


            relatorio = "Inventário de Valorização";
            Listar();
        }
        private void btnPorutosVendidos_Click_1(object sender, EventArgs e)
        {
            // The sales reports switch to tab1 and hide the warehouse selector, because the
            // preview for them passes no warehouse.
            tab1.PageVisible = true;
            tab2.PageVisible = false;
            tabArmazem.PageVisible = false;


            // Chained assignment: flowLayoutPanel3.Visible is set to false first, and that same
            // value is then assigned to lblArmazemNome.Visible.
            lblArmazemNome.Visible = flowLayoutPanel3.Visible = false;
            txtDescricaoArmazem.Visible = false;
            btnArmazem.Visible = false;


            lblInicioo.Visible = true;
            dtInicioO.Visible = true;
            fimo.Visible = true;
            dtFimo.Visible = true;

            relatorio = "Produtos Vendidos";
            // Retitles btnSaldoCartaoCliente as "Utilizador" for the sales reports.
            btnSaldoCartaoCliente.Text = "Utilizador";
            Listar();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Same layout as Produtos Vendidos. Only the report name differs, which routes the
            // preview to ImprimirListaProdutosVendidosGrupo.
            tab1.PageVisible = true;
            tab2.PageVisible = false;
            tabArmazem.PageVisible = false;


            lblArmazemNome.Visible = false;
            // Chained assignment hides flowLayoutPanel3 and txtDescricaoArmazem together.
            txtDescricaoArmazem.Visible = flowLayoutPanel3.Visible = false;
            btnArmazem.Visible = false;


            lblInicioo.Visible = true;
            dtInicioO.Visible = true;
            fimo.Visible = true;
            dtFimo.Visible = true;
            relatorio = "Produtos Vendidos Categoria";
            btnSaldoCartaoCliente.Text = "Utilizador";
            Listar();
        }

        private void dtArmdata1_EditValueChanged(object sender, EventArgs e)
        {
            // Every change to the start or end date re-runs Listar at once. A user who edits both
            // dates triggers two refreshes.
            Listar();
        }

        private void dtArmdata2_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Mov Produtos shows the date range and the top-N spinner. In the preview the spinner
            // text is both shown in the title and converted to the row limit.
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;
            tab1.PageVisible = false;

            lblArmdata1.Visible = true;
            lblArmdata2.Visible = true;

            dtArmdata1.Visible = true;
            dtArmdata2.Visible = true;

            lblTop1.Visible = true;
            spinTop1.Visible = true;
            tabArmazem.PageVisible = true;


            relatorio = "Mov Produtos";
            Listar();
        }

        private void simpleButton13_Click(object sender, EventArgs e)
        {
            // Existência no armazém shows the date range but leaves the top-N spinner as it was,
            // because its preview method takes no row limit.
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;
            tab1.PageVisible = false;

            lblArmdata1.Visible = true;
            lblArmdata2.Visible = true;

            dtArmdata1.Visible = true;
            dtArmdata2.Visible = true;
            tabArmazem.PageVisible = true;



            relatorio = "Exist Produtos no Armazem";
            Listar();
        }

        private void simpleButton7_Click(object sender, EventArgs e)
        {
            // Uses the same filters as Mov Produtos. The report name sends the preview to
            // ImprimirListaGrafProdutosVendidos instead of the plain list.
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;
            tab1.PageVisible = false;

            lblArmdata1.Visible = true;
            lblArmdata2.Visible = true;

            dtArmdata1.Visible = true;
            dtArmdata2.Visible = true;

            lblTop1.Visible = true;
            spinTop1.Visible = true;
            tabArmazem.PageVisible = true;



            relatorio = "Grafico Mov Produtos";
            Listar();
        }

        private void simpleButton15_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {

            }
        }

        private void simpleButton14_Click(object sender, EventArgs e)
        {
            // Produtos Não Movimentados uses the same filters and the same print method as Mov
            // Produtos. The relatorio value passed as a separate argument tells the two reports
            // apart.
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;
            tab1.PageVisible = false;

            lblArmdata1.Visible = true;
            lblArmdata2.Visible = true;

            dtArmdata1.Visible = true;
            dtArmdata2.Visible = true;
            lblTop1.Visible = true;
            spinTop1.Visible = true;
            tabArmazem.PageVisible = true;

            relatorio = "Produtos Não Movimentados";
            Listar();
        }


        private void btnCartaoCliente_Click(object sender, EventArgs e)
        {
            // Sets the expired-products report. Its preview calls ImprimirProdutosLote with the
            // category and warehouse name only, so no dates are shown.
            lblFamilia.Visible = false;
            txtDescricaoCategoria.Visible = false;
            btnFamila.Visible = false;
            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;


            relatorio = "Produtos Expirados";
            Listar();
        }


        private void txtDescricaoArmazemA_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Choosing another warehouse re-runs Listar. Any exception is discarded, so the
                // form stays open without a message.
                Listar();
            }
            catch (System.Exception)
            {
            }
        }


        private void frmListaRelatorios_Load(object sender, EventArgs e)
        {
            // The instance is stored before the warehouse list is loaded. Failures while loading
            // are swallowed here and again inside CarregarArmazemCentral.
            _Instancia = this;
            this.Icon = BLL_icon.Icon();

            try
            {
                CarregarArmazemCentral();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Binds the warehouse lookup so that its Text is the ARMAZEM column and its EditValue is
        /// ID_ARMAZEM. The preview reads both: the name for titles and the id for stock filters.
        /// </summary>
        public void CarregarArmazemCentral()
        {
            try
            {
                // Access level 1 gets ListarArmazemApenasAdm for the module. Every other level
                // gets ListarArmazemCentral, filtered by both module and user.
                if (frmPrincipal.ID_NIVEL_ACESSO != 1)
                {

                    txtDescricaoArmazemA.Properties.DisplayMember = "ARMAZEM";
                    txtDescricaoArmazemA.Properties.ValueMember = "ID_ARMAZEM";
                    txtDescricaoArmazemA.Properties.DataSource = bllarmazen.ListarArmazemCentral(frmPrincipal.ID_MODULO, frmPrincipal.ID_UTILIZADOR);
                    // Selects the first row, so a warehouse is preselected whenever the list has
                    // at least one entry.
                    txtDescricaoArmazemA.ItemIndex = 0;
                }
                else
                {
                    txtDescricaoArmazemA.Properties.DisplayMember = "ARMAZEM";
                    txtDescricaoArmazemA.Properties.ValueMember = "ID_ARMAZEM";
                    txtDescricaoArmazemA.Properties.DataSource = bllarmazen.ListarArmazemApenasAdm(frmPrincipal.ID_MODULO);
                    txtDescricaoArmazemA.ItemIndex = 0;
                }
                
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each branch creates a new frmImprimirDados, fills it through one print method and shows
        /// it modally. The timestamp argument is always suporte.Data() + "T" + suporte.Hora(). If
        /// relatorio matches no branch, nothing happens.
        /// </summary>
        private void btnPrevisualizar_Click(object sender, EventArgs e)
        {
            if (relatorio == "Produtos Vendidos")
            {
                var rDelivery = new frmImprimirDados();
                // Reads the range from dtInicial and dtFinal. It passes 0 as the row limit and an
                // empty report type, with no category filter, only the idArtigo, idCliente and
                // idUtilizador fields.
                rDelivery.ImprimirListaProdutosVendidos(dtInicial.Text, dtFinal.Text, "PRODUTOS VENDIDOS", suporte.Data() + "T" + suporte.Hora(), idArtigo, idCliente, idUtilizador, 0, "", "Total", "Total", "Preço", "Impos.%", false);
                rDelivery.ShowDialog();
            }
            else if (relatorio == "Produtos Vendidos Categoria")
            {
                var rDelivery = new frmImprimirDados();
                rDelivery.ImprimirListaProdutosVendidosGrupo(dtInicial.Text, dtFinal.Text, "PRODUTOS VENDIDOS CATEGORIA", suporte.Data() + "T" + suporte.Hora(), idArtigo, idCliente, idUtilizador, 0, "", "Total", "Total","Preço", "Impos.%");
                rDelivery.ShowDialog();
            }
            else if (relatorio == "Listagem de Produtos e Serviços")
            {
                var rDelivery = new frmImprimirDados();
                // The product listing passes empty strings for warehouse name, warehouse id and
                // both dates.
                rDelivery.ImprimirListaProdutosServicos(frmPrincipal.ID_MODULO, idCategoria, relatorio, suporte.Data() + "T" + suporte.Hora(),"","","","");
                rDelivery.ShowDialog();
            }
            else if (relatorio == "Inventário Geral")
            {
                var rDelivery = new frmImprimirDados();
                // Convert.ToString gives an empty warehouse id when the warehouse lookup has no
                // selection, for example when its data source came back empty or the load failed
                // silently; Inventário Geral, Inventário de Valorização and Controlo de Stock por
                // Armazém all depend on a selected warehouse.
                rDelivery.ImprimirListaProdutosServicos(frmPrincipal.ID_MODULO, idCategoria, relatorio, suporte.Data() + "T" + suporte.Hora(), txtDescricaoArmazemA.Text, Convert.ToString(txtDescricaoArmazemA.EditValue), dtArmdata1.Text, dtArmdata2.Text);
                rDelivery.ShowDialog();
            }
            else if (relatorio == "Inventário de Valorização")
            {
                var rDelivery = new frmImprimirDados();
                // Same arguments as Inventário Geral, but the valued-inventory layout is produced
                // by a separate print method.
                rDelivery.ImprimirImventarioValorizado(frmPrincipal.ID_MODULO, idCategoria, relatorio, suporte.Data() + "T" + suporte.Hora(), txtDescricaoArmazemA.Text, Convert.ToString(txtDescricaoArmazemA.EditValue), dtArmdata1.Text, dtArmdata2.Text);
                rDelivery.ShowDialog();
            }
            else if (relatorio == "Listagem de Preços")
            {
                var rDelivery = new frmImprimirDados();
                // Price listing prefixes the warehouse name with "ARMAZÉM: " for the title but
                // sends no warehouse id, so only the heading names the warehouse.
                rDelivery.ImprimirListaProdutosServicos(frmPrincipal.ID_MODULO, idCategoria, relatorio, suporte.Data() + "T" + suporte.Hora(), "ARMAZÉM: "+txtDescricaoArmazemA.Text, "", "", "");
                rDelivery.ShowDialog();
            }
            else if (relatorio == "Controlo de Stock por Armazém")
            {
                var rDelivery = new frmImprimirDados();
                // Stock control uses the same prefixed title but also sends the selected warehouse
                // id, which filters the rows.
                rDelivery.ImprimirListaProdutosServicos(frmPrincipal.ID_MODULO, idCategoria, relatorio, suporte.Data() + "T" + suporte.Hora(),"ARMAZÉM: "+ txtDescricaoArmazemA.Text, Convert.ToString(txtDescricaoArmazemA.EditValue), "", "");
                rDelivery.ShowDialog();
            }
            else if (relatorio == "Produtos Não Movimentados")
            {
                
                    var rDelivery = new frmImprimirDados();
                    // The title is built as "Top " + spinner + " " + name, so a spinner value of
                    // 10 gives "Top 10 Produtos Não Movimentados". The same spinner text is
                    // converted with Convert.ToInt32 into the row limit, and any conversion
                    // exception is not caught here.
                    rDelivery.ImprimirListaProdutosVendidos(dtArmdata1.Text, dtArmdata2.Text, "Top " + spinTop1.Text + " " + relatorio, suporte.Data() + "T" + suporte.Hora(), idCategoria, idCliente, idUtilizador, Convert.ToInt32(spinTop1.Text), relatorio, "Total", "Total", "Preço", "Impos.%", false);
                    rDelivery.ShowDialog();
            }
            else if (relatorio == "Mov Produtos")
            {
                
                    var rDelivery = new frmImprimirDados();
                    rDelivery.ImprimirListaProdutosVendidos(dtArmdata1.Text, dtArmdata2.Text, "Top " + spinTop1.Text + " " + relatorio, suporte.Data() + "T" + suporte.Hora(), idCategoria, idCliente, idUtilizador, Convert.ToInt32(spinTop1.Text), relatorio, "Total", "Total", "Preço", "Impos.%", false);
                    rDelivery.ShowDialog();
             
            }
            else if (relatorio == "Exist Produtos no Armazem")
            {
                var rDelivery = new frmImprimirDados();
                // The report name is passed both as the title and as the type argument. This
                // method takes no row limit, so the spinner is ignored.
                rDelivery.ImprimirListaExistProdutosArmazem(dtArmdata1.Text, dtArmdata2.Text, relatorio == null ? "" : relatorio, suporte.Data() + "T" + suporte.Hora(), idCategoria, idCliente, idUtilizador, relatorio, "Total", "Total", "Preço", "Impos.%");
                rDelivery.ShowDialog();
            }
            else if (relatorio == "Grafico Mov Produtos")
            {
                
                    var rDelivery = new frmImprimirDados();
                    // Same title and row-limit rule as Mov Produtos, but routed to the chart print
                    // method.
                    rDelivery.ImprimirListaGrafProdutosVendidos(dtArmdata1.Text, dtArmdata2.Text, "Top " + spinTop1.Text + " " + relatorio, suporte.Data() + "T" + suporte.Hora(), idCategoria, idCliente, idUtilizador, Convert.ToInt32(spinTop1.Text), relatorio, "Total", "Total", "Preço", "Impos.%");
                    rDelivery.ShowDialog();
            }
            else if (relatorio == "Histórico de Movimentação de Produtos")
            {
                var rDelivery = new frmImprimirDados();
                // The range comes from the dataInicioConvert and datatFimConvert fields, not from
                // the pickers on screen. The "yyyy-M-d" format drops leading zeros, so the fifth
                // day of the third month ends in "-3-5".
                rDelivery.ImprimirHistoricoDeProduto(dataInicioConvert.ToString("yyyy-M-d"), datatFimConvert.ToString("yyyy-M-d"), relatorio, suporte.Data() + "T" + suporte.Hora(), idArtigo, artigo, "Qtd", "Total", "");
                rDelivery.ShowDialog();
            }
            else if (relatorio == "Histórico de Número de Série")
            {
                var rDelivery = new frmImprimirDados();
                // Same call as the movement history, except that the typed serial number is passed
                // as the last argument to narrow the history.
                rDelivery.ImprimirHistoricoDeProduto(dataInicioConvert.ToString("yyyy-M-d"), datatFimConvert.ToString("yyyy-M-d"), relatorio, suporte.Data() + "T" + suporte.Hora(), idArtigo, artigo, "Qtd", "Total", txtNumeroSerie.Text);
                rDelivery.ShowDialog();
            }
            else if (relatorio == "Entrada de Produtos")
            {
                var rDelivery = new frmImprimirDados();
                // Entries reuse ImprimirHistoricoDeProduto with column captions "Qtd Actual" and
                // "Qtd Entrada" instead of "Qtd" and "Total".
                rDelivery.ImprimirHistoricoDeProduto(dataInicioConvert.ToString("yyyy-M-d"), datatFimConvert.ToString("yyyy-M-d"), relatorio, suporte.Data() + "T" + suporte.Hora(), idArtigo, artigo, "Qtd Actual", "Qtd Entrada", "");
                rDelivery.ShowDialog();
            }
            else if (relatorio == "Apoio a Contagem")
            {
                var rDelivery = new frmImprimirDados();
                // The counting sheet is filtered by module and category, and titled with the
                // warehouse name. No dates or id are passed.
                rDelivery.ImprimirLApioAContagem(frmPrincipal.ID_MODULO, idCategoria, relatorio, suporte.Data() + "T" + suporte.Hora(), txtDescricaoArmazemA.Text);
                rDelivery.ShowDialog();
            }
            else if (relatorio == "Ruptura de Stock")
            {
                var rDelivery = new frmImprimirDados();
                // Ruptura de Stock passes the warehouse name unprefixed and leaves warehouse id
                // and dates empty.
                rDelivery.ImprimirListaProdutosServicos(frmPrincipal.ID_MODULO, idCategoria, relatorio, suporte.Data() + "T" + suporte.Hora(), txtDescricaoArmazemA.Text, "", "", "");
                rDelivery.ShowDialog();
            }
            else if (relatorio == "Produtos Expirados")
            {
                var rDelivery = new frmImprimirDados();
                // The expired and near-expiry reports share ImprimirProdutosLote. Only the report
                // name differs, and it selects the variant.
                rDelivery.ImprimirProdutosLote(frmPrincipal.ID_MODULO, idCategoria, relatorio, suporte.Data() + "T" + suporte.Hora(), txtDescricaoArmazemA.Text);
                rDelivery.ShowDialog();
            }
            else if (relatorio == "Produtos Prestes a Expirar")
            {
                var rDelivery = new frmImprimirDados();
                rDelivery.ImprimirProdutosLote(frmPrincipal.ID_MODULO, idCategoria, relatorio, suporte.Data() + "T" + suporte.Hora(), txtDescricaoArmazemA.Text);
                rDelivery.ShowDialog();
            }
            else if (relatorio == "Números de Séries")
            {
                var rDelivery = new frmImprimirDados();
                // The serial-number and no-stock-control reports pass idArtigo to
                // ImprimirProdutosLote where the lot reports pass idCategoria.
                rDelivery.ImprimirProdutosLote(frmPrincipal.ID_MODULO, idArtigo, relatorio, suporte.Data() + "T" + suporte.Hora(), txtDescricaoArmazemA.Text);
                rDelivery.ShowDialog();
            }
            else if (relatorio == "Produtos Sem Controlo de Stock")
            {
                var rDelivery = new frmImprimirDados();
                rDelivery.ImprimirProdutosLote(frmPrincipal.ID_MODULO, idArtigo, relatorio, suporte.Data() + "T" + suporte.Hora(), txtDescricaoArmazemA.Text);
                rDelivery.ShowDialog();
            }
        }

        private void btnArtigo_Click(object sender, EventArgs e)
        {
            // Opens the product list in "Report" mode as a modal dialog, then calls Listar once it
            // closes, whether or not a product was chosen.
            var listaArtigo = new frmListaProdutos("Report");
            listaArtigo.ShowDialog();

            Listar();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit Dispose, not
            // from the finalizer path. The base form always runs its own cleanup afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
