/*
 * Adds and edits a church member record through a tabbed form. The constructor picks the mode:
 * without a DTO the form registers a new member, and with one it keeps the entity id so Load can
 * fill every field through DadosEndidade. btnGravar then routes to Cadastrar or Editar. Addresses
 * and contacts each run in one of two modes held in the static Morada and Contacto flags: false
 * keeps a single entry in the inline fields of the first tab, true keeps several rows in the list
 * views on the Morada and Contactos tabs. Saving writes the member first, then addresses, then
 * contacts, and a successful save refreshes open list forms and disposes this form.
 */
using BLL.Igreja;
using BLL.Comercial;
using BLL.Configuracoes;
using BLL.Servico;
using BLL.Modulo;
using DAL.Configuracao;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using MODEL.Comercial;
using Brariro.Armazem;
using Brariro.Igreja;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public partial class frm_CadMembro : XtraForm
    {
        private string _Operacao;
        /// <summary>
        /// Id of the member being edited. It stays 0 for a new member, and Load calls DadosEndidade
        /// only when it is above 0.
        /// </summary>
        private int Id_entidade;
        public string DESCFRICAO_PAIS;
        /// <summary>
        /// These public ids and names are filled from the lookup dialogs or from the loaded record,
        /// and they are what the save methods write. The text boxes only show the matching
        /// descriptions.
        /// </summary>
        public int ID_PAIS, ID_PROFISSAO;
        public string PROFISSAO;
        public int ID_HABILITACAO;
        public string HABILITACAO;
        public int ID_;
        public int ID_NACIONALIDADE;
        public int ID_FUNCAOMEMBRO;
        public int ID_ESTADOMEMBRO;
        public string NACIONALIDADE;
        public int ID_DEPARTAMENTO;
        /// <summary>
        /// Ids of the single inline address and contact. DadosMorada and DadosContacto set them
        /// when the stored data has at most one row, and Editar uses them to update those rows in
        /// inline mode.
        /// </summary>
        private int ID_MORADA;
        private int ID_CONTACTO;
        /// <summary>
        /// Operacao holds the constructor's TipoEntidade argument and is put in front of the
        /// success and error messages.
        /// </summary>
        private string TIPO_CONTACTO, Operacao;

        /// <summary>
        /// True means addresses or contacts come from the list views, false means they come from
        /// the inline fields. They are static, so every instance shares them; the constructor,
        /// limpar and the Ativar methods reset them to false.
        /// </summary>
        public static bool Morada, Contacto;
        /// <summary>
        /// DadosEndidade fills these from the stored record. In the constructor the parameter of
        /// the same name hides the TipoEntidade field.
        /// </summary>
        String TipoEntidade = "", Sexo = "", EstadoCivil = "";

        BLL_membro BLL_membro = new BLL_membro();
        BLL_Dados bllDados = new BLL_Dados();
        bll_Servicos bllservicos = new bll_Servicos();
        BLL_Entidade bllEntidade = new BLL_Entidade();
        bllTecnico bllTecnico = new bllTecnico();
        DAL_suporte suporte = new DAL_suporte();
        /// <summary>
        /// Set to this form in Load and returned by Instancia. It is null until a form has loaded.
        /// </summary>
        private static frm_CadMembro _instancia;

        /// <summary>
        /// False once a DTO is passed in, which sends btnGravar to Editar instead of Cadastrar.
        /// </summary>
        bool cadastra = true;

        public frm_CadMembro(string TipoEntidade, DTO_Entidade dto)
        {
            InitializeComponent();
            Operacao = TipoEntidade;
            Morada = false;
            Contacto = false;

            // A non-null DTO switches the form to edit mode. The button caption becomes "Editar",
            // and only the entity id is taken from the DTO; the field values are read again from
            // the database in Load.
            if (dto != null)
            {
                btnGravar.Text = "Editar";
                cadastra = false;
                this.Id_entidade = dto.ID_ENTIDADE;

                if (TipoEntidade == "MEMBRO")
                {
                    this.Text = "EDITAR MEMBROS";
                    label1.Text = TipoEntidade;


                }

            }
            else
            {
                if (TipoEntidade == "MEMBRO")
                {
                    label1.Text = this.Text = "DADOS DO MEMBROS";
                }

            }
            CL_TraduzirForm.RenameComponents(this);
            CarregarEstadoCivil();
            txtNacionalidade.Enabled = false;
        }

        /// <summary>
        /// Gives access to the form that loaded most recently, so code outside the form can call
        /// its public methods such as AddContacto, AddMorada, TabMorada and TabContacto.
        /// </summary>
        public static frm_CadMembro Instancia
        {
            get { return _instancia; }
        }
        /// <summary>
        /// Binds the civil-status lookup to a fixed table with a placeholder row of code 0 at index
        /// 0. The lookup starts on that row, so EditValue reads "0" until the user picks a real
        /// status, which is the value Cadastrar and btnGravar reject.
        /// </summary>
        void CbEstadocivil()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("EstadoCivil", typeof(string));
            dt.Rows.Add(1, "Solteiro");
            dt.Rows.Add(2, "Casado");
            dt.Rows.Add(3, "Divorciado");
            dt.Rows.Add(4, "Viúvo");
            DataRow dr = dt.NewRow();
            dr["EstadoCivil"] = "-- Selecionar --";
            // The column is typed int, so the DataTable converts the string "0" to 0 on
            // assignment.
            dr["Codigo"] = "0";
            dt.Rows.InsertAt(dr, 0);
            cbxEstadoCivil.Properties.DataSource = dt;
            cbxEstadoCivil.Properties.DisplayMember = "EstadoCivil";
            cbxEstadoCivil.Properties.ValueMember = "Codigo";
            cbxEstadoCivil.ItemIndex = 0;
        }
        /// <summary>
        /// Same placeholder pattern as CbEstadocivil: code 0 is selected at start and counts as
        /// "not chosen" in validation.
        /// </summary>
        void CbGenero()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("Genero", typeof(string));
            dt.Rows.Add(1, "Masculino");
            dt.Rows.Add(2, "Feminino");
            DataRow dr = dt.NewRow();
            dr["Genero"] = "-- Selecionar --";
            dr["Codigo"] = "0";
            dt.Rows.InsertAt(dr, 0);
            cbxGenero.Properties.DataSource = dt;
            cbxGenero.Properties.DisplayMember = "Genero";
            cbxGenero.Properties.ValueMember = "Codigo";
            cbxGenero.ItemIndex = 0;
        }

        private void frm_CadFornecedor_Load(object sender, EventArgs e)
        {
            // The two lookups are bound before DadosEndidade runs, because DadosEndidade sets
            // their Text to stored values and needs the items to be in place.
            CbGenero();
            CbEstadocivil();

            // Caps the birth-date picker at the date returned by the database.
            Maxdate();
            _instancia = this;
            Entidade();
            TipoIdentificacao();
            Genero();
            // The church combo is filled before DadosEndidade writes the stored church name into
            // it.
            CarregarIgreja();
            if (Id_entidade > 0)
            {
                DadosEndidade();


            }
            this.Icon = BLL_icon.Icon();



        }

        /// <summary>
        /// Validates a new member and then saves through AddEntidadeSingular. Checks run in a fixed
        /// order and only the first failing one shows a message, so nothing is saved until all of
        /// them pass. Example: with Morada false, Contacto true and an empty contact list, the
        /// inline address fields are checked first and then the "contacto" message stops the save.
        /// </summary>
        void Cadastrar()
        {
            // A lookup with nothing picked has a null EditValue, while the civil-status and gender
            // lookups always hold a value because of their placeholder row, so those two are
            // tested against "0".
            if (txtNome.Text == string.Empty)
                XtraMessageBox.Show("Campo Nome Obrigatório");
            else if (cbxIdentificao.EditValue == null)
                XtraMessageBox.Show("Campo Tipo de Identificação Obrigatório");
            else if (cbxEstadoCivil.EditValue.ToString() == "0")
                XtraMessageBox.Show("Selecione o Estado Civil");
            else if (cbxGenero.EditValue.ToString() == "0")
                XtraMessageBox.Show("Selecione o Gênero");
            else if (txtProfissao.Text == string.Empty)
                XtraMessageBox.Show("Campo Profissão obrigatório");
            else if (txtNacionalidade.Text == string.Empty)
                XtraMessageBox.Show("Campo  Nacionalidade Obrigatório");
            else if (cbxomunhao.Text == string.Empty)
                XtraMessageBox.Show("Campo  Comunhão Obrigatório");
            else if (txtfuncao.Text == string.Empty)
                XtraMessageBox.Show("Campo  Função Obrigatório");
            else if (cbxbatizado.Text == string.Empty)
                XtraMessageBox.Show("Campo Batizado Obrigatório");
            else if (txtestado.Text == string.Empty)
                XtraMessageBox.Show("Campo Estado Obrigatório");
            else if (Morada == false)
            {
                // In inline address mode, city, street and building must all be filled, since they
                // become the single address row.
                if (txtCidade.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Cidade Obrigatório");
                else if (txtRua.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Rua Obrigatório");
                else if (txtEdificio.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Edifício Obrigatório");
                else
                {
                    // A non-empty contact list is required only when contacts are in list mode. In
                    // inline mode the text of txtContacto is saved as is, even if it is empty.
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
                        AddEntidadeSingular();
                    }

                }
            }

            else if (Morada == true)
            {
                // In list address mode at least one address row must exist. The contact list is
                // not checked on this branch.
                if (listViewMorada.Items.Count == 0)
                    XtraMessageBox.Show("É Obrigatório mais de um contacto Válido");
                else
                {
                    AddEntidadeSingular();

                }
            }
        }

        /// <summary>
        /// Builds the member DTO from the form and inserts it, then inserts the addresses and
        /// contacts in the mode set by the flags. The success message and limpar run only when
        /// every step reports success. When the member insert fails, the method returns without a
        /// message.
        /// </summary>
        private void AddEntidadeSingular()
        {
            BLL.Comercial.BLL_Entidade entidadeBLL = new BLL.Comercial.BLL_Entidade();

            DTO_Entidade membro = new DTO_Entidade();
            membro.NOME = txtNome.Text;
            membro.CONTRIBUINTE = txtContribuite.Text;
            membro.TIPO_IDENTITICACAO = Convert.ToInt32(cbxIdentificao.EditValue);
            membro.ID_NACIONALIDADE = ID_NACIONALIDADE;
            // A missing date is stored as "1000-10-10". DadosEndidade treats that value as "no
            // date" and leaves the picker empty.
            if (dt_Nasc.Text != string.Empty)
                membro.DT_NASC = Convert.ToDateTime(dt_Nasc.Text).ToString("yyyy-MM-dd");
            else
                membro.DT_NASC = "1000-10-10";
            membro.BATISMO = cbxbatizado.Text;

            if (datbatismo.Text != string.Empty)
                membro.DATA = Convert.ToDateTime(datbatismo.Text).ToString("yyyy-MM-dd");
            else
                membro.DATA = "1000-10-10";
            membro.COMUNHAO = cbxomunhao.Text;
            // When the central-church box is ticked, or no church is chosen, IGREJA is saved as an
            // empty string.
            if (ckCentral.Checked == false && !string.IsNullOrEmpty(cbxIgreja.Text))
            {
                membro.IGREJA = cbxIgreja.Text;
            }
            else
                membro.IGREJA = "";
            membro.ID_FUNCAO = ID_FUNCAOMEMBRO;
            membro.ID_ESTADO = ID_ESTADOMEMBRO.ToString();
            membro.IMAGEM = entidadeBLL.ConvertImageToBytes(pic.Image);


            membro.IDENTIFICACAO = txtIdentificacao.Text;
            membro.IMAGEM = entidadeBLL.ConvertImageToBytes(pic.Image);
            membro.ID_NACIONALIDADE = ID_NACIONALIDADE;
            // The department is always written as 1, whatever the ID_DEPARTAMENTO field holds.
            membro.ID_DEPARTAMENTO = 1;
            membro.ID_PROFISSAO = ID_PROFISSAO;
            // Civil status and gender are stored as display text, not as lookup codes.
            // DadosEndidade restores them by setting the lookups' Text.
            membro.ESTADO_CIVILL = cbxEstadoCivil.Text;
            membro.GENERO = cbxGenero.Text;

          

            if (entidadeBLL.AddMembroFisica(membro))
            {
                // List mode: AddMorada inserts every row of listViewMorada under the entity id
                // just created. The contacts follow only if at least one address insert succeeded.
                if (Morada == true)
                {
                    if (AddMorada() > 0)
                    {
                        if (Contacto == true)
                        {
                            if (AddContacto() > 0)
                            {
                                XtraMessageBox.Show(Operacao + "  Cadastrado Com Sucesso!");
                                limpar();

                            }

                        }
                        else
                        {
                            // Inline contact mode saves txtContacto as a single contact of type
                            // TELEFONE.
                            membro.TipoContacto = "TELEFONE";
                            membro.Contacto = txtContacto.Text;

                            if (entidadeBLL.AddContacto(membro))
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

                    // Inline address mode. The new member's id is taken from GetLastID right after
                    // the insert, and the single address is built from the three text boxes with
                    // the postal code fixed at "N/P".
                    int id_entidade = entidadeBLL.GetLastID();
                    //Inserir Endereco 
                    DTO_Morada morada = new DTO_Morada();

                    morada.CIDADE = txtCidade.Text;
                    morada.RUA = txtRua.Text;
                    morada.EDIFICIO = txtEdificio.Text;
                    morada.CODIGO_POSTAL = "N/P";
                    morada.ID_ENTIDADE = id_entidade;


                    if (entidadeBLL.AddMorada(morada))
                    {
                        if (Contacto == true)
                        {
                            if (AddContacto() > 0)
                            {
                                XtraMessageBox.Show(Operacao + "  Cadastrado Com Sucesso!");
                                limpar();

                            }

                        }
                        else
                        {
                            membro.TipoContacto = "TELEFONE";
                            membro.Contacto = txtContacto.Text;

                            if (entidadeBLL.AddContacto(membro))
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

        }

        /// <summary>
        /// Validates and updates an existing member. It uses the stored ID_MORADA and ID_CONTACTO
        /// for inline entries, or the hidden id column of each list row in list mode. Exceptions
        /// are rethrown to the caller.
        /// </summary>
        void Editar()
        {
            try
            {

                BLL.Comercial.BLL_Entidade a = new BLL.Comercial.BLL_Entidade();

                DTO_Entidade b = new DTO_Entidade();
                b.ID_ENTIDADE = this.Id_entidade;
                b.NOME = txtNome.Text;
                b.CONTRIBUINTE = txtContribuite.Text;
                b.TIPO_IDENTITICACAO = Convert.ToInt32(cbxIdentificao.EditValue);
                b.ID_NACIONALIDADE = ID_NACIONALIDADE;
                // Unlike Cadastrar, an empty date is left out of the DTO instead of being replaced
                // by "1000-10-10". The validation below then rejects an empty birth date.
                if (dt_Nasc.Text != string.Empty)
                    b.DT_NASC = Convert.ToDateTime(dt_Nasc.Text).ToString("yyyy-MM-dd");
                b.ID_HABILITACAO = ID_HABILITACAO;
                b.ID_PROFISSAO = ID_PROFISSAO;

                b.IDENTIFICACAO = txtIdentificacao.Text;
                b.BATISMO = cbxbatizado.Text;
                if (datbatismo.Text != string.Empty)
                    b.DATA = Convert.ToDateTime(datbatismo.Text).ToString("yyyy-MM-dd");
                b.COMUNHAO = cbxomunhao.Text;
                if (ckCentral.Checked == false && !string.IsNullOrEmpty(cbxIgreja.Text))
                {
                    b.IGREJA = cbxIgreja.Text;
                }
                else
                    b.IGREJA = "";
                b.ID_FUNCAO = ID_FUNCAOMEMBRO;
                b.ID_ESTADO = ID_ESTADOMEMBRO.ToString();
                b.IMAGEM = a.ConvertImageToBytes(pic.Image);
                b.ID_PROFISSAO = ID_PROFISSAO;
                b.ESTADO_CIVILL = cbxEstadoCivil.Text;
                b.GENERO = cbxGenero.Text;






                // These checks run only after btnGravar's own checks pass. Failures on personal
                // data first switch to the first tab, so the user sees the field in question.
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
                else if (dt_Nasc.Text == string.Empty)
                {
                    SelectTabPagina("xtraTabPage1");
                    XtraMessageBox.Show("Campo  Data de Nascimento Obrigatório");
                }
                else if (cbxomunhao.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Grupo Sanguíneo Obrigatório");

                else if (Morada == true)
                {
                    // List address mode needs at least one row. EditarMorada then updates rows
                    // that carry an id and inserts rows that do not.
                    if (listViewMorada.Items.Count == 0)
                        XtraMessageBox.Show("É Obrigatório Inserir um Endereço Válido");

                    else
                    {
                        if (a.EditarMembroFisico(b))
                        {
                            if (Morada == true)
                            {

                                if (EditarMorada() > 0)
                                {
                                    if (Contacto == true)
                                    {
                                        if (EditarContacto() > 0)
                                        {
                                            XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                            limpar();

                                        }

                                    }
                                    else
                                    {
                                        // Inline contact mode updates the stored contact by
                                        // ID_CONTACTO, with type TELEFONE and the text of
                                        // txtContacto.
                                        b.TipoContacto = "TELEFONE";
                                        b.Contacto = txtContacto.Text;
                                        b.Id_Contacto = ID_CONTACTO;

                                        if (a.EditarContacto(b))
                                        {
                                            XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                            limpar();

                                        }
                                    }
                                }

                                else
                                    XtraMessageBox.Show("Erro  MEMBRO");

                            }
                            else
                            {

                                DTO_Morada c = new DTO_Morada();

                                c.CIDADE = txtCidade.Text;
                                c.RUA = txtRua.Text;
                                c.EDIFICIO = txtEdificio.Text;
                                c.CODIGO_POSTAL = "N/P";
                                c.ID_MORADA = ID_MORADA;


                                if (a.EditarMorada(c))
                                {
                                    if (Contacto == true)
                                    {
                                        if (EditarContacto() > 0)
                                        {
                                            XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                            limpar();

                                        }

                                    }
                                    else
                                    {
                                        b.TipoContacto = "TELEFONE";
                                        b.Contacto = txtContacto.Text;
                                        b.Id_Contacto = ID_CONTACTO;

                                        if (a.EditarContacto(b))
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

                    }
                }
                else




                {
                    // Inline address mode. The member update has to succeed before the address and
                    // contact updates run.
                    if (a.EditarMembroFisico(b))
                    {

                        if (Morada == true)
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

                            DTO_Morada c = new DTO_Morada();

                            c.CIDADE = txtCidade.Text;
                            c.RUA = txtRua.Text;
                            c.EDIFICIO = txtEdificio.Text;
                            c.CODIGO_POSTAL = "N/P";
                            c.ID_MORADA = ID_MORADA;


                            b.TipoContacto = "TELEFONE";
                            b.Contacto = txtContacto.Text;
                            b.Id_Contacto = ID_CONTACTO;

                            // The && stops after a failed address update, so contacts are not
                            // touched then. The ternary picks list editing when Contacto is true,
                            // otherwise the single inline contact. This path finishes with Reload
                            // instead of limpar.
                            if (a.EditarMorada(c) && (Contacto == true ? EditarContacto() > 0 : a.EditarContacto(b)))
                            {
                                XtraMessageBox.Show(Operacao + "  Editado Com Sucesso!");
                                Reload();

                            }

                            else
                                XtraMessageBox.Show("Erro!");

                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Erro ao Editar  " + Operacao);

                    }

                }
            }

            catch (Exception)
            {
                throw;

            }

        }

        /// <summary>
        /// Inserts every address row of the list for the entity returned by GetLastID, which is
        /// read once before the loop. So all rows go to the member that was just inserted. Returns
        /// 1 if any insert succeeded and 0 if none did. An exception is shown to the user and ends
        /// the loop.
        /// </summary>
        private int AddMorada()
        {
            int Ok = 0;

            BLL.Comercial.BLL_Entidade a = new BLL.Comercial.BLL_Entidade();
            int id_entidade = a.GetLastID();

            try
            {
                foreach (ListViewItem i in listViewMorada.Items)
                {
                    DTO_Morada c = new DTO_Morada();

                    // SubItems[0] is the row's own Text (the city), followed by street, building
                    // and postal code.
                    c.CIDADE = i.SubItems[0].Text;
                    c.RUA = i.SubItems[1].Text;
                    c.EDIFICIO = i.SubItems[2].Text;
                    c.CODIGO_POSTAL = i.SubItems[3].Text;
                    c.ID_ENTIDADE = id_entidade;


                    if (a.AddMorada(c))
                        Ok = 1;

                }

            }
            catch (Exception es)
            {
                XtraMessageBox.Show(es.Message);

            }

            return Ok;

        }


        /// <summary>
        /// Inserts the contact rows of the list and returns 1 once any insert succeeds. Any
        /// exception is caught silently and the value reached so far is returned.
        /// </summary>
        private int AddContacto()
        {
            int Ok = 0;
            BLL.Comercial.BLL_Entidade a = new BLL.Comercial.BLL_Entidade();
            try
            {
                foreach (ListViewItem i in listViewContacto.Items)
                {

                    DTO_Entidade b = new DTO_Entidade();

                    b.TipoContacto = i.SubItems[0].Text;
                    b.Contacto = i.SubItems[1].Text;

                    if (a.AddContacto(b))
                    {
                        Ok = 1;
                        listViewContacto.Items.Clear();
                    }
                }
            }
            catch { }
            return Ok;
        }


        /// <summary>
        /// Saves every address row of an existing member and returns 1 if any row was saved. An
        /// exception is shown to the user and ends the loop, keeping the result reached so far.
        /// </summary>
        private int EditarMorada()
        {
            int Ok = 0;

            BLL.Comercial.BLL_Entidade a = new BLL.Comercial.BLL_Entidade();

            try
            {
                foreach (ListViewItem i in listViewMorada.Items)
                {
                    DTO_Morada c = new DTO_Morada();
                    c.CIDADE = i.SubItems[0].Text;
                    c.RUA = i.SubItems[1].Text;
                    c.EDIFICIO = i.SubItems[2].Text;
                    c.CODIGO_POSTAL = i.SubItems[3].Text;
                    // Column 4 is the hidden id_morada column (width 0). Rows added through
                    // AddMorada carry only four columns, so they are inserted for this member.
                    if (i.SubItems.Count > 4)
                        c.ID_MORADA = Convert.ToInt32(i.SubItems[4].Text);
                    else
                        c.ID_ENTIDADE = Id_entidade;

                    if (i.SubItems.Count > 4 ? a.EditarMorada(c) : a.AddMorada(c))
                        Ok = 1;
                }

            }
            catch (Exception es)
            {
                XtraMessageBox.Show(es.Message);

            }

            return Ok;

        }
        /// <summary>
        /// Updates every contact row by the id in its third column, which DadosContacto fills.
        /// Returns 1 if any update succeeded. An exception is shown to the user and ends the loop.
        /// </summary>
        private int EditarContacto()
        {
            int Ok = 0;

            BLL.Comercial.BLL_Entidade a = new BLL.Comercial.BLL_Entidade();

            try
            {
                foreach (ListViewItem i in listViewContacto.Items)
                {
                    DTO_Entidade b = new DTO_Entidade();

                    b.TipoContacto = i.SubItems[0].Text;
                    b.Contacto = i.SubItems[1].Text;
                    b.Id_Contacto = Convert.ToInt32(i.SubItems[2].Text);

                    if (a.EditarContacto(b))
                        Ok = 1;
                }

            }
            catch (Exception es)
            {
                XtraMessageBox.Show(es.Message);

            }

            return Ok;

        }


        /// <summary>
        /// Refreshes the technician and supplier list forms when they are open, through their
        /// static Instancia properties, and then disposes this form.
        /// </summary>
        void Reload()
        {
            Brariro.Servico.frmListaTecnico form = Brariro.Servico.frmListaTecnico.Instancia;
            if (form != null)
                form.listadados();

            frmListaFornecedor form1 = frmListaFornecedor.Instancia;
            if (form1 != null)
                form1.listadados();

            Dispose();
        }

        /// <summary>
        /// Clears part of the form and resets both mode flags to inline. It then refreshes the same
        /// open list forms as Reload and disposes this form, so after a successful save the form
        /// does not stay open.
        /// </summary>
        void limpar()
        {
            listViewMorada.Items.Clear();
            txtNome.Text = "";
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

            Brariro.Servico.frmListaTecnico form = Brariro.Servico.frmListaTecnico.Instancia;
            if (form != null)
                form.listadados();

            frmListaFornecedor form1 = frmListaFornecedor.Instancia;
            if (form1 != null)
                form1.listadados();

            Dispose();
        }

        /// <summary>
        /// Loads the stored member into the form. The general entity row comes first: nationality,
        /// documents, name, birth date, gender, civil status and profession. Then the member row:
        /// baptism, communion, church, function and state, with function and state descriptions
        /// looked up by their ids. DadosMorada and DadosContacto finish the load.
        /// </summary>
        void DadosEndidade()
        {
            Entidade();
            DataTable dt = bllservicos.DadosEntidadeHospital(this.Id_entidade);
            // The photo is only loaded when a row exists; without one nothing more is loaded.
            if (dt.Rows.Count > 0)
                bllservicos.Ptb_imagem(pic, this.Id_entidade);
            else
                return;

            ID_NACIONALIDADE = Convert.ToInt32(dt.Rows[0]["ID_PAIS"]);
            txtNacionalidade.Text = dt.Rows[0]["NACIONALIDADE"].ToString();
            txtIdentificacao.Text = dt.Rows[0]["DOCUMENTO"].ToString();
            txtContribuite.Text = dt.Rows[0]["CONTRIBUINTE"].ToString();
            txtNome.Text = dt.Rows[0]["NOME"].ToString();
            cbxIdentificao.EditValue = Convert.ToInt32(dt.Rows[0]["ID_TIPODOCUMENTO"]);

            TipoEntidade = dt.Rows[0]["TIPOENTIDADE"].ToString();

            // The "1000-10-10" value written by AddEntidadeSingular for a missing date is skipped
            // here, which leaves the picker empty.
            if (dt.Rows[0]["DATANASCIMENTO"].ToString() != "1000-10-10")
                dt_Nasc.Text = Convert.ToDateTime(dt.Rows[0]["DATANASCIMENTO"]).ToString("dd/MM/yyyy");
            Sexo = dt.Rows[0]["SEXO"].ToString();
            // The lookups are set by display text, which matches how AddEntidadeSingular stores
            // gender and civil status. A stored text not in the lookup's list selects no row.
            cbxGenero.Text = Sexo;
            EstadoCivil = dt.Rows[0]["ESTADOCIVIL"].ToString();
            cbxEstadoCivil.Text = dt.Rows[0]["ESTADOCIVIL"].ToString();
            ID_PROFISSAO = Convert.ToInt32(dt.Rows[0]["ID_PROFISSAO"]);
            txtProfissao.Text = dt.Rows[0]["PROFISSAO"].ToString();
            txtProfissao.Enabled = false;
            DataTable dt1 = BLL_membro.Dadosmembro(this.Id_entidade);

            if (dt1.Rows.Count > 0)
            {
                cbxbatizado.Text = dt1.Rows[0]["BATIZADO"].ToString();
                if (dt1.Rows[0]["DATABATISMO"].ToString() != "1000-10-10")
                    datbatismo.Text = dt1.Rows[0]["DATABATISMO"].ToString();

                // These ids feed the save methods. The text boxes get their descriptions from
                // listaFuncao and listaEstado, and stay unchanged when those return no row.
                ID_FUNCAOMEMBRO = Convert.ToInt32(dt1.Rows[0]["ID_FUNCAO"].ToString());
                ID_ESTADOMEMBRO = Convert.ToInt32(dt1.Rows[0]["ID_ESTADO"].ToString());
                DataTable dt4 = BLL_membro.listaFuncao(ID_FUNCAOMEMBRO);
                if (dt4.Rows.Count > 0)
                    txtfuncao.Text = dt4.Rows[0]["DESCRICAO"].ToString();

                cbxomunhao.Text = dt1.Rows[0]["COMUNHAO"].ToString();

                cbxIgreja.Text = dt1.Rows[0]["IGREJA"].ToString();

                if (string.IsNullOrEmpty(cbxIgreja.Text))
                {
                    ckCentral.Checked = false;
                }

                DataTable dt3 = BLL_membro.listaEstado(ID_ESTADOMEMBRO);
                if (dt3.Rows.Count > 0)
                    txtestado.Text = dt3.Rows[0]["DESCRICAO"].ToString();


            }

            DadosMorada();
            DadosContacto();

        }

        /// <summary>
        /// Picks the address mode from the number of stored rows. More than one row switches to
        /// list mode, and each row is added with five columns, the last being the hidden ID_MORADA
        /// that EditarMorada uses. One row goes to the inline fields and ID_MORADA. With zero rows
        /// the Rows[0] access throws, and the empty catch leaves the inline fields blank.
        /// </summary>
        void DadosMorada()
        {
            try
            {
                listViewMorada.Items.Clear();
                if (bllservicos.DadosMorada(Id_entidade).Rows.Count > 1)
                {
                    // DesativarEndereco sets Morada to true and shows the Morada tab before the
                    // rows are added.
                    DesativarEndereco();
                    foreach (DataRow dr in bllservicos.DadosMorada(Id_entidade).Rows)
                    {

                        ListViewItem lvi = new ListViewItem();

                        lvi.Text = dr["CIDADE"].ToString();
                        lvi.SubItems.Add(dr["RUA"].ToString());
                        lvi.SubItems.Add(dr["EDIFICIO"].ToString());
                        lvi.SubItems.Add(dr["CODIGOPOSTAL"].ToString());
                        lvi.SubItems.Add(dr["ID_MORADA"].ToString());

                        listViewMorada.Items.Add(lvi);



                    }
                   

                }
                else
                {
                
                    DataTable dt = bllservicos.DadosMorada(Id_entidade);
                    ID_MORADA = Convert.ToInt32(dt.Rows[0]["ID_MORADA"]);
                    txtCidade.Text = dt.Rows[0]["CIDADE"].ToString();
                    txtRua.Text = dt.Rows[0]["RUA"].ToString();
                    txtEdificio.Text = dt.Rows[0]["EDIFICIO"].ToString();
                    Morada = false;
                }

            }
            catch {
              
            }
        }

        /// <summary>
        /// Loads the stored contacts with the same row-count rule as DadosMorada. Rows added in
        /// list mode carry a third, hidden Id_Contacto column for EditarContacto.
        /// </summary>
        void DadosContacto()
        {
            try
            {
                listViewContacto.Items.Clear();
                // This uses the same one-versus-many rule as DadosMorada. With zero rows the
                // inline contact fields stay blank.
                if (bllEntidade.DadosContacto(Id_entidade).Rows.Count > 1)
                {
                    foreach (DataRow dr in bllEntidade.DadosContacto(Id_entidade).Rows)
                    {

                        ListViewItem lvi = new ListViewItem();

                        lvi.Text = dr["TIPO_CONTACTO"].ToString();
                        lvi.SubItems.Add(dr["DESCRICAO"].ToString());
                        lvi.SubItems.Add(dr["Id_Contacto"].ToString());

                        listViewContacto.Items.Add(lvi);
                    }

                    // List mode is set after the rows are added, which also disables the inline
                    // contact field.
                    DesativarContacto();

                }
                else
                {
                    DataTable dt = bllEntidade.DadosContacto(Id_entidade);
                    if (dt.Rows.Count > 0)
                    {
                        ID_CONTACTO = Convert.ToInt32(dt.Rows[0]["Id_contacto"]);
                        txtContacto.Text = dt.Rows[0]["DESCRICAO"].ToString();
                        TIPO_CONTACTO = dt.Rows[0]["TIPO_CONTACTO"].ToString();
                    }
                    // Zero or one stored contact keeps the inline mode, with ID_CONTACTO kept for
                    // Editar.
                    Contacto = false;

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Selects the tab whose Name equals the argument, searching the pages in order. An unknown
        /// name leaves the current tab selected.
        /// </summary>
        private void SelectTabPagina(string SelecionarTabPage)
        {

            for (int i = 0; i < xtraTabControl1.TabPages.Count; i++)


                if (xtraTabControl1.TabPages[i].Name == SelecionarTabPage)
                {

                    xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[i];

                    break;

                }
        }

        /// <summary>
        /// Adds a contact row with only type and description, so it has no hidden id column, and
        /// switches contacts to list mode on the Contactos tab.
        /// </summary>
        public void AddContacto(string tipo, string descricao)
        {

            string[] contacto = { tipo, descricao };
            var lvi = new ListViewItem(contacto);
            listViewContacto.Items.Add(lvi);
            DesativarContacto();

        }



        void Maxdate()
        {
            // The database date string is converted with the current culture's date rules.
            dt_Nasc.Properties.MaxValue = Convert.ToDateTime(suporte.data_BD());

        }

        void CarregarEstadoCivil()
        {

            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("EstadoCivil", typeof(string));
            dt.Rows.Add(1, "SOLTEIRO ");
            dt.Rows.Add(2, "CASADO");
            dt.Rows.Add(3, "DIVORCIADO");
            dt.Rows.Add(4, "VIÚVO");
        }

        void Entidade()
        {

            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("Entidade", typeof(string));
            dt.Rows.Add(1, "SINGULAR ");
            dt.Rows.Add(2, "COLECTIVA");
        }

        /// <summary>
        /// Binds the identification-type lookup with codes 1 and 2 and no placeholder row. Its
        /// EditValue stays null until the user picks one, which is what Cadastrar and Editar test.
        /// </summary>
        void TipoIdentificacao()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("Identificacao", typeof(string));
            dt.Rows.Add(1, "BILHETE DE IDENTIDADE ");
            dt.Rows.Add(2, "PASSAPORTE");




            cbxIdentificao.Properties.DataSource = dt;
            cbxIdentificao.Properties.DisplayMember = "Identificacao";
            cbxIdentificao.Properties.ValueMember = "Codigo";
        }

        /// <summary>
        /// Fills the church combo with the DESCRICAO of every row returned. An exception is ignored
        /// and leaves the combo with whatever items were added before it.
        /// </summary>
        public void CarregarIgreja()
        {
            try
            {
                cbxIgreja.Properties.Items.Clear();

                DataTable dt = bllEntidade.EntidadeIgreja();

                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    cbxIgreja.Properties.Items.Add(dt.Rows[i]["DESCRICAO"].ToString());

                }
            }
            catch (Exception)
            {
            }
        }


        void Genero()
        {


            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("Genero", typeof(string));
            dt.Rows.Add(1, "MASCULINO ");
            dt.Rows.Add(2, "FEMININO");
        }



        /// <summary>
        /// Appends an address row with four columns and no id, so EditarMorada treats it as a new
        /// address. An empty postal code becomes "N/D", while the inline path stores "N/P". A
        /// non-null city also switches addresses to list mode.
        /// </summary>
        public void AddMorada(string Cidade, string Rua, string Casa, string CaixaPostal)
        {

            if (CaixaPostal == "")
                CaixaPostal = "N/D";

            string[] row = { Cidade, Rua, Casa, CaixaPostal };
            var lvi = new ListViewItem(row);


            if (row[0] != null)
            {
                listViewMorada.Items.Add(lvi);
                DesativarEndereco();

            }
        }

        #region botoes

        private void btn_PequisarNacionalidade_Click(object sender, EventArgs e)
        {

            // The dialog is modal. After it closes, its ID_PAIS and DESCFRICAO_PAIS are copied
            // whatever way it was closed.
            frmPesquisarGeral form = new frmPesquisarGeral("NACIONALIDADE");
            form.ShowDialog();
            ID_NACIONALIDADE = form.ID_PAIS;
            txtNacionalidade.Text = form.DESCFRICAO_PAIS;


        }


        private void btnPesquisarProfissao_Click(object sender, EventArgs e)
        {

            frmPesquisarGeral form = new frmPesquisarGeral("PROFISSÃO");
            form.ShowDialog();
            ID_PROFISSAO = form.ID_PROFISSAO;


        }

        private void btnPesquiarHabilitacacao_Click(object sender, EventArgs e)
        {
            frmPesquisarGeral form = new frmPesquisarGeral("HABILITACAO");
            form.ShowDialog();
            ID_HABILITACAO = form.ID_HABILITACAO;

        }



        void ReloadGrid()
        {

            this.Dispose();
        }


        private void btnCancelar_ItemClick(object sender, ItemClickEventArgs e)

        {
            this.Dispose();
        }



        /// <summary>
        /// Opens the address dialog modally and adds a row only when a city was entered. btnMorada
        /// on the first tab does the same.
        /// </summary>
        private void btnNovoMorada_Click(object sender, EventArgs e)
        {
            frm_CadMorada form = new frm_CadMorada();
            form.ShowDialog();


            if (form.Cidade != "")
            {
                AddMorada(form.Cidade, form.Rua, form.Casa, form.CaixaPostal);

            }
        }



        /// <summary>
        /// The chosen file is loaded into a Bitmap and shown stretched in pic. The save methods
        /// convert pic.Image to bytes with ConvertImageToBytes.
        /// </summary>
        private void btnImagem_Click(object sender, EventArgs e)
        {
            using (var ofd = new OpenFileDialog
            {
                Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg; *.jpeg; *.gif; *.bmp; *.png"
            })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    pic.Image = (Image)new Bitmap(ofd.FileName);
                }
            }
        }

        private void btnNovaEmpresa_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// In edit mode, batismo, communion and function are required only while their editors are
        /// enabled. The other checks switch to the first tab where the field is, and Editar repeats
        /// its own checks after these. New members go straight to Cadastrar.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {

            if (cadastra == false)
            {
                  if (cbxbatizado.Enabled == true && cbxbatizado.Text == "")
                {
                    XtraMessageBox.Show("Campo Batismo Obrigatório");

                }
                else if (cbxomunhao.Enabled == true && cbxomunhao.Text == "")
                {
                    XtraMessageBox.Show("Campo Comunhão Obrigatório");
                }
                else if (txtfuncao.Enabled == true && txtfuncao.Text == "")
                {
                    XtraMessageBox.Show("Campo Função Obrigatório");

                }
                else if (cbxEstadoCivil.EditValue.ToString() == "0")
                {
                    XtraMessageBox.Show("Selecione o Estado Civil");
                    SelectTabPagina("xtraTabPage1");
                }
                else if (txtestado.Text == "")
                {
                    XtraMessageBox.Show("Campo Estado Obrigatório");

                }
                else if (cbxGenero.EditValue.ToString() == "0")
                {
                    XtraMessageBox.Show("Selecione o Gênero");
                    SelectTabPagina("xtraTabPage1");
                }
                else if (txtProfissao.Text == string.Empty)
                {
                    XtraMessageBox.Show("Campo Profissão obrigatório");
                    SelectTabPagina("xtraTabPage1");
                }
                else
                {
                    Editar();
                }
            }
            else
            {
                Cadastrar();
            }	

        }

        /// <summary>
        /// Disposes the form without saving anything.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        #endregion



        /// <summary>
        /// Opens the contact dialog modally. Nothing is read back from it here; in this form,
        /// contact rows are added by DadosContacto and the public AddContacto.
        /// </summary>
        private void btnContacto_Click(object sender, EventArgs e)
        {
            frm_AddContacto form = new frm_AddContacto("MEMBRO");
            form.ShowDialog();
        }



        /// <summary>
        /// Returns addresses to inline mode: it re-enables the inline fields and the address
        /// button, and removes every row from the address list.
        /// </summary>
        private void AtivarEndereco()
        {   SelectTabPagina("xtraTabPage1");
            Morada = false;
            txtCidade.Enabled = true;
            btnMorada.Enabled = true;
            txtCidade.Enabled = true;
            txtEdificio.Enabled = true;
            txtRua.Enabled = true;
            listViewMorada.Items.Clear();
        }

        /// <summary>
        /// Switches addresses to list mode, shows the Morada tab and disables the inline address
        /// fields and their button, so the list becomes the only source for saving.
        /// </summary>
        private void DesativarEndereco()
        {    SelectTabPagina("xtraTabPage6");
            Morada = true;
            txtCidade.Enabled = false;
            btnMorada.Enabled = false;
            txtEdificio.Enabled = false;
            txtRua.Enabled = false;
          


            // Switching to list address mode also empties the contact list when it is not in use.
            if (Contacto == false)
                listViewContacto.Items.Clear();



        }

        /// <summary>
        /// Returns contacts to inline mode. Unlike AtivarEndereco, it leaves the contact list rows
        /// in place.
        /// </summary>
        private void AtivarContacto()
        {
            SelectTabPagina("xtraTabPage1");
            Contacto = false;

            txtContacto.Enabled = true;
            btnContacto.Enabled = true;
        }

        /// <summary>
        /// Switches contacts to list mode, shows the Contactos tab and disables the inline contact
        /// field and its button.
        /// </summary>
        private void DesativarContacto()
        {
            SelectTabPagina("xtraTabPage4");
            Contacto = true;
           

            txtContacto.Enabled = false;
            btnContacto.Enabled = false;
        }


        /// <summary>
        /// Shows the Morada tab only when it has rows. TabContacto does the same for contacts.
        /// </summary>
        public void TabMorada()
        {
            if (listViewMorada.Items.Count > 0)
            {
                SelectTabPagina("xtraTabPage6");

            }
        }

        public void TabContacto()
        {
            if (listViewContacto.Items.Count > 0)
            {
                SelectTabPagina("xtraTabPage4");

            }
        }

        private void btnMorada_Click(object sender, EventArgs e)
        {
            frm_CadMorada form = new frm_CadMorada();
            form.ShowDialog();


            if (form.Cidade != "")
            {
                AddMorada(form.Cidade, form.Rua, form.Casa, form.CaixaPostal);

            }
        }

        /// <summary>
        /// Bound to the address tab's Cancel button. It drops all listed addresses and goes back to
        /// inline mode.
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
            frm_AddContacto form = new frm_AddContacto("MEMBRO");
            form.ShowDialog();
        }



        private void txtIdentificacao_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the nationality to the fixed text and id 1 without opening the search dialog.
        /// </summary>
        private void btnAO_Click(object sender, EventArgs e)
        {
            txtNacionalidade.Text = "ANGOLA";
            ID_NACIONALIDADE = 1;
            txtNacionalidade.Enabled = false;
        }

        /// <summary>
        /// The function dialog returns its code as a string. An empty code means nothing was
        /// chosen; otherwise the code is parsed into ID_FUNCAOMEMBRO and its description is shown.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            frmaddfuncaoigreja form = new frmaddfuncaoigreja(true);
            form.ShowDialog();
            if (form.codigo != "")
            {

                ID_FUNCAOMEMBRO = Convert.ToInt32(form.codigo);
                txtfuncao.Text = form.descricao;
            }
        }

        /// <summary>
        /// Bound to txtfuncao. A function must be set before the baptism choice and date can be
        /// edited; clearing it disables both.
        /// </summary>
        private void txtseguradora_EditValueChanged(object sender, EventArgs e)
        {
            if (txtfuncao.Text != "")
            {
                datbatismo.Enabled = cbxbatizado.Enabled = true;

            }
            else
            {
                datbatismo.Enabled = cbxbatizado.Enabled = false;
            }
        }

        /// <summary>
        /// The baptism date is editable only when "SIM" is selected. Any other choice disables it
        /// without clearing its value.
        /// </summary>
        private void cbxbatizado_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxbatizado.Text == "SIM")
                datbatismo.Enabled = true;
            else
                datbatismo.Enabled = false;
        }

        /// <summary>
        /// Same pattern as the function dialog: a non-empty code sets the member state id and its
        /// description.
        /// </summary>
        private void btnestado_Click(object sender, EventArgs e)
        {
            frmestadomembro form = new frmestadomembro(true);
            form.ShowDialog();
            if (form.codigo != "")
            {
                txtestado.Text = form.descricao;
                ID_ESTADOMEMBRO = Convert.ToInt32(form.codigo);

            }
        }

        /// <summary>
        /// Also goes back through AtivarEndereco, so it removes every address row, not only a
        /// selected one.
        /// </summary>
        private void btnEliminarMorada_Click(object sender, EventArgs e)
        {

            AtivarEndereco();
        }

        /// <summary>
        /// Bound to the profession Buscar button. The id and text change only when the dialog
        /// returns a non-empty description.
        /// </summary>
        private void btnPesquisarProfissao_Click_1(object sender, EventArgs e)
        {
            frm_Geral form = new frm_Geral("PROFISSÃO");
            form.ShowDialog();
            if (form._DESCRICAO != "")
            {
                ID_PROFISSAO = form._ID_CODIGO;
                txtProfissao.Text = form._DESCRICAO;
            }
        }

        /// <summary>
        /// A ticked central-church box disables the church combo, and the save methods then store
        /// an empty church.
        /// </summary>
        private void ckCentral_CheckedChanged(object sender, EventArgs e)
        {
            if (ckCentral.Checked)
                cbxIgreja.Enabled = false;
            else
                cbxIgreja.Enabled = true;
        }

        /// <summary>
        /// Rejects every key, so a church can only be chosen from the list filled by
        /// CarregarIgreja.
        /// </summary>
        private void cbxIgreja_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
    }
}
