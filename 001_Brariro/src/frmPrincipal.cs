/*
 * Declares the fields of the main ribbon window, a class derived from DevExpress's RibbonForm. A
 * few public static fields hold session values such as ID_MODULO, ID_UTILIZADOR, ID_NIVEL_ACESSO
 * and NOME_UTILIZADOR, which any code in the program can read or change without a reference to the
 * form. Instance fields hold one ribbon control, its status bar, ribbon pages and page groups, bar
 * items, popup and radial menus, editor repository items, two timers, two background workers and a
 * tray icon. No field here has an initializer other than null, so every reference starts null and
 * every number starts at 0 until other code assigns it.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Brariro
{
    public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Static, so there is one copy for the whole process, shared by every frmPrincipal
        /// instance and by any other class. Left unassigned it reads 0, so a 0 here cannot be told
        /// apart from a value that was never set.
        /// </summary>
        public static int ID_MODULO;
        /// <summary>
        /// Static string that defaults to null, not an empty string. Code that calls members on it,
        /// such as Length or ToUpper, throws NullReferenceException until something assigns it.
        /// </summary>
        public static string nomeModulo;

        /// <summary>
        /// Static and public, so any code can overwrite it, and the change is seen at once by every
        /// reader in the process. Like the other static ints it starts at 0.
        /// </summary>
        public static int ID_UTILIZADOR;
        /// <summary>
        /// Shares the static, process-wide lifetime of ID_UTILIZADOR. The two are separate fields
        /// with nothing here that keeps them in step, so code that changes one must set the other
        /// itself.
        /// </summary>
        public static int ID_NIVEL_ACESSO;
        /// <summary>
        /// Static string, null until assigned. It lives apart from the numeric ID_UTILIZADOR, and
        /// nothing in these declarations ties the two together.
        /// </summary>
        public static string NOME_UTILIZADOR;

        /// <summary>
        /// Unlike the static nomeModulo, this is an instance field, so each frmPrincipal object has
        /// its own copy, starting as null. A value set on one window is not visible through the
        /// static members or through another instance.
        /// </summary>
        public string Modulo;
        /// <summary>
        /// Private instance int, so only this class can read or write it. It starts at 0 for each
        /// new form instance.
        /// </summary>
        private int Id_Turno;
        private DevExpress.XtraBars.BarButtonItem btnSalesOptimizer;

        /// <summary>
        /// No access modifier is given, so C# makes it private. It holds a System.Data DataTable
        /// reference that is null until assigned.
        /// </summary>
        DataTable tabelaDados;
        /// <summary>
        /// Despite the btn prefix, this field's type is RibbonControl, so it holds the ribbon
        /// itself, not a button. The RibbonPage fields declared further down are the kind of object
        /// a RibbonControl shows as tabs.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl btnOcorrencias;
        /// <summary>
        /// A RibbonStatusBar is the ribbon-styled status strip used with a RibbonForm. It is a
        /// separate object from the RibbonControl field above it.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btngrafico;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem btnNotificar;
        private DevExpress.XtraBars.BarButtonItem btnNotaCerdito;
        private DevExpress.XtraBars.BarButtonItem btnSuporte;
        private DevExpress.XtraBars.BarButtonItem btnMeuTurno;
        private DevExpress.XtraBars.BarButtonItem btnConfirmarTurno;
        private DevExpress.XtraBars.BarButtonItem btnFaturaReciboComercial;
        private DevExpress.XtraBars.BarButtonItem btnPOSTouchComercial;
        private DevExpress.XtraBars.BarButtonItem btnFacturaComercial;
        private DevExpress.XtraBars.BarButtonItem btnProformaComercial;
        private DevExpress.XtraBars.BarButtonItem btnOrcamentoComercial;
        private DevExpress.XtraBars.BarButtonItem btnGuiaRemessaComercial;
        private DevExpress.XtraBars.BarButtonItem btnOperacoesPendentesComercial;
        private DevExpress.XtraBars.BarButtonItem btnCartaoConsumoComercial;
        /// <summary>
        /// A BarButtonItem whose name differs by only one trailing letter from
        /// btnRelactoriosComerciall, which is a BarSubItem. C# treats them as two unrelated fields,
        /// so an edit aimed at one can easily land on the other.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnRelactoriosComercial;
        /// <summary>
        /// A BarEditItem puts an editor inside a bar or ribbon. It takes its editor settings from a
        /// repository item assigned to its Edit property, and its current value is read and written
        /// through EditValue.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        /// <summary>
        /// Repository items such as this one hold editor settings only. They show nothing
        /// themselves until a BarEditItem uses them through its Edit property.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupGalleryEdit repositoryItemPopupGalleryEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemBreadCrumbEdit repositoryItemBreadCrumbEdit1;
        /// <summary>
        /// Typed as BarSubItem even though it carries a btn prefix. A BarSubItem opens a drop-down
        /// list of links to other items when clicked, so its child items, not this field, carry the
        /// actions.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem btnCadastrosBasicosComercial;
        private DevExpress.XtraBars.BarButtonItem btnArmazemComercial;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;

        /// <summary>
        /// Two Image fields are declared on one line, both set explicitly to null, which is also
        /// the default for reference fields. Any drawing code that uses them has to allow for null
        /// until images are loaded into them.
        /// </summary>
        private Image closeImage = null;         private Image closeImageAct = null;
        #region "MoComercial"
        /// <summary>
        /// A RibbonPage is one tab of the ribbon. It holds RibbonPageGroups, which hold links to
        /// bar items, so hiding or removing the page hides every group and link it contains.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage MoComercial;
        /// <summary>
        /// A RibbonPageGroup holds item links, not the items themselves. The same BarItem can be
        /// linked from several groups, so a change to an item's caption, image or Enabled state
        /// shows everywhere that item is linked.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarSubItem btnClientesComercial;
        /// <summary>
        /// Distinct from btnClienteActivo, btnClienteActivos and btnClientesActivo declared later.
        /// The four names differ only in singular or plural endings, and each is its own field.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnClientesActivos;
        private DevExpress.XtraBars.BarButtonItem btnClienteRestuara;
        private DevExpress.XtraBars.BarButtonItem btnConfigComercial;
        private DevExpress.XtraBars.BarButtonItem btnFRArmazem;
        private DevExpress.XtraBars.BarButtonItem btnFTrmazem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem29;
        private DevExpress.XtraBars.BarButtonItem barButtonItem30;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem31;
        private DevExpress.XtraBars.BarButtonItem btnDistruicaoArmazen;
        private DevExpress.XtraBars.BarButtonItem barButtonItem33;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem34;
        private DevExpress.XtraBars.BarButtonItem barButtonItem35;
        private DevExpress.XtraBars.BarButtonItem barButtonItem36;
        private DevExpress.XtraBars.BarButtonItem barButtonItem37;
        /// <summary>
        /// Another BarSubItem with a btn prefix. Clicking it opens its link list, and its child
        /// buttons such as btnProdutosActivos and btnProdutosExpirados are separate fields.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem btnProdutos;
        private DevExpress.XtraBars.BarButtonItem btnProdutosActivos;
        private DevExpress.XtraBars.BarButtonItem btnProdutosExpirados;
        private DevExpress.XtraBars.BarButtonItem barButtonItem40;
        #endregion

        #region "MO ARMAZEM"
        /// <summary>
        /// Like the other Mo-prefixed RibbonPage fields, this one is just a page reference. The
        /// region name around it only folds the editor view and has no effect on the compiled
        /// class.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage MoArmazem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem btnEntradaEmSctock;
        private DevExpress.XtraBars.BarButtonItem btnCompraFornecedores;
        private DevExpress.XtraBars.BarButtonItem barButtonItem43;
        /// <summary>
        /// BarSubItem, so it opens a submenu instead of acting directly on click. btnBaixa and
        /// btnBaixaProdutosExpirados, which follow it, are separate BarButtonItems.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem btnSaidas;
        private DevExpress.XtraBars.BarButtonItem btnBaixa;
        private DevExpress.XtraBars.BarButtonItem btnBaixaProdutosExpirados;
        /// <summary>
        /// A DevExpress DocumentManager hosts child forms or controls as documents inside a parent
        /// container. How those documents are laid out is decided by the view assigned to it.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        /// <summary>
        /// A TabbedView is a DocumentManager view that shows each document as a tab. It is a
        /// separate field from documentManager1, and the two act together only once the view is
        /// assigned to the manager's View property.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.BarButtonItem btnTransferenciaArmazem;
        private DevExpress.XtraBars.BarButtonItem btnGTArmazem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        /// <summary>
        /// BarSubItem despite its btn prefix. btnInventario, declared two lines below, is a
        /// BarButtonItem with a similar name.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem btnInventarioArmazem;
        private DevExpress.XtraBars.BarButtonItem btnAddCategoriasArmazem;
        private DevExpress.XtraBars.BarButtonItem btnInventario;
        private DevExpress.XtraBars.BarButtonItem btnHistoricoProdutosArmazem;
        private DevExpress.XtraBars.BarButtonItem btnRelatorioArmazem;
        /// <summary>
        /// The Armazem page has its own BarSubItem for this menu, separate from
        /// btnCadastrosBasicosComercial on the Comercial page. Changing one does not change the
        /// other.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem btnCadastrosBasicosArmazem;
        private DevExpress.XtraBars.BarSubItem btnEntidades;
        /// <summary>
        /// Separate from btnFornecedores and bbi_fornecedor declared elsewhere. The three are
        /// different item objects even though their names look alike.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnFornecedoresArmazem;
        private DevExpress.XtraBars.BarSubItem barSubItem12;
        private DevExpress.XtraBars.BarButtonItem btnZonasArmazem;
        private DevExpress.XtraBars.BarButtonItem btnSectoresArmazem;
        private DevExpress.XtraBars.BarButtonItem btnPrateleirasArmazem;
        private DevExpress.XtraBars.BarButtonItem btnMarcasArmazem;
        private DevExpress.XtraBars.BarButtonItem btnModeloArmazem;
        private DevExpress.XtraBars.BarButtonItem btnCategoriaArmazem;
        private DevExpress.XtraBars.BarButtonItem btnSubCategoriaArmazem;
        private DevExpress.XtraBars.BarButtonItem btnPrazoEncomendaArmazem;
        private DevExpress.XtraBars.BarButtonItem btnEtiquetaArmazem;
        private DevExpress.XtraBars.BarButtonItem btnVeiculoArmazem;
        private DevExpress.XtraBars.BarButtonItem btnConfiguracoesArmazem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem32;
        private DevExpress.XtraBars.BarButtonItem barButtonItem47;
        private DevExpress.XtraBars.BarButtonItem barButtonItem48;
        private DevExpress.XtraBars.BarButtonItem btnTurmoVendedores;
        private DevExpress.XtraBars.BarButtonItem barButtonItem50;
        private DevExpress.XtraBars.BarButtonItem barButtonItem52;
        private DevExpress.XtraBars.BarButtonItem barButtonItem57;
        private DevExpress.XtraBars.BarButtonItem barButtonItem58;
        #endregion

        #region "Tesouraria"
        /// <summary>
        /// RibbonPage field. Its groups, ribbonPageGroup10 and those after it, are declared as
        /// separate fields, and nothing in the declarations ties a group to a page.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage MoTesouraria;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.BarSubItem barSubItem13;
        private DevExpress.XtraBars.BarButtonItem btnMovimentarCaixa;
        private DevExpress.XtraBars.BarSubItem barSubItem14;
        /// <summary>
        /// btnMoeda and btnMoedas, five lines below, differ by one letter and are two distinct
        /// BarButtonItems.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnMoeda;
        private DevExpress.XtraBars.BarButtonItem barButtonItem49;
        private DevExpress.XtraBars.BarButtonItem barButtonItem51;
        private DevExpress.XtraBars.BarButtonItem barButtonItem59;
        private DevExpress.XtraBars.BarSubItem barSubItem15;
        private DevExpress.XtraBars.BarButtonItem btnMoedas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.BarButtonItem btnCambio;
        private DevExpress.XtraBars.BarButtonItem btnFinalida;
        private DevExpress.XtraBars.BarButtonItem btnFormaPagamento;
        private DevExpress.XtraBars.BarButtonItem btnContaBancaria;
        private DevExpress.XtraBars.BarButtonItem btnCaixa;
        private DevExpress.XtraBars.BarButtonItem btnBancos;
        private DevExpress.XtraBars.BarButtonItem btnImpostos;
        private DevExpress.XtraBars.BarButtonItem btnEmpresa;
        #endregion

        #region "Configurações"
        /// <summary>
        /// Some pages are named by number, such as ribbonPage5, ribbonPage7 and ribbonPage9, while
        /// others use Mo or Mod prefixes. The field name alone says nothing about which tab is
        /// which.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.BarButtonItem btnalterasenha;
        private DevExpress.XtraBars.BarButtonItem barButtonItem60;
        private DevExpress.XtraBars.BarButtonItem btnEnviaEmail;
        private DevExpress.XtraBars.BarButtonItem btnconpiadeseguranca;
        private DevExpress.XtraBars.BarButtonItem btnUtilizador;
        private DevExpress.XtraBars.BarButtonItem btnPerfilAcesso;
        private DevExpress.XtraBars.BarButtonItem btnsuportesenior;
        private DevExpress.XtraBars.BarButtonItem btnConfiguracoesGerais;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        #endregion

        #region "Gestão de Banca"
        /// <summary>
        /// This region holds a single page group field, and the fields after it fall outside any
        /// region. Regions only fold text in the editor and have no effect on the class.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private DevExpress.XtraBars.BarButtonItem btnMovimentarConta;
        private DevExpress.XtraBars.BarButtonItem btnFacturaRecibo;
        private DevExpress.XtraBars.BarButtonItem FacturaServico;
        /// <summary>
        /// RibbonPage field declared between group and item fields outside any region, so
        /// declaration order says nothing about the visual order of tabs.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage MoServico;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage7;
        private DevExpress.XtraBars.BarButtonItem btnOrcaServico;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        /// <summary>
        /// btnTercializadores and btnTerceirizadores, below, differ in spelling and are two
        /// separate BarButtonItems.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnTercializadores;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarSubItem barSubItem16;
        private DevExpress.XtraBars.BarButtonItem btnTiposServicos;
        private DevExpress.XtraBars.BarButtonItem btnServicos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup24;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup26;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarSubItem barSubItem17;
        private DevExpress.XtraBars.BarButtonItem btnDiagnosticos;
        private DevExpress.XtraBars.BarButtonItem btnEstdObras;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        /// <summary>
        /// BarSubItem despite its btn prefix. btnEstdObras, two lines above, is a different
        /// BarButtonItem with a similar name.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem btnEstadoObras;
        private DevExpress.XtraBars.BarButtonItem barButtonItem27;
        private DevExpress.XtraBars.BarButtonItem barButtonItem28;
        #region "GESTÃO DE SERVIÇOS EXTERNOS"
        /// <summary>
        /// Inside this region, btnClientes is a BarSubItem, and btnClienteActivo and
        /// btnClientesInactivo are BarButtonItems. Each is its own field, apart from the client
        /// items on the Comercial and Armazem pages.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem18;
        private DevExpress.XtraBars.BarSubItem btnClientes;
        private DevExpress.XtraBars.BarButtonItem btnClienteActivo;
        private DevExpress.XtraBars.BarButtonItem btnClientesInactivo;
        private DevExpress.XtraBars.BarButtonItem btnTecnicos;
        private DevExpress.XtraBars.BarButtonItem btnFornecedores;
        private DevExpress.XtraBars.BarButtonItem btnTerceirizadores;
        /// <summary>
        /// Distinct from btnArmazemComercial, btnFRArmazem and btnArArmazem. Each is a separate
        /// item reference.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnArmazem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem63;
        private DevExpress.XtraBars.BarButtonItem btnCarregamentoSms;
        private DevExpress.XtraBars.BarButtonItem btnSms;
        private DevExpress.XtraBars.BarButtonItem btnIntermediacao;
        private DevExpress.XtraBars.BarButtonItem btnParametrazacaoSms;
        private DevExpress.XtraBars.BarButtonItem SaldoSollazo;
        private DevExpress.XtraBars.BarButtonItem btnChat;
        private DevExpress.XtraBars.BarButtonItem btnSaldo;
        private DevExpress.XtraBars.BarButtonItem btnConsultarSollazo;
        private DevExpress.XtraBars.BarButtonItem btnInterMediaSolitada;
        private DevExpress.XtraBars.BarButtonItem btnInterEnviada;
        private DevExpress.XtraBars.BarButtonItem btnParametraSollazo;
        private DevExpress.XtraBars.BarButtonItem btnParametraIntemedicao;
        #endregion
        /// <summary>
        /// RibbonPage field. Its name is used as it stands, and as with every field here it is null
        /// until assigned.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage MoP35;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup27;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup28;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup29;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage9;
        /// <summary>
        /// A BarSubItem whose name is btnRelactoriosComercial plus one more l. It is a different
        /// field from that BarButtonItem.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem btnRelactoriosComerciall;
        private DevExpress.XtraBars.BarButtonItem btnHistoricoProdutosComercial;
        private DevExpress.XtraBars.BarButtonItem btnRelatoriosEstatisticaComercial;
        private DevExpress.XtraBars.BarButtonItem btnconfiguraTesouraria;
        private DevExpress.XtraBars.BarButtonItem btnConfiguracoes;
        private DevExpress.XtraBars.BarButtonItem btnPOSNORMAL;
        private DevExpress.XtraBars.BarButtonItem btnPOS2;
        private DevExpress.XtraBars.BarButtonItem btnPOSRestauranteVeloz;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        #region "MO RESTAURANTE"
        /// <summary>
        /// RibbonPage field. The restaurant region around it also holds ribbonPageGroup32 and
        /// ribbonPageGroup33 and a set of items, all separate declarations.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage MoRestaurante;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup32;
        private DevExpress.XtraBars.BarButtonItem btnreservamesa;
        private DevExpress.XtraBars.BarButtonItem btnCozinha;
        private DevExpress.XtraBars.BarButtonItem btnRLT;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup33;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem btnareaRest;
        private DevExpress.XtraBars.BarButtonItem btnMesa;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem btncartaorest;
        private DevExpress.XtraBars.BarButtonItem btnconfrest;
        private DevExpress.XtraBars.BarButtonItem btnporfoma;
        #endregion
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        #region "Gestão Hoteleiro"
        /// <summary>
        /// The hotel region starts with two item fields before the page field MoHoteleiro.
        /// Declaration order inside a region has no effect on layout.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnhotelactivo;
        private DevExpress.XtraBars.BarButtonItem btnhotelinactivo;
        private DevExpress.XtraBars.Ribbon.RibbonPage MoHoteleiro;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup34;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup35;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem btnconfigHoteleiro;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem btnatendimentohoteleiro;
        private DevExpress.XtraBars.BarButtonItem btnreserva;
        private DevExpress.XtraBars.BarButtonItem btnorcamentohoteleiro;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem btntipoquarto;
        private DevExpress.XtraBars.BarButtonItem btntipocama;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem btnquarto;
        private DevExpress.XtraBars.BarButtonItem btntarifa;
        private DevExpress.XtraBars.BarButtonItem btnatendimentorecepcao;
        /// <summary>
        /// Declared inside the hotel region although its name mentions a hospital. Regions only
        /// fold text and say nothing about which page links the item.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnFRHOSPITALAR;
        #endregion
        #region "GESTÃO HOSPITALAR"
        /// <summary>
        /// RibbonPage field for the hospital region, whose groups and items are declared as
        /// separate fields beneath it.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage MoHospitalar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup36;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup37;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarButtonItem btnfarmacos;
        private DevExpress.XtraBars.BarButtonItem btntiposervico;
        private DevExpress.XtraBars.BarButtonItem btntipoconsulta;
        private DevExpress.XtraBars.BarButtonItem btnespecialidade;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup42;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraBars.BarButtonItem btnescalamedica;
        private DevExpress.XtraBars.BarButtonItem btnhorarioatendimento;
        private DevExpress.XtraBars.BarSubItem barSubItem10;
        private DevExpress.XtraBars.BarButtonItem btnareahospitalar;
        private DevExpress.XtraBars.BarButtonItem btnsala;
        private DevExpress.XtraBars.BarButtonItem btnCama;
        private DevExpress.XtraBars.BarButtonItem btntarifainternamento;
        private DevExpress.XtraBars.BarSubItem barSubItem11;
        private DevExpress.XtraBars.BarButtonItem btnrexame;
        private DevExpress.XtraBars.BarSubItem barSubItem19;
        private DevExpress.XtraBars.BarButtonItem btnpaciente;
        private DevExpress.XtraBars.BarButtonItem btnprofissionalmedico;
        private DevExpress.XtraBars.BarButtonItem btnseguradora;
        private DevExpress.XtraBars.BarButtonItem btnpreantimento;
        private DevExpress.XtraBars.BarButtonItem btnconsultorio;
        private DevExpress.XtraBars.BarButtonItem btnresultadoExame;
        private DevExpress.XtraBars.BarButtonItem btnInternamento;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup38;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup39;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup40;
        private DevExpress.XtraBars.BarButtonItem barButtonItem38;
        private DevExpress.XtraBars.BarButtonItem btnconfiguraHospital;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup41;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup43;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        #endregion

        /// <summary>
        /// A WinForms NotifyIcon shows an icon in the notification area while its Visible property
        /// is true. Disposing it or setting Visible to false removes the icon.
        /// </summary>
        private NotifyIcon notifyIcon1;
        /// <summary>
        /// RibbonPage field declared outside any region. The RH-related groups and items follow it
        /// as separate fields.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage MoRH;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup44;
        private DevExpress.XtraBars.BarSubItem barSubItem20;
        private DevExpress.XtraBars.BarButtonItem btnMovimentoSalarial;
        private DevExpress.XtraBars.BarButtonItem btnCargoMovimento;
        private DevExpress.XtraBars.BarButtonItem btnfuncoes;
        private DevExpress.XtraBars.BarButtonItem btnRHdepartamento;
        private DevExpress.XtraBars.BarButtonItem btnRhtipocontrato;
        private DevExpress.XtraBars.BarButtonItem btnturnoRH;
        private DevExpress.XtraBars.BarButtonItem btnrhformacao;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarSubItem barSubItem21;
        private DevExpress.XtraBars.BarButtonItem btnAcidentesTrabalho;
        private DevExpress.XtraBars.BarButtonItem btnListaConsultaFuncionario;
        private DevExpress.XtraBars.BarButtonItem btnSaude;
        /// <summary>
        /// btnConfiguracoesRH here and btnConfuracoesRh further down differ in spelling and letter
        /// case. C# is case-sensitive, so they are two fields.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnConfiguracoesRH;
        private DevExpress.XtraBars.BarButtonItem barButtonItem39;
        private DevExpress.XtraBars.BarSubItem barSubItem22;
        private DevExpress.XtraBars.BarButtonItem btnHistoricaContratual;
        private DevExpress.XtraBars.BarButtonItem btnRenovao;
        private DevExpress.XtraBars.BarButtonItem btnReadimissao;
        private DevExpress.XtraBars.BarButtonItem btnFinaldeContrao;
        /// <summary>
        /// BarSubItem despite its btn prefix. btnProcessamentoAuto and btnProcessamentoManual are
        /// separate BarButtonItems.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem btnProcessamento;
        private DevExpress.XtraBars.BarButtonItem btnProcessamentoAuto;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup45;
        private DevExpress.XtraBars.BarSubItem barSubItem23;
        private DevExpress.XtraBars.BarButtonItem btnEntrada;
        private DevExpress.XtraBars.BarButtonItem btnEmAndamento;
        /// <summary>
        /// A DevExpress PopupMenu is a context menu that appears only when shown, for example by
        /// calling ShowPopup or by being attached as a control's popup menu.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem btnConfiguracao;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup46;
        private DevExpress.XtraBars.BarButtonItem btnPagamentosContrato;
        private DevExpress.XtraBars.BarButtonItem btnGestaoContrato;
        private DevExpress.XtraBars.BarButtonItem btnClausulaContratuais;
        private DevExpress.XtraBars.BarButtonItem btnNotaCobrancaContrato;
        /// <summary>
        /// btnContratos, btnContratosContratos and btnListaContratos are three separate
        /// BarButtonItems with overlapping names.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnContratos;
        private DevExpress.XtraBars.BarButtonItem btnTarifasPagamentoContrato;
        private DevExpress.XtraBars.BarButtonItem btnContratosContratos;
        /// <summary>
        /// btnModalidadeMultas and btnModalidadesMultas, declared further down, differ only by one
        /// letter and are distinct fields.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnModalidadeMultas;
        private DevExpress.XtraBars.BarButtonItem btnConfiguracoesContrato;
        /// <summary>
        /// RibbonPage field. Its groups, ribbonPageGroup47 and ribbonPageGroup49, are declared
        /// right after it as separate fields.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage MoContrato;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup47;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup49;
        /// <summary>
        /// RibbonPage field, followed by the group, sub-item and button fields that go with it, all
        /// declared separately.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage MoEscolar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup50;
        private DevExpress.XtraBars.BarSubItem barSubItem24;
        private DevExpress.XtraBars.BarButtonItem btnEmolumntos;
        private DevExpress.XtraBars.BarButtonItem btnTransportes;
        private DevExpress.XtraBars.BarButtonItem btnListaDevedores;
        private DevExpress.XtraBars.BarButtonItem btnFatura;
        private DevExpress.XtraBars.BarButtonItem btnInscricaoAlunos;
        private DevExpress.XtraBars.BarButtonItem btnNovaMatricula;
        private DevExpress.XtraBars.BarButtonItem btnAlunosMatriculados;
        private DevExpress.XtraBars.BarButtonItem btnNovoContratoTransporte;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup51;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup52;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup53;
        private DevExpress.XtraBars.BarButtonItem btnListaContratos;
        private DevExpress.XtraBars.BarButtonItem btnTurmas;
        private DevExpress.XtraBars.BarButtonItem btnProfessores;
        private DevExpress.XtraBars.BarSubItem barSubItem25;
        private DevExpress.XtraBars.BarSubItem barSubItem26;
        private DevExpress.XtraBars.BarButtonItem btnpautas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup54;
        private DevExpress.XtraBars.BarButtonItem btnCurso;
        private DevExpress.XtraBars.BarButtonItem barButtonItem44;
        private DevExpress.XtraBars.BarSubItem barSubItem27;
        /// <summary>
        /// Like the other btn fields in this run, a BarButtonItem. Its action comes from an
        /// ItemClick handler or a link setting, not from the field.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnEncarregado;
        private DevExpress.XtraBars.BarButtonItem btnAlunos;
        private DevExpress.XtraBars.BarButtonItem btnDisciplinas;
        private DevExpress.XtraBars.BarButtonItem btnClasse;
        private DevExpress.XtraBars.BarButtonItem btnSalaEscolar;
        private DevExpress.XtraBars.BarButtonItem btnNivelAcademico;
        private DevExpress.XtraBars.BarButtonItem btnProvas;
        private DevExpress.XtraBars.BarSubItem barSubItem28;
        private DevExpress.XtraBars.BarButtonItem btnEmolumentosMultas;
        private DevExpress.XtraBars.BarButtonItem btnModalidadesMultas;
        private DevExpress.XtraBars.BarSubItem barSubItem29;
        private DevExpress.XtraBars.BarButtonItem btnTurnosEscolares;
        private DevExpress.XtraBars.BarButtonItem btnPeriodosEscolares;
        private DevExpress.XtraBars.BarButtonItem btnRotas;
        private DevExpress.XtraBars.BarButtonItem btnVeiculos;
        private DevExpress.XtraBars.BarButtonItem btnConfiruracoesEscolar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem46;
        private DevExpress.XtraBars.BarButtonItem barButtonItem53;
        private DevExpress.XtraBars.BarSubItem barSubItem30;
        private DevExpress.XtraBars.BarButtonItem btnRelatoriosEstatistica;
        private DevExpress.XtraBars.BarButtonItem btnDocumentosEstudantes;
        private DevExpress.XtraBars.BarButtonItem btnQuadroHonra;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup55;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup56;
        private DevExpress.XtraBars.BarButtonItem btnDadosEmpresa;
        private DevExpress.XtraBars.BarSubItem barSubItem31;
        private DevExpress.XtraBars.BarButtonItem barButtonItem55;
        private DevExpress.XtraBars.BarButtonItem barButtonItem56;
        private DevExpress.XtraBars.BarButtonItem barButtonItem61;
        private DevExpress.XtraBars.BarButtonItem barButtonItem64;
        private DevExpress.XtraBars.BarButtonItem barButtonItem66;
        private DevExpress.XtraBars.BarButtonItem barButtonItem67;
        private DevExpress.XtraBars.BarButtonItem barButtonItem68;
        /// <summary>
        /// A BarCheckItem keeps a Checked state that, by default, flips each time the item is
        /// clicked. Code that reacts to the state should read Checked or handle CheckedChanged.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem69;

        /// <summary>
        /// A DevExpress RadialMenu shows its items in a circle and appears only when shown, for
        /// example through ShowPopup at a screen point.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem71;
        private DevExpress.XtraBars.BarButtonItem barButtonItem54;
        private DevExpress.XtraBars.BarButtonItem barButtonItem72;
        /// <summary>
        /// btnAlterarModulo and btnalteramodulo, below, differ in case and spelling. They are two
        /// separate BarButtonItems, not two references to one item.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnAlterarModulo;
        private DevExpress.XtraBars.BarButtonItem btnTerminarSessao;
        private DevExpress.XtraBars.BarButtonItem btnEncerrar;
        /// <summary>
        /// From this line on, some fields use the short type name BarButtonItem, made possible by
        /// the using DevExpress.XtraBars directive. It is the same type as the fully written
        /// DevExpress.XtraBars.BarButtonItem.
        /// </summary>
        private BarButtonItem btnCancelar;
        private BarButtonItem btnAldariaAgente;
        private BarButtonItem btnAldariaTecnico;
        private BarButtonItem btnAldariaSuporte;
        private BarSubItem barSubItem32;
        private BarButtonItem barButtonItem73;
        private BarButtonItem barButtonItem74;
        private BarButtonItem btnlicenca;
        private BarButtonItem barButtonItem76;
        private BarButtonItem btnalteramodulo;
        private BarButtonItem barButtonItem78;
        private BarButtonItem barButtonItem79;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, so that handler must
        /// not touch controls directly. Calling RunWorkerAsync while IsBusy is true throws
        /// InvalidOperationException.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        private BarButtonItem barButtonItem80;
        private BarSubItem barSubItem33;
        private BarButtonItem btnFuncionariosRh;
        private BarButtonItem btnCandidatosRH;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup57;
        private BarButtonItem btnProcessamentoManual;
        private BarButtonItem barButtonItem26;
        private BarButtonItem barButtonItem81;
        private BarButtonItem barButtonItem82;
        private BarButtonItem barButtonItem83;
        private BarButtonItem btnMArcacaoFerias;
        private BarSubItem barSubItem35;
        private BarButtonItem btnPagamentoProcessamento;
        private BarButtonItem btnCredito;
        private BarButtonItem btnDebito;
        private BarButtonItem barButtonItem41;
        private BarButtonItem btnConfuracoesRh;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup58;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup59;
        private BarSubItem barSubItem36;
        private BarButtonItem btnenviaencomenda;
        private BarButtonItem btnverencomenda;
        private BarButtonItem barButtonItem84;
        private BarButtonItem barButtonItem85;
        private BarButtonItem barButtonItem86;
        private BarButtonItem barButtonItem87;
        private BarButtonItem btnDetalheExame;
        private BarButtonItem btnDetalhesProdutos;
        private BarButtonItem btnMatriculasAnuladas;
        private BarButtonItem btnTranferenciaAlunos;
        private BarButtonItem btnFG;
        private BarButtonItem barButtonItem88;
        private BarButtonItem barButtonItem89;
        private BarButtonItem btnEncomenda;
        private BarButtonItem btnAlterarPrecoFilial;
        private BarButtonItem btnAtualizarDadosKanal;
        private BarButtonItem btnDistribuicaoFIliares;
        /// <summary>
        /// btnPagementos and btnpagamentos, further down, are distinct fields. Besides the
        /// spelling, the first letter of the word differs in case, and C# identifiers are
        /// case-sensitive.
        /// </summary>
        private BarButtonItem btnPagementos;
        private BarButtonItem btnPortaria;
        private BarButtonItem btnCondominio;
        /// <summary>
        /// RibbonPage field, followed by ribbonPageGroup64 and then the MoIgreja page. Groups and
        /// pages are declared next to each other, but nothing here ties a group to the page
        /// declared next to it.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage MoCondominio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup64;
        private DevExpress.XtraBars.Ribbon.RibbonPage MoIgreja;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup63;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup65;
        private BarSubItem barSubItem37;
        private BarButtonItem btnRua;
        private BarButtonItem btnCasa;
        private BarButtonItem btnAreaCondominio;
        private BarButtonItem btnTarifas;
        private BarButtonItem barButtonItem90;
        private BarButtonItem barButtonItem91;
        private BarSubItem barSubItem38;
        private BarButtonItem btnProprietario;
        private BarButtonItem btnFuncionarios;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup66;
        /// <summary>
        /// btnOcorrencia, btn_Ocorrencia and the RibbonControl field btnOcorrencias are three
        /// separate fields. Only the last is the ribbon.
        /// </summary>
        private BarButtonItem btnOcorrencia;
        private BarButtonItem btnAnimais;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup67;
        private BarButtonItem btnActividades;
        private BarButtonItem btnEmpresas;
        private BarButtonItem btnTaxa;
        private BarButtonItem btnPatrimonio;
        private BarButtonItem btnServicoInterno;
        private BarButtonItem barButtonItem92;
        /// <summary>
        /// BarSubItem despite its btn prefix, as are btnEntidadesIgreja and btnMembros a few lines
        /// below. Each opens a list of links to other items.
        /// </summary>
        private BarSubItem btnCadastraBasicosIgreja;
        private BarButtonItem btnFuncao;
        private BarButtonItem btnDepartamento;
        private BarButtonItem btnEstadoMebro;
        private BarButtonItem btnOrganizador;
        private BarButtonItem btnEntradaDizimo;
        private BarButtonItem btnEstadoBem;
        private BarButtonItem btnTipoOrfao;
        private BarButtonItem btnTipoViuva;
        private BarButtonItem btnTipoAjuda;
        private BarSubItem btnEntidadesIgreja;
        private BarSubItem btnMembros;
        private BarButtonItem btnActivos;
        private BarButtonItem btnTransferido;
        private BarButtonItem btnOrfaos;
        private BarButtonItem btnViuvas;
        private BarButtonItem barButtonItem95;
        private BarButtonItem barButtonItem98;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup68;
        private BarButtonItem btnActivadades;
        private BarButtonItem btnKaraoke;
        private BarButtonItem btnPatrimonios;
        private BarButtonItem btnPlanos;
        private BarButtonItem btn_Ocorrencia;
        private BarButtonItem Culto;
        private BarButtonItem btnHinos;
        private BarButtonItem btnAjudasOrfao;
        private BarButtonItem btnAjuda;
        private BarButtonItem btnPlanoCulto;
        /// <summary>
        /// This identifier contains a non-ASCII letter, which C# allows. Code that refers to it
        /// must spell it exactly as written, and it is a different field from btnDizimo on the next
        /// line.
        /// </summary>
        private BarSubItem btn_Dízimo;
        private BarButtonItem btnDizimo;
        private BarButtonItem btnControloDizimo;
        private BarSubItem barSubItem39;
        private BarButtonItem btnBonusMetaColectivo;
        private BarButtonItem btnBonusMetaMensaIndividual;
        private BarButtonItem btnBonusVendaIndividual;
        private BarButtonItem btnBonusVendaColectivo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup69;
        private BarButtonItem btnRelatorios;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup70;
        private BarButtonItem btnRelatoriosIgreja;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup71;
        private BarButtonItem barButtonItem93;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup72;
        private BarButtonItem btnCamareira;
        private BarSubItem barSubItem40;
        /// <summary>
        /// btnClienteActivos and btnClientesActivo are distinct BarButtonItems, separate from the
        /// two earlier client-active buttons with almost the same names.
        /// </summary>
        private BarButtonItem btnClienteActivos;
        private BarButtonItem btnClientesInaticvos;
        /// <summary>
        /// btnUtilizadors is a separate field from btnUtilizador, declared in the settings region.
        /// </summary>
        private BarButtonItem btnUtilizadors;
        /// <summary>
        /// BarSubItem despite its btn prefix. Its child items, btnClientesActivo and
        /// btnClientesInactivos, follow as separate fields.
        /// </summary>
        private BarSubItem btnClientesArmazem;
        private BarButtonItem btnClientesActivo;
        private BarButtonItem btnClientesInactivos;
        private BarButtonItem barButtonItem6;
        private BarButtonItem btnnotadebito;
        private BarButtonItem btnRelatoriosTesouraria;
        private BarButtonItem barButtonItem94;
        private BarButtonItem barButtonItem96;
        private BarSubItem barSubItem41;
        private BarButtonItem btnNovoNota;
        private BarButtonItem btnEnviarNota;
        private BarButtonItem barButtonItem97;
        /// <summary>
        /// Another BarEditItem. It gets its editor through a repository item, such as the text or
        /// font edits declared beside it, once one is assigned to its Edit property.
        /// </summary>
        private BarEditItem barEditItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarEditItem barEditItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
        /// <summary>
        /// A BarHeaderItem shows a caption used as a header between items in menus and bars. It
        /// does not act as a command.
        /// </summary>
        private BarHeaderItem barHeaderItem1;
        /// <summary>
        /// Despite the lbl prefix, this is a BarHeaderItem, not a label control. Text shown through
        /// it is set through its Caption.
        /// </summary>
        private BarHeaderItem lblUtilizador;
        /// <summary>
        /// A BarStaticItem shows text or an image in a bar without acting as a button.
        /// </summary>
        private BarStaticItem barStaticItem1;
        /// <summary>
        /// The hypertext, font and memo repository items here only hold editor settings. Each takes
        /// effect only through a BarEditItem that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel1;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private BarHeaderItem barHeaderItem2;
        private BarHeaderItem barHeaderItem3;
        private BarHeaderItem barHeaderItem4;
        private BarButtonItem barButtonItem99;
        private BarButtonItem btnfacturaFRManual;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem70;

        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, and only while Enabled is
        /// true. A slow Tick handler therefore freezes the window for as long as it runs.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        private BarButtonItem btnbiolistafalta;
        #region cliente Online
        /// <summary>
        /// The fields in this region run up to barButtonItem77. Their names cover several subjects,
        /// and the region groups them only for folding in the editor.
        /// </summary>
        private BarButtonItem barButtonItem62;
        private BarButtonItem barButtonItem100;
        private BarButtonItem barButtonItem101;
        private BarButtonItem barButtonItem102;
        private BarButtonItem btnDestinatrioSMS;
        private BarButtonItem barButtonItem103;
        private BarButtonItem barButtonItem104;
        private BarButtonItem barButtonItem105;
        private BarButtonItem barButtonItem106;
        private BarButtonItem barButtonItem108;
        private BarButtonItem barButtonItem109;
        private BarButtonItem barButtonItem110;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup73;
        private BarButtonItem barButtonItem107;
        private BarButtonItem barButtonItem111;
        private BarButtonItem btnconsultapagas;
        private BarButtonItem btnconfCondominio;
        /// <summary>
        /// Like the other item fields in this region, a BarButtonItem reference that is null until
        /// created and assigned.
        /// </summary>
        private BarButtonItem btnaddresponsavel;
        private BarButtonItem btnenvento;
        private BarButtonItem btnApagar;
        private BarButtonItem btnAReceber;
        private BarButtonItem barButtonItem115;
        private BarButtonItem barButtonItem114;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup30;
        private BarButtonItem barButtonItem113;
        private BarButtonItem btnFacturaFornecedor;
        private BarSubItem barSubItem2;
        private BarButtonItem barButtonItem116;
        private BarButtonItem barButtonItem117;
        private BarButtonItem btnandar;
        private BarButtonItem btntipologia;
        private BarButtonItem btnvisistante;
        private BarButtonItem btnAddMembro;
        private BarButtonItem barButtonItem112;
        private BarButtonItem btncategoriaservico;
        private BarButtonItem btnpddprodserv;
        private BarButtonItem btnservhistorico;
        private BarButtonItem btndizimistaatrso;
        private BarButtonItem btncriaradenda;
        private BarButtonItem btnlisatadenda;
        private BarButtonItem barButtonItem42;
        private BarButtonItem barButtonItem45;
        private BarButtonItem barButtonItem65;
        private BarButtonItem btnselecioneEmpresora;
        private BarButtonItem btnenviaprodutofilhar;
        private BarButtonItem btnfilharcad;
        private BarButtonItem btnentradahistico;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup62;
        private BarButtonItem barButtonItem11;
        private BarButtonItem btnFRmanualRES;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItem75;
        private BarButtonItem barButtonItem77;

        #endregion
        #region CONTABILIDADE
        /// <summary>
        /// The numbered barButtonItem118 to barButtonItem171 fields in this region are named only
        /// by number. Their order here says nothing about where or in what order they show on the
        /// ribbon.
        /// </summary>
        private BarButtonItem barButtonItem118;
        private BarButtonItem barButtonItem119;
        private BarButtonItem barButtonItem120;
        private BarButtonItem barButtonItem121;
        private BarButtonItem barButtonItem122;
        private BarButtonItem barButtonItem123;
        private BarButtonItem barButtonItem124;
        private BarButtonItem barButtonItem125;
        private BarButtonItem barButtonItem126;
        private BarButtonItem barButtonItem127;
        private BarButtonItem barButtonItem128;
        private BarButtonItem barButtonItem129;
        private BarButtonItem barButtonItem130;
        private BarButtonItem barButtonItem131;
        private BarButtonItem barButtonItem132;
        private BarButtonItem barButtonItem133;
        private BarButtonItem barButtonItem134;
        private BarButtonItem barButtonItem135;
        private BarButtonItem barButtonItem136;
        private BarButtonItem barButtonItem137;
        private BarButtonItem barButtonItem138;
        private BarButtonItem barButtonItem139;
        private BarButtonItem barButtonItem140;
        private BarButtonItem barButtonItem141;
        private BarButtonItem barButtonItem142;
        private BarButtonItem barButtonItem143;
        private BarButtonItem barButtonItem144;
        private BarButtonItem barButtonItem145;
        private BarButtonItem barButtonItem146;
        private BarButtonItem barButtonItem147;
        private BarButtonItem barButtonItem148;
        private BarButtonItem barButtonItem149;
        private BarButtonItem barButtonItem150;
        private BarButtonItem barButtonItem151;
        private BarButtonItem barButtonItem152;
        private BarButtonItem barButtonItem153;
        private BarButtonItem barButtonItem154;
        private BarButtonItem barButtonItem155;
        /// <summary>
        /// Group fields are declared between the numbered buttons of this region. Which items a
        /// group shows depends on its item links, not on where its field is declared.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem barButtonItem156;
        private BarButtonItem barButtonItem157;
        private BarButtonItem barButtonItem158;
        private BarButtonItem barButtonItem159;
        private BarButtonItem barButtonItem160;
        private BarButtonItem barButtonItem161;
        private BarButtonItem barButtonItem162;
        private BarButtonItem barButtonItem168;
        private BarButtonItem barButtonItem169;
        private BarButtonItem barButtonItem163;
        private BarButtonItem barButtonItem164;
        private BarButtonItem barButtonItem165;
        private BarButtonItem barButtonItem166;
        private BarButtonItem barButtonItem167;
        private BarButtonItem barButtonItem170;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem barButtonItem171;
        #endregion

        /// <summary>
        /// RibbonPage field declared outside any region, followed by its group ribbonPageGroup3 and
        /// the second background worker.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage ModFiliais;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        /// <summary>
        /// A second, independent BackgroundWorker. Each worker has its own IsBusy state, so one
        /// running does not stop the other from being started.
        /// </summary>
        private BackgroundWorker backgroundWorker2;
        private BarButtonItem btnenviorapido;
        private BarButtonItem btnclienteonline;
        private BarButtonItem btnrestartTempo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private BarButtonItem bbi_fornecedor;
        private BarButtonItem bbi_categorias;
        private BarButtonItem bbi_servicos;
        private BarButtonItem bbi_tordavel;
        private BarButtonItem bbi_lucros;
        private BarButtonItem bbi_historia_carregamento;
        private BarButtonItem barButtonItem172;
        private BarButtonItem btnpgc;
        /// <summary>
        /// The ModContabilidade page is declared outside the CONTABILIDADE region. Region
        /// boundaries have no bearing on which page holds which items.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage ModContabilidade;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private BarButtonItem btndiario;
        private BarButtonItem btnconfiguraCont;
        private BarButtonItem btnextrato;
        private BarButtonItem btnbalancete;
        private BarButtonItem btnMovimento;
        private BarButtonItem btnlanceteCompleto;
        private BarButtonItem btnfluxo;
        private BarButtonItem btncentro;
        private BarButtonItem btnapuramento;
        private BarButtonItem btndemostracao;
        private BarButtonItem btnactivo;
        private BarButtonItem btnnotas;
        private BarButtonItem btnatualizaronlinecontabil;
        private BarButtonItem btnatualizarcontalocal;
        /// <summary>
        /// Despite the tb prefix, this field is a BarButtonItem like its neighbours.
        /// </summary>
        private BarButtonItem tb_registaContabilista;
        private BarButtonItem btnpedidoconsultaria;
        private BarButtonItem btnsolicitacao;
        private BarButtonItem btnimportarxml;
        private BarButtonItem bbi_importacao;
        private BarButtonItem barButtonItem173;
        private BarButtonItem btnbonus;
        private BarButtonItem bbi_condominio_online;
        private BarButtonItem btnDRFluxo;
        private BarButtonItem btnExbalancete;
        private BarButtonItem btnlancamento;
        private BarButtonItem btndoclancamento;
        private BarButtonItem btmbalanceteconverte;
        private BarButtonItem barButtonItem174;
        private BarButtonItem btnFTmanual;
        private BarButtonItem barButtonItem175;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup31;
        private BarButtonItem btn_idiomas;
        private BarButtonItem barButtonItem176;
        private BarButtonItem btnmarketplace;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup48;
        private BarButtonItem btn_irt;
        private BarButtonItem btn_mapaRemu;
        private BarButtonItem barButtonItem177;
        private BarButtonItem barButtonItem178;
        private BarButtonItem barButtonItem180;
        private BarButtonItem barButtonItem181;
        private BarButtonItem barButtonItem182;
        private BarButtonItem barButtonItem183;
        /// <summary>
        /// A RibbonPageGroup whose name uses an rbp prefix instead of the numbered ribbonPageGroup
        /// pattern. It is the same type as the others.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpModoFacil;
        private BarButtonItem barButtonItem179;
        private BarButtonItem btnPortais;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup60;
        private BarHeaderItem barHeaderItem5;
        /// <summary>
        /// A BarStaticItem, so it shows text without acting as a command. Its displayed text is its
        /// Caption.
        /// </summary>
        private BarStaticItem lbl_versao;
        private BarButtonItem barButtonItem184;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup61;
        private BarButtonItem btnMapaIva;
        private BarButtonItem btnivaestado;
        private BarButtonItem btnNserie;
        private BarButtonItem btnabertura;
        private BarButtonItem barButtonItem186;
        private BarButtonItem barButtonItem185;
        private BarButtonItem btnDepositoCB;
        private BarButtonItem btnanoexercico;
        private BarButtonItem btnpacote;
        private BarButtonItem btnvendasaft;
        private BarButtonItem btnpagamentos;
        private BarButtonItem barButtonItem187;
        private BarButtonItem btndivida;
        private BarButtonItem btnExtratoMovimento;
        /// <summary>
        /// SkinDropDownButtonItem is a DevExpress item that lets the user pick an application skin
        /// from a drop-down.
        /// </summary>
        private SkinDropDownButtonItem skinDropDownButtonItem1;
        private BarButtonItem barButtonItem188;
        /// <summary>
        /// SkinRibbonGalleryBarItem shows the available skins as a ribbon gallery. Choosing one
        /// changes the look of DevExpress controls that follow the application's default skin.
        /// </summary>
        private SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        /// <summary>
        /// SkinPaletteRibbonGalleryBarItem offers colour palettes for the current skin instead of
        /// separate skins.
        /// </summary>
        private SkinPaletteRibbonGalleryBarItem skinPaletteRibbonGalleryBarItem1;
        private BarButtonItem barButtonItem189;
        private BarButtonItem btnConfigBiometrico;
        /// <summary>
        /// BarSubItem fields such as barSubItem34 and barSubItem42 open lists of links. Their child
        /// items, such as barButtonItem190 and barButtonItem191, are separate fields.
        /// </summary>
        private BarSubItem barSubItem34;
        private BarButtonItem barButtonItem190;
        private BarButtonItem barButtonItem191;
        private BarSubItem barSubItem42;
        private BarButtonItem barButtonItem192;
        private BarButtonItem barButtonItem193;
        private BarButtonItem btnCiddez;
        private BarButtonItem barButtonItem194;
        private BarButtonItem btnbloco;
        private BarButtonItem btnedificio;
        private BarButtonItem btnContaSeguradora;
        private BarButtonItem btnArArmazem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup74;
        private BarButtonItem barButtonItem195;
        private BarButtonItem barButtonItem196;
        private BarButtonItem barButtonItem197;
        private BarButtonItem barButtonItem198;
        private BarButtonItem btnPromocaoEmpresa;
        private BarSubItem barSubItem43;
        private BarButtonItem btnmodelo;
        private BarButtonItem barButtonItem199;
        private BarButtonItem barButtonItem200;
        private BarButtonItem barButtonItem201;
        private BarButtonItem barButtonItem202;
        private BarButtonItem barButtonItem204;
        private BarButtonItem barButtonItem203;
        private BarButtonItem barButtonItem205;
        private BarButtonItem barButtonItem206;
        private BarButtonItem barButtonItem207;
        private BarButtonItem barButtonItem208;
        /// <summary>
        /// A second WinForms Timer, independent of timer1. Each has its own Interval and Enabled
        /// state, and both raise Tick on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private BarButtonItem btnlistaReferencia;
        private BarButtonItem barButtonItem209;
        private BarButtonItem btnManualPOS;
        private BarButtonItem btnPagementosFaturas;
        /// <summary>
        /// From here on most fields use the fully written DevExpress.XtraBars type names again.
        /// They are the same types as the short BarButtonItem and BarSubItem names used above.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem210;
        private DevExpress.XtraBars.BarButtonItem barButtonItem211;
        private DevExpress.XtraBars.BarButtonItem barButtonItem212;
        private DevExpress.XtraBars.BarButtonItem barButtonItem213;
        private DevExpress.XtraBars.BarButtonItem btnEnviarMark;
        private DevExpress.XtraBars.BarButtonItem btnbuscamar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem214;
        private DevExpress.XtraBars.BarButtonItem barButtonItem215;
        private DevExpress.XtraBars.BarButtonItem barButtonItem216;
        private DevExpress.XtraBars.BarButtonItem barButtonItem217;
        private DevExpress.XtraBars.BarButtonItem barButtonItem218;
        /// <summary>
        /// A run of BarSubItems, barSubItem44 to barSubItem51, each holding its own list of links
        /// to items declared around them.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem44;
        private DevExpress.XtraBars.BarButtonItem barButtonItem219;
        private DevExpress.XtraBars.BarSubItem barSubItem45;
        private DevExpress.XtraBars.BarButtonItem barButtonItem220;
        private DevExpress.XtraBars.BarButtonItem barButtonItem221;
        private DevExpress.XtraBars.BarSubItem barSubItem46;
        private DevExpress.XtraBars.BarButtonItem btnIEC;
        private DevExpress.XtraBars.BarButtonItem btnIECRL;
        private DevExpress.XtraBars.BarButtonItem barButtonItem222;
        private DevExpress.XtraBars.BarSubItem barSubItem47;
        private DevExpress.XtraBars.BarSubItem barSubItem48;
        private DevExpress.XtraBars.BarSubItem barSubItem49;
        private DevExpress.XtraBars.BarSubItem barSubItem50;
        private DevExpress.XtraBars.BarSubItem barSubItem51;
        private DevExpress.XtraBars.BarButtonItem barButtonItem223;
        private DevExpress.XtraBars.BarButtonItem barButtonItem224;
        private DevExpress.XtraBars.BarButtonItem barButtonItem225;
        private DevExpress.XtraBars.BarButtonItem barButtonItem226;
        /// <summary>
        /// A second PopupMenu, independent of popupMenu1. Each shows only the item links added to
        /// it.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem228;
        private DevExpress.XtraBars.BarButtonItem barButtonItem229;
        private DevExpress.XtraBars.BarButtonItem barButtonItem227;
        /// <summary>
        /// A second BarCheckItem with its own Checked state, separate from barCheckItem1.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barCheckItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem230;
        private DevExpress.XtraBars.BarButtonItem btnDashFilhais;
        private DevExpress.XtraBars.BarButtonItem barButtonItem231;
        private DevExpress.XtraBars.BarButtonItem barButtonItem232;
        private DevExpress.XtraBars.BarButtonItem barButtonItem233;
        private DevExpress.XtraBars.BarButtonItem barButtonItem234;
        /// <summary>
        /// RibbonPageGroup field declared among the last items. Groups declared late in the class
        /// are the same as earlier ones, and declaration order does not set their position on a
        /// page.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem btnBens;
        /// <summary>
        /// Uses the short type name BarButtonItem between fields with fully written names, which
        /// compiles to the same type.
        /// </summary>
        private BarButtonItem btnProdutosImobilizados;
        private DevExpress.XtraBars.BarButtonItem btnCompraImobilizado;
        private DevExpress.XtraBars.BarButtonItem barButtonItem236;
        private DevExpress.XtraBars.BarButtonItem btnsaftcontabilidade;
        private BarButtonItem barButtonItem237;
        /// <summary>
        /// Last field of the class. Like every item here, it holds no item until one is created and
        /// assigned to it.
        /// </summary>
        private BarButtonItem barButtonItem238;
    }
}
