/*
 * Creates or shows a technician or an outsourcer ("TERCIALIZADORES"), which is either a single
 * person or a collective entity. The string constructor prepares an empty form for a new record.
 * The DTO constructor picks one of four loaders by operation and type; each loader fills the
 * fields, the picture and the address and contact lists, and the singular technician loader also
 * fills the area. frm_AddTecnico_Load runs after construction: it binds the lookup lists again and
 * puts back the type, gender and civil state text that the loaders saved. Addresses are collected
 * as rows in listViewMorada and stored later by the private AddMorada, which reads the columns by
 * index in the order the public AddMorada wrote them. The static Morada and Contacto flags and the
 * static Instancia are shared by every open copy of the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BLL.Modulo;
using BLL.Servico;
using BLL.Seguranca;
using MODEL.Servico;
using MODEL.Comercial;
using BLL.Comercial;
using Brariro.Comercial;
using DevExpress.XtraEditors;
using MODEL.Seguranca;
using MODEL.Financeiro;
using DevExpress.Utils;
using DAL.Configuracao;
using MODEL.Modulo;

namespace Brariro.Servico
{
    public partial class frm_AddTecnico : XtraForm
    {
        /// <summary>
        /// Opens an existing record. dto.Operacao equal to "Tecnicos" picks the technician loaders,
        /// and any other value picks the outsourcer loaders. Within each, dto.TIPO after Trim picks
        /// the singular loader only for "SINGULAR"; any other text, e.g. "COLECTIVA", picks the
        /// collective one. The loaders run here, before Load binds the lookups, so they keep
        /// TipoEntidade, Sexo and EstadoCivil for Load to apply again.
        /// </summary>
        public frm_AddTecnico(DTO_Entidade dto)
        {
            InitializeComponent(); CL_TraduzirForm.RenameComponents(this);
            // Both flags are static, so a copy of the form opened earlier may have left Morada
            // true through DesativarEndereco. Each new form starts them at false.
            Morada = Contacto = false;
            _Operacao = dto.Operacao;
            if (dto != null)
            {
                // Every loader queries by this id, so it must be set before the branch below picks
                // a loader.
                Id_entidade = dto.ID_ENTIDADE;
                if (_Operacao == "Tecnicos")
                {
                    this.Text = "TÉCNICO";
                    label1.Text = "TÉCNICO";
                    // Sets the type text at once. Load sets it again from TipoEntidade after it
                    // binds the type list.
                    cbxEntidade.Text = dto.TIPO.Trim();
                    if (dto.TIPO.Trim() == "SINGULAR")
                        DadosTecnicoSingular();
                    else
                        DadoTecnicoColectivo();
                }
                else
                {
                    this.Text = "TERCIALIZADORES";
                    label1.Text = "TERCIALIZADORES";
                    if (dto.TIPO.Trim() == "SINGULAR")
                        DadosTercializadorSingular();
                    else
                        DadosTercializadorColectivo();
                }

                // Chained assignment: cadastrar, which starts true, and the type selector's
                // Enabled both become false. The type of an opened record therefore can't be
                // changed.
                cadastrar = cbxEntidade.Enabled = false;

            }
            // These three boxes are filled from lookups, not by typing.
            // btn_PequisarNacionalidade_Click, for one, sets the nationality text and
            // ID_NACIONALIDADE together, so the id and the text stay in step.
            txtNacionalidade.Enabled = false;
            txtHabilitacoes.Enabled = false;
            txtProfissao.Enabled = false;

        }

        /// <summary>
        /// Prepares an empty form for a new record. "Tecnicos" makes a technician form, and any
        /// other Operacao value makes an outsourcer form.
        /// </summary>
        public frm_AddTecnico(string Operacao)
        {
            InitializeComponent(); CL_TraduzirForm.RenameComponents(this);
            Morada = Contacto = false;
           
            // A new record starts with a debit limit of zero in two-decimal format, e.g. "0.00"
            // under a culture that uses a dot as decimal separator.
            txtLimiteDebito.Text = 0.ToString("N2");
            _Operacao = Operacao;
            if (_Operacao == "Tecnicos")
            {
                this.Text = "TÉCNICO";
                label1.Text = "TÉCNICO";
                // Technicians start as singular, and layoutControlItem45 is hidden only on the
                // technician form.
                cbxEntidade.EditValue = "SINGULAR";
                layoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.Text = "TERCIALIZADORES";
                label1.Text = "TERCIALIZADORES";
            }
            txtNacionalidade.Enabled = false;
            txtHabilitacoes.Enabled = false;
            txtProfissao.Enabled = false;

        }
        /// <summary>
        /// The constructors compare this with "Tecnicos" and treat any other value as an
        /// outsourcer.
        /// </summary>
        private string _Operacao;
        /// <summary>
        /// Stays 0 on a new form. Load treats any value above 0 as an opened record.
        /// </summary>
        int Id_entidade;

        public string DESCFRICAO_PAIS;
        public int ID_PAIS;
        public int ID_PROFISSAO;
        public string PROFISSAO;
        public int ID_HABILITACAO;
        public string HABILITACAO;

        int ID_MORADA;
        public int ID_NACIONALIDADE;
        public string NACIONALIDADE;
        public string ID_AREA;

        int ID_CONTACTO;
        /// <summary>
        /// Load copies this into cbx_Contacto when a record is open.
        /// </summary>
        string TIPO_CONTACTO;

        /// <summary>
        /// Static, so one value is shared by every copy of the form. DesativarEndereco sets Morada
        /// to true, and each constructor sets both flags back to false.
        /// </summary>
        public static bool Morada;
        public static bool Contacto;

        private bll_Servicos bllservicos = new bll_Servicos();
        private bllTecnico bllTecnico = new bllTecnico();
        private BLL_Entidade bllEntidade = new BLL_Entidade();
        private DAL_suporte suporte = new DAL_suporte();

        private static frm_AddTecnico _instancia;

        /// <summary>
        /// True on a new form. The DTO constructor sets it to false.
        /// </summary>
        bool cadastrar = true;

        /// <summary>
        /// The loaders read these texts from the record, and Load sets them on the lookups again,
        /// because it binds those lookups after the loaders have run.
        /// </summary>
        string TipoEntidade = "";
        string Sexo = "";
        string EstadoCivil = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem btnCancelar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar11;
        private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit2;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.SimpleButton btnGravar;
        private DevExpress.XtraLayout.LayoutControl layoutControl17;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.SimpleButton btnAO;
        private DevExpress.XtraEditors.SimpleButton btnMorada;
        private DevExpress.XtraEditors.SimpleButton btnContacto;
        private DevExpress.XtraEditors.LookUpEdit cbx_Contacto;
        private DevExpress.XtraEditors.TextEdit txtEdificio;
        private DevExpress.XtraEditors.TextEdit txtRua;
        private DevExpress.XtraEditors.TextEdit txtCidade;
        private DevExpress.XtraEditors.TextEdit txtContacto;
        private DevExpress.XtraEditors.LookUpEdit cbxEntidade;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.TextEdit txtIdentificacao;
        private DevExpress.XtraEditors.TextEdit txtNacionalidade;
        private DevExpress.XtraEditors.SimpleButton btnCarregarImagem;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.DateEdit dt_Nasc;
        private DevExpress.XtraEditors.SimpleButton btnBuscarNacio;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraLayout.LayoutControl layoutControl15;
        private DevExpress.XtraEditors.SimpleButton btnCancelarContacto;
        private DevExpress.XtraEditors.SimpleButton btnEliminarContacto;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private System.Windows.Forms.ListView listViewContacto;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraLayout.LayoutControl layoutControl20;
        private DevExpress.XtraEditors.SimpleButton btnCancelarMorada;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnNovaMorada;
        private System.Windows.Forms.ListView listViewMorada;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraEditors.TextEdit txtHabilitacoes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txtProfissao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnPesquisarProfissao;
        private DevExpress.XtraEditors.SimpleButton btnPesquiarHabilitacacao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.LookUpEdit cbxEstadoCivil;
        private DevExpress.XtraEditors.LookUpEdit cbxGenero;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtLimiteDebito;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.ListView listViewContaCorrente;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.DateEdit dtTermino;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.DateEdit dtInicio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private System.Windows.Forms.ListView listViewContaBancaria;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit txtSaldo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.TextEdit txtarea;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton btnarea;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private System.Windows.Forms.PictureBox pic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;

        /// <summary>
        /// Returns the copy of this form whose Load handler ran most recently, or null until one
        /// has loaded. The field is static, so when a second copy loads, it replaces the first.
        /// </summary>
        public static frm_AddTecnico Instancia
        {
            // Expõe a instância do formulário
            get
            {
                return _instancia;
            }

        }

        /// <summary>
        /// Loads a singular technician. Unlike the other three loaders, it asks for the picture
        /// even when the data query returns no row. It is also the only loader that fills the area,
        /// from DadosTecnicoArea.
        /// </summary>
        private void DadosTecnicoSingular()
        {
            try
            {
                // Binds the SINGULAR/COLECTIVA list to cbxEntidade. Load binds it again later.
                Entidade();//CARREGA TIPO ENTIDADE
                //CARREGAR DADOS DO TÉCNICO
                DataTable Dt = bllservicos.DadosTecnicoSingular(Id_entidade);
                // The row reads below run only when the query returns a row, so addresses,
                // contacts and the area still load for an empty table.
                if (Dt.Rows.Count > 0)
                    ID_NACIONALIDADE = Dt.Rows[0].IsNull("ID_PAIS") ? 0 : Convert.ToInt32(Dt.Rows[0]["ID_PAIS"]);
                //FOTO
                bllservicos.Ptb_imagem(pic, Id_entidade);
                // An error in these reads is reported, and the catch then skips every step after
                // the failing one, including DadosMorada and DadosContacto.
                if (Dt.Rows.Count > 0)
                    PreencherDadosSingular(Dt.Rows[0]);
                DadosMorada();
                DadosContacto();

                DataTable Dt1 = bllservicos.DadosTecnicoArea(Id_entidade);
                // Only the first area row is used. With no row, ID_AREA stays null and txtarea
                // keeps its current text.
                if (Dt1.Rows.Count > 0)
                {
                    ID_AREA = Dt1.Rows[0]["ID_AREA"].ToString();
                    txtarea.Text = Dt1.Rows[0]["DESCRICAO"].ToString();
                }

            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
        }

      
        /// <summary>
        /// Colours the identification box by its length alone. With Num_caracteres 14, a
        /// 14-character entry turns light green and a 13- or 15-character entry turns red. The
        /// content itself is not checked.
        /// </summary>
        private void VerificarNif(int Num_caracteres)
        {
            if (txtIdentificacao.Text.Length == Num_caracteres)
                txtIdentificacao.BackColor = Color.LightGreen;
            else
                txtIdentificacao.BackColor = Color.Red;
        }


        /// <summary>
        /// Returns the identification box to its blank state, including the white background that
        /// VerificarNif may have changed.
        /// </summary>
        private void LimparCampoIdentificao()
        {
            txtIdentificacao.Text = "";
            txtIdentificacao.BackColor = Color.White;

        }

        /// <summary>
        /// Fills the person's fields from the singular technician or outsourcer row. A DBNull id is
        /// read as 0 and a DBNull birth date leaves the date box as it was.
        /// </summary>
        private void PreencherDadosSingular(DataRow linha)
        {
            ID_PROFISSAO = linha.IsNull("ID_PROFISSAO") ? 0 : Convert.ToInt32(linha["ID_PROFISSAO"]);
            // Text columns go through ToString, so a DBNull value there becomes an empty string
            // rather than an exception.
            txtProfissao.Text = linha["PROFISSAO"].ToString();

            ID_HABILITACAO = linha.IsNull("ID_HABILITACAO") ? 0 : Convert.ToInt32(linha["ID_HABILITACAO"]);
            txtHabilitacoes.Text = linha["HABILITACAO"].ToString();

            if (!linha.IsNull("DATANASCIMENTO"))
                dt_Nasc.Text = Convert.ToDateTime(linha["DATANASCIMENTO"]).ToString("dd/MM/yyyy");
            cbxEstadoCivil.Text = linha["ESTADOCIVIL"].ToString();
            cbxGenero.Text = linha["SEXO"].ToString();
            TipoEntidade = linha["TIPOENTIDADE"].ToString();
            Sexo = linha["SEXO"].ToString();
            EstadoCivil = linha["ESTADOCIVIL"].ToString();
            // The document number is shown without VerificarNif, so the box keeps its current
            // colour.
            txtIdentificacao.Text = linha["DOCUMENTO"].ToString();
            txtNacionalidade.Text = linha["NACIONALIDADE"].ToString();

            txtNome.Text = linha["NOME"].ToString();
            txtLimiteDebito.Text = linha["LimiteDebito"].ToString();
        }

        /// <summary>
        /// Loads a singular outsourcer. The picture and the person fields are read only when the
        /// query returns a row. Addresses and contacts are loaded even when no row comes back,
        /// unless an exception in an earlier step sends control to the catch.
        /// </summary>
        private void DadosTercializadorSingular()
        {
            try
            {
                //CARREGAR DADOS DO TERCIALIZADOR
                Entidade();//CARREGA TIPO ENTIDADE

                DataTable Dt = bllservicos.DadosTercializadoresSingular(Id_entidade);
                if (Dt.Rows.Count > 0)
                {
                    bllservicos.Ptb_imagem(pic, Id_entidade);

                    ID_NACIONALIDADE = Dt.Rows[0].IsNull("ID_PAIS") ? 0 : Convert.ToInt32(Dt.Rows[0]["ID_PAIS"]);

                    PreencherDadosSingular(Dt.Rows[0]);
                }
                DadosMorada();
                DadosContacto();
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Loads a collective technician. Only the type, nationality id and text, name and debit
        /// limit come from the row. Birth date, gender, civil state, profession and qualification
        /// are left as they are, and no area is loaded.
        /// </summary>
        private void DadoTecnicoColectivo()
        {
            try
            {
                //CARREGAR DADOS DO TÉCNICO
                Entidade();//CARREGA TIPO ENTIDADE

                DataTable Dt = bllservicos.DadosTecnicoColectivo(Id_entidade);
                if (Dt.Rows.Count > 0)
                {
                    bllservicos.Ptb_imagem(pic, Id_entidade);

                    ID_NACIONALIDADE = Dt.Rows[0].IsNull("ID_PAIS") ? 0 : Convert.ToInt32(Dt.Rows[0]["ID_PAIS"]);
                    TipoEntidade = Dt.Rows[0]["TIPOENTIDADE"].ToString();

                    txtNacionalidade.Text = Dt.Rows[0]["NACIONALIDADE"].ToString();

                    txtNome.Text = Dt.Rows[0]["NOME"].ToString();
                    txtLimiteDebito.Text = Dt.Rows[0]["LimiteDebito"].ToString();
                }
                DadosMorada();
                DadosContacto();
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Follows the same steps as DadoTecnicoColectivo but reads from
        /// DadosTercializadoresColectivo, and it fills the same four kinds of values.
        /// </summary>
        private void DadosTercializadorColectivo()
        {
            try
            {
                Entidade();//CARREGA TIPO ENTIDADE

                //CARREGAR DADOS DO TERCIALIZADOR
                DataTable Dt = bllservicos.DadosTercializadoresColectivo(Id_entidade);
                if (Dt.Rows.Count > 0)
                {
                    bllservicos.Ptb_imagem(pic, Id_entidade);

                    ID_NACIONALIDADE = Dt.Rows[0].IsNull("ID_PAIS") ? 0 : Convert.ToInt32(Dt.Rows[0]["ID_PAIS"]);
                    TipoEntidade = Dt.Rows[0]["TIPOENTIDADE"].ToString();

                    txtNacionalidade.Text = Dt.Rows[0]["NACIONALIDADE"].ToString();
                    txtNome.Text = Dt.Rows[0]["NOME"].ToString();
                    txtLimiteDebito.Text = Dt.Rows[0]["LimiteDebito"].ToString();
                }

                DadosMorada();
                DadosContacto();
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Builds the two-row type list in memory, code 1 SINGULAR and code 2 COLECTIVA. The name
        /// is shown and the code is the value. Each call replaces the previous DataSource, and it
        /// is called by every loader and again by Load.
        /// </summary>
        private void Entidade()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("Entidade", typeof(string));
            dt.Rows.Add(1, "SINGULAR");
            dt.Rows.Add(2, "COLECTIVA");

            cbxEntidade.Properties.DataSource = dt;
            cbxEntidade.Properties.DisplayMember = "Entidade";
            cbxEntidade.Properties.ValueMember = "Codigo";
        }

        /// <summary>
        /// Opens the general search dialog in nationality mode. After it closes, its ID_PAIS and
        /// DESCFRICAO_PAIS are copied in without any check of how the dialog was closed. Whatever
        /// it holds at that moment becomes the nationality id and text.
        /// </summary>
        private void btn_PequisarNacionalidade_Click(object sender, EventArgs e)
        {
            frmPesquisarGeral frm = new frmPesquisarGeral("NACIONALIDADE");
            frm.ShowDialog();
            ID_NACIONALIDADE = frm.ID_PAIS;
            txtNacionalidade.Text = frm.DESCFRICAO_PAIS;

        }
        //█░░ █ █▀▀ ▄▀█ █▀█   █▀▀ █▀█ █▀█ █▀▄▀█
        //█▄▄ █ ██▄ █▀█ █▀▄   █▀░ █▄█ █▀▄ █░▀░█
        private void SelectTabPagina(string SelecionarTabPage)
        {
            for (int i = 0; i < xtraTabControl1.TabPages.Count; i++)
                if (xtraTabControl1.TabPages[i].Name == SelecionarTabPage)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[i];
                    return;
                }
        }

        /// <summary>
        /// When a page with that Name exists, this hides the whole xtraTabControl1, not only that
        /// page. An unknown name changes nothing.
        /// </summary>
        private void VisivelTabPagina(string SelecionarTabPage)
        {
            for (int i = 0; i < xtraTabControl1.TabPages.Count; i++)
                if (xtraTabControl1.TabPages[i].Name == SelecionarTabPage)
                {
                    xtraTabControl1.Visible = false;
                    return;

                }
        }

        /// <summary>
        /// Clears the address list and the person fields, moves to xtraTabPage1, and then refreshes
        /// whichever list forms are open.
        /// </summary>
        private void limpar()
        {

            listViewMorada.Items.Clear();

            txtNome.Text = "";
            txtIdentificacao.Text = "";
            // Only the placeholder text is set here. The date value itself is not cleared.
            dt_Nasc.Properties.NullText = "DD/MM/YYYY";
            cbxEstadoCivil.Text = "--Selecionar--";
            cbxGenero.Text = "--Selecionar--";

            txtHabilitacoes.Text = "";
            txtProfissao.Text = "";
            txtNacionalidade.Text = "";

            SelectTabPagina("xtraTabPage1");

            // Each list form is refreshed only if its static Instancia is not null, so a list that
            // is closed is skipped.
            frmListaTecnico Fr_tecnico = frmListaTecnico.Instancia;
            if (Fr_tecnico != null)
                Fr_tecnico.listadados();

            frm_Selecionar_Tecnico Fr_selec_tec = frm_Selecionar_Tecnico.Instancia;
            if (Fr_selec_tec != null)
            {
                Fr_selec_tec.listEntidades();
                // The form disposes itself only when frm_Selecionar_Tecnico is open. Otherwise it
                // stays open with its fields cleared.
                this.Dispose();
            }




        }

        //█▀▄▀█ █▀█ █▀█ ▄▀█ █▀▄ ▄▀█
        //█░▀░█ █▄█ █▀▄ █▀█ █▄▀ █▀█

        public void AddMorada(string Cidade, string Rua, string Casa, string CaixaPostal)
        {
            if (CaixaPostal == "")
                CaixaPostal = "N/D";

            string[] s = { Cidade, Rua, Casa, CaixaPostal };
            ListViewItem li = new ListViewItem(s);
            listViewMorada.Items.Add(li);
            // Once a row is listed, the inline address editors are cleared and locked, and the
            // shared Morada flag is set.
            DesativarEndereco();
        }

        /// <summary>
        /// Locks and empties the inline address editors and records in the static Morada flag that
        /// an address was added.
        /// </summary>
        private void DesativarEndereco()
        {
            Morada = true;
            txtCidade.Enabled = false;
            btnMorada.Enabled = false;
            txtEdificio.Enabled = false;
            txtRua.Enabled = false;

            txtCidade.Text = "";
            // The button caption is cleared along with the text boxes.
            btnMorada.Text = "";
            txtEdificio.Text = "";
            txtRua.Text = "";



        }

        /// <summary>
        /// Unlocks the inline address editors again without clearing them and without setting
        /// Morada back to false.
        /// </summary>
        private void ActivarEndereco()
        {
            txtCidade.Enabled = true;
            btnMorada.Enabled = true;
            txtEdificio.Enabled = true;
            txtRua.Enabled = true;

        }



        /// <summary>
        /// Writes every row of listViewMorada through BLL_Entidade.AddMorada. Columns 0 to 3 map to
        /// CIDADE, RUA, EDIFICIO and CODIGO_POSTAL, which matches the order the public AddMorada
        /// uses.
        /// </summary>
        private int AddMorada()
        {
            int resultado = 0;
            BLL_Entidade entidadeBLL = new BLL_Entidade();
            // Read once, before the try, so every address row gets the same entity id. An
            // exception from GetLastID reaches the caller instead of the message box.
            int idEntidade = entidadeBLL.GetLastID();
            try
            {
                foreach (ListViewItem val in listViewMorada.Items)
                {
                    DTO_Morada dto = new DTO_Morada();
                    dto.CIDADE = val.SubItems[0].Text;
                    dto.RUA = val.SubItems[1].Text;
                    dto.EDIFICIO = val.SubItems[2].Text;
                    dto.CODIGO_POSTAL = val.SubItems[3].Text;
                    dto.ID_ENTIDADE = idEntidade;

                    // resultado becomes 1 if any single insert returns true; e.g. three rows with
                    // results false, true, false still give 1. An empty list, or all inserts
                    // returning false, gives 0.
                    if (entidadeBLL.AddMorada(dto)) resultado = 1;
                }
            }
            catch (Exception u)
            {
                // An exception ends the loop. Rows inserted before it stay stored, and the method
                // returns whatever resultado held at that point.
                DevExpress.XtraEditors.XtraMessageBox.Show(u.Message);
            }

            return resultado;
        }

        /// <summary>
        /// Binds four civil states with codes 1 to 4. The text is shown and the code is the value.
        /// The text that PreencherDadosSingular sets is matched against these entries.
        /// </summary>
        private void CarregarEstadoCivil()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("EstadoCivil", typeof(string));
            dt.Rows.Add(1, "SOLTEIRO ");
            dt.Rows.Add(2, "CASADO");
            dt.Rows.Add(3, "DIVORCIADO");
            dt.Rows.Add(4, "VIÚVO");

            cbxEstadoCivil.Properties.DataSource = dt;
            cbxEstadoCivil.Properties.DisplayMember = "EstadoCivil";
            cbxEstadoCivil.Properties.ValueMember = "Codigo";
        }

        private void TipoIdentificacao()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("Identificacao", typeof(string));
            dt.Rows.Add(1, "BILHETE DE IDENTIDADE ");
            dt.Rows.Add(2, "PASSAPORTE");

        }

        /// <summary>
        /// Binds the two genders, code 1 MASCULINO and code 2 FEMININO, in the same shape as the
        /// other lookup lists.
        /// </summary>
        private void Genero()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("Genero", typeof(string));
            dt.Rows.Add(1, "MASCULINO ");
            dt.Rows.Add(2, "FEMININO");
            cbxGenero.Properties.DataSource = dt;
            cbxGenero.Properties.DisplayMember = "Genero";
            cbxGenero.Properties.ValueMember = "Codigo";
        }

        /// <summary>
        /// Registers this copy as Instancia, binds every lookup, sets the date pickers from the
        /// database date, and then applies the saved texts again for an opened record.
        /// </summary>
        private void frm_AddTecnico_Load(object sender, EventArgs e)
        {
            _instancia = this;
            TipoContacto();
            CarregarEstadoCivil();
            Genero();
            TipoIdentificacao();
            Entidade();

            // The start and end pickers both begin at the date from data_BD, so the range first
            // covers a single day.
            dtInicio.EditValue = suporte.data_BD();
            dtTermino.EditValue = suporte.data_BD();

            // A value above 0 means the DTO constructor loaded a record. The lookups were bound
            // again just above, so the saved texts are set once more.
            if (Id_entidade > 0)
            {
                cbxEntidade.Text = TipoEntidade;
                cbxGenero.Text = Sexo;
                cbxEstadoCivil.Text = EstadoCivil;
                cbx_Contacto.Text = TIPO_CONTACTO;
            }

            this.Icon = BLL_icon.Icon();
            // Caps the birth date picker at the database date, so no later birth date can be
            // chosen.
            dt_Nasc.Properties.MaxValue =Convert.ToDateTime(suporte.data_BD());
        }

        /// <summary>
        /// Opens the address dialog modally and reads its fields only after it has closed.
        /// </summary>
        private void btnNovoMorada_Click(object sender, EventArgs e)
        {
            frm_CadMorada frm_cad_mora = new frm_CadMorada();
            frm_cad_mora.ShowDialog();
            //Verificar Se Ouve Cadastro de Morada
            if (frm_cad_mora.Cidade != "")
            {
                // A non-empty Cidade is taken as a completed address, and its four values go to
                // the list in the order AddMorada expects.
                AddMorada(frm_cad_mora.Cidade, frm_cad_mora.Rua, frm_cad_mora.Casa, frm_cad_mora.CaixaPostal);
            }
        }

        private void btnEliminarMorada_Click(object sender, EventArgs e)
        {
            if (listViewMorada.SelectedItems.Count == 0)
            {
                XtraMessageBox.Show("Seleciona o Morada");
            }
            else
            {
                foreach (ListViewItem item in listViewMorada.SelectedItems)
                {
                }

            }
        }

        /// <summary>
        /// Closes without saving. Address rows collected only in listViewMorada are lost with the
        /// form.
        /// </summary>
        private void btnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Dispose();
        }

        private void btnImagem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                open.FileName = "";
                open.Filter = "All Files (*.*)|*.*";
                open.ShowDialog();

            }
            catch { }
        }
    }
}
