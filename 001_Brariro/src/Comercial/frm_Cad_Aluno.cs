/*
 * Runs the student registration form: it shows a student's personal data, documents, contacts and
 * addresses, and saves them through the BLL classes. The constructors pick new, edit or view mode
 * and set ID, and Load (frm_CadFornecedor_Load) reloads the stored data through getDadosEdicao,
 * which turns the save button caption into "Editar" when ID is above zero. btnGrvar_Click checks
 * the caption to choose between the insert path (entity, documents, addresses, contacts) and the
 * edit path (entity, documents, addresses). The lookups and sub-forms fill the ID_* fields and the
 * three ListViews, and the save code reads those back. A successful save ends in limpar, which
 * refreshes the candidate list form if it is open and disposes this form.
 */
using BLL;
using BLL.Escolar;
using BLL.Modulo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Brariro.Armazem;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public partial class frm_Cad_Aluno : DevExpress.XtraEditors.XtraForm
    {
        //INSTANCIAS:
        BLL_sms bllsms = new BLL_sms();
        /// <summary>
        /// Source of the date string used as the initial birth date in the new-record constructor
        /// and as the birth date's maximum in Load.
        /// </summary>
        DAL.Configuracao.DAL_suporte Suporte = new DAL.Configuracao.DAL_suporte();
        BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        BLL.Escolar.BLL_Classe bLL_Classe = new BLL.Escolar.BLL_Classe();
        BLL.Escolar.BLL_Periodo_Escolar bLL_Periodo_Escolar = new BLL.Escolar.BLL_Periodo_Escolar();
        BLL.Escolar.BLL_Candidato bLL_Candidato = new BLL.Escolar.BLL_Candidato();
        BLL.Comercial.BLL_Habilitacao bLL_Habilitacao = new BLL.Comercial.BLL_Habilitacao();
        BLL.Comercial.BLL_Profissao bLL_Profissao = new BLL.Comercial.BLL_Profissao();
        BLL.Comercial.BLL_Nacionalidade bLL_Nacionalidade = new BLL.Comercial.BLL_Nacionalidade();
        BLL.Escolar.BLL_Curso bLL_Curso = new BLL.Escolar.BLL_Curso();
        /// <summary>
        /// Shared parameter object: listDadosAuxProfessor sets its ID_PROFESSOR for queries, and
        /// the document and contact save loops overwrite its TIPO, NUMERO, DESCRICAO and date
        /// fields row by row, so values left by one use are still there in the next.
        /// </summary>
        MODEL.Escolar.DTO_Professor dTO_Professor = new MODEL.Escolar.DTO_Professor();
        BLL.Comercial.BLL_Entidade bllEntidade = new BLL.Comercial.BLL_Entidade();
        /// <summary>
        /// Kept for the life of the form, so a second click on Gravar after a failed save
        /// overwrites the same object; ID_ENTIDADE is set only on the edit path.
        /// </summary>
        MODEL.Comercial.DTO_Entidade dtoEntidade = new MODEL.Comercial.DTO_Entidade();
        /// <summary>
        /// Holds the TipoEntidade argument and is shown in the edit success message, e.g. "ALUNOS
        /// Editado Com Sucesso!".
        /// </summary>
        string Operacao = "";
        /// <summary>
        /// Public selection fields that code outside the class can set before calling the matching
        /// GetDados method; the save code reads the ID_* values, not the text boxes.
        /// </summary>
        public string DESCFRICAO_PAIS;
        public int ID_PAIS;
        public int ID_PROFISSAO;
        public string PROFISSAO;
        public int ID_HABILITACAO;
        public string HABILITACAO;
        public int ID_ENCARREGADO;
        public string ENCARREGADO;
        public int ID_CURSO;
        public string DESCRICAO_CURSO;

        /// <summary>
        /// Entity id of the student being shown; a value above zero is what makes getDadosEdicao
        /// load the record and switch the form to edit mode.
        /// </summary>
        public int ID;
        /// <summary>
        /// Set in Load and cleared in FormClosing, so Instancia returns a form only while one is
        /// open.
        /// </summary>
        private static frm_Cad_Aluno _instancia;

        /// <summary>
        /// New-record constructor; an id above zero still leads to an edit, because Load calls
        /// getDadosEdicao after ID has been set here.
        /// </summary>
        public frm_Cad_Aluno(string TipoEntidade, int id)
        {
            InitializeComponent();
            Brariro.CL_TraduzirForm.RenameComponents(this);
            //Iniciando Datas ao momento de imsersão:
            dt_Nasc.Text = Suporte.data_BD();
            Operacao = TipoEntidade;
            if (TipoEntidade == "ALUNOS")
            {
                this.Text = "CADASTRO DE ALUNOS";
                this.lblTitulo.Text = TipoEntidade;
            }
            CarregarEstadoCivil();
            // ID is set last, but that is enough because nothing in this constructor reads it;
            // getDadosEdicao runs later from Load.
            ID = id;
        }
        /// <summary>
        /// Edit constructor: it loads the record here and again in Load; the second load replaces
        /// the text fields and clears each list before refilling it, so no rows are duplicated.
        /// </summary>
        public frm_Cad_Aluno(string TipoEntidade, MODEL.Comercial.DTO_Entidade dto)
        {
            InitializeComponent();
            Brariro.CL_TraduzirForm.RenameComponents(this);
            CarregarEstadoCivil();
            Operacao = TipoEntidade;
            if (TipoEntidade == "ALUNOS")
            {
                this.Text = "EDITAR DE ALUNO";
                this.lblTitulo.Text = TipoEntidade;
            }
            this.ID = dto.ID_ENTIDADE;
            getDadosEdicao();
        }
        /// <summary>
        /// View-only constructor; the extra string argument is only used to pick this overload.
        /// </summary>
        public frm_Cad_Aluno(string TipoEntidade, MODEL.Comercial.DTO_Entidade dto, string V)
        {
            InitializeComponent();
            Brariro.CL_TraduzirForm.RenameComponents(this);
            CarregarEstadoCivil();
            Operacao = TipoEntidade;
            if (TipoEntidade == "ALUNOS")
            {
                this.Text = "VER DE ALUNO";
                this.lblTitulo.Text = TipoEntidade;
            }
            this.ID = dto.ID_ENTIDADE;
            getDadosEdicao();

            // Load later calls getDadosEdicao, which sets the caption back to "Editar", but the
            // button stays disabled, so nothing can be saved.
            btnGrvar.Enabled = false;
            btnGrvar.Text = "";
        }
        /// <summary>
        /// Gives other forms the open instance, or null before Load and after FormClosing.
        /// </summary>
        public static frm_Cad_Aluno Instancia
        {
            get
            {
                return _instancia;
            }
        }

        /// <summary>
        /// Does nothing when ID is zero or negative, so the form stays in insert mode with the
        /// "Gravar" caption from the designer.
        /// </summary>
        private void getDadosEdicao()
        {
            if (ID > 0)
            {

                btnGrvar.Text = "Editar";
                DataTable dt = bLL_Candidato.BuscarDadosEdicaoCandidato(ID);
                // Each row overwrites the same controls, so if the query returns several rows the
                // last one wins; zero rows leave the fields as they were.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //DADOS PRINCIPAIS:
                    txtNomeCandidato.Text = dt.Rows[i]["NOME"].ToString();
                    txtNomePai.Text = dt.Rows[i]["nomePai"].ToString();
                    txtNomeMae.Text = dt.Rows[i]["nomeMae"].ToString();
                    // A non-numeric or empty CodEncarregado makes Convert.ToInt32 throw, and the
                    // exception reaches the constructor or Load.
                    ID_ENCARREGADO = Convert.ToInt32(dt.Rows[i]["CodEncarregado"].ToString());
                    txtEncarregado.Text = bLL_Candidato.buscarEncarregado(ID_ENCARREGADO);
                    // Habilitação, profissão and nacionalidade are each fetched twice, once for
                    // the id kept in a field for saving and once for the text shown, both keyed by
                    // CodEntidade.
                    ID_HABILITACAO = bLL_Habilitacao.ListarHabilitacoesCandidatoIDHabilitacoes(Convert.ToInt32(dt.Rows[i]["CodEntidade"].ToString()));
                    txtHabilitacoes.Text = bLL_Habilitacao.ListarHabilitacoesCandidato(Convert.ToInt32(dt.Rows[i]["CodEntidade"].ToString()));
                    ID_PROFISSAO = bLL_Profissao.ListarProfissaoCandidatoID(Convert.ToInt32(dt.Rows[i]["CodEntidade"].ToString()));
                    txtProfissao.Text = bLL_Profissao.ListarProfissaoCandidatoDescricao(Convert.ToInt32(dt.Rows[i]["CodEntidade"].ToString()));

                    ID_PAIS = bLL_Nacionalidade.NacionalidadeCandidatoID(Convert.ToInt32(dt.Rows[i]["CodEntidade"].ToString()));
                    txtNacionalidade.Text = bLL_Nacionalidade.NacionalidadeCandidatoDescricao(Convert.ToInt32(dt.Rows[i]["CodEntidade"].ToString()));

                    txtContribuite.Text = dt.Rows[i]["CONTRIBUINTE"].ToString();
                    // The birth date, gender and civil status are restored by their text, so they
                    // must match the text the save path stores, e.g. GENERO is saved from
                    // cbxGenero.Text.
                    dt_Nasc.Text = bLL_Candidato.buscarDataNascimento(Convert.ToInt32(dt.Rows[i]["CodEntidade"].ToString()));
                    cbxGenero.Text = bLL_Candidato.buscarGenero(Convert.ToInt32(dt.Rows[i]["CodEntidade"].ToString()));
                    cbxEstadoCivil.Text = bLL_Candidato.buscarEstadoCivil(Convert.ToInt32(dt.Rows[i]["CodEntidade"].ToString()));

                    CarregarClasse();
                    bLL_Candidato.Ptb_imagem(picLogo, Convert.ToInt32(dt.Rows[i]["CodEntidade"].ToString()));
                    // Loads the address, contact and document lists for the same CodEntidade.
                    listDadosAuxProfessor(Convert.ToInt32(dt.Rows[i]["CodEntidade"].ToString()));
                }

            }
        }
        /// <summary>
        /// Each list is cleared before it is filled, which makes repeated calls safe. Stored rows
        /// get a hidden id column (width 0 in the designer), and the remove and edit code uses it
        /// to tell stored rows from rows added in this session.
        /// </summary>
        public void listDadosAuxProfessor(int ID)
        {
            listViewMorada.Items.Clear();
            DataTable dtDadosMoradaCandidato = bLL_Candidato.BuscarMoradaCandidato(ID);
            for (int i = 0; i < dtDadosMoradaCandidato.Rows.Count; i++)
            {
                ListViewItem i_001 = new ListViewItem();
                //ADICIONAR OS ITENS NO LISTVIEW
                i_001 = listViewMorada.Items.Add(dtDadosMoradaCandidato.Rows[i]["CIDADE"].ToString());
                i_001.SubItems.Add(dtDadosMoradaCandidato.Rows[i]["RUA"].ToString());
                i_001.SubItems.Add(dtDadosMoradaCandidato.Rows[i]["EDIFICIO"].ToString());
                i_001.SubItems.Add(dtDadosMoradaCandidato.Rows[i]["CODIGOPOSTAL"].ToString());
                // Address id goes to column 4; rows with fewer than five columns are treated as
                // new by EditarMorada and removerItemMorada.
                i_001.SubItems.Add(dtDadosMoradaCandidato.Rows[i]["ID_MORADA"].ToString());
            }
            listViewContacto.Items.Clear();

            // The candidate's entity id is passed through the shared DTO's ID_PROFESSOR field for
            // both the contact and the document queries.
            dTO_Professor.ID_PROFESSOR = ID;
            DataTable dtDadosContactoCandidato = bLL_Candidato.ListarCandidatoContactos(dTO_Professor);
            for (int i = 0; i < dtDadosContactoCandidato.Rows.Count; i++)
            {
                ListViewItem i_002 = new ListViewItem();
                //ADICIONAR OS ITENS NO LISTVIEW
                i_002 = listViewContacto.Items.Add(dtDadosContactoCandidato.Rows[i]["TIPO"].ToString());
                i_002.SubItems.Add(dtDadosContactoCandidato.Rows[i]["DESCRICAO"].ToString());
                // Contact rows loaded here have three columns, with the stored contact id in
                // column 2.
                i_002.SubItems.Add(dtDadosContactoCandidato.Rows[i]["ID_CANDIDATO_CONTACTO"].ToString());
            }

            listViewDocumento.Items.Clear();
            dTO_Professor.ID_PROFESSOR = ID;
            DataTable dtDadosDocCandidato = bLL_Candidato.ListarCandidatoDocumentos(dTO_Professor);
            for (int i = 0; i < dtDadosDocCandidato.Rows.Count; i++)
            {
                ListViewItem i_003 = new ListViewItem();
                //ADICIONAR OS ITENS NO LISTVIEW
                i_003 = listViewDocumento.Items.Add(dtDadosDocCandidato.Rows[i]["TIPO"].ToString());
                i_003.SubItems.Add(dtDadosDocCandidato.Rows[i]["NUMERO"].ToString());
                i_003.SubItems.Add(dtDadosDocCandidato.Rows[i]["EMISSAO"].ToString());
                i_003.SubItems.Add(dtDadosDocCandidato.Rows[i]["VALIDADE"].ToString());
                // Document id in column 4; rows added through AddDocumento have only four columns,
                // which is fine because GravarDocumentosCandidato deletes and re-registers every
                // document.
                i_003.SubItems.Add(dtDadosDocCandidato.Rows[i]["ID_DOCUMENTOS_CANDIDATO"].ToString());
            }
        }
        private void CarregarClasse()
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void GetDadosCurso()
        {
        }
        private void validar()
        {
        }
        /// <summary>
        /// Registers the instance, fills the gender lookup (civil status is filled in the
        /// constructors), reloads the record when ID is above zero, then caps the birth date at the
        /// date from data_BD so no future date can be picked.
        /// </summary>
        private void frm_CadFornecedor_Load(object sender, EventArgs e)
        {
            _instancia = this;
            Genero();
            validar();
            CarregarPeriodo();
            getDadosEdicao();
            this.Icon = BLL.Modulo.BLL_icon.Icon();
            //Data Máxima
            dt_Nasc.Properties.MaxValue = Convert.ToDateTime(Suporte.data_BD());
            // AllowHtmlStringInCaption must be on for the <color> tag to render as a red asterisk
            // instead of showing as literal text. Load runs once per form, so each caption gets
            // one asterisk, and any error here is swallowed without stopping the form.
            try
            {
                layoutControlItem10.AllowHtmlStringInCaption = true;//ENE NOME ALUNO
                layoutControlItem10.Text = layoutControlItem10.Text + "<color=Red>" + "*" + "</color>";

                layoutControlItem11.AllowHtmlStringInCaption = true;//ENE CONTRIBUINTE
                layoutControlItem11.Text = layoutControlItem11.Text + "<color=Red>" + "*" + "</color>";

                layoutControlItem7.AllowHtmlStringInCaption = true;//ENE HABILITAÇÕES
                layoutControlItem7.Text = layoutControlItem7.Text + "<color=Red>" + "*" + "</color>";

                layoutControlItem8.AllowHtmlStringInCaption = true;//ENE PROFISSÃO
                layoutControlItem8.Text = layoutControlItem8.Text + "<color=Red>" + "*" + "</color>";

                layoutControlItem9.AllowHtmlStringInCaption = true;//ENE NACIONALIDADE
                layoutControlItem9.Text = layoutControlItem9.Text + "<color=Red>" + "*" + "</color>";

                layoutControlItem12.AllowHtmlStringInCaption = true;//ENE DATA NASCIMENTO
                layoutControlItem12.Text = layoutControlItem12.Text + "<color=Red>" + "*" + "</color>";

                layoutControlItem44.AllowHtmlStringInCaption = true;//ENE GENERO
                layoutControlItem44.Text = layoutControlItem44.Text + "<color=Red>" + "*" + "</color>";

                layoutControlItem45.AllowHtmlStringInCaption = true;//ENE ENCARREGADO
                layoutControlItem45.Text = layoutControlItem45.Text + "<color=Red>" + "*" + "</color>";

                layoutControlItem4.AllowHtmlStringInCaption = true;//ENE ESTADO CIVIL
                layoutControlItem4.Text = layoutControlItem4.Text + "<color=Red>" + "*" + "</color>";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A second save path that writes the entity and its addresses only. Unlike btnGrvar_Click,
        /// it requires the father's and mother's names, does not check the student's name, stores
        /// the civil status as its numeric code, and sets IDENTIFICACAO to "N/D".
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BLL.Comercial.BLL_Entidade _entidade = new BLL.Comercial.BLL_Entidade();
            MODEL.Comercial.DTO_Entidade _DTOentidade = new MODEL.Comercial.DTO_Entidade();
            // Checks run in order and only the first empty field is reported; an empty address
            // list also switches to the Morada tab.
            if (txtContribuite.Text == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Campo  Contribuinte Obrigatório");
            }
            else if (dt_Nasc.Text == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Campo  Data de Nascimento Obrigatório");
            }
            else if (cbxEstadoCivil.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Campo  Estado Civil Obrigatório");
            }
            else if (cbxGenero.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Campo  Genero Obrigatório");
            }
            else if (txtHabilitacoes.Text == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Campo  habilitações Obrigatório");
            }
            else if (txtProfissao.Text == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Campo  Profissão Obrigatório");
            }
            else if (txtProfissao.Text == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Campo  Profissão Obrigatório");
            }
            else if (txtNomePai.Text == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Campo  Pai Obrigatório");
            }
            else if (txtNomeMae.Text == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Campo  Mãe Obrigatório");
            }
            else if (listViewMorada.Items.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("É Obrigatório Inserir um Endereço Válido");
                SelectTabPagina("xtraTabPage6");
            }
            else
            {

                _DTOentidade.NOME = txtNomeCandidato.Text;
                _DTOentidade.nomePai = txtNomePai.Text;
                _DTOentidade.nomeMae = txtNomeMae.Text;
                _DTOentidade.CONTRIBUINTE = txtContribuite.Text;
                _DTOentidade.TIPO_ENTIDADE = "SINGULAR";
                _DTOentidade.ID_NACIONALIDADE = ID_PAIS;
                _DTOentidade.DT_NASC = Convert.ToDateTime(dt_Nasc.Text).ToString("yyyy-MM-dd");
                _DTOentidade.ID_HABILITACAO = ID_HABILITACAO;
                _DTOentidade.ID_PROFISSAO = ID_PROFISSAO;
                _DTOentidade.GENERO = cbxGenero.Text;
                // EditValue is the lookup's ValueMember, i.e. the Codigo column, e.g. 2 for
                // "CASADO".
                _DTOentidade.ESTADO_CIVIL = Convert.ToInt32(cbxEstadoCivil.EditValue);

                _DTOentidade.IDENTIFICACAO = "N/D";

                //DADOS DE ENCARREGADO PREENCHIDO NA TELA DE INSERÇÃO PARA QUE PASSE PARA EDIÇÃO
                _DTOentidade.ID_ENCARREGADO = ID_ENCARREGADO;

                // Addresses are written only after the entity insert succeeds, and the success
                // message needs at least one address to be saved.
                if (_entidade.AddEntidadeCandidato(_DTOentidade))
                {
                    if (AddMorada() > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Candidato Cadastrado Com Sucesso!");
                        limpar();
                    }
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show("Erro  Candidato");
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro no Cadastramento do Candidato");
            }
        }
        /// <summary>
        /// Returns 1 if at least one address insert succeeded and 0 otherwise. An exception shows
        /// its message and returns whatever had been reached so far.
        /// </summary>
        private int AddMorada()
        {
            int controlo = 0;
            BLL.Comercial.BLL_Entidade _entidade = new BLL.Comercial.BLL_Entidade();
            // Read once before the loop so every address goes to the same entity id; this depends
            // on being called right after the entity insert.
            int ID_PAI = _entidade.GetLastID();

            try
            {
                foreach (ListViewItem i_001 in listViewMorada.Items)
                {
                    MODEL.Comercial.DTO_Morada _DTOMorada = new MODEL.Comercial.DTO_Morada();
                    _DTOMorada.CIDADE = i_001.SubItems[0].Text;
                    _DTOMorada.RUA = i_001.SubItems[1].Text;
                    _DTOMorada.EDIFICIO = i_001.SubItems[2].Text;
                    _DTOMorada.CODIGO_POSTAL = i_001.SubItems[3].Text;
                    _DTOMorada.ID_ENTIDADE = ID_PAI;

                    // Columns 0 to 3 map to city, street, building and postal code; a hidden id
                    // column, if present, is ignored here.
                    if (_entidade.AddMorada(_DTOMorada))
                        controlo = 1;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            return controlo;
        }
        /// <summary>
        /// Sends each contact row's type and text through BLL_Entidade.AddContacto and returns 1 if
        /// any call succeeded; errors are swallowed and give the current value.
        /// </summary>
        private int AddContacto()
        {
            int controlo = 0;
            BLL.Comercial.BLL_Entidade _entidade = new BLL.Comercial.BLL_Entidade();
            try
            {
                foreach (ListViewItem i_001 in listViewContacto.Items)
                {
                    MODEL.Comercial.DTO_Entidade _DTOMorada = new MODEL.Comercial.DTO_Entidade();
                    _DTOMorada.TipoContacto = i_001.SubItems[0].Text;
                    _DTOMorada.Contacto = i_001.SubItems[1].Text;

                    if (_entidade.AddContacto(_DTOMorada))
                    {
                        controlo = 1;
                        // The contact list is cleared right after the first successful insert.
                        listViewContacto.Items.Clear();
                    }

                }
            }
            catch { }
            return controlo;
        }
        /// <summary>
        /// Resets the main fields, returns to the first tab, refreshes the candidate list form if
        /// one is open, and then disposes this form, so every successful save closes it.
        /// </summary>
        private void limpar()
        {
            listViewMorada.Items.Clear();
            txtNomePai.Text = "";
            txtContribuite.Text = "";
            dt_Nasc.Properties.NullText = "DD/MM/YYYY";
            cbxEstadoCivil.Text = "--Selecionar--";
            cbxGenero.Text = "--Selecionar--";
            txtHabilitacoes.Text = "";
            txtProfissao.Text = "";

            txtNacionalidade.Text = "";
            SelectTabPagina("xtraTabPage1");
            // frmListaCandidatos.Instancia is null when that form is not open, and then no refresh
            // happens.
            frmListaCandidatos _Instancia = frmListaCandidatos.Instancia;
            if (_Instancia != null)
                _Instancia.listadados();

            this.Dispose();
        }
        /// <summary>
        /// Matches by control Name, e.g. "xtraTabPage6" is the Morada tab; an unknown name leaves
        /// the selection unchanged.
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
        /// These four methods copy a public text field into its box and lock the box, so the
        /// matching ID_* field must already be set by the caller for the save to use the right id.
        /// </summary>
        public void GetDadosPais()
        {
            txtNacionalidade.Text = DESCFRICAO_PAIS;
            txtNacionalidade.Enabled = false;
        }
        public void GetDadosHabilitacao()
        {
            txtHabilitacoes.Text = HABILITACAO;
            txtHabilitacoes.Enabled = false;
        }
        public void GetDadosProfissao()
        {
            txtProfissao.Text = PROFISSAO;
            txtProfissao.Enabled = false;
        }
        public void GetDadosEncarregado()
        {
            txtEncarregado.Text = ENCARREGADO;
            txtEncarregado.Enabled = false;
        }
        /// <summary>
        /// Builds an in-memory lookup table: Codigo becomes EditValue and EstadoCivil the shown
        /// text, so Text and EditValue give two forms of the same choice.
        /// </summary>
        private void CarregarEstadoCivil()
        {
            //Definir o datatable
            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("EstadoCivil", typeof(string));


            //Definir os valores
            dt.Rows.Add(new object[] { 1, "SOLTEIRO " });
            dt.Rows.Add(new object[] { 2, "CASADO" });
            dt.Rows.Add(new object[] { 3, "DIVORCIADO" });
            dt.Rows.Add(new object[] { 4, "VIÚVO" });

            // DataSource is set before the Display and Value members, which both name columns of
            // this table.
            cbxEstadoCivil.Properties.DataSource = dt;
            cbxEstadoCivil.Properties.DisplayMember = "EstadoCivil";
            cbxEstadoCivil.Properties.ValueMember = "Codigo";
        }
        /// <summary>
        /// Same pattern as CarregarEstadoCivil, run from Load; the save path stores the shown text,
        /// not the Codigo.
        /// </summary>
        private void Genero()
        {
            //Definir o datatable
            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("Genero", typeof(string));


            //Definir os valores
            dt.Rows.Add(new object[] { 1, "MASCULINO " });
            dt.Rows.Add(new object[] { 2, "FEMININO" });

            cbxGenero.Properties.DataSource = dt;
            cbxGenero.Properties.DisplayMember = "Genero";
            cbxGenero.Properties.ValueMember = "Codigo";
        }
        /// <summary>
        /// Public so an address sub-form can add rows. An empty postal code becomes "N/D", e.g.
        /// ("Luanda","Rua 1","5","") gives a row ending in "N/D".
        /// </summary>
        public void AddMorada(string Cidade, string Rua, string Casa, string CaixaPostal)
        {
            if (CaixaPostal == "")
                CaixaPostal = "N/D";

            // Only four columns, with no id column, so EditarMorada inserts this row and
            // removerItemMorada only takes it off the list.
            string[] v = new string[4] { Cidade, Rua, Casa, CaixaPostal };
            ListViewItem i = new ListViewItem(v);
            listViewMorada.Items.Add(i);
        }

        private void CarregarPeriodo()
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Modal lookup; after it closes its _ID_CODIGO and _DESCRICAO are copied whether or not a
        /// choice was made, and the profession and qualification handlers below follow the same
        /// pattern.
        /// </summary>
        private void btn_PequisarNacionalidade_Click(object sender, EventArgs e)
        {
            frm_Geral frm = new frm_Geral("NACIONALIDADE");
            frm.ShowDialog();
            ID_PAIS = frm._ID_CODIGO;
            txtNacionalidade.Text = frm._DESCRICAO;
        }

        private void btnPesquisarProfissao_Click(object sender, EventArgs e)
        {
            frm_Geral frm = new frm_Geral("PROFISSÃO");
            frm.ShowDialog();
            ID_PROFISSAO = frm._ID_CODIGO;
            txtProfissao.Text = frm._DESCRICAO;
        }

        private void btnPesquiarHabilitacacao_Click(object sender, EventArgs e)
        {
            frm_Geral frm = new frm_Geral("HABILITAÇÃO");
            frm.ShowDialog();

            ID_HABILITACAO = frm._ID_CODIGO;
            txtHabilitacoes.Text = frm._DESCRICAO;
        }


        private void ReloadGrid()
        {


            //Fechar o Form
            this.Dispose();
        }

        private void btnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Fechar o Form
            this.Dispose();
        }

        /// <summary>
        /// An empty Cidade after the dialog closes adds nothing.
        /// </summary>
        private void btnNovoMorada_Click(object sender, EventArgs e)
        {
            frm_CadMorada frm = new frm_CadMorada();
            frm.ShowDialog();
            if (frm.Cidade != "")
            {
                AddMorada(frm.Cidade, frm.Rua, frm.Casa, frm.CaixaPostal);
            }
        }

        /// <summary>
        /// The picture is replaced only if Verificar_Tamanho_Imagem accepts the chosen file; any
        /// error, such as a file that is not an image, is swallowed and leaves the old picture.
        /// </summary>
        private void btnImagem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fileDlg = new OpenFileDialog();
                fileDlg.FileName = "";
                fileDlg.Filter = "All Files (*.*)|*.*";
                fileDlg.ShowDialog();
                //Verifica a tamanho da imagem
                if (bllsms.Verificar_Tamanho_Imagem(fileDlg))//Verifica a tamanho da imagem
                    picLogo.Load(fileDlg.FileName);
            }
            catch { }
        }

        /// <summary>
        /// Nothing is read back after this dialog closes; txtEncarregado and ID_ENCARREGADO change
        /// only through getDadosEdicao or ENCARREGADO and GetDadosEncarregado.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            frmPesquisarGeral frm = new frmPesquisarGeral("ENCARREGADO ALUNO");
            frm.ShowDialog();
        }
        /// <summary>
        /// Deletes all stored documents for the id first, then registers every row in the list
        /// again, so documents removed from the list disappear from storage at the next save.
        /// </summary>
        private void GravarDocumentosCandidato(int id)
        {
            //ELIMINAR TODOS DOCUMENTOS
            bLL_Candidato.deleteDocumento(id);
            foreach (ListViewItem i_001 in listViewDocumento.Items)
            {
                dTO_Professor.TIPO = i_001.SubItems[0].Text;
                dTO_Professor.NUMERO = i_001.SubItems[1].Text;
                // Dates are parsed with the current culture and stored as yyyy-MM-dd, e.g.
                // "15/03/2010" under a day-first culture becomes "2010-03-15"; an unparseable date
                // throws to btnGrvar_Click's catch.
                dTO_Professor.EMISSAO = Convert.ToDateTime(i_001.SubItems[2].Text).ToString("yyyy-MM-dd");
                dTO_Professor.VALIDADE = Convert.ToDateTime(i_001.SubItems[3].Text).ToString("yyyy-MM-dd");
                dTO_Professor.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                bLL_Candidato.RegistarCandidatoDocumentos(dTO_Professor, id);
            }
        }
        /// <summary>
        /// Registers each contact row's type and description with the current user id through the
        /// shared DTO.
        /// </summary>
        private void GravarContactosCandidato()
        {
            foreach (ListViewItem i_001 in listViewContacto.Items)
            {
                dTO_Professor.TIPO = i_001.SubItems[0].Text;
                dTO_Professor.DESCRICAO = i_001.SubItems[1].Text;
                dTO_Professor.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                bLL_Candidato.RegistarCandidatoContactos(dTO_Professor);
            }
        }
        /// <summary>
        /// Validates, fills dtoEntidade, and then inserts or edits depending on the button caption.
        /// Any exception is shown as a message and the form stays open.
        /// </summary>
        private void btnGrvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception in this handler, including a non-numeric "IDADE MINIMA ALUNOS"
                // setting or a bad date, is caught below and its message is shown.
                int IDADE = Convert.ToInt32(config_BLL.Valor("IDADE MINIMA ALUNOS"));

                // Only the first missing field is reported, in this order: name, BI/Nif, date,
                // civil status, gender, qualifications, profession, at least one address.
                if (txtNomeCandidato.Text == string.Empty)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Campo  Nome Obrigatório");
                }
                else if (txtContribuite.Text == string.Empty)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Campo BI/Nif Obrigatório");
                }
                else if (dt_Nasc.Text == string.Empty)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Campo  Data de Nascimento Obrigatório");
                }
                else if (cbxEstadoCivil.EditValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Campo  Estado Civil Obrigatório");
                }
                else if (cbxGenero.EditValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Campo  Genero Obrigatório");
                }
                else if (txtHabilitacoes.Text == string.Empty)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Campo  habilitações Obrigatório");
                }
                else if (txtProfissao.Text == string.Empty)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Campo  Profissão Obrigatório");
                }
                else if (listViewMorada.Items.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("É Obrigatório Inserir um Endereço Válido");
                    SelectTabPagina("xtraTabPage6");
                }
                else
                {

                    dtoEntidade.NOME = txtNomeCandidato.Text;
                    dtoEntidade.nomePai = txtNomePai.Text;
                    dtoEntidade.nomeMae = txtNomeMae.Text;
                    dtoEntidade.CONTRIBUINTE = txtContribuite.Text;
                    dtoEntidade.TIPO_ENTIDADE = "SINGULAR";
                    dtoEntidade.ID_NACIONALIDADE = ID_PAIS;
                    // Parsed with the current culture and stored as yyyy-MM-dd, e.g. "01/02/2005"
                    // under a day-first culture becomes "2005-02-01".
                    dtoEntidade.DT_NASC = Convert.ToDateTime(dt_Nasc.Text).ToString("yyyy-MM-dd");
                    dtoEntidade.ID_HABILITACAO = ID_HABILITACAO;
                    dtoEntidade.ID_PROFISSAO = ID_PROFISSAO;
                    dtoEntidade.GENERO = cbxGenero.Text;
                    // On this path civil status and gender are stored as their shown text, not
                    // their codes.
                    dtoEntidade.ESTADO_CIVILL = cbxEstadoCivil.Text;
                    dtoEntidade.IDENTIFICACAO = txtContribuite.Text;


                    ////DADOS PARA FAZER A INSERÇÃO DO ALUNO
                    dtoEntidade.ID_ENCARREGADO = ID_ENCARREGADO;
                    // Course, class and turn are fixed values here, not taken from the form.
                    dtoEntidade.ID_CURSO = 1;
                    dtoEntidade.ID_CLASSE = 1;
                    // Saves whatever picLogo shows, which is the designer image unless a file was
                    // loaded or a stored image was restored.
                    dtoEntidade.IMAGEM = bllEntidade.ConvertImageToBytes(picLogo.Image);
                    dtoEntidade.ID_TURNO = 1;
                    dtoEntidade.ID_PAIS = ID_PAIS;
                    dtoEntidade.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                    dtoEntidade.ESTADO_APROVACAO = "A/P";

                    // The mode comes from the caption: "Gravar" from the designer means insert,
                    // and "Editar" set by getDadosEdicao means edit.
                    if (this.btnGrvar.Text == "Gravar")
                    {
                        if (bllEntidade.AddEntidadeCandidato(dtoEntidade))
                        {
                            // Documents are attached to the id that ListarUltimoCandidato returns
                            // for the current user, so this must run right after
                            // AddEntidadeCandidato.
                            GravarDocumentosCandidato(bLL_Candidato.ListarUltimoCandidato(frmPrincipal.ID_UTILIZADOR));
                            if (AddMorada() > 0)

                            {
                                GravarContactosCandidato();
                                // Contacts go through two calls, GravarContactosCandidato and then
                                // AddContacto, and neither result affects the success message.
                                AddContacto();
                                DevExpress.XtraEditors.XtraMessageBox.Show("Aluno Cadastrado Com Sucesso!");
                                limpar();
                            }
                            else
                                DevExpress.XtraEditors.XtraMessageBox.Show("Erro no Cadastro do  Aluno");
                        }
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("Erro no Cadastramento do Aluno");
                    }
                    else
                    {
                        // The edit path saves the entity, documents and addresses; contacts are
                        // not written here, and a false result from EditarPessoaFisicaAluno shows
                        // no message.
                        dtoEntidade.ID_ENTIDADE = ID;
                        if (bllEntidade.EditarPessoaFisicaAluno(dtoEntidade))
                        {
                            GravarDocumentosCandidato(ID);
                            // An edit reports success only if at least one address row was
                            // updated or inserted; rows without a hidden ID in column 4 are
                            // inserted as new addresses.
                            if (EditarMorada() > 0)
                            {

                                DevExpress.XtraEditors.XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                limpar();
                            }
                            else
                                DevExpress.XtraEditors.XtraMessageBox.Show("Erro  Cliente");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        //REMOVER ITEM ENDEREÇO
        //0 - NÃO CONFIRMAR A OP
        //1 - CONFIRMAR A OP
        public void removerItemMorada(int comando)
        {
            // With comando 0 a stored address is deleted from storage but the row stays; with 1 it
            // is also removed from the list. Deletion happens at once, not at save. Only the first
            // selected row decides, and errors are swallowed.
            if (listViewMorada.SelectedItems.Count > 0)
            {
                try
                {
                    ListViewItem i = listViewMorada.SelectedItems[0];
                    // Column 4 holds the stored address id; rows added through AddMorada have only
                    // four columns and are only removed from the list.
                    if (i.SubItems.Count < 5)
                    {
                        if (comando == 1)
                            listViewMorada.Items.Remove(i);
                        return;
                    }
                    // Column 4 must parse as an integer; otherwise the exception is swallowed and
                    // nothing is removed.
                    var ID_Morada = Convert.ToInt32(i.SubItems[4].Text);
                    // After a stored delete with comando 1, every selected row is removed from the
                    // list, not only the first.
                    if (bLL_Candidato.EliminarCandidatoMorada(ID_Morada))
                    {
                        if (comando == 1)
                            foreach (ListViewItem item in listViewMorada.SelectedItems)
                            {
                                listViewMorada.Items.Remove(item);
                            }
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Returns 1 if any address insert or update succeeded; an exception shows its message and
        /// returns the value reached so far.
        /// </summary>
        private int EditarMorada()
        {
            int controlo = 0;
            BLL.Comercial.BLL_Entidade _entidade = new BLL.Comercial.BLL_Entidade();

            try
            {
                foreach (ListViewItem i_001 in listViewMorada.Items)
                {
                    MODEL.Comercial.DTO_Morada _DTOMorada = new MODEL.Comercial.DTO_Morada();
                    _DTOMorada.CIDADE = i_001.SubItems[0].Text;
                    _DTOMorada.RUA = i_001.SubItems[1].Text;
                    _DTOMorada.EDIFICIO = i_001.SubItems[2].Text;
                    _DTOMorada.CODIGO_POSTAL = i_001.SubItems[3].Text;
                    if (i_001.SubItems.Count < 5)
                    {
                        _DTOMorada.ID_ENTIDADE = ID;
                        if (_entidade.AddMorada(_DTOMorada))
                            controlo = 1;
                        continue;
                    }
                    // Updates are keyed only by ID_MORADA; ID_ENTIDADE is set only for new rows.
                    _DTOMorada.ID_MORADA = Convert.ToInt32(i_001.SubItems[4].Text);

                    if (_entidade.EditarMorada(_DTOMorada))
                        controlo = 1;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            return controlo;
        }
        /// <summary>
        /// Returns 1 if any EditarContacto call succeeded; a non-numeric id in column 2 throws, the
        /// message is shown, and the count so far is returned.
        /// </summary>
        private int EditarContacto()
        {
            int controlo = 0;
            BLL.Comercial.BLL_Entidade _entidade = new BLL.Comercial.BLL_Entidade();

            try
            {
                foreach (ListViewItem i_001 in listViewMorada.Items)
                {
                    MODEL.Comercial.DTO_Entidade _DTOMorada = new MODEL.Comercial.DTO_Entidade();
                    _DTOMorada.TipoContacto  = i_001.SubItems[0].Text;
                    _DTOMorada.Contacto  = i_001.SubItems[1].Text;
                    _DTOMorada.Id_Contacto  = Convert.ToInt32(i_001.SubItems[2].Text);

                    if (_entidade.EditarContacto(_DTOMorada))
                        controlo = 1;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            return controlo;
        }
        /// <summary>
        /// Public so a document sub-form can add rows. A row whose type is already listed is
        /// silently ignored, e.g. a second "BI" entry does not appear.
        /// </summary>
        public void AddDocumento(string tipo, string numero, string dt_emissao, string dt_validade)
        {
            if (!checkItemDocumentos(tipo))
            {
                string[] v = new string[] { tipo, numero, dt_emissao, dt_validade };
                ListViewItem i = new ListViewItem(v);
                listViewDocumento.Items.Add(i);
            }
        }
        /// <summary>
        /// Compares the type column exactly and case-sensitively, and stops at the first match.
        /// </summary>
        public bool checkItemDocumentos(string descricao)
        {
            bool controlo = false;
            for (int i = 0; i < listViewDocumento.Items.Count && !controlo; i++)
            {
                if (listViewDocumento.Items[i].SubItems[0].Text == descricao)
                    controlo = true;
            }
            return controlo;
        }
        /// <summary>
        /// Duplicates are judged by the description, not the type, e.g. the same number added as
        /// "TELEFONE" and as "WHATSAPP" appears once.
        /// </summary>
        public void AddContacto(string tipo, string descricao)
        {
            if (!checkItemContactos(descricao))
            {
                string[] v = new string[] { tipo, descricao };
                ListViewItem i = new ListViewItem(v);
                listViewContacto.Items.Add(i);
            }
        }
        /// <summary>
        /// Compares column 1 exactly and stops at the first match.
        /// </summary>
        public bool checkItemContactos(string descricao)
        {
            bool controlo = false;
            for (int i = 0; i < listViewContacto.Items.Count && !controlo; i++)
            {
                if (listViewContacto.Items[i].SubItems[1].Text == descricao)
                    controlo = true;
            }
            return controlo;
        }
        //REMOVER ITEM CONTACTO
        //0 - NÃO CONFIRMAR A OP
        //1 - CONFIRMAR A OP
        public void removerItemContacto(int comando)
        {
            // Removes every selected row from the list only; no stored contact is deleted here.
            if (listViewContacto.SelectedItems.Count > 0)
            {
                try
                {
                    foreach (ListViewItem item in listViewContacto.SelectedItems)
                    {
                        listViewContacto.Items.Remove(item);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Closes by disposing the form without saving.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void btnBuscarCurso_Click(object sender, EventArgs e)
        {
            frmCursoLista frm = new frmCursoLista("B");
            frm.ShowDialog();
        }

        private void btnEliminarMorada_Click(object sender, EventArgs e)
        {
            removerItemMorada(1);
        }

        /// <summary>
        /// Opens the document sub-form modally; rows arrive only if that form calls AddDocumento on
        /// this instance.
        /// </summary>
        private void btnNovoDocumento_Click(object sender, EventArgs e)
        {
            frm_AddDocumentoFuncionario frm = new frm_AddDocumentoFuncionario();
            frm.ShowDialog();
        }

        /// <summary>
        /// Same as for documents: rows arrive only through AddContacto on this instance.
        /// </summary>
        private void btnNovoContacto_Click(object sender, EventArgs e)
        {
            frm_AddContacto frm = new frm_AddContacto("CANDIDATO ALUNO");
            frm.ShowDialog();
        }

        private void btnEliminarContacto_Click(object sender, EventArgs e)
        {
            removerItemContacto(1);
        }

        private void btnCurso_Click(object sender, EventArgs e)
        {
            frmCursos frm = new frmCursos(0, "");
            frm.ShowDialog();
        }

        /// <summary>
        /// Sets the nationality id and text together without opening the lookup.
        /// </summary>
        private void btnAO_Click(object sender, EventArgs e)
        {
            txtNacionalidade.Text = "ANGOLA";
            ID_PAIS = 1;
            txtNacionalidade.Enabled = false;
        }

        /// <summary>
        /// Asks for confirmation, then removes the selected document's type from the list. With
        /// nothing selected, SelectedItems[0] throws and the empty catch ignores it. Storage
        /// changes only at the next save.
        /// </summary>
        private void btnEliminarDocumento_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Desejas Elimninar a Dia da Semana?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // Only the first selected row is used.
                    ListViewItem i = listViewDocumento.SelectedItems[0];
                    if (i.SubItems[0].Text != "")
                        Removerdocume(i.SubItems[0].Text);
                    else DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Dia");
                }
            }
            catch { }
        }
        /// <summary>
        /// Removes rows whose type column equals the given text; errors are swallowed.
        /// </summary>
        private void Removerdocume(String Dia)
        {
            try
            {
                for (int i = 0; i < listViewDocumento.Items.Count; i++)
                {
                    if (listViewDocumento.Items[i].SubItems[0].Text == Dia)
                        listViewDocumento.Items[i].Remove();
                }

            }
            catch { }
        }

        /// <summary>
        /// Sets the profession id and text together without opening the lookup, and locks the box.
        /// </summary>
        private void btnSemProf_Click(object sender, EventArgs e)
        {
            ID_PROFISSAO = 6;
            txtProfissao.Text = "SEM PROFISSÃO";
            txtProfissao.Enabled = false;
        }

        private void txtNomeCandidato_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the static instance so Instancia no longer returns this form.
        /// </summary>
        private void frm_Cad_Aluno_FormClosing(object sender, FormClosingEventArgs e)
        {
            _instancia = null;
        }
    }
}
