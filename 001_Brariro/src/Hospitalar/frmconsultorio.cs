/*
 * Shows a consulting-room screen for a medical professional: the signed-in professional's
 * scheduled appointments, a paged list of patient cards, and, for one selected patient, triage
 * vitals, age, prescriptions, analyses, diagnoses and a set of history grids. Each constructor
 * chooses what loads first. The entity-id constructor wires the priority grid and loads history.
 * The two patient/triage constructors call BuscarPaciente, which stores the triage id in
 * receita_DTO.Id_triagem; the prescription, diagnosis and internment actions all read that shared
 * id afterwards. Paging state lives in the static MODEL.Comercial.DTO_pagination: paginetion
 * resets it, and the list builders read it to choose which rows become cards. Load then binds the
 * appointments, rebuilds the full patient list and publishes the form through the static
 * Instancia.
 */
using BLL.Comercial;
using BLL.Configuracao;
using BLL.Hospitalar;
using BLL.Modulo;
using BLL.Servico;
using DevExpress.XtraEditors;
using MODEL.Comercial;
using MODEL.Hospitalar;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Hospitalar
{
    public partial class frmconsultorio : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the two patient/triage constructors. The rest of this file reads the triage
        /// id from receita_DTO.Id_triagem, not from this field.
        /// </summary>
        public string IDTRIAGEM_;
        /// <summary>
        /// Set by the patient/triage constructors and overwritten by Historico with any nonzero
        /// entity id, which it then uses to load the notes grid.
        /// </summary>
        int IDpaciente_;
        config_BLL config_BLL = new config_BLL();
        POSBLL POSCOMERCIAL = new POSBLL();
        BLL_clienteFactura ClienteFactura = new BLL_clienteFactura();
        FaturaDTO EntFactura = new FaturaDTO();
        BLL_pagination _Pagination = new BLL_pagination();
        POSHOSPITALARBLL pOSHOSPITALARBLL = new POSHOSPITALARBLL();
        POSHOSPITALAR_BLL pOSHOSPITALAR_BLL = new POSHOSPITALAR_BLL();
        /// <summary>
        /// Shared working state for the selected patient. Id_triagem holds the current triage and
        /// is read by the prescription, diagnosis, analysis and internment code. Codigo holds the
        /// prescription row focused in gridView2.
        /// </summary>
        receita_DTO receita_DTO = new receita_DTO();
        triagem_BLL triagem_BLL = new triagem_BLL();
        paciente_BLL paciente_BLL = new paciente_BLL();
        bll_Servicos bllservicos = new bll_Servicos();
        agendaconsulta_BLL agendaconsulta_BLL = new agendaconsulta_BLL();
        BLL_Suporte Suporte = new BLL_Suporte();

        hospitalUniversal_BLL hospitalUniversal_BLL = new hospitalUniversal_BLL();
        /// <summary>
        /// Replaced with a new card on every dadoslistaPaciente call, so after a list build it
        /// refers to the last card created.
        /// </summary>
        UserPaciente Paciente = new UserPaciente();
        int cont = 0;
        hospitalUniversal_DTO universal_DTO = new hospitalUniversal_DTO();
        BLL_notificar _Notificar = new BLL_notificar();
        /// <summary>
        /// Opens the form from an entity id alone. receita_DTO.Id_triagem is not set here, so the
        /// triage-based grids stay empty until BuscarPaciente runs.
        /// </summary>
        public frmconsultorio(int Id_entidade)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            // Only this constructor calls RenameComponents and attaches the two gridView7
            // handlers. Forms built with the other constructors show the appointment grid without
            // this styling and display-text handling.
            gridView7.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridView7_RowCellStyle);
            this.gridView7.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView7_CustomColumnDisplayText);
            HelperPrioridade.AtualizarBancoDeDados();
            paginetion();
            // Runs after the paging reset. An Id_entidade of 0 loads no history.
            Historico(Id_entidade);
        }

        /// <summary>
        /// Both gridView7 handlers pass the priority column name as the string "PERIORIDADE". If
        /// the column changes, keep the two strings in step.
        /// </summary>
        private void GridView7_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            HelperPrioridade.ApplyRowCellStyle(sender, e, "PERIORIDADE");
        }

        private void GridView7_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            HelperPrioridade.ApplyCustomColumnDisplayText(sender, e, "PERIORIDADE");
        }
        /// <summary>
        /// Assigned in Load, not in any constructor.
        /// </summary>
        static frmconsultorio _instancia;
        /// <summary>
        /// Returns null until a form of this type has finished loading. After that it returns the
        /// most recently loaded one.
        /// </summary>
        public static frmconsultorio Instancia
        {
            get
            {
                return _instancia;
            }
        }
        /// <summary>
        /// Loads the patient and triage first. BuscarPaciente itself calls Historico, and the
        /// past-consultations grid is bound next. Paging is reset only after that.
        /// </summary>
        public frmconsultorio(int IDPaciente, string IDTRIAGEM)
        {
            InitializeComponent();
            IDTRIAGEM_ = IDTRIAGEM;
            IDpaciente_ = IDPaciente;
            BuscarPaciente(IDpaciente_, IDTRIAGEM_);
            dadosHistPaciente(IDpaciente_);
            paginetion();

        }
        /// <summary>
        /// Convert.ToInt32 throws FormatException on a non-numeric id. That happens outside any try
        /// block, so construction fails. A null id converts to 0.
        /// </summary>
        public frmconsultorio(string IDPaciente, string IDTRIAGEM)
        {
            InitializeComponent();
            IDTRIAGEM_ = IDTRIAGEM;
            IDpaciente_ = Convert.ToInt32(IDPaciente);
            BuscarPaciente(Convert.ToInt32(IDPaciente), IDTRIAGEM);
            // The filtered list is built before paginetion resets the static paging values, so its
            // row window comes from whatever state DTO_pagination already held. Load later clears
            // listaPaciente and rebuilds it with buscarlistaPaciente.
            buscarlistaPacienteFinal(IDPaciente);
            dadosHistPaciente(IDpaciente_);

            paginetion();
        }

        /// <summary>
        /// Records the card panel's size and zeroes every static paging counter in DTO_pagination.
        /// Because those fields are static, every form that uses DTO_pagination shares this reset.
        /// </summary>
        private void paginetion()
        {
            MODEL.Comercial.DTO_pagination.LaguraPanel = listaPaciente.Size.Width;
            MODEL.Comercial.DTO_pagination.AlturaPanel1 = listaPaciente.Size.Height;
            int I = 0;
            MODEL.Comercial.DTO_pagination.Paginetio = I;
            decimal I2 = I;
            MODEL.Comercial.DTO_pagination.Nexte = I2;
            MODEL.Comercial.DTO_pagination.Resultado = I2;
            MODEL.Comercial.DTO_pagination.NPagina = I2;
            MODEL.Comercial.DTO_pagination.Todos = I2;
            MODEL.Comercial.DTO_pagination.TotalPagina = I2;
            MODEL.Comercial.DTO_pagination.IDCATEGORIA1 = 0;
            // Runs after the zeroing and the size capture, so _Pagination.Pagina works from the
            // freshly written static values.
            _Pagination.Pagina();

        }
        private void frmconsultorio_Load(object sender, EventArgs e)
        {
            // From here on Instancia returns this form.
            _instancia = this;
            // Converts the current invoicing user id into a person id, then lists that
            // professional's appointments whose status is "AGENDADO".
            dgvagendamento.DataSource = agendaconsulta_BLL.ListaAgendamentoProfissional(agendaconsulta_BLL.utilizadorIDPESSOA(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA).ToString(), "AGENDADO");
            buscarlistaPaciente();
            this.Icon = BLL_icon.Icon();
            lblhospital.Text = MODEL.Armazem.DTO_Referencias.NOME_EMPRESA;
            //passa o icone como o mesmo da app para o objecto em si.
            notifyIcon1.Icon = SystemIcons.Application;
            lblNomemedico.Text = "Profissional Médico : "+ agendaconsulta_BLL.ProfissionalNome(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA);
            // Runs last, after the labels and icons are set.
            Alerta();
        }
        public void dadosHistPaciente(int id_paciente)
        {
            // Binds the past-consultations grid for one patient. It is called only from the
            // patient/triage constructors.
            dgvdados.DataSource = agendaconsulta_BLL.ListaUltimasConsultasPaciente(id_paciente);
        }
        private void listaDados()
        {
            // Shows the prescriptions of whichever triage BuscarPaciente last stored. If that id
            // is unchanged, the grid simply reloads the same rows.
            dgvreceita.DataSource = pOSHOSPITALAR_BLL.ListaReceita(receita_DTO.Id_triagem);

        }
        public void buscarlistaPaciente()
        {
            listaPaciente.Controls.Clear();
            decimal I;
            I = 0;
            MODEL.Comercial.DTO_pagination.Todos = agendaconsulta_BLL.ListaUltimasConsultasPaciente().Rows.Count;
            foreach (DataRow LINHA in agendaconsulta_BLL.ListaUltimasConsultasPaciente().Rows)
            {

                UserPaciente PROD = dadoslistaPaciente(LINHA["ID_ENTIDADE"].ToString(), LINHA["Paciente"].ToString(), LINHA["Consulta"].ToString(), LINHA["ID_TRIAGEM"].ToString());
                if (MODEL.Comercial.DTO_pagination.Resultado > I && MODEL.Comercial.DTO_pagination.Nexte <= I)
                {
                    this.listaPaciente.Controls.Add(PROD);
                }
                I++;
            }
            lblpagination.Text = _Pagination.DescricaPagina("Paciente");
        }
        /// <summary>
        /// Fills one patient card with the entity id, patient name, consultation text and triage
        /// id, all as strings taken from the row.
        /// </summary>
        private UserPaciente dadoslistaPaciente(string codigo, string paciente, string consulta,string ID_TRIAGEM)
        {
            try
            {
                // A fresh control for each row. Reusing one instance would move the same card
                // around instead of adding a new one.
                Paciente = new UserPaciente();
                Paciente.Codigo = codigo;
                Paciente.Paciente = paciente;
                Paciente.Consulta = consulta;
                Paciente.Id_triagem = ID_TRIAGEM;
                Paciente.Margin = new Padding(5);
            }
            catch { }
            // If the UserPaciente constructor itself throws, Paciente keeps the previous card and
            // that card is returned again. If a setter throws, the partly filled new card is
            // returned.
            return Paciente;
        }
        /// <summary>
        /// Same windowed card build as buscarlistaPaciente, but the consultations query is filtered
        /// by the given patient id string.
        /// </summary>
        public void buscarlistaPacienteFinal(string ID)
        {
            listaPaciente.Controls.Clear();
            decimal I;
            I = 0;
            // As in the unfiltered version, the filtered query runs once for the count and once
            // for the loop.
            MODEL.Comercial.DTO_pagination.Todos = agendaconsulta_BLL.ListaUltimasConsultasPaciente(ID).Rows.Count;
            foreach (DataRow LINHA in agendaconsulta_BLL.ListaUltimasConsultasPaciente(ID).Rows)
            {

                UserPaciente PROD = dadoslistaPaciente(LINHA["ID_ENTIDADE"].ToString(), LINHA["Paciente"].ToString(), LINHA["Consulta"].ToString(), LINHA["ID_TRIAGEM"].ToString());
                if (MODEL.Comercial.DTO_pagination.Resultado > I && MODEL.Comercial.DTO_pagination.Nexte <= I)
                {
                    this.listaPaciente.Controls.Add(PROD);
                }
                I++;
            }
            lblpagination.Text = _Pagination.DescricaPagina("Paciente");
        }
        private void btnfechar_Click(object sender, EventArgs e)
        {
            // Disposes the form directly. _instancia is not cleared, so Instancia still returns
            // this form after disposal.
            this.Dispose();

        }
        public void BuscarPaciente(int Id_entidade, string Triagem)
        {
            try
            {
                // Stored before anything else, so the triage id stays set even if a later step
                // throws. Prescriptions, obs, analyses and diagnoses all read it.
                receita_DTO.Id_triagem = Triagem;
                DataTable Dt = bllservicos.DadosEntidadeHospital(Id_entidade);
                if(Dt.Rows.Count > 0)
                {
                    // The name goes to both the header label and the name field. If no entity row
                    // is found, both keep their previous text.
                    lblCliente.Text = txtNome.Text = Dt.Rows[0]["NOME"].ToString();
                }
                DataTable Dti = paciente_BLL.DadosPaciente(Id_entidade);
                if (Dti.Rows.Count > 0) txtgruposanguineo.Text = Dti.Rows[0]["GRUPOSAGUINEO"].ToString();
                // Convert.ToInt32 throws on a non-numeric triage id. The outer catch then skips
                // everything after this line: age, obs, analyses, diagnoses and history. A null id
                // converts to 0.
                DataTable DT = agendaconsulta_BLL.ListaTriagemPaciente(Convert.ToInt32( receita_DTO.Id_triagem));
                if (DT.Rows.Count > 0)
                {
                    // The raw cell objects go straight into the spin editors, with no conversion.
                    Fcardiaco.EditValue = DT.Rows[0]["FCARDIACO"];
                    Frespiratorio.EditValue = DT.Rows[0]["FRESPIRATORIA"];
                    Peso.EditValue = DT.Rows[0]["PESO"];
                    Temperatura.EditValue = DT.Rows[0]["TEMPERATURA"];
                    txttensao.Text = DT.Rows[0]["TENSAO"].ToString();
                    richobs.Text = DT.Rows[0]["OBS"].ToString();
                    Saturacao.EditValue = DT.Rows[0]["SATURACAO"];
                    Altura.EditValue = DT.Rows[0]["ALTURA"];
                    Altura.Refresh();
                    layoutControl17.Refresh();
                    // Prescriptions reload only when a triage row exists. Otherwise dgvreceita
                    // keeps whatever it showed before.
                    listaDados();
                }
                // Age counts full years, one less while this year's birthday has not yet come.
                decimal ano = Convert.ToInt32(DateTime.Today.Year.ToString());
                // The age is set only when an entity row with a birth date exists; obs, analyses,
                // diagnoses and history load either way.
                if (Dt.Rows.Count > 0 && Dt.Rows[0]["DATANASCIMENTO"].ToString() != "")
                {
                    DateTime nascimento = Convert.ToDateTime(Dt.Rows[0]["DATANASCIMENTO"].ToString());
                    decimal anoNacimento = Convert.ToInt32(nascimento.ToString("yyyy"));
                    decimal idade = ano - anoNacimento;
                    // For example, if the birth year is 30 years back and the birthday falls in
                    // June while today is in March, idade starts at 30. Going back 30 years from
                    // today gives a March date, the June birth date is later than that, and idade
                    // drops to 29.
                    if (nascimento.Date > DateTime.Today.AddYears(-(int)idade)) idade--;
                    txtidade.Text = Convert.ToString(idade);
                }
                // Observations, analyses and diagnoses are all keyed by the stored triage id, not
                // by the entity id.
                txtobs.Text = agendaconsulta_BLL.obsdescricao(receita_DTO.Id_triagem);
                dgv_analise.DataSource = agendaconsulta_BLL.ListarAnalisesFinal(receita_DTO.Id_triagem);
                listaCiddez();
                // History loads last. Because a failure in any earlier step jumps to the empty
                // catch, the history grids refresh only when all the steps before this one
                // succeed.
                Historico(Id_entidade);
                
            }
            catch { }
        }

        /// <summary>
        /// Binds the diagnosis grid for the current triage. btnInternamento runs the same query to
        /// decide whether a diagnosis exists.
        /// </summary>
        private void listaCiddez()
        {
            dgvCiddez.DataSource = hospitalUniversal_BLL.ListaaadCiddez(receita_DTO.Id_triagem);
        }
        /// <summary>
        /// Binds seven history grids for one entity. The empty catch swallows any failure, so grids
        /// bound before a failing query show the new patient while later grids keep their previous
        /// data.
        /// </summary>
        private void Historico(int Id_entidade)
        {
            try
            {
                // Entity 0 is the reset value, for example after a patient is sent to internment.
                // In that case IDpaciente_ and every history grid stay as they were.
                if (Id_entidade != 0)
                {
                    IDpaciente_ = Id_entidade;
                    // This query takes the entity id as a string. The other history queries take
                    // the int.
                    dgvexesamehist.DataSource = agendaconsulta_BLL.ListarAnalisesFinalHIST(Id_entidade.ToString());
                    dgvHistoricoSV.DataSource = agendaconsulta_BLL.ListaHistoricoSV(Id_entidade);
                    dgvHistoricoCompr.DataSource = agendaconsulta_BLL.ListaHistoricoCompr(Id_entidade);
                    dgvHistoricoPresc.DataSource = agendaconsulta_BLL.ListaHistoricoPresc(Id_entidade);
                    dgvHistoricocaso.DataSource = agendaconsulta_BLL.ListaHistoricoCaso(Id_entidade);
                    dgvobs.DataSource = agendaconsulta_BLL.ListaHistoricoOBS(Id_entidade);
                    // IDpaciente_ was set to Id_entidade just above, so the notes grid follows the
                    // same patient as the other history grids.
                    dgvNotas.DataSource = agendaconsulta_BLL.notasMedicas(IDpaciente_);
                }
               

            }
            catch (Exception)
            {


            }
        }
        private void btnaddReceita_Click(object sender, EventArgs e)
        {
            // Only the empty string is rejected here. A null Id_triagem passes and is handed to
            // frmaddreceita, whereas btnInternamento tests both null and empty.
            if (receita_DTO.Id_triagem != "")
            {
                frmaddreceita frmaddreceita = new frmaddreceita(receita_DTO.Id_triagem);
                // Shown modally, so listaDados refreshes the grid only after the dialog closes,
                // picking up any prescriptions it added.
                frmaddreceita.ShowDialog();
                listaDados();
            }
            else
                XtraMessageBox.Show("Seleciona o Paciente!");
        }

        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // When no row is focused the cell value is null, ToString throws, and the catch
                // clears Codigo. That disables removal until a row is focused again.
                receita_DTO.Codigo = gridView2.GetFocusedRowCellValue("ID_RECEITA").ToString();
            }
            catch
            {
                receita_DTO.Codigo = "";
            }
        }

        private void removerReceitaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing unless a prescription row has been focused. The whole DTO is passed,
            // carrying both Codigo and Id_triagem.
            if (receita_DTO.Codigo != "")
            {
                // The grid is refreshed only when the removal reports success. On failure no
                // message is shown.
                if (pOSHOSPITALAR_BLL.EliminarReceita(receita_DTO))
                    listaDados();

            }
        }

        private void btnanterio_Click(object sender, EventArgs e)
        {
            // The list is rebuilt only when the pager reports that it moved. The rebuild always
            // uses the unfiltered patient query, even if the form first showed the filtered list.
            if (_Pagination.anterior())
            {
                buscarlistaPaciente();
            }
        }

        private void btnneste_Click(object sender, EventArgs e)
        {
            if (_Pagination.proximo())
            {
                buscarlistaPaciente();
            }
        }

        private void btnInternamento_Click(object sender, EventArgs e)
        {
            // Internment proceeds only if the user confirms, then through three gates in order: a
            // triage is selected, at least one diagnosis is recorded for it, and a bed is
            // available. Each failing gate shows its own message and changes nothing.
            if(DevExpress.XtraEditors.XtraMessageBox.Show("Desejas Enviar o paciente para o Internamento.", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (receita_DTO.Id_triagem != "" && receita_DTO.Id_triagem != null)
                {
                    // A triage with no diagnosis rows is refused, so a diagnosis has to be added
                    // through the diagnosis tab before internment.
                    if (hospitalUniversal_BLL.ListaaadCiddez(receita_DTO.Id_triagem).Rows.Count != 0)
                    {
                        if (pOSHOSPITALARBLL.VerificarCama())
                        {
                            // The triage status changes only after all three gates pass. The
                            // on-screen fields are cleared only after the update has been issued.
                            pOSHOSPITALARBLL.UpdateTriagem(receita_DTO.Id_triagem, "INTERNAMENTO");
                            XtraMessageBox.Show("Paciente envido para o Internamento.");
                            // Clears the patient fields, then loads triage "0" and entity 0. Historico
                            // ignores 0, and Id_triagem becomes "0" rather than empty.
                            lblCliente.Text = txtNome.Text = txtgruposanguineo.Text = txttensao.Text = richobs.Text = txtidade.Text = "";
                            // Setting the vitals editors to null empties them instead of leaving
                            // the last patient's readings on screen.
                            Fcardiaco.EditValue = Frespiratorio.EditValue = Peso.EditValue = Temperatura.EditValue = Saturacao.EditValue = Altura.EditValue = null;
                            BuscarPaciente(0, "0");
                        }
                        else XtraMessageBox.Show("Não tem Cama Disponivel");
                    }
                    else XtraMessageBox.Show("O Paciente ainda não foi adicionado Ciddez");

                }
                else XtraMessageBox.Show("Selecione o Paciente.");
            }

        }

        /// <summary>
        /// Designer container for components. The designer file disposes it with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnfechar;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblCliente;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraEditors.LabelControl lblhospital;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl17;
        private DevExpress.XtraEditors.SpinEdit Fcardiaco;
        private DevExpress.XtraEditors.SpinEdit Frespiratorio;
        private DevExpress.XtraEditors.SpinEdit Peso;
        private DevExpress.XtraEditors.SpinEdit Temperatura;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.TextEdit txtgruposanguineo;
        private DevExpress.XtraEditors.TextEdit txtidade;
        private DevExpress.XtraEditors.TextEdit txttensao;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnInternamento;
        private System.Windows.Forms.Button btnaddReceita;
        private System.Windows.Forms.Button btnoutrosoperacoes;
        private System.Windows.Forms.Button btnsalva;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Past consultations of the selected patient, bound by dadosHistPaciente.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvdados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn DATA_;
        private DevExpress.XtraGrid.Columns.GridColumn Profissional;
        private DevExpress.XtraGrid.Columns.GridColumn Consulta;
        private DevExpress.XtraGrid.Columns.GridColumn ID_ENTIDADE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ckd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button button2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Prescriptions of the current triage, reloaded by listaDados after adds and removals.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvreceita;
        /// <summary>
        /// The focused row of this view supplies receita_DTO.Codigo for the removal menu.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn DESCRICAO;
        private DevExpress.XtraGrid.Columns.GridColumn Qtdade;
        private DevExpress.XtraGrid.Columns.GridColumn Diario;
        private DevExpress.XtraGrid.Columns.GridColumn Vezes;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ID_RECEITA;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Removes the focused prescription through removerReceitaToolStripMenuItem_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem removerReceitaToolStripMenuItem;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        /// <summary>
        /// Shows the page description text produced by _Pagination after each list build.
        /// </summary>
        private System.Windows.Forms.Label lblpagination;
        private System.Windows.Forms.Panel panel15;
        /// <summary>
        /// Advances the patient pages through _Pagination.proximo.
        /// </summary>
        private System.Windows.Forms.Button btnneste;
        private System.Windows.Forms.Panel panel17;
        /// <summary>
        /// Moves back a page through _Pagination.anterior.
        /// </summary>
        private System.Windows.Forms.Button btnanterio;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        /// <summary>
        /// Vital-signs history of the patient, filled by Historico.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvHistoricoSV;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        /// <summary>
        /// Filled by Historico from ListaHistoricoCompr.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvHistoricoCompr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        /// <summary>
        /// Prescription history of the patient, filled by Historico.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvHistoricoPresc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        /// <summary>
        /// Case history of the patient, filled by Historico.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvHistoricocaso;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit17;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit18;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        /// <summary>
        /// The professional's "AGENDADO" appointments, bound in Load.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvagendamento;
        /// <summary>
        /// Styled by the HelperPrioridade handlers when the entity-id constructor attached them.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        /// <summary>
        /// The priority column that the gridView7 handlers target by name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn PERIORIDADE;
        private DevExpress.XtraGrid.Columns.GridColumn Nome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit19;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit20;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit21;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        /// <summary>
        /// Analyses for the current triage, bound in BuscarPaciente.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgv_analise;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn SERVICO;
        private DevExpress.XtraGrid.Columns.GridColumn RESULTADO;
        private DevExpress.XtraGrid.Columns.GridColumn OBS;
        /// <summary>
        /// Holds the obs text fetched by triage id. The triage row's own OBS goes to richobs
        /// instead.
        /// </summary>
        private System.Windows.Forms.TextBox txtobs;
        private DevExpress.XtraGrid.Columns.GridColumn DATAAGENDA;
        private DevExpress.XtraGrid.Columns.GridColumn HORA;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// Holds the patient cards built by the list methods. paginetion records its width and
        /// height into the static paging state.
        /// </summary>
        public System.Windows.Forms.FlowLayoutPanel listaPaciente;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage13;
        /// <summary>
        /// Observation history of the patient, filled by Historico.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvobs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.Columns.GridColumn DESCRICAOOBS;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit22;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit23;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit24;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private System.Windows.Forms.Panel panel19;
        private DevExpress.XtraEditors.SimpleButton btnexame;
        /// <summary>
        /// Exam history of the patient, filled by Historico with the entity id as a string.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvexesamehist;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn PACIENTE1;
        private DevExpress.XtraGrid.Columns.GridColumn id_t;
        private DevExpress.XtraGrid.Columns.GridColumn id_p;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel21;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn dt;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private System.Windows.Forms.Button btnHistoria;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage14;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.TextBox txtMotivoRepouso;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMotivoRepouso;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit25;
        private DevExpress.XtraGrid.Columns.GridColumn _CODIGO;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.SpinEdit Saturacao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SpinEdit Altura;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage15;
        /// <summary>
        /// Shows the OBS column of the triage row. It is cleared on internment.
        /// </summary>
        private System.Windows.Forms.RichTextBox richobs;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage16;
        /// <summary>
        /// Medical notes of IDpaciente_, filled by Historico.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvNotas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraGrid.Columns.GridColumn NOTAS;
        private DevExpress.XtraGrid.Columns.GridColumn DATA__;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit26;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit27;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit28;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private System.Windows.Forms.Panel panel22;
        private DevExpress.XtraEditors.SimpleButton btnNotas;
        private DevExpress.XtraGrid.Columns.GridColumn PROF;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage17;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// Diagnoses of the current triage. Its contents decide whether internment is allowed.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvCiddez;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn Codigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit29;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit30;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit31;
        private DevExpress.XtraEditors.SimpleButton btnAddCiddez;
        private DevExpress.XtraEditors.SimpleButton btneliminarCiddez;
        private DevExpress.XtraGrid.Columns.GridColumn obsAg;
        /// <summary>
        /// Given the standard application icon in Load.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer timer2;
        /// <summary>
        /// Filled in Load with the professional's name for the current invoicing user.
        /// </summary>
        private System.Windows.Forms.Label lblNomemedico;
    }
}
