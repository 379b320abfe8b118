/*
 * A DevExpress Windows Forms dialog for registering a new client, driver or guardian entity, or
 * for editing one. The constructor picks the mode: a null DTO means a new record, and otherwise it
 * loads the stored entity. Loading sets the captions, locks some fields and fills the controls
 * through DadosEndidadeColetiva or DadosEndidade. The Load handler then sets defaults, publishes
 * the static Instancia and hides tabs by entity type. Cadastrar checks the required fields in a
 * fixed order, stops at the first one that fails, and otherwise hands off to AddEntidadeColectiva
 * or AddEntidadeSingular. Two static flags, Morada and Contacto, decide whether address and
 * contact come from single text boxes or from list views.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using BLL.Modulo;
using BLL.Comercial;
using BLL.Servico;
using MODEL.Comercial;
using Brariro.VendasaPrazo.Fornecedor;
using BLL.Configuracoes;
using System.Data.SqlClient;
using Brariro.Formularios.Geral;
using BLL.Utilitarios;
using SD = DevExpress.XtraSplashScreen;
using Brariro.cl.Definicao;
using BLL.Configuracao;

namespace Brariro.Comercial
{
    public partial class frm_CadEntidade : XtraForm
    {
        /// <summary>
        /// The field TipoEntidade is not the constructor parameter of the same name. It starts
        /// empty and is filled only by DadosEndidadeColetiva from the TIPOENTIDADE column. The Load
        /// handler compares it with "COLECTIVA" to preselect cbxEntidade.
        /// </summary>
        string _Operacao, TipoEntidade = "", Sexo = "", EstadoCivil = "";
        /// <summary>
        /// Zero means a new entity. The constructor copies dto.ID_ENTIDADE here, and the Load
        /// handler uses "greater than zero" to choose between the edit defaults and the new-record
        /// defaults.
        /// </summary>
        int Id_entidade = 0;
        /// <summary>
        /// Public so that other classes can read or set them; of this group, only ID_NACIONALIDADE
        /// and ID_IMPOSTO are assigned in this file, both by DadosEndidadeColetiva.
        /// </summary>
        public string DESCFRICAO_PAIS;
        public int ID_PAIS;
        public int ID_PROFISSAO;
        public string PROFISSAO;
        public int ID_HABILITACAO;
        public string HABILITACAO;
        public int ID_ ;
        public int ID_NACIONALIDADE;
        /// <summary>
        /// Set from the first row of DadosEntidadeColectivoImposto when the entity has a tax
        /// record; otherwise it keeps its previous value (zero on a fresh form).
        /// </summary>
        public int ID_IMPOSTO;
        public string NACIONALIDADE;
        /// <summary>
        /// Both start at zero and are not assigned anywhere in this file.
        /// </summary>
        int ID_MORADA=0, ID_CONTACTO=0;
        string TIPO_CONTACTO;
        /// <summary>
        /// Business-layer helpers, one set per form instance, used by the constructor, the loaders
        /// and the Load handler to read and write entity data.
        /// </summary>
        BLL_sms bllsms = new BLL_sms();
        BLL_Dados bllDados = new BLL_Dados();
        bll_Servicos bllservicos = new bll_Servicos();
        BLL_Entidade bllEntidade = new BLL_Entidade();
        bllTecnico bllTecnico = new bllTecnico();  
        /// <summary>
        /// Supplies data_BD(), the date used for the statement range and as the latest allowed
        /// birth date.
        /// </summary>
        DAL.Configuracao.DAL_suporte suporte = new DAL.Configuracao.DAL_suporte();
        DTO_Entidade dtoEntidade = new DTO_Entidade();
        BLL_Empresa bLL_Empresa = new BLL_Empresa();
        config_BLL config_BLL = new config_BLL();
        /// <summary>
        /// Keeps the entity type string passed to the constructor so restruturarTab, which runs
        /// later from the Load handler, can hide tabs by it.
        /// </summary>
        string Operacao;
        /// <summary>
        /// Static, so every instance of this form shares them, and the Load handler resets both to
        /// false. When Morada is true, Cadastrar requires at least one row in listViewMorada
        /// instead of the city, street and building boxes. When Contacto is true, it requires a row
        /// in listViewContacto instead of txtContacto.
        /// </summary>
        public static bool Morada, Contacto;
        /// <summary>
        /// True for a new record; the constructor clears it as soon as a DTO is passed in.
        /// </summary>
        bool cadastra = true;
        /// <summary>
        /// TipoEntidade here is the parameter, expected to be "CLIENTE", "MOTORISTA" or
        /// "ENCARREGADO"; any other value gets no title or field changes. A non-null dto switches
        /// the form to edit mode.
        /// </summary>
        public frm_CadEntidade(string TipoEntidade,DTO_Entidade dto)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            // Appends a red asterisk to each required field's caption. AllowHtmlStringInCaption
            // must be set first, or the color tag would show as plain text.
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
            this.Icon = Icon = BLL_icon.Icon();
            // Formats zero with two decimals in the current culture, e.g. "0.00" or "0,00".
            txtDebito.Text = 0.ToString("N2");
            Operacao = TipoEntidade;
            if (dto != null)
            {
                cadastra = false;
                // When TotalFactura returns true for this entity, the three layout items are
                // disabled and their values cannot be changed; otherwise they are explicitly
                // re-enabled.
                if (bllservicos.TotalFactura(dto.ID_ENTIDADE))
                {
                    layoutControlItem12.Enabled = layoutControlItem45.Enabled = layoutControlItem10.Enabled = false;
                }
                else
                {
                    layoutControlItem12.Enabled = layoutControlItem45.Enabled = layoutControlItem10.Enabled = true;
                }

                // In edit mode the save button reads "Editar" instead of its designer caption.
                btnGravar.Text = "Editar";
                Id_entidade = dto.ID_ENTIDADE;
                // Clients are always loaded through the collective loader, whatever their stored
                // type.
                if (TipoEntidade=="CLIENTE")
                {
                    this.Text = "EDITAR CLIENTE";
                    label1.Text = TipoEntidade;
                    DadosEndidadeColetiva();
                }
                else if(TipoEntidade == "MOTORISTA")
                {
                    label1.Text = TipoEntidade;
                    this.Text = "EDITAR MOTORISTA";
                    DadosEndidade();
                    txtCartao.Enabled = false;
                    txtDebito.Enabled = false;
                }
                else if(TipoEntidade == "ENCARREGADO")
                {
                    label1.Text = TipoEntidade;
                    this.Text = "EDITAR ENCARREGADO";
                    // Guardians pick their loader from the trimmed dto.TIPO: "SINGULAR" uses
                    // DadosEndidade, and any other value uses the collective loader.
                    if(dto.TIPO.Trim()=="SINGULAR")
                        DadosEndidade();
                    else
                        DadosEndidadeColetiva();
                    txtCartao.Enabled = false;
                    txtDebito.Enabled = false;
                    // Guardians cannot change the card, the debit limit or the invoice due-days,
                    // because all three are disabled.
                    spinDiasVEncimentoFactura.Enabled = false;
                }
            }
            else
            {
                // New-record mode loads nothing from the database; only the caption and the card
                // and debit editors differ by type.
                if (TipoEntidade == "CLIENTE")
                {
                    label1.Text = this.Text = "CADASTRAR CLIENTE";
                }
                else if (TipoEntidade == "MOTORISTA")
                {
                    label1.Text = this.Text = "CADASTRAR MOTORISTA";
                    txtCartao.Enabled = false;
                    txtDebito.Enabled = false;
                }
                else if(TipoEntidade == "ENCARREGADO")
                {
                    label1.Text = this.Text = "CADASTRAR ENCARREGADO";
                    txtCartao.Enabled = false;
                    txtDebito.Enabled = false;
                }
            }

            // Runs in both modes, after the edit-mode loaders.
            CarregarEstadoCivil();
        }

        /// <summary>
        /// Called from the Load handler, so it sees Operacao as set by the constructor.
        /// "ENCARREGADO" hides two tabs, and "CANDIDATO" hides three and the content of
        /// layoutControlItem45; any other type leaves every tab visible.
        /// </summary>
        void restruturarTab()
        {
            if(Operacao == "ENCARREGADO")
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

       /// <summary>
       /// Id_entidade must already be set, since every query is keyed on it. If the entity query
       /// returns no rows, the method returns before touching any field, so the form keeps its
       /// defaults. Only the first row is read.
       /// </summary>
       void DadosEndidadeColetiva()
       { 
           Entidade();
           System.Data.DataTable dtblEntidade = bllservicos.DadosEntidadeColectivo(Id_entidade);
           if (dtblEntidade.Rows.Count > 0)
               bllservicos.Ptb_imagem(pic, Id_entidade);
           else
               return;
           // Stores the country id; the visible nationality text is filled separately from the
           // NACIONALIDADE column below.
           ID_NACIONALIDADE = Convert.ToInt32(dtblEntidade.Rows[0]["ID_PAIS"]);
           System.Data.DataTable imposto = bllservicos.DadosEntidadeColectivoImposto(Id_entidade);
           // Tax data is optional: with no rows, ID_IMPOSTO, txtimposto and the checkbox keep
           // their current values.
           if(imposto.Rows.Count > 0 )
           {
               ID_IMPOSTO = Convert.ToInt32(imposto.Rows[0]["ID_IMPOSTO"]);
               txtimposto.Text = imposto.Rows[0]["DESCRICAO"].ToString();
               checImposto.Checked = true;
           }
           // txtDescontoG is a NumericUpDown, and assigning a Value outside its Minimum–Maximum
           // range throws ArgumentOutOfRangeException.
           txtDescontoG.Value = bllEntidade.DescontoGlobal( Id_entidade);
           txtNacionalidade.Text = dtblEntidade.Rows[0]["NACIONALIDADE"].ToString();
           txtidentificador.Text = dtblEntidade.Rows[0]["IDENTIFICADOR"].ToString();
           // A stored entity without an identifier gets a fresh random one here. It is persisted
           // only if the user saves.
           if (string.IsNullOrEmpty(txtidentificador.Text))
               txtidentificador.Text = indenfificador();

           // The document text "CONSUMIDOR FINAL" is shown as "999999999"; any other document is
           // shown unchanged.
           txtIdentificacao.Text = dtblEntidade.Rows[0]["DOCUMENTO"].ToString() == "CONSUMIDOR FINAL" ? "999999999" : dtblEntidade.Rows[0]["DOCUMENTO"].ToString();
            // Sets the field read by the Load handler, which preselects cbxEntidade as 2 for
            // "COLECTIVA" and 1 otherwise.
            TipoEntidade = dtblEntidade.Rows[0]["TIPOENTIDADE"].ToString();
           txtNome.Text = dtblEntidade.Rows[0]["NOME"].ToString();
           string data = dtblEntidade.Rows[0]["DATANASCIMENTO"].ToString();
           // An empty value or one starting with "1000-10-10" is treated as "no birth date".
           // Otherwise a parsable value is shown as day-month-year, e.g. "1990-05-03" becomes
           // "03-05-1990", and an unparsable one is cleared.
           if (string.IsNullOrEmpty(data) || data.StartsWith("1000-10-10"))
               dt_Nasc.Text = "";
           else
           {
               if (DateTime.TryParse(data, out DateTime isData))
                   dt_Nasc.Text = isData.ToString("dd-MM-yyyy");
               else
                   dt_Nasc.Text = "";
           }
           txtCartao.Text = dtblEntidade.Rows[0]["CodigoCartao"].ToString();
           txtDebito.Text = dtblEntidade.Rows[0]["LimiteDebito"].ToString();
           spinDiasVEncimentoFactura.Text = dtblEntidade.Rows[0]["DiasVencimentoFactura"].ToString();
           txtCliente.Text = dtblEntidade.Rows[0]["CONTA"].ToString();
           cbxCliente.Text = dtblEntidade.Rows[0]["TIPOLANCAMENTO"].ToString();
           // The birth date is locked after loading through this path.
           dt_Nasc.Enabled = false;
            // Addresses and contacts are loaded last, after the main row has filled the form.
            DadosMorada();
            DadosContacto();
       }

        /// <summary>
        /// Holds the most recently loaded form, assigned in the Load handler. It is null until a
        /// form has loaded.
        /// </summary>
        private static frm_CadEntidade _instancia;
        public static frm_CadEntidade Instancia
        {
            get { return _instancia; }
        }

        /// <summary>
        /// Builds a new Random on each call. Next(0, 99999) excludes the upper bound, so the result
        /// is 0 to 99998 with no zero padding, e.g. "42".
        /// </summary>
        string indenfificador()
        {
            Random rnd = new Random();
            return rnd.Next(0, 99999).ToString();
        }
        /// <summary>
        /// Runs after the constructor. It resets the shared flags, sets the statement dates,
        /// publishes Instancia and applies the tab rules, then applies the edit or new-record
        /// defaults depending on Id_entidade.
        /// </summary>
        private void frm_CadFornecedor_Load(object sender, EventArgs e)
        {
            // Resets the static flags so a previous instance's list-mode choice does not carry
            // into this form's validation.
            Morada = false;
            Contacto = false;
            Entidade();
            Maxdate();
            _instancia = this;
            Genero();
            restruturarTab();
            // Both ends of the statement range start at the database date rather than the local
            // clock.
            dtInicio.EditValue = suporte.data_BD();
            dtTermino.EditValue = suporte.data_BD();

            if (Id_entidade > 0)
            {
                // Preselects the lookup by key: 2 when the loaded type is "COLECTIVA", and 1
                // otherwise, including when the field is still empty.
                cbxEntidade.EditValue = (Convert.ToInt32(TipoEntidade == "COLECTIVA" ? "2" : "1"));
                DadosContaCorrente();
            }
            else
            {
                // New records get a random identifier and the default account from the
                // "CONTACLIENTE" setting, read both as a value and as a string.
                txtidentificador.Text = indenfificador();
                txtCliente.Text = config_BLL.Valor("CONTACLIENTE").ToString();
                cbxCliente.Text = config_BLL.String("CONTACLIENTE");
            }
            this.Icon = Icon = BLL_icon.Icon();
            if(Id_entidade==0)
            {
                // Clears any date the designer or the loaders may have set, so a new entity starts
                // with no birth date.
                dt_Nasc.EditValue = null;
                dt_Nasc.Text = "";
            }
            // Caps the birth date at the database's current date, so a future date cannot be
            // picked.
            dt_Nasc.Properties.MaxValue = Convert.ToDateTime(suporte.data_BD());
        }

        /// <summary>
        /// Checks the fields in order, shows a message for the first that is missing or invalid,
        /// and returns without saving. Only when every check in the chosen branch passes does it
        /// call the matching Add method. The branch follows the displayed cbxEntidade text:
        /// "COLECTIVA" goes to the collective checks, anything else to the singular ones.
        /// </summary>
        void Cadastrar()
        {
            #region Colectiva
            // Collective checks: name, entity type, tax (only when checImposto is checked),
            // taxpayer number and nationality, then address and contact.
            if (cbxEntidade.Text == "COLECTIVA")
            {
                if (txtNome.Text == string.Empty)
                    XtraMessageBox.Show("Campo Nome Obrigatório");
                else if (cbxEntidade.EditValue == null)
                    XtraMessageBox.Show("Campo Entidade Obrigatório");
                else if (txtimposto.Text == "" && checImposto.Checked == true)
                    XtraMessageBox.Show("Campo Imposto do Cliente Obrigatório");
                else if (txtIdentificacao.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Contribuinte Obrigatório");
                else if (txtNacionalidade.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Nacionalidade Obrigatório");
                else if (Morada == false)
                {
                    // With Morada false, city, street and building must all be filled before the
                    // contact is checked.
                    if (txtCidade.Text == string.Empty)
                        XtraMessageBox.Show("Campo  Cidade Obrigatório");
                    else if (txtRua.Text == string.Empty)
                        XtraMessageBox.Show("Campo  Rua Obrigatório");
                    else if (txtEdificio.Text == string.Empty)
                        XtraMessageBox.Show("Campo  Edifício Obrigatório");
                    else
                    {
                        // With Contacto true, the contact list must have at least one row and
                        // txtContacto is ignored.
                        if (Contacto == true)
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
                            // A typed phone must be exactly 9 characters, e.g. "923456789" passes
                            // and "92345678" fails; "SEM TELEFONE" is also accepted here.
                            string contact = txtContacto.Text;
                            if (txtContacto.Text == "")
                                XtraMessageBox.Show("Campo  Contacto Obrigatório");
                            else if (txtContacto.Text != "" && contact.Length != 9 && txtContacto.Text != "SEM TELEFONE")
                                XtraMessageBox.Show("Telefone Inválido Obrigatório");
                            else
                            {
                                AddEntidadeColectiva();
                            }
                        }
                    }
                }
                else if (Morada == true)
                {
                    // With Morada true, only a non-empty address list is required; this branch
                    // does not check the contact fields.
                    if (listViewMorada.Items.Count == 0)
                        XtraMessageBox.Show("É Obrigatório mais de um contacto Válido");
                    else
                    {
                        AddEntidadeColectiva();
                    }
                }
            }
            #endregion
            #region Singular
            else
            {
                // Singular checks mirror the collective ones but report the document as
                // "Identificação".
                if (txtNome.Text == string.Empty)
                    XtraMessageBox.Show("Campo Nome Obrigatório");
                else if (cbxEntidade.EditValue == null)
                    XtraMessageBox.Show("Campo Entidade Obrigatório");
                else if (txtimposto.Text == "" && checImposto.Checked == true)
                    XtraMessageBox.Show("Campo Imposto do Cliente Obrigatório");
                else if (txtIdentificacao.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Identificação Obrigatório");
                else if (txtNacionalidade.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Nacionalidade Obrigatório");
                else if (Morada == false)
                {
                    if (txtCidade.Text == string.Empty)
                        XtraMessageBox.Show("Campo  Cidade Obrigatório");
                    else if (txtRua.Text == string.Empty)
                        XtraMessageBox.Show("Campo  Rua Obrigatório");
                    else if (txtEdificio.Text == string.Empty)
                        XtraMessageBox.Show("Campo  Edifício Obrigatório");
                    else
                    {
                        if (Contacto == true)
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
                            // Unlike the collective branch, only a 9-character value is accepted,
                            // so "SEM TELEFONE" (12 characters) is rejected.
                            string contact = txtContacto.Text;
                            if (txtContacto.Text == "")
                                XtraMessageBox.Show("Campo  Contacto Obrigatório");
                            else if (txtContacto.Text != "" && contact.Length != 9 )
                                XtraMessageBox.Show("Telefone Inválido Obrigatório");
                            else
                            {
                                AddEntidadeSingular();

                            }
                        }
                    }
                }
                else if (Morada == true)
                {
                    // As in the collective branch, list-based addresses skip the contact checks.
                    if (listViewMorada.Items.Count == 0)
                        XtraMessageBox.Show("É Obrigatório mais de um contacto Válido");
                    else
                    {
                        AddEntidadeSingular();
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Form controls: layout items, tab pages, list views and editors that the methods above
        /// read and toggle.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.SimpleButton btnGravar;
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
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraEditors.SimpleButton btnEliminarEmpresa;
        private DevExpress.XtraEditors.SimpleButton btnNovaEmpresa;
        private System.Windows.Forms.ListView listViewEmpresa;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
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
        /// <summary>
        /// Holds the debit limit; it starts as zero formatted with two decimals and is disabled for
        /// drivers and guardians.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDebito;
        private DevExpress.XtraEditors.TextEdit txtCartao;
        private DevExpress.XtraLayout.LayoutControlItem layoutCartao;
        private DevExpress.XtraLayout.LayoutControlItem layoutDebito;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txtEdificio;
        private DevExpress.XtraEditors.TextEdit txtRua;
        private DevExpress.XtraEditors.TextEdit txtCidade;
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
        /// <summary>
        /// Not assigned anywhere in this file.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSaldo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        /// <summary>
        /// Invoice due-days, filled as text from the DiasVencimentoFactura column and disabled when
        /// a guardian is edited.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinDiasVEncimentoFactura;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Public, unlike most controls, so code outside this form can reach the contact box and
        /// its layout item.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtContacto;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnnesp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton btnmif;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private System.Windows.Forms.Label label64;
        private DevExpress.XtraEditors.SimpleButton btnCliente;
        /// <summary>
        /// Holds the account from the CONTA column or, for new records, the "CONTACLIENTE" setting
        /// value.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCliente;
        /// <summary>
        /// A plain text editor despite its prefix; it receives the TIPOLANCAMENTO column or the
        /// "CONTACLIENTE" setting string.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit cbxCliente;
        private DevExpress.XtraEditors.SimpleButton btnBuscarEntidade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtimposto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        /// <summary>
        /// When checked, Cadastrar requires txtimposto to be filled; the collective loader checks
        /// it when a tax record exists.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checImposto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private System.Windows.Forms.NumericUpDown txtDescontoG;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        /// <summary>
        /// Identifier shown to the user, filled from the database or by indenfificador when empty
        /// or new.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtidentificador;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
    }
}
