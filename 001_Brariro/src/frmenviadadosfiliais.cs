/*
 * A form that sends one product or service record to a chosen branch. On load it fills the tax and
 * exemption lookups, picks a default tax from the company regime, then loads the product whose id
 * was passed to the constructor. The branch button opens a search dialog, shows the chosen
 * branch's description and stores that branch's reference in the static
 * DTO_Referencias.REFERENCIA_EMPRESA. The save button reads that static reference, so a branch
 * must be picked first. Editing the cost recalculates price, VAT, price with VAT and profit.
 */
using BLL.Armazem;
using BLL.Comercial;
using BLL.Configuracao;
using BLL.Configuracoes;
using BLL.Modulo;
using BLL.Utilitarios;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using MODEL;
using MODEL.Comercial;
using MODEL.Seguranca;
using Brariro.Drarorix.Licenciamentos;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro
{
    public partial class frmenviadadosfiliais : DevExpress.XtraEditors.XtraForm
    {
        FaturaDTO EntFactura = new FaturaDTO();
        POSDTO EntPOS = new POSDTO();
        POSBLL CRUD = new POSBLL();
        BLL_clienteFactura ClienteFactura = new BLL_clienteFactura();
        private BLL_EAN13 ean13 = null;
        public DataTable dtProdutos;
        /// <summary>
        /// Product id given to the constructor; it is both the record loaded in validarId and the
        /// id sent by btnGrvar_Click.
        /// </summary>
        int oper;
        BLL_Marca bll_marca = new BLL_Marca();
        BLL_Modelo bll_modelo = new BLL_Modelo();
        BLL_Imposto bll_Imposto = new BLL_Imposto();
        BLL_Motivo_isencao bll_motivo_isencao = new BLL_Motivo_isencao();
        BLL_Empresa bLL_Empresa = new BLL_Empresa();
        BLL_Categoria bLL_Categoria = new BLL_Categoria();
        DTO_CarrinhoEntrada dto_carrinhoEntrada = new DTO_CarrinhoEntrada();
        BLL_CarrinhoEntada bll_carrinhoEntrada = new BLL_CarrinhoEntada();
        BLL_Compra_Fornecedor bll_compra = new BLL_Compra_Fornecedor();
        BLL_Filial bllFilial = new BLL_Filial();
        BLL_Dados dados = new BLL_Dados();
        public frmenviadadosfiliais(int oper_)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);

            oper = oper_;

        }

        DTO_Modelo dto_modelo = new DTO_Modelo();
        BLL_Produto bll_produto = new BLL_Produto();
        DTO_Produto dto_produto = new DTO_Produto();
        DTO_Entidade dto_entidade = new DTO_Entidade();
        MODEL.Utilitarios.DTO_Empresa dTO_Empresa = new MODEL.Utilitarios.DTO_Empresa();
        DTO_Compra_fornecedor dto_compra = new DTO_Compra_fornecedor();
        BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();
        /// <summary>
        /// Only runs for a positive id. It reads row 0 without a row check, so an empty result
        /// throws here. Setting txtCusto raises txtCusto_EditValueChanged before txtMargem is
        /// assigned, so that recalculation uses the margin field's earlier content.
        /// </summary>
        private void validarId(int oper)
        {
            if (oper > 0)
            {


                dtProdutos = bll_produto.BuscarDadosProduto(oper);


                cbxImposto.Text = dtProdutos.Rows[0]["Imposto"].ToString();
                txtTaxa.Text = dtProdutos.Rows[0]["TAXA"].ToString();
                txtCusto.Text = dtProdutos.Rows[0]["CUSTO"].ToString();
                txtMargem.Text = dtProdutos.Rows[0]["MARGEM_LUCRO"].ToString();

                // One read of DESCRICAO fills both the editable name box and the header label.
                txtnome.Text = lblproduto.Text = dtProdutos.Rows[0]["DESCRICAO"].ToString();


            }


        }

        public void listImposto()
        {
            cbxImposto.Properties.DataSource = bll_Imposto.ListarImposto();
            cbxImposto.Properties.DisplayMember = "DESCRICAO";
            cbxImposto.Properties.ValueMember = "ID_IMPOSTO";
        }
        public void listMotivoIsencao()
        {
            cbxMotivoIsencao.Properties.DataSource = bll_motivo_isencao.ListarMotivoIsencao();
            cbxMotivoIsencao.Properties.DisplayMember = "NORMA_APLICAVEL";
            cbxMotivoIsencao.Properties.ValueMember = "ID";
        }
        private config_BLL config_BLL = new config_BLL();
        private BLL_ProdutoKanalZero lL_ProdutoDraroRix = new BLL_ProdutoKanalZero();
        /// <summary>
        /// The lookups are bound before cbxImposto.Text is set so that the text can match a loaded
        /// row. validarId runs afterwards and overwrites the regime default with the product's own
        /// tax.
        /// </summary>
        private void frmenviadadosfiliais_Load(object sender, EventArgs e)
        {
            listImposto();
            listMotivoIsencao();
            if (bLL_Empresa.buscarRegimeEmpresa() == "GERAL")
            {
                cbxImposto.Enabled = true;
                cbxImposto.Text = "IVA 14%";
            }
            else
            {
                cbxImposto.Text = "Isento";
            }
            validarId(oper);
            this.Icon = BLL_icon.Icon();


        }

        private void btnGrvar_Click(object sender, System.EventArgs e)
        {
            // txtfilhar is disabled and is filled only by btnNome_Click. An empty box therefore
            // means no branch reference has been stored yet.
            if (txtfilhar.Text == "")
            {
                XtraMessageBox.Show("Selecione a Filiais");
                return;
            }

            dto_produto.ID_PRODUTO = oper;

            // The destination is the static reference set in btnNome_Click, not a field of this
            // form. The form is disposed only on success, so a false result leaves it open.
            if (bll_produto.EnviarProdutoservico(dto_produto, MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA) == true)
            {
                XtraMessageBox.Show("Produto ou Serviço Enviado Com Sucesso!");
                this.Dispose();
            }
        }


        /// <summary>
        /// Computes preco = custo + custo * margem / 100 and VAT on that price. For example, cost
        /// 1000 with margin 25 gives price 1250. With a rate of 14, VAT is 175, the price with VAT
        /// is 1425 and the profit is 250.
        /// </summary>
        private void calcularPrecoSegundoAmargemLucro()
        {
            try
            {

                // When the fixed-margin setting is off, the margin comes from txtMargem. When it
                // is on, the margin comes from the setting's stored value.
                if (!config_BLL.Bool("TESOURARIACALCULARPRECOMARGEMFIXA"))
                {
                    double margem = double.Parse(txtMargem.Text), custo;
                    custo = double.Parse(txtCusto.Text);
                    double taxa = double.Parse(txtTaxa.Text), preco;

                    preco = custo * margem / 100;
                    preco = preco + custo;
                    txtPreco.Text = preco.ToString("N2");
                    double iva = preco * taxa / 100;
                    txtIVA.Text = iva.ToString("N2");
                    txtPreComIva.Text = (preco + iva).ToString("N2");
                    txtLucro.Text = (preco - custo).ToString("N2");


                }
                else
                {
                    // In fixed-margin mode the price box is editable only when checkParticular is
                    // checked.
                    if (checkParticular.Checked == true)
                    {
                        txtPreco.ReadOnly = false;
                    }
                    else
                    {
                        txtPreco.ReadOnly = true;
                    }
                    // All three values are parsed before any field is written, so a parse
                    // exception leaves the result fields unchanged. The catch below absorbs it.
                    double margem = double.Parse(config_BLL.Valor("TESOURARIACALCULARPRECOMARGEMFIXA").ToString()), custo;
                    custo = double.Parse(txtCusto.Text);
                    double taxa = double.Parse(txtTaxa.Text), preco;

                    preco = custo * margem / 100;
                    preco = preco + custo;
                    txtPreco.Text = preco.ToString("N2");
                    double iva = preco * taxa / 100;
                    txtIVA.Text = iva.ToString("N2");
                    txtPreComIva.Text = (preco + iva).ToString("N2");
                    txtLucro.Text = (preco - custo).ToString("N2");
                }
            }
            catch
            {

            }

        }

        private void btnNome_Click(object sender, EventArgs e)
        {
            try
            {
                Armazem.frmBuscar_Fornecedor frmGest = new Brariro.Armazem.frmBuscar_Fornecedor("Buscar Entidade C");
                frmGest.ShowDialog();

                // An id of 0 means the dialog closed without a selection, and nothing is changed.
                if (frmGest.ID_ENTIDADE != 0)
                {
                    DataTable dtUtilizador2 = bllFilial.DadosFilial(System.Convert.ToInt32(frmGest.ID_ENTIDADE));

                    EntFactura.ClienteID = System.Convert.ToInt32(frmGest.ID_ENTIDADE);
                    txtfilhar.Text = dtUtilizador2.Rows[0]["DESCRICAO"].ToString();

                    ClienteFactura.FilialDados(frmGest.ID_ENTIDADE);

                    // This static value is what btnGrvar_Click passes to EnviarProdutoservico.
                    // Choosing another branch replaces it.
                    MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA = dtUtilizador2.Rows[0]["REFERENCIA"].ToString();
                }
            }

            catch
            {

            }

        }

        private void txtCusto_EditValueChanged(object sender, EventArgs e)
        {
            calcularPrecoSegundoAmargemLucro();
        }

        private void simpleButton9_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
