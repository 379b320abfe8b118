/*
 * Windows form for creating or editing an employee record. Picker dialogs fill department, job,
 * contract, shift and qualification, a text box and its id field at a time, and bank accounts are
 * kept in a list view. The constructor chooses the mode: the parameterless one leaves _Operacao
 * empty, so the load handler fills the lookup lists and sets the default dates from
 * suporte.data_BD. The DTO constructors set an operation name, show it on the save button, call
 * BuscarEntidade with the entity id and lock the tax-number box. A candidate table assigned before
 * loading is copied into the fields at the end of the load handler, and RegistarContasBAncarias
 * turns each row of the bank-account list into an account record.
 */
using BLL.RH;
using DAL.Configuracao;
using MODEL.Comercial;
using System;
using System.Data;
using System.Windows.Forms;

namespace Brariro.RH
{
    public partial class frm_CadFuncionario : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True until the editing constructor finds a positive entity id, where it is set to false;
        /// the other constructors leave it true.
        /// </summary>
        private bool cadastrar = true;
        /// <summary>
        /// Supplies data_BD, whose result is converted to a date and used as the default for both
        /// date editors on a new record.
        /// </summary>
        DAL_suporte suporte = new DAL_suporte();
        BLL.Configuracoes.BLL_Dados bllDados = new BLL.Configuracoes.BLL_Dados();
        BLL.Servico.bll_Servicos bllservicos = new BLL.Servico.bll_Servicos();
        BLL.Comercial.BLL_Entidade bllEntidade = new BLL.Comercial.BLL_Entidade();
        BLL.Servico.bllTecnico bllTecnico = new BLL.Servico.bllTecnico();
        BLL.Tesouraria.bllContaBancaria bllcontaBancaria = new BLL.Tesouraria.bllContaBancaria();
        /// <summary>
        /// One DTO reused for every row in RegistarContasBAncarias: ID_ENTIDADE is set once before
        /// the loop and the other fields are overwritten for each row before the add call.
        /// </summary>
        MODEL.Comercial.DTO_ContaBancaria dtoConta = new MODEL.Comercial.DTO_ContaBancaria();
        /// <summary>
        /// Comercial-namespace account service; both the lookup in buscarContasBAncarias and the
        /// insert in RegistarContasBAncarias go through this instance, not bllcontaBancaria above,
        /// whose name differs only in letter case.
        /// </summary>
        BLL.Comercial.BLL_ContaBancaria bllContaBancaria = new BLL.Comercial.BLL_ContaBancaria();
        BLL_Funcionario bllfuncionario = new BLL_Funcionario();
        BLL_Agregado bllAgregado = new BLL_Agregado();

        BLL_Experiencia_Funcionario bllExperie = new BLL_Experiencia_Funcionario();
        BLL_Formacao_Funcionario bllformacao = new BLL_Formacao_Funcionario();
        BLL_Historico_Medico_Funcionario bllHistoricoM = new BLL_Historico_Medico_Funcionario();
        BLL_Treinamento_Funcionario blltreinamento = new BLL_Treinamento_Funcionario();
        /// <summary>
        /// Id fields start at 0 and are filled together with their text box, by a picker dialog, by
        /// CandidatoFuncionario or by btnAO, so the text shown and the id stored stay paired.
        /// </summary>
        private int ID_DEPARTAMENTO;
        private string DEPARTAMENTO;
        private int ID_CARGO;
        private int ID_TIPOCONTRATO;
        private int ID_HABILITACAO;
        private int ID_PROFISSAO;
        private int ID_NACIONALIDADE;
        /// <summary>
        /// Taken from the first account row in buscarContasBAncarias; stays 0 when that lookup
        /// fails.
        /// </summary>
        private int ID_CONTABANCARIA;
        private string NUMERO_CONTA;

       
        /// <summary>
        /// SEXO, ESTADO_CIVIL and TIPO_CONTACTO are copied into their combo boxes in the edit
        /// branch of the load handler, after the combos' lists have been loaded.
        /// </summary>
        private string SEXO;
        private string ESTADO_CIVIL;

        private int ID_CONTACTO;
        private string TIPO_CONTACTO;

        /// <summary>
        /// Entity being edited, 0 for a new record. A positive value in the editing constructor
        /// triggers loading of its bank accounts, and the edit branch of the load handler passes it
        /// to BuscarEntidade again.
        /// </summary>
        private int ID_ENTIDADE;
        /// <summary>
        /// Set to true by both DTO constructors; the parameterless constructor leaves it false.
        /// </summary>
        public bool Documento = false;

        private int ID_TURNO;

        /// <summary>
        /// Constructor for a new record. _Operacao is set to the empty string on purpose because
        /// the load handler compares it with "": left at its default of null it would take the edit
        /// branch.
        /// </summary>
        public frm_CadFuncionario()
        {
            InitializeComponent();
            FE.Classe.CL_TraduzirForm.RenameComponents(this);
            _Operacao = "";
        }
        /// <summary>
        /// Candidate service used by CandidatoFuncionario to look up the nationality id by name and
        /// to load the candidate photo into pic.
        /// </summary>
        BLL.RH.BLL_Candidato CRUD = new BLL.RH.BLL_Candidato();
        /// <summary>
        /// Id of the candidate copied in; stays 0 when no candidate table is used or when reading
        /// ID_CANDIDATO fails.
        /// </summary>
        public int id_candid = 0;
        /// <summary>
        /// Must be assigned before the form loads for the copy to happen; only its first row is
        /// read, and a null or empty table is skipped by the load handler.
        /// </summary>
        public  DataTable tabelaCandidato; 
        /// <summary>
        /// Copies the first candidate row into the employee fields in statement order. An
        /// exception, such as a missing column or an ID_CARGO that is not a number, ends the copy
        /// without notice: fields set before the failing statement keep the candidate values and
        /// later ones keep what the load handler set.
        /// </summary>
        public void CandidatoFuncionario()
        {
            try
            {
                id_candid = Convert.ToInt32(tabelaCandidato.Rows[0]["ID_CANDIDATO"].ToString());
                txtNacionalidade.Text = tabelaCandidato.Rows[0]["NACIONALIDADE"].ToString();
                // The nationality id is looked up by the name just placed in the box, so the text
                // and ID_NACIONALIDADE refer to the same entry.
                ID_NACIONALIDADE = CRUD.id_naci(txtNacionalidade.Text);  
                txtNif.Text = tabelaCandidato.Rows[0]["CONTRIBUINTE"].ToString();
                txtNome.Text = tabelaCandidato.Rows[0]["CANDIDATO"].ToString();
                txtProfissao.Text = tabelaCandidato.Rows[0]["PROFISSAO"].ToString();                
                ID_CARGO = Convert.ToInt32(tabelaCandidato.Rows[0]["ID_CARGO"].ToString());
                txtCargo.Text = tabelaCandidato.Rows[0]["CARGO_PRETENDIDO"].ToString();                
                txtHabilitacao.Text = tabelaCandidato.Rows[0]["HABILITACAO"].ToString();                
                ID_PROFISSAO = Convert.ToInt32(tabelaCandidato.Rows[0]["ID_PROFISSAO"].ToString());
                ID_HABILITACAO = Convert.ToInt32(tabelaCandidato.Rows[0]["ID_HABILITACAO"].ToString());
                // The candidate carries one phone number, so the contact type is fixed to TELEFONE
                // in both the combo and the TIPO_CONTACTO field before the number goes into
                // _txtContacto.
                cbx_Contacto.Text = TIPO_CONTACTO = "TELEFONE";
                _txtContacto.Text = tabelaCandidato.Rows[0]["TELEFONE"].ToString();
                
                cbxEstadoCivil.EditValue = (tabelaCandidato.Rows[0]["ESTADO_CIVIL"].ToString());
                cbxGenero.EditValue = (tabelaCandidato.Rows[0]["SEXO"].ToString());
                // Replaces the default image set in the load handler with the candidate's photo,
                // looked up by candidate id.
                CRUD.Ptb_imagem(pic, Convert.ToInt32(tabelaCandidato.Rows[0]["ID_CANDIDATO"].ToString()));
                // An empty birth date is skipped and the database date set earlier stays;
                // Convert.ToDateTime would throw on an empty string.
                if (tabelaCandidato.Rows[0]["DATANASCIMENTO"].ToString() != "")
                    dtNascimento.EditValue = Convert.ToDateTime(tabelaCandidato.Rows[0]["DATANASCIMENTO"].ToString());
            }
            catch (Exception)
            {

             }
           
        }
        /// <summary>
        /// Constructor for editing: "Editar" goes on the save button and the tax-number box is
        /// locked. For a positive entity id, the first bank account is loaded and cadastrar becomes
        /// false. Components are renamed last, after the data-loading calls.
        /// </summary>
        public frm_CadFuncionario(DTO_Entidade dto)
        {
            InitializeComponent();
            _Operacao ="Editar";
            btnGravar.Text = _Operacao;

            // BuscarEntidade gets the DTO's id directly, because ID_ENTIDADE is only assigned on
            // the next line.
            BuscarEntidade(dto.ID_ENTIDADE);
            ID_ENTIDADE = dto.ID_ENTIDADE;
            Documento = true;
            txtNif.Enabled = false;
            if (ID_ENTIDADE > 0)
            {
                buscarContasBAncarias();
                cadastrar = false;
            }
           
            FE.Classe.CL_TraduzirForm.RenameComponents(this);
        }
        /// <summary>
        /// Like the editing constructor but with a caller-chosen operation name. It also locks the
        /// social-security box, and it does not load bank accounts, clear cadastrar or call
        /// RenameComponents.
        /// </summary>
        public frm_CadFuncionario(DTO_Entidade dto, string Op)
        {
            InitializeComponent();
            _Operacao = Op;
            btnGravar.Text = _Operacao;
            BuscarEntidade(dto.ID_ENTIDADE);
            ID_ENTIDADE = dto.ID_ENTIDADE;
            Documento = true;
            txtNif.Enabled = false;
            txtSegurancaSocial.Enabled=false;
        }

        /// <summary>
        /// Holds the form most recently loaded; assigned in the load handler and not reset anywhere
        /// in this class, including when the form is disposed.
        /// </summary>
        private static frm_CadFuncionario _instancia = null;
        public static frm_CadFuncionario Instancia
        {
            get { return _instancia; }
        }
        private string Operacao;
        /// <summary>
        /// The empty string selects the new-record branch of the load handler. Any other value,
        /// such as "Editar", selects the edit branch and is also the save button's text.
        /// </summary>
        private string _Operacao;

        public static bool Morada = false;
        /// <summary>
        /// Runs when the form is shown. Both branches load the gender, civil-status, bank-account
        /// and contact-type lists first, so the combos have their lists before values are put in
        /// them. A new record gets the database date in both date editors. An edited one gets SEXO,
        /// ESTADO_CIVIL and TIPO_CONTACTO and reloads its entity and accounts. The candidate copy
        /// runs last so its values override those defaults.
        /// </summary>
        private void frm_Funcionario_Load(object sender, EventArgs e)
        {
            // Assigned first, so Instancia points to this form from the start of loading even if a
            // later step throws.
            _instancia = this;
            this.Icon = BLL.Modulo.BLL_icon.Icon();
            pic.Image = BLL.Modulo.BLL_icon.image();
            if (_Operacao == "")
            {
                CarregaGenero();
                CarregaEstadoCivil();
                CarregarContaBancarias();
                TipoContacto();
                // Birth date and start date both take the date returned by suporte.data_BD rather
                // than the local clock.
                dtNascimento.EditValue = Convert.ToDateTime(suporte.data_BD());
                dtInicio.EditValue = Convert.ToDateTime(suporte.data_BD());
            }
            else
            {
                CarregaGenero();
                CarregaEstadoCivil();
                CarregarContaBancarias();
                TipoContacto();
                cbxGenero.Text = SEXO;
                cbxEstadoCivil.Text = ESTADO_CIVIL;
                cbx_Contacto.Text = TIPO_CONTACTO;
                // BuscarEntidade runs again here, now that the combo lists exist; the editing
                // constructor already called it before any list was loaded.
                BuscarEntidade(ID_ENTIDADE);
                CarregarContas();
            }
            CarregarMoeda();
            try
            {
                // The nested checks skip the copy when no table was assigned or it has no rows,
                // because CandidatoFuncionario reads Rows[0] without checking.
                if (tabelaCandidato != null)
                if (tabelaCandidato.Rows.Count > 0)
                    CandidatoFuncionario();
            }
            catch (Exception ex)
            {

            }
        }
        public static bool Contacto = false;
        #region Conta Bancária
        /// <summary>
        /// Loads only the first account returned for ID_ENTIDADE. Its id goes to ID_CONTABANCARIA,
        /// and the row is passed to AddContasBancarias as description, number, nature, sequence,
        /// IBAN, SWIFT, id. With no accounts, Rows[0] throws and the catch leaves ID_CONTABANCARIA
        /// and the list unchanged.
        /// </summary>
        private void buscarContasBAncarias()
        {
            try
            {
                DataTable tabela =
                       bllContaBancaria.buscarContasBAncariasPorFuncionario(ID_ENTIDADE);
                ID_CONTABANCARIA = Convert.ToInt32(tabela.Rows[0]["ID_CONTABANCARIA"].ToString());
                AddContasBancarias(tabela.Rows[0]["DESCRICAO"].ToString(),
                    tabela.Rows[0]["NUMERO_CONTA"].ToString(),
                    tabela.Rows[0]["NATUREZA"].ToString(),
                    tabela.Rows[0]["SEQUENCIA"].ToString(),
                     tabela.Rows[0]["IBAN"].ToString(),
                      tabela.Rows[0]["SWIFT"].ToString(),
                       tabela.Rows[0]["ID_CONTABANCARIA"].ToString()
                    );
            }
            catch (Exception ex)
            {


            }
        }
        /// <summary>
        /// Saves each row of listViewContaBancaria as a bank account. The entity id comes from
        /// bllEntidade.ultimoFuncionario, not from ID_ENTIDADE. Subitem columns map to fields as 1
        /// number, 2 nature, 3 sequence, 4 IBAN, 5 SWIFT and 6 bank id, and the balance always
        /// starts at 0.
        /// </summary>
        private void RegistarContasBAncarias()
        {
            dtoConta.ID_ENTIDADE = bllEntidade.ultimoFuncionario();
            foreach (ListViewItem item in listViewContaBancaria.Items)
            {
                DTO_Entidade contacto = new DTO_Entidade();
                contacto.TipoContacto = item.SubItems[0].Text;
                contacto.Contacto = item.SubItems[1].Text;
                // Column 6 must hold an integer; any other text makes Convert.ToInt32 throw, and
                // nothing in this method catches it.
                dtoConta.ID_BANCO = Convert.ToInt32(item.SubItems[6].Text);
                dtoConta.NR_CONTA = item.SubItems[1].Text;
                dtoConta.SEQUENCIA = item.SubItems[3].Text;
                dtoConta.NATUREZA = item.SubItems[2].Text;
                dtoConta.SWIFT = item.SubItems[5].Text;
                dtoConta.IBAN = item.SubItems[4].Text;
                dtoConta.SALDO = 0;


                if (bllContaBancaria.AddContaBancariaFuncionario(dtoConta))
                    listViewContaBancaria.Items.Clear();
            }
        }
        #endregion


        /// <summary>
        /// Opens the department picker modally. An empty Descricao means nothing was chosen and the
        /// current values stay. A choice fills the text and id together and disables the box, so
        /// the value can only change through the picker.
        /// </summary>
        private void btnDepartamento_Click(object sender, EventArgs e)
        {
            frmCadDepartamento frm = new frmCadDepartamento("SELECIONAR");
            frm.ShowDialog();

            if (frm.Descricao != "")
            {
                txtDepartamento.Text = frm.Descricao;
                ID_DEPARTAMENTO = frm.ID;
                txtDepartamento.Enabled = false;
            }
        }

        /// <summary>
        /// Same picker pattern for the job, taking the id and text from the dialog's _ID_CARGO and
        /// _DESCRICAO.
        /// </summary>
        private void btnCargo_Click(object sender, EventArgs e)
        {
            frmCargoSelecionar frm = new frmCargoSelecionar("SELECIONAR");
            frm.ShowDialog();
            if (frm._DESCRICAO != "")
            {
                ID_CARGO = frm._ID_CARGO;
                txtCargo.Text = frm._DESCRICAO;
                txtCargo.Enabled = false;
            }
        }

        /// <summary>
        /// Contract-type picker that also fills txtDuracao with the dialog's months value. codigo
        /// is parsed with Convert.ToInt32 outside any try, so a non-numeric code throws here.
        /// </summary>
        private void btnTipoContrato_Click(object sender, EventArgs e)
        {
            frmtipoContrato frm = new frmtipoContrato(true);
            frm.ShowDialog();
            if (frm.descricao != "")
            {
                txtTipoContrato.Text = frm.descricao;
                ID_TIPOCONTRATO = Convert.ToInt32(frm.codigo);
                txtDuracao.Text = frm.meses;
                txtTipoContrato.Enabled = false;
            }
        }

        /// <summary>
        /// Shift picker. The test uses descricao, but the box shows escala and ID_TURNO comes from
        /// codigo. Exceptions, including a non-numeric codigo, are swallowed, and the earlier
        /// values stay.
        /// </summary>
        private void btnPeriodo_Click(object sender, EventArgs e)
        {
            try
            {
                FRMTurnotrabalho frm = new FRMTurnotrabalho("SELECIONAR");
                frm.ShowDialog();
                if (frm.descricao != "")
                {
                    ID_TURNO = Convert.ToInt32(frm.codigo);
                    txtPeriodo.Text = frm.escala;
                    txtPeriodo.Enabled = false;
                }
            }
            catch (Exception ex)
            {

             }
        }
        /// <summary>
        /// Disposes the form at once; nothing is saved or confirmed here.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Qualification picker following the same pattern, using _ID_HABILITACAO and _DESCRICAO.
        /// </summary>
        private void btnHabilitacao_Click(object sender, EventArgs e)
        {
            frm_Habilitacao frm = new frm_Habilitacao("HABILITACAO");
            frm.ShowDialog();

            if (frm._DESCRICAO != "")
            {
                ID_HABILITACAO = frm._ID_HABILITACAO;
                txtHabilitacao.Text = frm._DESCRICAO;
                txtHabilitacao.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the nationality text and ID_NACIONALIDADE as a fixed pair without a dialog, then
        /// locks the box the way the pickers do.
        /// </summary>
        private void btnAO_Click(object sender, EventArgs e)
        {
            txtNacionalidade.Text = "ANGOLA";
            ID_NACIONALIDADE=1;
            txtNacionalidade.Enabled = false;
        }

        /// <summary>
        /// Container for the designer-created components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl group_form;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btnGravar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraCarreria;
        private DevExpress.XtraTab.XtraTabPage xtraOutrasInfo;
        private DevExpress.XtraTab.XtraTabPage xtraPagamentos;
        private DevExpress.XtraTab.XtraTabPage xtraProcessamento;
        private DevExpress.XtraTab.XtraTabPage xtraOutroMovimentos;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton btnEntidade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraTab.XtraTabPage xtraAnexos;
        private DevExpress.XtraTab.XtraTabPage xtraDadosPessoais;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnPeriodo;
        private DevExpress.XtraEditors.SimpleButton btnProfissao;
        private DevExpress.XtraEditors.SimpleButton btnNacionalidade;
        private DevExpress.XtraEditors.SimpleButton btnHabilitacao;
        /// <summary>
        /// Gets the default image in the load handler and is then overwritten with the candidate
        /// photo when a candidate table is used.
        /// </summary>
        private System.Windows.Forms.PictureBox pic;
        private DevExpress.XtraEditors.SpinEdit numDias;
        /// <summary>
        /// Filled from the contract-type dialog's months value.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDuracao;
        /// <summary>
        /// Set to the database date only in the new-record branch of the load handler.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtInicio;
        /// <summary>
        /// Shows the shift's escala, not its description.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPeriodo;
        private DevExpress.XtraEditors.TextEdit txtCargo;
        private DevExpress.XtraEditors.TextEdit txtDepartamento;
        /// <summary>
        /// Disabled by the constructor that takes an operation name.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSegurancaSocial;
        private DevExpress.XtraEditors.LookUpEdit cbxEstadoCivil;
        private DevExpress.XtraEditors.DateEdit dtNascimento;
        private DevExpress.XtraEditors.LookUpEdit cbxGenero;
        /// <summary>
        /// Locked by both DTO constructors, so the tax number of an existing entity cannot be
        /// changed through this box.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtNif;
        private DevExpress.XtraEditors.TextEdit txtNacionalidade;
        private DevExpress.XtraEditors.TextEdit txtProfissao;
        private DevExpress.XtraEditors.TextEdit txtHabilitacao;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton btnCargo;
        private DevExpress.XtraEditors.SimpleButton btnDepartamento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.SimpleButton btnAO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.SimpleButton btnCarregar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private System.Windows.Forms.ListView listViewContacto;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.SimpleButton btnEliminarContacto;
        private DevExpress.XtraEditors.SimpleButton btnNovoContacto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.SimpleButton btnCancelarContacto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private DevExpress.XtraEditors.TextEdit txtBanco;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit cbxContaBancaria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LookUpEdit cbxMoeda;
        private DevExpress.XtraEditors.SpinEdit numPercentagem;
        private DevExpress.XtraEditors.TextEdit txtContaDebitar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtSalario;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SimpleButton btnContaDebitar;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private System.Windows.Forms.ListView listView3;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraTab.XtraTabPage xtraDocumento;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraEditors.SimpleButton btnElimnarDoc;
        private DevExpress.XtraEditors.SimpleButton btnAddDocumento;
        private System.Windows.Forms.ListView listViewDocumento;
        private System.Windows.Forms.ColumnHeader TIPO;
        private System.Windows.Forms.ColumnHeader NUMERO;
        private System.Windows.Forms.ColumnHeader EMISSAO;
        private System.Windows.Forms.ColumnHeader VALIDADE;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        /// <summary>
        /// The candidate's phone goes to _txtContacto below, not to this box.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtContacto;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        /// <summary>
        /// Receives TIPO_CONTACTO in the edit branch of the load handler and "TELEFONE" when a
        /// candidate is copied in.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbx_Contacto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit _txtContacto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.SimpleButton btn_Contacto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.SimpleButton btnTipoContrato;
        /// <summary>
        /// Filled and then disabled by the contract-type picker.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtTipoContrato;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraContaBancaria;
        private DevExpress.XtraTab.XtraTabPage xtraAgregados;
        private DevExpress.XtraTab.XtraTabPage xtraFormacao;
        private DevExpress.XtraTab.XtraTabPage xtraExperiencia;
        private DevExpress.XtraTab.XtraTabPage xtraTreinamento;
        private DevExpress.XtraTab.XtraTabPage xtraHistoricoMedico;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraEditors.SimpleButton btnEliminarConta;
        private DevExpress.XtraEditors.SimpleButton btnNovaConta;
        /// <summary>
        /// Read by RegistarContasBAncarias, which takes subitem 6 of each row as the bank id and
        /// parses it as an integer.
        /// </summary>
        private System.Windows.Forms.ListView listViewContaBancaria;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.ColumnHeader columnHeader33;
        private System.Windows.Forms.ColumnHeader columnHeader34;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraEditors.SimpleButton btnEliminarCurso;
        private DevExpress.XtraEditors.SimpleButton btnNovoCurso;
        private System.Windows.Forms.ListView listFormacao;
        private System.Windows.Forms.ColumnHeader columnHeader35;
        private System.Windows.Forms.ColumnHeader columnHeader36;
        private System.Windows.Forms.ColumnHeader columnHeader37;
        private System.Windows.Forms.ColumnHeader columnHeader40;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraTab.XtraTabPage xtraObservacao;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraEditors.SimpleButton btnEliminarAgregado;
        private DevExpress.XtraEditors.SimpleButton btnNovoAgregado;
        private System.Windows.Forms.ListView listAgregado;
        private System.Windows.Forms.ColumnHeader columnHeader38;
        private System.Windows.Forms.ColumnHeader columnHeader39;
        private System.Windows.Forms.ColumnHeader columnHeader41;
        private System.Windows.Forms.ColumnHeader columnHeader42;
        private System.Windows.Forms.ColumnHeader columnHeader43;
        private System.Windows.Forms.ColumnHeader columnHeader44;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        private DevExpress.XtraEditors.SimpleButton btnEliminarExperiencia;
        private DevExpress.XtraEditors.SimpleButton btnAddExperiencia;
        private System.Windows.Forms.ListView listExperiencia;
        private System.Windows.Forms.ColumnHeader columnHeader45;
        private System.Windows.Forms.ColumnHeader columnHeader46;
        private System.Windows.Forms.ColumnHeader columnHeader47;
        private System.Windows.Forms.ColumnHeader columnHeader48;
        private System.Windows.Forms.ColumnHeader columnHeader49;
        private System.Windows.Forms.ColumnHeader columnHeader50;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private System.Windows.Forms.ListView listViewTreinamento;
        private System.Windows.Forms.ColumnHeader columnHeader51;
        private System.Windows.Forms.ColumnHeader columnHeader52;
        private System.Windows.Forms.ColumnHeader columnHeader53;
        private System.Windows.Forms.ColumnHeader columnHeader54;
        private System.Windows.Forms.ColumnHeader columnHeader55;
        private DevExpress.XtraEditors.SimpleButton btnEliminarTreinameno;
        private DevExpress.XtraEditors.SimpleButton btnNovoTreinamento;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControl layoutControl14;
        private DevExpress.XtraEditors.SimpleButton btnEliminarAvaliacao;
        private DevExpress.XtraEditors.SimpleButton btnHistoricoMedico;
        private System.Windows.Forms.ListView listViewAvalicao;
        private System.Windows.Forms.ColumnHeader columnHeader56;
        private System.Windows.Forms.ColumnHeader columnHeader57;
        private System.Windows.Forms.ColumnHeader columnHeader58;
        private System.Windows.Forms.ColumnHeader columnHeader59;
        private System.Windows.Forms.ColumnHeader columnHeader60;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
    }
}
