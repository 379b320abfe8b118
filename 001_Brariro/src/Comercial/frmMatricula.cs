/*
 * Runs a form that enrolls a candidate in a course, class level and turma, or edits an existing
 * enrollment when built with an enrollment id above zero. On load, GetDados picks the mode: with a
 * positive id it fills the fields from the stored enrollment and sets cadastra to false; otherwise
 * the form stays in registration mode. Picking a class reloads the turma list, and the save button
 * goes to gravar or Editar by the same flag. A new enrollment, or a confirmed turma change, gets
 * one fee sheet per month of the turma's period, and a new enrollment then prints a registration
 * document.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Configuracao;
using BLL.Escolar;
using BLL.Configuracoes;
using DevExpress.XtraGrid.Columns;
using MODEL.Escolar;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using BLL.Comercial;
using MODEL.Comercial;
using Brariro.Comercial.Relatorios;

namespace Brariro.Comercial
{
    public partial class frmMatricula : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Course of the enrollment, loaded from the stored record in edit mode. It is public, so a
        /// caller can set it before GetDadosCurso, which uses it to list classes.
        /// </summary>
        public int idCurso;
        /// <summary>
        /// Zero or less means a new enrollment; GetDados only loads a record and switches to edit
        /// mode when this is above zero.
        /// </summary>
        public int idMatricula;
        /// <summary>
        /// Filled by BusacarDatasAnoLectivo from the selected turma's start and end dates; the fee
        /// sheet loops in gravar and Editar read them right after that call.
        /// </summary>
        public int anoInicio, anoFim, mesInicio, mesFim;
        /// <summary>
        /// Course text copied into txtCurso by GetDadosCurso; nothing in this class assigns it
        /// after construction.
        /// </summary>
        public string Descricao = "";
        BLL_Disciplina bllDisiplina = new BLL_Disciplina();
        DTO_Disciplina dTO_Disciplina = new DTO_Disciplina();
        BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();
        BLL_Curso bLL_Curso = new BLL_Curso();
        BLL_Matricula bLL_Matricula = new BLL_Matricula();
        DTO_Matricula dTO_Matricula = new DTO_Matricula();
        BLL_Classe bLL_Classe = new BLL_Classe();
        BLL_Turma bLL_Turma = new BLL_Turma();
        DTO_Turma dTO_Turma = new DTO_Turma();
        MODEL.Comercial.FaturaDTO EntFactura = new FaturaDTO();
        config_BLL config_BLL = new config_BLL();
        POSBLL CRUD = new POSBLL();
        /// <summary>
        /// True for registration and false for editing; GetDados clears it, and btnNovo_Click and
        /// both save methods branch on it.
        /// </summary>
        bool cadastra = true;
        /// <summary>
        /// Read once by ValidarEncarregadoDesconto and then reset to false, so each candidate
        /// selection needs it set again before that call.
        /// </summary>
        public bool SeEncarregado = false;
        public bool SeAlunoBeneficiario = false;
        /// <summary>
        /// Holds the scholarship text built from the radio buttons ("Nenhum", "Total", "Especial"
        /// or "Parcial") and written to the DTO.
        /// </summary>
        public string estadoBolseiro;
        /// <summary>
        /// Whole-year distance between the end and start years. Only values above 1 make the middle
        /// fee loop run.
        /// </summary>
        public int contAno = 0;
        /// <summary>
        /// Candidate saved with a new enrollment. In edit mode GetDados fills it from the
        /// ID_MATRICULA column, and Editar passes it to the debt lookup.
        /// </summary>
        public int idCandidato=0;
        public string DescricaoCandidato = "";
        BLL_clienteFactura ClienteFactura = new BLL_clienteFactura();
        BLL.Comercial.Realtorios.BLL_DOCUMENTOS_COMERCIAIS documentosComerciais = new BLL.Comercial.Realtorios.BLL_DOCUMENTOS_COMERCIAIS();
        /// <summary>
        /// Points to the most recently loaded form of this type, because frm_CadFornecedor_Load
        /// overwrites it on every load.
        /// </summary>
        private static frmMatricula _instancia;
        /// <summary>
        /// When true, an edit keeps the search buttons enabled and a turma change also creates fee
        /// sheets for the new turma. It must be set before the form loads to affect the buttons.
        /// </summary>
        public bool vfComfirmacao = false;
        /// <summary>
        /// InitializeComponent must run before RenameComponents so that the controls exist. The id
        /// is only stored here and used later by GetDados on load.
        /// </summary>
        public frmMatricula(int ID_Matricula)
        {
            InitializeComponent();
            idMatricula = ID_Matricula;
            CL_TraduzirForm.RenameComponents(this);
        }
        public static frmMatricula Instancia
        {
            get { return _instancia; }
        }
        /// <summary>
        /// Needs a turma selected in cbxTurma. Only the first returned row is used, and an empty
        /// result throws when Rows[0] is read.
        /// </summary>
        void BusacarDatasAnoLectivo()
        {
            dTO_Matricula.ID_TURMA = Convert.ToInt32(cbxTurma.EditValue);
            DataTable dataInicioFim = bLL_Matricula.BuscarAsDataInioFimTurma(dTO_Matricula);
            // The dates go through ToString and Convert.ToDateTime, so the parse depends on the
            // text form the data layer returns.
            DateTime inicio = Convert.ToDateTime(dataInicioFim.Rows[0]["INICIO"].ToString());
            DateTime fim = Convert.ToDateTime(dataInicioFim.Rows[0]["FIM"].ToString());
            anoInicio = Convert.ToInt32(inicio.Year);
            mesInicio = Convert.ToInt32(inicio.Month);
            anoFim = Convert.ToInt32(fim.Year);
            mesFim = Convert.ToInt32(fim.Month);
        }
        /// <summary>
        /// Builds and prints the registration document for an enrollment. It returns true only when
        /// CriarDocumentoEscolar succeeds; any exception or a false result gives false. It reads
        /// cbxTurma, cbxClasse, txtCurso and txtNomeAluno, so it must run while the form still
        /// holds the values that were just saved.
        /// </summary>
        public Boolean CriarDocumentoFichaInscricao(int id)
        {
            try
            {
                DataTable dt = CRUD.BuscardadosAlunosMatriculado(id);

                // An empty ID_CANDIDATO keeps whatever ClienteID EntFactura already had. A missing
                // row throws and ends in the false return.
                if (dt.Rows[0]["ID_CANDIDATO"].ToString() != "" && dt.Rows[0]["ID_CANDIDATO"].ToString() != null) EntFactura.ClienteID = Convert.ToInt32(dt.Rows[0]["ID_CANDIDATO"].ToString());

                //Buscar os Dados do Cliente
                ClienteFactura.cliente(EntFactura.ClienteID.ToString());

                // Tipo is set before the entity is handed to ID_Factura, which fills Codigo.
                EntFactura.Tipo = "MAT";
                EntFactura.Codigo = CRUD.ID_Factura(EntFactura);
                EntFactura.Data_entrega = suporte.Data();
                // Street, city and country are joined with no separator between them.
                EntFactura.Lugar_entrega = dt.Rows[0]["RUA"].ToString() + dt.Rows[0]["CIDADE"].ToString() + dt.Rows[0]["PAIS"].ToString();
                EntFactura.Pagamento = "Null";
                EntFactura.Desconto = 0m;
                // Takes the observation that gravar or Editar stored on ClienteFacturaDTO just
                // before, so the save must come first for the text to appear.
                EntFactura.Observacao = ClienteFacturaDTO.OBSERVACAO;
                EntFactura.Valor = 0;
                EntFactura.Iva = 0m;
                EntFactura.Retencao = 0m;
                EntFactura.Debito = 0m;
                EntFactura.Credito = 0m;

                EntFactura.Cliente = txtNomeAluno.Text;
                EntFactura.Municipio = dt.Rows[0]["CIDADE"].ToString();
                EntFactura.Pais = dt.Rows[0]["PAIS"].ToString();
                EntFactura.Endereco = dt.Rows[0]["RUA"].ToString() + dt.Rows[0]["CIDADE"].ToString() + dt.Rows[0]["PAIS"].ToString();
                EntFactura.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;

                string telefone = bLL_Matricula.BuscarContacto(EntFactura.ClienteID);

                // Only a created document opens the print dialog. The printed timestamp is the
                // support date and time joined with "T".
                if (CRUD.CriarDocumentoEscolar(EntFactura))
                {
                    frmImprimirDados frm = new Brariro.Comercial.Relatorios.frmImprimirDados();

                    frm.ImprimirFichaMatricula("Ficha de Matricula", suporte.Data() + "T" + suporte.Hora(),
                     EntFactura.Codigo, EntFactura.Cliente, bLL_Matricula.BuscarBI(EntFactura.ClienteID), cbxTurma.Text, bLL_Matricula.BuscarPeriodoPorTurma(Convert.ToInt32(cbxTurma.EditValue)),
                     txtCurso.Text,cbxClasse.Text,bLL_Matricula.BuscarContacto(EntFactura.ClienteID), EntFactura.Observacao);
                    frm.ShowDialog();

                    return true;
                }


            }
            catch (Exception erro)
            {
            }
            // Reached when creation fails or an exception was caught.
            return false;
        }

        /// <summary>
        /// Saves a new enrollment. The checks stop at the first empty field in this order:
        /// candidate, course, then turma. Any exception thrown after that is caught and dropped
        /// with no message.
        /// </summary>
        private void gravar()
        {
            try
            {
                // rdNenhum is checked by default in the designer, and any state not matched above
                // falls through to "Parcial" (rdComparticipado).
                if (rdNenhum.Checked == true)
                    estadoBolseiro = "Nenhum";
                else if (rd100.Checked == true)
                    estadoBolseiro = "Total";
                else if (rdEspecial.Checked == true) estadoBolseiro = "Especial";
                else estadoBolseiro = "Parcial";
                // An empty turma text usually means CarregarTurma found no turma for the chosen
                // course and class.
                if (txtNomeAluno.Text == "")
                {
                    MessageBox.Show("Selecione o Candidato");
                    txtNomeAluno.Focus();
                }
                 else if (txtCurso.Text == "")
                {
                    MessageBox.Show("Selecione o Curso");
                    txtCurso.Focus();

                }else if (cbxTurma.Text == "")
                {
                    MessageBox.Show("Não exite Turma para Este Curso/Nível!");
                    txtCurso.Focus();

                }
                else
                {
                    // Runs only in registration mode; btnNovo_Click already routes edits to
                    // Editar.
                    if (cadastra)
                    {
                        dTO_Matricula.ID_CANDIDATO = idCandidato;
                        dTO_Matricula.ID_CURSO = idCurso;
                        dTO_Matricula.BOLSEIRO = estadoBolseiro;
                        dTO_Matricula.DATA = suporte.Data();
                        dTO_Matricula.ANO = suporte.Ano();
                        dTO_Matricula.OBS = txtOBS.Text;
                        ClienteFacturaDTO.OBSERVACAO = txtOBS.Text;
                        dTO_Matricula.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                        dTO_Matricula.ID_CLASSE = Convert.ToInt32(cbxClasse.EditValue);
                        dTO_Matricula.ID_TURMA = Convert.ToInt32(cbxTurma.EditValue);
                        dTO_Matricula.APLICAR_DESCONTO = chkAplicarDesconto.Checked ? 1 : 0;
                        dTO_Matricula.NOME_ALUNO = txtNomeAluno.Text;
                        // Goes on only while the first turma figure for this year is at least the
                        // number already enrolled; otherwise the turma-full message is shown.
                        if (bLL_Matricula.GetNumeroAlunosTurma(dTO_Matricula.ID_TURMA) >= bLL_Matricula.GetNumeroAlunosTurmaMatriculados(dTO_Matricula.ID_TURMA, dTO_Matricula.ANO)) {

                            if (bLL_Matricula.RegistarMatricula(dTO_Matricula))
                            {
                                // The new enrollment id is fetched as the latest one for the
                                // current user, so the fee sheets depend on no other enrollment by
                                // that user coming in between.
                                dTO_Matricula.ID_MATRICULA = bLL_Matricula.UltimaMatricila(frmPrincipal.ID_UTILIZADOR);
                                bLL_Matricula.DisciplinaPorCurso(dTO_Matricula);
                                // Must come after the DTO has its turma, since it reads cbxTurma
                                // itself and sets the period fields used by the three loops below.
                                BusacarDatasAnoLectivo();
                                // First-year sheets run from the start month to 12 when the period
                                // crosses a year, else to the end month. Start month 9 of year Y
                                // and end month 7 of Y+1 gives months 9 to 12 of Y here, no middle
                                // years, then months 1 to 7 of Y+1 below: 11 sheets.
                                for (int m = mesInicio; m <= (anoFim > anoInicio ? 12 : mesFim); m++)
                                    bLL_Matricula.CriarFolhasPropinasAluno(dTO_Matricula.ID_MATRICULA, m, "Turma: " + cbxTurma.Text, DeterminarDiaMulta(m), anoInicio);


                                // Verificar quantos anos Temos
                                contAno = anoFim - anoInicio;
                                // Middle years get all 12 months. A start in year Y and an end in
                                // Y+3 gives contAno 3, so Y+1 and Y+2 are filled here.
                                int x = anoInicio;
                                if (contAno > 1)
                                {
                                    for (int i = 1; i < contAno; i++)
                                    {
                                        x = x + 1;
                                        for (int mes = 1; mes <= 12; mes++)
                                        {
                                            bLL_Matricula.CriarFolhasPropinasAluno(dTO_Matricula.ID_MATRICULA, mes, "Turma: " + cbxTurma.Text, DeterminarDiaMulta(mes), x);
                                        }
                                    }
                                }

                                // A closing year after the start year gets months 1 to mesFim.
                                for (int m = 1; anoFim > anoInicio && m <= mesFim; m++)
                                    bLL_Matricula.CriarFolhasPropinasAluno(dTO_Matricula.ID_MATRICULA, m, "Turma: " + cbxTurma.Text, DeterminarDiaMulta(m), anoFim);
                                XtraMessageBox.Show("Matrícula Feita Com Sucesso!");
                                // Printing has to happen before Dispose, because the document
                                // reads the form's controls.
                                CriarDocumentoFichaInscricao(dTO_Matricula.ID_MATRICULA);
                                this.Dispose();
                            }
                            else
                                XtraMessageBox.Show("Aluno Já Matriculado!");
                        }
                        else XtraMessageBox.Show("Ups A Turma Esta Cheia!");
                    }
                }
                
            }
            catch (Exception erro)
            {
            }
        }
        
        /// <summary>
        /// Builds the penalty date text from the year returned by suporte.ANO(), the given month
        /// with no zero padding, and the configured day. Month 3 with a setting of 10 gives that
        /// year, "-3-10".
        /// </summary>
        public string DeterminarDiaMulta(int mes)
        {
            string ano = suporte.ANO();
            int dataMulta = Convert.ToInt32(config_BLL.Valor("APLICAR MULTA APOS"));
             return ano +"-"+mes.ToString() + "-" + dataMulta.ToString();
        }
        /// <summary>
        /// Saves changes to an existing enrollment. Unlike gravar it catches no exceptions, so
        /// failures from the data layer or from BusacarDatasAnoLectivo go up to btnNovo_Click.
        /// </summary>
        private void Editar()
        {
            if (rdNenhum.Checked == true)
                estadoBolseiro = "Nenhum";
            else if (rd100.Checked == true)
                estadoBolseiro = "Total";
            else if (rdEspecial.Checked == true) estadoBolseiro = "Especial";

            else estadoBolseiro = "Parcial";
            // Only the turma is required here; the candidate and course were loaded by GetDados
            // and their search buttons may be disabled.
            if (cbxTurma.Text == "")
            {
                MessageBox.Show("Selecione a Turma");
                cbxTurma.Focus();
            }
            else
            {
                // In registration mode this method does nothing after the turma check.
                if (cadastra == false)
                {
                    dTO_Matricula.ID_MATRICULA = idMatricula;
                    dTO_Matricula.ID_CURSO = idCurso;
                    dTO_Matricula.BOLSEIRO = estadoBolseiro;
                    dTO_Matricula.DATA = suporte.Data();
                    dTO_Matricula.ANO = suporte.Ano();
                    dTO_Matricula.OBS = txtOBS.Text;
                    ClienteFacturaDTO.OBSERVACAO = txtOBS.Text;
                    dTO_Matricula.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                    dTO_Matricula.ID_CLASSE = Convert.ToInt32(cbxClasse.EditValue);
                    dTO_Matricula.ID_TURMA = Convert.ToInt32(cbxTurma.EditValue);
                    dTO_Matricula.APLICAR_DESCONTO = chkAplicarDesconto.Checked ? 1 : 0;
                    // idTurma still holds the turma loaded by GetDados, so a difference means the
                    // user picked a new turma and this becomes a transfer.
                    if (idTurma != dTO_Matricula.ID_TURMA)
                    {
                        // Same capacity rule as gravar, applied to the target turma for the
                        // current year.
                        if (bLL_Matricula.GetNumeroAlunosTurma(dTO_Matricula.ID_TURMA) >= bLL_Matricula.GetNumeroAlunosTurmaMatriculados(dTO_Matricula.ID_TURMA, dTO_Matricula.ANO))
                        {
                            if (XtraMessageBox.Show("Deseja Finalizar a Tranferrencia do Aluno " + txtNomeAluno.Text + " para a Turma " + cbxTurma.Text + "?", "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // When debts exist the user may pay them first in a modal payment
                                // form. The transfer below goes ahead whatever the answer or the
                                // payment result.
                                if(documentosComerciais.ListaAlunosDevedoresTransferencia(idCandidato).Rows.Count != 0) 
                                {
                                    if (XtraMessageBox.Show("Deseja Liquidar todas dívidas do Aluno: " + txtNomeAluno.Text + " antes da Transferencia?", "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        frmPagamentoEmolumentos frmPagamentoEmolumentos = new frmPagamentoEmolumentos("");
                                        frmPagamentoEmolumentos.DescricaoAluno = txtNomeAluno.Text;
                                        frmPagamentoEmolumentos.outro = true;
                                        frmPagamentoEmolumentos.idMatricula = idMatricula;
                                        frmPagamentoEmolumentos.ShowDialog();
                                    }
                                }

                                // A "No" on the transfer question skips everything, including this
                                // save.
                                if (bLL_Matricula.EditarMatricula(dTO_Matricula))
                                {
                                    // Fee sheets for the new turma are made only when
                                    // vfComfirmacao is set; otherwise only the enrollment row
                                    // changes.
                                    if(vfComfirmacao == true)
                                    {
                                        // Same three-part month loop as gravar, here with the
                                        // stored enrollment id.
                                        BusacarDatasAnoLectivo();
                                        for (int m = mesInicio; m <= (anoFim > anoInicio ? 12 : mesFim); m++)
                                            bLL_Matricula.CriarFolhasPropinasAluno(dTO_Matricula.ID_MATRICULA, m, "Turma: " + cbxTurma.Text, DeterminarDiaMulta(m), anoInicio);


                                        // Verificar quantos anos Temos
                                        contAno = anoFim - anoInicio;
                                        int x = anoInicio;
                                        if (contAno > 1)
                                        {
                                            for (int i = 1; i < contAno; i++)
                                            {
                                                x = x + 1;
                                                for (int mes = 1; mes <= 12; mes++)
                                                {
                                                    bLL_Matricula.CriarFolhasPropinasAluno(dTO_Matricula.ID_MATRICULA, mes, "Turma: " + cbxTurma.Text, DeterminarDiaMulta(mes), x);
                                                }
                                            }
                                        }

                                        for (int m = 1; anoFim > anoInicio && m <= mesFim; m++)
                                            bLL_Matricula.CriarFolhasPropinasAluno(dTO_Matricula.ID_MATRICULA, m, "Turma: " + cbxTurma.Text, DeterminarDiaMulta(m), anoFim);
                                    }


                                    // Runs after a successful save whether or not fee sheets were
                                    // made.
                                    XtraMessageBox.Show("Mudança de Turma Feita Com Sucesso!");
                                    this.Dispose();
                                }
                                else
                                    XtraMessageBox.Show("Erro na Mudança de Turma Verfica os Dados!");
                            }
                        }
                        else XtraMessageBox.Show("Ups A Turma Esta Cheia!");
                    }else{

                        // Same turma: only the other fields are saved, with no capacity check,
                        // confirmation or fee sheets.
                        if (bLL_Matricula.EditarMatricula(dTO_Matricula))
                        {
                            XtraMessageBox.Show("Aluno Editado com sucesso!");
                            this.Dispose();
                        }
                        else
                            XtraMessageBox.Show("Erro ao Editar Aluno!");
                    }

                    
                }
            }
        }
        /// <summary>
        /// Binds the classes of idCurso to cbxClasse and selects the first one.
        /// </summary>
        void CarregarClasse()
        {
            try
            {
                DataTable dtwDados = bLL_Classe.ListarCursoClasse(idCurso);
                DataRow Linha = dtwDados.NewRow();
                cbxClasse.Properties.DisplayMember = "DESCRICAO_CLASSE";
                cbxClasse.Properties.ValueMember = "ID_CLASSE";
                cbxClasse.Properties.DataSource = dtwDados;
                // Choosing the first row changes EditValue, which fires cbxClasse_EditValueChanged
                // and reloads the turma list for that class.
                cbxClasse.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Edit-mode form of CarregarClasse that selects the stored class instead of the first row;
        /// errors are caught and ignored.
        /// </summary>
        void CarregarClasseEditar()
        {
            try
            {
                DataTable dtwDados = bLL_Classe.ListarCursoClasse(idCurso);
                DataRow Linha = dtwDados.NewRow();
                cbxClasse.Properties.DisplayMember = "DESCRICAO_CLASSE";
                cbxClasse.Properties.ValueMember = "ID_CLASSE";
                cbxClasse.Properties.DataSource = dtwDados;
                // Setting EditValue fires cbxClasse_EditValueChanged, so CarregarTurma runs and
                // selects the first turma before CarregarTurmaEditar replaces it.
                cbxClasse.EditValue = idClasse;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Lists the turmas for the current course and the class in cbxClasse, and selects the
        /// first. An empty list leaves cbxTurma.Text empty, which gravar rejects.
        /// </summary>
        void CarregarTurma()
        {
            try
            {
                dTO_Turma.ID_CURSO = idCurso;
                // A null class value converts to 0.
                dTO_Turma.ID_CLASSE = Convert.ToInt32(cbxClasse.EditValue);
                DataTable dtwDados = bLL_Turma.BuscarTurmaPeloCurso(dTO_Turma);
                DataRow Linha = dtwDados.NewRow();
                cbxTurma.Properties.DisplayMember = "NOME_TURMA";
                cbxTurma.Properties.ValueMember = "ID_TURMA";
                cbxTurma.Properties.DataSource = dtwDados;
                // Errors in this method are caught and ignored, so a failed load leaves the
                // previous list in place.
                cbxTurma.ItemIndex = 0;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Edit-mode form of CarregarTurma that restores the stored turma. It has to run after
        /// CarregarClasseEditar, whose class change first selects the first turma.
        /// </summary>
        void CarregarTurmaEditar()
        {
            try
            {
                dTO_Turma.ID_CURSO = idCurso;
                dTO_Turma.ID_CLASSE = Convert.ToInt32(cbxClasse.EditValue);
                DataTable dtwDados = bLL_Turma.BuscarTurmaPeloCurso(dTO_Turma);
                DataRow Linha = dtwDados.NewRow();
                cbxTurma.Properties.DisplayMember = "NOME_TURMA";
                cbxTurma.Properties.ValueMember = "ID_TURMA";
                cbxTurma.Properties.DataSource = dtwDados;
                // If idTurma is not in the bound list, no row matches this value.
                cbxTurma.EditValue = idTurma;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows the course text from Descricao and reloads classes with the current idCurso, so
        /// both must be set before the call.
        /// </summary>
        public void GetDadosCurso()
        {
            txtCurso.Text = Descricao;
            CarregarClasse();
        }
        /// <summary>
        /// Shows the candidate name and reloads classes from the current idCurso; the candidate id
        /// itself is read from idCandidato when saving.
        /// </summary>
        public void GetDadosCandidato()
        {
            txtNomeAluno.Text = DescricaoCandidato;
            CarregarClasse();
        }
        /// <summary>
        /// Shows the discount option only for a named candidate when SeEncarregado is true and
        /// SeAlunoBeneficiario is false. It hides it when SeEncarregado is false and leaves it as
        /// is when both are true.
        /// </summary>
        public void ValidarEncarregadoDesconto()
        {
           
            if (txtNomeAluno.Text != "")
            {
                if (SeEncarregado == true)
                {
                    if (SeAlunoBeneficiario == false)
                    {


                        XtraMessageBox.Show("O Aluno " + txtNomeAluno.Text + " pode se Beneficiar de Desconto\nse sim Marque Aplicar Desconto");
                        panelEscolher.Visible = true;
                        chkAplicarDesconto.Visible = true;
                    }
                }
                else
                {
                    // Hiding both also stops a stale Aplicar Desconto tick from showing for a
                    // candidate without a guardian, though the box keeps its Checked value.
                    panelEscolher.Visible = false;
                    chkAplicarDesconto.Visible = false;
                }
                SeEncarregado = false;
            }
            // The flag is reset even when no candidate name was chosen.
            SeEncarregado = false;

        }
        /// <summary>
        /// Reverse of the mapping in gravar and Editar. A value matching none of the four leaves
        /// the radio buttons unchanged, with rdNenhum checked by default.
        /// </summary>
        private void validarEstadoBolseiro(string estadoBolseiro)
        {
            if (estadoBolseiro == "Nenhum")
                rdNenhum.Checked = true;
            else if (estadoBolseiro == "Total")
                rd100.Checked = true;
            else if (estadoBolseiro == "Especial")
                rdEspecial.Checked = true;
            else if (estadoBolseiro == "Parcial")
                rdComparticipado.Checked = true;

        }
        /// <summary>
        /// Called on load to pick the mode. The query runs even for id 0, but the fields are only
        /// filled for a positive id.
        /// </summary>
        private void GetDados()
        {
            // If several rows come back, the loop below keeps the values of the last one.
            DataTable dt_Dados = bLL_Matricula.GetDadosMatricula(idMatricula);
            string estadoBolseiro = "";
            if (idMatricula > 0)
            {
                // From here on the save button goes to Editar.
                cadastra = false;
                btnListarCurso2.Enabled=false;
                btnListarCurso.Enabled=false;
                // vfComfirmacao must be set before Load for the course and candidate searches to
                // stay usable in edit mode.
                if (vfComfirmacao == true)
                {
                    btnListarCurso2.Enabled = true;
                    btnListarCurso.Enabled = true;
                }
                txtOBS.Enabled=false;
                for (int i = 0; i < dt_Dados.Rows.Count; i++)
                {
                    txtNomeAluno.Text = dt_Dados.Rows[i]["NOME"].ToString();
                    // The candidate id is taken from the ID_MATRICULA column of this result.
                    idCandidato = Convert.ToInt32(dt_Dados.Rows[i]["ID_MATRICULA"].ToString());
                    txtCurso.Text = dt_Dados.Rows[i]["CURSO"].ToString();
                    idCurso = Convert.ToInt32(dt_Dados.Rows[i]["ID_CURSO"].ToString());

                    idTurma = Convert.ToInt32(dt_Dados.Rows[i]["ID_TURMA"].ToString());
                    idClasse = Convert.ToInt32(dt_Dados.Rows[i]["ID_CLASSE"].ToString());
                    estadoBolseiro = dt_Dados.Rows[i]["BOLSEIRO"].ToString();
                }
                lblDescricaoBaixa.Text = "Editar Matrícula do Aluno: " + txtNomeAluno.Text;
                validarEstadoBolseiro(estadoBolseiro);
                // Class first, then turma, because the class change reloads and resets the turma
                // list.
                CarregarClasseEditar();
                CarregarTurmaEditar();
            }
        }
        /// <summary>
        /// Original turma and class of the enrollment being edited; Editar compares the current
        /// turma with idTurma to detect a transfer.
        /// </summary>
        int idTurma = 0, idClasse = 0;
        /// <summary>
        /// Registers the instance, then loads any stored enrollment, so public fields must be set
        /// between construction and showing the form.
        /// </summary>
        private void frm_CadFornecedor_Load(object sender, EventArgs e)
        {
            _instancia = this;
            GetDados();
            this.Icon = BLL.Modulo.BLL_icon.Icon();
        }

        private void rdComparticipado_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbxTurma_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes the form by disposing it without saving.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// One button serves both modes and routes by cadastra.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            if (cadastra)
                gravar();
            else
                Editar();
        }

        /// <summary>
        /// Opens the course list modally; this handler reads nothing back after the dialog closes.
        /// </summary>
        private void btnListarCurso_Click(object sender, EventArgs e)
        {
            frmCursoLista frmCursoLista = new frmCursoLista("MATRICULA");
            frmCursoLista.ShowDialog();
        }

        /// <summary>
        /// Clears the name first, so if the dialog sets no candidate, ValidarEncarregadoDesconto
        /// sees an empty name and only resets its flag.
        /// </summary>
        private void btnListarCurso2_Click(object sender, EventArgs e)
        {
            txtNomeAluno.Text = "";
            frmListaCandidatosInscritos frm = new frmListaCandidatosInscritos("");
            frm.ShowDialog();
            ValidarEncarregadoDesconto();
        }

        /// <summary>
        /// Every class change, including the ones made by the loaders, rebuilds the turma list.
        /// </summary>
        private void cbxClasse_EditValueChanged(object sender, EventArgs e)
        {
            CarregarTurma();
        }
    }
}
