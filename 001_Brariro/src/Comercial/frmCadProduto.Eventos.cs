/*
 * Event handlers for a product registration form. Choosing a tax loads its rate and, depending on
 * the company's regime, turns the exemption reason on or off or forces the product to be exempt;
 * cost, price and margin fields then recompute one another. Most buttons open a modal dialog and
 * only read its result after ShowDialog returns, often through shared fields that are set before a
 * list helper runs and cleared afterwards. Numeric fields filter keystrokes through the dados
 * helpers and fall back to "0" when left empty. The form also previews an EAN-13 barcode, opens a
 * web search and fetches a translation of the description over HTTP.
 */
using DevExpress.XtraGrid.Columns;
using FE;
using MODEL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace Brariro.Comercial
{
    public partial class frmCadProduto : DevExpress.XtraEditors.XtraForm
    {
        #region Method
        /// <summary>
        /// Rejects the placeholder, loads the rate for the chosen tax name, then branches on the
        /// company regime. Under "GERAL", a zero rate enables the exemption reason and marks its
        /// caption as required, while a non-zero rate disables it and clears its description. Under
        /// "EXCLUSÃO", the tax is forced to "Isento" at 0.00. Alcular then recomputes the totals.
        /// An exception from any step ends the handler with no message.
        /// </summary>
        private void cbxImposto_EditValueChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (cbxImposto.Text == "--Selecionar--")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Selecione um Imposto ou Isenção.");
                    return;
                }
                this.txtTaxa.Text = bll_Imposto.ListarTaxa(cbxImposto.Text); //TRIBUTARIO TAXA

                if (bLL_Empresa.buscarRegimeEmpresa() == "GERAL")
                {
                    if (Convert.ToDecimal(txtTaxa.Text) == 0)
                    {
                        cbxMotivoIsencao.Enabled = true;

                        layoutControlItem23.AllowHtmlStringInCaption = true;
                        // The EndsWith check keeps the red asterisk from being appended again each
                        // time another zero-rate tax is picked.
                        if (!layoutControlItem23.Text.EndsWith(" <color=Red>*</color>"))
                            layoutControlItem23.Text += " <color=Red>*</color>";
                    }
                    else
                    {
                        layoutControlItem23.AllowHtmlStringInCaption = true;
                        // Resets the caption to its plain text, which drops any asterisk added
                        // above.
                        layoutControlItem23.Text = "Motivo de Isenção:";

                        txtDescicaoMotivoIsencao.Text = string.Empty;
                        cbxMotivoIsencao.Enabled = false;
                    }
                }
                else
                    if (bLL_Empresa.buscarRegimeEmpresa() == ("Exclusão").ToUpper())
                {
                    // The check stops the handler from rewriting the rate and text when the tax is
                    // already "Isento".
                    if (cbxImposto.Text != "Isento")
                    {
                        txtTaxa.Text = 0.ToString("N2");
                        cbxImposto.Text = "Isento";
                    }
                }
                Alcular();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Parses cost and price as double and, when both are non-zero, sets profit = price − cost
        /// and margin % = profit × 100 / cost. For example, cost 200 and price 250 give profit 50
        /// and margin 25. The margin is written with default double formatting. If either field
        /// doesn't parse, nothing changes.
        /// </summary>
        private void txtPreco_EditValueChanged_1(object sender, EventArgs e)
        {
            try
            {
                double custa, pvp, valor;
                custa = double.Parse(txtCusto.Text);
                pvp = double.Parse(txtPreco.Text);
                // Requiring a non-zero cost keeps the margin division from running on a zero
                // divisor. Requiring a non-zero price skips half-entered values.
                if (custa!=0&& pvp !=0)
                {
                    valor = pvp - custa;
                    double valor2 = valor * 100 / custa;
                    txtMargem.Text = valor2.ToString();
                    txtLucro.Text = valor.ToString();
                    calcularPreco();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Recomputes the price from the margin only once a tax is chosen and the margin isn't
        /// empty. An empty margin is set to "0" later by txtMargem_Leave.
        /// </summary>
        private void txtMargem_EditValueChanged_1(object sender, EventArgs e)
        {
            if (cbxImposto.Text != "--Selecionar--")
            {
                if (this.txtMargem.Text != string.Empty) // Verificar se a txtMargem esta vazio
                {
                    calcularPrecoSegundoAmargemLucro();
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Taxa do Iva");
        }
        /// <summary>
        /// When the mouse leaves the cost field, its text is reformatted by
        /// dados.separadorDeUnidade.
        /// </summary>
        private void txtCusto_MouseLeave_1(object sender, EventArgs e)
        {
            this.txtCusto.Text = dados.separadorDeUnidade(this.txtCusto.Text);
        }
        /// <summary>
        /// Each keystroke goes to dados.verMoeda along with the field's current text. Price and
        /// margin use the same check, while the stock fields use verNumero.
        /// </summary>
        private void txtCusto_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            dados.verMoeda(txtCusto.Text, e);
        }
        /// <summary>
        /// Removes a category through removerItemProdutoCategoria. simpleButton3_Click_1 instead
        /// removes the selected rows from listViewCategoria directly.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            removerItemProdutoCategoria(1); //ELIMINAR CATEGORIA
        }
        /// <summary>
        /// A non-zero ID after the modal dialog closes means a category was picked. Its description
        /// and ID are set just before addListCategoria, and the description is cleared afterwards,
        /// the same order Geral uses.
        /// </summary>
        private void btnAddCategoria_Click(object sender, EventArgs e)//ADD CATEGORIA
        {
            frmCatgoria frm = new frmCatgoria();
            frm.ShowDialog();
            if (frm.ID_CATEGORIAA != 0)
            {
                decricao_categoria = frm.decricao_categoria;
                ID_categoria = frm.ID_CATEGORIAA;
                addListCategoria();
                decricao_categoria = "";
            }

        }
        private void simpleButton3_Click_1(object sender, EventArgs e)
        {
            foreach (var item in listViewCategoria.SelectedItems)
            {
                listViewCategoria.Items.Remove(item as ListViewItem);
            }//REMOTER CATEGORIA
        }
        /// <summary>
        /// After the supplier search closes, GetDadosFornecedor reads the choice, then
        /// NOME_FORNECEDOR is reset so the next search starts empty.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            frmPesquisarGeral frm = new frmPesquisarGeral("FORNECEDORES");
            frm.ShowDialog();
            GetDadosFornecedor();
            NOME_FORNECEDOR = "";
        }
        /// <summary>
        /// Loads only the rate, without the regime rules applied in cbxImposto_EditValueChanged_1.
        /// </summary>
        private void cbxImpo_EditValueChanged(object sender, EventArgs e)
        {
            this.txtTaxa.Text = bll_Imposto.ListarTaxa(cbxImposto.Text); //TRIBUTARIO TAXA
        }
        private void ribbonControl1_Click(object sender, EventArgs e)
        {
        }
        private void checConfecionavel_CheckedChanged(object sender, EventArgs e)
        {
            // The time spinner is editable only while the product is marked as confectionable.
            if (checConfecionavel.Checked)
                spinTempo.Enabled = true;
            else
                spinTempo.Enabled = false;
        }
        private void cbxServico_CheckedChanged(object sender, EventArgs e)
        {
            // The notice appears on every change of the checkbox, whether it is being checked or
            // unchecked.
            DevExpress.XtraEditors.XtraMessageBox.Show("A Retenção é usada apenas em serviços, e na emissão \nde Factura ou Factura Recibo, é Descontado\n quando usar um Cliente Colectivo com o respectivo NIF");
        }
        /// <summary>
        /// Loads the chosen file into picLogo and records in imagem that a picture was loaded. If
        /// loading throws, imagem keeps its previous value.
        /// </summary>
        private void simpleButton12_Click(object sender, EventArgs e) //add img
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                open.FileName = "";
                open.Filter = "All Files (*.*)|*.*";
                if (open.ShowDialog() == DialogResult.OK)
                {
                    picLogo.Load(open.FileName);
                    imagem = true;
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Saves only when the price with tax parses and is zero or more. A value that doesn't
        /// parse, or any exception from gravar, ends up in the error message below.
        /// </summary>
        private void btnGrvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(txtPreComIva.Text) >= 0)
                    gravar();
                else
                    MessageBox.Show("O Preço não pode ser negativo!");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao processar gravação do produto: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void simpleButton6_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Same flow as the supplier search: read the chosen substitute, then clear its name.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
           frmPesquisarGeral frm = new frmPesquisarGeral("PRODUTOS SUBISTITUTO");
            frm.ShowDialog();
            GetDadosProdutosSubistitutosr();
            NOME_PRODUTO_SUBISTITUTO = "";
        }
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            removerItemProdutosSubistitutos(1);

        }
        /// <summary>
        /// Same flow for composition products, through the composition search dialog.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            frmPesquisarProdutosCoposicao frm = new frmPesquisarProdutosCoposicao("PRODUTOS");
            frm.ShowDialog();
            GetDadosProdutosComposicao();
            NOME_PRODUTO_COMPOSICAO = "";
        }
        private void txtPrecoTotalPVP_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            removerItemComposicao(1);
        }
        /// <summary>
        /// After the promotions dialog closes, the product's discounts are read back.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            frmPromocoes frm = new frmPromocoes();
            frm.ShowDialog();
            GetDadosProdutosDescontosPromocoes();
        } //Selecionar Desconto dos Produtos
        private void listViewProdutosSubistitutos_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Removes the promotion and clears DESCRICAO_DESCONTO so no stale description remains.
        /// </summary>
        private void simpleButton13_Click(object sender, EventArgs e)
        {
            removerItemProdutosPromocaoDesconto(1); //Eliminar promoção aos produtos
            DESCRICAO_DESCONTO = "";
        }
        /// <summary>
        /// Every edit to the search text reruns the serial-number search.
        /// </summary>
        private void txtPesquisarNumeroSerie_EditValueChanged(object sender, EventArgs e)
        {
            PesquisarPorNumeroSerie();
        }//PESQUISAR PRODUTO
        private void listViewNumeroSerie_DoubleClick(object sender, EventArgs e)
        {
            EditarNumeroSerie();
        }
        private void cbxModelo_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Any cost change triggers the same Alcular recomputation that the tax handler uses.
        /// </summary>
        private void txtCusto_EditValueChanged(object sender, EventArgs e)
        {
            Alcular();
        }
        private void checkParticular_CheckedChanged(object sender, EventArgs e)
        {
            // The sale price can be typed only while checkParticular is checked.
            if (checkParticular.Checked)
                txtPreco.ReadOnly = false;
            else
                txtPreco.ReadOnly = true;
        }
        private void btnEntrada_Click(object sender, EventArgs e)
        {
            frmEntradaEmStock frmEntradaEmStock = new frmEntradaEmStock();
            frmEntradaEmStock.ShowDialog();
        }
        private void txtCusto_Click(object sender, EventArgs e)
        {
            // Focusing and selecting all lets typing replace the whole value; txtPreco_Click does
            // the same.
            txtCusto.Focus();
            txtCusto.SelectAll();
        }
        private void txtPreco_Click(object sender, EventArgs e)
        {
            txtPreco.Focus();
            txtPreco.SelectAll();
        }
        /// <summary>
        /// Fetches the description for the reason whose ID is the combo's EditValue converted to
        /// int. A failure leaves the description unchanged.
        /// </summary>
        private void cbxMotivoIsencao_EditValueChanged(object sender, EventArgs e) //Informar a decrição do imposto
        {
            try
            {
                txtDescicaoMotivoIsencao.Text = bll_produto.GetdescricaoMotiovoIsencao(Convert.ToInt32(cbxMotivoIsencao.EditValue));
            }
            catch
            {
            }
        }
        /// <summary>
        /// A service hides two layout items and zeroes minimum and maximum stock. Unchecking shows
        /// the items again but doesn't restore the old stock values.
        /// </summary>
        private void cbxServico_CheckedChanged_1(object sender, EventArgs e)
        {
            if (cbxServico.Checked)
            {
                this.layoutControlItem8.Visibility =
                    this.layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                txtStockMax.Text = txtStockMin.Text = "0";
            }
            else
            {
                this.layoutControlItem8.Visibility =
                this.layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
        /// <summary>
        /// Reloads the model list after the dialog closes so newly added models can be picked.
        /// </summary>
        private void btnAddModelo_Click(object sender, EventArgs e)
        {
            Brariro.Armazem.frm_Modelos frm = new Brariro.Armazem.frm_Modelos("MODELO");
            frm.ShowDialog();
            listModelo();
        }
        private void txt_barra_Click(object sender, EventArgs e)
        {
            txt_barra.SelectAll();
        }
        private void txtUPC_Click(object sender, EventArgs e)
        {
            txtUPC.SelectAll();
        }
        private void txtDescricao_Click(object sender, EventArgs e)
        {
        }
        private void txt_marca_Click(object sender, EventArgs e)
        {
            txt_marca.SelectAll();
        }
        private void txtMargem_Click(object sender, EventArgs e)
        {
            txtMargem.SelectAll();
        }
        private void txtLucro_Click(object sender, EventArgs e)
        {
            txtLucro.SelectAll();
        }
        private void txtIVA_Click(object sender, EventArgs e)
        {
            txtIVA.SelectAll();
        }
        private void txtPreComIva_Click(object sender, EventArgs e)
        {
            txtPreComIva.SelectAll();
        }
        private void txtStockMin_Click(object sender, EventArgs e)
        {
            txtStockMin.SelectAll();
        }
        private void txtStockMax_Click(object sender, EventArgs e)
        {
            txtStockMax.SelectAll();
        }
        private void txtPrecoAlternativo_Click(object sender, EventArgs e)
        {
            txtUnidade.SelectAll();
        }
        private void btnBuscarProdutoGrosso_Click(object sender, EventArgs e)
        {
            // Opens the product list in "Produto a Grosso" mode; nothing is read back here.
            frmListaProdutos frm = new frmListaProdutos("Produto a Grosso");
            frm.ShowDialog();
        }
        /// <summary>
        /// Opens a search URL built from the description and UPC in the system's default handler.
        /// Exceptions, such as having no handler, are ignored.
        /// </summary>
        private void picLogo_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://google.com/search?q=" + txtDescricao.Text + " " + txtUPC.Text);
            }
            catch
            {
            }
        }
        private void txtPreco_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            dados.verMoeda(txtPreco.Text, e);
        }
        private void txtStockMin_KeyPress(object sender, KeyPressEventArgs e)
        {
            dados.verNumero(txtStockMin.Text, e);
        }
        private void txtStockMax_KeyPress(object sender, KeyPressEventArgs e)
        {
            dados.verNumero(txtStockMax.Text, e);
        }

        /// <summary>
        /// An empty margin becomes "0" when the field is left, so later parses get a number.
        /// </summary>
        private void txtMargem_Leave(object sender, EventArgs e)
        {
            if (txtMargem.Text == string.Empty)
                txtMargem.Text = "0";
        }
        private void listViewDescontosPromocao_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Takes the first selected promotion row. Subitem 3 is the product ID, 0 the name, 1 the
        /// quantity and 2 the percentage. These go into static members of frmPromocoes before the
        /// instance is created, so the new dialog reads them from there. A conversion failure skips
        /// the dialog.
        /// </summary>
        public void AddIten()
        {
            try
            {
                if (listViewDescontosPromocao.SelectedItems.Count != 0)
                {
                    ListViewItem item = listViewDescontosPromocao.SelectedItems[0] as ListViewItem;
                    frmPromocoes.ID_produto = Convert.ToInt32(item.SubItems[3].Text);
                    DESCRICAO_DESCONTO_Pivo = frmPromocoes.nomeProduto = item.SubItems[0].Text;
                    frmPromocoes.Qtd = Convert.ToInt32(item.SubItems[1].Text);
                    frmPromocoes.percentage = Convert.ToDecimal(item.SubItems[2].Text);
                    frmPromocoes frm = new frmPromocoes();
                    frm.ShowDialog();
                }
            }
            catch
            {
            }
        }
        private void listViewDescontosPromocao_DoubleClick(object sender, EventArgs e)
        {
            AddIten();
        }
        private void txtMargem_KeyPress(object sender, KeyPressEventArgs e)
        {
            dados.verMoeda(txtMargem.Text, e);
        }
        private void btnunidade_Click(object sender, EventArgs e)
        {
            // A non-empty codigo after the dialog closes means a unit was chosen, and its
            // description is shown.
            Brariro.Armazem.frmUnidade u = new Brariro.Armazem.frmUnidade(true);
            u.ShowDialog();
            if (u.codigo != "")
            {
                txtUnidade.Text = u.descricao;
            }
        }

        private void txtUnidade_EditValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Applies the defaults: the "GERAL" category with ID 1, added through the same
        /// shared-field pattern as btnAddCategoria_Click, and the unit "UNI".
        /// </summary>
        private void Geral()
        {
            try
            {
                decricao_categoria = "GERAL";
                ID_categoria = 1;
                this.addListCategoria();
                decricao_categoria = "";

                if (txtUnidade.Text != "UNI")
                    txtUnidade.Text = "UNI";
            }
            catch
            {
            }
        }
        private void btnMarca_Click(object sender, EventArgs e)
        {
            // Opens the brand dialog; no list is reloaded afterwards.
            Armazem.frm_Geral g = new Brariro.Armazem.frm_Geral("MARCAS");
            g.ShowDialog();
        }
        /// <summary>
        /// Closing is cancelled exactly when fechar is true, and validarCarrinho runs only in that
        /// case.
        /// </summary>
        private void frmCadProduto_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (fechar)
                validarCarrinho();
            e.Cancel = fechar;
        }

        private void txtCusto_Leave(object sender, EventArgs e)
        {
            // An empty field becomes "0" on leave; the price and stock fields below do the same.
            if (txtCusto.Text == "") txtCusto.Text = 0.ToString();
        }

        private void txtPreco_Leave(object sender, EventArgs e)
        {
            if (txtPreco.Text == "") txtPreco.Text = 0.ToString();
        }

        private void txtStockMin_Leave(object sender, EventArgs e)
        {
            if (txtStockMin.Text == "") txtStockMin.Text = 0.ToString();
        }

        private void txtStockMax_Leave(object sender, EventArgs e)
        {
            if (txtStockMax.Text == "") txtStockMax.Text = 0.ToString();
        }

        /// <summary>
        /// A launch type must be chosen first. A non-empty Codigo from the account list means an
        /// account was picked, and its conta is shown.
        /// </summary>
        private void btnprodutovenda_Click(object sender, EventArgs e)
        {
            if (cbxprodutovenda.Text != "")
            {
                Brariro.Contabilidade.frmListaConta f = new Brariro.Contabilidade.frmListaConta();
                f.ShowDialog();
                if (f.Codigo != "")
                {
                    txtcontavenda.Text = f.conta;
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Tipo de Lançamento");
        }

        private void txt_barra_EditValueChanged(object sender, EventArgs e)
        {
            if (txt_barra.Text != "")
            {
                string texto;

                // Pads on the right to 12 characters with zeros before building the EAN-13 text,
                // so "123" becomes "123000000000". Input longer than 12 characters isn't cut.
                string barra = txt_barra.Text.PadRight(12, '0');
                texto = BLL.Configuracoes.BLL_GeraBarCode.EAN13(barra);
                lblbarcode.Text = texto;
            }
        }

        /// <summary>
        /// Returns true when an installed font family is named "Code EAN13", ignoring case. It
        /// returns false if fonts can't be enumerated.
        /// </summary>
        private bool FonteExiste()
        {
            try
            {
                var fontes = new System.Drawing.Text.InstalledFontCollection();
                return fontes.Families.Any(f => f.Name.Equals("Code EAN13", StringComparison.OrdinalIgnoreCase));
            }
            catch
            {
                // Caso ocorra erro com a enumeração de fontes
            }
            return false;
        }

        private void txtUPC_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the same search as picLogo_Click, but only when a description is present.
        /// </summary>
        private void simpleButton4_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (txtDescricao.Text != "")
                    System.Diagnostics.Process.Start("https://google.com/search?q=" + txtDescricao.Text + " " + txtUPC.Text);
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Nome do Produto Para a Busca");
            }
            catch
            {
            }
        }

        private void checkPrecoVendaAtendimento_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbb_idioma_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds a translate request from "pt" to the given language with the text URL-escaped,
        /// requires a success status, and writes the parsed result to txtDescricaoEstrageiro. A
        /// failed request or non-success status lands in the HttpRequestException catch and goes to
        /// the console. Other exceptions stay in the returned Task.
        /// </summary>
        private async Task GoobleTradutor(string palavra, string idiomas)
        {
            string fromLanguage = "pt";
            string toLanguage = idiomas;
            string textToTranslate = palavra;
            
            string url = $"https://translate.googleapis.com/translate_a/single?client=gtx&sl={fromLanguage}&tl={toLanguage}&dt=t&q={Uri.EscapeDataString(textToTranslate)}";

            using (HttpClient client = new HttpClient())
            {
                try
                {
                    string TEXTO = "";
                    var response = await client.GetAsync(url);
                    response.EnsureSuccessStatusCode();
                    TEXTO = await response.Content.ReadAsStringAsync();
                    txtDescricaoEstrageiro.Text =  ExtrairTraducao( TEXTO);
                }
                catch (HttpRequestException e)
                {
                    Console.WriteLine("Error: " + e.Message);
                }
            }
        }
        /// <summary>
        /// Removes backslashes, splits on commas, then returns the text between the first pair of
        /// quotes in the first piece. For a body beginning [[["Table","Mesa", the first piece is
        /// [[["Table", and splitting on quotes gives "[[[", "Table", "", so "Table" is returned.
        /// </summary>
        static string ExtrairTraducao(string respostaJson)
        {
            // Exemplo simplificado para extrair a tradução da resposta JSON
            // Utilizando formatação de strings para extrair a parte relevante
            respostaJson = respostaJson.Replace("\\", "");
            string[] partes = respostaJson.Split(new[] { ',' });
            string[] traducao = partes[0].Split(new[] { '"' });
            return traducao[1];
        }

        /// <summary>
        /// Checks for a description, a configured second language and an internet connection, then
        /// starts the translation without awaiting it. The handler returns at once and the text
        /// arrives later. Only exceptions raised before the translation's first await reach this
        /// catch.
        /// </summary>
        private void simpleButton14_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txtDescricao.Text == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Escreve a Descrição do Produto");
                    return;
                }
                if (!config_BLL.BoolExiste("SEGUNDOIDIOMA"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Não tem segundo idioma selecionado na configurações");
                    return;
                }
                if (dados.verificarConnexaoInternet() == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Conecta na Internet");
                    return;
                }
                string nome = this.txtDescricao.Text;

                GoobleTradutor(nome, config_BLL.String("SEGUNDOIDIOMA"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void frmCadProduto_Resize(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Adjusts the group control once the form is first shown.
        /// </summary>
        private void frmCadProduto_Shown(object sender, EventArgs e)
        {
            AjustarGroupControl();
        }

        /// <summary>
        /// Loads the IEC rate for the ID in the combo's EditValue; a failure leaves the rate
        /// unchanged.
        /// </summary>
        private void cbxIEC_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                txtTaxaIEC.Text = bll_produto.GetTaxaIec(Convert.ToInt32(cbxIEC.EditValue));
            }
            catch
            {
            }
        }

        private void txtTaxa_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Reloads the product types after the dialog closes so new types appear.
        /// </summary>
        private void simpleButton15_Click(object sender, EventArgs e)
        {
            Brariro.Armazem.frmCadTipoProduto f = new Brariro.Armazem.frmCadTipoProduto(true);
            f.ShowDialog();
            listTipoProduto();
        }

        /// <summary>
        /// Fills the UPC field with a code from suporte.codProduto.
        /// </summary>
        private void simpleButton6_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.txtUPC.Text = suporte.codProduto();
            }
            catch 
            {
            }
        }

        private void checkRetalho_CheckedChanged(object sender, EventArgs e)
        {
            // Checking enables the bulk product search and the quantity spinner; unchecking
            // disables both again.
            if (checkRetalho.Checked)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Escolha um Produto a Grosso,\nA quantidade infoirmada deve ser igual ao número de unidades do produto a Grosso!");
                btnBuscarProdutoGrosso.Enabled = true;
                spinQtdRetalho.Enabled = true;
            }
            else
            {
                btnBuscarProdutoGrosso.Enabled = false;
                spinQtdRetalho.Enabled = false;
            }
        }

        /// <summary>
        /// Runs validarCarrinho before disposing the form.
        /// </summary>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            validarCarrinho();
            this.Dispose();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
