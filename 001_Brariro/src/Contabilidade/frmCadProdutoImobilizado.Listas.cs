/*
 * Code for a fixed-asset product form. It fills the lookup combos, keeps the product's categories,
 * substitutes, promotion discounts and composition in ListViews, loads a stored product into the
 * controls, writes the list contents back, and derives price, VAT and IEC figures from the text
 * boxes. The field oper carries the product id, with 0 meaning a new product, and cadastra tells
 * editing apart from new or cloned records. The load handler binds the combos first; for an
 * existing product it then binds the models, and validarId fills the controls and calls
 * getOutrosDadosParaEditarProduto to fill the lists. The registar methods share one dto_produto.
 * When not editing in place they take the id from ListarUltimoProduto, so the main product must be
 * saved before they run.
 */
using BLL.Configuracao;
using BLL.Contabilidade;
using BLL.FiscalEFinanceira.Negocio;
using BLL.FrontOffice.Negocio;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using MODEL.Configuracao;
using MODEL.Contabilidade;
using MODEL.FiscalEFinanceira;
using MODEL.FrontOffice;
using Brariro.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Contabilidade
{
    public partial class frmCadProdutoImobilizado : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Binds the models of the brand whose text is in txt_marca and selects the first row. The
        /// load handler sets txt_marca before calling this, so changing that order binds the wrong
        /// brand's models.
        /// </summary>
        public void listModelo()
        {
            cbxModelo.Properties.DataSource = bll_modelo.ListarModeloPorMArca(txt_marca.Text);
            cbxModelo.Properties.DisplayMember = "DESCRICAO";
            cbxModelo.Properties.ValueMember = "ID_MODELO";
            cbxModelo.ItemIndex = 0;
        }
        /// <summary>
        /// Inserts a placeholder row at index 0 so an unset tax shows "--Selecionar--" with value
        /// 0. The DataTable created on the first line is replaced at once by the one ListarImposto
        /// returns.
        /// </summary>
        public void listImposto()
        {
            DataTable dt = new DataTable();
            dt = bll_Imposto.ListarImposto();
            DataRow dr = dt.NewRow();
            // The cells are set by position, so the table from ListarImposto must have at least
            // three columns, or the indexer throws.
            dr[0] = 0;
            dr[1] = "--Selecionar--";
            dr[2] = 0;
            dt.Rows.InsertAt(dr, 0);
            cbxImposto.Properties.DisplayMember = "DESCRICAO";
            cbxImposto.Properties.ValueMember = "ID_IMPOSTO";
            cbxImposto.Properties.DataSource = dt;
            txtProdutoGrosso.ReadOnly = true;
        }
        /// <summary>
        /// Unlike the tax combo, this one gets no placeholder row and no initial selection, so
        /// EditValue stays as it was until validarId or the user sets it.
        /// </summary>
        public void listMotivoIsencao()
        {
            cbxMotivoIsencao.Properties.DataSource = bll_motivo_isencao.ListarMotivoIsencao();
            cbxMotivoIsencao.Properties.DisplayMember = "NORMA_APLICAVEL";
            cbxMotivoIsencao.Properties.ValueMember = "ID";
            txtDescicaoMotivoIsencao.ReadOnly = true;
        }
        /// <summary>
        /// Any exception while binding is swallowed, so a failed query leaves the IEC combo empty
        /// without notice.
        /// </summary>
        public void listIec()
        {
            try
            {
                cbxIEC.Properties.DataSource = bll_motivo_isencao.ListarIEC();
                cbxIEC.Properties.DisplayMember = "descricao";
                cbxIEC.Properties.ValueMember = "id";
                this.cbxIEC.TabIndex = 0;

                // The as cast yields null when the data source is not a DataTable, and then the
                // default of selecting the first row's id is skipped.
                DataTable dt = cbxIEC.Properties.DataSource as DataTable;
                if (dt != null && dt.Rows.Count > 0)          
                    cbxIEC.EditValue = dt.Rows[0]["id"];
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same pattern as listIec: bind, then preselect the first row's id; failures are
        /// swallowed.
        /// </summary>
        public void listTipoProduto()
        {
            try
            {
                cbxTipoProduto.Properties.DataSource = bll_motivo_isencao.ListarTIPOPRODUTO();
                cbxTipoProduto.Properties.DisplayMember = "descricao";
                cbxTipoProduto.Properties.ValueMember = "id";
                this.cbxTipoProduto.TabIndex = 1;
           
                DataTable dt = cbxTipoProduto.Properties.DataSource as DataTable;
                if (dt != null && dt.Rows.Count > 0)               
                    cbxTipoProduto.EditValue = dt.Rows[0]["id"];
            }
            catch
            {
            }
        }
        /// <summary>
        /// Linear, case-sensitive scan of column 0 that stops at the first match through the ver ==
        /// false loop condition. Duplicates are judged by description text only, so two categories
        /// with the same name and different ids count as the same.
        /// </summary>
        public bool checkItem(string produto)
        {
            bool ver = false;
            for (int x = 0; x < listViewCategoria.Items.Count && ver == false; x++)
            {
                if (listViewCategoria.Items[x].SubItems[0].Text == produto)
                    ver = true;
            }
            return ver;
        }

        /// <summary>
        /// Same description-only duplicate test as checkItem, applied to the substitutes list.
        /// </summary>
        public bool checkProdutosSubistitutos(string decricao)
        {
            bool ver = false;
            for (int x = 0; x < listViewProdutosSubistitutos.Items.Count && ver == false; x++)
            {
                if (listViewProdutosSubistitutos.Items[x].SubItems[0].Text == decricao)
                    ver = true;
            }
            return ver;
        }
        /// <summary>
        /// Duplicate test for the promotion list. A match sends
        /// addListprodutosPromocaoDescontoSubistitutos into its update path instead of adding a
        /// row.
        /// </summary>
        public bool checkProdutosDescontosPromocao(string decricao)
        {
            bool ver = false;
            for (int x = 0; x < listViewDescontosPromocao.Items.Count && ver == false; x++)
            {
                if (listViewDescontosPromocao.Items[x].SubItems[0].Text == decricao)
                    ver = true;
            }
            return ver;
        }
        /// <summary>
        /// Duplicate test for the composition list, by column 0 description only.
        /// </summary>
        public bool checkProdutosCoposicao(string decricao)
        {
            bool ver = false;
            for (int x = 0; x < listViewProdutosCoposicao.Items.Count && ver == false; x++)
            {
                if (listViewProdutosCoposicao.Items[x].SubItems[0].Text == decricao)
                    ver = true;
            }
            return ver;
        }
        /// <summary>
        /// Reads the fields decricao_categoria and ID_categoria rather than parameters. An empty
        /// description does nothing and shows no message. Column 1 keeps the id as text, which
        /// registarProdutoCategoria parses back with Convert.ToInt32.
        /// </summary>
        public void addListCategoria()
        {
            if (decricao_categoria != "")
            {
                if (!checkItem(decricao_categoria))
                {
                    ListViewItem item = new ListViewItem();
                    item = this.listViewCategoria.Items.Add(decricao_categoria);
                    item.SubItems.Add(Convert.ToString(ID_categoria));
                }
                else {
                    MessageBox.Show("Categoria Ja adicionada");
                }
            }
        }
        public void addListFornecedor(string decricao, int id)
        {
        }
        /// <summary>
        /// Row layout: column 0 description, column 1 id. registarProdutoSubistituto reads the id
        /// from column 1.
        /// </summary>
        public void addListprodutosSubistitutos(string decricao, int id)
        {
            if (!checkProdutosSubistitutos(decricao))
            {
                ListViewItem item = new ListViewItem();
                item = this.listViewProdutosSubistitutos.Items.Add(decricao);
                item.SubItems.Add(Convert.ToString(id));
            }
            else
            {
                MessageBox.Show("Produto Já adicionada");
            }
        }
        /// <summary>
        /// Row layout: 0 description, 1 quantity, 2 percentage. On a duplicate description the
        /// parameters are ignored and udpadeIten rewrites the selected row from the
        /// DESCRICAO_DESCONTO, QTD_DESCONTO and PERCENTUAL_DESCONTO fields.
        /// </summary>
        public void addListprodutosPromocaoDescontoSubistitutos(string decricao, int Qtd, decimal percentual)
        {
            if (!checkProdutosDescontosPromocao(decricao))
            {
                ListViewItem item = new ListViewItem();
                item = this.listViewDescontosPromocao.Items.Add(decricao);
                item.SubItems.Add(Convert.ToString(Qtd));
                item.SubItems.Add(Convert.ToString(percentual));
            }
            else
            {
                udpadeIten();
            }
        }

        /// <summary>
        /// Does nothing when no row is selected. The row it changes is the first selected one, not
        /// necessarily the row whose description matched.
        /// </summary>
        public void udpadeIten() {
         
            if (listViewDescontosPromocao.SelectedItems.Count != 0) {
                var item = listViewDescontosPromocao.SelectedItems[0];
                item.SubItems[0].Text = DESCRICAO_DESCONTO;
                item.SubItems[1].Text = this.QTD_DESCONTO.ToString();
                item.SubItems[2].Text = this.PERCENTUAL_DESCONTO.ToString();
            } 
        }

        /// <summary>
        /// Row layout: 0 description, 1 price, 2 quantity starting at 1, 3 product id.
        /// calcularTotal reads columns 1 and 2 and registarProdutoCoposicao reads 2 and 3, so these
        /// positions must stay in step.
        /// </summary>
        public void addListprodutosComposicao(string decricao, int id, decimal preco)
        {
            if (!checkProdutosCoposicao(decricao))
            {
                ListViewItem item = new ListViewItem();
                item = this.listViewProdutosCoposicao.Items.Add(decricao);
                item.SubItems.Add(Convert.ToString(preco));
                item.SubItems.Add(Convert.ToString(1));
                item.SubItems.Add(Convert.ToString(id));

                calcularTotal();
            }
            else
            {
                MessageBox.Show("Produto Já adicionada");
            }
        }
        /// <summary>
        /// Sums price times quantity over every composition row and shows the result with two
        /// decimals. Parsing uses the current culture, so cell text must follow its decimal
        /// separator.
        /// </summary>
        private void calcularTotal()
        {
            decimal q;
            q =0;
            // Each price is multiplied by its quantity. For example, prices 10.00 and 5.50 with
            // quantities 1 and 3 give 26.50. A price or quantity cell that decimal.Parse cannot
            // read throws here.
            foreach(ListViewItem item in listViewProdutosCoposicao.Items)
            {
               q = q + decimal.Parse(item.SubItems[1].Text) * decimal.Parse(item.SubItems[2].Text);
            }

            txtPrecoTotalPVP.Text = q.ToString("N2");
        }
        /// <summary>
        /// Runs only for an existing product (oper &gt; 0) and reads row 0 of the result; with no
        /// row, Rows[0] throws and the load handler's catch swallows it. An empty OPERACAO marks a
        /// plain edit, so cadastra becomes false. Any other value, such as "Clonar", leaves
        /// cadastra as it was.
        /// </summary>
        private void validarId()
        {
            if (oper > 0)
            {
                if (OPERACAO == "")
                    cadastra = false;

                // Loads the stored image into picLogo and records in imagem whether one exists.
                bll_produto.Ptb_imagem(picLogo, oper);
                dtProdutos = bll_produto.BuscarDadosProduto(oper);
                imagem = bll_produto.Ptb_imagemExiste(oper);

                ///--CODIGO DE BARRA--///
                txt_barra.Text = dtProdutos.Rows[0]["BARRA"].ToString();
                txtUPC.Text = dtProdutos.Rows[0]["CODIGOUPCUEN"].ToString();
               ///--CODIGO DE BARRA--///

               /// -- DESCICAO -- ////
               txtDescricao.Text = dtProdutos.Rows[0]["DESCRICAO_COM_MOTIVO_ISECAO"].ToString();
                /// -- DESCICAO -- ////

                cbxModelo.EditValue = dtProdutos.Rows[0]["ID_MODELO"];

                // The card discount goes through its string form into Int32. A stored value with a
                // fraction, such as "2.5", throws here.
                numdesconto.Value = Convert.ToInt32( dtProdutos.Rows[0]["DESCONTO_CARTAO"].ToString());
                this.cbxImposto.EditValue = dtProdutos.Rows[0]["ID_IMPOSTO"];

                txtStockMax.Text = dtProdutos.Rows[0]["STOCK_MAX"].ToString();
                txtStockMin.Text = dtProdutos.Rows[0]["STOCK_MIN"].ToString();

                //-----IVA-----//
                if (bLL_Empresa.buscarRegimeEmpresa() != "Exclusão".ToUpper())
                txtTaxa.Text = dtProdutos.Rows[0]["TAXA"].ToString();
                //------IVA-----//
                MargemMark = dtProdutos.Rows[0]["MARGEM_LUCRO"].ToString();
                // The tax rate a few lines up is filled only when the regime differs from
                // upper-cased "Exclusão". MargemMark keeps the margin in a field because the load
                // handler writes it into txtMargem again at its end.
                txtCusto.Text = dtProdutos.Rows[0]["CUSTO"].ToString();
                txtMargem.Text = MargemMark;
                txtPreco.Text = dtProdutos.Rows[0]["PRECO_BASE"].ToString();
                
                // Only the text "SERVICO" checks this box. The flags below are checked only when
                // their column text is exactly "1".
                cbxServico.Checked = dtProdutos.Rows[0]["TIPO"].ToString() == "SERVICO" ? true : false;
                checkParticular.Checked = dtProdutos.Rows[0]["LUCRO_PARCIAL"].ToString() == "1" ? true : false;
                checkmedidaM2.Checked = dtProdutos.Rows[0]["MEDIDA_M2"].ToString() == "1" ? true : false;
                checMedidaBalanca.Checked = dtProdutos.Rows[0]["MEDIDA_BALANCA"].ToString() == "1" ? true : false;
                checLote.Checked = dtProdutos.Rows[0]["LOTE"].ToString() == "1" ? true : false;
                cbxI.Checked = dtProdutos.Rows[0]["VENDER"].ToString() == "1" ? true : false;
                checConfecionavel.Checked = dtProdutos.Rows[0]["CONFECIONAVEL"].ToString() == "1" ? true : false;
                spinTempo.Text = dtProdutos.Rows[0]["TEMPODURACAO"].ToString();
                checNumeroSerie.Checked = dtProdutos.Rows[0]["NUMERO_SERIE"].ToString() == "1" ? true : false;
                checkServicoTercerizado.Checked = dtProdutos.Rows[0]["SERVICO_TERCEIRIZADO"].ToString() == "1" ? true : false;

                checkRetalho.Checked = dtProdutos.Rows[0]["RETAHAR_PRODUTO"].ToString() == "1" ? true : false;

                checkPrecoVendaAtendimento.Checked = dtProdutos.Rows[0]["PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO"].ToString() == "1" ? true : false;

                this.cbxMotivoIsencao.EditValue = dtProdutos.Rows[0]["ID_MOTIVO_ISENCAO"];
                this.cbxIEC.EditValue = dtProdutos.Rows[0]["ID_IEC"];
                this.cbxTipoProduto.EditValue = dtProdutos.Rows[0]["TIPO_PRODUTO"];
                this.txtUnidade.Text = dtProdutos.Rows[0]["UNIDADE"].ToString();

                // An empty stored unit defaults to "UNI".
                if (txtUnidade.Text == "" || txtUnidade.Text == null)
                    txtUnidade.Text = "UNI";

                txtcontavenda.Text = dtProdutos.Rows[0]["CONTA"].ToString();
                cbxprodutovenda.Text = dtProdutos.Rows[0]["TIPOLANCAMENTO"].ToString(); ;

                // Fills the category, substitute, composition, promotion and serial-number lists.
                // It runs after the scalar fields because it reads the same oper.
                this.getOutrosDadosParaEditarProduto();

                // When cloning, the UPC is replaced by a newly generated code so the clone does
                // not carry the source product's code.
                if (OPERACAO == "Clonar")
                    txtUPC.Text = suporte.codProduto();

                txtDescricaoEstrageiro.Text = dtProdutos.Rows[0]["DESCRICAO_ESTRAGEIRO"].ToString();
            }
        }
        private void registarFornecedorProduto()
        {

        }
        private void registarProdutoSubistituto()
        {
            if (cbxServico.Checked == false)
            {
                if (this.listViewProdutosSubistitutos.Items.Count > 0)
                {
                    dto_produto.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                    // When editing in place the product id is oper; otherwise it is taken as the
                    // last product registered for this user, which only gives the right id when
                    // the main product was saved just before.
                    dto_produto.ID_PRODUTO = (oper > 0 && cadastra == false) ? oper : bll_produto.ListarUltimoProduto(dto_produto);

                    // One RegistarProdutoSubistituto call per row, reusing the same dto_produto
                    // with only ID_PRODUTO_SUBISTITUTO changed each time.
                    foreach (ListViewItem item in this.listViewProdutosSubistitutos.Items)
                    {
                        dto_produto.ID_PRODUTO_SUBISTITUTO = Convert.ToInt32(item.SubItems[1].Text);
                        bll_produto.RegistarProdutoSubistituto(dto_produto);
                    }

                }
            }
        }
        private void registarProdutoCoposicao()
        {
            try
            {
                if (cbxServico.Checked == false)
                {
                    // The oper > 0 test lets an edited product whose list was emptied still reach
                    // the delete below, so its stored composition is cleared.
                    if (this.listViewProdutosCoposicao.Items.Count > 0 || oper > 0)
                    {
                        dto_produto.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;

                        // A new or cloned product takes the last registered id; an edit uses oper.
                        if (oper == 0 || cadastra)
                            dto_produto.ID_PRODUTO = bll_produto.ListarUltimoProduto(dto_produto);
                        else
                            dto_produto.ID_PRODUTO = oper;

                        // Existing composition rows are deleted first and then rewritten from the
                        // list. For a new product with an empty list this block is skipped.
                        bll_produto.delete(dto_produto);

                        foreach (ListViewItem item in this.listViewProdutosCoposicao.Items)
                        {

                            // Column 3 gives the component id and column 2 the quantity as Int32,
                            // so a fractional quantity text throws. The catch below only rethrows.
                            dto_produto.ID_PRODUTO_COMPOSICAO = Convert.ToInt32(item.SubItems[3].Text);
                            dto_produto.QTD = Convert.ToInt32(item.SubItems[2].Text);
                            // The percentage comes from one text box and is the same for every
                            // row; empty text becomes 0.
                            dto_produto.PERCENTAGEM = txtPercentagem.Text == "" ? 0 : Convert.ToDecimal(txtPercentagem.Text);
                            bll_produto.RegistarProdutoCoposicao(dto_produto);

                        }
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Runs only when a source product (ID_PRODUTO_GROSSO) is set. Unlike the other registar
        /// methods, it always takes the last registered product id and never oper.
        /// </summary>
        private void registarProdutoRetalho()
        {
            try
            {
                if (ID_PRODUTO_GROSSO > 0)
                {
                    dto_produto.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                    dto_produto.ID_PRODUTO = bll_produto.ListarUltimoProduto(dto_produto);
                    dto_produto.ID_PRODUTO_GROSSO = ID_PRODUTO_GROSSO;
                    dto_produto.ID_MODULO = frmPrincipal.ID_MODULO;
                    // The quantity comes from spinQtdRetalho through Convert.ToInt32, so
                    // non-integer text throws and the catch rethrows it.
                    dto_produto.QTD = Convert.ToInt32(spinQtdRetalho.Text);
                    bll_produto.RegistarProdutoRetalho(dto_produto);
                }
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Looks for cart-entry rows of the current user and module. If any exist and the user
        /// answers Yes, the stock-entry form opens modally. In every path the method ends by
        /// setting fechar to false and disposing this form.
        /// </summary>
        private void validarCarrinho()
        {
            dto_carrinhoEntrada.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
            dto_carrinhoEntrada.ID_MODULO = frmPrincipal.ID_MODULO;
            if (bll_carrinhoEntrada.BuscarCarrinhoEntrada(dto_carrinhoEntrada).Rows.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Tem Produto no Carrinho de Compra Deseja Finalizar a Compra?", "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Comercial.frmEntradaEmStock c = new Comercial.frmEntradaEmStock();
                    c.ShowDialog();

                    this.fechar = false;
                    this.Dispose();
                }

            }
            this.fechar = false;
            this.Dispose();
        }
        /// <summary>
        /// Registers each promotion row from columns 0 to 2. The fourth column, which only rows
        /// loaded from the database have, is not read.
        /// </summary>
        private void registarProdutoPromocaoDesconto()
        {
            if (this.listViewDescontosPromocao.Items.Count > 0)
            {

                dto_produto.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                // Same id rule as the other lists: oper when editing in place, otherwise the last
                // registered product of this user.
                dto_produto.ID_PRODUTO = oper > 0 && !cadastra ? oper : bll_produto.ListarUltimoProduto(dto_produto);
                foreach (ListViewItem item in this.listViewDescontosPromocao.Items)
                {
                    dto_produto.DESCRICAO = item.SubItems[0].Text;
                    dto_produto.QTD = Convert.ToInt32(item.SubItems[1].Text);
                    dto_produto.PERCENTAGEM = Convert.ToDecimal(item.SubItems[2].Text);
                    bll_produto.RegistarProdutoPromocao(dto_produto);
                }
            }
        }
        /// <summary>
        /// Writes one category link per row using the id kept as text in column 1.
        /// </summary>
        private void registarProdutoCategoria()
        {
            if (this.listViewCategoria.Items.Count > 0)
            {

                dto_produto.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;

                if (oper > 0 && cadastra == false)
                    dto_produto.ID_PRODUTO = oper;
                else
                    dto_produto.ID_PRODUTO = bll_produto.ListarUltimoProduto(dto_produto);


                foreach (ListViewItem item in this.listViewCategoria.Items)
                {
                    dto_produto.ID_CATEGORIA = Convert.ToInt32(item.SubItems[1].Text);
                    bll_produto.RegistarProduto_Categoria(dto_produto);
                }

            }
        }
      
        /// <summary>
        /// Shows the serial-number tab and replaces its list with the products matching the search
        /// text. Clearing first keeps repeated searches from stacking results.
        /// </summary>
        private void PesquisarPorNumeroSerie()
        {
            dto_produto.DESCRICAO_NUMERO_SERIE = txtPesquisarNumeroSerie.Text;
            DataTable numeroSerie = bll_produto.BuscarProdutoPorNumeroserie(dto_produto);
            xtraTabPage8.PageVisible = true;
            listViewNumeroSerie.Items.Clear();
            for (int i = 0; i < numeroSerie.Rows.Count; i++)
            {
                ListViewItem item = new ListViewItem();
                item = this.listViewNumeroSerie.Items.Add(numeroSerie.Rows[i]["NUMERO_SERIE"].ToString());
                item.SubItems.Add(numeroSerie.Rows[i]["ID_PROMOCAO_SERIE"].ToString());
            }
        }
        /// <summary>
        /// Reads every related table for oper and appends the rows to the ListViews without
        /// clearing them, so a second call duplicates rows. Any exception is swallowed, leaving the
        /// lists partly filled.
        /// </summary>
        private void getOutrosDadosParaEditarProduto()
        {
            try
            {
                dto_produto.ID_PRODUTO = oper;
                DataTable listaProdutoCategoria = bll_produto.listaProdutoCategoria(dto_produto);
                // A product with no stored category gets "Geral" with id 1 through
                // addListCategoria. The description field is then reset to "" so later
                // addListCategoria calls do not add it again.
                if (listaProdutoCategoria.Rows.Count == 0)
                {
                    decricao_categoria = "Geral";
                    ID_categoria = 1;
                    addListCategoria();
                    decricao_categoria = "";
                }
                DataTable listaProdutoSubistituto = bll_produto.listaProdutoSubistituto(dto_produto);
                DataTable listaProdutoFornecedor = bll_produto.listaProdutoFornecedor(dto_produto);
                DataTable listaProdutoComposicao = bll_produto.listaProdutoComposicao(dto_produto);
                DataTable listaBuscarProdutoPromocaoDesconto = bll_produto.BuscarProdutoPromocaoDesconto(dto_produto);
                DataTable numeroSerie = bll_produto.BuscarNumeroserie(dto_produto);
                DataTable produtoRetalho = bll_produto.BuscarRetalho(dto_produto);

                if (oper > 0)
                {
                    for (int i = 0; i < listaProdutoCategoria.Rows.Count; i++)
                    {
                        ListViewItem item = new ListViewItem();
                        item = this.listViewCategoria.Items.Add(listaProdutoCategoria.Rows[i]["categoria"].ToString());
                        item.SubItems.Add(listaProdutoCategoria.Rows[i]["ID_CATEGORIA"].ToString());
                    }
                    for (int i = 0; i < listaProdutoSubistituto.Rows.Count; i++)
                    {
                        ListViewItem item = new ListViewItem();
                        item = this.listViewProdutosSubistitutos.Items.Add(listaProdutoSubistituto.Rows[i]["produto"].ToString());
                        item.SubItems.Add(listaProdutoSubistituto.Rows[i]["ID_PRODUTO_SUBISTITUTO"].ToString());
                    }
                    for (int i = 0; i < listaProdutoFornecedor.Rows.Count; i++)
                    {
                    }
                    for (int i = 0; i < listaProdutoComposicao.Rows.Count; i++)
                    {
                        ListViewItem item = new ListViewItem();
                        item = this.listViewProdutosCoposicao.Items.Add(listaProdutoComposicao.Rows[i]["DESCRICAO"].ToString());
                        item.SubItems.Add(listaProdutoComposicao.Rows[i]["PRECO_VENDA"].ToString());
                        item.SubItems.Add(listaProdutoComposicao.Rows[i]["QTD"].ToString());
                        item.SubItems.Add(listaProdutoComposicao.Rows[i]["ID_PRODUTO_COMPOSICAO"].ToString());
                        // Each composition row overwrites txtPercentagem, so the last row's
                        // percentage is the one shown and later saved for all rows.
                        txtPercentagem.Text = listaProdutoComposicao.Rows[i]["PERCENTAGEM"].ToString();
                    }
                    for (int i = 0; i < listaBuscarProdutoPromocaoDesconto.Rows.Count; i++)
                    {
                        ListViewItem item = new ListViewItem();
                        item = this.listViewDescontosPromocao.Items.Add(listaBuscarProdutoPromocaoDesconto.Rows[i]["DESCRICAO"].ToString());
                        item.SubItems.Add(listaBuscarProdutoPromocaoDesconto.Rows[i]["QTD"].ToString());
                        item.SubItems.Add(listaBuscarProdutoPromocaoDesconto.Rows[i]["PERCENTAGEM"].ToString());
                        item.SubItems.Add(listaBuscarProdutoPromocaoDesconto.Rows[i]["ID_PROMOCAO_DESCONTO"].ToString());
                    }
                    // The serial-number tab is shown and filled only when buscarNumeroSerie
                    // returns 1.
                    if (bll_produto.buscarNumeroSerie(dto_produto) == 1)
                    {
                        xtraTabPage8.PageVisible = true;
                        for (int i = 0; i < numeroSerie.Rows.Count; i++)
                        {
                            ListViewItem item = new ListViewItem();
                            item = this.listViewNumeroSerie.Items.Add(numeroSerie.Rows[i]["NUMERO_SERIE"].ToString());
                            item.SubItems.Add(numeroSerie.Rows[i]["ID_PROMOCAO_SERIE"].ToString());
                        }
                    }

                    // The total is recomputed only when rows were loaded, so an empty composition
                    // leaves txtPrecoTotalPVP unchanged.
                    if (listViewProdutosCoposicao.Items.Count > 0)
                        calcularTotal();

                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Price is cost plus a margin percentage, and VAT and profit are derived from it. Without
        /// the fixed-margin setting the margin comes from txtMargem, with empty text as 0; with it,
        /// the margin is the configured value and the price is editable only when checkParticular
        /// is checked. Example: cost 100, margin 25, tax 14 gives price 125.00, VAT 17.50, with VAT
        /// 142.50 and profit 25.00. Parse failures are swallowed, leaving the later fields
        /// unchanged.
        /// </summary>
        private void calcularPrecoSegundoAmargemLucro()
        {
          
            try
            {
                if (!config_BLL.Bool("TESOURARIACALCULARPRECOMARGEMFIXA")) {
                
                double margem, taxa, preco;
                double converter = double.Parse(txtMargem.Text == string.Empty ? "0" : txtMargem.Text);

                double custo = double.Parse(txtCusto.Text);
                taxa = double.Parse(txtTaxa.Text);
                double percentagem = custo * converter / 100;
                percentagem = custo + percentagem;
                txtPreco.Text = percentagem.ToString("N2"); ;

                //IVA
                double iva = percentagem * taxa / 100;
                txtIVA.Text = iva.ToString("N2");
                txtPreComIva.Text = (percentagem + (iva)).ToString("N2");

                txtLucro.Text = (percentagem - custo).ToString("N2");

                }
                else
                {
                    if (checkParticular.Checked)
                        txtPreco.ReadOnly = false;
                    else
                        txtPreco.ReadOnly = true;
                
                    double conver = double.Parse(config_BLL.Valor("TESOURARIACALCULARPRECOMARGEMFIXA").ToString());

                    double custo = double.Parse(txtCusto.Text);
                    double taxa = double.Parse(txtTaxa.Text);
                    double percentagem = custo * conver / 100;
                    percentagem = custo + percentagem;
                    txtPreco.Text = percentagem.ToString("N2"); ;

                    double iva = percentagem * taxa / 100;
                    txtIVA.Text = iva.ToString("N2");
                    txtPreComIva.Text = (percentagem + (iva)).ToString("N2");

                    txtLucro.Text = (percentagem - custo).ToString("N2");


                }
                // With the tax-in-price setting, the price with tax is shown as the price itself.
                // The N2 text written above parses back because decimal.Parse accepts group
                // separators.
                if (config_BLL.Bool("TESOURARIAIMPOSTOPRECO"))
                {
                   decimal x = decimal.Parse(txtPreco.Text);
                   txtPreComIva.Text = x.ToString("N2");
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Binds the tax, IEC, product-type and exemption combos before anything sets their
        /// EditValue. Outside the "GERAL" regime the tax combo shows "Isento" and the exemption
        /// combo is disabled. The whole handler swallows exceptions, so a failure leaves the form
        /// partly filled.
        /// </summary>
        private void frm_CadFornecedor_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = BLL.Modulo.BLL_icon.Icon();
                _Instancia = this;
                this.cbxServico.Enabled = false;
                this.cbxServico.Checked = false;
                this.cbxI.Checked = false;
                this.cbxI.Enabled = false;
                this.listImposto();
                this.listIec();
                this.listTipoProduto();
                this.listMotivoIsencao();
                if (cadastra == false)
                    _Instancia = this;


                if (bLL_Empresa.buscarRegimeEmpresa() == "GERAL")
                {
                    this.cbxImposto.Enabled = true;
                }
                else
                {
                    cbxImposto.Text = "Isento";
                    this.cbxMotivoIsencao.Enabled = false;
                }

                if (config_BLL.Bool("TESOURARIACALCULARPRECOMARGEMFIXA"))
                    txtPreco.ReadOnly = true;

                // A new product gets a generated UPC, the configured sales account and the default
                // brand, and then its models are bound.
                if (oper == 0)
                {
                    this.txtUPC.Text = suporte.codProduto();
                    this.txtcontavenda.Text = config_BLL.Valor("CONTAPRODUTOVENDA").ToString();
                    this.cbxprodutovenda.Text = config_BLL.String("CONTAPRODUTOVENDA");
                    _Instancia = this;
                    txt_marca.Text = bll_marca.ListarSemMarca();
                    dto_modelo.ID_MARCA = Convert.ToInt32(bll_marca.ListarSemMarcaID());
                    listModelo();
                }
                else
                {
                        // For an existing product the brand is read and its models are bound
                        // before validarId, so the model EditValue that validarId sets can find
                        // its row.
                        try {
                            dtProdutos = bll_produto.BuscarDadosProduto(oper);
                            this.dgvfornecedor.DataSource = bll_produto.BuscarDadosProdutoFornecedor(oper);
                            this.dgvLocalizacao.DataSource = bll_produto.BuscarDadosProdutoLocalizacao(oper);
                            this.txt_marca.Text = dtProdutos.Rows[0]["MARCA"].ToString();
                            listModelo();

                            this.validarId();

                            if (bll_produto.produtovedido(oper))
                                this.cbxServico.Enabled = false;
                        } 
                        catch{}
                }
                // Geral() runs only for a new product, after the default brand and models are
                // bound.
                if (oper == 0)
                    Geral();
                if (Configuracao.DTO_configura.IDMUDULO == 5)
                    btnEntrada.Visible = false;

                // The font is added only when FonteExiste reports it missing.
                if (!FonteExiste())
                {
                fonte.fonteadd();
                }

                // Writes the stored margin back to txtMargem last, after all the steps above have
                // run.
                txtMargem.Text = MargemMark;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When the primary screen is at most 1366 wide or 800 tall, groupControl is undocked and
        /// sized to the client area less 20 by 140, placed at (10, 80). Example: a 1300 by 700
        /// client area gives a 1280 by 560 group. The primary screen is used even when the form
        /// sits on another monitor.
        /// </summary>
        private void AjustarGroupControl()
        {
            int larguraTela = Screen.PrimaryScreen.Bounds.Width;
            int alturaTela = Screen.PrimaryScreen.Bounds.Height;

            if (larguraTela <= 1366 || alturaTela <= 800)
            {
           
                this.groupControl.Anchor = AnchorStyles.None;
                this.groupControl.Dock = DockStyle.None;

                // Ajusta o tamanho e posição de forma fixa
                this.groupControl.Size = new Size(this.ClientSize.Width - 20, this.ClientSize.Height - 140);
                this.groupControl.Location = new Point(10, 80);

                // Reaplica layout
                this.groupControl.PerformLayout();
                this.groupControl.Invalidate();
                this.groupControl.Update();
            }
            else
            {
                // Tela maior
            }
        }
        /// <summary>
        /// Reformats on MouseLeave rather than on losing focus, so leaving the box with the
        /// keyboard does not trigger it.
        /// </summary>
        private void txtPreco_MouseLeave(object sender, EventArgs e)
        {
            txtPreco.Text = dados.separadorDeUnidade(txtPreco.Text);
        }
        /// <summary>
        /// Each key press is passed to dados.verMoeda together with the current text.
        /// </summary>
        private void txtPreco_KeyPress(object sender, KeyPressEventArgs e)
        {
            dados.verMoeda(txtPreco.Text, e);
        }
        private void txtIVA_KeyPress(object sender, KeyPressEventArgs e)
        {
            dados.verMoeda(txtIVA.Text, e);
        }
        private void txtIVA_MouseLeave(object sender, EventArgs e)
        {
            txtIVA.Text = dados.separadorDeUnidade(txtIVA.Text);
        }
        /// <summary>
        /// VAT is the price times the rate divided by 100, and the price with VAT is their sum; the
        /// price is written back unformatted. Example: price 200 and rate 14 give VAT 28 and 228.
        /// With the tax-in-price setting the price with VAT becomes the price at N2 and IEC is
        /// computed again. Any parse error is swallowed.
        /// </summary>
        public void calcularPreco()
        {
            try
            {
                decimal preco, preco2;
                if (txtTaxa.Text != "")
                {
                    preco = decimal.Parse(txtPreco.Text);
                    txtPreco.Text = preco.ToString();
                    preco2 = preco * decimal.Parse(txtTaxa.Text) / 100;
                    txtIVA.Text = preco2.ToString();

                    txtPreComIva.Text = (preco + preco2).ToString();
                    calcularPrecoIec();

                    if (!config_BLL.Bool("TESOURARIAIMPOSTOPRECO"))
                    {
                    }
                    else
                    {
                        preco = decimal.Parse(txtPreco.Text);
                        txtPreComIva.Text = preco.ToString("N2");
                        calcularPrecoIec();
                    }
                }
                else
                {
                    // Without a tax rate only the price is rewritten and IEC recomputed; txtIVA
                    // keeps its old value and calcularPrecoIec reads it.
                    preco = decimal.Parse(txtPreco.Text);
                    txtPreco.Text = preco.ToString();
                    calcularPrecoIec();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The IEC amount is the price times the IEC rate divided by 100, and txtIECIVA shows price
        /// plus VAT plus IEC. Example: price 200, VAT 28 and rate 5 give 10 and 238. An empty VAT
        /// box counts as 0, and an empty rate shows 0.00. There is no try here, so parse errors
        /// reach the caller; calcularPreco catches them.
        /// </summary>
        public void calcularPrecoIec()
        {
            decimal preco, preco2,iva=0;
            decimal preco3 = 0;
            if (txtTaxaIEC.Text != "")
            {
                if (txtIVA.Text!= "")
                    iva = decimal.Parse(txtIVA.Text);

                preco = decimal.Parse(txtPreco.Text);
                preco3 = preco * decimal.Parse(txtTaxaIEC.Text) / 100;
                txtIECIVA.Text = (preco + iva + preco3).ToString();
            }
            else
            {
                txtIECIVA.Text = 0.ToString("N2");
            }
            
        }

      
    }


}
