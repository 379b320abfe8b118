/*
 * Backs a product registration form: the constructor stores the product ID and operation, then
 * marks required captions with a red asterisk. Public static fields carry supplier, substitute,
 * composition and discount values into the form, and each Get... method copies one group of them
 * into its list or text box. The remove methods read a record ID from a hidden ListView column and
 * call the matching BLL delete, with oper as the product ID. When comando is 1 they repeat the
 * delete for every other selected row and drop the rows from the view. All of these methods reuse
 * one shared dto_produto, so values set by one call stay on it until another call overwrites them.
 */
using BLL;
using BLL.Comercial;
using BLL.Configuracoes;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using MODEL;
using Brariro.Configuracoes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public partial class frmCadProduto : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Category ID and description are statics, so every open instance of this form shares one
        /// value rather than keeping one per window.
        /// </summary>
        public static int ID_categoria = 0;
        public static string decricao_categoria;
        public static int ID_PRODUTO = 0;
        public int lucroParticular = 0;
        /// <summary>
        /// ID_MARCA is copied into dto_modelo by GetDadosMarca before the model list is reloaded,
        /// so it must hold the chosen brand first.
        /// </summary>
        public int ID_MODELO = 0, ID_MARCA = 0, ID_PRODUTO_GROSSO = 0;
        BLL_fonte fonte = new BLL_fonte();
        BLL_GeraBarCode BarCode = new BLL_GeraBarCode();
        /// <summary>
        /// Brand name that GetDadosMarca writes into txt_marca.
        /// </summary>
        public string MARCA;
        BLL_Marca bll_marca = new BLL_Marca();
        BLL_Modelo bll_modelo = new BLL_Modelo();
        BLL_Imposto bll_Imposto = new BLL_Imposto();
        BLL_Motivo_isencao bll_motivo_isencao = new BLL_Motivo_isencao();
        BLL.Utilitarios.BLL_Empresa bLL_Empresa = new BLL.Utilitarios.BLL_Empresa();
        BLL.Comercial.BLL_Categoria bLL_Categoria = new BLL_Categoria();
        MODEL.Comercial.DTO_CarrinhoEntrada dto_carrinhoEntrada = new MODEL.Comercial.DTO_CarrinhoEntrada();
        BLL_CarrinhoEntada bll_carrinhoEntrada = new BLL_CarrinhoEntada();
        BLL_Compra_Fornecedor bll_compra = new BLL_Compra_Fornecedor();
        MODEL.Comercial.DTO_Modelo dto_modelo = new MODEL.Comercial.DTO_Modelo();
        BLL.Modulo.BLL_sms bllsms = new BLL.Modulo.BLL_sms();
        BLL_Dados dados = new BLL_Dados();
        /// <summary>
        /// Each group of statics from here down is read together by one Get... method, for example
        /// NOME_FORNECEDOR with ID_FORNECEDOR. An empty name makes that method add nothing.
        /// </summary>
        public static int ID_FORNECEDOR = 0;
        public static string NOME_FORNECEDOR;
        public static int ID_PRODUTO_SUBISTITUTO = 0;
        public static string NOME_PRODUTO_SUBISTITUTO;
        public static int ID_PRODUTO_COPOSICAO = 0;
        public static string NOME_PRODUTO_COMPOSICAO;
        /// <summary>
        /// Sale price of the composition product, passed to addListprodutosComposicao together with
        /// NOME_PRODUTO_COMPOSICAO and ID_PRODUTO_COPOSICAO.
        /// </summary>
        public static decimal NOME_PRODUTO_COMPOSICAO_PRECO_VENDA = 0;
        /// <summary>
        /// Quantity, description and percentage of one quantity discount, read as a set by
        /// GetDadosProdutosDescontosPromocoes.
        /// </summary>
        public static int QTD_DESCONTO = 0;
        public static string DESCRICAO_DESCONTO;
        /// <summary>
        /// Set to the empty string each time GetDadosProdutosDescontosPromocoes runs, whether or
        /// not a discount row was added.
        /// </summary>
        public static string DESCRICAO_DESCONTO_Pivo;
        public static decimal PERCENTUAL_DESCONTO = 0;

        /// <summary>
        /// Shared by every remove and edit method below. IDs such as ID_PRODUTO or ID_CATEGORIA
        /// stay on it from one call to the next until another call overwrites them.
        /// </summary>
        MODEL.Comercial.DTO_Produto dto_produto = new MODEL.Comercial.DTO_Produto();
        BLL_Produto bll_produto = new BLL_Produto();
        public string MargemMark = "0";
        public bool FinalizouMark = false;

        public string NomeDoProduto = "";

        MODEL.Comercial.DTO_Entidade dto_entidade = new MODEL.Comercial.DTO_Entidade();
        MODEL.Utilitarios.DTO_Empresa dTO_Empresa = new MODEL.Utilitarios.DTO_Empresa();
        MODEL.Comercial.DTO_Compra_fornecedor dto_compra = new MODEL.Comercial.DTO_Compra_fornecedor();
        BLL.Comercial.BLL_Suporte suporte = new BLL.Comercial.BLL_Suporte();
        /// <summary>
        /// Product ID passed to the constructor. Each remove method converts it and places it in
        /// dto_produto.ID_PRODUTO before deleting.
        /// </summary>
        private int oper;
        /// <summary>
        /// Operation string from the constructor, stored exactly as given.
        /// </summary>
        public string OPERACAO;
        bool cadastra = true;
        bool imagem = false;
        BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        List<string> lista_dados = new List<string>();
        string arquivo = BLL.Configuracoes.Bll_idiomas.Caminho;
        bool fechar = true;
        private int idArmazem = 0;
        /// <summary>
        /// Backing field for the read-only Instancia property.
        /// </summary>
        private static frmCadProduto _Instancia;
        /// <summary>
        /// Builds the controls and translates their captions before appending the red asterisks, so
        /// each marker is added to the already translated text. The price box starts at zero
        /// formatted with N2, which gives 0.00 or 0,00 depending on the current culture's decimal
        /// separator.
        /// </summary>
        public frmCadProduto(int ID, string operacao)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            this.HandleCreated += new EventHandler(Form1_HandleCreated);

            // AllowHtmlStringInCaption is switched on before the <color=Red>*</color> suffix is
            // added so that the tag is rendered as a red asterisk. The same two steps repeat below
            // for each required item and for the group layoutControlGroup8.
            this.layoutControlItem5.AllowHtmlStringInCaption = true;
            this.layoutControlItem5.Text = this.layoutControlItem5.Text + " " + "<color=Red>*</color>";

            this.layoutControlItem6.AllowHtmlStringInCaption = true;
            this.layoutControlItem6.Text = this.layoutControlItem6.Text + " " + "<color=Red>*</color>";
            this.layoutControlItem30.AllowHtmlStringInCaption = true;
            this.layoutControlItem30.Text = this.layoutControlItem30.Text + " " + "<color=Red>*</color>";
            this.layoutControlGroup8.AllowHtmlStringInCaption = true;
            this.layoutControlGroup8.Text = this.layoutControlGroup8.Text + " " + "<color=Red>*</color>";
            this.layoutControlItem14.AllowHtmlStringInCaption = true;
            this.layoutControlItem14.Text = this.layoutControlItem14.Text + " " + "<color=Red>*</color>";
            this.layoutControlItem44.AllowHtmlStringInCaption = true;
            this.layoutControlItem44.Text = this.layoutControlItem44.Text + " " + "<color=Red>*</color>";

            this.layoutControlItem35.AllowHtmlStringInCaption = true;
            this.layoutControlItem35.Text = this.layoutControlItem35.Text + " " + "<color=Red>*</color>";

            this.layoutControlItem73.AllowHtmlStringInCaption = true;
            this.layoutControlItem73.Text = this.layoutControlItem73.Text + " " + "<color=Red>*</color>";


            // oper becomes the product ID that every remove method sends to the business layer,
            // and OPERACAO keeps the operation text.
            oper = ID;
            OPERACAO = operacao;
            txtPreco.Text = (0).ToString("N2");
        }
        private void Form1_HandleCreated(object sender, EventArgs e)
        {
        }

        private void Campos()
        {
        }

        /// <summary>
        /// Exposes _Instancia through a getter only, so code outside the class cannot replace it
        /// through this property.
        /// </summary>
        public static frmCadProduto Instancia => _Instancia;

        /// <summary>
        /// Shows MARCA in the brand box and sets dto_modelo.ID_MARCA first, so the brand filter is
        /// already in place whenever listModelo runs.
        /// </summary>
        public void GetDadosMarca()
        {
            txt_marca.Text = MARCA;
            dto_modelo.ID_MARCA = ID_MARCA;
            listModelo();
        }
        /// <summary>
        /// Only fills the text box with the given description. No ID is stored here, so
        /// ID_PRODUTO_GROSSO is kept up to date elsewhere.
        /// </summary>
        public void GetProdutoGrosso(string descricao)
        {
            txtProdutoGrosso.Text = descricao;
        }

        /// <summary>
        /// Adds the supplier from NOME_FORNECEDOR and ID_FORNECEDOR unless the name equals the
        /// empty string. The ID is passed unchanged, so a name paired with ID 0 is still added.
        /// </summary>
        public void GetDadosFornecedor()
        {
            if (NOME_FORNECEDOR != "")
                addListFornecedor(NOME_FORNECEDOR, ID_FORNECEDOR);
        }
        /// <summary>
        /// Adds the substitute product held in the static name and ID unless the name equals the
        /// empty string.
        /// </summary>
        public void GetDadosProdutosSubistitutosr()
        {
            if (NOME_PRODUTO_SUBISTITUTO != "")
                addListprodutosSubistitutos(NOME_PRODUTO_SUBISTITUTO, ID_PRODUTO_SUBISTITUTO);
        }
        /// <summary>
        /// Adds one discount row from description, quantity and percentage, for example "Promo", 3
        /// and 10. DESCRICAO_DESCONTO_Pivo is then reset whether or not a row was added.
        /// </summary>
        public void GetDadosProdutosDescontosPromocoes()
        {
            if (DESCRICAO_DESCONTO != "")
                addListprodutosPromocaoDescontoSubistitutos(DESCRICAO_DESCONTO, QTD_DESCONTO, PERCENTUAL_DESCONTO);
            DESCRICAO_DESCONTO_Pivo = "";
        }
        /// <summary>
        /// Adds the composition product with its name, ID and sale price unless the name equals the
        /// empty string.
        /// </summary>
        public void GetDadosProdutosComposicao()
        {
            if (NOME_PRODUTO_COMPOSICAO != "")
                addListprodutosComposicao(NOME_PRODUTO_COMPOSICAO, ID_PRODUTO_COPOSICAO, NOME_PRODUTO_COMPOSICAO_PRECO_VENDA);
        }
        //remover item produtoCategoria
        public void removerItemProdutoCategoria(int comando)
        {
            // The first selected row is checked and deleted first. With comando == 1, every other
            // selected row except the general category is then deleted and removed from the list.
            if (listViewCategoria.SelectedItems.Count > 0)
            {
                try
                {
                    ListViewItem itens = listViewCategoria.SelectedItems[0];
                    // Column 1 of each category row holds the ID and column 0 the name. A
                    // non-numeric ID makes Convert throw into the empty catch, which ends the
                    // method with no message.
                    dto_produto.ID_CATEGORIA = Convert.ToInt32(itens.SubItems[1].Text);
                    dto_produto.ID_PRODUTO = Convert.ToInt32(oper);
                    // The comparison trims and upper-cases both sides, so " geral " is protected
                    // too. When the first selected row is the general category, no row is deleted,
                    // even if other rows are selected.
                    if (itens.SubItems[0].Text.Trim().ToUpper() != "GERAL".Trim().ToUpper())
                    {
                        bll_produto.eliminarProdutosCategoria(dto_produto);
                        // Rows leave the list view only inside this branch. With any other comando
                        // the first row is deleted in the database but stays visible.
                        if (comando == 1)
                        {
                            foreach (ListViewItem itenSel in listViewCategoria.SelectedItems)
                            {
                                if (itenSel != itens)
                                {
                                    // The general category is skipped before Remove and so stays
                                    // in the list. Every other selected row, the first one
                                    // included, is removed from the view.
                                    if (itenSel.SubItems[0].Text.Trim().ToUpper() == "GERAL".Trim().ToUpper())
                                        continue;
                                    dto_produto.ID_CATEGORIA = Convert.ToInt32(itenSel.SubItems[1].Text);
                                    bll_produto.eliminarProdutosCategoria(dto_produto);
                                }
                                listViewCategoria.Items.Remove(itenSel);
                            }
                        }
                    }
                    else
                        bllsms.msgInformacao("A Categoria Geral Não pode Ser Eliminada.");
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Follows the same steps as removerItemProdutoCategoria, but no row is protected. Column 3
        /// of the composition list holds the component's product ID.
        /// </summary>
        public void removerItemComposicao(int comando)
        {
            if (listViewProdutosCoposicao.SelectedItems.Count > 0)
            {
                try
                {
                    ListViewItem itens = listViewProdutosCoposicao.SelectedItems[0];
                    dto_produto.ID_PRODUTO_COMPOSICAO = Convert.ToInt32(itens.SubItems[3].Text);
                    dto_produto.ID_PRODUTO = Convert.ToInt32(oper);

                    // The first selected row is deleted in the database before comando is checked.
                    bll_produto.eliminarProdutosCoposicao(dto_produto);
                    // Only this branch removes rows from the view and recomputes the total. With
                    // any other comando the list and the total stay as they were after the first
                    // delete.
                    if (comando == 1)
                    {
                        foreach (ListViewItem itenSel in listViewProdutosCoposicao.SelectedItems)
                        {
                            if (itenSel != itens)
                            {
                                dto_produto.ID_PRODUTO_COMPOSICAO = Convert.ToInt32(itenSel.SubItems[3].Text);
                                bll_produto.eliminarProdutosCoposicao(dto_produto);
                            }
                            listViewProdutosCoposicao.Items.Remove(itenSel);
                        }
                        // Runs once, after all selected rows are gone, so the total covers only
                        // the components still listed.
                        calcularTotal();
                    }
                }
                catch
                {
                }
            }
        }


        //EditarNumeroSerie
        public void EditarNumeroSerie()
        {
            // Edits the first selected serial number only. Column 0 holds the serial text and
            // column 1 the ID that goes into ID_PROMOCAO_SERIE.
            if (listViewNumeroSerie.SelectedItems.Count > 0)
            {
                try
                {
                    ListViewItem itens = listViewNumeroSerie.SelectedItems[0];

                    dto_produto.ID_PROMOCAO_SERIE = Convert.ToInt32(itens.SubItems[1].Text);
                    dto_produto.DESCRICAO_NUMERO_SERIE = itens.SubItems[0].Text;
                    // ShowDialog blocks until the editor closes. The new value is then read from
                    // the static frmEditarNumeroSerie.numeroSerie rather than from the dialog
                    // instance.
                    frmEditarNumeroSerie fEditarNumeroSerie = new frmEditarNumeroSerie(dto_produto.DESCRICAO_NUMERO_SERIE);
                    fEditarNumeroSerie.ShowDialog();

                    dto_produto.DESCRICAO_NUMERO_SERIE = frmEditarNumeroSerie.numeroSerie;
                    itens.SubItems[0].Text = dto_produto.DESCRICAO_NUMERO_SERIE;
                    // A false result from EditarNumeroSerieProduto is treated as the serial number
                    // already being used by another record.
                    if (bll_produto.EditarNumeroSerieProduto(dto_produto))
                    { 
                    }
                    else
                    {
                        MessageBox.Show("O número de Série já esta sendo Usado!");
                    }
                    
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// Uses the same pattern as removerItemComposicao, but reads the substitute product's ID
        /// from column 1 and does not recompute any total.
        /// </summary>
        public void removerItemProdutosSubistitutos(int comando)
        {
            if (listViewProdutosSubistitutos.SelectedItems.Count > 0)
            {
                try
                {
                    ListViewItem itens = listViewProdutosSubistitutos.SelectedItems[0];
                    dto_produto.ID_PRODUTO_SUBISTITUTO = Convert.ToInt32(itens.SubItems[1].Text);
                    dto_produto.ID_PRODUTO = Convert.ToInt32(oper);

                    // The first selected substitute is deleted in the database before comando is
                    // checked. The loop below handles the remaining rows only when comando is 1.
                    bll_produto.eliminarProdutosSubistitutos(dto_produto);
                    if (comando == 1)
                    {
                        foreach (ListViewItem itenSel in listViewProdutosSubistitutos.SelectedItems)
                        {
                            if (itenSel != itens)
                            {
                                dto_produto.ID_PRODUTO_SUBISTITUTO = Convert.ToInt32(itenSel.SubItems[1].Text);
                                bll_produto.eliminarProdutosSubistitutos(dto_produto);
                            }
                            // Each selected row, the first included, is dropped from the view
                            // after the database step for it.
                            listViewProdutosSubistitutos.Items.Remove(itenSel);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        //removerItemProdutosPromocaoDesconto
        public void removerItemProdutosPromocaoDesconto(int comando)
        {
            // Removes discount rows by the ID in column 3 of the discount list. That ID is placed
            // in dto_produto.ID_PRODUTO_SUBISTITUTO, the field this method sets before calling
            // eliminarProdutosPromocaoDesconto.
            if (listViewDescontosPromocao.SelectedItems.Count > 0)
            {
                try
                {
                    ListViewItem itens = listViewDescontosPromocao.SelectedItems[0];
                    dto_produto.ID_PRODUTO_SUBISTITUTO = Convert.ToInt32(itens.SubItems[3].Text);
                    dto_produto.ID_PRODUTO = Convert.ToInt32(oper);

                    // The first selected discount row is deleted in the database before comando is
                    // checked.
                    bll_produto.eliminarProdutosPromocaoDesconto(dto_produto);
                    if (comando == 1)
                    {
                        foreach (ListViewItem itenSel in listViewDescontosPromocao.SelectedItems)
                        {
                            if (itenSel != itens)
                            {
                                dto_produto.ID_PRODUTO_SUBISTITUTO = Convert.ToInt32(itenSel.SubItems[3].Text);
                                bll_produto.eliminarProdutosPromocaoDesconto(dto_produto);
                            }
                            // With comando 1 each selected row is removed from the view, the first
                            // one included, after its delete call.
                            listViewDescontosPromocao.Items.Remove(itenSel);
                        }
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Public table declared without an initial value, so it is null until something assigns
        /// it.
        /// </summary>
        public DataTable dtProdutos;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton btnGrvar;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        /// <summary>
        /// Public, unlike most buttons here, so code outside the form can reach the save button.
        /// </summary>
        public DevExpress.XtraBars.BarButtonItem btnGravar;
        private DevExpress.XtraBars.BarButtonItem btnCancelar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl17;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        /// <summary>
        /// Category list: column 0 is the name compared against the general category and column 1
        /// is the numeric ID used for deletes.
        /// </summary>
        private System.Windows.Forms.ListView listViewCategoria;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader ID;
        private DevExpress.XtraEditors.SpinEdit spinTempo;
        private DevExpress.XtraEditors.CheckEdit checkParticular;
        private DevExpress.XtraEditors.CheckEdit checMedidaBalanca;
        private DevExpress.XtraEditors.CheckEdit checLote;
        private DevExpress.XtraEditors.CheckEdit checConfecionavel;
        private DevExpress.XtraEditors.CheckEdit checkmedidaM2;
        private DevExpress.XtraEditors.CheckEdit cbxI;
        private DevExpress.XtraEditors.CheckEdit checNumeroSerie;
        private DevExpress.XtraEditors.CheckEdit checkServicoTercerizado;
        private DevExpress.XtraEditors.CheckEdit checkRetalho;
        private DevExpress.XtraEditors.CheckEdit checkPrecoVendaAtendimento;
        private DevExpress.XtraEditors.SimpleButton btnAddCategoria;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit txt_barra;
        private DevExpress.XtraEditors.TextEdit txtUPC;
        /// <summary>
        /// Filled from MARCA by GetDadosMarca.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_marca;
        /// <summary>
        /// Starts at zero formatted with N2 in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPreco;
        private DevExpress.XtraEditors.TextEdit txtLucro;
        private DevExpress.XtraEditors.TextEdit txtIVA;
        private DevExpress.XtraEditors.TextEdit txtPreComIva;
        private DevExpress.XtraEditors.TextEdit txtStockMin;
        private DevExpress.XtraEditors.TextEdit txtStockMax;
        private DevExpress.XtraEditors.TextEdit txtUnidade;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.TextEdit txtTaxa;
        private DevExpress.XtraEditors.LookUpEdit cbxModelo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        /// <summary>
        /// Discount list: column 3 holds the ID that removerItemProdutosPromocaoDesconto reads.
        /// </summary>
        private System.Windows.Forms.ListView listViewDescontosPromocao;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader Qtd;
        private System.Windows.Forms.ColumnHeader Percentagem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        /// <summary>
        /// Substitute list: column 1 holds the product ID used when deleting.
        /// </summary>
        private System.Windows.Forms.ListView listViewProdutosSubistitutos;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        /// <summary>
        /// Composition list: column 3 holds the component product ID, and removal recomputes the
        /// total through calcularTotal.
        /// </summary>
        private System.Windows.Forms.ListView listViewProdutosCoposicao;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private System.Windows.Forms.ColumnHeader IDD;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.TextEdit txtPercentagem;
        private DevExpress.XtraEditors.TextEdit txtPrecoTotalPVP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private DevExpress.XtraEditors.LookUpEdit cbxImposto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.SimpleButton btnBuscar;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private System.Windows.Forms.ColumnHeader IDPERCENTAGEM;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Serial number list: column 0 is the editable serial text and column 1 its record ID.
        /// </summary>
        private System.Windows.Forms.ListView listViewNumeroSerie;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private DevExpress.XtraEditors.TextEdit txtPesquisarNumeroSerie;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.SimpleButton btnEntrada;
        private DevExpress.XtraEditors.CheckEdit ckMultiplosRegistos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.MemoEdit txtDescicaoMotivoIsencao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private System.Windows.Forms.PictureBox picLogo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem btnCancelar1;
        private DevExpress.XtraBars.BarButtonItem btnGravar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit2;
        private DevExpress.XtraEditors.SimpleButton btnAddModelo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        /// <summary>
        /// cbxServico and txtDescricao are public, so other code can read or set them directly.
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit cbxServico;
        public DevExpress.XtraEditors.TextEdit txtDescricao;
        /// <summary>
        /// Receives the description passed to GetProdutoGrosso.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtProdutoGrosso;
        private DevExpress.XtraEditors.SimpleButton btnBuscarProdutoGrosso;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.SpinEdit spinQtdRetalho;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnunidade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.GridControl dgvfornecedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnvisualizaar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnanular;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraGrid.GridControl dgvLocalizacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// Public layout item that the constructor marks with a red asterisk.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxMotivoIsencao;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton btnMarca;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private System.Windows.Forms.Label label65;
        private DevExpress.XtraEditors.SimpleButton btnprodutovenda;
        private DevExpress.XtraEditors.TextEdit txtcontavenda;
        private DevExpress.XtraEditors.TextEdit cbxprodutovenda;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn CODIGO;
        private DevExpress.XtraGrid.Columns.GridColumn NORMA_APLICAVEL;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private System.Windows.Forms.Label lblbarcode;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.TextEdit txtDescricaoEstrageiro;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        /// <summary>
        /// Cost and margin boxes are public, so other code can read or set them directly.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtCusto;
        public DevExpress.XtraEditors.TextEdit txtMargem;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxIEC;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn descricao;
        private DevExpress.XtraGrid.Columns.GridColumn Taxa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraEditors.TextEdit txtTaxaIEC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraEditors.TextEdit txtIECIVA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private System.Windows.Forms.NumericUpDown numdesconto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxTipoProduto;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
    }
}
