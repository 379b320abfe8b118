/*
 * Validates the product form, copies its fields onto the shared `dto_produto` and saves it through
 * `bll_produto`, as a new product when `cadastra` is true and otherwise as an update. After a
 * save, helper methods store the product's related records (suppliers, categories, substitutes,
 * composition, promotions, remnants). The form is then either cleared with `Limpar` for another
 * entry or disposed, depending on `ckMultiplosRegistos`. Stock entries are built on the shared
 * `dto_compra`, with the warehouse id set by `GetIdArmazem` from the current module id. `Alcular`
 * derives the profit margin from cost and base price.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brariro.Export;
using BLL;
using MODEL;
using DAL;
using FE;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;


namespace Brariro.Comercial
{
    public partial class frmCadProduto : DevExpress.XtraEditors.XtraForm
    {
        #region EVENTOS

        /// <summary>
        /// Computes the margin as a percentage of cost. Example: cost 80 and price 100 give lucro
        /// 20 and margin 20*100/80 = 25. `calcularPreco` is called in both branches, so it runs
        /// whenever both fields parse. If either text is empty or not a number in the current
        /// culture, `double.Parse` throws and the empty catch skips everything, including
        /// `calcularPreco`.
        /// </summary>
        private void Alcular()
        {

            double custo; double vendaSiva; double vendaCiva; double impo;

            try
            {
                custo = double.Parse(txtCusto.Text);
                vendaSiva = double.Parse(txtPreco.Text);

                // A zero cost is kept out of the division below; with doubles it would yield
                // Infinity or NaN rather than throw.
                if (custo != 0 && vendaSiva != 0)
                {

                    double lucro = vendaSiva - custo;

                    double marg = (lucro * 100) / custo;
                    // The margin is written unrounded, so cost 30 and price 40 show
                    // 33.3333333333333.
                    txtMargem.Text = marg.ToString();

                    calcularPreco();

                }
                else
                {
                    calcularPreco();
                }
            }
            catch
            { }


        }

        private void txtMargem_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void cbxImposto_EditValueChanged(object sender, EventArgs e)
        {


            // The tax box receives whatever text `ListarTaxa` returns for the selected tax name;
            // `gravar` later reads it with `int.TryParse`.
            txtTaxa.Text = bll_Imposto.ListarTaxa(cbxImposto.Text);


        }

        public void calcularPrecoIncluindoIva()
        {

            if (txtTaxa.Text != "")
            {
            }
            else
            {
            }

            decimal a, b, c;


        }

        /// <summary>
        /// Runs the checks in order and shows only the first failing message. Nothing is saved
        /// until every check passes. Any exception thrown while converting or saving, for example
        /// from a non-numeric cost or stock field, is caught at the end and shown with its message.
        /// </summary>
        private void gravar()
        {
            try
            {
                // `taxa` stays 0 when the text is empty or not a whole number; for example, "14.5"
                // yields 0.
                int taxa; int.TryParse(txtTaxa.Text, out taxa);

                // The text is trimmed first, so a description made only of spaces is rejected.
                if (txtDescricao.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Escreve a descrição");
                    txtDescricao.Focus();
                }

                else if (txtDescricao.Text.Length > 199)
                {
                    // The length is measured before trimming, and any description of 200
                    // characters or more is rejected.
                    XtraMessageBox.Show("O nome do produto excede o limite máximo de 200 caracteres.", "Limite de Caracteres", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtDescricao.Focus();
                }
                else if (txtUnidade.Text == "")
                {
                    XtraMessageBox.Show("Escreve a Unidade");
                    txtUnidade.Focus();
                }
                else if (txtCusto.Text == "")
                {
                    // Only emptiness is checked here; non-numeric text passes and makes
                    // `Convert.ToDecimal` below throw into the outer catch.
                    XtraMessageBox.Show("Campo Custo Vazio");
                    txtCusto.Focus();
                }
                else if (txtPreco.Text == "")
                {
                    XtraMessageBox.Show("Campo Preço Vazio");
                    txtPreco.Focus();
                }
                else if (cbxModelo.Text == "--Selecionar--")
                {
                    // "--Selecionar--" is the placeholder text meaning nothing is chosen. No
                    // control is focused in this case.
                    XtraMessageBox.Show("O Campo Modelo é Obrigatório");
                }
                else
                {
                    // The category list must hold one or two entries. The returns leave `gravar`
                    // before any of the later checks run.
                    if (listViewCategoria.Items.Count == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Categoria!");
                        return;
                    }
                    if (listViewCategoria.Items.Count > 2)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Além da Categoria GERAL o Produto só deve estar em mais 1 Categoria!");
                        return;
                    }
                    // The comparison is in decimal and uses strict greater-than, so cost equal to
                    // price, e.g. 100 and 100, is accepted.
                    if (Convert.ToDecimal(txtCusto.Text) > Convert.ToDecimal(txtPreco.Text)) XtraMessageBox.Show("O Custo não pode ser superior ao valor do Preço");

                    else if (cbxImposto.Text == "--Selecionar--") XtraMessageBox.Show("Selecione o Imposto");
                    else if (cbxMotivoIsencao.Enabled && cbxMotivoIsencao.Text == "--Selecionar--") XtraMessageBox.Show("Selecione o Motivo de Isenção");
                    else if (cbxMotivoIsencao.Enabled && cbxMotivoIsencao.Text == "") XtraMessageBox.Show("Selecione o Motivo de Isenção");
                    else if ((cbxMotivoIsencao.Enabled && cbxMotivoIsencao.Text == "") && taxa > 0) XtraMessageBox.Show("Selecione o Motivo de Isenção");

                    else if (Convert.ToInt32(txtStockMin.Text) > Convert.ToInt32(txtStockMax.Text)) XtraMessageBox.Show("Stock Minimo não pode ser Maior que Stock Maximo");
                    else
                    {
                        // `cadastra` selects between inserting a new product and updating the
                        // product whose id is held in `oper`.
                        if (cadastra)
                        {

                            // `ConvertToInt` turns null, empty or placeholder combo values into 0
                            // instead of throwing.
                            dto_produto.ID_IEC = ConvertToInt(cbxIEC.EditValue);
                            dto_produto.TIPO_PRODUTO = ConvertToInt(cbxTipoProduto.EditValue);

                            dto_produto.BARRA = txt_barra.Text;
                            dto_produto.DESCRICAO_COM_MOTIVO_ISECAO = txtDescricao.Text.Trim();
                            // `DESCRICAO` gets the exemption reason text appended, while
                            // `DESCRICAO_COM_MOTIVO_ISECAO` keeps only the trimmed description.
                            // With the combo disabled a trailing space remains, so "Arroz" becomes
                            // "Arroz ".
                            dto_produto.DESCRICAO = txtDescricao.Text.Trim() + " " + (cbxMotivoIsencao.Enabled == false ? "" : bll_motivo_isencao.GetDadosMotivoIsencao(ConvertToInt(cbxMotivoIsencao.EditValue)));
                            // An empty foreign description falls back to `DESCRICAO`, which
                            // already includes any appended reason.
                            dto_produto.DESCRICAOESTRAGEIRO = txtDescricaoEstrageiro.Text == "" ? dto_produto.DESCRICAO : txtDescricaoEstrageiro.Text;
                            dto_produto.CODIGOUPCUEN = txtUPC.Text;
                            NomeDoProduto = txtDescricao.Text.Trim();
                            dto_produto.ID_MODELO = ConvertToInt(cbxModelo.EditValue);
                            dto_produto.ID_IMPOSTO = ConvertToInt(cbxImposto.EditValue);
                            // Empty cost is mapped to "0", although the checks above already
                            // reject an empty cost.
                            dto_produto.CUSTO = Convert.ToDouble(txtCusto.Text == "" ? "0" : txtCusto.Text);
                            dto_produto.MARGEM_LUCRO = Convert.ToDouble(txtMargem.Text);
                            dto_produto.IMPOSTO = Convert.ToDouble(txtIVA.Text);
                            dto_produto.PRECO_BASE = Convert.ToDouble(txtPreco.Text);
                            dto_produto.DESCONTO_CARTAO = Convert.ToDouble(numdesconto.Value);
                            dto_produto.PRECO_CARTAO = 0.0;
                            dto_produto.STOCK_MIN = Convert.ToInt32(txtStockMin.Text);
                            dto_produto.STOCK_MAX = Convert.ToInt32(txtStockMax.Text);
                            dto_produto.PRECO_ALTERNATIVO = 0.0;
                            dto_produto.CONTA = txtcontavenda.Text;
                            dto_produto.TIPOLANCAMENTO = cbxprodutovenda.Text;
                            dto_produto.PVC_ALTERNATIVO = 0.0;
                            dto_produto.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                            // The image is converted to bytes only when the `imagem` flag is set;
                            // otherwise the product is stored with no image.
                            if (imagem) dto_produto.IMAGEM = bLL_Empresa.ConvertImageToBytes(picLogo.Image); else dto_produto.IMAGEM = null;
                            dto_produto.LUCRO = Convert.ToDouble(txtLucro.Text);
                            dto_produto.PRECO_VENDA = Convert.ToDouble(txtPreComIva.Text);
                            dto_produto.TIPO = (cbxServico.Checked == false) ? "PRODUTO" : "SERVICO";
                            // Each check box is stored as the integer 1 when checked and 0 when
                            // not.
                            dto_produto.LUCRO_PARCIAL = checkParticular.Checked ? 1 : 0;
                            dto_produto.MEDIDA_M2 = checkmedidaM2.Checked ? 1 : 0;
                            dto_produto.MEDIDA_BALANCA = checMedidaBalanca.Checked ? 1 : 0;
                            dto_produto.LOTE = checLote.Checked ? 1 : 0;
                            dto_produto.VENDER = cbxI.Checked ? 1 : 0;
                            dto_produto.CONFECIONAVEL = checConfecionavel.Checked ? 1 : 0;
                            dto_produto.TEMPO_CONFECIONAL = Convert.ToDecimal(spinTempo.Text);
                            dto_produto.NUMERO_SERIE = checNumeroSerie.Checked ? 1 : 0;
                            dto_produto.SERVICO_TERCEIRIZADO = checkServicoTercerizado.Checked ? 1 : 0;
                            dto_produto.RETAHAR_PRODUTO = checkRetalho.Checked ? 1 : 0;
                            dto_produto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO = checkPrecoVendaAtendimento.Checked ? 1 : 0;
                            // The price to return to starts equal to the base price entered.
                            dto_produto.PRECO_VENDA_PARA_VOLTAR = dto_produto.PRECO_BASE;
                            dto_produto.ID_MODULO = MODEL.Configuracao.DTO_configura.IDMUDULO;
                            if (cbxMotivoIsencao.Enabled) dto_produto.ID_MOTIVO_ISENCAO = ConvertToInt(cbxMotivoIsencao.EditValue); else dto_produto.ID_MOTIVO_ISENCAO = 0;
                            dto_produto.UNIDADE = txtUnidade.Text;
                            // The related-record helpers and the form cleanup run only when
                            // `RegistarProduto` returns true. The second argument passes the
                            // multiple-registration choice through.
                            if (bll_produto.RegistarProduto(dto_produto, ckMultiplosRegistos.Checked))
                            {

                                registarFornecedorProduto();
                                registarProdutoCategoria();
                                registarProdutoSubistituto();
                                registarProdutoCoposicao();
                                registarProdutoPromocaoDesconto();
                                registarProdutoRetalho();
                                FinalizouMark = true;

                                // When this setting is on and the product is not a service, a
                                // modal search form opens in "Entrada" mode right after the save.
                                // When it is off, the form is disposed unless multiple
                                // registrations are checked.
                                if (config_BLL.Bool("ARMAZEMPERMITIRENTRADAEMSTOCK"))
                                {
                                    if (dto_produto.TIPO != "SERVICO")
                                    {
                                        frmBuscarProduto Frm = new frmBuscarProduto("Entrada", true, true);
                                        Frm.ShowDialog();

                                        // Without multiple registrations the form is disposed;
                                        // with them it is cleared so the next product can be
                                        // typed.
                                        if (!ckMultiplosRegistos.Checked) base.Dispose();
                                        else
                                        {
                                            Limpar();
                                        }
                                    }
                                }
                                else
                                {
                                    txtDescricao.Focus();
                                    if (!ckMultiplosRegistos.Checked) base.Dispose();


                                }

                                // Runs after both branches above, so the fields are cleared again
                                // in every successful registration.
                                Limpar();


                            }
                            // The service check sits outside the success block, so
                            // `addListEntrada` runs for a service whatever `RegistarProduto`
                            // returned.
                            if (dto_produto.TIPO == "SERVICO")
                            {
                                addListEntrada();
                            }



                        }
                        else
                        {
                            dto_produto.ID_IEC = ConvertToInt(cbxIEC.EditValue);
                            dto_produto.TIPO_PRODUTO = ConvertToInt(cbxTipoProduto.EditValue);
                            // The update path identifies the product by `oper`.
                            dto_produto.ID_PRODUTO = oper;
                            dto_produto.BARRA = txt_barra.Text;
                            dto_produto.CODIGOUPCUEN = txtUPC.Text;
                            dto_produto.DESCRICAO_COM_MOTIVO_ISECAO = txtDescricao.Text.Trim();
                            dto_produto.DESCRICAO = txtDescricao.Text.Trim() + " " + (cbxMotivoIsencao.Enabled == false ? "" : bll_motivo_isencao.GetDadosMotivoIsencao(ConvertToInt(cbxMotivoIsencao.EditValue)));
                            dto_produto.DESCRICAOESTRAGEIRO = txtDescricaoEstrageiro.Text == "" ? dto_produto.DESCRICAO : txtDescricaoEstrageiro.Text;
                            dto_produto.ID_MODELO = ConvertToInt(cbxModelo.EditValue);
                            dto_produto.ID_IMPOSTO = ConvertToInt(cbxImposto.EditValue);
                            // Unlike the insert path, cost is converted directly without the
                            // empty-to-"0" default.
                            dto_produto.CUSTO = Convert.ToDouble(txtCusto.Text);
                            dto_produto.MARGEM_LUCRO = Convert.ToDouble(txtMargem.Text);
                            dto_produto.IMPOSTO = Convert.ToDouble(txtIVA.Text);
                            dto_produto.PRECO_BASE = Convert.ToDouble(txtPreco.Text);
                            dto_produto.DESCONTO_CARTAO = Convert.ToDouble(numdesconto.Value);
                            dto_produto.PRECO_CARTAO = 0.0;
                            dto_produto.STOCK_MIN = Convert.ToInt32(txtStockMin.Text);
                            dto_produto.STOCK_MAX = Convert.ToInt32(txtStockMax.Text);

                            dto_produto.CONTA = txtcontavenda.Text;
                            dto_produto.TIPOLANCAMENTO = cbxprodutovenda.Text;
                            dto_produto.PRECO_ALTERNATIVO = 0.0;
                            dto_produto.PVC_ALTERNATIVO = 0.0;
                            // The update path records the logged-in user but never sets ID_MODULO,
                            // unlike the registration path.
                            dto_produto.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                            if (imagem) dto_produto.IMAGEM = bLL_Empresa.ConvertImageToBytes(picLogo.Image); else dto_produto.IMAGEM = null;
                            dto_produto.LUCRO = Convert.ToDouble(txtLucro.Text);
                            dto_produto.PRECO_VENDA = Convert.ToDouble(txtPreComIva.Text);
                            dto_produto.TIPO = (cbxServico.Checked == false) ? "PRODUTO" : "SERVICO";
                            dto_produto.LUCRO_PARCIAL = checkParticular.Checked ? 1 : 0;
                            dto_produto.MEDIDA_M2 = checkmedidaM2.Checked ? 1 : 0;
                            dto_produto.MEDIDA_BALANCA = checMedidaBalanca.Checked ? 1 : 0;
                            dto_produto.LOTE = checLote.Checked ? 1 : 0;
                            dto_produto.VENDER = cbxI.Checked ? 1 : 0;
                            dto_produto.CONFECIONAVEL = checConfecionavel.Checked ? 1 : 0;
                            dto_produto.TEMPO_CONFECIONAL = Convert.ToDecimal(spinTempo.Text);
                            dto_produto.NUMERO_SERIE = checNumeroSerie.Checked ? 1 : 0;
                            dto_produto.SERVICO_TERCEIRIZADO = checkServicoTercerizado.Checked ? 1 : 0;
                            dto_produto.RETAHAR_PRODUTO = checkRetalho.Checked ? 1 : 0;
                            dto_produto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO = checkPrecoVendaAtendimento.Checked ? 1 : 0;
                            dto_produto.PRECO_VENDA_PARA_VOLTAR = dto_produto.PRECO_BASE;
                            dto_produto.UNIDADE = txtUnidade.Text;
                            if (cbxMotivoIsencao.Enabled) dto_produto.ID_MOTIVO_ISENCAO = ConvertToInt(cbxMotivoIsencao.EditValue); else dto_produto.ID_MOTIVO_ISENCAO = 0;





                            // The return value is not checked; the related-record helpers below
                            // run right after the update.
                            bll_produto.EditarProduto(dto_produto);


                            registarFornecedorProduto();
                            registarProdutoCategoria();
                            registarProdutoSubistituto();
                            registarProdutoCoposicao();

                            registarProdutoPromocaoDesconto();
                            registarProdutoRetalho();

                            // The form stays open after an update only when multiple registrations
                            // are checked.
                            if (!ckMultiplosRegistos.Checked) base.Dispose();


                        }
                    }







                }

            }

            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao gravar produto: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Returns 0 for null, DBNull, empty text or the placeholder, and 0 for any value that
        /// fails conversion. Examples: "12" gives 12, "abc" gives 0, and a double 3.7 gives 4
        /// because `Convert.ToInt32` rounds.
        /// </summary>
        private int ConvertToInt(object value)
        {
            if (value == null || value == DBNull.Value || string.IsNullOrEmpty(value.ToString()) || value.ToString() == "--Selecionar--")
                return 0;

            try
            {
                return Convert.ToInt32(value);
            }
            catch
            {
                return 0;
            }
        }



        /// <summary>
        /// Resets the form for a new entry and reloads the model and tax lists.
        /// </summary>
        private void Limpar()
        {
            txtDescricao.Focus();
            txt_barra.Text = txtUPC.Text = txtDescricao.Text = txt_marca.Text = txtDescicaoMotivoIsencao.Text = txtUnidade.Text = "";

            listModelo();
            listImposto();
            GetDadosMarca();
            listViewCategoria.Items.Clear();

            // `ToString("N2")` follows the current culture, giving "0.00" or "0,00".
            txtPreco.Text = txtCusto.Text = txtMargem.Text = txtIVA.Text = txtPreComIva.Text = 0.ToString("N2");

            txtStockMin.Text = txtStockMax.Text = "0";


            // The brand box and `dto_modelo.ID_MARCA` are set to the "no brand" entry before
            // `listModelo` is called a second time.
            txt_marca.Text = bll_marca.ListarSemMarca();
            dto_modelo.ID_MARCA = Convert.ToInt32(bll_marca.ListarSemMarcaID());

            listModelo();

            // Both combos return to the placeholder text that the save checks treat as "nothing
            // selected".
            cbxMotivoIsencao.Text = cbxImposto.Text = "--Selecionar--";


            // `Geral` runs last, after the category list has been emptied.
            Geral();


        }

        /// <summary>
        /// Update path taken by the save button when `cadastra` is false. It checks fewer fields
        /// than `gravar` (no cost, price, tax or category-count limits) and converts combo values
        /// with `Convert.ToInt32` directly. Its only feedback is "OK" or "NO", and any exception is
        /// reduced to one generic message.
        /// </summary>
        private void editar()
        {
            try
            {
                if (txtDescricao.Text == "")
                {
                    XtraMessageBox.Show("Escreve a descrição");
                    txtDescricao.Focus();
                }
                else if (txtUnidade.Text == "")
                {
                    XtraMessageBox.Show("Escreve a Unidade");
                    txtUnidade.Focus();
                }
                else if (cbxModelo.Text == "--Selecionar--")
                {
                    XtraMessageBox.Show("O Campo Modelo é Obrigatório");
                }
                else if (listViewCategoria.Items.Count == 0)
                    XtraMessageBox.Show("Selecione a Categoria!");

                else if (cbxMotivoIsencao.Enabled && cbxMotivoIsencao.Text == "--Selecionar--") XtraMessageBox.Show("Selecione o Motivo de Isenção");
                else if (cbxMotivoIsencao.Enabled && cbxMotivoIsencao.Text == "") XtraMessageBox.Show("Selecione o Motivo de Isenção");


                else if (Convert.ToInt32(txtStockMin.Text) > Convert.ToInt32(txtStockMax.Text)) XtraMessageBox.Show("Stock Minimo não pode ser Maior que Stock Maximo");
                else
                {

                    // TIPO PARTICULAR
                    if (checkParticular.Checked) dto_produto.LUCRO_PARCIAL = 1;
                    else dto_produto.LUCRO_PARCIAL = 0;
                    // The field keeps the partial-profit flag, and `dto_produto.LUCRO_PARCIAL` is
                    // set from it again below.
                    lucroParticular = dto_produto.LUCRO_PARCIAL;

                    if (cbxServico.Checked) dto_produto.SERVICO = 1;
                    else dto_produto.SERVICO = 0;






                    dto_produto.ID_PRODUTO = ID_PRODUTO;
                    dto_produto.BARRA = txt_barra.Text;
                    dto_produto.CODIGOUPCUEN = txtUPC.Text;
                    dto_produto.DESCRICAO_COM_MOTIVO_ISECAO = txtDescricao.Text;
                    // Reached only when the combo is enabled and not on the placeholder, because
                    // the checks above reject those cases.
                    dto_produto.DESCRICAO = txtDescricao.Text + " " + (cbxMotivoIsencao.Enabled == false ? "" : bll_motivo_isencao.GetDadosMotivoIsencao(Convert.ToInt32(cbxMotivoIsencao.EditValue)));
                    dto_produto.ID_MODELO = Convert.ToInt32(cbxModelo.EditValue);
                    dto_produto.ID_IMPOSTO = Convert.ToInt32(cbxImposto.EditValue);
                    dto_produto.CUSTO = Convert.ToDouble(txtCusto.Text);
                    dto_produto.MARGEM_LUCRO = Convert.ToDouble(txtMargem.Text);
                    dto_produto.IMPOSTO = Convert.ToDouble(txtIVA.Text);
                    dto_produto.PRECO_BASE = Convert.ToDouble(txtPreco.Text);
                    dto_produto.DESCONTO_CARTAO = Convert.ToDouble(numdesconto.Value);
                    dto_produto.PRECO_CARTAO = 0.0;
                    dto_produto.CONTA = txtcontavenda.Text;
                    dto_produto.TIPOLANCAMENTO = cbxprodutovenda.Text;
                    dto_produto.STOCK_MIN = Convert.ToInt32(txtStockMin.Text);
                    dto_produto.STOCK_MAX = Convert.ToInt32(txtStockMax.Text);
                    dto_produto.PRECO_ALTERNATIVO = 0.0;
                    dto_produto.PVC_ALTERNATIVO = 0.0;
                    // Records user id 1 instead of `frmPrincipal.ID_UTILIZADOR`, which `gravar`
                    // uses.
                    dto_produto.ID_UTILIZADOR = 1;
                    // The image is converted every time, without the `imagem` check used in
                    // `gravar`.
                    dto_produto.IMAGEM = bLL_Empresa.ConvertImageToBytes(picLogo.Image);
                    dto_produto.LUCRO = Convert.ToDouble(txtLucro.Text);
                    dto_produto.PRECO_VENDA = Convert.ToDouble(txtPreComIva.Text);
                    dto_produto.LUCRO_PARCIAL = lucroParticular;
                    // `TIPO` is derived from the `SERVICO` flag set above from the service check
                    // box.
                    dto_produto.TIPO = (dto_produto.SERVICO == 0) ? "PRODUTO" : "SERVICO";
                    dto_produto.ID_MODULO = MODEL.Configuracao.DTO_configura.IDMUDULO;
                    dto_produto.UNIDADE = txtUnidade.Text;
                    if (cbxMotivoIsencao.Enabled) dto_produto.ID_MOTIVO_ISENCAO = Convert.ToInt32(cbxMotivoIsencao.EditValue); else dto_produto.ID_MOTIVO_ISENCAO = 0;





                    // The message shows only the boolean result of `EditarProduto`.
                    if (bll_produto.EditarProduto(dto_produto)) XtraMessageBox.Show("OK");
                    else XtraMessageBox.Show("NO");



                }
            }
            catch
            {
                // The exception is discarded, so the message carries no detail about the failure.
                XtraMessageBox.Show("Um erro foi encontrado, Tente de Novo!");
            }

        }

        /// <summary>
        /// Maps the current module id to a warehouse id in `idArmazem`. For example, module 2 gives
        /// 4 and module 5 gives 1. Any id outside 1 to 6, including 0, gives 7.
        /// </summary>
        private void GetIdArmazem()
        {
            switch (frmPrincipal.ID_MODULO)
            {
                case 1:
                    idArmazem = 2;
                    break;

                case 2:
                    idArmazem = 4;
                    break;

                case 3:
                    idArmazem = 3;
                    break;

                case 4:
                    idArmazem = 6;
                    break;

                case 5:
                    idArmazem = 1;
                    break;

                case 6:
                    idArmazem = 5;
                    break;

                default:
                    idArmazem = 7;
                    break;
            }
        }

        /// <summary>
        /// Creates a zero-quantity stock entry for the product just registered, using the form's
        /// prices. Any exception is swallowed, so a failed entry leaves no message.
        /// </summary>
        public void addListEntrada()
        {
            try
            {
                GetIdArmazem();
                // The user id is set on `dto_produto` before it is passed to
                // `BuscarUltimoProdutoRegistado` to find the product id.
                dto_produto.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;

                // Supplier id 1 is fixed for these entries.
                dto_compra.ID_FORNECEDOR = 1;
                dto_compra.PRECO = Convert.ToDouble(txtCusto.Text);
                dto_compra.PRECO_VENDA = Convert.ToDouble(txtPreComIva.Text);
                dto_compra.PRECO_BASE = Convert.ToDouble(txtPreco.Text);
                dto_compra.ID_PRODUTO = bll_produto.BuscarUltimoProdutoRegistado(dto_produto);
                dto_compra.DESCRICAO = txtDescricao.Text;
                dto_compra.QTD = 0.0;
                // With `QTD` at 0 the total is always 0; for example, price 50 gives 50 * 0 = 0.
                dto_compra.TOTAL_COMPRA = dto_compra.PRECO * dto_compra.QTD;
                dto_compra.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                dto_compra.TIPO = "SERVICO";
                dto_compra.DATA_COMPRA = suporte.getData();
                dto_compra.LOTE = "SemLote";
                // Manufacture and expiry dates get fixed text rather than dates.
                dto_compra.DATA_FABRICO = "Name/D";
                dto_compra.DATA_VENCIMENTO = "Name/D";
                dto_compra.USAR_ANTES_DE = 1;
                dto_compra.ID_ARMAZEM = idArmazem;



                bll_compra.RegistarEntrada(dto_compra);

            }

            catch
            { }

        }


        /// <summary>
        /// Turns every row of the current user's entry cart for the current module into a stock
        /// entry of quantity 1, so the total equals the row's cost. There is no catch here, so an
        /// empty or non-numeric price or id cell makes `Parse` throw to the caller.
        /// </summary>
        private void registarEntrada()
        {
            dto_carrinhoEntrada.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
            dto_carrinhoEntrada.ID_MODULO = frmPrincipal.ID_MODULO;
            DataTable dt = bll_carrinhoEntrada.BuscarCarrinhoEntrada(dto_carrinhoEntrada);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dto_compra.ID_FORNECEDOR = 1;
                dto_compra.PRECO = double.Parse(dt.Rows[i]["CUSTO"].ToString());
                dto_compra.PRECO_VENDA = double.Parse(dt.Rows[i]["PRECO_Venda"].ToString());
                dto_compra.PRECO_BASE = double.Parse(dt.Rows[i]["PRECO_BASE"].ToString());
                dto_compra.ID_PRODUTO = int.Parse(dt.Rows[i]["ID_PRODUTO"].ToString());
                dto_compra.DESCRICAO = dt.Rows[i]["DESCRICAO"].ToString();
                dto_compra.QTD = 1.0;
                dto_compra.TOTAL_COMPRA = dto_compra.PRECO * dto_compra.QTD;
                dto_compra.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                dto_compra.TIPO = "SERVICO";
                dto_compra.DATA_COMPRA = suporte.getData();
                dto_compra.LOTE = dt.Rows[i]["LOTE"].ToString();
                dto_compra.DATA_FABRICO = dt.Rows[i]["DATA_FABRICO"].ToString();
                dto_compra.DATA_VENCIMENTO = dt.Rows[i]["DATA_VENCIMENTO"].ToString();
                // An empty cell gives 0; otherwise the text must be an integer, e.g. "30" gives
                // 30.
                dto_compra.USAR_ANTES_DE = dt.Rows[i]["USAR_ANTES_DE"].ToString() == "" ? 0 : Convert.ToInt32(dt.Rows[i]["USAR_ANTES_DE"].ToString());
                // The warehouse id here is the mapping from GetIdArmazem.
                GetIdArmazem();
                dto_compra.ID_ARMAZEM = idArmazem;
                bll_compra.RegistarEntrada(dto_compra);
            }
        }


        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void simpleButton11_Click(object sender, EventArgs e)
        {
            // Opens the brand search modally; this handler reads nothing back from it.
            frmPesquisarGeral Frm = new frmPesquisarGeral("MARCA PRODUTO");
            Frm.ShowDialog();
        }




        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {

            // The same button saves a new product or updates an existing one, depending on
            // `cadastra`.
            if (cadastra) gravar();
            else editar();

        }

        private void btnCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form is disposed first, and then the product id is reset to 0.
            base.Dispose();
            ID_PRODUTO = 0;
        }









        #endregion











    }


}
