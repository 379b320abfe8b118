/*
 * Provides a WinForms (DevExpress) form for registering or editing an entity such as a client,
 * driver or guardian, chosen by a type string given to the constructor. The constructor decides
 * between edit and new mode: a non-null DTO loads the stored data through the BLL services, while
 * a null one prepares an empty bank-account grid. The Load handler then sets dates and defaults
 * and hides tabs. Cadastrar validates the fields in a fixed order and ends in AddEntidadeColectiva
 * or AddEntidadeSingular. Two static flags, Morada and Contacto, decide whether the address and
 * contact are checked from the single text fields or from the list views.
 */
using BLL.Comercial;
using BLL.Configuracao;
using BLL.Configuracoes;
using BLL.Modulo;
using BLL.Servico;
using BLL.Utilitarios;
using DAL.Configuracao;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using MODEL.Comercial;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public partial class frm_CadEntidadeIgreja : XtraForm
    {
        /// <summary>
        /// Assigned from the TIPOENTIDADE column in DadosEndidadeColetiva; Load maps "COLECTIVA" to
        /// entity value 2 and anything else to 1. The constructor's parameter of the same name
        /// hides this field, so the constructor's type checks never read it.
        /// </summary>
        private string TipoEntidade = "";
        string _Operacao;
        public string DESCFRICAO_PAIS;
        /// <summary>
        /// Stays 0 for a new entity; Load treats any value above 0 as edit mode and loads the
        /// current account.
        /// </summary>
        private int Id_entidade;
        public int ID_PAIS;
        public int ID_PROFISSAO;
        public string PROFISSAO;
        public int ID_HABILITACAO;
        public string HABILITACAO;
        public int ID_;
        public int ID_NACIONALIDADE;
        public int ID_IMPOSTO;
        public string NACIONALIDADE;
        /// <summary>
        /// Static, so shared by every instance of the form. Load resets it to false, and its value
        /// when saving decides whether Cadastrar checks the city, street and building fields or the
        /// address list view.
        /// </summary>
        public static bool Morada;
        private string Sexo = "";
        /// <summary>
        /// True until the constructor receives a non-null DTO. Load reads it to decide whether the
        /// birth date gets the database date.
        /// </summary>
        private bool cadastra = true;
        private readonly BLL_sms bllsms = new BLL_sms();
        private readonly BLL_Dados bllDados = new BLL_Dados();
        private readonly bll_Servicos bllservicos = new bll_Servicos();
        private readonly BLL_Entidade bllEntidade = new BLL_Entidade();
        private readonly bllTecnico bllTecnico = new bllTecnico();
        readonly DAL_suporte suporte = new DAL_suporte();

        readonly DTO_Entidade dtoEntidade = new DTO_Entidade();
        /// <summary>
        /// Static like Morada and reset by Load. When true, Cadastrar requires at least one item in
        /// the contact list view; when false, it checks the single contact text field.
        /// </summary>
        public static bool Contacto;
        private readonly BLL_Empresa bLL_Empresa = new BLL_Empresa();
        private readonly config_BLL config_BLL = new config_BLL();
        int ID_MORADA, ID_CONTACTO;
        private string TIPO_CONTACTO, Operacao;
        string EstadoCivil = "";
        /// <summary>
        /// Holds the most recently loaded form, exposed through Instancia; it is assigned in Load,
        /// not in the constructor.
        /// </summary>
        private static frm_CadEntidadeIgreja _instancia;

        /// <summary>
        /// A non-null dto means editing that entity and a null dto means a new one. TipoEntidade
        /// selects the captions, the loaders and which controls are disabled.
        /// </summary>
        public frm_CadEntidadeIgreja(string TipoEntidade, DTO_Entidade dto)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            // Each of these seven layout items gets a red asterisk in HTML, marking it as a
            // required field; AllowHtmlStringInCaption must be set first or the tag would show as
            // plain text.
            layoutControlItem13.AllowHtmlStringInCaption = true;
            layoutControlItem13.Text += "<color=Red>*</color>";
            layoutControlItem45.AllowHtmlStringInCaption = true;
            layoutControlItem45.Text += "<color=Red>*</color>";
            layoutControlItem10.AllowHtmlStringInCaption = true;
            layoutControlItem10.Text += "<color=Red>*</color>";
            layoutControlItem8.AllowHtmlStringInCaption = true;
            layoutControlItem8.Text += "<color=Red>*</color>";
            layoutControlItem4.AllowHtmlStringInCaption = true;
            layoutControlItem4.Text += "<color=Red>*</color>";
            layoutControlItem6.AllowHtmlStringInCaption = true;
            layoutControlItem6.Text += "<color=Red>*</color>";
            layoutControlItem7.AllowHtmlStringInCaption = true;
            layoutControlItem7.Text += "<color=Red>*</color>";
            Icon = BLL_icon.Icon();
            // Formats zero with N2, so the debit limit starts as a two-decimal number in the
            // current culture.
            txtDebito.Text = 0.ToString("N2");
            // Keeps the type for restruturarTab, which runs from Load after the constructor has
            // returned.
            Operacao = TipoEntidade;
            if (dto != null)
            {
                cadastra = false;

                // When TotalFactura reports true for the entity, the items layoutControlItem12, 45
                // and 10 are locked so those fields can't be changed; otherwise they are
                // re-enabled.
                if (bllservicos.TotalFactura(dto.ID_ENTIDADE))
                {
                    layoutControlItem12.Enabled = layoutControlItem45.Enabled = layoutControlItem10.Enabled = false;
                }
                else
                {
                    layoutControlItem12.Enabled = layoutControlItem45.Enabled = layoutControlItem10.Enabled = true;
                }

                btnGravar.Text = "Editar";
                Id_entidade = dto.ID_ENTIDADE;
                // "CLIENTE" and "IGREJA" both load through the collective loader in edit mode. In
                // new mode only "CLIENTE" has a branch, so an "IGREJA" form keeps its default
                // captions.
                if (TipoEntidade == "CLIENTE" || TipoEntidade == "IGREJA")
                {
                    Text = "EDITAR CLIENTE";
                    label1.Text = TipoEntidade;
                    DadosEndidadeColetiva();
                }
                else if (TipoEntidade == "MOTORISTA")
                {
                    label1.Text = TipoEntidade;
                    Text = "EDITAR MOTORISTA";
                    DadosEndidade();
                    txtCartao.Enabled = false;
                    txtDebito.Enabled = false;
                }
                else if (TipoEntidade == "ENCARREGADO")
                {
                    label1.Text = TipoEntidade;
                    Text = "EDITAR ENCARREGADO";
                    // A guardian can be either kind, so the stored TIPO (trimmed of padding) picks
                    // the loader: "SINGULAR" uses DadosEndidade and anything else uses
                    // DadosEndidadeColetiva.
                    if (dto.TIPO.Trim() == "SINGULAR")
                        DadosEndidade();
                    else
                        DadosEndidadeColetiva();
                    txtCartao.Enabled = false;
                    txtDebito.Enabled = false;
                    spinDiasVEncimentoFactura.Enabled = false;
                }
                // Binds the entity's stored bank accounts and hides the key column. This assumes
                // the returned data has an "id_conta" column.
                dgvBanco.DataSource = bllEntidade.EntidadeBancos(dto.ID_ENTIDADE);
                gridView2.Columns["id_conta"].Visible = false;
            }
            else
            {
                try
                {
                    // For a new entity the grid gets an empty table with the same three columns as
                    // the edit-mode data, so accounts can be added and id_conta hidden the same
                    // way.
                    if (dgvBanco.DataSource == null)
                    {
                        DataTable dt = new DataTable();
                        dt.Columns.Add("id_conta", typeof(int));
                        dt.Columns.Add("numero_conta", typeof(string));
                        dt.Columns.Add("banco", typeof(string));
                        dgvBanco.DataSource = dt;
                        gridView2.Columns["id_conta"].Visible = false;
                    }
                }
                catch (Exception)
                {

                }
                if (TipoEntidade == "CLIENTE")
                {
                    label1.Text = Text = "CADASTRAR CLIENTE";
                }
                else if (TipoEntidade == "MOTORISTA")
                {
                    label1.Text = Text = "CADASTRAR MOTORISTA";
                    txtCartao.Enabled = false;
                    txtDebito.Enabled = false;
                }
                else if (TipoEntidade == "ENCARREGADO")
                {
                    label1.Text = Text = "CADASTRAR ENCARREGADO";
                    txtCartao.Enabled = false;
                    txtDebito.Enabled = false;
                }
            }

            // Runs in both modes, after the entity data has been loaded.
            CarregarEstadoCivil();
        }

        /// <summary>
        /// Hides tabs by the type kept in Operacao. "ENCARREGADO" loses two pages. "CANDIDATO"
        /// loses three pages and the content of layoutControlItem45. Other types keep every tab,
        /// apart from the two pages Load always hides.
        /// </summary>
        void restruturarTab()
        {
            if (Operacao == "ENCARREGADO")
            {
                xtraTabPage5.PageVisible = false;
                xtraTabPage7.PageVisible = false;
            }
            else if (Operacao == "CANDIDATO")
            {
                xtraTabPage2.PageVisible = false;
                xtraTabPage5.PageVisible = false;
                xtraTabPage7.PageVisible = false;
                layoutControlItem45.ContentVisible = false;
            }
        }

        #region TOTALMENTE COLECTIVA
        /// <summary>
        /// Fills the form from the collective-entity query, then from the tax and discount lookups,
        /// and finally loads addresses and contacts.
        /// </summary>
        private void DadosEndidadeColetiva()
        {
            Entidade();
            DataTable dt = bllservicos.DadosEntidadeColectivo(Id_entidade);
            // The picture is loaded only when the entity has a collective row; without one nothing
            // more is loaded.
            if (dt.Rows.Count > 0)
                bllservicos.Ptb_imagem(pic, Id_entidade);
            else
                return;

            // The country id of the row becomes ID_NACIONALIDADE, while the displayed nationality
            // text comes from the NACIONALIDADE column.
            ID_NACIONALIDADE = Convert.ToInt32(dt.Rows[0]["ID_PAIS"]);
            DataTable dtd = bllservicos.DadosEntidadeColectivoImposto(Id_entidade);
            // A tax row is optional. When one exists, its id and description are kept and the tax
            // check box is ticked, which makes the tax field required in Cadastrar.
            if (dtd.Rows.Count > 0)
            {
                ID_IMPOSTO = Convert.ToInt32(dtd.Rows[0]["ID_IMPOSTO"]);
                txtimposto.Text = dtd.Rows[0]["DESCRICAO"].ToString();
                checImposto.Checked = true;
            }

            txtDescontoG.Value = bllEntidade.DescontoGlobal(Id_entidade);

            txtNacionalidade.Text = dt.Rows[0]["NACIONALIDADE"].ToString();
            txtidentificador.Text = dt.Rows[0]["IDENTIFICADOR"].ToString();
            // An entity stored without an identifier gets a new random one, the same way a new
            // entity does in Load.
            if (string.IsNullOrEmpty(txtidentificador.Text))
                txtidentificador.Text = indenfificador();

            // A document equal to "CONSUMIDOR FINAL" is shown as "999999999"; any other document
            // is shown as stored.
            txtIdentificacao.Text = dt.Rows[0]["DOCUMENTO"].ToString() == "CONSUMIDOR FINAL" ? "999999999" : dt.Rows[0]["DOCUMENTO"].ToString();
            TipoEntidade = dt.Rows[0]["TIPOENTIDADE"].ToString();
            txtNome.Text = dt.Rows[0]["NOME"].ToString();
            // An empty DATANASCIMENTO leaves the date blank instead of converting it; otherwise
            // the value is shown as day-month-year, so 5 March 2001 becomes "05-03-2001".
            if (dt.Rows[0]["DATANASCIMENTO"].ToString() == "")
                dt_Nasc.Text = "";
            else
                dt_Nasc.Text = Convert.ToDateTime(dt.Rows[0]["DATANASCIMENTO"]).ToString("dd-MM-yyyy");

            txtCartao.Text = dt.Rows[0]["CodigoCartao"].ToString();
            txtDebito.Text = dt.Rows[0]["LimiteDebito"].ToString();
            spinDiasVEncimentoFactura.Text = dt.Rows[0]["DiasVencimentoFactura"].ToString();
            txtCliente.Text = dt.Rows[0]["CONTA"].ToString();
            cbxCliente.Text = dt.Rows[0]["TIPOLANCAMENTO"].ToString();
            // The birth date can't be edited once an entity is loaded here.
            dt_Nasc.Enabled = false;
            // Addresses and contacts are loaded last, after the main fields are filled.
            DadosMorada();
            DadosContacto();
        }
        #endregion

        public static frm_CadEntidadeIgreja Instancia
        {
            get { return _instancia; }
        }

        /// <summary>
        /// Random.Next(0, 99999) returns 0 to 99998, because the upper bound is exclusive. There is
        /// no zero padding, so 42 becomes "42", not "00042".
        /// </summary>
        string indenfificador()
        {
            Random rand = new Random();
            return rand.Next(0, 99999).ToString();
        }

        #region LOAD

        /// <summary>
        /// Runs after the constructor, so it can rely on Id_entidade, Operacao and cadastra already
        /// being set.
        /// </summary>
        private void frm_CadFornecedor_Load(object sender, EventArgs e)
        {
            // Both static flags are reset on each load, so a previous instance's choice doesn't
            // carry into this form.
            Morada = false;
            Contacto = false;

            Entidade();
            Maxdate();
            // Instancia returns null until this line has run for the first form.
            _instancia = this;

            Genero();
            restruturarTab();

            // The start and end dates both begin at the database date returned by
            // suporte.data_BD().
            dtInicio.EditValue = suporte.data_BD();
            dtTermino.EditValue = suporte.data_BD();
            // New entities default to entity value 2, and the lookup is locked. In edit mode the
            // next branch overwrites it from the loaded type.
            cbxEntidade.EditValue = 2;
            cbxEntidade.Enabled = false;

            if (Id_entidade > 0)
            {
                cbxEntidade.EditValue = Convert.ToInt32(TipoEntidade == "COLECTIVA" ? "2" : "1");
                DadosContaCorrente();
            }
            else
            {
                // A new entity gets a random identifier and the client account from the
                // "CONTACLIENTE" setting, with Valor for the account field and String for the text
                // beside it.
                txtidentificador.Text = indenfificador();
                txtCliente.Text = config_BLL.Valor("CONTACLIENTE").ToString();
                cbxCliente.Text = config_BLL.String("CONTACLIENTE");
            }

            // Tab pages at index 1 and 6 are hidden for every entity type, on top of what
            // restruturarTab hides.
            xtraTabControl1.TabPages[1].PageVisible = false;
            xtraTabControl1.TabPages[6].PageVisible = false;

            Icon = BLL_icon.Icon();
            // Load runs after the constructor, so only a new entity gets the database date here;
            // an edited entity keeps the birth date the constructor loaded.
            if (cadastra)
                dt_Nasc.Text = suporte.data_BD();
            // Caps the birth-date picker at the database date, so no future date can be chosen;
            // this assumes data_BD returns text that Convert.ToDateTime can parse.
            dt_Nasc.Properties.MaxValue = Convert.ToDateTime(suporte.data_BD());

        }
        #endregion

        #region CADASTRAR

        /// <summary>
        /// Each branch checks fields in order and shows a message for the first one that fails,
        /// then stops; only when every check passes does it call the matching Add method. The
        /// choice of branch depends on the displayed text of the entity lookup.
        /// </summary>
        private void Cadastrar()
        {
            if (cbxEntidade.Text == "COLECTIVA")
            {
                // The tax field is required only when the tax check box is ticked, so an empty tax
                // with the box cleared passes.
                if (txtNome.Text == string.Empty)
                    XtraMessageBox.Show("Campo Nome Obrigatório");
                else if (cbxEntidade.EditValue == null)
                    XtraMessageBox.Show("Campo Entidade Obrigatório");
                else if (txtimposto.Text == "" && checImposto.Checked)
                    XtraMessageBox.Show("Campo Imposto do Cliente Obrigatório");
                else if (txtIdentificacao.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Contribuinte Obrigatório");
                else if (txtNacionalidade.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Nacionalidade Obrigatório");
                else if (gridView2.RowCount == 0)
                {
                    XtraMessageBox.Show("É obrigatório adicionar pelo menos 1 Conta Bancária!");
                    xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[4];
                }



                else
                {
                    // When Morada is false, the address comes from the three text fields and the
                    // contact is checked next. When Morada is true, only the address list view
                    // must be non-empty and the contact is not checked at all.
                    if (!Morada)
                    {
                        if (txtCidade.Text == string.Empty)
                            XtraMessageBox.Show("Campo  Cidade Obrigatório");
                        else if (txtRua.Text == string.Empty)
                            XtraMessageBox.Show("Campo  Rua Obrigatório");
                        else if (txtEdificio.Text == string.Empty)
                            XtraMessageBox.Show("Campo  Edifício Obrigatório");
                        else
                        {
                            if (Contacto)
                            {
                                if (listViewContacto.Items.Count == 0)
                                    XtraMessageBox.Show("É Obrigatório mais de um contacto Válido");
                                else
                                {
                                    AddEntidadeColectiva();
                                }
                            }
                            else
                            {
                                // The contact must be exactly 9 characters, so 9 passes and 8 or
                                // 10 fail. For collective entities, the text "SEM TELEFONE" is
                                // also accepted.
                                var contato = txtContacto.Text;
                                if (txtContacto.Text == "")
                                    XtraMessageBox.Show("Campo  Contacto Obrigatório");
                                else if (txtContacto.Text != "" && contato.Length != 9 && txtContacto.Text != "SEM TELEFONE")
                                    XtraMessageBox.Show("Telefone Inválido Obrigatório");
                                else
                                {
                                    AddEntidadeColectiva();
                                }
                            }
                        }
                    }
                    else if (Morada)
                    {
                        if (listViewMorada.Items.Count == 0)
                            XtraMessageBox.Show("É Obrigatório mais de um contacto Válido");
                        else
                        {
                            AddEntidadeColectiva();
                        }
                    }
                }
            }

            else
            {
                // Any entity text other than "COLECTIVA" comes here. The checks match the
                // collective branch, except that no bank account is needed and the contact rules
                // differ.
                if (txtNome.Text == string.Empty)
                    XtraMessageBox.Show("Campo Nome Obrigatório");
                else if (cbxEntidade.EditValue == null)
                    XtraMessageBox.Show("Campo Entidade Obrigatório");
                else if (txtimposto.Text == "" && checImposto.Checked)
                    XtraMessageBox.Show("Campo Imposto do Cliente Obrigatório");
                else if (txtIdentificacao.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Identificação Obrigatório");
                else if (txtNacionalidade.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Nacionalidade Obrigatório");

                else
                {
                    if (!Morada)
                    {
                        if (txtCidade.Text == string.Empty)
                            XtraMessageBox.Show("Campo  Cidade Obrigatório");
                        else if (txtRua.Text == string.Empty)
                            XtraMessageBox.Show("Campo  Rua Obrigatório");
                        else if (txtEdificio.Text == string.Empty)
                            XtraMessageBox.Show("Campo  Edifício Obrigatório");
                        else
                        {
                            if (Contacto)
                            {
                                if (listViewContacto.Items.Count == 0)
                                    XtraMessageBox.Show("É Obrigatório mais de um contacto Válido");
                                else
                                {
                                    AddEntidadeSingular();
                                }
                            }
                            else
                            {
                                // Unlike the collective branch there is no "SEM TELEFONE"
                                // exception: any contact that isn't exactly 9 characters is
                                // rejected.
                                var contato = txtContacto.Text;
                                if (txtContacto.Text == "")
                                    XtraMessageBox.Show("Campo  Contacto Obrigatório");
                                else if (txtContacto.Text != "" && contato.Length != 9)
                                    XtraMessageBox.Show("Telefone Inválido Obrigatório");
                                else
                                {
                                    AddEntidadeSingular();
                                }
                            }
                        }
                    }
                    else if (Morada)
                    {
                        if (listViewMorada.Items.Count == 0)
                            XtraMessageBox.Show("É Obrigatório mais de um contacto Válido");
                        else
                        {
                            AddEntidadeSingular();
                        }
                    }
                }
            }
        }
        #endregion

        #region CONTROLOS
        /// <summary>
        /// Controls used by the form's methods.
        /// </summary>
        private Label label1;
        private GroupControl groupControl;
        private SimpleButton btnGravar;
        private LayoutControl layoutControl17;
        private LayoutControlGroup layoutControlGroup18;
        private SimpleButton btnFechar;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private LayoutControl layoutControl2;
        private LookUpEdit cbxEntidade;
        private TextEdit txtNome;
        private TextEdit txtIdentificacao;
        private TextEdit txtNacionalidade;
        private SimpleButton btnImagem;
        private DateEdit dt_Nasc;
        private SimpleButton btn_PequisarNacionalidade;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem45;
        private XtraTabPage xtraTabPage2;
        private LayoutControl layoutControl4;
        private LayoutControl layoutControl10;
        private LayoutControlGroup layoutControlGroup9;
        private SimpleButton btnEliminarEmpresa;
        private SimpleButton btnNovaEmpresa;
        private ListView listViewEmpresa;
        private ColumnHeader columnHeader1;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private XtraTabPage xtraTabPage3;
        private LayoutControl layoutControl5;
        private LayoutControl layoutControl11;
        private LayoutControlGroup layoutControlGroup10;
        private SimpleButton btnEliminarDocumento;
        private SimpleButton btnNovoDocumento;
        private ListView listDocumento;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private XtraTabPage xtraTabPage4;
        private LayoutControl layoutControl6;
        private SimpleButton btnEliminarContacto;
        private SimpleButton btnNovoContacto;
        private ListView listViewContacto;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private XtraTabPage xtraTabPage5;
        private LayoutControl layoutControl7;
        private LayoutControl layoutControl13;
        private LayoutControlGroup layoutControlGroup12;
        private SimpleButton simpleButton4;
        private SimpleButton btnNovoContabancaria;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private XtraTabPage xtraTabPage6;
        private LayoutControl layoutControl8;
        private SimpleButton btnEliminarMorada;
        private SimpleButton btnNovoMorada;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem42;
        private XtraTabPage xtraTabPage7;
        private LayoutControl layoutControl9;
        private LayoutControl layoutControl15;
        private LayoutControlGroup layoutControlGroup14;
        private LayoutControl layoutControl14;
        private LayoutControlGroup layoutControlGroup13;
        private DateEdit dtInicio;
        private DateEdit dtTermino;
        private ListView listViewContaCorrente;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private ColumnHeader columnHeader23;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem1;
        private TextEdit txtDebito;
        private TextEdit txtCartao;
        private LayoutControlItem layoutCartao;
        private LayoutControlItem layoutDebito;
        private EmptySpaceItem emptySpaceItem1;
        private TextEdit txtEdificio;
        private TextEdit txtRua;
        private TextEdit txtCidade;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private SimpleButton btnMorada;
        private SimpleButton btnContacto;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem44;
        private SimpleButton btnCancelarMorada;
        private LayoutControlItem layoutControlItem46;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleButton btnCancelarContacto;
        private LayoutControlItem layoutControlItem43;
        private EmptySpaceItem emptySpaceItem3;
        private ColumnHeader columnHeader24;
        private SimpleButton btnAO;
        private LayoutControlItem layoutControlItem28;
        private TextEdit txtSaldo;
        private LayoutControlItem layoutControlItem47;
        /// <summary>
        /// Shows DiasVencimentoFactura from the loaded row; it is disabled when editing a guardian.
        /// </summary>
        private SpinEdit spinDiasVEncimentoFactura;
        private LayoutControlItem layoutControlItem38;
        private EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Public, unlike most controls on the form, so code outside the form can reach it.
        /// </summary>
        public TextEdit txtContacto;
        public LayoutControlItem layoutControlItem4;
        private SimpleButton btnnesp;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem5;
        private SimpleButton btnmif;
        private LayoutControlItem layoutControlItem11;
        private XtraTabPage xtraTabPage8;
        private Label label64;
        private SimpleButton btnCliente;
        private TextEdit txtCliente;
        private TextEdit cbxCliente;
        private SimpleButton simpleButton1;
        /// <summary>
        /// Shows the description of the tax found for the entity. Together with checImposto, it
        /// decides whether Cadastrar requires a tax.
        /// </summary>
        private TextEdit txtimposto;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem48;
        private CheckEdit checImposto;
        private LayoutControlItem layoutControlItem49;
        /// <summary>
        /// A NumericUpDown whose Value is set from DescontoGlobal; setting Value outside its
        /// Minimum–Maximum range throws.
        /// </summary>
        private NumericUpDown txtDescontoG;
        private LayoutControlItem layoutControlItem50;
        /// <summary>
        /// Filled from the stored IDENTIFICADOR or, when that is empty or the entity is new, from
        /// indenfificador.
        /// </summary>
        private TextEdit txtidentificador;
        private LayoutControlItem layoutControlItem51;
        private SimpleButton simpleButton2;
        private LayoutControlItem layoutControlItem52;
        /// <summary>
        /// Bound in the constructor, either to the stored accounts or to an empty three-column
        /// table. Cadastrar reads gridView2.RowCount from it to require an account for collective
        /// entities.
        /// </summary>
        private GridControl dgvBanco;
        private GridView gridView2;
        private LayoutControlItem layoutControlItem33;
        private ListView listViewMorada;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader13;
        private LayoutControlItem layoutControlItem29;
        /// <summary>
        /// Filled through bllservicos.Ptb_imagem only when the collective row exists.
        /// </summary>
        private PictureBox pic;
        private LayoutControlItem layoutControlItem3;
        private IContainer components = null;
        #endregion
    }
}
