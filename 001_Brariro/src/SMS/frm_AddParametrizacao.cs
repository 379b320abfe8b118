/*
 * A DevExpress dialog for creating or editing a parametrized SMS text: the parameterless
 * constructor opens it empty and hides every tab page, while the DTO constructor, given a non-null
 * DTO, switches to edit mode and loads that record's description, category, type and id. The DTO
 * constructor leaves tab visibility as the designer set it. The business-layer object, the DTO and
 * two string lists are held in fields for the form's lifetime. The remaining fields are designer
 * controls: category and subject lookups, a tab control with one page per area, and the message
 * box.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.SMS;
using MODEL.SMS;

namespace Brariro.SMS
{
    public partial class frm_AddParametrizacao : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Business-layer object, created once per form instance by this field initializer, before
        /// either constructor body runs.
        /// </summary>
        BLL__Sms bllsms = new BLL__Sms();
        /// <summary>
        /// Starts false and is set to true only in the DTO constructor, and only when the DTO
        /// passed in is not null, so it marks whether the form was opened on an existing record.
        /// </summary>
        bool Edit = false;
        /// <summary>
        /// Starts as a new empty DTO, so the field is not null even in create mode; the DTO
        /// constructor replaces it with the caller's DTO.
        /// </summary>
        DTO_Sms_Parametrizado dtoSms = new DTO_Sms_Parametrizado();
        /// <summary>
        /// Stays at the int default of 0 in create mode or when a null DTO is passed; otherwise it
        /// holds dto.ID_SMS.
        /// </summary>
        int Id_SMS;
        /// <summary>
        /// Both stay null unless the DTO constructor copies CATEGORIA and TIPO from a non-null DTO.
        /// </summary>
        private string categoria, tipo;
        /// <summary>
        /// Create-mode constructor: the form opens with an empty message and with no tab page
        /// visible.
        /// </summary>
        public frm_AddParametrizacao()
        {
            // This must run before the PageVisible lines, because the tab page fields are assigned
            // inside it and are still null before the call.
            InitializeComponent();

            // These eleven lines hide every tab page declared in this class, one line per page, so
            // none shows until other code sets PageVisible back to true.
            xtraTabPage1.PageVisible = false;
            xtrab.PageVisible = false;
            xtraTesourariaCliente.PageVisible = false;
            xtrabOrdemServico.PageVisible = false;
            xtraHospitalar.PageVisible = false;
            xtraEscolar.PageVisible = false;
            xtraRestauranteBar.PageVisible = false;
            xtraHoteleiro.PageVisible = false;
            xtraContrato.PageVisible = false;
            xtraGeral.PageVisible = false;
            xtraCondominio.PageVisible = false;
        }
        /// <summary>
        /// Edit-mode constructor; with a null DTO it leaves Edit false, the empty DTO, a zero id
        /// and null category and type, and unlike the parameterless constructor it does not hide
        /// any tab page.
        /// </summary>
        public frm_AddParametrizacao(MODEL.SMS.DTO_Sms_Parametrizado dto)
        {
            // As in the other constructor, the controls must exist before txtMensagem.Text is
            // assigned below.
            InitializeComponent();
           

            if (dto != null)
            {
                // Edit is set before the other fields but nothing in this constructor reads it; it
                // only records the mode for the form's other code.
                Edit = true;
                // From here on, dtoSms and the caller refer to the same DTO value.
                dtoSms = dto;
                // The stored description is shown for editing in the message box.
                txtMensagem.Text = dto.DESCRICAO;
                // Category and type are kept in fields only; this constructor does not select them
                // in cbxCategoria or cbxAssunto.
                categoria = dto.CATEGORIA;
                tipo = dto.TIPO;
                Id_SMS = dto.ID_SMS;
            }
        }
        /// <summary>
        /// Both lists start empty through field initializers, which run before the constructor
        /// bodies.
        /// </summary>
        List<string> dados = new List<string>();
        List<string> dadosEntrada = new List<string>();

        /// <summary>
        /// Designer-pattern container for components that need disposal; it is null until designer
        /// code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnCadastrar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Lookup editor for the category; cbxAssunto below is the second lookup, for the subject.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbxCategoria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LookUpEdit cbxAssunto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Tab control that holds the eleven pages listed below; each page follows the same pattern
        /// of a LayoutControl, radio buttons, a list box and layout items that place them.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtrab;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// The three stock radio buttons and listDados below belong together in one group of
        /// controls.
        /// </summary>
        private System.Windows.Forms.RadioButton rbStockEsgotado;
        private System.Windows.Forms.RadioButton rbStockEntrada;
        private System.Windows.Forms.RadioButton rbStockMini;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.ListBox listDados;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        /// <summary>
        /// Rich text box holding the SMS text; in edit mode it starts with dto.DESCRICAO.
        /// </summary>
        private System.Windows.Forms.RichTextBox txtMensagem;
        /// <summary>
        /// Controls for the caixa group: closing, opening and login radio buttons with the
        /// lisviewCaixa list.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private System.Windows.Forms.RadioButton rb_FechoCaixa;
        private System.Windows.Forms.RadioButton rbAbertura;
        private System.Windows.Forms.ListBox lisviewCaixa;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private System.Windows.Forms.RadioButton rbLogin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// Page whose radio buttons are rbFacutaraExpirada and rbFacturaPresteExpirar, with
        /// rbConfirmarTurno declared after its layout items.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTesourariaCliente;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private System.Windows.Forms.ListBox listBoxTesouraCliente;
        private System.Windows.Forms.RadioButton rbFacutaraExpirada;
        private System.Windows.Forms.RadioButton rbFacturaPresteExpirar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private System.Windows.Forms.RadioButton rbConfirmarTurno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        /// <summary>
        /// Page with rbOrdemConcluida, rbDiagnostico and rbOrdemTercializado beside listBoxOrdem.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtrabOrdemServico;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private System.Windows.Forms.ListBox listBoxOrdem;
        private System.Windows.Forms.RadioButton rbOrdemConcluida;
        private System.Windows.Forms.RadioButton rbDiagnostico;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private System.Windows.Forms.RadioButton rbOrdemTercializado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        /// <summary>
        /// Page with three radio buttons and the lHospitalar list, laid out by four layout items.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraHospitalar;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private System.Windows.Forms.RadioButton rb_Agendamento;
        private System.Windows.Forms.RadioButton rbInternamento;
        private System.Windows.Forms.RadioButton rbAnalise;
        private System.Windows.Forms.ListBox lHospitalar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        /// <summary>
        /// Page with two radio buttons and listBoxEscolar, laid out by three layout items.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraEscolar;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private System.Windows.Forms.RadioButton rbAprovacaoAluno;
        private System.Windows.Forms.RadioButton rbAlunoDevedores;
        private System.Windows.Forms.ListBox listBoxEscolar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraTab.XtraTabPage xtraRestauranteBar;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private System.Windows.Forms.ListBox listBoxRestaurante;
        private System.Windows.Forms.RadioButton rbMarcacao;
        private System.Windows.Forms.RadioButton rbTaxaOcupacao;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        /// <summary>
        /// Page with five radio buttons, rbLimpeza being declared after the layout items, and
        /// listBoxHoteleiro.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraHoteleiro;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private System.Windows.Forms.ListBox listBoxHoteleiro;
        private System.Windows.Forms.RadioButton rbCheckIn;
        private System.Windows.Forms.RadioButton rbMudancaQuarto;
        private System.Windows.Forms.RadioButton rbReserva;
        private System.Windows.Forms.RadioButton rbManutencaoQuarto;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private System.Windows.Forms.RadioButton rbLimpeza;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        /// <summary>
        /// Page with three radio buttons and listBoxContrato, with layoutControlItem10 declared
        /// last among its items.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraContrato;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private System.Windows.Forms.ListBox listBoxContrato;
        private System.Windows.Forms.RadioButton rbMultaAplicada;
        private System.Windows.Forms.RadioButton rbClientes;
        private System.Windows.Forms.RadioButton rbContratoExpirado;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Page with rbAlterarSenha and rbLicencaExpirar beside listBoxGeral.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraGeral;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private System.Windows.Forms.ListBox listBoxGeral;
        private System.Windows.Forms.RadioButton rbAlterarSenha;
        private System.Windows.Forms.RadioButton rbLicencaExpirar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        /// <summary>
        /// Last page, with rbAgendamento and rbPrazoPagamento beside listBoxCondominio;
        /// rbAgendamento is a separate field from rb_Agendamento on the Hospitalar page.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraCondominio;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        private System.Windows.Forms.ListBox listBoxCondominio;
        private System.Windows.Forms.RadioButton rbAgendamento;
        private System.Windows.Forms.RadioButton rbPrazoPagamento;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
    }
}
