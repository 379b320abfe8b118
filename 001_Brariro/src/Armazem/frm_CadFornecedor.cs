/*
 * Registers a new supplier or edits a stored one in a DevExpress form. The constructor sets the
 * mode. With a DTO it locks the entity-type lookup, relabels the save button and loads the stored
 * record into the controls. Without one it only sets the titles. The Load handler then marks the
 * required captions, binds the regime lookup, hides tabs by operation kind and fills the date
 * editors. It also loads either the current account (editing) or a default account from
 * configuration (new). Cadastrar validates the input by entity type and by the static Morada and
 * Contacto flags, and AddEntidadeColectiva writes the entity, an address and contacts through the
 * business layer, clearing the form only when every write reports success.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Web;
using Brariro.Configuracoes;
using Brariro.Servicos;
using Brariro.Comercial;
using ExcelDataReader;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Brariro.Armazem
{
    public partial class frm_CadFornecedor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled from the record's TIPOENTIDADE column when a collective supplier is loaded, and
        /// copied into the entity-type lookup's text by Load in edit mode. The constructor's
        /// parameter of the same name shadows this field, so the constructor argument never reaches
        /// it.
        /// </summary>
        string TipoEntidade = "";
        string Sexo = "";
        string EstadoCivil = "";
        private string _Operacao;
        BLL.Configuracoes.BLL_Dados bllDados = new BLL.Configuracoes.BLL_Dados();
        BLL.Servico.bll_Servicos bllservicos = new BLL.Servico.bll_Servicos();
        BLL.Comercial.BLL_Entidade bllEntidade = new BLL.Comercial.BLL_Entidade();
        BLL.Servico.bllTecnico bllTecnico = new BLL.Servico.bllTecnico();
        /// <summary>
        /// Supplies the database's current date, which Load puts into both period date editors.
        /// </summary>
        DAL.Configuracao.DAL_suporte suporte = new DAL.Configuracao.DAL_suporte();
        MODEL.Comercial.DTO_Entidade dtoEntidade = new MODEL.Comercial.DTO_Entidade();
        /// <summary>
        /// Read in Load for the default account number and text of a new supplier, both under the
        /// key CONTACLIENTECOMPRA.
        /// </summary>
        private BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Zero for a new supplier and set from the DTO in edit mode. Load takes the
        /// current-account branch only when it is positive. AddEntidadeColectiva then copies it
        /// into ID_ENTIDADE and uses it as the address owner's id.
        /// </summary>
        int Id_entidade;
        public string DESCFRICAO_PAIS;
        public int ID_PAIS;
        public int ID_PROFISSAO;
        public string PROFISSAO;
        public int ID_HABILITACAO;
        public string HABILITACAO;
        public int ID_;
        /// <summary>
        /// Sent as the DTO's nationality id on save; in edit mode it is loaded from the record's
        /// ID_PAIS column next to the nationality text.
        /// </summary>
        public int ID_NACIONALIDADE;
        public string NACIONALIDADE;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.SimpleButton btnGravar;
        /// <summary>
        /// Set to false when the form is opened with an existing record.
        /// </summary>
        bool cadastra = true;
        private DevExpress.XtraLayout.LayoutControl layoutControl17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LookUpEdit cbxEntidade;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.TextEdit txtIdentificacao;
        private DevExpress.XtraEditors.TextEdit txtNacionalidade;
        private DevExpress.XtraEditors.SimpleButton btnImagem;
        private DevExpress.XtraEditors.DateEdit dt_Nasc;
        private DevExpress.XtraEditors.SimpleButton btn_PequisarNacionalidade;
        private System.Windows.Forms.PictureBox pic;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraEditors.SimpleButton btnEliminarDocumento;
        private DevExpress.XtraEditors.SimpleButton btnNovoDocumento;
        private System.Windows.Forms.ListView listDocumento;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.SimpleButton btnEliminarContacto;
        private DevExpress.XtraEditors.SimpleButton btnNovoContacto;
        private System.Windows.Forms.ListView listViewContacto;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton btnNovoContabancaria;
        private System.Windows.Forms.ListView listViewContaBancaria;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraEditors.SimpleButton btnEliminarMorada;
        private DevExpress.XtraEditors.SimpleButton btnNovoMorada;
        private System.Windows.Forms.ListView listViewMorada;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraLayout.LayoutControl layoutControl15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControl layoutControl14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraEditors.DateEdit dtInicio;
        private DevExpress.XtraEditors.DateEdit dtTermino;
        private System.Windows.Forms.ListView listViewContaCorrente;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txtEdificio;
        private DevExpress.XtraEditors.TextEdit txtRua;
        private DevExpress.XtraEditors.TextEdit txtCidade;
        private DevExpress.XtraEditors.TextEdit txtContacto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnMorada;
        private DevExpress.XtraEditors.SimpleButton btnContacto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.SimpleButton btnCancelarMorada;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnCancelarContacto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private DevExpress.XtraEditors.SimpleButton btnAO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.TextEdit txtSaldo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.SpinEdit spinDiasVEncimentoFactura;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LookUpEdit cbx_Regime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.SimpleButton btnBuscarFornecedor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraEditors.SimpleButton btnCliente;
        private DevExpress.XtraEditors.TextEdit txtCliente;
        private DevExpress.XtraEditors.TextEdit cbxCliente;
        private System.Windows.Forms.Label label64;
        /// <summary>
        /// Static, so every open instance shares both flags. True means addresses, or contacts, are
        /// taken from the list views and saved through AddMorada or AddContacto. False means a
        /// single address or phone is read from the text boxes instead.
        /// </summary>
        public static bool Morada;//PODE SER TRUE OU FALSE
        public static bool Contacto;//PODE SER TRUE OU FALSE
        string TIPO_CONTACTO;
        int ID_MORADA;
        int ID_CONTACTO;
        /// <summary>
        /// Entity kind passed to the constructor. FORNECEDOR is the only value for which
        /// AddEntidadeColectiva writes anything; ENCARREGADO and CANDIDATO make restruturarTab hide
        /// tabs.
        /// </summary>
        string Operacao;
        /// <summary>
        /// Set in Load and exposed through Instancia, so it holds the most recently loaded form.
        /// </summary>
        private static frm_CadFornecedor _instancia;

        /// <summary>
        /// Builds the form in new or edit mode from the DTO argument; in edit mode the record's
        /// data is read here, before Load runs.
        /// </summary>
        public frm_CadFornecedor(string TipoEntidade, MODEL.Comercial.DTO_Entidade dto)
        {
            InitializeComponent();
            // The static flags may still hold a closed form's list mode; a stored record below
            // sets them again.
            Morada = false;
            Contacto = false;
            this.Icon = BLL.Modulo.BLL_icon.Icon();
            // The parameter, not the shadowed field, is stored here; tab visibility and whether
            // anything is saved both depend on it.
            this.Operacao = TipoEntidade;//ENCARREGADO,CANDIDATO
            if (dto != null)
            {
                this.cbxEntidade.Enabled = false;
                this.btnGravar.Text = "Editar";
                this.cadastra = false;
                this.Id_entidade = dto.ID_ENTIDADE;
                // Only a supplier record is loaded into the controls; for any other kind the form
                // is still in edit mode but its fields stay empty.
                if (TipoEntidade.Trim() == "FORNECEDOR")
                {
                    this.Text = "EDITAR FORNECEDOR";
                    this.label1.Text = TipoEntidade;
                    // SINGULAR selects DadosEndidade; any other TIPO value, including an
                    // unexpected one, is loaded as a collective entity.
                    if (dto.TIPO.Trim() == "SINGULAR") this.DadosEndidade();
                    else this.DadosEndidadeColetiva();
                }
            }
            else
            {
                this.label1.Text = this.Text = "CADASTRAR FORNECEDOR";
                
            }
            CL_TraduzirForm.RenameComponents(this);
            CarregarEstadoCivil();
            // The user cannot type a nationality; in the loader shown, its text is set together
            // with ID_NACIONALIDADE so the two stay paired.
            this.txtNacionalidade.Enabled = false;
        }
        
        /// <summary>
        /// Hides pages by Operacao after Load has filled the controls. Supplier forms keep every
        /// tab; other values match neither branch and change nothing.
        /// </summary>
        private void restruturarTab()
        {
            if (this.Operacao == "ENCARREGADO")
            {
                this.xtraTabPage5.PageVisible = false;
                this.xtraTabPage7.PageVisible = false;
            }
            else if(this.Operacao == "CANDIDATO")
            {
                this.xtraTabPage5.PageVisible = false;
                this.xtraTabPage7.PageVisible = false;
                // Candidates also lose the content of layoutControlItem45, one of the captions
                // Load marks as required.
                this.layoutControlItem45.ContentVisible = false;
            }

        }
        /// <summary>
        /// Binds the regime lookup that Cadastrar checks and AddEntidadeColectiva reads.
        /// </summary>
        private void CarregarRegimeFornecedor()
        {
            // Any exception is swallowed, so a failed load leaves the lookup without rows and the
            // form still opens.
            try
            {
                DataTable rda_CarregarRegime = this.bllservicos.CarregarRegime();
                DataTable data_source = new DataTable();
                data_source.Columns.Add("ID_REGIME", typeof(int));
                data_source.Columns.Add("DESCRICAO", typeof(string));
                // The lookup shows DESCRICAO and keeps ID_REGIME as its EditValue, which
                // AddEntidadeColectiva converts to int on save.
                this.cbx_Regime.Properties.DataSource = rda_CarregarRegime;
                this.cbx_Regime.Properties.DisplayMember = "DESCRICAO";
                this.cbx_Regime.Properties.ValueMember = "ID_REGIME";
            }
            catch
            {
            }
        }
        /// <summary>
        /// Loads a stored collective supplier into the controls, then its address and contacts.
        /// </summary>
        private void DadosEndidadeColetiva()
        {
            try
            {
                this.Entidade();
                DataTable da_ColetiveDados = this.bllservicos.DadosEntidadeFornecedor(this.Id_entidade);
                // The picture is loaded only when the query returned a row.
                if (da_ColetiveDados.Rows.Count > 0)
                    this.bllservicos.Ptb_imagem(this.pic, this.Id_entidade);
                // Rows[0] is read even when no row came back. With an empty table this read
                // throws, the empty catch absorbs it, and nothing after it is filled, including
                // address and contacts.
                this.ID_NACIONALIDADE = Convert.ToInt32(da_ColetiveDados.Rows[0]["ID_PAIS"]);
                this.txtNacionalidade.Text = da_ColetiveDados.Rows[0]["NACIONALIDADE"].ToString();
                this.txtIdentificacao.Text = da_ColetiveDados.Rows[0]["DOCUMENTO"].ToString();
                this.TipoEntidade = da_ColetiveDados.Rows[0]["TIPOENTIDADE"].ToString();
                this.txtNome.Text = da_ColetiveDados.Rows[0]["NOME"].ToString();
                // The id is assigned as a string before Load binds the regime lookup's data
                // source.
                this.cbx_Regime.EditValue = da_ColetiveDados.Rows[0]["ID_REGIME"].ToString();
                this.txtCliente.Text = da_ColetiveDados.Rows[0]["CONTA"].ToString();
                this.cbxCliente.Text = da_ColetiveDados.Rows[0]["TIPOLANCAMENTO"].ToString();
                
                // The due-days value is copied only when the record's ID_TIPODOCUMENTO column is
                // non-empty; otherwise the spin editor keeps its designer value.
                if (da_ColetiveDados.Rows[0]["ID_TIPODOCUMENTO"].ToString() != "") this.spinDiasVEncimentoFactura.Text = da_ColetiveDados.Rows[0]["DiasVencimentoFactura"].ToString();
                // A collective entity has no birth date, so the editor is locked;
                // AddEntidadeColectiva then sends its fixed date for an empty editor.
                this.dt_Nasc.Enabled = false;
                // Both run only when every earlier read succeeded, because an exception jumps
                // straight to the catch.
                this.DadosMorada();
                this.DadosContacto();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the form whose Load ran last; it is null until any instance has loaded.
        /// </summary>
        public static frm_CadFornecedor Instancia => frm_CadFornecedor._instancia;

        /// <summary>
        /// Runs after the constructor, so in edit mode the record is already in the controls when
        /// this fills lookups and account data.
        /// </summary>
        private void frm_CadFornecedor_Load(object sender, EventArgs e)
        {
            // Each required caption gets a red asterisk; AllowHtmlStringInCaption must be on for
            // the <color> tag to render rather than show as literal text.
            layoutControlItem13.AllowHtmlStringInCaption = true;
            layoutControlItem13.Text += " <color=Red>*</color>";
            layoutControlItem45.AllowHtmlStringInCaption = true;
            layoutControlItem45.Text += " <color=Red>*</color>";
            layoutControlItem10.AllowHtmlStringInCaption = true;
            layoutControlItem10.Text += " <color=Red>*</color>";
            layoutControlItem9.AllowHtmlStringInCaption = true;
            layoutControlItem9.Text += " <color=Red>*</color>";
            layoutControlItem4.AllowHtmlStringInCaption = true;
            layoutControlItem4.Text += " <color=Red>*</color>";
            layoutControlItem6.AllowHtmlStringInCaption = true;
            layoutControlItem6.Text += " <color=Red>*</color>";
            layoutControlItem7.AllowHtmlStringInCaption = true;
            layoutControlItem7.Text += " <color=Red>*</color>";
            layoutControlItem8.AllowHtmlStringInCaption = true;
            layoutControlItem8.Text += " <color=Red>*</color>";
            layoutControlItem48.AllowHtmlStringInCaption = true;
            layoutControlItem48.Text += " <color=Red>*</color>";
            // Binds the regime list whose EditValue the constructor may already have set from a
            // stored record.
            this.CarregarRegimeFornecedor();
            this.Maxdate();
            // Published here rather than in the constructor, so Instancia only returns a form that
            // has loaded.
            frm_CadFornecedor._instancia = this;
            this.Entidade();
            this.Genero();
            this.restruturarTab();
            // Both period bounds start at the database's date, not the local clock.
            this.dtInicio.EditValue = this.suporte.data_BD();
            this.dtTermino.EditValue = this.suporte.data_BD();
            // A positive id means edit mode: the entity-type text comes from the TIPOENTIDADE
            // field read by the loader, and the current account is loaded.
            if (this.Id_entidade > 0)
            {
                this.cbxEntidade.Text = this.TipoEntidade;
                this.DadosContaCorrente();
            }
            else
            {
                // A new supplier gets the configured account as a default; the number comes from
                // Valor and the text from String under the same key.
                txtCliente.Text = config_BLL.Valor("CONTACLIENTECOMPRA").ToString();
                cbxCliente.Text = config_BLL.String("CONTACLIENTECOMPRA");
            }
        }
        /// <summary>
        /// Checks the required fields in order and shows only the first missing one, calling a save
        /// method only when every check passes. COLECTIVA entities skip the identification check
        /// and the nine-character phone rule that singular entities must meet.
        /// </summary>
        private void Cadastrar()
        {
            // Any text other than COLECTIVA, including an empty lookup, takes the singular branch
            // below.
            if (this.cbxEntidade.Text == "COLECTIVA")
            {
                if (this.txtNome.Text == string.Empty)
                XtraMessageBox.Show("Campo Nome Obrigatório");
                else if (this.cbxEntidade.EditValue == null)
                    XtraMessageBox.Show("Campo Entidade Obrigatório");
                else if (this.txtNacionalidade.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Nacionalidade Obrigatório");
                else if (this.cbx_Regime.Text == "--Selecionar--")
                    XtraMessageBox.Show("Campo  Regime Obrigatório");
                else if (!Morada)
                {
                    // With Morada false the single address is typed into the boxes, so city,
                    // street and building must all be filled.
                    if (this.txtCidade.Text == string.Empty)
                        XtraMessageBox.Show("Campo  Cidade Obrigatório");
                    else if (this.txtRua.Text == string.Empty)
                        XtraMessageBox.Show("Campo  Rua Obrigatório");
                    else if (this.txtEdificio.Text == string.Empty)
                        XtraMessageBox.Show("Campo  Edifício Obrigatório");
                    else
                    {
                        // With Contacto true at least one row in the contact list is required, and
                        // the phone box is not checked.
                        if (Contacto == true)
                        {
                            if (this.listViewContacto.Items.Count == 0)
                                XtraMessageBox.Show("É Obrigatório mais de um contacto Válido");
                            else
                            {
                                this.AddEntidadeColectiva();
                            }
                        }
                        else
                        {
                            string contacto = this.txtContacto.Text;
                            // An empty phone gives the first message when the box is enabled and
                            // the second when it is disabled; a collective phone has no length
                            // rule.
                            if(this.txtContacto.Text == "" && this.txtContacto.Enabled == true)
                                XtraMessageBox.Show("Campo  Contacto Obrigatório");
                            else if (this.txtContacto.Text == string.Empty)
                                XtraMessageBox.Show("Telefone Inválido Obrigatório");
                            else
                            {
                                this.AddEntidadeColectiva();
                            }
                        }
                    }
                }
                else if (Morada == true)
                {
                    // In address-list mode only the address list must be non-empty; neither the
                    // contact list nor the phone box is checked before saving.
                    if (this.listViewMorada.Items.Count == 0) XtraMessageBox.Show("É Obrigatório mais de um contacto Válido");
                    else
                    {
                        this.AddEntidadeColectiva();
                    }
                }
            }
            else
            {
                // Singular path: same order as above, with identification also required.
                if (this.txtNome.Text == string.Empty)
                    XtraMessageBox.Show("Campo Nome Obrigatório");
                else if (this.cbxEntidade.EditValue == null)
                    XtraMessageBox.Show("Campo Entidade Obrigatório");
                else if (this.txtIdentificacao.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Identificação Obrigatório");
                else if (this.txtNacionalidade.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Nacionalidade Obrigatório");
                else if (this.cbx_Regime.Text == "--Selecionar--")
                    XtraMessageBox.Show("Campo  Regime Obrigatório");
                else if (!Morada)
                {
                    if (this.txtCidade.Text == string.Empty)
                        XtraMessageBox.Show("Campo  Cidade Obrigatório");
                    else if (this.txtRua.Text == string.Empty)
                        XtraMessageBox.Show("Campo  Rua Obrigatório");
                    else if (this.txtEdificio.Text == string.Empty)
                        XtraMessageBox.Show("Campo  Edifício Obrigatório");
                    else
                    {
                        if (Contacto == true)
                        {
                            if (this.listViewContacto.Items.Count == 0)
                                XtraMessageBox.Show("É Obrigatório mais de um contacto Válido");
                            else
                            {
                                this.AddEntidadeSingular();
                            }
                        }
                        else
                        {
                            string contacto = this.txtContacto.Text;
                            // The phone must be exactly nine characters: 923456789 (9) passes,
                            // while 92345678 (8) or 9234567890 (10) shows the invalid-phone
                            // message.
                            if (this.txtContacto.Text == "")
                                XtraMessageBox.Show("Campo  Contacto Obrigatório");
                            else if (this.txtContacto.Text != string.Empty && contacto.Length != 9)
                                XtraMessageBox.Show("Telefone Inválido Obrigatório");
                            else this.AddEntidadeSingular();
                        }
                    }
                }
                else if (Morada == true)
                {
                    // As in the collective branch, only the address list count is checked here.
                    if (this.listViewMorada.Items.Count == 0) XtraMessageBox.Show("É Obrigatório mais de um contacto Válido");
                    else
                    {
                        this.AddEntidadeSingular();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the entity DTO from the controls and, for a supplier, saves entity, address and
        /// contact in that order. Each step runs only if the one before it reported success, and
        /// limpar runs only at the end of a fully successful chain.
        /// </summary>
        void AddEntidadeColectiva()
        {
            BLL.Comercial.BLL_Entidade bLL_Entidade = new BLL.Comercial.BLL_Entidade();
            MODEL.Comercial.DTO_Entidade dto = new MODEL.Comercial.DTO_Entidade();
            dto.NOME = this.txtNome.Text;
            // The identification text fills both CONTRIBUINTE and IDENTIFICACAO.
            dto.CONTRIBUINTE = this.txtIdentificacao.Text;
            dto.TIPO_ENTIDADE = this.cbxEntidade.Text;
            dto.IDENTIFICACAO = this.txtIdentificacao.Text;
            dto.ID_NACIONALIDADE = this.ID_NACIONALIDADE;
            dto.DebitarContaCorrente = 0;
            dto.CODIGO_CARTAO = "";
            // ID_ENTIDADE is filled only in edit mode; a new supplier leaves it at the DTO's
            // default.
            if (this.Id_entidade > 0)
            {
                dto.ID_ENTIDADE = this.Id_entidade;
            }
            // A filled birth date is sent as yyyy-MM-dd; an empty editor sends the fixed date
            // 1000-10-10 in the same format.
            if (this.dt_Nasc.Text != "") dto.DT_NASC = Convert.ToDateTime(this.dt_Nasc.Text).ToString("yyyy-MM-dd");
            else dto.DT_NASC = Convert.ToDateTime("1000-10-10").ToString("yyyy-MM-dd");
            dto.IMAGEM = bLL_Entidade.ConvertImageToBytes(this.pic.Image);
            dto.DiasVencimentoFactura = Convert.ToInt32(this.spinDiasVEncimentoFactura.Text);
            // A null EditValue converts to 0; the string set by the loader converts to its number.
            dto.ID_REGIME = Convert.ToInt32(this.cbx_Regime.EditValue);
            // This second assignment, from EditValue, replaces the one parsed from Text above and
            // is the value saved.
            dto.DiasVencimentoFactura = Convert.ToInt32(this.spinDiasVEncimentoFactura.EditValue);
            dto.CONTA = txtCliente.Text;
            dto.TIPOLANCAMENTO = cbxCliente.Text;
            // Any other Operacao value leaves the method without saving or showing a message.
            if (this.Operacao == "FORNECEDOR")
            {
                // If the entity write fails, no message is shown and the form keeps its data.
                if (bLL_Entidade.AddFornecedorColectiva(dto))
                {
                    // Address-list mode: AddMorada must return a count above zero before contacts
                    // are saved.
                    if (Morada == true)
                    {
                        // A count of zero or less shows the supplier error and stops before
                        // contacts.
                        if (AddMorada() > 0)
                        {
                            if (Contacto == true)
                            {
                                if (AddContacto() > 0)
                                {
                                    XtraMessageBox.Show("Entidade Fornecedor Cadastrado Com Sucesso!");
                                    this.limpar();
                                }
                            }
                            else
                            {
                                // Without the contact list the typed number is saved as a single
                                // TELEFONE contact on the same DTO.
                                dto.TipoContacto = "TELEFONE";
                                dto.Contacto = this.txtContacto.Text;
                                if (bLL_Entidade.AddContacto(dto))
                                {
                                    XtraMessageBox.Show("Entidade Fornecedor Cadastrado Com Sucesso!");
                                    this.limpar();
                                }
                            }
                        }
                        else XtraMessageBox.Show("Erro  Fornecedor");
                    }
                    else
                    {
                        // Typed-address mode needs the owner id. Edit mode reuses Id_entidade,
                        // while a new supplier takes GetLastID right after the insert, tying the
                        // address to the latest stored entity.
                        int ID_ULTIMO = this.Id_entidade > 0 ? this.Id_entidade : bLL_Entidade.GetLastID();
                        MODEL.Comercial.DTO_Morada dto_morada = new MODEL.Comercial.DTO_Morada();
                        dto_morada.CIDADE = this.txtCidade.Text;
                        dto_morada.RUA = this.txtRua.Text;
                        dto_morada.EDIFICIO = this.txtEdificio.Text;
                        // No postal code is entered on this form, so the address always gets N/P.
                        dto_morada.CODIGO_POSTAL = "N/P";
                        dto_morada.ID_ENTIDADE = ID_ULTIMO;
                        // If the address write fails, the generic error is shown and no contact is
                        // saved.
                        if (bLL_Entidade.AddMorada(dto_morada))
                        {
                            if (Contacto == true)
                            {
                                if (this.AddContacto() > 0)
                                {
                                    XtraMessageBox.Show("Fornecedor Cadastrado Com Sucesso!");
                                    this.limpar();
                                }
                            }
                            else
                            {
                                dto.TipoContacto = "TELEFONE";
                                dto.Contacto = this.txtContacto.Text;
                                if (bLL_Entidade.AddContacto(dto))
                                {
                                    // The success text is built from Operacao, which is always
                                    // FORNECEDOR at this point.
                                    XtraMessageBox.Show(this.Operacao + " Cadastrado Com Sucesso!");
                                    this.limpar();
                                }
                            }
                        }
                        else XtraMessageBox.Show("Erro!");
                    }
                }
            }
            
        }

    }
}
