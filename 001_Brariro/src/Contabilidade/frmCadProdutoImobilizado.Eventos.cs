/*
 * Event handlers for a fixed-asset product registration form. Edits to the tax, cost, price and
 * margin fields query business-layer objects (bll_Imposto, bLL_Empresa, bll_produto) and recompute
 * the dependent fields. Lookup buttons open a modal dialog and, once it closes, read the choice
 * back either from the dialog's own properties or through shared form fields such as ID_categoria,
 * decricao_categoria and the NOME_* fields, which are set before a helper runs and cleared after
 * it. Other handlers preview the barcode, open web searches and translate the description, and the
 * fechar flag decides whether closing the form is allowed.
 */
using BLL.Comercial;
using BLL.Configuracao;
using BLL.Configuracoes;
using BLL.Utilitarios;
using DevExpress.XtraEditors;
using Brariro.Armazem;
using ExcelDataReader;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Diagnostics;

namespace Brariro.Contabilidade
{
    public partial class frmCadProdutoImobilizado : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Loads the selected tax's rate into txtTaxa and adjusts the exemption controls by the
        /// company's tax regime. Under GERAL, a zero rate enables the exemption reason and marks
        /// its caption as required, and a non-zero rate restores the plain caption and clears the
        /// reason. Under the exclusion regime, any tax other than "Isento" is replaced by "Isento"
        /// with rate 0.00. Alcular then recomputes. Any exception, such as a rate text that is not
        /// a number, is swallowed.
        /// </summary>
        private void cbxImposto_EditValueChanged_1(object sender, EventArgs e)
        {
            try
            {
                // The placeholder entry has no rate, so the handler warns and stops before
                // querying it.
                if (cbxImposto.Text == "--Selecionar--")
                {
                    XtraMessageBox.Show("Selecione um Imposto ou Isenção.");
                    return;
                }
                txtTaxa.Text = bll_Imposto.ListarTaxa(cbxImposto.Text);
                if (bLL_Empresa.buscarRegimeEmpresa() == "GERAL")
                {
                    if (Convert.ToDecimal(txtTaxa.Text) == 0)
                    {
                        cbxMotivoIsencao.Enabled = true;
                        layoutControlItem23.AllowHtmlStringInCaption = true;
                        // The red asterisk is written with HTML colour tags, which display only
                        // because AllowHtmlStringInCaption was switched on just above.
                        layoutControlItem23.Text = layoutControlItem23.Text + ' ' + "<color=Red>" + '*' + "</color>";
                    }
                    else
                    {
                        layoutControlItem23.AllowHtmlStringInCaption = true;
                        layoutControlItem23.Text = "Motivo de Isenção:";
                        txtDescicaoMotivoIsencao.Text = string.Empty;
                        cbxMotivoIsencao.Enabled = false;
                    }
                }
                else if (bLL_Empresa.buscarRegimeEmpresa() == "Exclusão".ToUpper())
                {
                    if (cbxImposto.Text != "Isento")
                    {
                        txtTaxa.Text = 0.ToString("N2");
                        // If this assignment raises the handler again, the text is now "Isento",
                        // so this branch is skipped on that pass.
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
        /// Derives gross profit and margin from cost and price. For example, cost 80 and price 100
        /// give a profit of 20 and a margin of 20*100/80 = 25. If either value is zero, nothing is
        /// recomputed, which also avoids dividing by a zero cost. Text that fails to parse is
        /// ignored through the empty catch.
        /// </summary>
        private void txtPreco_EditValueChanged_1(object sender, EventArgs e)
        {
            try
            {

                double custo = double.Parse(txtCusto.Text);
                double preco = double.Parse(txtPreco.Text);

                if (custo != 0 && preco != 0)
                {
                    double ganhobru = preco - custo;
                    // The margin is a percentage of cost, not of price.
                    double percentage = (ganhobru * 100) / custo;
                    txtMargem.Text = percentage.ToString();
                    txtLucro.Text = ganhobru.ToString();
                    calcularPreco();
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// A price is derived from the margin only after a tax is chosen, because the price
        /// calculation depends on the VAT rate. An empty margin is skipped until txtMargem_Leave
        /// fills it with "0".
        /// </summary>
        private void txtMargem_EditValueChanged_1(object sender, EventArgs e)
        {
            if (cbxImposto.Text != "--Selecionar--")
            {
                if (txtMargem.Text != string.Empty)
                    calcularPrecoSegundoAmargemLucro();
            }
            else
                XtraMessageBox.Show("Selecione a Taxa do Iva");
        }

        private void txtCusto_MouseLeave_1(object sender, EventArgs e)
        {
            txtCusto.Text = dados.separadorDeUnidade(txtCusto.Text);

        }

        private void txtCusto_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            dados.verMoeda(txtCusto.Text, e);
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            removerItemProdutoCategoria(1);
        }

        /// <summary>
        /// A non-zero ID_CATEGORIAA on the closed dialog means a category was chosen. The shared
        /// fields carry that choice into addListCategoria, and the description is cleared
        /// afterwards.
        /// </summary>
        private void btnAddCategoria_Click(object sender, EventArgs e)
        {
            Comercial.frmCatgoria frmCatgoria = new Comercial.frmCatgoria();
            frmCatgoria.ShowDialog();
            if (frmCatgoria.ID_CATEGORIAA != 0)
            {
                decricao_categoria = frmCatgoria.decricao_categoria;
                ID_categoria = frmCatgoria.ID_CATEGORIAA;
                addListCategoria();
                decricao_categoria = "";

            }
        }

        /// <summary>
        /// Removes every category currently selected in the list, not only the first one.
        /// </summary>
        private void simpleButton3_Click_1(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewCategoria.SelectedItems)
            {
                listViewCategoria.Items.Remove(item);
            }
        }

        /// <summary>
        /// GetDadosFornecedor reads the supplier picked in the search dialog after it closes, and
        /// NOME_FORNECEDOR is then reset to empty.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            Comercial.frmPesquisarGeral frm = new Comercial.frmPesquisarGeral("FORNECEDORES");
            frm.ShowDialog();
            GetDadosFornecedor();
            NOME_FORNECEDOR = "";
        }

     
        private void cbxImpo_EditValueChanged(object sender, EventArgs e)
        {
            txtTaxa.Text = bll_Imposto.ListarTaxa(cbxImposto.Text);
        }

        private void ribbonControl1_Click(object sender, EventArgs e)
        {

        }

        private void checConfecionavel_CheckedChanged(object sender, EventArgs e)
        {
            if (checConfecionavel.Checked == true)

                spinTempo.Enabled = true;
            else
                spinTempo.Enabled = false;

        }

        private void cbxServico_CheckedChanged(object sender, EventArgs e)
        {
            XtraMessageBox.Show("A Retenção é usada apenas em serviços, e na emissão \nde Factura ou Factura Recibo, é Descontado\n quando usar um Cliente Colectivo com o respectivo NIF");
        }

        /// <summary>
        /// Loads any file the user picks into picLogo and sets imagem to record that an image was
        /// loaded. If the file cannot be loaded as an image, the exception is swallowed and imagem
        /// keeps its previous value.
        /// </summary>
        private void simpleButton12_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                open.FileName = "";
                open.Filter = "All Files (*.*)|*.*";
                if (open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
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
        /// Saves only when the price with VAT is zero or more, and a negative price shows a message
        /// instead. Text that Convert.ToDecimal cannot parse, along with any error raised inside
        /// gravar, is reported by the catch below.
        /// </summary>
        private void btnGrvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(txtPreComIva.Text) >= 0)
                {
                    gravar();

                }
                else
                    MessageBox.Show("O Preço não pode ser negativo!");
            }
            catch (Exception erro)
            {
                XtraMessageBox.Show("Erro ao processar gravação do produto: " + erro.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same flow as the supplier search: the dialog closes, GetDadosProdutosSubistitutosr reads
        /// the chosen product, and the shared name is then cleared.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Comercial.frmPesquisarGeral frm = new Comercial.frmPesquisarGeral("PRODUTOS SUBISTITUTO");
            frm.ShowDialog();
            GetDadosProdutosSubistitutosr();
            NOME_PRODUTO_SUBISTITUTO = "";
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            removerItemProdutosSubistitutos(1);
        }

        /// <summary>
        /// Composition products use their own search dialog. GetDadosProdutosComposicao reads the
        /// result, and NOME_PRODUTO_COMPOSICAO is cleared afterwards.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Comercial.frmPesquisarProdutosCoposicao frm = new Comercial.frmPesquisarProdutosCoposicao("PRODUTOS");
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

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Comercial.frmPromocoes frm = new Comercial.frmPromocoes();
            frm.ShowDialog();
            GetDadosProdutosDescontosPromocoes();
        }

        private void listViewProdutosSubistitutos_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After the promotion item is removed, DESCRICAO_DESCONTO is emptied.
        /// </summary>
        private void simpleButton13_Click(object sender, EventArgs e)
        {
            removerItemProdutosPromocaoDesconto(1);
            DESCRICAO_DESCONTO = "";
        }

        private void txtPesquisarNumeroSerie_EditValueChanged(object sender, EventArgs e)
        {
            PesquisarPorNumeroSerie();
        }

        private void listViewNumeroSerie_DoubleClick(object sender, EventArgs e)
        {
            EditarNumeroSerie();
        }

        private void cbxModelo_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void txtCusto_EditValueChanged(object sender, EventArgs e)
        {
            Alcular();
        }

        /// <summary>
        /// Checking Particular is the only place here that makes the sale price editable by hand.
        /// Otherwise txtPreco stays read-only.
        /// </summary>
        private void checkParticular_CheckedChanged(object sender, EventArgs e)
        {
            if (checkParticular.Checked == true)
            {
                txtPreco.ReadOnly = false;

            }
            else
            {

                txtPreco.ReadOnly = true;
            }
        }

        private void btnEntrada_Click(object sender, EventArgs e)
        {
            Comercial.frmEntradaEmStock frm = new Comercial.frmEntradaEmStock();
            frm.ShowDialog();


        }


        private void txtCusto_Click(object sender, EventArgs e)
        {
            txtCusto.Focus();
            txtCusto.SelectAll();
        }

        private void txtPreco_Click(object sender, EventArgs e)
        {
            txtPreco.Focus();
            txtPreco.SelectAll();
        }

        private void cbxMotivoIsencao_EditValueChanged(object sender, EventArgs e)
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
        /// For a service, the two layout items are hidden and both stock limits are set to "0".
        /// Unchecking shows the items again but does not restore the earlier limit values.
        /// </summary>
        private void cbxServico_CheckedChanged_1(object sender, EventArgs e)
        {
            if (cbxServico.Checked == true)
            {
                this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                txtStockMax.Text = txtStockMin.Text = "0";

            }
            else
            {
                this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void btnAddModelo_Click(object sender, EventArgs e)
        {
            frm_Modelos frm = new frm_Modelos("MODELO");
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
            Comercial.frmListaProdutos frm = new Comercial.frmListaProdutos("Produto a Grosso");
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens a web search for the description followed by the UPC. Uri.EscapeDataString encodes
        /// spaces and symbols so the query string stays valid. A failure to start the browser is
        /// swallowed.
        /// </summary>
        private void picLogo_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://google.com/search?q=" + Uri.EscapeDataString(txtDescricao.Text + " " + txtUPC.Text));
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
        /// An empty margin becomes "0" so later parsing of this field receives a number.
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
        /// Reads the selected promotion row, whose sub-items hold the name (0), quantity (1),
        /// percentage (2) and product ID (3). These values are stored in static members of
        /// frmPromocoes, and the name also goes into DESCRICAO_DESCONTO_Pivo, before a new
        /// frmPromocoes is opened. If any conversion fails, the exception is swallowed and no
        /// dialog opens.
        /// </summary>
        public void AddIten()
        {

            try
            {
                if (listViewDescontosPromocao.SelectedItems.Count != 0)
                {
                    ListViewItem item = listViewDescontosPromocao.SelectedItems[0];
                    Comercial.frmPromocoes.ID_produto = Convert.ToInt32(item.SubItems[3].Text);
                    DESCRICAO_DESCONTO_Pivo = Comercial.frmPromocoes.nomeProduto = item.SubItems[0].Text;
                    Comercial.frmPromocoes.Qtd = Convert.ToInt32(item.SubItems[1].Text);
                    Comercial.frmPromocoes.percentage = Convert.ToDecimal(item.SubItems[2].Text);

                    Comercial.frmPromocoes frm = new Comercial.frmPromocoes();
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

        /// <summary>
        /// A non-empty codigo on the closed dialog means a unit was chosen, and only then is its
        /// description copied.
        /// </summary>
        private void btnunidade_Click(object sender, EventArgs e)
        {
            frmUnidade frm = new frmUnidade(true);
            frm.ShowDialog();
            if (frm.codigo != "")
            {
                txtUnidade.Text = frm.descricao;
            }
        }

        private void txtUnidade_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds the default category GERAL with ID 1 through the same shared fields used by
        /// btnAddCategoria_Click, then sets the unit to "UNI" when it differs.
        /// </summary>
        private void Geral()
        {
            try
            {
                decricao_categoria = "GERAL";
                ID_categoria = 1;
                addListCategoria();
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
            frm_Geral frm = new frm_Geral("MARCAS");
            frm.ShowDialog();
        }

        /// <summary>
        /// While fechar is true, validarCarrinho runs and the close is cancelled. Only when fechar
        /// is false does the form actually close.
        /// </summary>
        private void frmCadProdutoImobilizado_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (fechar)
                validarCarrinho();
            e.Cancel = fechar;
        }

        /// <summary>
        /// Empty numeric fields are replaced by "0" on leaving, so conversions such as double.Parse
        /// in the price handler get a number.
        /// </summary>
        private void txtCusto_Leave(object sender, EventArgs e)
        {
            if (txtCusto.Text == "")
                txtCusto.Text = 0.ToString();
        }

        private void txtPreco_Leave(object sender, EventArgs e)
        {
            if (txtPreco.Text == "")
                txtPreco.Text = 0.ToString();
        }

        private void txtStockMin_Leave(object sender, EventArgs e)
        {
            if (txtStockMin.Text == "")
                txtStockMin.Text = 0.ToString();
        }

        private void txtStockMax_Leave(object sender, EventArgs e)
        {
            if (txtStockMax.Text == "")
                txtStockMax.Text = 0.ToString();
        }

        /// <summary>
        /// An account can be chosen only after a launch type is selected. A non-empty Codigo on the
        /// dialog means the user picked an account.
        /// </summary>
        private void btnprodutovenda_Click(object sender, EventArgs e)
        {
            if (cbxprodutovenda.Text != "")
            {
                frmListaConta frm = new frmListaConta();
                frm.ShowDialog();
                if (frm.Codigo != "")
                {
                    txtcontavenda.Text = frm.conta;
                }

            }
            else
                XtraMessageBox.Show("Selecione o Tipo de Lançamento");
        }

        /// <summary>
        /// Pads the typed code on the right with zeros to 12 characters before generating the
        /// EAN-13 text. For example, "123" becomes "123000000000". PadRight does not shorten input
        /// that is already longer than 12 characters.
        /// </summary>
        private void txt_barra_EditValueChanged(object sender, EventArgs e)
        {
            if (txt_barra.Text != "")
            {
                string code128;

                string input = txt_barra.Text.PadRight(12, '0');

                code128 = BLL.Configuracoes.BLL_GeraBarCode.EAN13(input);
                lblbarcode.Text = code128;
            }
        }

        /// <summary>
        /// Looks for an installed font family named "Code EAN13", ignoring case. If enumerating the
        /// installed fonts throws, the method returns false.
        /// </summary>
        private bool FonteExiste()
        {
            try
            {
                System.Drawing.Text.InstalledFontCollection installedFonts = new System.Drawing.Text.InstalledFontCollection();
                return installedFonts.Families.Any(f => f.Name.Equals("Code EAN13", StringComparison.OrdinalIgnoreCase));
            }
            catch
            {
            }

            return false;
        }

        private void txtUPC_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The search runs only when a description exists, and the UPC is appended to the query.
        /// </summary>
        private void simpleButton4_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (txtDescricao.Text != "")
                    System.Diagnostics.Process.Start("https://google.com/search?q=" + Uri.EscapeDataString(txtDescricao.Text + " " + txtUPC.Text));
                else
                    XtraMessageBox.Show("Nome do Produto Para a Busca");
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
        /// Sends a GET request to the Google Translate endpoint with Portuguese as the source
        /// language and idiomas as the target, then writes the extracted translation into
        /// txtDescricaoEstrageiro. In WinForms the await resumes on the UI thread, so the text box
        /// can be set directly. Only HttpRequestException, which includes a non-success status
        /// raised by EnsureSuccessStatusCode, is caught and written to the console. Other
        /// exceptions end the task.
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
                    HttpResponseMessage response = await client.GetAsync(url);
                    response.EnsureSuccessStatusCode();

                    TEXTO = await response.Content.ReadAsStringAsync();
                    txtDescricaoEstrageiro.Text = ExtrairTraducao(TEXTO);
                }
                catch (HttpRequestException e)
                {
                    Console.WriteLine($"Error: {e.Message}");
                }
            }
        }


        /// <summary>
        /// Returns the text between the first pair of double quotes in the response, after removing
        /// backslashes. For example, a body starting [[["Table","Mesa",... gives parts[0] =
        /// [[["Table", and splitting that on quotes gives "[[[", "Table" and "", so the method
        /// returns "Table".
        /// </summary>
        private static string ExtrairTraducao(string respostaJson)
        {
            // Remover barras invertidas
            respostaJson = respostaJson.Replace("\\", "");
            string[] parts = respostaJson.Split(',');
            string[] TextoComAcento = parts[0].Split('"');
            return TextoComAcento[1];
        }

        /// <summary>
        /// The checks run in order: a description, a configured second language, then an internet
        /// connection. Each failure shows a message and returns.
        /// </summary>
        private void simpleButton14_Click(object sender, EventArgs e)
        {
            try
            {

                if (txtDescricao.Text == "")
                {
                    XtraMessageBox.Show("Escreve a Descrição do Produto");
                    return;
                }
                else
                {
                    if (!config_BLL.BoolExiste("SEGUNDOIDIOMA"))
                    {
                        XtraMessageBox.Show("Não tem segundo idioma selecionado na configurações");
                        return;
                    }
                    if (!dados.verificarConnexaoInternet())
                    {
                        XtraMessageBox.Show("Conecta na Internet");
                        return;
                    }
                    string palavra = txtDescricao.Text;
                    // The task is started without being awaited, so the handler returns at once
                    // and the translated text appears when the request completes.
                    GoobleTradutor(palavra, config_BLL.String("SEGUNDOIDIOMA"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void frmCadProdutoImobilizado_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The group controls are adjusted on Shown, which runs after the form is first displayed.
        /// </summary>
        private void frmCadProdutoImobilizado_Shown(object sender, EventArgs e)
        {
            AjustarGroupControl();
        }

        /// <summary>
        /// Looks up the IEC rate for the selected ID. An empty or non-numeric EditValue makes
        /// Convert.ToInt32 throw, and that exception is swallowed, leaving txtTaxaIEC unchanged.
        /// </summary>
        private void cbxIEC_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                txtTaxaIEC.Text = bll_produto.GetTaxaIec(Convert.ToInt32(cbxIEC.EditValue));
            }
            catch { }
        }

        private void txtTaxa_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void simpleButton15_Click(object sender, EventArgs e)
        {
            frmCadTipoProduto frm = new frmCadTipoProduto(true);
            frm.ShowDialog();
            listTipoProduto();
        }

        /// <summary>
        /// Fills the UPC with a code produced by suporte.codProduto. Any exception leaves the field
        /// unchanged.
        /// </summary>
        private void simpleButton6_Click_1(object sender, EventArgs e)
        {
            try
            {
                txtUPC.Text = suporte.codProduto();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enables the bulk-product search and the retail quantity only while checkRetalho is
        /// checked. The message tells the user the quantity must equal the number of units in the
        /// bulk product.
        /// </summary>
        private void checkRetalho_CheckedChanged(object sender, EventArgs e)
        {
            if (checkRetalho.Checked)
            {
                XtraMessageBox.Show("Escolha um Produto a Grosso,\nA quantidade infoirmada deve ser igual ao número de unidades do produto a Grosso!");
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
        /// Runs validarCarrinho and then disposes the form directly, without going through
        /// FormClosing.
        /// </summary>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            validarCarrinho();
            this.Dispose();
        }

        /// <summary>
        /// Releases the designer's components container, when one exists, before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
