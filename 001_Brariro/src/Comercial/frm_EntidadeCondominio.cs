/*
 * A DevExpress form that enters a new property owner or edits a stored one. It covers personal
 * data, a picture, addresses and contacts. Addresses and contacts each have two modes, chosen by
 * the static flags Morada and Contacto. With a flag false, the single set of inline fields on the
 * first tab is used; with it true, the list on its own tab is used. The Desativar* methods set the
 * flags and the Ativar* methods clear them. The constructor loads any stored record before Load
 * binds the lookups. btnGravar's caption then routes a save to Cadastrar (insert) or Editar
 * (update). After a successful save, the list forms are refreshed through their Instancia
 * properties and this form is disposed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Servico;
using MODEL.Comercial;
using BLL.Comercial;
using DAL.Configuracao;

namespace Brariro.Comercial
{
    public partial class frm_EntidadeCondominio : DevExpress.XtraEditors.XtraForm
    {
        private string _Operacao;
        /// <summary>
        /// Public so a caller can read or preset the lookup results; of these, only
        /// ID_NACIONALIDADE, ID_PROFISSAO, ID_HABILITACAO and ID_SEGURADORA are sent by the save
        /// paths.
        /// </summary>
        public string DESCFRICAO_PAIS;
        public int ID_PAIS;
        public int ID_PROFISSAO;
        public string PROFISSAO;
        public int ID_HABILITACAO;
        public string HABILITACAO;
        public int ID_;
        /// <summary>
        /// Set by the nationality lookup, by btnAO or from the loaded row; both Cadastrar and
        /// Editar send it as the entity's nationality id.
        /// </summary>
        public int ID_NACIONALIDADE;
        /// <summary>
        /// Sent as its string form in the SEGURADORA field by both save paths.
        /// </summary>
        public int ID_SEGURADORA;
        public string NACIONALIDADE;
        /// <summary>
        /// Key of the record being edited, taken from the DTO passed to the constructor; it stays 0
        /// for a new record.
        /// </summary>
        int Id_entidade;
        /// <summary>
        /// Id of the single address shown in the inline fields; the inline edit path updates the
        /// address with this id.
        /// </summary>
        int ID_MORADA;
        /// <summary>
        /// Id and type of the single contact loaded into the inline fields; Load copies
        /// TIPO_CONTACTO into cbx_Contacto when ID_CONTACTO is above 0.
        /// </summary>
        int ID_CONTACTO;
        string TIPO_CONTACTO;
        /// <summary>
        /// Filled from the loaded row; the constructor's parameter of the same name hides this
        /// field inside the constructor.
        /// </summary>
        string TipoEntidade = "";
        string Sexo = "";
        string EstadoCivil = "";
        /// <summary>
        /// Entity type given to the constructor; only "PROPRIETARIO" reaches a save, and the value
        /// also prefixes the result messages.
        /// </summary>
        private string Operacao;
        /// <summary>
        /// True means the list holds the addresses or contacts; false means the inline fields do.
        /// Being static, the flags are shared by every instance of this form.
        /// </summary>
        public static bool Morada, Contacto;
        BLL.Hospitalar.paciente_BLL paciente_BLL = new BLL.Hospitalar.paciente_BLL();
        BLL.Configuracoes.BLL_Dados bllDados = new BLL.Configuracoes.BLL_Dados();
        BLL.Servico.bll_Servicos bllservicos = new BLL.Servico.bll_Servicos();
        BLL_Entidade bllEntidade = new BLL_Entidade();
        BLL.Servico.bllTecnico bllTecnico = new BLL.Servico.bllTecnico();
        /// <summary>
        /// Supplies the database date that Maxdate uses as the upper bound for the birth date.
        /// </summary>
        DAL_suporte suporte= new DAL_suporte();

        /// <summary>
        /// A non-null dto puts the form in edit mode for dto.ID_ENTIDADE. A null dto starts an
        /// empty form for a new record.
        /// </summary>
        public frm_EntidadeCondominio(string TipoEntidade, DTO_Entidade dto)
        {

            // The controls must exist before the record below is written into them.
            InitializeComponent();
            // The static flags may still hold a closed form's list mode; the stored record below
            // sets them again.
            Morada = false;
            Contacto = false;
            // TipoEntidade here is the parameter, not the field of the same name.
            Operacao = TipoEntidade;
            if (dto != null)
            {

                // This caption is the mode switch: btnGravar_Click compares it with "Editar" to
                // choose Editar over Cadastrar.
                btnGravar.Text = "Editar";
                Id_entidade = dto.ID_ENTIDADE;

                if (TipoEntidade == "PROPRIETARIO")
                {
                    this.Text = "EDITAR PROPRIETARIO";
                    label1.Text = TipoEntidade;
                    // Loads the stored record now, before Load runs. DadosMorada and DadosContacto
                    // may set the list-mode flags here.
                    DadosEndidadeProprietario();
                }

            }
            else
            {
                if (TipoEntidade == "PROPRIETARIO")
                {
                    label1.Text =  this.Text = "DADOS DO PROPRIETARIO";
                }
            }
            CarregarEstadoCivil();
            // Nationality can be changed only through the lookup button or btnAO, never by typing.
            txtNacionalidade.Enabled = false;

        }
        /// <summary>
        /// Holds the most recently loaded instance; it is set in Load, so it is null until a form
        /// of this type has loaded.
        /// </summary>
        public static frm_EntidadeCondominio Instancia { get; private set; }


        /// <summary>
        /// TipoContacto must run before cbx_Contacto is restored below, because it selects the
        /// first row itself. Any loaded contact type then overwrites that selection.
        /// </summary>
        private void frm_CadFornecedor_Load(object sender, EventArgs e)
        {
            TipoContacto();
            // Caps the birth date picker at the database's current date.
            Maxdate();
            Instancia= this;
            Entidade();
            TipoIdentificacao();
            Genero();
            if (Id_entidade > 0)
            {

            }
            if (ID_CONTACTO > 0)
            {
                // Shows the loaded contact type; the display text must match a row that
                // TipoContacto bound for the lookup to select it.
                cbx_Contacto.Text = TIPO_CONTACTO;
            }
            this.Icon = BLL.Modulo.BLL_icon.Icon();


        }
        /// <summary>
        /// Validates the insert and calls AddEntidadeSingular only when every check passes. The
        /// checks run in order, and the first one that fails shows its message and ends the method.
        /// Name, identification type, identification number, taxpayer number and nationality are
        /// checked first. After that, the checks depend on the list-mode flags.
        /// </summary>
        void Cadastrar()
        {
            if (txtNome.Text == string.Empty)
                XtraMessageBox.Show("Campo Nome Obrigatório");
            else if (cbxIdentificao.EditValue == null)
                XtraMessageBox.Show("Campo Tipo de Identificação Obrigatório");
            else if (txtIdentificacao.Text == string.Empty)
                XtraMessageBox.Show("Campo  Identificação Obrigatório");
            else if (txtContribuite.Text == string.Empty)
                XtraMessageBox.Show("Campo  Contribuinte Obrigatório");
            else if (txtNacionalidade.Text == string.Empty)
                XtraMessageBox.Show("Campo  Nacionalidade Obrigatório");
            else if (!Morada)
            {
                // In inline address mode, city, street and building are all required before
                // contacts are checked.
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
                        // In contact-list mode, the list needs at least one row; a single row
                        // passes.
                        if (listViewContacto.Items.Count == 0)
                            XtraMessageBox.Show("É Obrigatório mais de um contacto Válido");
                        else
                        {
                            AddEntidadeSingular();
                        }
                    }
                    else
                    {
                        // A telephone number must be exactly 9 characters after trimming; for
                        // example, " 923456789 " passes and "92345678" fails.
                        string valor = txtContacto.Text.Trim();

                        // "--Selecionar--" is the combo's NullText, so this text means no type is
                        // chosen.
                        if (cbx_Contacto.Text == "--Selecionar--")
                            XtraMessageBox.Show("Selecione o tipo de Contacto");
                        else if (txtContacto.Text == "")
                            XtraMessageBox.Show("Campo  Contacto Obrigatório");
                        else if (cbx_Contacto.Text == "TELEFONE" && valor.Length!= 9)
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
                // In address-list mode, only the address list is checked here; the contact fields
                // are not validated in this branch.
                if (listViewMorada.Items.Count == 0)
                    XtraMessageBox.Show("É Obrigatório mais de um contacto Válido");
                else
                {
                    AddEntidadeSingular();
                }
            }
        }
        /// <summary>
        /// Builds the entity DTO from the form and inserts it. The addresses are inserted next,
        /// then the contacts. Each step runs only if the previous one succeeded. The success
        /// message and limpar are reached only when all three steps succeed; a failed contact step
        /// shows nothing.
        /// </summary>
        void AddEntidadeSingular()
        {

            BLL_Entidade BLL_Cadfornecedor = new BLL_Entidade();
            DTO_Entidade CADFORNECEDOR = new DTO_Entidade();
            CADFORNECEDOR.NOME = txtNome.Text;
            CADFORNECEDOR.CONTRIBUINTE = txtContribuite.Text;
            CADFORNECEDOR.TIPO_IDENTITICACAO = Convert.ToInt32(cbxIdentificao.EditValue);
            CADFORNECEDOR.ID_NACIONALIDADE = ID_NACIONALIDADE;
            // An empty date becomes the fixed value "1111-01-01". Otherwise the text is parsed
            // with the current culture and rewritten as yyyy-MM-dd; under a day/month culture,
            // "05/03/1990" is stored as "1990-03-05".
            CADFORNECEDOR.DT_NASC = Convert.ToDateTime(dt_Nasc.Text == "" ? "1111-01-01" : dt_Nasc.Text).ToString("yyyy-MM-dd");
            CADFORNECEDOR.IDENTIFICACAO = txtIdentificacao.Text;
            CADFORNECEDOR.IMAGEM = BLL_Cadfornecedor.ConvertImageToBytes(pic.Image);
            CADFORNECEDOR.SEGURADORA = ID_SEGURADORA.ToString();
            // Any entity type other than "PROPRIETARIO" falls through without saving anything.
            if (Operacao == "PROPRIETARIO")
            {
                if (BLL_Cadfornecedor.AddproprietarioFisica(CADFORNECEDOR))
                {
                    if (Morada)
                    {
                        // List mode: every address row is inserted under the id returned by
                        // GetLastID.
                        if (AddMorada() > 0)
                        {
                            if (Contacto)
                            {
                                if (AddContacto() > 0)
                                {
                                    XtraMessageBox.Show(Operacao + "  Cadastrado Com Sucesso!");
                                    limpar();
                                }
                            }
                            else
                            {
                                // Inline contact: the contact type and value travel on the entity
                                // DTO that was just inserted.
                                CADFORNECEDOR.TipoContacto = cbx_Contacto.Text;
                                CADFORNECEDOR.Contacto = txtContacto.Text;
                                if (BLL_Cadfornecedor.AddContacto(CADFORNECEDOR))
                                {
                                    XtraMessageBox.Show(Operacao + " Cadastrado Com Sucesso!");
                                    limpar();
                                }
                            }

                        }
                        else
                            XtraMessageBox.Show("Erro  Fornecedor");
                    }
                    else
                    {
                        // GetLastID is read after the entity insert, so the inline address is
                        // linked to the id it returns then.
                        int LastID = BLL_Cadfornecedor.GetLastID();
                        DTO_Morada MORADA = new DTO_Morada();
                        MORADA.CIDADE = txtCidade.Text;
                        MORADA.RUA = txtRua.Text;
                        MORADA.EDIFICIO = txtEdificio.Text;
                        MORADA.CODIGO_POSTAL = "N/P";
                        MORADA.ID_ENTIDADE = LastID;
                        if (BLL_Cadfornecedor.AddMorada(MORADA))
                        {
                            if (Contacto)
                            {
                                if (AddContacto() > 0)
                                {
                                    XtraMessageBox.Show(Operacao + "  Cadastrado Com Sucesso!");
                                    limpar();
                                }
                            }
                            else
                            {
                                CADFORNECEDOR.TipoContacto = cbx_Contacto.Text;
                                CADFORNECEDOR.Contacto = txtContacto.Text;
                                if (BLL_Cadfornecedor.AddContacto(CADFORNECEDOR))
                                {
                                    XtraMessageBox.Show(Operacao + " Cadastrado Com Sucesso!");
                                    limpar();
                                }
                            }
                        }
                        else
                            XtraMessageBox.Show("Erro!");
                    }
                }
                else
                    XtraMessageBox.Show("Erro no Cadastramento de " + Operacao);
            }
        }
        /// <summary>
        /// Updates the stored entity, then its addresses, then its contacts. Unlike Cadastrar, it
        /// builds the DTO before validating the fields, and each failed check switches back to the
        /// first tab. The branch taken follows the address flag. List mode validates the list and
        /// finishes with limpar. Inline mode updates the single address by ID_MORADA and finishes
        /// with Reload. Both endings dispose the form.
        /// </summary>
        void Editar()
        {
            try
            {
                BLL_Entidade BLL_Cadfornecedor = new BLL_Entidade();
                DTO_Entidade CADFORNECEDOR = new DTO_Entidade();
                CADFORNECEDOR.ID_ENTIDADE = Id_entidade;
                CADFORNECEDOR.NOME = txtNome.Text;
                CADFORNECEDOR.CONTRIBUINTE = txtContribuite.Text;
                CADFORNECEDOR.TIPO_IDENTITICACAO = Convert.ToInt32(cbxIdentificao.EditValue);
                CADFORNECEDOR.ID_NACIONALIDADE = ID_NACIONALIDADE;
                CADFORNECEDOR.DT_NASC = Convert.ToDateTime(dt_Nasc.Text == "" ? "1111-01-01" : dt_Nasc.Text).ToString("yyyy-MM-dd");
                CADFORNECEDOR.ID_HABILITACAO = ID_HABILITACAO;
                CADFORNECEDOR.ID_PROFISSAO = ID_PROFISSAO;
                CADFORNECEDOR.IDENTIFICACAO = txtIdentificacao.Text;
                CADFORNECEDOR.SEGURADORA = ID_SEGURADORA.ToString();
                CADFORNECEDOR.IMAGEM = BLL_Cadfornecedor.ConvertImageToBytes(pic.Image);
                // Nationality and the address and contact fields are not validated here, unlike in
                // Cadastrar.
                if (txtNome.Text == string.Empty)
                {
                    SelectTabPagina("xtraTabPage1");
                    XtraMessageBox.Show("Campo Nome Obrigatório");
                }
                else if (cbxIdentificao.EditValue == null)
                {
                    SelectTabPagina("xtraTabPage1");
                    XtraMessageBox.Show("Campo Tipo de Identificação Obrigatório");
                }
                else if (txtIdentificacao.Text == string.Empty)
                {
                    SelectTabPagina("xtraTabPage1");
                    XtraMessageBox.Show("Campo  Identificação Obrigatório");
                }
                else if (txtContribuite.Text == string.Empty)
                {
                    SelectTabPagina("xtraTabPage1");
                    XtraMessageBox.Show("Campo  Contribuinte Obrigatório");
                }
                else if (Morada)
                {
                    if (listViewMorada.Items.Count == 0)
                        XtraMessageBox.Show("É Obrigatório Inserir um Endereço Válido");
                    else
                        if (Operacao == "PROPRIETARIO")
                        {
                            if (BLL_Cadfornecedor.EditarProprietarioFisico(CADFORNECEDOR))
                            {
                                if (Morada)
                                {
                                    // Updates the list rows that carry an id and inserts the rows
                                    // that do not; see EditarMorada.
                                    if (EditarMorada() > 0)
                                    {
                                        if (Contacto)
                                        {
                                            if (EditarContacto() > 0)
                                            {
                                                XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                                limpar();
                                            }
                                        }
                                        else
                                        {
                                            CADFORNECEDOR.TipoContacto = cbx_Contacto.Text;
                                            CADFORNECEDOR.Contacto = txtContacto.Text;
                                            // The single inline contact is updated by the id
                                            // captured in DadosContacto; for a record loaded
                                            // without contacts this stays 0.
                                            CADFORNECEDOR.Id_Contacto = ID_CONTACTO;
                                            if (BLL_Cadfornecedor.EditarContacto(CADFORNECEDOR))
                                            {
                                                XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                                limpar();
                                            }
                                        }
                                    }
                                    else
                                        XtraMessageBox.Show("Erro  PROPRIETARIO");
                                }
                                else
                                {
                                    DTO_Morada MORADA = new DTO_Morada();
                                    MORADA.CIDADE = txtCidade.Text;
                                    MORADA.RUA = txtRua.Text;
                                    MORADA.EDIFICIO = txtEdificio.Text;
                                    MORADA.CODIGO_POSTAL = "N/P";
                                    MORADA.ID_MORADA = ID_MORADA;
                                    // The single inline address is updated by the id captured in
                                    // DadosMorada.
                                    if (BLL_Cadfornecedor.EditarMorada(MORADA))
                                    {
                                        if (Contacto)
                                        {
                                            if (EditarContacto() > 0)
                                            {
                                                XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                                limpar();
                                            }
                                        }
                                        else
                                        {
                                            CADFORNECEDOR.TipoContacto = cbx_Contacto.Text;
                                            CADFORNECEDOR.Contacto = txtContacto.Text;
                                            CADFORNECEDOR.Id_Contacto = ID_CONTACTO;
                                            if (BLL_Cadfornecedor.EditarContacto(CADFORNECEDOR))
                                            {
                                                XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                                limpar();
                                            }
                                        }
                                    }
                                    else
                                        XtraMessageBox.Show("Erro!");
                                }
                            }
                            else
                                XtraMessageBox.Show("Erro ao Editar  " + Operacao);
                        }

                }
                else 
                {
                    if (Operacao == "PROPRIETARIO")
                    {
                        if (BLL_Cadfornecedor.EditarProprietarioFisico(CADFORNECEDOR))
                        {
                            if (Morada)
                            {
                                if (EditarMorada() > 0)
                                {
                                    XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                    limpar();
                                }
                                else
                                    XtraMessageBox.Show("Erro  Fornecedor");
                            }
                            else
                            {
                                DTO_Morada MORADA = new DTO_Morada();
                                MORADA.CIDADE = txtCidade.Text;
                                MORADA.RUA = txtRua.Text;
                                MORADA.EDIFICIO = txtEdificio.Text;
                                MORADA.CODIGO_POSTAL = "N/P";
                                MORADA.ID_MORADA = ID_MORADA;
                                if (BLL_Cadfornecedor.EditarMorada(MORADA))
                                {
                                    if (Contacto)
                                    {
                                        if (EditarContacto() > 0)
                                        {
                                            XtraMessageBox.Show(Operacao + "  Editado Com Sucesso!");
                                            // This path finishes with Reload rather than limpar;
                                            // both refresh the list forms and dispose this form.
                                            Reload();
                                        }
                                    }
                                    else
                                    {
                                        CADFORNECEDOR.TipoContacto = cbx_Contacto.Text;
                                        CADFORNECEDOR.Contacto = txtContacto.Text;
                                        CADFORNECEDOR.Id_Contacto = ID_CONTACTO;
                                        if (BLL_Cadfornecedor.EditarContacto(CADFORNECEDOR))
                                        {
                                            XtraMessageBox.Show(Operacao + "  Editado Com Sucesso!");
                                            Reload();
                                        }
                                    }
                                }
                                else
                                    XtraMessageBox.Show("Erro!");
                            }
                        }
                        else
                            XtraMessageBox.Show("Erro ao Editar  " + Operacao);
                    }

                }
               
            }
            catch (Exception)
            {

                // Rethrows the exception unchanged, so any failure still reaches the caller.
                throw;
            }
        }
        /// <summary>
        /// Inserts every row of listViewMorada and returns 1 if at least one insert succeeded. It
        /// returns 0 for an empty list or when every insert failed. An exception is shown in a
        /// message box and ends the loop with the result reached so far.
        /// </summary>
        int AddMorada()
        {
            int id = 0;
            BLL_Entidade BLL_Cadfornecedor = new BLL_Entidade();
            // Read once before the loop, so every row is linked to the same entity id.
            int LastID = BLL_Cadfornecedor.GetLastID();
            try
            {
                foreach (ListViewItem item in listViewMorada.Items)
                {
                    DTO_Morada MORADA = new DTO_Morada();
                    // Column order is city, street, building, postal code, as the public AddMorada
                    // writes it.
                    MORADA.CIDADE = item.SubItems[0].Text;
                    MORADA.RUA = item.SubItems[1].Text;
                    MORADA.EDIFICIO = item.SubItems[2].Text;
                    MORADA.CODIGO_POSTAL = item.SubItems[3].Text;
                    MORADA.ID_ENTIDADE = LastID;
                    if (BLL_Cadfornecedor.AddMorada(MORADA))
                        id = 1;


                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message);
            }
            return id;
        }
        /// <summary>
        /// Inserts every row of listViewContacto from column 0 (type) and column 1 (value), and
        /// returns 1 if an insert succeeded. Any exception is swallowed, and the method returns the
        /// result reached so far.
        /// </summary>
        int AddContacto()
        {
            int id = 0;
            BLL_Entidade BLL_Cadfornecedor = new BLL_Entidade();
            try
            {
                foreach (ListViewItem item in listViewContacto.Items)
                {
                    DTO_Entidade CONTACTO = new DTO_Entidade();
                    CONTACTO.TipoContacto = item.SubItems[0].Text;
                    CONTACTO.Contacto = item.SubItems[1].Text;
                    if (BLL_Cadfornecedor.AddContacto(CONTACTO))
                    {
                        id = 1;
                        // The list is emptied right after the first successful insert.
                        listViewContacto.Items.Clear();
                    }

                }
            }
            catch
            {
            }
            return id;
        }
        /// <summary>
        /// Saves the address list for an existing record. A row with a fifth column (the ID_MORADA
        /// written by DadosMorada) is updated. A row with only four columns, as added through
        /// AddMorada, is inserted under Id_entidade. For example, a loaded row plus one new row
        /// causes one update and one insert. The method returns 1 if any call succeeded.
        /// </summary>
        int EditarMorada()
        {
            int id = 0;
            BLL_Entidade BLL_Cadfornecedor = new BLL_Entidade();
            try
            {
                foreach (ListViewItem item in listViewMorada.Items)
                {
                    DTO_Morada MORADA = new DTO_Morada();
                    MORADA.CIDADE = item.SubItems[0].Text;
                    MORADA.RUA = item.SubItems[1].Text;
                    MORADA.EDIFICIO = item.SubItems[2].Text;
                    MORADA.CODIGO_POSTAL = item.SubItems[3].Text;
                    if (item.SubItems.Count > 4)
                    {
                        MORADA.ID_MORADA = Convert.ToInt32(item.SubItems[4].Text);
                        if (BLL_Cadfornecedor.EditarMorada(MORADA))
                            id = 1;
                    }
                    else
                    {
                        MORADA.ID_ENTIDADE = Id_entidade;
                        if (BLL_Cadfornecedor.AddMorada(MORADA))
                            id = 1;
                    }
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message);
            }
            return id;
        }
        /// <summary>
        /// Updates every contact row using the id in its third column, as DadosContacto writes it.
        /// An exception is shown in a message box and ends the loop with the result reached so far;
        /// the method returns 1 if any update succeeded.
        /// </summary>
        int EditarContacto()
        {
            int id = 0;
            BLL_Entidade BLL_Cadfornecedor = new BLL_Entidade();
            try
            {
                foreach (ListViewItem item in listViewContacto.Items)
                {
                    DTO_Entidade CONTACTO = new DTO_Entidade();
                    CONTACTO.TipoContacto = item.SubItems[0].Text;
                    CONTACTO.Contacto = item.SubItems[1].Text;
                    CONTACTO.Id_Contacto = Convert.ToInt32(item.SubItems[2].Text);
                    if (BLL_Cadfornecedor.EditarContacto(CONTACTO))
                        id = 1;

                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message);
            }
            return id;
        }
        /// <summary>
        /// Asks the technician and supplier list forms, when they are open, to reload their data,
        /// then disposes this form.
        /// </summary>
        void Reload()
        {

            Servico.frmListaTecnico listcliente = Servico.frmListaTecnico.Instancia;
            if (listcliente != null)
                listcliente.listadados();
            frmListaFornecedor Listfornecedor = frmListaFornecedor.Instancia;
            if (Listfornecedor != null)
                Listfornecedor.listadados();
            this.Dispose();

        }
        /// <summary>
        /// Resets the fields and clears the static flags, so the next form opened starts in inline
        /// mode. It then refreshes the open list forms and disposes this form, exactly as Reload
        /// does.
        /// </summary>
        void limpar()
        {
            listViewMorada.Items.Clear();
            txtNome.Text = "";
            // Changing NullText alters only the placeholder text; the selected value is left as it
            // was.
            cbxIdentificao.Properties.NullText = "--Selecionar--";
            txtIdentificacao.Text = "";
            txtContribuite.Text = "";
            dt_Nasc.Properties.NullText = "DD/MM/YYYY";
            txtNacionalidade.Text = "";
            SelectTabPagina("xtraTabPage1");
            txtEdificio.Text = "";
            txtRua.Text = "";
            txtEdificio.Text = "";
            Morada = false;
            Contacto = false;
            Servico.frmListaTecnico listcliente = Servico.frmListaTecnico.Instancia;
            if (listcliente != null)
                listcliente.listadados();
            frmListaFornecedor Listfornecedor = frmListaFornecedor.Instancia;
            if (Listfornecedor != null)
                Listfornecedor.listadados();
            this.Dispose();

        }
        /// <summary>
        /// Copies the entity's first row into the personal-data fields. It then loads addresses and
        /// contacts, which also choose between list mode and inline mode. The birth date is shown
        /// as dd/MM/yyyy.
        /// </summary>
        void DadosEndidadeProprietario()
        {
            Entidade();
            DataTable dt = bllservicos.DadosEntidadeHospital(Id_entidade);
            // The image is loaded only when a row exists; without one nothing more is loaded.
            if (dt.Rows.Count > 0)
                bllservicos.Ptb_imagem(pic, Id_entidade);
            else
                return;
            // Column reads throw if a value is DBNull or missing, and the constructor lets that
            // exception pass.
            ID_NACIONALIDADE = Convert.ToInt32(dt.Rows[0]["ID_PAIS"]);
            txtNacionalidade.Text = dt.Rows[0]["NACIONALIDADE"].ToString();
            txtIdentificacao.Text = dt.Rows[0]["DOCUMENTO"].ToString();
            txtContribuite.Text = dt.Rows[0]["CONTRIBUINTE"].ToString();
            txtNome.Text = dt.Rows[0]["NOME"].ToString();
            cbxIdentificao.EditValue = Convert.ToInt32(dt.Rows[0]["ID_TIPODOCUMENTO"]);
            TipoEntidade = dt.Rows[0]["TIPOENTIDADE"].ToString();
            dt_Nasc.Text = Convert.ToDateTime(dt.Rows[0]["DATANASCIMENTO"]).ToString("dd/MM/yyyy");
            Sexo = dt.Rows[0]["SEXO"].ToString();
            EstadoCivil = dt.Rows[0]["ESTADOCIVIL"].ToString();
            DadosMorada();
            DadosContacto();
        }
        /// <summary>
        /// Chooses the address mode from the number of stored rows. More than one row fills the
        /// list, with ID_MORADA as the fifth column, and switches to list mode. Exactly one row
        /// fills the inline fields and records ID_MORADA. With no rows, reading Rows[0] throws, the
        /// empty catch swallows it, and the fields stay blank. For example, 2 rows give list mode
        /// and 1 row gives inline mode.
        /// </summary>
        void DadosMorada()
        {
            try
            {
                listViewMorada.Items.Clear();
                // The address query runs again for each use here, up to three calls per load.
                if (bllservicos.DadosMorada(Id_entidade).Rows.Count > 1)
                {
                    foreach (DataRow dr in bllservicos.DadosMorada(Id_entidade).Rows)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = dr["CIDADE"].ToString();
                        item.SubItems.Add(dr["RUA"].ToString());
                        item.SubItems.Add(dr["EDIFICIO"].ToString());
                        item.SubItems.Add(dr["CODIGOPOSTAL"].ToString());
                        item.SubItems.Add(dr["ID_MORADA"].ToString());
                        listViewMorada.Items.Add(item);
                    }
                    DesativarEndereco();
                }
                else
                {
                    DataTable dtmorada = bllservicos.DadosMorada(Id_entidade);
                    ID_MORADA = Convert.ToInt32(dtmorada.Rows[0]["ID_MORADA"]);
                    txtCidade.Text = dtmorada.Rows[0]["CIDADE"].ToString();
                    txtRua.Text = dtmorada.Rows[0]["RUA"].ToString();
                    txtEdificio.Text = dtmorada.Rows[0]["EDIFICIO"].ToString();
                    // Forces inline mode, even if a previous instance left the shared flag set.
                    Morada = false;

                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same rule as DadosMorada, applied to contacts. With no rows, the inline contact fields
        /// stay blank.
        /// </summary>
        void DadosContacto()
        {
            try
            {
                listViewContacto.Items.Clear();
                if (bllEntidade.DadosContacto(Id_entidade).Rows.Count > 1)
                {
                    foreach (DataRow dr in bllEntidade.DadosContacto(Id_entidade).Rows)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = dr["TIPO_CONTACTO"].ToString();
                        item.SubItems.Add(dr["DESCRICAO"].ToString());
                        item.SubItems.Add(dr["Id_Contacto"].ToString());
                        listViewContacto.Items.Add(item);
                    }
                    DesativarContacto();
                }
                else
                {
                    DataTable dtmorada = bllEntidade.DadosContacto(Id_entidade);
                    if (dtmorada.Rows.Count > 0)
                    {
                        // The id is read from column "Id_contacto", while the list branch above
                        // reads "Id_Contacto".
                        ID_CONTACTO = Convert.ToInt32(dtmorada.Rows[0]["Id_contacto"]);
                        txtContacto.Text = dtmorada.Rows[0]["DESCRICAO"].ToString();
                        TIPO_CONTACTO = dtmorada.Rows[0]["TIPO_CONTACTO"].ToString();
                    }
                    // Forces inline contact mode for zero or one stored contacts.
                    Contacto = false;

                }
            }
            catch (Exception)
            {

                // Unlike DadosMorada, errors here are rethrown to the constructor.
                throw;
            }
        }
        /// <summary>
        /// Selects the tab whose Name matches; an unknown name leaves the current tab selected.
        /// </summary>
        void SelectTabPagina(string SelecionarTabPage)
        {
            for (int i = 0; i < xtraTabControl1.TabPages.Count; i++)
                if (xtraTabControl1.TabPages[i].Name == SelecionarTabPage)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[i];
                    return;
                }
        }
        /// <summary>
        /// Appends a contact row with type and value only and no id column, then switches to
        /// contact-list mode. EditarContacto expects an id in the third column.
        /// </summary>
        public void AddContacto(string tipo, string descricao)
        {
            var strings = new string[] { tipo, descricao };
            var item = new ListViewItem(strings);
            listViewContacto.Items.Add(item);
            DesativarContacto();
        }


        void Maxdate()
        {
            // The database date string is converted with the current culture.
            dt_Nasc.Properties.MaxValue = Convert.ToDateTime(suporte.data_BD());
        }
        void CarregarEstadoCivil()
        {
            DataTable estado = new DataTable();
            estado.Columns.Add("Codigo", typeof(int));
            estado.Columns.Add("EstadoCivil", typeof(string));
            estado.Rows.Add(1, "SOLTEIRO ");
            estado.Rows.Add(2, "CASADO");
            estado.Rows.Add(3, "DIVORCIADO");
            estado.Rows.Add(4, "VIÚVO");
        }
        void Entidade()
        {
            DataTable entidade = new DataTable();
            entidade.Columns.Add("Codigo", typeof(int));
            entidade.Columns.Add("Entidade", typeof(string));
            entidade.Rows.Add(1, "SINGULAR ");
            entidade.Rows.Add(2, "COLECTIVA");


        }
        /// <summary>
        /// Binds the identification types; EditValue is the Codigo column, so the saves convert it
        /// to 1 or 2.
        /// </summary>
        void TipoIdentificacao()
        {
            DataTable indetificacao = new DataTable();
            indetificacao.Columns.Add("Codigo", typeof(int));
            indetificacao.Columns.Add("Identificacao", typeof(string));
            indetificacao.Rows.Add(1, "BILHETE DE IDENTIDADE ");
            indetificacao.Rows.Add(2, "PASSAPORTE");

            cbxIdentificao.Properties.DataSource = indetificacao;
            cbxIdentificao.Properties.DisplayMember = "Identificacao";
            cbxIdentificao.Properties.ValueMember = "Codigo";

        }
        /// <summary>
        /// Binds a single contact type with code 0. Its display text ends with a space, and
        /// btnGravar_Click trims the text before comparing it.
        /// </summary>
        void TipoContacto()
        {
            DataTable contacto = new DataTable();
            contacto.Columns.Add("Codigo", typeof(int));
            contacto.Columns.Add("TipoContacto", typeof(string));
            contacto.Rows.Add(0, "TELEFONE ");
           

            cbx_Contacto.Properties.DataSource = contacto;
            cbx_Contacto.Properties.DisplayMember = "TipoContacto";
            cbx_Contacto.Properties.ValueMember = "Codigo";
            // Selects that row, so after Load the combo no longer shows the "--Selecionar--"
            // NullText.
            cbx_Contacto.ItemIndex = 0;
        }
        void Genero()
        {
            DataTable genero = new DataTable();
            genero.Columns.Add("Codigo", typeof(int));
            genero.Columns.Add("Genero", typeof(string));
            genero.Rows.Add(1, "MASCULINO ");
            genero.Rows.Add(2, "FEMININO");
        }
        /// <summary>
        /// Appends a four-column address row with no id and switches to address-list mode.
        /// EditarMorada therefore inserts such a row rather than updating it.
        /// </summary>
        public void AddMorada(string Cidade, string Rua, string Casa, string CaixaPostal)
        {
            // An empty postal code is stored as "N/D".
            if (CaixaPostal == "")
                CaixaPostal = "N/D";
            string[] arr = new string[4];
            arr[0] = Cidade;
            arr[1] = Rua;
            arr[2] = Casa;
            arr[3] = CaixaPostal;
            ListViewItem itm = new ListViewItem(arr);
            listViewMorada.Items.Add(itm);
            DesativarEndereco();
        }

        /// <summary>
        /// Opens the nationality lookup modally and copies its code and description whether or not
        /// a choice was made.
        /// </summary>
        private void btn_PequisarNacionalidade_Click(object sender, EventArgs e)
        {
            Armazem.frm_Geral nacional = new Armazem.frm_Geral("NACIONALIDADE");
            nacional.ShowDialog();
            ID_NACIONALIDADE = nacional._ID_CODIGO;
            txtNacionalidade.Text = nacional._DESCRICAO;

        }
        /// <summary>
        /// The chosen profession id is sent only by Editar.
        /// </summary>
        private void btnPesquisarProfissao_Click(object sender, EventArgs e)
        {
            frmPesquisarGeral frmProfissao = new frmPesquisarGeral("PROFISSÃO");
            frmProfissao.ShowDialog();
            ID_PROFISSAO = frmProfissao.ID_PROFISSAO;

        }
        /// <summary>
        /// The chosen qualification id is sent only by Editar.
        /// </summary>
        private void btnPesquiarHabilitacacao_Click(object sender, EventArgs e)
        {
            frmPesquisarGeral frmHabilitacao = new frmPesquisarGeral("HABILITACAO");
            frmHabilitacao.ShowDialog();
            ID_HABILITACAO = frmHabilitacao.ID_HABILITACAO;
        }

        private void ReloadGrid()
        {

            this.Dispose();

        }

        private void btnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Adds the address returned by the modal dialog; an empty city is treated as cancelled.
        /// </summary>
        private void btnNovoMorada_Click(object sender, EventArgs e)
        {
            frm_CadMorada MORADA = new frm_CadMorada();
            MORADA.ShowDialog();
            if (MORADA.Cidade != "")
            {
                AddMorada(MORADA.Cidade, MORADA.Rua, MORADA.Casa,MORADA.CaixaPostal);
            }

        }

        /// <summary>
        /// Loads the chosen file into the picture box, which stretches it to fit. Both saves
        /// convert pic.Image to bytes.
        /// </summary>
        private void btnImagem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog() { Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg; *.jpeg; *.gif; *.bmp; *.png" })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    pic.Image = new Bitmap(ofd.FileName);

                }
            }
        }

        private void btnNovaEmpresa_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Validates the inline contact value and then calls Editar when the caption is "Editar",
        /// or Cadastrar otherwise. Each check runs only when Contacto is false, because in list
        /// mode the inline value is not saved. The combo text is trimmed, so the bound "TELEFONE "
        /// matches "TELEFONE". The e-mail and website checks apply only when the combo shows one of
        /// those types.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {

            if (btnGravar.Text == "Editar")
            {
                if (this.cbx_Contacto.Text.Trim() == "TELEFONE" && !bllDados.validarTelefone(txtContacto.Text) && !Contacto)
                {
                    XtraMessageBox.Show("Numéro de telefone inválido");
                }
                else if (this.cbx_Contacto.Text.Trim() == "E-MAIL" && !bllDados.ValidaEmail(txtContacto.Text) && !Contacto)
                {
                    XtraMessageBox.Show("Email inválido");
                }
                else if (this.cbx_Contacto.Text.Trim() == "WEBSITE" && !bllDados.VerificarWebSite(txtContacto.Text) && !Contacto)
                {
                    XtraMessageBox.Show("Webiste inválido");

                }
                else
                {
                    Editar();
                }
            }
            else
            {
                if (this.cbx_Contacto.Text.Trim() == "TELEFONE" && !bllDados.validarTelefone(txtContacto.Text) && !Contacto)
                {
                    XtraMessageBox.Show("Numéro de telefone inválido");
                }
                else if (this.cbx_Contacto.Text.Trim() == "E-MAIL" && !bllDados.ValidaEmail(txtContacto.Text) && !Contacto)
                {
                    XtraMessageBox.Show("Email inválido");
                }
                else if (this.cbx_Contacto.Text.Trim() == "WEBSITE" && !bllDados.VerificarWebSite(txtContacto.Text) && !Contacto)
                {
                    XtraMessageBox.Show("Webiste inválido");

                }
                else
                {
                    Cadastrar();

                }
            }

          

        }

        /// <summary>
        /// Disposing closes the form without saving anything.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();

        }

        /// <summary>
        /// Opens the contact dialog modally and passes it the entity type.
        /// </summary>
        private void btnContacto_Click(object sender, EventArgs e)
        {
            frm_AddContacto CONTACTO = new frm_AddContacto(Operacao);
            CONTACTO.ShowDialog();

        }
        /// <summary>
        /// Returns addresses to inline mode and re-enables the inline fields. Any rows in the list
        /// stay, but the saves ignore the list in this mode.
        /// </summary>
        void AtivarEndereco()
        {
            SelectTabPagina("xtraTabPage1");
            Morada = false;
            txtCidade.Enabled = true;
            btnMorada.Enabled = true;
            txtCidade.Enabled = true;
            txtEdificio.Enabled = true;
            txtRua.Enabled = true;
        }
        /// <summary>
        /// Switches to address-list mode, shows the address tab and locks the inline address
        /// fields.
        /// </summary>
        void DesativarEndereco()
        {
            SelectTabPagina("xtraTabPage6");
            Morada = true;
            txtCidade.Enabled = false;
            btnMorada.Enabled = false;

            txtEdificio.Enabled = false;
            txtRua.Enabled = false;
        }
        /// <summary>
        /// Returns contacts to inline mode; rows in the contact list stay, but the saves use only
        /// the inline fields.
        /// </summary>
        void AtivarContacto()
        {
            SelectTabPagina("xtraTabPage1");
            Contacto = false;
            txtContacto.Enabled = true;
            btnContacto.Enabled = true;
        }
        /// <summary>
        /// Switches to contact-list mode, shows the contacts tab and locks the inline contact
        /// field.
        /// </summary>
        void DesativarContacto()
        {
            SelectTabPagina("xtraTabPage4");
            Contacto = true;
            txtContacto.Enabled = false;
            btnContacto.Enabled = false;
        }
        /// <summary>
        /// Shows the address tab only when the list has rows; otherwise the current tab stays
        /// selected.
        /// </summary>
        public void TabMorada()
        {
            if (listViewMorada.Items.Count > 0)
            {
                SelectTabPagina("xtraTabPage6");
            }
        }
        /// <summary>
        /// Shows the contacts tab only when the list has rows.
        /// </summary>
        public void TabContacto()
        {
            if (listViewContacto.Items.Count > 0)
            {
                SelectTabPagina("xtraTabPage4");
            }
        }
        private void btnMorada_Click(object sender, EventArgs e)
        {
            frm_CadMorada MORADA = new frm_CadMorada();
            MORADA.ShowDialog();
            if (MORADA.Cidade != "")
            {
                AddMorada(MORADA.Cidade, MORADA.Rua,MORADA.Casa,  MORADA.CaixaPostal);
            }

        }

        /// <summary>
        /// The address tab's Cancel button returns addresses to inline mode.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            AtivarEndereco();
        }

        private void btnCancelarContacto_Click(object sender, EventArgs e)
        {
            AtivarContacto();
        }

        private void btnNovoContacto_Click(object sender, EventArgs e)
        {
            frm_AddContacto CONTACTO = new frm_AddContacto(Operacao);
            CONTACTO.ShowDialog();
        }

        private void txtIdentificacao_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the nationality directly, with id 1 and the matching text, without opening the
        /// lookup.
        /// </summary>
        private void btnAO_Click(object sender, EventArgs e)
        {
            txtNacionalidade.Text = "ANGOLA";
            ID_NACIONALIDADE = 1;
            txtNacionalidade.Enabled = false;
        }
    }
}
