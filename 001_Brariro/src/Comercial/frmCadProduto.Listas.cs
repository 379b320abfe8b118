/*
 * Backs a product-registration form: it fills lookup combo boxes, loads an existing product into
 * the editors, keeps in-memory ListView lists (categories, substitutes, quantity discounts,
 * composition, serial numbers) and writes those lists through bll_produto when the product is
 * saved. The Load handler drives setup: it binds the lookups first, then either prepares a new
 * product or, when oper is above zero, calls validarId, which fills the fields and then calls
 * getOutrosDadosParaEditarProduto to load the lists. The register methods use the shared
 * dto_produto and pick the product id from oper or from ListarUltimoProduto depending on oper and
 * cadastra. Price fields are derived from cost, margin, tax and IEC rate by the calcular methods.
 */
using BLL.Comercial;
using BLL.ConfiguracaoBLL;
using BLL.Modulo;
using BLL.SMSOutbox;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brariro.Utilidades;
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;

namespace Brariro.Comercial
{
    public partial class frmCadProduto : XtraForm
    {
        /// <summary>
        /// Lists models filtered by the brand text in txt_marca, so txt_marca must be filled first;
        /// ItemIndex 0 then selects the first model returned.
        /// </summary>
        public void listModelo()
        {
            cbxModelo.Properties.DataSource = bll_modelo.ListarModeloPorMArca(txt_marca.Text);
            cbxModelo.Properties.DisplayMember = "DESCRICAO";
            cbxModelo.Properties.ValueMember = "ID_MODELO";
            cbxModelo.ItemIndex = 0;
        }
        /// <summary>
        /// Binds the tax combo and puts a "--Selecionar--" row first, whose ID value 0 stands for
        /// no tax chosen.
        /// </summary>
        public void listImposto()
        {
            DataTable dt = new DataTable();
            dt = bll_Imposto.ListarImposto();

            // The placeholder is filled by position: columns 0 and 2 get 0 and column 1 the
            // caption, so the table from ListarImposto needs at least three columns with text
            // allowed in column 1.
            DataRow dr = dt.NewRow();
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
        /// Binds the exemption-reason combo showing NORMA_APLICAVEL; the reason description box is
        /// made read-only so it is only filled by code.
        /// </summary>
        public void listMotivoIsencao()
        {
            cbxMotivoIsencao.Properties.DataSource = bll_motivo_isencao.ListarMotivoIsencao();
            cbxMotivoIsencao.Properties.DisplayMember = "NORMA_APLICAVEL";
            cbxMotivoIsencao.Properties.ValueMember = "ID";

            txtDescicaoMotivoIsencao.ReadOnly = true;
        }

        
        /// <summary>
        /// Binds the IEC combo and preselects the first row's id; any exception is swallowed and
        /// leaves the combo as it was.
        /// </summary>
        public void listIec()
        {
            try
            {
                cbxIEC.Properties.DataSource = bll_motivo_isencao.ListarIEC();
                cbxIEC.Properties.DisplayMember = "descricao";
                cbxIEC.Properties.ValueMember = "id";
                cbxIEC.TabIndex = 0;

                // The data source is read back as a DataTable; if ListarIEC returned another type
                // or no rows, no value is preselected.
                var dt = cbxIEC.Properties.DataSource as DataTable;
                if (dt != null && dt.Rows.Count > 0)
                {
                    cbxIEC.EditValue = dt.Rows[0]["id"];
                }
            }
            catch { }
        }

        /// <summary>
        /// Same pattern as listIec for product types: bind, then preselect the first row's id, with
        /// errors swallowed.
        /// </summary>
        public void listTipoProduto()
        {
            try
            {
                cbxTipoProduto.Properties.DataSource = bll_motivo_isencao.ListarTIPOPRODUTO();
                cbxTipoProduto.Properties.DisplayMember = "descricao";
                cbxTipoProduto.Properties.ValueMember = "id";
                cbxTipoProduto.TabIndex = 1;

                var dt = cbxTipoProduto.Properties.DataSource as DataTable;
                if (dt != null && dt.Rows.Count > 0)
                {
                    cbxTipoProduto.EditValue = dt.Rows[0]["id"];
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns true when a category row already has this exact text in its first column; the
        /// comparison is ordinal and case-sensitive, and the loop stops at the first match because
        /// i is part of its condition.
        /// </summary>
        public bool checkItem(String produto)
        {
            bool i = false;
            // Check whether the item exists in the ListView or not
            for (int index = 0; index < listViewCategoria.Items.Count && i == false; index++)
            {
                if (listViewCategoria.Items[index].SubItems[0].Text == produto)
                    i = true;
            }
            return i; // if not found return false
        }

        /// <summary>
        /// Duplicate check for the substitutes list by exact description match in column 0,
        /// stopping at the first hit.
        /// </summary>
        public bool checkProdutosSubistitutos(String decricao)
        {
            bool i = false;
            // Check whether the item exists in the ListView or not
            for (int index = 0; index < listViewProdutosSubistitutos.Items.Count && i == false; index++)
            {
                if (listViewProdutosSubistitutos.Items[index].SubItems[0].Text == decricao)
                    i = true;
            }
            return i; // if not found return false
        }

        /// <summary>
        /// Duplicate check for the quantity-discount list by description in column 0.
        /// </summary>
        public bool checkProdutosDescontosPromocao(String decricao)
        {
            bool i = false;
            // Check whether the item exists in the ListView or not
            for (int index = 0; index < listViewDescontosPromocao.Items.Count && i == false; index++)
            {
                if (listViewDescontosPromocao.Items[index].SubItems[0].Text == decricao)
                    i = true;
            }
            return i; // if not found return false
        }

        /// <summary>
        /// Duplicate check for the composition list by description in column 0.
        /// </summary>
        public bool checkProdutosCoposicao(String decricao)
        {
            bool i = false;
            // Check whether the item exists in the ListView or not
            for (int index = 0; index < listViewProdutosCoposicao.Items.Count && i == false; index++)
            {
                if (listViewProdutosCoposicao.Items[index].SubItems[0].Text == decricao)
                    i = true;
            }
            return i; // if not found return false
        }

        /// <summary>
        /// Adds the category held in the fields decricao_categoria and ID_categoria, which the
        /// caller must set first; an empty description adds nothing. Rows are laid out as
        /// description then id, and registarProdutoCategoria reads the id from column 1.
        /// </summary>
        public void addListCategoria()
        {
            if (decricao_categoria != "")
            {
                if (!checkItem(decricao_categoria))
                {
                    var item = new ListViewItem();

                    item = listViewCategoria.Items.Add(decricao_categoria);
                    item.SubItems.Add(Convert.ToString(ID_categoria));
                }
                else
                {
                    MessageBox.Show("Categoria Ja adicionada");
                }

            }

        }

        public void addListFornecedor(String decricao, int id)
        {

        }

        /// <summary>
        /// Adds a substitute product as description then id; a duplicate description only shows a
        /// message.
        /// </summary>
        public void addListprodutosSubistitutos(String decricao, int id)
        {
            if (!checkProdutosSubistitutos(decricao))
            {
                var item = new ListViewItem();

                item = listViewProdutosSubistitutos.Items.Add(decricao);
                item.SubItems.Add(Convert.ToString(id));
            }
            else
            {
                MessageBox.Show("Produto Já adicionada");
            }
        }

        /// <summary>
        /// Adds a discount row as description, quantity, percentage. For a duplicate description
        /// nothing is added; instead udpadeIten rewrites whichever row is currently selected.
        /// </summary>
        public void addListprodutosPromocaoDescontoSubistitutos(String decricao, int Qtd, decimal percentual)
        {
            if (!checkProdutosDescontosPromocao(decricao))
            {
                var item = new ListViewItem();

                item = listViewDescontosPromocao.Items.Add(decricao);
                item.SubItems.Add(Convert.ToString(Qtd));
                item.SubItems.Add(Convert.ToString(percentual));
            }
            else
            {
                udpadeIten();
            }
        }

        /// <summary>
        /// Overwrites the first selected discount row with the DESCRICAO_DESCONTO, QTD_DESCONTO and
        /// PERCENTAL_DESCONTO fields; with no selection nothing changes.
        /// </summary>
        public void udpadeIten()
        {
            if (listViewDescontosPromocao.SelectedItems.Count != 0) //ver se algum item foi selecionado      
            {
                ListViewItem listItem = listViewDescontosPromocao.SelectedItems[0];
                listItem.SubItems[0].Text = DESCRICAO_DESCONTO;
                listItem.SubItems[1].Text = QTD_DESCONTO.ToString();
                listItem.SubItems[2].Text = PERCENTUAL_DESCONTO.ToString();
            }
        }
        /// <summary>
        /// Adds a composition row as description, price, quantity, id, with quantity always
        /// starting at 1, then refreshes the total. registarProdutoCoposicao reads quantity from
        /// column 2 and id from column 3, so the column order must stay in step.
        /// </summary>
        public void addListprodutosComposicao(String decricao, int id, decimal preco)
        {
            if (!checkProdutosCoposicao(decricao))
            {
                var item = new ListViewItem();

                item = listViewProdutosCoposicao.Items.Add(decricao);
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
        /// Sums the price column (index 1) of every composition row; the quantity column is not
        /// used. Example: rows priced 10.50 and 4.25 give 14.75, shown with two decimals. Text that
        /// does not parse as decimal throws.
        /// </summary>
        private void calcularTotal()
        {
            decimal valor;
            valor = 0;
            foreach (ListViewItem itm in listViewProdutosCoposicao.Items)
            {
                valor += decimal.Parse(itm.SubItems[1].Text);
            }
            txtPrecoTotalPVP.Text = valor.ToString("N2");
        }

        /// <summary>
        /// Loads product oper into the editors; nothing happens for oper 0. Row 0 of
        /// BuscarDadosProduto is read, so a missing product throws, and the Load handler's catch
        /// stops the rest of the filling silently.
        /// </summary>
        private void validarId()
        {
            if (oper > 0)
            {
                // An empty OPERACAO clears cadastra, so the save methods later use oper as the
                // product id instead of ListarUltimoProduto.
                if (OPERACAO == "") cadastra = false;
                bll_produto.Ptb_imagem(picLogo, oper);
                dtProdutos = bll_produto.BuscarDadosProduto(oper);
                imagem = bll_produto.Ptb_imagemExiste(oper);

                txt_barra.Text = dtProdutos.Rows[0]["BARRA"].ToString();
                txtUPC.Text = dtProdutos.Rows[0]["CODIGOUPCUEN"].ToString();
                txtDescricao.Text = dtProdutos.Rows[0]["DESCRICAO_COM_MOTIVO_ISECAO"].ToString();
                cbxModelo.EditValue = dtProdutos.Rows[0]["ID_MODELO"];
                // The card discount must be integer text; a decimal or empty value throws here and
                // the fields after this line stay unfilled.
                numdesconto.Value = Convert.ToInt32(dtProdutos.Rows[0]["DESCONTO_CARTAO"].ToString());
                cbxImposto.EditValue = dtProdutos.Rows[0]["ID_IMPOSTO"];
                txtStockMax.Text = dtProdutos.Rows[0]["STOCK_MAX"].ToString();
                txtStockMin.Text = dtProdutos.Rows[0]["STOCK_MIN"].ToString();
                // "Exclusão".ToUpper() yields "EXCLUSÃO"; the stored tax rate is shown only when
                // the company regime is something other than that.
                if (bLL_Empresa.buscarRegimeEmpresa() != "Exclusão".ToUpper()) txtTaxa.Text = dtProdutos.Rows[0]["TAXA"].ToString();

                //Menu Preco
                MargemMark = dtProdutos.Rows[0]["MARGEM_LUCRO"].ToString();
                txtCusto.Text = dtProdutos.Rows[0]["CUSTO"].ToString();
                txtMargem.Text = MargemMark;
                txtPreco.Text = dtProdutos.Rows[0]["PRECO_BASE"].ToString();

                // Flags stored as the string "1" (or "SERVICO" for the type) become checked boxes;
                // any other value, including NULL, leaves them unchecked.
                cbxServico.Checked = dtProdutos.Rows[0]["TIPO"].ToString() == "SERVICO";
                checkParticular.Checked = dtProdutos.Rows[0]["LUCRO_PARCIAL"].ToString() == "1";
                checkmedidaM2.Checked = dtProdutos.Rows[0]["MEDIDA_M2"].ToString() == "1";
                checMedidaBalanca.Checked = dtProdutos.Rows[0]["MEDIDA_BALANCA"].ToString() == "1";
                checLote.Checked = dtProdutos.Rows[0]["LOTE"].ToString() == "1";
                cbxI.Checked = dtProdutos.Rows[0]["VENDER"].ToString() == "1";
                checConfecionavel.Checked = dtProdutos.Rows[0]["CONFECIONAVEL"].ToString() == "1";
                spinTempo.Text = dtProdutos.Rows[0]["TEMPODURACAO"].ToString();
                checNumeroSerie.Checked = dtProdutos.Rows[0]["NUMERO_SERIE"].ToString() == "1";
                checkServicoTercerizado.Checked = dtProdutos.Rows[0]["SERVICO_TERCEIRIZADO"].ToString() == "1";
                checkRetalho.Checked = dtProdutos.Rows[0]["RETAHAR_PRODUTO"].ToString() == "1";
                checkPrecoVendaAtendimento.Checked = dtProdutos.Rows[0]["PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO"].ToString() == "1";

                cbxMotivoIsencao.EditValue = dtProdutos.Rows[0]["ID_MOTIVO_ISENCAO"];
                cbxIEC.EditValue = dtProdutos.Rows[0]["ID_IEC"];
                cbxTipoProduto.EditValue = dtProdutos.Rows[0]["TIPO_PRODUTO"];

                txtUnidade.Text = dtProdutos.Rows[0]["UNIDADE"].ToString();
                // Products with no unit default to "UNI".
                if (string.IsNullOrEmpty(txtUnidade.Text)) txtUnidade.Text = "UNI";

                txtcontavenda.Text = dtProdutos.Rows[0]["CONTA"].ToString();
                cbxprodutovenda.Text = dtProdutos.Rows[0]["TIPOLANCAMENTO"].ToString();

                // The lists are loaded after the main fields, using the same oper.
                getOutrosDadosParaEditarProduto();
                // When cloning, a fresh product code replaces the loaded one so the copy does not
                // reuse the source's UPC.
                if (OPERACAO == "Clonar") txtUPC.Text = suporte.codProduto();
                txtDescricaoEstrageiro.Text = dtProdutos.Rows[0]["DESCRICAO_ESTRAGEIRO"].ToString();
            }
        }

        private void registarFornecedorProduto()
        {

        }

        /// <summary>
        /// Saves every substitute row for a non-service product, reading the id from column 1. The
        /// product id always comes from ListarUltimoProduto here, even when editing, so this is
        /// meant to run after the product itself has been registered.
        /// </summary>
        private void registarProdutoSubistituto()
        {
            if (!cbxServico.Checked)
            {
                if (listViewProdutosSubistitutos.Items.Count > 0)
                {
                    dto_produto.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                    dto_produto.ID_PRODUTO = bll_produto.ListarUltimoProduto(dto_produto);
                    foreach (ListViewItem item in listViewProdutosSubistitutos.Items)
                    {
                        dto_produto.ID_PRODUTO_SUBISTITUTO = Convert.ToInt32(item.SubItems[1].Text);
                        bll_produto.RegistarProdutoSubistituto(dto_produto);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the stored composition of a non-service product with the list contents. The id
        /// is oper when editing (oper above zero and cadastra false), otherwise the value from
        /// ListarUltimoProduto.
        /// </summary>
        private void registarProdutoCoposicao()
        {
            try
            {
                if (!cbxServico.Checked)
                {
                    if (listViewProdutosCoposicao.Items.Count > 0)
                    {
                        dto_produto.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                        if (oper == 0 || cadastra) dto_produto.ID_PRODUTO = bll_produto.ListarUltimoProduto(dto_produto);
                        else dto_produto.ID_PRODUTO = oper;

                        // Deleting first makes a re-save replace the composition instead of adding
                        // the rows again.
                        bll_produto.delete(dto_produto);
                        foreach (ListViewItem item in listViewProdutosCoposicao.Items)
                        {
                            dto_produto.ID_PRODUTO_COMPOSICAO = Convert.ToInt32(item.SubItems[3].Text);
                            dto_produto.QTD = Convert.ToInt32(item.SubItems[2].Text);
                            // The same percentage from txtPercentagem is written on every
                            // composition row; empty text counts as 0.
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
        /// Registers the remnant link only when a parent product ID_PRODUTO_GROSSO is set;
        /// spinQtdRetalho must hold integer text or the conversion throws to the caller.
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
        /// If the user still has stock-entry cart rows in this module, offers to open the stock
        /// entry screen modally before closing. Whatever the answer, fechar is cleared and the form
        /// is disposed at the end.
        /// </summary>
        private void validarCarrinho()
        {
            dto_carrinhoEntrada.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
            dto_carrinhoEntrada.ID_MODULO = frmPrincipal.ID_MODULO;
            if (bll_carrinhoEntrada.BuscarCarrinhoEntrada(dto_carrinhoEntrada).Rows.Count > 0)
            {
                if (XtraMessageBox.Show("Tem Produto no Carrinho de Compra Deseja Finalizar a Compra?", "Informação",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    frmEntradaEmStock frm = new frmEntradaEmStock();
                    frm.ShowDialog();
                    fechar = false;
                    this.Dispose();
                }
            }
            fechar = false;
            this.Dispose();
        }

        /// <summary>
        /// Writes each discount row as description, quantity and percentage. Loaded rows carry a
        /// fourth id column that is not read here.
        /// </summary>
        private void registarProdutoPromocaoDesconto()
        {
            //Adicionar Descontos
            if (listViewDescontosPromocao.Items.Count > 0)
            {
                dto_produto.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                // Uses oper when editing an existing product (oper above zero and cadastra false),
                // otherwise the id from ListarUltimoProduto.
                dto_produto.ID_PRODUTO = oper > 0 && !cadastra ? oper : bll_produto.ListarUltimoProduto(dto_produto);
                foreach (ListViewItem item in listViewDescontosPromocao.Items)
                {
                    dto_produto.DESCRICAO = item.SubItems[0].Text;
                    dto_produto.QTD = Convert.ToInt32(item.SubItems[1].Text);
                    dto_produto.PERCENTAGEM = Convert.ToDecimal(item.SubItems[2].Text);
                    bll_produto.RegistarProdutoPromocao(dto_produto);
                }
            }
        }

        /// <summary>
        /// Writes every category in the list, reading the id from column 1, with the same choice
        /// between oper and ListarUltimoProduto as the discounts.
        /// </summary>
        private void registarProdutoCategoria()
        {
            //Adicionar Categoria
            if (listViewCategoria.Items.Count > 0)
            {
                dto_produto.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                if (oper > 0 && !cadastra) dto_produto.ID_PRODUTO = oper;
                else dto_produto.ID_PRODUTO = bll_produto.ListarUltimoProduto(dto_produto);

                foreach (ListViewItem item in listViewCategoria.Items)
                {
                    dto_produto.ID_CATEGORIA = Convert.ToInt32(item.SubItems[1].Text);
                    bll_produto.RegistarProduto_Categoria(dto_produto);
                }
            }
        }

        /// <summary>
        /// Searches serial numbers by the typed text, shows the serial tab, and replaces the list
        /// contents with the results as serial number then id.
        /// </summary>
        void PesquisarPorNumeroSerie()
        {
            dto_produto.DESCRICAO_NUMERO_SERIE = txtPesquisarNumeroSerie.Text;
            DataTable dt = bll_produto.BuscarProdutoPorNumeroserie(dto_produto);

            //Garanntir que a pagina esteja visivel
            xtraTabPage8.PageVisible = true;
            listViewNumeroSerie.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var item = new ListViewItem();
                item = listViewNumeroSerie.Items.Add(dt.Rows[i]["NUMERO_SERIE"].ToString());
                item.SubItems.Add(dt.Rows[i]["ID_PROMOCAO_SERIE"].ToString());
            }
        }
        /// <summary>
        /// Fills the lists for the product in oper, only when oper is above zero. Any exception is
        /// swallowed, so a failed query leaves the lists partly filled without a message.
        /// </summary>
        private void getOutrosDadosParaEditarProduto()
        {
            //Buscar Categoria do Produto
            try
            {
                dto_produto.ID_PRODUTO = oper;
                DataTable dtCategoria = bll_produto.listaProdutoCategoria(dto_produto);
                // A product with no stored category gets "Geral" with id 1 added to the list; the
                // field is reset to empty afterwards so a later addListCategoria call does not
                // reuse it.
                if (dtCategoria.Rows.Count == 0)
                {
                    decricao_categoria = "Geral";
                    ID_categoria = 1;
                    addListCategoria();
                    decricao_categoria = string.Empty;
                }
                //Buscar Produto Subistituto
                DataTable dtProdutoSubistituto = bll_produto.listaProdutoSubistituto(dto_produto);

                //Buscar Fornecedor do Produto
                DataTable dtFornecedor = bll_produto.listaProdutoFornecedor(dto_produto);

                //Buscar Produto Composicao do Produto
                DataTable dtComposicao = bll_produto.listaProdutoComposicao(dto_produto);

                //Buscar Descontos no produto por quantidade e percentagem
                DataTable dtPromocaoDesconto = bll_produto.BuscarProdutoPromocaoDesconto(dto_produto);

                //Produto com numero de serie
                DataTable dtNumeroSerie = bll_produto.BuscarNumeroserie(dto_produto);

                //Retalho do produto
                DataTable dtRetalho = bll_produto.BuscarRetalho(dto_produto);

                if (oper > 0)
                {
                    //Inserir Categorias
                    for (int i = 0; i < dtCategoria.Rows.Count; i++)
                    {
                        var item = new ListViewItem();
                        item = listViewCategoria.Items.Add(dtCategoria.Rows[i]["categoria"].ToString());
                        item.SubItems.Add(dtCategoria.Rows[i]["ID_CATEGORIA"].ToString());
                    }
                    //alimentando item Produto Sibistituto
                    for (int i = 0; i < dtProdutoSubistituto.Rows.Count; i++)
                    {
                        var item = new ListViewItem();
                        item = listViewProdutosSubistitutos.Items.Add(dtProdutoSubistituto.Rows[i]["produto"].ToString());
                        item.SubItems.Add(dtProdutoSubistituto.Rows[i]["ID_PRODUTO_SUBISTITUTO"].ToString());
                    }
                    //Preencher o Menu Produto Composicao
                    for (int i = 0; i < dtComposicao.Rows.Count; i++)
                    {
                        var item = new ListViewItem();
                        item = listViewProdutosCoposicao.Items.Add(dtComposicao.Rows[i]["DESCRICAO"].ToString());
                        item.SubItems.Add(dtComposicao.Rows[i]["PRECO_VENDA"].ToString());
                        item.SubItems.Add(dtComposicao.Rows[i]["QTD"].ToString());
                        item.SubItems.Add(dtComposicao.Rows[i]["ID_PRODUTO_COMPOSICAO"].ToString());
                        // The percentage box is overwritten on each composition row, so the last
                        // row's value is what remains shown.
                        txtPercentagem.Text = dtComposicao.Rows[i]["PERCENTAGEM"].ToString();
                    }
                    //Menu Descontos na Promocao
                    for (int i = 0; i < dtPromocaoDesconto.Rows.Count; i++)
                    {
                        var item = new ListViewItem();
                        item = listViewDescontosPromocao.Items.Add(dtPromocaoDesconto.Rows[i]["DESCRICAO"].ToString());
                        item.SubItems.Add(dtPromocaoDesconto.Rows[i]["QTD"].ToString());
                        item.SubItems.Add(dtPromocaoDesconto.Rows[i]["PERCENTAGEM"].ToString());
                        item.SubItems.Add(dtPromocaoDesconto.Rows[i]["ID_PROMOCAO_DESCONTO"].ToString());
                    }
                    //Preencher Numero de serie
                    if (bll_produto.buscarNumeroSerie(dto_produto) == 1)
                    {
                        xtraTabPage8.PageVisible = true;
                        for (int i = 0; i < dtNumeroSerie.Rows.Count; i++)
                        {
                            var item = new ListViewItem();
                            item = listViewNumeroSerie.Items.Add(dtNumeroSerie.Rows[i]["NUMERO_SERIE"].ToString());
                            item.SubItems.Add(dtNumeroSerie.Rows[i]["ID_PROMOCAO_SERIE"].ToString());
                        }
                    }
                    // The composition total is refreshed once after loading, since these rows are
                    // added directly and not through addListprodutosComposicao.
                    if (listViewProdutosCoposicao.Items.Count > 0) calcularTotal();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Derives sale price, VAT, price with VAT and profit from cost, margin and tax rate.
        /// Example: cost 100, margin 25, tax 14 gives price 125.00, VAT 17.50, with VAT 142.50 and
        /// profit 25.00. Cost and tax must parse or the exception is swallowed and the fields stay
        /// as they were.
        /// </summary>
        private void calcularPrecoSegundoAmargemLucro()
        {
            try
            {
                // Without the fixed-margin setting the margin comes from txtMargem, with empty
                // text counted as 0.
                if (!config_BLL.Bool("TESOURARIACALCULARPRECOMARGEMFIXA"))
                {
                    double custo, preco2, margem, taxa;
                    margem = Double.Parse((txtMargem.Text == string.Empty) ? "0" : txtMargem.Text);
                    custo = Double.Parse(txtCusto.Text);
                    taxa = Double.Parse(txtTaxa.Text);
                    preco2 = (custo * margem) / 100 + custo;
                    txtPreco.Text = preco2.ToString("N2");

                    double iva;
                    iva = (preco2 * taxa) / 100;
                    txtIVA.Text = iva.ToString("N2");

                    txtPreComIva.Text = (preco2 + iva).ToString("N2");
                    txtLucro.Text = (preco2 - custo).ToString("N2");
                }
                else
                {
                    // With a fixed margin, the margin value comes from the configuration, and the
                    // price box is editable only when checkParticular is ticked.
                    if (checkParticular.Checked) txtPreco.ReadOnly = false;
                    else txtPreco.ReadOnly = true;
                    double custo, preco2, margem, taxa;
                    margem = Double.Parse(config_BLL.Valor("TESOURARIACALCULARPRECOMARGEMFIXA").ToString());
                    custo = Double.Parse(txtCusto.Text);
                    taxa = Double.Parse(txtTaxa.Text);
                    preco2 = (custo * margem) / 100 + custo;
                    txtPreco.Text = preco2.ToString("N2");

                    double iva;
                    iva = (preco2 * taxa) / 100;
                    txtIVA.Text = iva.ToString("N2");

                    txtPreComIva.Text = (preco2 + iva).ToString("N2");
                    txtLucro.Text = (preco2 - custo).ToString("N2");
                }

                // When this setting is on, the price is treated as already including tax, so the
                // with-VAT field shows the price itself.
                if (config_BLL.Bool("TESOURARIAIMPOSTOPRECO"))
                {
                    decimal newPreco = decimal.Parse(txtPreco.Text);

                    txtPreComIva.Text = newPreco.ToString("N2");
                }
            }
            catch { }
        }

        /// <summary>
        /// Setup order matters: the lookup combos are bound before validarId assigns their
        /// EditValue, and on edit txt_marca is set before listModelo so the model list matches the
        /// product's brand. Exceptions anywhere are swallowed.
        /// </summary>
        private void frm_CadFornecedor_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = BLL.Modulo.BLL_icon.Icon();
                _Instancia = this;
                listImposto();
                listIec();
                listTipoProduto();
                listMotivoIsencao();
                if (!cadastra) _Instancia = this;
                // Only the "GERAL" regime allows choosing a tax; any other regime shows "Isento"
                // and disables the exemption reason combo.
                if (bLL_Empresa.buscarRegimeEmpresa() == "GERAL")
                {
                    cbxImposto.Enabled = true;
                }
                else
                {
                    cbxImposto.Text = "Isento";
                    cbxMotivoIsencao.Enabled = false;
                }
                //Restricoes Menu Preco
                if (config_BLL.Bool("TESOURARIACALCULARPRECOMARGEMFIXA")) txtPreco.ReadOnly = true;

                // A new product gets a generated code, the default sales account from
                // configuration and the "sem marca" brand with its model list.
                if (oper == 0)
                {
                    txtUPC.Text = suporte.codProduto();
                    txtcontavenda.Text = config_BLL.Valor("CONTAPRODUTOVENDA").ToString();
                    cbxprodutovenda.Text = config_BLL.String("CONTAPRODUTOVENDA");

                    //Quando criar um produto novo este ira tomar a marca por defeito SEM MARCA
                    _Instancia = this;
                    txt_marca.Text = bll_marca.ListarSemMarca();
                    dto_modelo.ID_MARCA = Convert.ToInt32(bll_marca.ListarSemMarcaID());
                    listModelo();
                }
                else
                {
                    try
                    {
                        dtProdutos = bll_produto.BuscarDadosProduto(oper);
                        dgvfornecedor.DataSource = bll_produto.BuscarDadosProdutoFornecedor(oper);
                        dgvLocalizacao.DataSource = bll_produto.BuscarDadosProdutoLocalizacao(oper);
                        txt_marca.Text = dtProdutos.Rows[0]["MARCA"].ToString();
                        listModelo();
                        validarId();
                        // A product that returns true from produtovedido can no longer be switched
                        // between product and service.
                        if (bll_produto.produtovedido(oper)) cbxServico.Enabled = false;

                    }
                    catch
                    {

                    }
                }
                //Menu Geral
                if (oper == 0) Geral();
                //Validar se e confeccao e ocultar botao entrada em Stock
                if (MODEL.Configuracao.DTO_configura.IDMUDULO == 5) btnEntrada.Visible = false;
                // Calls fonte.fonteadd when FonteExiste returns false.
                if (!FonteExiste())
                {
                    fonte.fonteadd();
                }
                // MargemMark is re-applied as the last step, after everything above has run.
                txtMargem.Text = MargemMark;
            }
            catch (Exception) { }

        }
        /// <summary>
        /// On screens at most 1366 wide or 800 high, undocks the group control and sizes it to the
        /// client area minus margins. Example: a client area of 1350 by 760 gives 1330 by 620 at
        /// (10, 80), leaving 10 pixels at each side, 80 on top and 60 below.
        /// </summary>
        private void AjustarGroupControl()
        {

            int screenWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            int screenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;

            if ((screenWidth <= 1366) || (screenHeight <= 800))
            {
                groupControl.Anchor = AnchorStyles.None;
                groupControl.Dock = DockStyle.None;
                groupControl.Size = new System.Drawing.Size(
                    base.ClientSize.Width - 20,
                    base.ClientSize.Height - 140);
                groupControl.Location = new System.Drawing.Point(
                    10,
                    80);
                groupControl.PerformLayout();
                groupControl.Invalidate();
                groupControl.Update();
            }
        }
        /// <summary>
        /// Reformats the price text through dados.separadorDeUnidade when the pointer leaves the
        /// box.
        /// </summary>
        private void txtPreco_MouseLeave(object sender, EventArgs e)
        {
            txtPreco.Text = dados.separadorDeUnidade(txtPreco.Text);
        }

        /// <summary>
        /// Each key press is passed with the current text to dados.verMoeda.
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
        /// Recomputes VAT and totals from the typed price. Example: price 200 and tax 14 give VAT
        /// 28 and price with VAT 228. calcularPrecoIec runs after txtIVA is written, because it
        /// reads the VAT from that box. Parse errors are swallowed.
        /// </summary>
        public void calcularPreco()
        {
            decimal preco;
            decimal iva;
            try
            {
                if (txtTaxa.Text != "")
                {
                    preco = decimal.Parse(txtPreco.Text);
                    txtPreco.Text = preco.ToString();
                    iva = preco * decimal.Parse(txtTaxa.Text) / 100;
                    txtIVA.Text = iva.ToString();

                    txtPreComIva.Text = (preco + iva).ToString();
                    calcularPrecoIec();
                    // When prices already include tax, the with-VAT field is reset to the plain
                    // price and the IEC total is recalculated.
                    if (!config_BLL.Bool("TESOURARIAIMPOSTOPRECO"))
                    {

                    }
                    else
                    {
                        //calcular valor de iva no qual produto entrar
                        preco = decimal.Parse(txtPreco.Text);
                        txtPreComIva.Text = preco.ToString("N2");
                        calcularPrecoIec();
                    }
                }
                else
                {
                    // With no tax rate the VAT box is left untouched, so the IEC total uses
                    // whatever VAT text it already holds.
                    preco = decimal.Parse(txtPreco.Text);
                    txtPreco.Text = preco.ToString();
                    calcularPrecoIec();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Fills the price plus VAT plus IEC field. Example: price 200, VAT 28 and IEC rate 5 give
        /// IEC 10 and a total of 238. An empty IEC rate shows 0 with two decimals; an empty VAT box
        /// counts as 0.
        /// </summary>
        public void calcularPrecoIec()
        {
            decimal preco, iva;
            iva = 0;

            decimal iec;
            iec = 0;

            if (txtTaxaIEC.Text != "")
            {
                if (txtIVA.Text != "")
                    iva = decimal.Parse(txtIVA.Text);
                else
                    iva = 0;

                preco = decimal.Parse(txtPreco.Text);
                iec = preco * decimal.Parse(txtTaxaIEC.Text) / 100;


                txtIECIVA.Text = (preco + iva + iec).ToString();
            }
            else
            {
                txtIECIVA.Text = 0.ToString("N2");
            }
        }

        /// <summary>
        /// Every change to the price reruns Alcular.
        /// </summary>
        private void txtPreco_EditValueChanged(object sender, EventArgs e)
        {
            Alcular();
        }
    }
}
