/*
 * Declares the state of a DevExpress XtraForm that collects system settings across many tab pages,
 * such as restaurant, commercial, warehouse, treasury, SMS, general, hotel, hospital, HR, service,
 * school, contract, condominium, church, accounting, marketplace and FE. Most fields are WinForms
 * or DevExpress editors, and their values have to be read from and written to those controls. A
 * few fields hold working state: a product DataTable, a device client, a static connection timer,
 * a worker thread and a static instance slot. The using aliases pin short names to one type, for
 * example ComboBox to DevExpress ComboBoxEdit, Timer to System.Timers.Timer and View to
 * DataRowView. Alias directives win over types that using static MediaTypeNames brings in, so
 * Image here means System.Drawing.Image.
 */
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;

using BLL;
using BLL.Biometria;
using BLL.cmbPrecario;
using BLL.MasterDetail;
using BLL.Seguranca;

using DAL;
using DAL.Cambio;
using DAL.Configuracoes;
using DAL.MasterDetail;
using DAL.sincronizcaoDAL;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using FE;
using GemBox.Spreadsheet;
using MODEL;
using Brariro.Financeiro;
using Brariro.Funcionario;
using Brariro.Mesa;
using Brariro.Modulos;
using Brariro.Restaurante.Ocupacao;
using Brariro.Servico;

using Newtonsoft.Json;

// Alias
using static System.Net.Mime.MediaTypeNames;

using Button = System.Windows.Forms.Button;
using CheckBox = System.Windows.Forms.CheckBox;
using ComboBox = DevExpress.XtraEditors.ComboBoxEdit;
using FlowLayoutPanel = System.Windows.Forms.FlowLayoutPanel;
using GroupBox = System.Windows.Forms.GroupBox;
using Image = System.Drawing.Image;
using ListViewItem = System.Windows.Forms.ListViewItem;
using NumericUpDown = System.Windows.Forms.NumericUpDown;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using PictureBox = System.Windows.Forms.PictureBox;
using Timer = System.Timers.Timer;
using View = System.Data.DataRowView;


    namespace Brariro.Seguranca
    {


    public partial class frmconfigoraSistema : XtraForm
    {

        /// <summary>
        /// Starts as null, so any code that reads rows or columns from tableProdutos needs it
        /// assigned first, or it gets a NullReferenceException.
        /// </summary>
        DataTable tableProdutos;
        /// <summary>
        /// A string field defaults to null, not empty, so comparisons and concatenations on
        /// sunmodulo_ have to allow for null until it is set.
        /// </summary>
        private string sunmodulo_;

        //Declaracao do objecto ZkemClient
        public BLL.Biometrico.ZkemClient objZkeeper;

        /// <summary>
        /// Static, so one timer is shared by every instance of the form and keeps running or
        /// stopped state after a form closes. A System.Timers.Timer raises Elapsed on a thread-pool
        /// thread unless SynchronizingObject is set, so a handler that touches controls must
        /// marshal through Invoke or BeginInvoke.
        /// </summary>
        private static System.Timers.Timer TemporizadorConexao;

        /// <summary>
        /// A Thread object can be started only once, and calling Start again on the same instance
        /// throws ThreadStateException, so each new run needs a fresh Thread stored here.
        /// </summary>
        private Thread taskNew;

        /// <summary>
        /// Public and writable by any code that holds the form, and null until assigned, so readers
        /// cannot assume a warehouse value is present.
        /// </summary>
        public string armazem;



        #region singleton
        /// <summary>
        /// Static, so this slot is shared by all instances and outlives any single window. A
        /// modeless form is disposed when closed, so code that reuses the stored instance has to
        /// check IsDisposed before showing it again.
        /// </summary>
        private static frmconfigoraSistema _instancia;

        #endregion








        /// <summary>
        /// A DevExpress LayoutControl positions its child controls through LayoutControlItem
        /// entries in a group tree, not through Location, so moving or resizing an editor means
        /// changing its item, not its coordinates.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private Label label3;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private CheckBox ckdAddGarcon;
        private CheckBox ckdStockInsufiencia;
        private GroupBox groupBox21;
        private Label label1;
        private CheckBox ckdMesaOcupada;
        private GroupBox groupBox22;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private Label label2;
        /// <summary>
        /// SpinEdit.Value is a decimal, so storing it as an integer needs a conversion.
        /// Convert.ToInt32 rounds half to even (2.5 gives 2, 3.5 gives 4), while an (int) cast
        /// truncates (2.9 gives 2).
        /// </summary>
        private SpinEdit numTempoTolerancia;
        private SpinEdit numTempominimo;
        private Label label5;
        private Label label6;
        private SpinEdit numintervaloTempo;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton simpleButton1;
        /// <summary>
        /// Each XtraTabPage field is one page. Hiding a page with PageVisible keeps its controls
        /// alive, so their values can still be read and saved while the page is not shown.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabConfigurar;
        private DevExpress.XtraTab.XtraTabPage tabRestaurante;
        private DevExpress.XtraTab.XtraTabPage tabComercial;
        private EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private GroupBox groupBox3;
        private CheckBox ckdcomAtendimentoRapido;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem9;
        private CheckBox ckdCOMlançaprodutoqtd;
        private CheckBox ckdconsumidorfinal;
        private CheckBox ckdmovimentados;
        private CheckBox ckdinsufienciaCOM;
        private GroupBox groupBox4;
        private CheckBox ckdcartaoconsumo;
        private LayoutControlItem layoutControlItem10;
        private GroupBox groupBox5;
        private LayoutControlItem layoutControlItem11;
        private GroupControl groupControl;
        private SimpleButton btniamgemCOM;
        private Label label4;
        private DevExpress.XtraEditors.SpinEdit numtempoCOM;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// If the logo is loaded with Image.FromFile, GDI+ keeps the file locked until that Image
        /// is disposed, and assigning a new Image to the PictureBox does not dispose the old one.
        /// </summary>
        private PictureBox picLogo;
        /// <summary>
        /// FlowLayoutPanel places children in the order they are added, wrapping to the next row
        /// when space runs out. Controls.Clear removes children without disposing them, so
        /// rebuilding the list should dispose the old controls to release their handles and images.
        /// </summary>
        private FlowLayoutPanel listaproduto;
        private LayoutControlItem listImagem;
        private CheckBox checkcartaoaclientes;
        private CheckBox checkdescontocartao;
        /// <summary>
        /// A TextBox holds text only, so a minimum value typed here must be parsed. decimal.Parse
        /// follows the current culture: where the decimal separator is a comma, "1,5" becomes 1.5,
        /// but under the invariant culture the comma is a thousands separator and "1,5" becomes 15.
        /// </summary>
        private TextBox txtvalorminimo;
        private Label label7;
        private GroupBox groupBox6;
        /// <summary>
        /// Plain text, like txtvalorminimo, so any numeric use of txtselo needs parsing with the
        /// culture rule noted there.
        /// </summary>
        private TextBox txtselo;
        private Label label8;
        private PictureBox pictureBox1;
        private LayoutControlItem layoutControlItem12;
        private GroupBox groupBox7;
        private PictureBox pictureBox2;
        private LayoutControlItem layoutControlItem13;
        private DevExpress.XtraTab.XtraTabPage tabArmazem;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup3;
        private GroupBox groupBox8;
        private Label label9;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraTab.XtraTabPage tbaTesouraria;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private LayoutControlGroup layoutControlGroup5;
        private GroupBox groupBox9;
        private Label label11;
        private Label label10;
        private CheckBox ckdmoedaecambios;
        private CheckBox ckdusarmoedareferencia;
        private LayoutControlItem layoutControlItem17;
        private GroupBox groupBox10;
        private CheckBox ckdlimitedebito;
        private LayoutControlItem layoutControlItem18;
        private GroupBox groupBox12;
        private GroupBox groupBox11;
        private SimpleButton btnPerfil;
        private Label label13;
        private Label label12;
        private SpinEdit numPerfil;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private GroupBox groupBox13;
        private CheckBox ckdretencaoinformativo;
        private Label label16;
        private SpinEdit numreter;
        private Label label15;
        private SpinEdit numretencaofonte;
        private LayoutControlItem layoutControlItem21;
        private GroupBox groupBox14;
        private CheckBox ckCalcularPrecoMargemFixa;
        private CheckBox ckPrecoProdutoDependeEntrada;
        private CheckBox ckdimpostopreco;
        private LayoutControlItem layoutControlItem22;
        /// <summary>
        /// When a GridControl is bound to a DataTable, edits made in the grid go to the underlying
        /// DataRow as soon as the row is validated, so the table itself holds the changes to save.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvdados;
        /// <summary>
        /// For a DataTable source, GridView.GetRow returns a DataRowView, which the alias lets this
        /// class write as View.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn codigo;
        private DevExpress.XtraGrid.Columns.GridColumn Descricao;
        /// <summary>
        /// The identifier contains an accented letter, which C# allows, so code must spell it
        /// exactly as Límite to reach this column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn Límite;
        /// <summary>
        /// A repository item can be shared by several columns, and its ButtonClick event fires for
        /// whichever cell is being edited, so handlers read the focused row handle to know which
        /// record the button belongs to.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private LayoutControlItem layoutControlItem23;
        /// <summary>
        /// A LookUpEdit keeps the ValueMember key of the chosen row in EditValue and shows the
        /// DisplayMember in Text. EditValue is null when nothing is chosen, so conversions of it
        /// need a null check.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbxPerfilAcesso;
        /// <summary>
        /// A wait form opened through SplashScreenManager stays on screen until it is closed, so
        /// every path that shows it, including exception paths, has to close it.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private Panel panelMagemLucro;
        /// <summary>
        /// TextEdit exposes EditValue as an object and Text as a string, so a fixed margin typed
        /// here still has to be parsed into a number, with the same culture concerns as
        /// txtvalorminimo.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtMargemFixa;
        private Label label19;
        private Label label18;
        private DevExpress.XtraEditors.CheckEdit ckEntradaStock;
        /// <summary>
        /// WinForms radio buttons exclude each other only within the same parent container, so
        /// radioButton1 and radioButton2 form one choice only while they share a parent.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.CheckEdit ckNaoIncrementarQuantidade;
        private LayoutControlItem layoutControlItem16;
        private DevExpress.XtraTab.XtraTabPage tabSMS;
        private CheckBox ckbxSollazo;
        private GroupBox groupBox18;
        private CheckBox ckbxContaCorrente;
        private LayoutControlItem layoutControlItem28;
        private DevExpress.XtraTab.XtraTabPage tabConfiguracoesGerais;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private GroupBox groupBox19;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem29;
        private Label label21;
        private Label label14;
        private SpinEdit numdiavencimentos;
        private Label label22;
        /// <summary>
        /// Like every SpinEdit here, the inventory limit arrives as a decimal and needs the
        /// rounding or truncation choice described for numTempoTolerancia.
        /// </summary>
        private SpinEdit splimiteInventario;
        private LayoutControlItem layoutControlItem30;
        private GroupBox groupBox24;
        private Label label25;
        /// <summary>
        /// Unnamed lookup whose EditValue is null until a row is selected, so readers of
        /// lookUpEdit2 must handle null.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
        /// <summary>
        /// CheckEdit.Checked is a bool, but EditValue is an object that may be null or a non-bool
        /// value when the editor is bound, so saving code reads Checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckCopiaSeguranca;
        private GroupBox groupBox23;
        private Label label24;
        /// <summary>
        /// A value of zero in a spin editor is a real value, not an empty one, so code that treats
        /// the number as a period has to decide what zero means.
        /// </summary>
        private SpinEdit spAlteracaoSenha;
        private Label label23;
        private SpinEdit spIdadeMinimaParaUTeFU;
        private GroupBox groupBox20;
        private DevExpress.XtraEditors.CheckEdit ckAbrirGaveta;
        private DevExpress.XtraEditors.CheckEdit chkMoradaCliente;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private GroupBox groupBox25;
        private DevExpress.XtraEditors.CheckEdit ckImpressaoSemVisualizacao;
        private Label label30;
        /// <summary>
        /// The number of print copies comes out as a decimal and has to be converted before it is
        /// passed to an API that expects an int.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spNumeroViasImpressao;
        private Label label29;
        private Label label28;
        /// <summary>
        /// LookUpEdit key, null when nothing is chosen, so a missing ticket printer has to be
        /// handled before printing.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbxImpressoaraPadraoTicket;
        private Label label27;
        /// <summary>
        /// Same null rule as the ticket printer lookup, applied to the A4 printer choice.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbxImpressoaraPadraoA4;
        private Label label26;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit3;
        private LayoutControlItem layoutControlItem34;
        private GroupBox groupBox26;
        private DevExpress.XtraEditors.CheckEdit checPadraoModoGrade;
        private DevExpress.XtraEditors.CheckEdit ckPesquisaDinamica;
        private DevExpress.XtraEditors.CheckEdit ckPesquisaCodigoBarra;
        private LayoutControlItem layoutControlItem35;
        private GroupBox groupBox27;
        private SimpleButton btnbackup;
        private Label label32;
        private LayoutControlItem layoutControlItem36;
        private DevExpress.XtraTab.XtraTabPage tabHoteleiro;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private GroupBox groupBox29;
        private GroupBox groupBox28;
        private DevExpress.XtraEditors.CheckEdit ckdnusarconsumidorfinalcomocliente;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private DevExpress.XtraTab.XtraTabPage tabHospitalar;
        private GroupBox groupBox30;
        private Label label33;
        /// <summary>
        /// Another decimal spin value. A time span built from it with TimeSpan.FromMinutes(15)
        /// gives a 15-minute interval, so the unit chosen in code decides its meaning.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit tempoHospitalagendaconsulta;
        private DevExpress.XtraTab.XtraTabPage tabRH;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private GroupBox groupBox31;
        private DevExpress.XtraEditors.CheckEdit cheRHhoraextra;
        private DevExpress.XtraEditors.CheckEdit cheFechomes;
        private DevExpress.XtraEditors.CheckEdit cheRHDiaespecifico;
        private Label label34;
        private DevExpress.XtraEditors.SpinEdit numtempoatraso;
        private Label label35;
        private DevExpress.XtraEditors.SpinEdit numRHdia;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem39;
        private GroupBox groupBox33;
        private DevExpress.XtraEditors.SimpleButton btnRHremover;
        private DevExpress.XtraEditors.SimpleButton btnRH;
        /// <summary>
        /// SelectedIndex is zero-based and is -1 when nothing is selected, so code that turns the
        /// selection into a month number must check for -1 before adding one.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbxMEs;
        private Label label38;
        /// <summary>
        /// A day from this editor combined with a month can form an impossible date. For example,
        /// new DateTime(year, 2, 31) throws ArgumentOutOfRangeException, so the pair has to be
        /// checked before it is built.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit numdia;
        private DevExpress.XtraEditors.TextEdit txtRHdescricao;
        private Label label36;
        private GroupBox groupBox32;
        private DevExpress.XtraEditors.TextEdit txtRHsalario;
        private DevExpress.XtraEditors.CheckEdit cheRHcadidatura;
        private Label label37;
        private DevExpress.XtraEditors.CheckEdit cheRHsegurancaSocial;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        /// <summary>
        /// The holiday grid is a GridControl like dgvdados, so for a DataTable source its rows also
        /// come back as DataRowView.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvFeriado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn ID_CONFIGMES;
        /// <summary>
        /// Grid button editors follow the shared-repository rule described at
        /// repositoryItemButtonEdit1, so their handlers identify the row through the focused row
        /// handle.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn Dia;
        private DevExpress.XtraGrid.Columns.GridColumn Mes;
        private GroupBox groupBox34;
        private LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.CheckEdit ckbxMicro;
        private DevExpress.XtraEditors.CheckEdit ckbxPqna;
        private DevExpress.XtraEditors.CheckEdit ckbxMedia;
        private DevExpress.XtraEditors.CheckEdit ckbxGrande;
        private DevExpress.XtraTab.XtraTabPage tabServico;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraLayout.LayoutControl layoutControl91;
        private GroupBox groupBox291;
        private Label label341;
        private TextBox textBox11;
        private GroupBox groupBox281;
        private DevExpress.XtraEditors.CheckEdit ckbxEntradaServico;
        private DevExpress.XtraEditors.CheckEdit ckbxPesquisarCliente;
        private Label label331;
        private LayoutControlGroup layoutControlGroup81;
        private LayoutControlItem layoutControlItem381;
        private LayoutControlItem layoutControlItem391;
        private EmptySpaceItem emptySpaceItem81;
        private EmptySpaceItem emptySpaceItem71;
        private LayoutControlItem layoutControlItem401;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.CheckEdit chEntradaCompraDimamica;
        private LayoutControlItem layoutControlItem44;
        private DevExpress.XtraTab.XtraTabPage tabEscolar;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private LayoutControlGroup layoutControlGroup10;
        private Label label39;
        private LayoutControlItem layoutControlItem45;
        private GroupBox groupBox35;
        private SpinEdit spinIdadeMinimaAlunos;
        private Label label40;
        private SpinEdit spinMultaDias;
        private DevExpress.XtraEditors.CheckEdit chkAplicarMulta;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private EmptySpaceItem emptySpaceItem9;
        private LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private GroupBox groupBox36;
        private LayoutControlItem layoutControlItem47;
        private Label label42;
        /// <summary>
        /// A MemoEdit keeps line breaks inside its text as "\r\n", so storing or comparing the text
        /// keeps those characters unless they are stripped.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private GroupBox groupBox37;
        private EmptySpaceItem emptySpaceItem8;
        private LayoutControlItem layoutControlItem48;
        private Label label43;
        private DevExpress.XtraEditors.CheckEdit chkDescontoEncarregado;
        private Label label44;
        private DevExpress.XtraEditors.CheckEdit chkEspecial;
        private DevExpress.XtraTab.XtraTabPage tabContrato;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        private Label label45;
        private LayoutControlGroup layoutControlGroup12;
        private LayoutControlItem layoutControlItem49;
        private EmptySpaceItem emptySpaceItem11;
        private GroupBox groupBox38;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private DevExpress.XtraEditors.CheckEdit chkMultasContrato;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem50;
        private EmptySpaceItem emptySpaceItem12;
        private EmptySpaceItem emptySpaceItem13;
        /// <summary>
        /// Contract value as a decimal. It keeps its fractional part only as long as code avoids
        /// converting it to an integer type.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinValorContrato;
        /// <summary>
        /// Decimal value, kept separate from the checkbox chkIpuValorInformativo, which is a
        /// distinct bool.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinIPU;
        private LayoutControlItem layoutControlItem52;
        private EmptySpaceItem emptySpaceItem14;
        private EmptySpaceItem emptySpaceItem15;
        private LayoutControlItem layoutControlItem53;
        private EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraEditors.CheckEdit chkIpuValorInformativo;
        private LayoutControlItem layoutControlItem54;
        private Label label46;
        private Label label47;
        /// <summary>
        /// Card validity as a decimal. Using it with DateTime.AddMonths or AddDays needs an int or
        /// double conversion first.
        /// </summary>
        private SpinEdit numValidadeCartao;
        private CheckBox ckdcontacorrentecartao;
        private GroupBox groupBox39;
        private CheckBox checklugarentrega;
        private Label label41;
        private Label label48;
        /// <summary>
        /// Multi-line reason text with the same "\r\n" line-break rule as memoEdit1.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtDescicaoMotivoIsencao;
        private GroupBox groupBox40;
        private LayoutControlItem layoutControlItem56;
        private DevExpress.XtraEditors.CheckEdit ckdlote;
        private DevExpress.XtraEditors.CheckEdit chkGerarTicket;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private GroupBox groupBox48;
        private Label label61;
        private Label label60;
        /// <summary>
        /// A payment term typed as text, so int.TryParse is the way to tell an empty or non-numeric
        /// entry (which returns false) from a real zero.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPrazoPagamento;
        private DevExpress.XtraEditors.TextEdit txtDiaAgendamento;
        private CheckBox chkPrazoPagamentoTaxa;
        private CheckBox chkAgendamentoServico;
        private GroupBox groupBox47;
        private Label label58;
        private DevExpress.XtraEditors.TextEdit txtContraPrazo;
        private CheckBox chckClientesDevedores;
        private CheckBox chckMultasAplicadas;
        private CheckBox chckContratoExpirado;
        private GroupBox groupBox46;
        private CheckBox ckckOcupacaoAcima;
        private Label label57;
        private DevExpress.XtraEditors.TextEdit txtDiasReserva;
        private CheckBox chckLimpeza;
        private CheckBox chckManutencaQuarto;
        private CheckBox chCkMudancaQuarto;
        private CheckBox chCheckIN;
        private CheckBox chkMarcacaoReserva;
        private GroupBox groupBox45;
        private CheckBox chkMarcaoMesa;
        private CheckBox chkOcupacaoMesa;
        private GroupBox groupBox44;
        private CheckBox chkAprovacaoAluno;
        private CheckBox chkAlunosDevedores;
        private GroupBox groupBox43;
        private CheckBox chkResultadoAnalise;
        private CheckBox chkAgendamento;
        private CheckBox chkInternamento;
        private GroupBox groupBox41;
        private CheckBox chboxServicoTercializado;
        private CheckBox chckOrdemConcluida;
        private CheckBox chckDiagnostico;
        private GroupBox groupBox42;
        private Label label55;
        private Label label54;
        /// <summary>
        /// Sender lookup whose EditValue is null until a row is picked.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbx_Senders;
        private SimpleButton btnGravar;
        private Label label53;
        private DevExpress.XtraEditors.TextEdit txt_Sender;
        private Label label52;
        private Label label51;
        /// <summary>
        /// Masking a TextEdit with PasswordChar or UseSystemPasswordChar changes only how it is
        /// drawn, and Text still returns the typed value unchanged.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Senha;
        /// <summary>
        /// The phone number is free text, so leading zeros and a leading plus sign survive only
        /// while it is kept as a string, not parsed into a number.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Telefone;
        private GroupBox groupBox16;
        private CheckBox ckboxEstockEntrada;
        private CheckBox ckbxEstockMinino;
        private CheckBox ckbxEstockEsgotado;
        private GroupBox groupBox17;
        private Label label59;
        /// <summary>
        /// Day count as text. Parsing "" with int.Parse throws FormatException, while int.TryParse
        /// returns false and leaves 0.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDiasLicenca;
        private CheckBox chckExpiracaoLicenca;
        private CheckBox chckAlteracaoSenha;
        private CheckBox ckboxlogin;
        private GroupBox groupBox15;
        private CheckBox chkFacturaExpirada;
        private Label label56;
        /// <summary>
        /// Same text-to-number rule as txtDiasLicenca, applied to the day count next to the invoice
        /// expiry options.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDias;
        private CheckBox chboxFacturaPresteExpirar;
        private CheckBox ckbxFecho;
        private CheckBox ckboxAbertura;
        private CheckBox chConfirmarTurno;
        private Label label20;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem layoutControlItem61;
        private LayoutControlItem layoutControlItem62;
        private LayoutControlItem layoutControlItem63;
        private LayoutControlItem layoutControlItem64;
        private LayoutControlItem layoutControlItem65;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraTab.XtraTabPage ModCondominio;
        private DevExpress.XtraLayout.LayoutControl layoutControl14;
        private GroupBox groupBox56;
        private CheckBox chdPagamentocondominio;
        private LayoutControlGroup layoutControlGroup14;
        private LayoutControlItem layoutControlItem57;
        private CheckBox chdpagamento;
        private DevExpress.XtraTab.XtraTabPage tabIgreja;
        private DevExpress.XtraLayout.LayoutControl layoutControl15;
        private GroupBox groupBox49;
        private DevExpress.XtraLayout.LayoutControl layoutControl16;
        private DevExpress.XtraEditors.CheckEdit chkNumeroPatrimonio;
        private LayoutControlGroup layoutControlGroup16;
        private EmptySpaceItem emptySpaceItem17;
        private LayoutControlItem layoutControlItem69;
        private Label label62;
        private LayoutControlGroup layoutControlGroup15;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem67;
        private CheckBox ckdsenha;
        private LayoutControlItem layoutControlItem68;
        private DevExpress.XtraEditors.CheckEdit checkEnviarProdutosOnline;
        private DevExpress.XtraEditors.CheckEdit checkBaixarProdutos;
        /// <summary>
        /// Currency text is kept as typed, so comparisons with stored codes depend on case and
        /// surrounding spaces unless the text is normalised.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtmoedaPadrao;
        private GroupBox groupBox51;
        private Label label66;
        private Label label65;
        private Label label64;
        private DevExpress.XtraEditors.TextEdit txtCliente;
        private DevExpress.XtraTab.XtraTabPage TabContabilidade;
        private DevExpress.XtraLayout.LayoutControl layoutControl17;
        private LayoutControlGroup layoutControlGroup17;
        private LayoutControlItem layoutControlItem72;
        private SimpleButton btnivavenda;
        private DevExpress.XtraEditors.TextEdit txtivavenda;
        private SimpleButton btnprodutovenda;
        private DevExpress.XtraEditors.TextEdit txtcontavenda;
        private SimpleButton btnCliente;
        private GroupBox groupBox53;
        private Label label71;
        private SimpleButton btndiarioFR;
        private DevExpress.XtraEditors.TextEdit txtdiarioFR;
        private Label label72;
        /// <summary>
        /// A DevExpress ComboBoxEdit lets the user type text that is not among its items unless
        /// TextEditStyle is DisableTextEditor. Text can therefore hold a value that matches no
        /// item, and SelectedIndex is then -1.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbxIvaFR;
        private Label label74;
        private DevExpress.XtraEditors.ComboBoxEdit cbxprodutoFR;
        private DevExpress.XtraEditors.ComboBoxEdit cbxclienteFR;
        private LayoutControlItem layoutControlItem73;
        private Label label76;
        private Label label77;
        private SimpleButton btndiarioFT;
        private DevExpress.XtraEditors.TextEdit txtdiarioFT;
        private Label label78;
        private DevExpress.XtraEditors.ComboBoxEdit cbxivaFT;
        private Label label79;
        private DevExpress.XtraEditors.ComboBoxEdit cbxprodutoFT;
        private Label label80;
        private DevExpress.XtraEditors.ComboBoxEdit cbxclienteFT;
        private Label label70;
        private DevExpress.XtraEditors.TextEdit txtclientedescricao;
        private DevExpress.XtraEditors.TextEdit txtprodutodescricao;
        private DevExpress.XtraEditors.TextEdit txtivadescricao;
        private GroupBox groupBox54;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem74;
        private DevExpress.XtraEditors.CheckEdit check_GR;
        private LayoutControlItem layoutControlItem70;
        private DevExpress.XtraEditors.TextEdit txtdescricaocaixa;
        private DevExpress.XtraEditors.TextEdit txtdescricaobanco;
        private Label label63;
        private SimpleButton btnbanco;
        private DevExpress.XtraEditors.TextEdit txtcontamercadoria;
        private DevExpress.XtraEditors.TextEdit txtcontacmv;
        private DevExpress.XtraEditors.TextEdit txtmercadoriadescricao;
        private DevExpress.XtraEditors.TextEdit txtcmvdescricao;
        private SimpleButton btnmercadorias;
        private SimpleButton btncmv;
        private Label labelMercadorias;
        private Label labelCMV;
        private DevExpress.XtraEditors.TextEdit txtbanco;
        private Label label83;
        private SimpleButton btncaixa;
        private DevExpress.XtraEditors.TextEdit txtcaixa;
        private Label label17;
        private Label label88;
        private Label label84;
        private Label label85;
        private SimpleButton simpleButton2;
        private DevExpress.XtraEditors.TextEdit txtdiarioNC;
        private DevExpress.XtraEditors.ComboBoxEdit cbxIvaNC;
        private Label label86;
        private DevExpress.XtraEditors.ComboBoxEdit cbxprodutoNC;
        private Label label87;
        private DevExpress.XtraEditors.ComboBoxEdit cbxclienteNC;
        private Label label90;
        private Label label91;
        private SimpleButton btndiarioR;
        private DevExpress.XtraEditors.TextEdit txtdiarioR;
        private Label label92;
        private DevExpress.XtraEditors.ComboBoxEdit cbxprodutoR;
        private Label label93;
        private DevExpress.XtraEditors.ComboBoxEdit cbxclienteR;
        private Label label97;
        private DevExpress.XtraEditors.ComboBoxEdit cbxRetencaoNC;
        private Label label94;
        private DevExpress.XtraEditors.ComboBoxEdit cbxRetencaoFT;
        private Label label95;
        private DevExpress.XtraEditors.ComboBoxEdit cbxRetencaoFR;
        private DevExpress.XtraEditors.ComboBoxEdit cbxMercadoriasFR;
        private Label labelMercadoriasFR;
        private DevExpress.XtraEditors.ComboBoxEdit cbxCmvFR;
        private Label labelCmvFR;
        private DevExpress.XtraEditors.ComboBoxEdit cbxMercadoriasFT;
        private Label labelMercadoriasFT;
        private DevExpress.XtraEditors.ComboBoxEdit cbxCmvFT;
        private Label labelCmvFT;
        private DevExpress.XtraEditors.ComboBoxEdit cbxMercadoriasNC;
        private Label labelMercadoriasNC;
        private DevExpress.XtraEditors.ComboBoxEdit cbxCmvNC;
        private Label labelCmvNC;
        private DevExpress.XtraEditors.TextEdit txtretencaodescricao;
        private Label label98;
        private SimpleButton btnretencaovenda;
        private DevExpress.XtraEditors.TextEdit txtretencaovenda;
        private DevExpress.XtraTab.XtraTabPage tabMarketplace;
        private DevExpress.XtraLayout.LayoutControl layoutControl18;
        private GroupBox groupBox50;
        private Label label89;
        private SimpleButton btnIDMarketplace;
        /// <summary>
        /// Identifier as text, so its value is exactly the typed string, including any surrounding
        /// spaces.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.TextEdit txtpais;
        private Label label104;
        private DevExpress.XtraEditors.TextEdit txtcidade;
        private DevExpress.XtraEditors.TextEdit txtendereco;
        private Label label105;
        private Label label106;
        private DevExpress.XtraEditors.TextEdit txtnome;
        private DevExpress.XtraEditors.TextEdit txtemail;
        private DevExpress.XtraEditors.TextEdit txttelefone;
        private Label label108;
        private Label label109;
        private Label label110;
        private LayoutControlGroup layoutControlGroup18;
        private LayoutControlItem layoutControlItem71;
        private GroupBox groupBox52;
        private SimpleButton btnmineracao;
        private Label label96;
        private LayoutControlItem layoutControlItem75;
        private DevExpress.XtraEditors.TextEdit txtcodmineracao;
        /// <summary>
        /// A second tab control, separate from tabConfigurar, so its selected page is tracked on
        /// its own.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Label label75;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl19;
        private GroupBox groupBox55;
        private Label label99;
        private Label label100;
        private DevExpress.XtraEditors.ComboBoxEdit cbxRetencaoNCcompra;
        private Label label101;
        private DevExpress.XtraEditors.ComboBoxEdit cbxRetencaoFTcompra;
        private Label label102;
        private DevExpress.XtraEditors.ComboBoxEdit cbxRetencaoFRcompra;
        private DevExpress.XtraEditors.ComboBoxEdit cbxMercadoriasFRcompra;
        private Label labelMercadoriasFRcompra;
        private DevExpress.XtraEditors.ComboBoxEdit cbxMercadoriasFTcompra;
        private Label labelMercadoriasFTcompra;
        private DevExpress.XtraEditors.ComboBoxEdit cbxMercadoriasNCcompra;
        private Label labelMercadoriasNCcompra;
        private Label label103;
        private Label label107;
        private SimpleButton btndiarioRcompra;
        private DevExpress.XtraEditors.TextEdit txtdiarioRcompra;
        private Label label111;
        private DevExpress.XtraEditors.ComboBoxEdit cbxprodutoRcompra;
        private DevExpress.XtraEditors.ComboBoxEdit cbxclienteRcompra;
        private Label label113;
        private Label label114;
        private Label label115;
        private SimpleButton btnNCcompra;
        private DevExpress.XtraEditors.TextEdit txtdiarioNCcompra;
        private DevExpress.XtraEditors.ComboBoxEdit cbxIvaNCcompra;
        private Label label116;
        private DevExpress.XtraEditors.ComboBoxEdit cbxprodutoNCcompra;
        private DevExpress.XtraEditors.ComboBoxEdit cbxclienteNCcompra;
        private Label label118;
        private Label label119;
        private SimpleButton btndiarioFTcompra;
        private DevExpress.XtraEditors.TextEdit txtdiarioFTcompra;
        private Label label120;
        private DevExpress.XtraEditors.ComboBoxEdit cbxivaFTcompra;
        private Label label121;
        private DevExpress.XtraEditors.ComboBoxEdit cbxprodutoFTcompra;
        private DevExpress.XtraEditors.ComboBoxEdit cbxclienteFTcompra;
        private Label label123;
        private Label label124;
        private SimpleButton btndiarioFRcompra;
        private DevExpress.XtraEditors.TextEdit txtdiarioFRcompra;
        private Label label125;
        private DevExpress.XtraEditors.ComboBoxEdit cbxIvaFRcompra;
        private Label label126;
        private DevExpress.XtraEditors.ComboBoxEdit cbxprodutoFRcompra;
        private DevExpress.XtraEditors.ComboBoxEdit cbxclienteFRcompra;
        private GroupBox groupBox57;
        private DevExpress.XtraEditors.TextEdit txtretencaocompra;
        private Label label127;
        private SimpleButton btnretencaocompra;
        private DevExpress.XtraEditors.TextEdit txtretencaocontacompra;
        private DevExpress.XtraEditors.TextEdit txtcaixacompra;
        private DevExpress.XtraEditors.TextEdit txtbancocompra;
        private Label label128;
        private SimpleButton btnbancocompra;
        private DevExpress.XtraEditors.TextEdit txtcontabancocompra;
        private Label label129;
        private SimpleButton btncaixacompra;
        private DevExpress.XtraEditors.TextEdit txtcontacaixacompra;
        private Label label130;
        private DevExpress.XtraEditors.TextEdit txtdescricaof;
        private DevExpress.XtraEditors.TextEdit txtdescricaoprodutocompra;
        private DevExpress.XtraEditors.TextEdit txtivacompra;
        private Label label131;
        private SimpleButton btnivacompra;
        private DevExpress.XtraEditors.TextEdit txtcontaivacompra;
        private Label label132;
        private SimpleButton btnprodutocompra;
        private DevExpress.XtraEditors.TextEdit txtprodutocompra;
        private Label label133;
        private SimpleButton btnfornecdor;
        private DevExpress.XtraEditors.TextEdit txtcontaf;
        private LayoutControlGroup layoutControlGroup19;
        private LayoutControlItem layoutControlItem76;
        private LayoutControlItem layoutControlItem77;
        private Label label112;
        private Label label134;
        private Label label122;
        private CheckBox checkBox1;
        private GroupBox groupBox58;
        private SimpleButton simpleButton7;
        private SimpleButton simpleButton8;
        private SimpleButton simpleButton9;
        private LayoutControlItem layoutControlItem78;
        private CheckBox ckdIva;
        private DevExpress.XtraEditors.CheckEdit ckFaturaAntesCheckou;
        /// <summary>
        /// The same free-text rule as cbxIvaFR applies, so the selected type is best read by
        /// SelectedIndex or SelectedItem, not Text.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipo;
        private GroupBox groupBox59;
        private Label label67;
        /// <summary>
        /// Record count as a decimal, which needs conversion before it is used as a row limit.
        /// </summary>
        private SpinEdit totalDadosVer;
        private LayoutControlItem layoutControlItem79;
        private CheckBox ckdStockFtManual;
        /// <summary>
        /// A WinForms NumericUpDown, unlike the SpinEdit fields. Setting Value outside Minimum and
        /// Maximum (0 and 100 unless changed) throws ArgumentOutOfRangeException, so a stored 150
        /// must be clamped before assignment.
        /// </summary>
        private NumericUpDown SpinTaxaDescontoEncarregado;
        /// <summary>
        /// The same NumericUpDown range rule as SpinTaxaDescontoEncarregado applies to this value.
        /// </summary>
        private NumericUpDown spinEspecial;
        private CheckBox checkBox2;
        private Label label68;
        private DevExpress.XtraEditors.SpinEdit numtempocobraca;
        private System.Windows.Forms.Label label69;
        /// <summary>
        /// DateEdit.EditValue is null when the field is empty, while the DateTime property then
        /// returns DateTime.MinValue, so an unset date must be detected through EditValue.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dat;
        /// <summary>
        /// The two lodging choices exclude each other only while they share a parent container, as
        /// with radioButton1 and radioButton2.
        /// </summary>
        private System.Windows.Forms.RadioButton radhospedaria;
        private System.Windows.Forms.RadioButton radhotel;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkDimpresao;
        private System.Windows.Forms.GroupBox groupBox60;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        /// <summary>
        /// Tax lookup whose EditValue is null when nothing is chosen.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbxImposto;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// A SearchLookUpEdit shows its rows in the GridView popup searchLookUpEdit1View and stores
        /// the ValueMember key in EditValue.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit lookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        /// <summary>
        /// Follows the same SearchLookUpEdit rule as lookUpEdit1, with gridView3 as its popup view.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit cbxMotivoIsencao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label lblcaminha;
        /// <summary>
        /// Written out in full because the Timer alias means System.Timers.Timer here. This
        /// WinForms timer raises Tick on the UI thread, so its handler can touch controls directly,
        /// unlike TemporizadorConexao.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel pnlHeader;
        /// <summary>
        /// Public, so code outside the form can change the header text.
        /// </summary>
        public System.Windows.Forms.Label lblHeader;
        private Label label49;
        /// <summary>
        /// The device address arrives as text, and IPAddress.TryParse separates a valid address
        /// from a typo before any connection attempt.
        /// </summary>
        private TextBox tbxDeviceIP;
        /// <summary>
        /// int.Parse("70000") succeeds, yet ports only go from 0 to 65535, so a parsed port needs a
        /// range check as well as a parse.
        /// </summary>
        private TextBox tbxPort;
        private Label label50;
        /// <summary>
        /// Button here is the WinForms Button through the alias, not a DevExpress SimpleButton, so
        /// its look and events follow WinForms.
        /// </summary>
        private Button btnConnect;
        private Label label117;
        /// <summary>
        /// Machine number as text, which needs parsing with the same empty-input care as
        /// txtDiasLicenca.
        /// </summary>
        private TextBox tbxMachineNumber;
        private Label lblStatus;
        private Label lblDeviceInfo;
        /// <summary>
        /// Record grid. With a DataTable source its rows come back as DataRowView, the View alias.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvRecords;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit8;
        private GroupBox groupBox61;
        private CheckBox checkBox3;
        private PictureBox pictureBox3;
        private LayoutControlItem layoutControlItem80;
        private Label label135;
        private SpinEdit tempoTriagem;
        private Label label136;
        private SpinEdit desFalta;
        private Label label137;
        private SpinEdit numTaxa;
        private CheckEdit ckdDesSubsidio;
        private CheckEdit ckdhorad;
        private GroupBox groupBox62;
        private DevExpress.XtraEditors.ComboBoxEdit cbxmodelo;
        private SimpleButton simpleButton3;
        private PictureBox pictureBox4;
        private LayoutControlItem layoutControlItem81;
        private CheckEdit checkImagemProduto;
        private CheckEdit checkEdit8;
        private Label label138;
        /// <summary>
        /// TimeEdit exposes its value as a DateTime, so only the time-of-day part carries meaning
        /// and the date part has to be ignored when it is stored.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit time;
        private Label label139;
        private SimpleButton simpleButton5;
        private CheckBox ckdNomeAlternativo;
        private CheckBox checkBox4;
        private CheckBox ckdngerirstock;
        private CheckEdit checkEdit9;
        /// <summary>
        /// A second tax lookup, separate from cbxImposto, so each needs its own null check on
        /// EditValue.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbxImposto1;
        private LayoutControlItem layoutControlItem82;
        private EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label140;
        private SimpleButton simpleButton6;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label141;
        private CheckBox chdFaturasAutomatica;
        private CheckBox cbxCaixaAdmin;
        private CheckEdit CkAutoContrato;
        private LayoutControlItem layoutControlItem83;
        private EmptySpaceItem emptySpaceItem7;
        private EmptySpaceItem emptySpaceItem6;
        private RadioButton rbQuadrado;
        private RadioButton rbRectangulo;
        /// <summary>
        /// If the chosen color is stored as an int, Color.ToArgb gives Color.Red as -65536
        /// (0xFFFF0000). Color.FromArgb(-65536) gives back the same components, but not a named
        /// color, so Equals with Color.Red is false.
        /// </summary>
        private DevExpress.XtraEditors.ColorEdit colorEdit1;
        private Label lblCor;
        private Label label31;
        private Label label142;
        /// <summary>
        /// Decimal spin value like the others, converted by rounding or truncation as described for
        /// numTempoTolerancia.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit numSelo;
        private Label label143;
        /// <summary>
        /// Decimal spin value, converted with the same care as numSelo.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit numPPOR;
        private CheckEdit CkContabilidadeIntegrada;
        private CheckBox ChkQtdPos;
        private SimpleButton simpleButton10;
        private DevExpress.XtraTab.XtraTabPage tabFE;
        private DevExpress.XtraLayout.LayoutControl layoutControl20;
        private GroupBox groupBox63;
        private Label label145;
        private SpinEdit spinEdit1;
        private LayoutControlGroup layoutControlGroup20;
        private LayoutControlItem layoutControlItem84;
        private Label label144;
        /// <summary>
        /// A day number for FE as a decimal, which has to become an int before date arithmetic.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit numDiaFE;
        private GroupBox groupBox64;
        private LayoutControlItem layoutControlItem85;
        /// <summary>
        /// Exclusive with rbAdd only within a shared parent container.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton rbAdd;
        private Label label146;
        /// <summary>
        /// Percentage value as a decimal, so fractional percentages stay exact only while code
        /// keeps decimal arithmetic.
        /// </summary>
        private SpinEdit NumPercentagem;
        private SimpleButton simpleButton11;
        private CheckEdit cheCF;
        private SimpleButton simpleButton12;
        /// <summary>
        /// Free text kept exactly as typed.
        /// </summary>
        private TextEdit txtRubrica;
        /// <summary>
        /// A WinForms Button through the alias, separate from the DevExpress SimpleButton fields.
        /// </summary>
        private Button button1;
    }


}
