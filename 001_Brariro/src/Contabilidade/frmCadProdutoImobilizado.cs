/*
 * Backs a DevExpress product form whose shown logic fills and prunes list views of categories,
 * composition items, substitutes, discount tiers and serial numbers. The constructor stores the
 * record id in oper and the operation text in OPERACAO. Every removal then sends oper as
 * ID_PRODUTO to a BLL_Produto delete call. Values arrive through public static fields, which the
 * GetDados methods read and pass to add helpers. One dto_produto instance is reused by all these
 * methods, and each removal deletes through the BLL first, clearing rows from the view only when
 * the caller passes 1.
 */
using BLL;
using BLL.Comercial;
using BLL.Configuracao.Clara;
using BLL.Configuracoes;
using BLL.Contabilidade;
using BLL.Modulo;
using BLL.Utilitarios;
using DAL;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Internal;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSpreadsheet;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.WinForms;
using MODEL.Comercial;
using MODEL.Configuracoes;
using MODEL.Utilitarios;
using Newtonsoft.Json;
using Brariro.Administracao;
using Brariro.Comercial;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Printing;
using System.Web;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Windows.Markup;
using System.Xml.Linq;
using static Brariro.Comercial.frmBalcaoVenda;
using Control = System.Windows.Forms.Control;
using Form = System.Windows.Forms.Form;
using ListViewItem = System.Windows.Forms.ListViewItem;
using Modelo = DAL.Modelo;
using MessageBox = System.Windows.Forms.MessageBox;
using static Brariro.Comercial.frmBalcaoVenda;
using static Brariro.Comercial.frmAbrirVendaPos;
using static DevExpress.Utils.HashCodeHelper.Primitives;
using System.Data.SqlClient;
using System.Management;
using crlApp;
using ExcelDataReader;
using Test;
using Keyboard;
using System.Drawing.Imaging;
using Excel = Microsoft.Office.Interop.Excel;


using static Brariro.Contabilidade.frmCadImobilizado;
using DevExpress.Accessibility;
using DevExpress.Xpo.DB.Helpers;
using Clipboard = System.Windows.Clipboard;

namespace Brariro.Contabilidade
{
    public partial class frmCadProdutoImobilizado : DevExpress.XtraEditors.XtraForm
    {
        BLL_fonte fonte = new BLL_fonte();
        BLL.Configuracoes.BLL_GeraBarCode BarCode = new BLL.Configuracoes.BLL_GeraBarCode();
        BLL_Marca bll_marca = new BLL_Marca();
        BLL_Modelo bll_modelo = new BLL_Modelo();
        BLL_Imposto bll_Imposto = new BLL_Imposto();
        BLL_Motivo_isencao bll_motivo_isencao = new BLL_Motivo_isencao();
        BLL_Empresa bLL_Empresa = new BLL_Empresa();
        BLL_Categoria bLL_Categoria = new BLL_Categoria();
        DTO_CarrinhoEntrada dto_carrinhoEntrada = new DTO_CarrinhoEntrada();
        BLL_CarrinhoEntada bll_carrinhoEntrada = new BLL_CarrinhoEntada();
        BLL_Compra_Fornecedor bll_compra = new BLL_Compra_Fornecedor();
        /// <summary>
        /// bllsms shows the message when the general category is picked for removal.
        /// </summary>
        BLL_sms bllsms = new BLL_sms();
        BLL.Configuracoes.BLL_Dados dados = new BLL.Configuracoes.BLL_Dados();
        DTO_Modelo dto_modelo = new DTO_Modelo();
        /// <summary>
        /// bll_produto performs every delete and the serial-number update issued by the methods
        /// below, and each call receives the same dto_produto.
        /// </summary>
        BLL_Produto bll_produto = new BLL_Produto();
        /// <summary>
        /// Single DTO shared by all removal and edit calls; each method overwrites only the
        /// properties it uses, and every other property keeps the value left by the previous call.
        /// </summary>
        DTO_Produto dto_produto = new DTO_Produto();
        DTO_Entidade dto_entidade = new DTO_Entidade();
        DTO_Empresa dTO_Empresa = new DTO_Empresa();
        DTO_Compra_fornecedor dto_compra = new DTO_Compra_fornecedor();
        BLL_Suporte suporte = new BLL_Suporte();
        /// <summary>
        /// Static fields like this one are shared by every instance of the form, so two open
        /// windows see the same values.
        /// </summary>
        public static int ID_categoria;
        public static string decricao_categoria;
        public static int ID_PRODUTO;
        public int lucroParticular;
        /// <summary>
        /// Read once when the form object is built, before the constructor body runs; a later
        /// change to Bll_idiomas.Caminho is not reflected here.
        /// </summary>
        private string arquivo = BLL.Configuracoes.Bll_idiomas.Caminho;
        BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();

        /// <summary>
        /// ID_MARCA and MARCA are instance fields read by GetDadosMarca, unlike the static values
        /// further down.
        /// </summary>
        public int ID_MODELO;
        public int ID_MARCA;
        public int ID_PRODUTO_GROSSO;
        public string MARCA;
        /// <summary>
        /// Read together with NOME_FORNECEDOR by GetDadosFornecedor; being static, the last value
        /// written is what any instance reads.
        /// </summary>
        public static int ID_FORNECEDOR;
        public static string NOME_FORNECEDOR;
        /// <summary>
        /// Id and name read as a pair by GetDadosProdutosSubistitutosr.
        /// </summary>
        public static int ID_PRODUTO_SUBISTITUTO;
        public static string NOME_PRODUTO_SUBISTITUTO;
        /// <summary>
        /// Id, name and sale price read together by GetDadosProdutosComposicao.
        /// </summary>
        public static int ID_PRODUTO_COPOSICAO;
        public static string NOME_PRODUTO_COMPOSICAO;
        public static decimal NOME_PRODUTO_COMPOSICAO_PRECO_VENDA;
        /// <summary>
        /// Quantity, description and percentage read together by
        /// GetDadosProdutosDescontosPromocoes.
        /// </summary>
        public static int QTD_DESCONTO;
        public static string DESCRICAO_DESCONTO;
        /// <summary>
        /// Set to an empty string at the end of every GetDadosProdutosDescontosPromocoes call.
        /// </summary>
        public static string DESCRICAO_DESCONTO_Pivo;
        public static decimal PERCENTUAL_DESCONTO;
        public String MargemMark = "0";
        public bool FinalizouMark = false;
        public string NomeDoProduto = ""; 


        private bool cadastra = true;
        private bool imagem = false;


        public DataTable dtProdutos;

        List<string> lista_dados = new List<string>();
        private bool fechar = true;
        /// <summary>
        /// Operation text passed to the constructor, stored exactly as given.
        /// </summary>
        public string OPERACAO;
        /// <summary>
        /// Record id passed to the constructor; every removal method sends it as
        /// dto_produto.ID_PRODUTO, so the id the form was opened with is the product those deletes
        /// target.
        /// </summary>
        private int oper;
        private int idArmazem = 0;

        /// <summary>
        /// Backing field for Instancia; static, so one value is shared by every
        /// frmCadProdutoImobilizado.
        /// </summary>
        private static frmCadProdutoImobilizado _Instancia;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The constructor touches these controls only after InitializeComponent has run.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton btnGrvar;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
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
        /// Column 0 holds the category name and column 1 its numeric id, as
        /// removerItemProdutoCategoria reads them.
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
        private DevExpress.XtraEditors.TextEdit txt_marca;
        /// <summary>
        /// Set to zero formatted with N2 in the constructor.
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
        /// Column 3 holds the id that removerItemProdutosPromocaoDesconto converts and deletes.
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
        /// Column 1 holds the substitute product id read by removerItemProdutosSubistitutos.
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
        /// Column 3 holds the composition product id read by removerItemComposicao.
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
        /// Column 0 holds the serial text and column 1 the id that EditarNumeroSerie sends.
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
        public DevExpress.XtraEditors.CheckEdit cbxServico;
        public DevExpress.XtraEditors.TextEdit txtDescricao;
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
        /// Public, unlike most layout items here; its caption is the first to get the red asterisk
        /// in the constructor.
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

        /// <summary>
        /// Builds the form for one record id and operation text, marks several captions with a red
        /// asterisk and shows a zero price.
        /// </summary>
        public frmCadProdutoImobilizado(int ID, String operacao)
        {
            // Comes first because the controls used on the following lines are set up by this
            // call.
            InitializeComponent();
            // Runs before the captions below are edited, so each asterisk is appended to the
            // caption text as it stands after this call.
            CL_TraduzirForm.RenameComponents(this);
            // The handler fires when the window handle is created, which happens after this
            // constructor returns.
            this.HandleCreated += new System.EventHandler(this.Form1_HandleCreated);
            // AllowHtmlStringInCaption makes DevExpress parse the color tag, so the appended
            // asterisk is drawn in red; without it the tag would appear as literal text. Each pair
            // below repeats this for one more caption.
            layoutControlItem5.AllowHtmlStringInCaption = true;
            // Appended with +=, so the marker follows the existing caption, e.g. "Preço" becomes
            // "Preço *" with the asterisk in red.
            layoutControlItem5.Text += " <color=Red>*</color>";

            layoutControlItem6.AllowHtmlStringInCaption = true;
            layoutControlItem6.Text += " <color=Red>*</color>";

            layoutControlItem30.AllowHtmlStringInCaption = true;
            layoutControlItem30.Text += " <color=Red>*</color>";

            // A layout group caption takes the same markup as the item captions.
            layoutControlGroup8.AllowHtmlStringInCaption = true;
            layoutControlGroup8.Text += " <color=Red>*</color>";

            layoutControlItem14.AllowHtmlStringInCaption = true;
            layoutControlItem14.Text += " <color=Red>*</color>";

            layoutControlItem44.AllowHtmlStringInCaption = true;
            layoutControlItem44.Text += " <color=Red>*</color>";

            layoutControlItem35.AllowHtmlStringInCaption = true;
            layoutControlItem35.Text += " <color=Red>*</color>";

            layoutControlItem73.AllowHtmlStringInCaption = true;
            layoutControlItem73.Text += " <color=Red>*</color>";

            // The id goes to oper for the removal methods, and OPERACAO keeps the operation text
            // as passed.
            oper = ID;
            OPERACAO = operacao;
            // N2 gives two decimals with the current culture's separators, e.g. 0 becomes 0.00
            // under en-US or 0,00 under pt-PT.
            txtPreco.Text = (0).ToString("N2");
        }
        private void Form1_HandleCreated(object sender, EventArgs e)
        {
        }
        private void Campos()
        {
        }
        /// <summary>
        /// Read-only access to the static _Instancia; only this class can assign it, since the
        /// field is private.
        /// </summary>
        public static frmCadProdutoImobilizado Instancia
        {
            get { return _Instancia; }
        }
        /// <summary>
        /// Copies MARCA into the brand box and ID_MARCA into dto_modelo, then calls listModelo;
        /// nothing is checked, so an ID_MARCA of 0 is passed on as is.
        /// </summary>
        public void GetDadosMarca()
        {
            txt_marca.Text = MARCA;
            dto_modelo.ID_MARCA = ID_MARCA;
            listModelo();
        }
        /// <summary>
        /// Only writes the given text into txtProdutoGrosso; ID_PRODUTO_GROSSO is not changed here.
        /// </summary>
        public void GetProdutoGrosso(String descricao)
        {
            txtProdutoGrosso.Text = descricao;
        }

        //Dados do fORNECEDOR
        public void GetDadosFornecedor()
        {
            // Only the exact empty string skips the add; otherwise the static name and id go to
            // addListFornecedor as a pair.
            if (NOME_FORNECEDOR != "")
                addListFornecedor(NOME_FORNECEDOR, ID_FORNECEDOR);
        }
        /// <summary>
        /// Same pattern as the supplier: a non-empty static name adds the substitute together with
        /// its static id.
        /// </summary>
        public void GetDadosProdutosSubistitutosr()
        {
            if (NOME_PRODUTO_SUBISTITUTO != "")
                addListprodutosSubistitutos(NOME_PRODUTO_SUBISTITUTO, ID_PRODUTO_SUBISTITUTO);

        }

        /// <summary>
        /// Adds a discount tier from the static description, quantity and percentage when the
        /// description is not the empty string.
        /// </summary>
        public void GetDadosProdutosDescontosPromocoes()
        {
            if (DESCRICAO_DESCONTO != "")
                addListprodutosPromocaoDescontoSubistitutos(DESCRICAO_DESCONTO, QTD_DESCONTO, PERCENTUAL_DESCONTO);
            // Runs on every call, whether or not a tier was added; DESCRICAO_DESCONTO itself keeps
            // its value.
            DESCRICAO_DESCONTO_Pivo = "";

        }

        /// <summary>
        /// Passes the static name, id and sale price to addListprodutosComposicao when the name is
        /// not the empty string.
        /// </summary>
        public void GetDadosProdutosComposicao()
        {
            if (NOME_PRODUTO_COMPOSICAO != "")
                addListprodutosComposicao(NOME_PRODUTO_COMPOSICAO, ID_PRODUTO_COPOSICAO, NOME_PRODUTO_COMPOSICAO_PRECO_VENDA);

        }
        /// <summary>
        /// Deletes the selected category links of product oper and, when comando is 1, also removes
        /// those rows from listViewCategoria; any other comando value leaves the view untouched.
        /// </summary>
        public void removerItemProdutoCategoria(int comando)
        {
            // With nothing selected the method returns without any call or message.
            if (listViewCategoria.SelectedItems.Count > 0)
            {
                // Any exception, such as a FormatException when a column 1 text is not a whole
                // number, is swallowed with no message; deletions already made before it stay
                // done.
                try
                {
                    var item = listViewCategoria.SelectedItems[0];
                    // This id is replaced row by row in the loop below; only ID_PRODUTO, set on
                    // the next line, carries into every delete.
                    dto_produto.ID_CATEGORIA = Convert.ToInt32(item.SubItems[1].Text);
                    dto_produto.ID_PRODUTO = Convert.ToInt32(oper);

                    // Only the first selected row decides: if it is the general category, nothing
                    // is deleted even when other selected rows are ordinary ones. Trim and ToUpper
                    // make the match ignore case and padding, so " geral " counts as GERAL.
                    if (item.SubItems[0].Text.Trim().ToUpper() != "GERAL".Trim().ToUpper())
                    {
                        foreach (ListViewItem items in listViewCategoria.SelectedItems)
                        {
                            // Later selected rows named GERAL are skipped, so a selection of A,
                            // GERAL, B deletes only A and B.
                            if (items.SubItems[0].Text.Trim().ToUpper() == "GERAL".Trim().ToUpper())
                                continue;
                            dto_produto.ID_CATEGORIA = Convert.ToInt32(items.SubItems[1].Text);
                            // Each call receives the same dto_produto with ID_CATEGORIA replaced
                            // for that row.
                            bll_produto.eliminarProdutosCategoria(dto_produto);
                        }

                        if (comando == 1)
                        {
                            // Every selected non-general row deleted above is removed from the
                            // list here.
                            foreach (ListViewItem items in listViewCategoria.SelectedItems)
                            {
                                // Uses the same GERAL test as the delete loop, so the rows removed
                                // from the view match the ones deleted.
                                if (items.SubItems[0].Text.Trim().ToUpper() == "GERAL".Trim().ToUpper())
                                    continue;
                                listViewCategoria.Items.Remove(items);
                            }
                        }
                    }
                    else
                        bllsms.msgInformacao("A Categoria Geral Não pode Ser Eliminada.");

                }
                catch
                { }
            }
        }
        /// <summary>
        /// Composition counterpart with no general-row guard: every selected row is deleted through
        /// eliminarProdutosCoposicao, and comando 1 also clears the rows and recalculates.
        /// </summary>
        public void removerItemComposicao(int comando)
        {
            if (listViewProdutosCoposicao.SelectedItems.Count > 0)
            {
                try
                {
                    var item = listViewProdutosCoposicao.SelectedItems[0];
                    // Overwritten per row in the loop below; if any column 3 text fails to
                    // convert, the catch skips all remaining work.
                    dto_produto.ID_PRODUTO_COMPOSICAO = Convert.ToInt32(item.SubItems[3].Text);
                    dto_produto.ID_PRODUTO = Convert.ToInt32(oper);
                    foreach (ListViewItem items in listViewProdutosCoposicao.SelectedItems)
                    {
                        dto_produto.ID_PRODUTO_COMPOSICAO = Convert.ToInt32(items.SubItems[3].Text);
                        bll_produto.eliminarProdutosCoposicao(dto_produto);
                    }

                    // calcularTotal runs only on this path and only after the rows have left the
                    // view; with any other comando neither the rows nor calcularTotal are touched.
                    if (comando == 1)
                    {
                        foreach (ListViewItem items in listViewProdutosCoposicao.SelectedItems)
                        {
                            listViewProdutosCoposicao.Items.Remove(items);
                        }
                        calcularTotal();

                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Edits the serial text of the first selected row only; any other selected rows are
        /// ignored.
        /// </summary>
        public void EditarNumeroSerie()
        {
            if (listViewNumeroSerie.SelectedItems.Count > 0)
            {
                // Any exception inside, including a non-numeric id in column 1, is swallowed with
                // no message.
                try
                {
                    var item = listViewNumeroSerie.SelectedItems[0];
                    dto_produto.ID_PROMOCAO_SERIE = Convert.ToInt32(item.SubItems[1].Text);
                    dto_produto.DESCRICAO_NUMERO_SERIE =item.SubItems[0].Text;

                    // ShowDialog blocks until the dialog closes, so numeroSerie on the next line
                    // is read only after the user has finished.
                    frmEditarNumeroSerie frmEditarNumeroSerie = new frmEditarNumeroSerie(dto_produto.DESCRICAO_NUMERO_SERIE);
                    frmEditarNumeroSerie.ShowDialog();
                    // The new text comes from a static field of frmEditarNumeroSerie, not from the
                    // dialog instance created above.
                    dto_produto.DESCRICAO_NUMERO_SERIE = Brariro.Comercial.frmEditarNumeroSerie.numeroSerie;
                    // The list cell is updated before the save below, so when
                    // EditarNumeroSerieProduto returns false the row shows the new text while the
                    // message reports the number as taken.
                    item.SubItems[0].Text = dto_produto.DESCRICAO_NUMERO_SERIE;
                    // A false result is reported to the user as the serial number already being in
                    // use.
                    if (bll_produto.EditarNumeroSerieProduto(dto_produto))
                    {
                      
                    }else
                        MessageBox.Show("O número de Série já esta sendo Usado!");

                        }
                catch
                { 
                }
            }
        }

        /// <summary>
        /// Deletes the selected substitutes of product oper one by one and, when comando is 1, also
        /// removes them from listViewProdutosSubistitutos.
        /// </summary>
        public void removerItemProdutosSubistitutos(int comando)
        {
            if (listViewProdutosSubistitutos.SelectedItems.Count > 0)
            {
                try
                {
                    var item = listViewProdutosSubistitutos.SelectedItems[0];
                    // Column 1 holds the substitute id; the loop below reassigns it for each
                    // selected row.
                    dto_produto.ID_PRODUTO_SUBISTITUTO = Convert.ToInt32(item.SubItems[1].Text);
                    dto_produto.ID_PRODUTO = Convert.ToInt32(oper);
                    foreach (ListViewItem items in listViewProdutosSubistitutos.SelectedItems)
                    {
                        dto_produto.ID_PRODUTO_SUBISTITUTO = Convert.ToInt32(items.SubItems[1].Text);
                        bll_produto.eliminarProdutosSubistitutos(dto_produto);
                    }

                    // comando 1 also removes the rows from the view; no total is recalculated
                    // here, unlike removerItemComposicao.
                    if (comando == 1)
                    {
                        foreach (ListViewItem items in listViewProdutosSubistitutos.SelectedItems)
                        {
                            listViewProdutosSubistitutos.Items.Remove(items);
                        }

                    }
                }
                catch
                { }
            }
        }


        /// <summary>
        /// Deletes the selected discount tiers of product oper and, when comando is 1, also removes
        /// them from listViewDescontosPromocao.
        /// </summary>
        public void removerItemProdutosPromocaoDesconto(int comando)
        {
            if (listViewDescontosPromocao.SelectedItems.Count > 0)
            {
                try
                {
                    var item = listViewDescontosPromocao.SelectedItems[0];
                    // The tier id from column 3 travels in ID_PRODUTO_SUBISTITUTO, the same DTO
                    // property the substitute removal uses.
                    dto_produto.ID_PRODUTO_SUBISTITUTO = Convert.ToInt32(item.SubItems[3].Text);
                    dto_produto.ID_PRODUTO = Convert.ToInt32(oper);
                    foreach (ListViewItem items in listViewDescontosPromocao.SelectedItems)
                    {
                        dto_produto.ID_PRODUTO_SUBISTITUTO = Convert.ToInt32(items.SubItems[3].Text);
                        // Deleted one row at a time; if a later row's id fails to convert, earlier
                        // deletions stay and the view is not updated, since the catch skips the
                        // comando block.
                        bll_produto.eliminarProdutosPromocaoDesconto(dto_produto);
                    }

                    if (comando == 1)
                    {
                        foreach (ListViewItem items in listViewDescontosPromocao.SelectedItems)
                        {
                            listViewDescontosPromocao.Items.Remove(items);
                        }

                    }
                }
                catch
                { }
            }

        }
    }
}
