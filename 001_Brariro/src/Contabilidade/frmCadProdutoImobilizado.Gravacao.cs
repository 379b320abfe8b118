/*
 * Saves and edits fixed-asset products from this form. It validates the entered fields, copies
 * them into the shared dto_produto and passes that object to bll_produto for an insert or an
 * update. The save command sends control to gravar when cadastra is set and to editar otherwise.
 * After a successful insert, gravar registers suppliers, categories, substitutes, composition,
 * promotions and remnants, then either disposes the form or clears it with Limpar for another
 * entry, depending on ckMultiplosRegistos. Alcular recomputes the margin when the price changes,
 * and the tax combo fills the rate that gravar reads. addListEntrada and registarEntrada turn
 * product or cart data into stock entries through bll_compra, using the warehouse id that
 * GetIdArmazem picks from the current module.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;
using Brariro.Comercial;
using MODEL;
using System;
using System.Data;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using Convert = System.Convert;

using Brariro.Contabilidade;


namespace Brariro.Contabilidade
{
    public partial class frmCadProdutoImobilizado : XtraForm
    {
        /// <summary>
        /// Fires on every edit of the price field, so the margin is recomputed as the user types.
        /// </summary>
        private void txtPreco_EditValueChanged(object sender, EventArgs e)
        {

            Alcular();
        }

        /// <summary>
        /// Derives the profit margin as a percentage of cost. With cost 80 and price 100, profit is
        /// 20 and the margin is 20*100/80 = 25. The margin is written only when both values are
        /// non-zero, which also keeps the division away from a zero cost; calcularPreco runs in
        /// either case. A parse failure, such as an empty or half-typed field, is swallowed before
        /// anything is written.
        /// </summary>
        private void Alcular()
        {
            double custo, preco;

            try
            {
                // Double.Parse follows the current culture, so the decimal separator typed must
                // match the system settings.
                custo = Double.Parse(this.txtCusto.Text);
                preco = Double.Parse(this.txtPreco.Text);
                if ((custo != 0) && (preco != 0))
                {
                    double Lucro = preco - custo;

                    double Margem = (Lucro * 100 / custo);
                    this.txtMargem.Text = Margem.ToString();
                    calcularPreco();
                }
                else
                    calcularPreco();
            }
            catch
            {

            }

        }







        private void txtMargem_EditValueChanged(object sender, EventArgs e)
        {


        }


        private void cbxImposto_EditValueChanged(object sender, EventArgs e)

        {

            // The rate is looked up by the displayed tax name, not its id. It lands in txtTaxa,
            // where gravar later reads it as an integer.
            this.txtTaxa.Text = bll_Imposto.ListarTaxa(cbxImposto.Text);

        }



        public void calcularPrecoIncluindoIva()
        {

            if (this.txtTaxa.Text != "")
            {


            }
            else
            {

            }
        }


        /// <summary>
        /// Validates in a fixed order and stops at the first failing rule with a message, focusing
        /// a field where it does so. Only when every check passes does it fill dto_produto. The
        /// cadastra branch inserts and then registers the related lists; the other branch updates
        /// the product whose id is in oper. Any exception ends in the catch below and is shown with
        /// its message, including a non-numeric cost, price or stock value reaching a Convert call.
        /// </summary>
        private void gravar()
        {
            try
            {


                int taxa = 0;
                // TryParse leaves taxa at 0 when the rate text is empty or not a whole number, so
                // "14" gives 14 but "14.5" gives 0.
                int.TryParse(txtTaxa.Text, out taxa);

                // Trimming means a description made only of spaces is rejected too.
                if (this.txtDescricao.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Escreve a descrição");
                    this.txtDescricao.Focus();

                }
                else if(this.txtDescricao.Text.Length > 199)
                {
                    XtraMessageBox.Show("O nome do produto excede o limite máximo de 200 caracteres.",
                                            "Limite de Caracteres",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                    this.txtDescricao.Focus();
                }
                else if (this.txtUnidade.Text == "")
                {
                    XtraMessageBox.Show("Escreve a Unidade");
                    this.txtDescricao.Focus();
                }
                else if (txtCusto.Text == "")
                {
                    XtraMessageBox.Show("Campo Custo Vazio");
                    this.txtCusto.Focus();
                }
                else if (txtPreco.Text == "")
                {
                    XtraMessageBox.Show("Campo Preço Vazio");
                    this.txtPreco.Focus();
                }
                else if (cbxModelo.Text == "--Selecionar--")
                {
                    XtraMessageBox.Show("O Campo Modelo é Obrigatório");
                }

                else
                {

                    // At least one category is required and at most two are allowed, matching the
                    // message's rule of GERAL plus one other.
                    if (listViewCategoria.Items.Count == 0)
                    {
                        XtraMessageBox.Show("Selecione a Categoria!");
                        return;
                    }
                    if (listViewCategoria.Items.Count > 2)
                    {
                        XtraMessageBox.Show("Além da Categoria GERAL o Produto só deve estar em mais 1 Categoria!");
                        return;
                    }

                    // The comparison is done on decimals, so a cost equal to the price passes and
                    // only a strictly higher cost is rejected.
                    if (Convert.ToDecimal(txtCusto.Text) > Convert.ToDecimal(txtPreco.Text))
                        XtraMessageBox.Show("O Custo não pode ser superior ao valor do Preço");
                    else if (cbxImposto.Text == "--Selecionar--")
                        XtraMessageBox.Show("Selecione o Imposto");
                    else if (cbxMotivoIsencao.Enabled == true && cbxMotivoIsencao.Text == "--Selecionar--")
                        XtraMessageBox.Show("Selecione o Motivo de Isenção");
                    else if (cbxMotivoIsencao.Enabled == true && cbxMotivoIsencao.Text == "")
                        XtraMessageBox.Show("Selecione o Motivo de Isenção");
                    else if (cbxMotivoIsencao.Enabled == true && cbxMotivoIsencao.Text == "" && taxa > 0)
                        XtraMessageBox.Show("Selecione o Motivo de Isenção");
                    else if (Convert.ToInt32(this.txtStockMin.Text) > Convert.ToInt32(this.txtStockMax.Text))
                        XtraMessageBox.Show("Stock Minimo não pode ser Maior que Stock Maximo");

                    else
                    {

                        // cadastra selects between inserting a new product and updating the one
                        // identified by oper.
                        if (cadastra)
                        {

                            dto_produto.ID_IEC = ConvertToInt(cbxIEC.EditValue);
                            dto_produto.TIPO_PRODUTO = ConvertToInt(cbxTipoProduto.EditValue);
                            dto_produto.BARRA = this.txt_barra.Text;
                            dto_produto.DESCRICAO_COM_MOTIVO_ISECAO = this.txtDescricao.Text.Trim();
                            // DESCRICAO_COM_MOTIVO_ISECAO holds only the trimmed description.
                            // DESCRICAO gets the exemption reason text appended after a space when
                            // the exemption combo is enabled, and ends with a single trailing
                            // space when it is disabled.
                            dto_produto.DESCRICAO = this.txtDescricao.Text.Trim() + " " + (cbxMotivoIsencao.Enabled == false ? "" : bll_motivo_isencao.GetDadosMotivoIsencao(ConvertToInt(cbxMotivoIsencao.EditValue)));
                            // An empty foreign description falls back to DESCRICAO, exemption text
                            // included.
                            dto_produto.DESCRICAOESTRAGEIRO = this.txtDescricaoEstrageiro.Text == "" ? dto_produto.DESCRICAO : this.txtDescricaoEstrageiro.Text;
                            dto_produto.CODIGOUPCUEN = this.txtUPC.Text;
                            NomeDoProduto = this.txtDescricao.Text.Trim();
                            dto_produto.ID_MODELO = ConvertToInt(cbxModelo.EditValue);
                            dto_produto.ID_IMPOSTO = ConvertToInt(cbxImposto.EditValue);
                            dto_produto.CUSTO = Convert.ToDouble(this.txtCusto.Text == "" ? "0" : this.txtCusto.Text);
                            dto_produto.MARGEM_LUCRO = Convert.ToDouble(this.txtMargem.Text);
                            dto_produto.IMPOSTO = Convert.ToDouble(this.txtIVA.Text);
                            dto_produto.PRECO_BASE = Convert.ToDouble(this.txtPreco.Text);
                            dto_produto.DESCONTO_CARTAO = Convert.ToDouble(this.numdesconto.Value);
                            dto_produto.PRECO_CARTAO = 0.0;
                            dto_produto.STOCK_MIN = Convert.ToInt32(this.txtStockMin.Text);
                            dto_produto.STOCK_MAX = Convert.ToInt32(this.txtStockMax.Text);
                            dto_produto.PRECO_ALTERNATIVO = 0.0;


                            dto_produto.CONTA = this.txtcontavenda.Text;
                            dto_produto.TIPOLANCAMENTO = this.cbxprodutovenda.Text;

                            dto_produto.PVC_ALTERNATIVO = 0.0;
                            dto_produto.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                            // The picture is stored only when the imagem flag is set; otherwise
                            // IMAGEM is set to null.
                            if (imagem)
                                dto_produto.IMAGEM = bLL_Empresa.ConvertImageToBytes(picLogo.Image);
                            else
                                dto_produto.IMAGEM = null;
                            dto_produto.LUCRO = Convert.ToDouble(txtLucro.Text);
                            dto_produto.PRECO_VENDA = Convert.ToDouble(this.txtPreComIva.Text);
                            dto_produto.TIPO = "IMOBILIZADO";
                            // Each checkbox is stored as a 1 or 0 flag.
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

                            // The base price is also kept as PRECO_VENDA_PARA_VOLTAR.
                            dto_produto.PRECO_VENDA_PARA_VOLTAR = dto_produto.PRECO_BASE;

                            // The module comes from the configuration DTO, while the user id comes
                            // from frmPrincipal.
                            dto_produto.ID_MODULO = Configuracao.DTO_configura.IDMUDULO;
                            dto_produto.ID_MOTIVO_ISENCAO = cbxMotivoIsencao.Enabled ? ConvertToInt(cbxMotivoIsencao.EditValue) : 0;
                            dto_produto.UNIDADE = this.txtUnidade.Text;
                            // RegistarProduto's boolean result gates everything inside this block,
                            // and the multiple-registration flag is passed through to it. The
                            // related registrations run in this order, and only after a successful
                            // insert.
                            if (bll_produto.RegistarProduto(dto_produto, ckMultiplosRegistos.Checked))
                            {
                                registarFornecedorProduto();
                                registarProdutoCategoria();
                                registarProdutoSubistituto();
                                registarProdutoCoposicao();
                                registarProdutoPromocaoDesconto();
                                registarProdutoRetalho();
                                FinalizouMark = true;
                                // With the ARMAZEMPERMITIRENTRADAEMSTOCK setting on, a product
                                // search dialog opens in "Entrada" mode right after saving.
                                // ShowDialog is modal, so this method waits until that dialog
                                // closes.
                                if (config_BLL.Bool("ARMAZEMPERMITIRENTRADAEMSTOCK"))
                                {
                                    if (dto_produto.TIPO != "SERVICO")
                                    {
                                        Comercial.frmBuscarProduto op = new Comercial.frmBuscarProduto("Entrada", true, true);
                                        op.ShowDialog();
                                        // Without multiple registration the form is disposed; with
                                        // it, the fields are cleared for the next product.
                                        if (ckMultiplosRegistos.Checked == false) this.Dispose();
                                        else
                                        {
                                            Limpar();
                                        }


                                    }

                                }
                                else
                                {
                                    this.txtDescricao.Focus();
                                    if (ckMultiplosRegistos.Checked == false) this.Dispose();
                                }


                                // Limpar runs after a successful insert on either path, resetting
                                // fields and combos.
                                Limpar();
                            }

                            if (dto_produto.TIPO == "SERVICO")
                            {
                                addListEntrada();
                            }
                        }
                        else
                        {

                            dto_produto.ID_IEC = ConvertToInt(cbxIEC.EditValue);
                            dto_produto.TIPO_PRODUTO = ConvertToInt(cbxTipoProduto.EditValue);
                            // The update targets the id held in oper, whereas editar uses the
                            // ID_PRODUTO field.
                            dto_produto.ID_PRODUTO = oper;
                            dto_produto.BARRA = this.txt_barra.Text;
                            dto_produto.CODIGOUPCUEN = this.txtUPC.Text;

                            dto_produto.DESCRICAO_COM_MOTIVO_ISECAO = this.txtDescricao.Text.Trim();
                            dto_produto.DESCRICAO = this.txtDescricao.Text.Trim() + " " + (cbxMotivoIsencao.Enabled == false ? "" : bll_motivo_isencao.GetDadosMotivoIsencao(ConvertToInt(cbxMotivoIsencao.EditValue)));
                            dto_produto.DESCRICAOESTRAGEIRO = this.txtDescricaoEstrageiro.Text == "" ? dto_produto.DESCRICAO : this.txtDescricaoEstrageiro.Text;

                            dto_produto.ID_MODELO = ConvertToInt(cbxModelo.EditValue);
                            dto_produto.ID_IMPOSTO = ConvertToInt(cbxImposto.EditValue);
                            dto_produto.CUSTO = Convert.ToDouble(this.txtCusto.Text);
                            dto_produto.MARGEM_LUCRO = Convert.ToDouble(this.txtMargem.Text);
                            dto_produto.IMPOSTO = Convert.ToDouble(this.txtIVA.Text);
                            dto_produto.PRECO_BASE = Convert.ToDouble(this.txtPreco.Text);
                            dto_produto.DESCONTO_CARTAO = Convert.ToDouble(this.numdesconto.Value);
                            dto_produto.PRECO_CARTAO = 0.0;
                            dto_produto.STOCK_MIN = Convert.ToInt32(this.txtStockMin.Text);
                            dto_produto.STOCK_MAX = Convert.ToInt32(this.txtStockMax.Text);
                            dto_produto.CONTA = this.txtcontavenda.Text;
                            dto_produto.TIPOLANCAMENTO = this.cbxprodutovenda.Text;

                            dto_produto.PRECO_ALTERNATIVO = 0.0;
                            dto_produto.PVC_ALTERNATIVO = 0.0;
                            // The user id on an update is the logged-in user.
                            dto_produto.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                            if (imagem)
                                dto_produto.IMAGEM = bLL_Empresa.ConvertImageToBytes(picLogo.Image);
                            else
                                dto_produto.IMAGEM = null;
                            dto_produto.LUCRO = Convert.ToDouble(txtLucro.Text);
                            dto_produto.PRECO_VENDA = Convert.ToDouble(this.txtPreComIva.Text);
                            dto_produto.TIPO = "IMOBILIZADO";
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

                            dto_produto.UNIDADE = this.txtUnidade.Text;
                            dto_produto.ID_MOTIVO_ISENCAO = cbxMotivoIsencao.Enabled ? ConvertToInt(cbxMotivoIsencao.EditValue) : 0;

                            // The update's result is not checked, so the related lists are
                            // registered again whatever it returns.
                            bll_produto.EditarProduto(dto_produto);

                            registarFornecedorProduto();
                            registarProdutoCategoria();
                            registarProdutoSubistituto();
                            registarProdutoCoposicao();
                            registarProdutoPromocaoDesconto();
                            registarProdutoRetalho();
                            if (ckMultiplosRegistos.Checked == false) this.Dispose();
                        }

                    }








                }



            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao gravar produto: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Função para converter os valores para Int com tratamento de erro
        private int ConvertToInt(object value)
        {
            // Verificar se o valor não é nulo ou se é uma string vazia e se é diferente de "--Selecionar--"
            if (value == null || value == DBNull.Value || string.IsNullOrEmpty(value.ToString()) || value.ToString() == "--Selecionar--")
            {
                return 0; // Retorna 0 caso seja nulo, vazio ou com o valor "--Selecionar--"
            }

            // Caso contrário, tenta converter o valor para Int
            try
            {
                // Convert.ToInt32 rounds non-integer numbers to the nearest even integer, so 2.5
                // gives 2 and 3.5 gives 4. Text such as "abc" throws and ends in the catch.
                return Convert.ToInt32(value);
            }
            catch
            {
                return 0; // Se haver erro na conversão, retorna 0
            }
        }




        /// <summary>
        /// Resets the form for the next product. It clears the text fields and categories, zeroes
        /// prices and stock limits, reloads models and taxes, and sets the brand to the text from
        /// ListarSemMarca. The brand id is written to dto_modelo before listModelo is called a
        /// second time. Both combos return to "--Selecionar--".
        /// </summary>
        private void Limpar()
        {
            this.txtDescricao.Focus();
            this.txt_barra.Text = this.txtUPC.Text = this.txtDescricao.Text = this.txt_marca.Text = txtDescicaoMotivoIsencao.Text = this.txtUnidade.Text = "";
            listModelo();
            listImposto();
            GetDadosMarca();

            listViewCategoria.Items.Clear();
            this.txtPreComIva.Text = this.txtPreco.Text = this.txtCusto.Text = this.txtMargem.Text = this.txtIVA.Text = 0.ToString("N2");
            this.txtStockMin.Text = this.txtStockMax.Text = "0";
            this.txt_marca.Text = bll_marca.ListarSemMarca();
            dto_modelo.ID_MARCA = Convert.ToInt32(bll_marca.ListarSemMarcaID());
            listModelo();
            this.cbxImposto.Text = this.cbxMotivoIsencao.Text = "--Selecionar--";
            Geral();
        }

        /// <summary>
        /// Runs the update path with its own shorter checks: no length, cost, price or tax checks,
        /// and at least one category required with no upper limit. It converts combo values with
        /// Convert.ToInt32 directly, so any conversion failure falls into the catch and shows only
        /// a generic message. The result of EditarProduto is reported as "OK" or "NO".
        /// </summary>
        private void editar()
        {
            try
            {
                if (this.txtDescricao.Text == "")
                {
                    XtraMessageBox.Show("Escreve a descrição");
                    this.txtDescricao.Focus();

                }
                else if (this.txtUnidade.Text == "")
                {
                    XtraMessageBox.Show("Escreve a Unidade");
                    this.txtDescricao.Focus();
                }
                else if (cbxModelo.Text == "--Selecionar--")
                {
                    XtraMessageBox.Show("O Campo Modelo é Obrigatório");
                }
                else if (listViewCategoria.Items.Count == 0)
                    XtraMessageBox.Show("Selecione a Categoria!");
                else if (cbxMotivoIsencao.Enabled == true && cbxMotivoIsencao.Text == "--Selecionar--")
                    XtraMessageBox.Show("Selecione o Motivo de Isenção");
                else if (cbxMotivoIsencao.Enabled == true && cbxMotivoIsencao.Text == "")
                    XtraMessageBox.Show("Selecione o Motivo de Isenção");
                
                else if (Convert.ToInt32(this.txtStockMin.Text) > Convert.ToInt32(this.txtStockMax.Text))
                    XtraMessageBox.Show("Stock Minimo não pode ser Maior que Stock Maximo");
                else
                {
                    // LUCRO_PARCIAL is copied into lucroParticular here and written back to the
                    // DTO further down.
                    if (checkParticular.Checked)
                        dto_produto.LUCRO_PARCIAL = 1;
                    else
                        dto_produto.LUCRO_PARCIAL = 0;
                    lucroParticular = dto_produto.LUCRO_PARCIAL;

                    // SERVICO is set on this path only; gravar does not assign it.
                    if (cbxServico.Checked)
                        dto_produto.SERVICO = 1;
                    else
                        dto_produto.SERVICO = 0;

                    // The ID_PRODUTO field is the key of the product being edited.
                    dto_produto.ID_PRODUTO = ID_PRODUTO;
                    dto_produto.BARRA = this.txt_barra.Text;
                    dto_produto.CODIGOUPCUEN = this.txtUPC.Text;

                    dto_produto.DESCRICAO_COM_MOTIVO_ISECAO = this.txtDescricao.Text;
                    dto_produto.DESCRICAO = this.txtDescricao.Text + " " + (cbxMotivoIsencao.Enabled == false ? "" : bll_motivo_isencao.GetDadosMotivoIsencao(Convert.ToInt32(cbxMotivoIsencao.EditValue)));
                    dto_produto.ID_MODELO = Convert.ToInt32(cbxModelo.EditValue);
                    dto_produto.ID_IMPOSTO = Convert.ToInt32(cbxImposto.EditValue);
                    dto_produto.CUSTO = Convert.ToDouble(this.txtCusto.Text);
                    dto_produto.MARGEM_LUCRO = Convert.ToDouble(this.txtMargem.Text);
                    dto_produto.IMPOSTO = Convert.ToDouble(this.txtIVA.Text);
                    dto_produto.PRECO_BASE = Convert.ToDouble(this.txtPreco.Text);
                    dto_produto.DESCONTO_CARTAO = Convert.ToDouble(this.numdesconto.Value);
                    dto_produto.PRECO_CARTAO = 0.0;
                    dto_produto.CONTA = this.txtcontavenda.Text;
                    dto_produto.TIPOLANCAMENTO = this.cbxprodutovenda.Text;
                    dto_produto.STOCK_MIN = Convert.ToInt32(this.txtStockMin.Text);
                    dto_produto.STOCK_MAX = Convert.ToInt32(this.txtStockMax.Text);
                    dto_produto.PRECO_ALTERNATIVO = 0.0;
                    dto_produto.PVC_ALTERNATIVO = 0.0;
                    dto_produto.ID_UTILIZADOR = 1;
                    // The picture is always converted here, regardless of the imagem flag that
                    // gravar checks.
                    dto_produto.IMAGEM = bLL_Empresa.ConvertImageToBytes(picLogo.Image);
                    dto_produto.LUCRO = Convert.ToDouble(txtLucro.Text);
                    dto_produto.PRECO_VENDA = Convert.ToDouble(this.txtPreComIva.Text);
                    dto_produto.LUCRO_PARCIAL = lucroParticular;
                    // TIPO stays "IMOBILIZADO" on edit as well.
                    dto_produto.TIPO = "IMOBILIZADO";
                    dto_produto.ID_MODULO = Configuracao.DTO_configura.IDMUDULO;
                    dto_produto.UNIDADE = this.txtUnidade.Text;
                    dto_produto.ID_MOTIVO_ISENCAO = cbxMotivoIsencao.Enabled ? Convert.ToInt32(cbxMotivoIsencao.EditValue) : 0;
                    if (bll_produto.EditarProduto(dto_produto))
                    {

                        DevExpress.XtraEditors.XtraMessageBox.Show("OK");
                    }
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show("NO");

                }
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Um erro foi encontrado, Tente de Novo!");
            }

        }

        /// <summary>
        /// Maps frmPrincipal.ID_MODULO to a warehouse id stored in idArmazem. For example, module 1
        /// gives 2, module 4 gives 6, and any value outside 1 to 6 gives 7. Each module from 1 to 6
        /// maps to a different id.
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
        /// Records a stock entry with quantity 0 for the most recently registered product, so
        /// TOTAL_COMPRA is cost times 0 = 0. Prices and description come from the form fields and
        /// the supplier id is 1. The lot is "SemLote", and both date fields hold a fixed text
        /// instead of a date. Any exception, including a non-numeric cost, is swallowed without a
        /// message.
        /// </summary>
        public void addListEntrada()
        {
            try
            {
                GetIdArmazem();
                // The user id is set on dto_produto before that object is passed to
                // BuscarUltimoProdutoRegistado.
                dto_produto.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;

                dto_compra.ID_FORNECEDOR = 1;
                dto_compra.PRECO = Convert.ToDouble(this.txtCusto.Text);
                dto_compra.PRECO_VENDA = Convert.ToDouble(this.txtPreComIva.Text);
                dto_compra.PRECO_BASE = Convert.ToDouble(this.txtPreco.Text);
                dto_compra.ID_PRODUTO = bll_produto.BuscarUltimoProdutoRegistado(dto_produto);
                dto_compra.DESCRICAO = this.txtDescricao.Text;
                dto_compra.QTD = 0.0;
                dto_compra.TOTAL_COMPRA = dto_compra.PRECO * dto_compra.QTD;
                dto_compra.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                dto_compra.TIPO = "SERVICO";
                // The purchase date comes from suporte.getData.
                dto_compra.DATA_COMPRA = suporte.getData();
                dto_compra.LOTE = "SemLote";
                dto_compra.DATA_FABRICO = "Name/D";
                dto_compra.DATA_VENCIMENTO = "Name/D";
                dto_compra.USAR_ANTES_DE = 1;
                dto_compra.ID_ARMAZEM = idArmazem;
                bll_compra.RegistarEntrada(dto_compra);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Turns each row of the current user's entry cart for the current module into a stock
        /// entry of one unit, so TOTAL_COMPRA equals the row's cost; CUSTO 150 gives 150. Cells are
        /// parsed with double.Parse and int.Parse, and there is no try block here, so an empty or
        /// non-numeric cell throws to the caller.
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
                // An empty USAR_ANTES_DE cell becomes 0 instead of failing the conversion.
                dto_compra.USAR_ANTES_DE = dt.Rows[i]["USAR_ANTES_DE"].ToString() == "" ? 0 : Convert.ToInt32(dt.Rows[i]["USAR_ANTES_DE"].ToString());
                // The warehouse here is the mapped id from GetIdArmazem.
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
            // Opens the general search dialog modally with the "MARCA PRODUTO" argument.
            Brariro.Comercial.frmPesquisarGeral op = new Comercial.frmPesquisarGeral("MARCA PRODUTO");
            op.ShowDialog();
        }

        /// <summary>
        /// This is the single save command: cadastra picks gravar for a new product and editar for
        /// an existing one.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (cadastra)
                gravar();
            else
                editar();
        }

        /// <summary>
        /// Cancelling disposes the form without saving and then resets the ID_PRODUTO field to 0.
        /// </summary>
        private void btnCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Dispose();
            ID_PRODUTO = 0;
        }
    }
}
