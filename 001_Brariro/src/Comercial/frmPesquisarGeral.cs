/*
 * Runs a reusable pick-list dialog whose behaviour is chosen by one operation string passed to the
 * constructor. The constructor turns that string into the window title. Load uses it to pick which
 * business-layer list fills the grid. The ribbon Selecionar button or a double-click on the grid
 * then reads the focused row's codigo and Descricao cells, plus _preco for the two service
 * lookups. Depending on the same string, the values are stored in this form's public fields for
 * the caller to read afterwards, written into another form's Instancia followed by one of its
 * GetDados methods, or written to static members of frmCadProduto or frmCompraFornecedor. Each
 * successful branch ends with Dispose, and strings that match no branch fall through to the
 * nationality list and the DESCFRICAO_PAIS and ID_PAIS fields.
 */
using BLL.Comercial;
using BLL.Hospitalar;
using BLL.Modulo;
using BLL.SA;
using BLL.Servico;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public partial class frmPesquisarGeral : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region ATRIBUTOS
        /// <summary>
        /// The business-layer objects are field initializers, so they run before the constructor
        /// body and each dialog builds all of them whatever the operation. Load calls only the one
        /// its branch needs. bllHabilitacao serves both the qualification lists and the TAXA
        /// CONDOMÍNIO list.
        /// </summary>
        BLL_Habilitacao bllHabilitacao = new BLL_Habilitacao();
        BLL_Profissao bllProfissao = new BLL_Profissao();
        BLL_Nacionalidade bllNacionalidade = new BLL_Nacionalidade();
        /// <summary>
        /// bllMarca serves three lookups: ListarMarca for MARCA and MARCA PRODUTO,
        /// ListarMarcaVeiculo for MARCA_VEICULO, and ListarModeloVeiculo, through ListarModelo, for
        /// MODELO_VEICULO.
        /// </summary>
        BLL_Marca bllMarca = new BLL_Marca();
        BLL_Veiculo bllVeiculo = new BLL_Veiculo();
        seguradora_BLL seguradora_BLL = new seguradora_BLL();
        /// <summary>
        /// bLL_Entidade backs the encarregado, fornecedor and departamento lists, so all those
        /// operations share this one object.
        /// </summary>
        BLL_Entidade bLL_Entidade = new BLL_Entidade();
        BLL_Produto bLL_Produto = new BLL_Produto();
        BLL_Banco bllBanco = new BLL_Banco();
        /// <summary>
        /// bllsolicatao supplies the EQUIPAMENTO, SERVICO and ORDEM_SERVICO lists. The last two are
        /// the only operations whose selection also reads the _preco column.
        /// </summary>
        bll_InfoSolicitacao bllsolicatao = new bll_InfoSolicitacao();
        /// <summary>
        /// This is an input, not an output. For MODELO_VEICULO the caller must set ID_MARCA after
        /// construction and before the form loads, because Load calls ListarModelo, which passes it
        /// to ListarModeloVeiculo. Left unset, the value passed is 0.
        /// </summary>
        public int ID_MARCA;
        /// <summary>
        /// CODIGO and DESCRICAO are the outputs for BANCO, DEPARTAMENTO, EQUIPAMENTO, SERVICO,
        /// ORDEM_SERVICO, VEÍCULO, TAXA CONDOMÍNIO and CARGO. CODIGO is a string because those
        /// branches read the codigo cell with ToString instead of Convert.ToInt32, so a code of 12
        /// arrives as "12".
        /// </summary>
        public string CODIGO;
        public string DESCRICAO;
        /// <summary>
        /// DESCFRICAO_PAIS and ID_PAIS are filled on this dialog only by the final else branches,
        /// that is, for any operation string not matched earlier.
        /// </summary>
        public string DESCFRICAO_PAIS;
        public int ID_PAIS;
        /// <summary>
        /// ID_PROFISSAO and PROFISSAO are filled only for the plain "PROFISSÃO" operation. The
        /// CANDIDATO, ALUNO and PROFESSOR variants write to another form instead and leave these
        /// fields at their defaults of 0 and null.
        /// </summary>
        public int ID_PROFISSAO;
        public string PROFISSAO;
        /// <summary>
        /// This pair is filled only for the plain "HABILITACAO" operation, in the same way as the
        /// profession pair.
        /// </summary>
        public int ID_HABILITACAO;
        public string HABILITACAO;
        /// <summary>
        /// Filled only for "SEGURADORA". ID_SEGURADORA is assigned first through Convert.ToInt32,
        /// so a non-numeric codigo cell raises FormatException before SEGURADORA is touched, and
        /// that field keeps its earlier value.
        /// </summary>
        public int ID_SEGURADORA;
        public string SEGURADORA;
        public int ID_SERVICO;
        /// <summary>
        /// Input for ORDEM_SERVICO. It must be assigned before Load, which passes it to
        /// ServicosTercializar. With the default, that call receives 0.
        /// </summary>
        public int ID_ORDEMSERVICO;
        /// <summary>
        /// Set only by SERVICO and ORDEM_SERVICO. Convert.ToDecimal maps a null reference to 0, but
        /// it throws for DBNull or non-numeric text, and the event handlers turn that exception
        /// into the Selecione message.
        /// </summary>
        public decimal PRECO;
        /// <summary>
        /// Holds the constructor argument unchanged and is the only key for every branch in Load
        /// and in the selection code. String == is an exact ordinal comparison, so "PROFISSAO"
        /// without the tilde does not match "PROFISSÃO" and ends in the nationality fallback.
        /// </summary>
        private string _Operecao; 
        #endregion

        #region CONSTRUTOR
        /// <summary>
        /// Operacao must use the exact spellings tested below and in Load, including accents,
        /// spaces and underscores. The constructor only stores the string and sets the title;
        /// binding data waits for the Load event, so input fields set between construction and
        /// showing still take effect.
        /// </summary>
        public frmPesquisarGeral(string Operacao)
        {
            // InitializeComponent must run first: it assigns Text = "PESQUISAR", and the chain
            // below then overwrites that with an operation-specific title.
            InitializeComponent();
            _Operecao = Operacao;
            // Titles are chosen by a first-match chain. A string that matches none of the tests
            // reaches the final else, which uses the nationality title.
            if (Operacao == "HABILITACAO")
                this.Text = "SELECIONAR HABILITAÇÕES LITERÁRIAS";
            else if (Operacao == "HABILITACAO")
                this.Text = "SELECIONAR HABILITAÇÕES LITERÁRIAS";
            else if (Operacao == "HABILITACAO ALUNO")
                this.Text = "SELECIONAR HABILITAÇÕES LITERÁRIAS";
            else if (Operacao == "TAXA CONDOMÍNIO")
                this.Text = "SELECIONAR TAXA";
            else if (Operacao == "PROFISSÃO")
                this.Text = "SELECIONAR PROFISSÃO";
            else if (Operacao == "PROFISSÃO ALUNO")
                this.Text = "SELECIONAR PROFISSÃO";
            else if (Operacao == "MARCA")
                this.Text = "SELECIONAR MARCA";
            else if (Operacao == "MARCA PRODUTO")
                this.Text = "SELECIONAR MARCA";
            else if (Operacao == "VEÍCULO")
                this.Text = "SELECIONAR VEÍCULO";
            else if (Operacao == "MARCA_VEICULO")
                this.Text = "SELECIONAR MARCA DE VEÍCULO";
            else if (Operacao == "MODELO_VEICULO")
                this.Text = "SELECIONAR MODELO DE VEÍCULO";
            else if (Operacao == "HABILITACAO CANDIDATO")
                this.Text = "SELECIONAR HABILITAÇÕES LITERÁRIAS";
            else if (Operacao == "PROFISSÃO CANDIDATO")
                this.Text = "SELECIONAR PROFISSÃO";
            else if (Operacao == "PROFISSÃO PROFESSOR")
                this.Text = "SELECIONAR PROFISSÃO";
            else if (Operacao == "NACIONALIDADE CANDIDATO")
                this.Text = "SELECIONAR NACIONALIDADE";
            else if (Operacao == "NACIONALIDADE PROFESSOR")
                this.Text = "SELECIONAR NACIONALIDADE";
            else if (Operacao == "NACIONALIDADE ALUNO")
                this.Text = "SELECIONAR NACIONALIDADE";
            else if (Operacao == "ENCARREGADO")
                this.Text = "SELECIONAR ENCARREGADO";
            else if (Operacao == "HABILITACAO PROFESSOR")
                this.Text = "SELECIONAR HABILITAÇÕES LITERÁRIAS";
            else if (Operacao == "FORNECEDORES")
                this.Text = "SELECIONAR FORNECEDOR";
            else if (Operacao == "FORNECEDORES COMPRA")
                this.Text = "SELECIONAR FORNECEDOR";
            else if (Operacao == "PRODUTOS")
                this.Text = "SELECIONAR PRODUTOS";
            else if (Operacao == "PRODUTOS SUBISTITUTO")
                this.Text = "SELECIONAR PRODUTOS SUBISTITUTO";
            else if (Operacao == "BANCO")
                this.Text = "SELECIONAR BANCO";
            else if (Operacao == "SEGURADORA")
                this.Text = "SELECIONAR SEGURADORA";
            else if (Operacao == "EQUIPAMENTO")
                this.Text = "SELECIONAR EQUIPAMENTO";
            else if (Operacao == "SERVICO")
            {
                this.Text = "SELECIONAR SERVIÇO";
                
            }
            else if (Operacao == "DEPARTAMENTO")
                this.Text = "SELECIONAR DEPARTAMENTO";
            else if (Operacao == "ORDEM_SERVICO")
                this.Text = "TERCIALIZAR SERVIÇO";
            else
                this.Text = "SELECIONAR NACIONALIDADE";
        } 
        #endregion

        #region MÉTODOS
        /// <summary>
        /// Public, so a caller can call it again after changing ID_MARCA to reload the list for
        /// another brand. Load calls it for MODELO_VEICULO.
        /// </summary>
        public void ListarModelo()
        {
            try
            {
                // Replacing DataSource rebinds gridView1, whose codigo and Descricao columns are
                // bound by field name. The returned rows must expose those names, or the selection
                // code reads null cells.
                gridPesquiar.DataSource = bllMarca.ListarModeloVeiculo(ID_MARCA);
            }
            catch (Exception ex)
            {
                // On failure the exception text is shown, and the grid keeps whatever DataSource
                // it had before, which is none on the first load.
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Holds the same per-operation selection logic as the ribbon button and double-click
        /// handlers, but without their outer try/catch. A missing focused row or a non-numeric code
        /// therefore throws to the caller instead of showing "Selecione". Only the product and
        /// MARCA PRODUTO branches catch their own errors, and they do so silently.
        /// </summary>
        private void adicionardados()
        {
            if (_Operecao == "PROFISSÃO")
            {
                // The numeric code is read first. With no focused row, GetFocusedRowCellValue
                // gives null and Convert.ToInt32(null) returns 0. The next line's ToString on null
                // then throws, so ID_PROFISSAO is already 0 when the exception leaves.
                this.ID_PROFISSAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                this.PROFISSAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                // Dispose closes the dialog. The plain fields written just before stay readable on
                // the object, which is how a caller holding this dialog collects ID_PROFISSAO and
                // PROFISSAO.
                this.Dispose();
            }
            else if (_Operecao == "PROFISSÃO CANDIDATO")
            {
                // The selection is pushed into the candidate form through its static Instancia
                // instead of being returned. That form must exist and have published itself before
                // this dialog is used.
                frm_Candidato form = frm_Candidato.Instancia;
                if (form != null)
                    form.PROFISSAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                form.ID_PROFISSAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                // Called after both values are assigned, so the candidate form acts on the new
                // profession ID and text.
                form.GetDadosProfissao();
                this.Dispose();
            }
            else if (_Operecao == "PROFISSÃO ALUNO")
            {
                // The same push pattern, aimed at the student form's Instancia and its
                // GetDadosProfissao.
                frm_Cad_Aluno form = frm_Cad_Aluno.Instancia;
                if (form != null)
                    form.PROFISSAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                form.ID_PROFISSAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
               form.GetDadosProfissao();
                this.Dispose();
            }
            else if (_Operecao == "PROFISSÃO PROFESSOR")
            {
                // The same push pattern for the teacher form, frmProfessor.
                frmProfessor form = frmProfessor.Instancia;
                if (form != null)
                    form.PROFISSAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                form.ID_PROFISSAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                form.GetDadosProfissao();
                this.Dispose();
            }
            else if (_Operecao == "ENCARREGADO")
            {
                // ENCARREGADO targets frm_Candidato, while ENCARREGADO ALUNO below targets
                // frm_Cad_Aluno. Load fills the grid from ListarEncarregado for both.
                frm_Candidato form = frm_Candidato.Instancia;
                if (form != null)
                    form.ENCARREGADO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                form.ID_ENCARREGADO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                form.GetDadosEncarregado();
                this.Dispose();
            }
            else if (_Operecao == "ENCARREGADO ALUNO")
            {
                frm_Cad_Aluno form = frm_Cad_Aluno.Instancia;
                if (form != null)
                    form.ENCARREGADO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                form.ID_ENCARREGADO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                form.GetDadosEncarregado();
                this.Dispose();
            }
            else if(_Operecao == "HABILITACAO PROFESSOR")
            {
                // Teacher qualification: writes HABILITACAO and ID_HABILITACAO on frmProfessor,
                // then calls its GetDadosHabilitacao with those values in place.
                frmProfessor form = frmProfessor.Instancia;
                if (form != null)
                    form.HABILITACAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                form.ID_HABILITACAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                form.GetDadosHabilitacao();
                this.Dispose();
            }
            else if (_Operecao == "HABILITACAO CANDIDATO")
            {
                frm_Candidato form = frm_Candidato.Instancia;
                if (form != null)
                    form.HABILITACAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                form.ID_HABILITACAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                form.GetDadosHabilitacao();
                this.Dispose();
            }
            else if (_Operecao == "HABILITACAO ALUNO")
            {
                frm_Cad_Aluno form = frm_Cad_Aluno.Instancia;
                if (form != null)
                    form.HABILITACAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                form.ID_HABILITACAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                form.GetDadosHabilitacao();
                this.Dispose();
            }
            else if (_Operecao == "HABILITACAO")
            {
                // Plain HABILITACAO stores the pick locally, like plain PROFISSÃO, for a caller
                // that keeps a reference to this dialog.
                this.ID_HABILITACAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                this.HABILITACAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                this.Dispose();
            }
            else if (_Operecao == "SEGURADORA")
            {
                this.ID_SEGURADORA = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                this.SEGURADORA = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                this.Dispose();
            }
            else if (_Operecao == "NACIONALIDADE CANDIDATO")
            {
                // The candidate, student and teacher nationality picks all read a Nacionalidade
                // list. They differ only in which form's DESCFRICAO_PAIS, ID_PAIS and GetDadosPais
                // receive the row.
                frm_Candidato form = frm_Candidato.Instancia;
                if (form != null)
                    form.DESCFRICAO_PAIS = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                form.ID_PAIS = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                form.GetDadosPais();
                this.Dispose();
            }
            else if (_Operecao == "NACIONALIDADE ALUNO")
            {
                frm_Cad_Aluno form = frm_Cad_Aluno.Instancia;
                if (form != null)
                    form.DESCFRICAO_PAIS = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                form.ID_PAIS = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                form.GetDadosPais();
                this.Dispose();
            }
            else if (_Operecao == "NACIONALIDADE PROFESSOR")
            {
                frmProfessor form = frmProfessor.Instancia;
                if (form != null)
                    form.DESCFRICAO_PAIS = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                form.ID_PAIS = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                form.GetDadosPais();
                this.Dispose();
            }
            else if(_Operecao =="MARCA")
            {
                // MARCA feeds frm_CadModelo through its Instancia, setting MARCA and ID_MARCA
                // before calling GetDadosMarca.
                frm_CadModelo form = frm_CadModelo.Instancia;
                if (form != null)
                    form.MARCA = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                form.ID_MARCA = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                form.GetDadosMarca();
                this.Dispose();
            }
            else if (_Operecao == "FORNECEDORES")
            {
                // Fornecedor picks go to static members of frmCadProduto, so no instance lookup is
                // needed, and the values stay on the type until they are overwritten.
                frmCadProduto.NOME_FORNECEDOR = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                frmCadProduto.ID_FORNECEDOR = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                this.Dispose();
            }
            else if (_Operecao == "FORNECEDORES COMPRA")
            {
                // The same static hand-off, on frmCompraFornecedor, for FORNECEDORES COMPRA. Load
                // lists suppliers from ListarFornecedor for both supplier operations.
                frmCompraFornecedor.NOME_FORNECEDOR = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                frmCompraFornecedor.ID_FORNECEDOR = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                this.Dispose();
            }
            else if (_Operecao == "BANCO")
            {
                // BANCO, DEPARTAMENTO, EQUIPAMENTO, VEÍCULO, TAXA CONDOMÍNIO and CARGO all share
                // this shape: both cells go as text into DESCRICAO and CODIGO. Because ToString is
                // used, a null codigo throws here instead of becoming 0.
                this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                this.Dispose();
            }
            else if (_Operecao == "DEPARTAMENTO")
            {
                this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                this.Dispose();
            }
            else if (_Operecao == "PRODUTOS")
            {
                // Errors in this branch are caught by its own try, so a failed read leaves the
                // dialog open and shows nothing.
                try
                {
                    frmCadProduto.NOME_PRODUTO_SUBISTITUTO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    frmCadProduto.ID_PRODUTO_SUBISTITUTO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    this.Dispose();
                }
                catch
                {
                    
                }
            }
            else if(_Operecao == "PRODUTOS SUBISTITUTO")
            {
                try
                {
                    frmCadProduto.NOME_PRODUTO_SUBISTITUTO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    frmCadProduto.ID_PRODUTO_SUBISTITUTO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    this.Dispose();
                }
                catch
                {
                    
                }
            }
            else if (_Operecao == "EQUIPAMENTO")
            {
                this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                this.Dispose();
            }
            else if (_Operecao == "SERVICO")
            {
                this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                // The price is read last, after both text cells, so it is reached only when the
                // row has both codigo and Descricao values.
                this.PRECO = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("_preco"));
                this.Dispose();
            }
            else if (_Operecao == "ORDEM_SERVICO")
            {
                // ORDEM_SERVICO returns the same three values as SERVICO. Only the rows differ,
                // because Load fetches them with ServicosTercializar(ID_ORDEMSERVICO).
                this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                this.PRECO = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("_preco"));
                this.Dispose();
            }

            else if (_Operecao == "MARCA PRODUTO")
            {
                try
                {
                    // frmCadProduto is reached both through static members and, here, through its
                    // Instancia. This branch sets MARCA and ID_MARCA and then calls GetDadosMarca.
                    frmCadProduto form2 = frmCadProduto.Instancia;
                    if (form2 != null)
                        form2.MARCA = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form2.ID_MARCA = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form2.GetDadosMarca();
                    this.Dispose();

                }
                catch
                {

                }
            }
            else if (_Operecao == "MARCA_VEICULO")
            {
                // Vehicle brand and vehicle model both go to frm_CadVeiculo, into MARCA/ID_MARCA
                // or MODELO/ID_MODELO, each followed by the matching GetDados call.
                frm_CadVeiculo form = frm_CadVeiculo.Instancia;
                if (form != null)
                    form.MARCA = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                form.ID_MARCA = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                form.GetDadosMarca();
                this.Dispose();
            }
            else if (_Operecao == "MODELO_VEICULO")
            {
                frm_CadVeiculo form = frm_CadVeiculo.Instancia;
                if (form != null)
                    form.MODELO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                form.ID_MODELO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                form.GetDadosModelo();
                this.Dispose();
            }
            else if (_Operecao == "VEÍCULO")
            {
                this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                this.Dispose();
            }
            else if (_Operecao == "TAXA CONDOMÍNIO")
            {
                this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                this.Dispose();
            }
            else if (_Operecao == "CARGO")
            {
                this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                this.Dispose();
            }
            else
            {
                // Fallback for any unmatched operation. It pairs with Load's default of
                // bllNacionalidade.Nacionalidade(), so the grid holds that list and the pick lands
                // in DESCFRICAO_PAIS and ID_PAIS.
                this.DESCFRICAO_PAIS = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                this.ID_PAIS = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                this.Dispose();
            }          
        }
        #endregion

        #region EVENTOS
        /// <summary>
        /// Runs when the form is first shown, after the caller had the chance to set inputs such as
        /// ID_MARCA or ID_ORDEMSERVICO on the constructed object. Binding here is what lets those
        /// inputs reach the list queries.
        /// </summary>
        private void frmPesquisarGeral_Load(object sender, EventArgs e)
        {
            // Publishes this dialog through the static Instancia as soon as it loads. The field is
            // assigned only here, so it refers to the most recently loaded dialog.
            _instancia = this;
            // BLL_icon.Icon() supplies the window icon before any data is bound.
            this.Icon = BLL_icon.Icon();
            // The same kind of first-match chain on _Operecao as the selection code. Several
            // operations share a source; for example, the four profession variants all bind
            // ListarProfissao(). The grid's always-visible find panel then narrows these rows on
            // the client side.
            if (_Operecao == "PROFISSÃO")
                gridPesquiar.DataSource = bllProfissao.ListarProfissao();
            else if (_Operecao == "PROFISSÃO ALUNO")
                gridPesquiar.DataSource = bllProfissao.ListarProfissao();
            else if(_Operecao == "CARGO")
                gridPesquiar.DataSource = bllProfissao.ListarCargo();
            else if(_Operecao == "TAXA CONDOMÍNIO")
                gridPesquiar.DataSource = bllHabilitacao.Listartaxacondomin();
            else if (_Operecao == "HABILITACAO")
                gridPesquiar.DataSource = bllHabilitacao.ListarHabilitacoes();
            else if (_Operecao == "MARCA")
                gridPesquiar.DataSource = bllMarca.ListarMarca();
            else if (_Operecao == "MARCA PRODUTO")
                gridPesquiar.DataSource = bllMarca.ListarMarca();
            else if (_Operecao == "VEÍCULO")
                gridPesquiar.DataSource = bllVeiculo.BuscarVeiculos();
            else if (_Operecao == "MARCA_VEICULO")
                gridPesquiar.DataSource = bllMarca.ListarMarcaVeiculo();
            else if (_Operecao == "MODELO_VEICULO")
                ListarModelo();
            else if (_Operecao == "HABILITACAO CANDIDATO")
                gridPesquiar.DataSource = bllHabilitacao.ListarHabilitacoes();
            else if (_Operecao == "HABILITACAO ALUNO")
                gridPesquiar.DataSource = bllHabilitacao.ListarHabilitacoes();
            else if (_Operecao == "PROFISSÃO CANDIDATO")
                gridPesquiar.DataSource = bllProfissao.ListarProfissao();
            else if (_Operecao == "PROFISSÃO PROFESSOR")
                gridPesquiar.DataSource = bllProfissao.ListarProfissao();
            else if (_Operecao == "NACIONALIDADE CANDIDATO")
                gridPesquiar.DataSource = bllNacionalidade.Nacionalidade();
            else if (_Operecao == "NACIONALIDADE ALUNO")
                gridPesquiar.DataSource = bllNacionalidade.Nacionalidade();
            else if (_Operecao == "ENCARREGADO")
                gridPesquiar.DataSource = bLL_Entidade.ListarEncarregado();
            else if (_Operecao == "ENCARREGADO ALUNO")
                gridPesquiar.DataSource = bLL_Entidade.ListarEncarregado();
            else if (_Operecao == "FORNECEDORES")
                gridPesquiar.DataSource = bLL_Entidade.ListarFornecedor();
            else if (_Operecao == "FORNECEDORES COMPRA")
                gridPesquiar.DataSource = bLL_Entidade.ListarFornecedor();
            else if (_Operecao == "PRODUTOS")
                gridPesquiar.DataSource = bLL_Produto.listaProdutoGeral();
            else if(_Operecao =="PRODUTOS SUBISTITUTO")
                gridPesquiar.DataSource = bLL_Produto.listaProdutoGeralsubistituto();
            else if (_Operecao == "BANCO")
                gridPesquiar.DataSource = bllBanco.ListarBancos();
            else if (_Operecao == "DEPARTAMENTO")
                gridPesquiar.DataSource = bLL_Entidade.ListarDepartmento();
            else if (_Operecao == "SEGURADORA")
                gridPesquiar.DataSource = seguradora_BLL.listaPesquisa();
            else if (_Operecao == "EQUIPAMENTO")
                gridPesquiar.DataSource = bllsolicatao.ListarEquipamento();
            else if (_Operecao == "SERVICO")
            {
                // Services need a price, so _preco, which the designer leaves hidden, is made
                // visible for this operation and for ORDEM_SERVICO.
                gridPesquiar.DataSource = bllsolicatao.ListarServico();
                // Columns is indexed here by field name, so this lookup depends on the designer
                // column keeping FieldName "_preco".
                this.gridView1.Columns["_preco"].Visible = true;
            }
            else if (_Operecao == "ORDEM_SERVICO")
            {
                // ServicosTercializar receives the order ID that the caller assigned before
                // showing the form.
                gridPesquiar.DataSource = bllsolicatao.ServicosTercializar(ID_ORDEMSERVICO);
                this.gridView1.Columns["_preco"].Visible = true;
            }
            else if (_Operecao == "HABILITACAO PROFESSOR")
                gridPesquiar.DataSource = bllHabilitacao.ListarHabilitacoes();
            else
                gridPesquiar.DataSource = bllNacionalidade.Nacionalidade();
        }
        /// <summary>
        /// Gives other forms read access to the dialog registered by Load. It is null until the
        /// first dialog loads.
        /// </summary>
        public static frmPesquisarGeral Instancia
        {
            get
            {
                return _instancia;
            }
        }
        /// <summary>
        /// Shared by all instances, so loading a second dialog replaces the reference held for the
        /// first.
        /// </summary>
        static frmPesquisarGeral _instancia;
        /// <summary>
        /// Selecionar button handler. It runs the same branches as adicionardados inside one try,
        /// so any read or conversion failure becomes a "Selecione" message and the dialog stays
        /// open.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Worked case: with no focused row, codigo yields null and Convert.ToInt32 returns
                // 0. Descricao's ToString then throws NullReferenceException, and control jumps to
                // the catch at the end.
                if (_Operecao == "PROFISSÃO")
                {
                    this.ID_PROFISSAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    this.PROFISSAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    // Disposing from inside the click handler ends the dialog. Code after this
                    // point in the handler does nothing further to the form.
                    this.Dispose();
                }
                else if (_Operecao == "PROFISSÃO CANDIDATO")
                {
                    frm_Candidato form = frm_Candidato.Instancia;
                    if (form != null)
                        form.PROFISSAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_PROFISSAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    // The assignments above complete before GetDadosProfissao runs, so the
                    // candidate form sees both the text and the ID of this row.
                    form.GetDadosProfissao();
                    this.Dispose();
                }
                else if (_Operecao == "PROFISSÃO ALUNO")
                {
                    frm_Cad_Aluno form = frm_Cad_Aluno.Instancia;
        
                    if (form != null)
                        form.PROFISSAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_PROFISSAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosProfissao();
                    this.Dispose();
                }
                else if (_Operecao == "PROFISSÃO PROFESSOR")
                {
                    frmProfessor form = frmProfessor.Instancia;
                    if (form != null)
                        form.PROFISSAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_PROFISSAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosProfissao();
                    this.Dispose();
                }
                else if (_Operecao == "ENCARREGADO")
                {
                    frm_Candidato form = frm_Candidato.Instancia;
                    if (form != null)
                        form.ENCARREGADO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_ENCARREGADO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosEncarregado();
                    this.Dispose();
                }
                else if (_Operecao == "ENCARREGADO ALUNO")
                {
                    frm_Cad_Aluno form = frm_Cad_Aluno.Instancia;
                    if (form != null)
                        form.ENCARREGADO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_ENCARREGADO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosEncarregado();
                    this.Dispose();
                }
                else if (_Operecao == "HABILITACAO PROFESSOR")
                {
                    frmProfessor form = frmProfessor.Instancia;
                    if (form != null)
                        form.HABILITACAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_HABILITACAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosHabilitacao();
                    this.Dispose();
                }
                else if (_Operecao == "HABILITACAO CANDIDATO")
                {
                    frm_Candidato form = frm_Candidato.Instancia;
                    if (form != null)
                        form.HABILITACAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_HABILITACAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosHabilitacao();
                    this.Dispose();
                }
                else if (_Operecao == "HABILITACAO ALUNO")
                {
                    frm_Cad_Aluno form = frm_Cad_Aluno.Instancia;
                    if (form != null)
                        form.HABILITACAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_HABILITACAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosHabilitacao();
                    this.Dispose();
                }
                else if (_Operecao == "HABILITACAO")
                {
                    this.ID_HABILITACAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    this.HABILITACAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.Dispose();
                }
                else if (_Operecao == "SEGURADORA")
                {
                    this.ID_SEGURADORA = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    this.SEGURADORA = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.Dispose();
                }
                else if (_Operecao == "NACIONALIDADE CANDIDATO")
                {
                    frm_Candidato form = frm_Candidato.Instancia;
                    if (form != null)
                        form.DESCFRICAO_PAIS = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_PAIS = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosPais();
                    this.Dispose();
                }
                else if (_Operecao == "NACIONALIDADE ALUNO")
                {
                    frm_Cad_Aluno form = frm_Cad_Aluno.Instancia;
                    if (form != null)
                        form.DESCFRICAO_PAIS = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_PAIS = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosPais();
                    this.Dispose();
                }
                else if (_Operecao == "NACIONALIDADE PROFESSOR")
                {
                    frmProfessor form = frmProfessor.Instancia;
                    if (form != null)
                        form.DESCFRICAO_PAIS = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_PAIS = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosPais();
                    this.Dispose();
                }
                else if (_Operecao == "MARCA")
                {
                    frm_CadModelo form = frm_CadModelo.Instancia;
                    if (form != null)
                        form.MARCA = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_MARCA = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosMarca();
                    this.Dispose();
                }
                else if (_Operecao == "FORNECEDORES")
                {
                    // Static hand-off: the assignment succeeds whether or not a product form is
                    // open, and it is that form's job to read the values later.
                    frmCadProduto.NOME_FORNECEDOR = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    frmCadProduto.ID_FORNECEDOR = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    this.Dispose();
                }
                else if (_Operecao == "FORNECEDORES COMPRA")
                {
                    frmCompraFornecedor.NOME_FORNECEDOR = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    frmCompraFornecedor.ID_FORNECEDOR = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    this.Dispose();
                }
                else if (_Operecao == "BANCO")
                {
                    this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                    this.Dispose();
                }
                else if (_Operecao == "DEPARTAMENTO")
                {
                    this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                    this.Dispose();
                }
                else if (_Operecao == "PRODUTOS")
                {
                    // This inner try catches first, so a failure here never reaches the outer
                    // catch and no "Selecione" message appears.
                    try
                    {
                        frmCadProduto.NOME_PRODUTO_SUBISTITUTO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                        frmCadProduto.ID_PRODUTO_SUBISTITUTO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                        this.Dispose();
                    }
                    catch
                    {

                    }
                }
                else if (_Operecao == "PRODUTOS SUBISTITUTO")
                {
                    try
                    {
                        frmCadProduto.NOME_PRODUTO_SUBISTITUTO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                        frmCadProduto.ID_PRODUTO_SUBISTITUTO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                        this.Dispose();
                    }
                    catch
                    {

                    }
                }
                else if (_Operecao == "EQUIPAMENTO")
                {
                    this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                    this.Dispose();
                }
                else if (_Operecao == "SERVICO")
                {
                    this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                    // Convert.ToDecimal takes the boxed cell value directly. Text such as "12,50"
                    // is parsed with the current culture, and DBNull throws InvalidCastException,
                    // which ends in the outer catch.
                    this.PRECO = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("_preco"));
                    this.Dispose();
                }
                else if (_Operecao == "ORDEM_SERVICO")
                {
                    this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                    this.PRECO = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("_preco"));
                    this.Dispose();
                }
                else if (_Operecao == "MARCA PRODUTO")
                {
                    try
                    {
                        frmCadProduto form2 = frmCadProduto.Instancia;
                        if (form2 != null)
                            form2.MARCA = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                        form2.ID_MARCA = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                        form2.GetDadosMarca();
                        this.Dispose();

                    }
                    catch
                    {

                    }
                }
                else if (_Operecao == "MARCA_VEICULO")
                {
                    frm_CadVeiculo form = frm_CadVeiculo.Instancia;
                    if (form != null)
                        form.MARCA = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_MARCA = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosMarca();
                    this.Dispose();
                }
                else if (_Operecao == "MODELO_VEICULO")
                {
                    frm_CadVeiculo form = frm_CadVeiculo.Instancia;
                    if (form != null)
                        form.MODELO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_MODELO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosModelo();
                    this.Dispose();
                }
                else if (_Operecao == "VEÍCULO")
                {
                    this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                    this.Dispose();
                }
                else if (_Operecao == "TAXA CONDOMÍNIO")
                {
                    this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                    this.Dispose();
                }
                else if (_Operecao == "CARGO")
                {
                    this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                    this.Dispose();
                }
                else
                {
                    // Default branch, mirroring adicionardados: an unrecognised operation stores
                    // the row as a country pick on this dialog.
                    this.DESCFRICAO_PAIS = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.ID_PAIS = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    this.Dispose();
                }
            }
            catch
            {

                // Shown for any exception from the branches above, except those handled by the
                // inner tries. The selection is abandoned, but fields assigned before the failing
                // line keep their new values.
                XtraMessageBox.Show("Selecione");
            }
        }
        /// <summary>
        /// Wired to the grid's KeyPress in the designer. As written it does nothing, so key presses
        /// reach the grid's own handling unchanged.
        /// </summary>
        private void gridPesquiar_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Double-click path, with the same branches and error handling as the button.
        /// Control.DoubleClick fires anywhere on the grid control, so it acts on whichever row is
        /// focused at that moment, not necessarily the one under the pointer.
        /// </summary>
        private void gridPesquiar_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (_Operecao == "PROFISSÃO")
                {
                    // As in the button handler, the integer is read before the text. A focused row
                    // with a null Descricao still throws, after ID_PROFISSAO has been set.
                    this.ID_PROFISSAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    this.PROFISSAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.Dispose();
                }
                else if (_Operecao == "PROFISSÃO CANDIDATO")
                {
                    frm_Candidato form = frm_Candidato.Instancia;
                    if (form != null)
                        form.PROFISSAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_PROFISSAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosProfissao();
                    this.Dispose();
                }
                else if (_Operecao == "PROFISSÃO ALUNO")
                {
                    frm_Cad_Aluno form = frm_Cad_Aluno.Instancia;
                    if (form != null)
                        form.PROFISSAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_PROFISSAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosProfissao();
                    this.Dispose();
                }
                else if (_Operecao == "PROFISSÃO PROFESSOR")
                {
                    frmProfessor form = frmProfessor.Instancia;
                    if (form != null)
                        form.PROFISSAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_PROFISSAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosProfissao();
                    this.Dispose();
                }
                else if (_Operecao == "ENCARREGADO")
                {
                    frm_Candidato form = frm_Candidato.Instancia;
                    if (form != null)
                        form.ENCARREGADO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_ENCARREGADO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosEncarregado();
                    this.Dispose();
                }
                else if (_Operecao == "ENCARREGADO ALUNO")
                {
                    frm_Cad_Aluno form = frm_Cad_Aluno.Instancia;
                    if (form != null)
                        form.ENCARREGADO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_ENCARREGADO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosEncarregado();
                    this.Dispose();
                }
                else if (_Operecao == "HABILITACAO PROFESSOR")
                {
                    frmProfessor form = frmProfessor.Instancia;
                    if (form != null)
                        form.HABILITACAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_HABILITACAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosHabilitacao();
                    this.Dispose();
                }
                else if (_Operecao == "HABILITACAO CANDIDATO")
                {
                    frm_Candidato form = frm_Candidato.Instancia;
                    if (form != null)
                        form.HABILITACAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_HABILITACAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosHabilitacao();
                    this.Dispose();
                }
                else if (_Operecao == "HABILITACAO ALUNO")
                {
                    frm_Cad_Aluno form = frm_Cad_Aluno.Instancia;
                    if (form != null)
                        form.HABILITACAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_HABILITACAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosHabilitacao();
                    this.Dispose();
                }
                else if (_Operecao == "HABILITACAO")
                {
                    this.ID_HABILITACAO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    this.HABILITACAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.Dispose();
                }
                else if (_Operecao == "SEGURADORA")
                {
                    this.ID_SEGURADORA = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    this.SEGURADORA = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.Dispose();
                }
                else if (_Operecao == "NACIONALIDADE CANDIDATO")
                {
                    frm_Candidato form = frm_Candidato.Instancia;
                    if (form != null)
                        form.DESCFRICAO_PAIS = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_PAIS = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosPais();
                    this.Dispose();
                }
                else if (_Operecao == "NACIONALIDADE ALUNO")
                {
                    frm_Cad_Aluno form = frm_Cad_Aluno.Instancia;
                    if (form != null)
                        form.DESCFRICAO_PAIS = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_PAIS = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosPais();
                    this.Dispose();
                }
                else if (_Operecao == "NACIONALIDADE PROFESSOR")
                {
                    frmProfessor form = frmProfessor.Instancia;
                    if (form != null)
                        form.DESCFRICAO_PAIS = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_PAIS = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosPais();
                    this.Dispose();
                }
                else if (_Operecao == "MARCA")
                {
                    frm_CadModelo form = frm_CadModelo.Instancia;
                    if (form != null)
                        form.MARCA = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_MARCA = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosMarca();
                    this.Dispose();
                }
                else if (_Operecao == "FORNECEDORES")
                {
                    // Writes the supplier name and ID to frmCadProduto's static members, the same
                    // target as the FORNECEDORES button branch.
                    frmCadProduto.NOME_FORNECEDOR = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    frmCadProduto.ID_FORNECEDOR = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    this.Dispose();
                }
                else if (_Operecao == "FORNECEDORES COMPRA")
                {
                    frmCompraFornecedor.NOME_FORNECEDOR = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    frmCompraFornecedor.ID_FORNECEDOR = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    this.Dispose();
                }
                else if (_Operecao == "BANCO")
                {
                    this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                    this.Dispose();
                }
                else if (_Operecao == "DEPARTAMENTO")
                {
                    this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                    this.Dispose();
                }
                else if (_Operecao == "PRODUTOS")
                {
                    try
                    {
                        // Errors here stay inside the inner try, so a failed double-click leaves
                        // the dialog open without a message.
                        frmCadProduto.NOME_PRODUTO_SUBISTITUTO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                        frmCadProduto.ID_PRODUTO_SUBISTITUTO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                        this.Dispose();
                    }
                    catch
                    {

                    }
                }
                else if (_Operecao == "PRODUTOS SUBISTITUTO")
                {
                    try
                    {
                        frmCadProduto.NOME_PRODUTO_SUBISTITUTO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                        frmCadProduto.ID_PRODUTO_SUBISTITUTO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                        this.Dispose();
                    }
                    catch
                    {

                    }
                }
                else if (_Operecao == "EQUIPAMENTO")
                {
                    this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                    this.Dispose();
                }
                else if (_Operecao == "SERVICO")
                {
                    // Service selection returns code, description and price. The price column was
                    // made visible by Load for this operation.
                    this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                    this.PRECO = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("_preco"));
                    this.Dispose();
                }
                else if (_Operecao == "ORDEM_SERVICO")
                {
                    this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                    this.PRECO = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("_preco"));
                    this.Dispose();
                }
                else if (_Operecao == "MARCA PRODUTO")
                {
                    try
                    {
                        // MARCA PRODUTO pushes the brand into the product form's Instancia and
                        // calls GetDadosMarca. Any failure is swallowed by the inner catch.
                        frmCadProduto form2 = frmCadProduto.Instancia;
                        if (form2 != null)
                            form2.MARCA = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                        form2.ID_MARCA = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                        form2.GetDadosMarca();
                        this.Dispose();

                    }
                    catch
                    {

                    }
                }
                else if (_Operecao == "MARCA_VEICULO")
                {
                    // The vehicle brand goes to frm_CadVeiculo. The model branch that follows uses
                    // the same form with MODELO, ID_MODELO and GetDadosModelo.
                    frm_CadVeiculo form = frm_CadVeiculo.Instancia;
                    if (form != null)
                        form.MARCA = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_MARCA = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosMarca();
                    this.Dispose();
                }
                else if (_Operecao == "MODELO_VEICULO")
                {
                    frm_CadVeiculo form = frm_CadVeiculo.Instancia;
                    if (form != null)
                        form.MODELO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    form.ID_MODELO = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    form.GetDadosModelo();
                    this.Dispose();
                }
                else if (_Operecao == "VEÍCULO")
                {
                    this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                    this.Dispose();
                }
                else if (_Operecao == "TAXA CONDOMÍNIO")
                {
                    this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                    this.Dispose();
                }
                else if (_Operecao == "CARGO")
                {
                    this.DESCRICAO = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.CODIGO = gridView1.GetFocusedRowCellValue("codigo").ToString();
                    this.Dispose();
                }
                else
                {
                    // Default nationality branch, reached by any operation string not listed
                    // above.
                    this.DESCFRICAO_PAIS = gridView1.GetFocusedRowCellValue("Descricao").ToString();
                    this.ID_PAIS = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo"));
                    this.Dispose();
                }
            }
            catch
            {

                // Same message as the button path. The dialog is not disposed, so the user can
                // focus a row and try again.
                XtraMessageBox.Show("Selecione");
            }
        }
        #endregion

        #region VALIDAÇÃO
        #endregion
    }
}
