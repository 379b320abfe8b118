/*
 * Point-of-sale screen that builds a sales document for one type code (the code tests FR, FT, PP,
 * OR and GR) from a product tile grid, a paged category strip, a cart and a totals panel. The
 * constructor fixes the type and the allowed document date range, and permissao enables action
 * buttons from per-type permission codes. CarregarArmazemCentral must fill the warehouse lookup
 * before any product search, because searches read cbxArmazem.EditValue. Paging state lives in
 * static fields of DTO_pagination, and customer, card and observation state lives in static fields
 * of ClienteFacturaDTO, so both are shared with any other code using those classes. After cart
 * changes, atualizarValor recomputes subtotal, IVA, discount, withholding and total, and limpar,
 * concluir and Cancelar reset the screen by calling these loaders in a fixed order.
 */
using DevExpress.XtraBars.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Brariro.Seguranca;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.ConstrainedExecution;
using Application = System.Windows.Forms.Application;
using CL_TraduzirForm = Brariro.CL_TraduzirForm;
using MessageBox = System.Windows.Forms.MessageBox;
using BLL.Comercial;
using BLL.Restaurante;
namespace Brariro.Comercial
{
    public partial class frmPOSMANUAL : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so one value is shared by every instance of this form and outlives any single
        /// instance.
        /// </summary>
        public static int carrinho = 0;
        public string IDDOCUMENTO;
        public bool ConverteDocumento;
        private static frmPOSMANUAL _instancia;
        private BLL.Contabilidade.BLL_lancamentoManual lancamentoManual = new BLL.Contabilidade.BLL_lancamentoManual();
        /// <summary>
        /// Latest product table loaded by buscarlistaCarrinhoStock; the same DataTable is bound to
        /// both dgvStock and dgv_dados.
        /// </summary>
        private DataTable tabela;
        private bool relatorio;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.FlowLayoutPanel listaMenu;
        private System.Windows.Forms.Button btnCliente;
        private System.Windows.Forms.Button btnObsercao;
        public System.Windows.Forms.Button btnContaCorrente;
        public System.Windows.Forms.Button btnimposrtarDocumento;
        public System.Windows.Forms.Button btnVendasPendentes;
        public System.Windows.Forms.Button btncartaoconsumo;
        private System.Windows.Forms.Button btnReserva;
        private System.Windows.Forms.Button btnVerReservas;
        private System.Windows.Forms.Button btnFecharTurno;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label lblcontaCorrente;
        private System.Windows.Forms.Label lblIva;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblretencao;
        private System.Windows.Forms.Label lblDesconto;
        private System.Windows.Forms.Label lblsubtotal;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panelCartãocliente;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtCartão;
        private DevExpress.XtraEditors.SpinEdit Numdesconto;
        private DevExpress.XtraEditors.CheckEdit CkdDescontoGlobal;
        public System.Windows.Forms.Button btnoperacoes;
        private System.Windows.Forms.Button btnVender;
        public System.Windows.Forms.Button btnPendente;
        public System.Windows.Forms.Button btbCancelar;
        private System.Windows.Forms.Button btnsair;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel13;
        private DevExpress.XtraEditors.LookUpEdit cbxArmazem;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label lblpagination;
        private System.Windows.Forms.Button btnPproximo;
        private System.Windows.Forms.Button btnAnterior;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.FlowLayoutPanel listCategoria;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button btnCanterior;
        private System.Windows.Forms.PictureBox pictureBox3;
        public DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.Panel panel15;
        private DevExpress.XtraGrid.GridControl dgv_dados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn DESCRICAO;
        private DevExpress.XtraGrid.Columns.GridColumn PRECO;
        private DevExpress.XtraGrid.Columns.GridColumn MARCA;
        private DevExpress.XtraGrid.Columns.GridColumn QTD;
        private DevExpress.XtraGrid.Columns.GridColumn BARRA;
        private DevExpress.XtraGrid.Columns.GridColumn TIPO;
        private DevExpress.XtraGrid.Columns.GridColumn add;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.Panel paneldata;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.DateTimePicker dat;
        private System.Windows.Forms.Button btnCproximo;
        private System.Windows.Forms.Button btnencomenda;
        private System.Windows.Forms.Label lblNomeEmpresa;
        private DevExpress.XtraGrid.GridControl dgvStock;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.TileViewColumn IMAGEM;
        private DevExpress.XtraGrid.GridControl dgvCarrinho;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView2;
        private DevExpress.XtraGrid.Columns.TileViewColumn PRODUTO;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn2;
        private DevExpress.XtraGrid.Columns.TileViewColumn QUANTIDADE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraGrid.Columns.TileViewColumn TOTAL;
        private DevExpress.XtraGrid.Columns.TileViewColumn DESCONTO;
        private DevExpress.XtraGrid.Columns.TileViewColumn OBS;
        private DevExpress.XtraGrid.Columns.TileViewColumn ID_CARRINHO;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label lblhora;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.TextBox txtPesquisar;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.CheckBox cheLerBarra;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private BLL.Armazem.BLL_encomenda encomenda = new BLL.Armazem.BLL_encomenda();
        /// <summary>
        /// Read from frmFazerEncomenda.Instancia once, when this form is constructed, so a later
        /// change to that property is not seen through this field.
        /// </summary>
        private frmFazerEncomenda fazerEncomenda = frmFazerEncomenda.Instancia;
        private BLL.Comercial.BLL_pagination _Pagination = new BLL.Comercial.BLL_pagination();
        private BLL.Armazem.BLL_Armazem bllarmazen = new BLL.Armazem.BLL_Armazem();
        private MODEL.Comercial.DTO_Entidade dto_Entidade = new MODEL.Comercial.DTO_Entidade();
        private BLL.Comercial.BLL_Entidade bll_entidade = new BLL.Comercial.BLL_Entidade();
        private BLL.Tesouraria.bllTesouraria bllTesouraria = new BLL.Tesouraria.bllTesouraria();
        private MODEL.Comercial.DTO_GuiaRemessa DTOguiaRemessa = new MODEL.Comercial.DTO_GuiaRemessa();
        private BLL.Comercial.BLL_GuiaRemessa CRUDGUIA = new BLL.Comercial.BLL_GuiaRemessa();
        private MODEL.Comercial.FaturaDTO EntFactura = new MODEL.Comercial.FaturaDTO();
        private MODEL.Comercial.POSDTO EntPOS = new MODEL.Comercial.POSDTO();
        private BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        public string ConverteTrue = "";
        private BLL.Comercial.POSBLL CRUD = new BLL.Comercial.POSBLL();
        private int index = 0;
        private BLL.Comercial.BLL_clienteFactura ClienteFactura = new BLL.Comercial.BLL_clienteFactura();
        private DAL.Configuracao.DAL_suporte suporte = new DAL.Configuracao.DAL_suporte();
        private BLL.Comercial.BLL_Suporte data = new BLL.Comercial.BLL_Suporte();
        private BLL.Utilitarios.BLL_Empresa bLL_Empresa = new BLL.Utilitarios.BLL_Empresa();
        public bool converterORPP = false;
        /// <summary>
        /// Set to true by encmarke and back to false by concluir.
        /// </summary>
        public bool encomendaMarket = false;
        /// <summary>
        /// _titulo and _tipo keep the constructor arguments; _tipo holds the same code as
        /// EntFactura.Tipo.
        /// </summary>
        private string _titulo = "";
        private string _tipo = "";
        private UserProduto609 ListaProdutosStock = new UserProduto609();
        private MODEL.Comercial.DTO_BonusTecnico DTObonus = new MODEL.Comercial.DTO_BonusTecnico();
        private BLL.Tesouraria.bllTurnoAbertura bllAbertura = new BLL.Tesouraria.bllTurnoAbertura();
        private decimal descontoEntidade = default(decimal);
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Sets the document type and title, then configures the date picker and optional panels
        /// from configuration. All steps after InitializeComponent share one try; an exception
        /// stops the remaining setup and is discarded, so the form still opens with whatever was
        /// set before the failure.
        /// </summary>
        public frmPOSMANUAL(string titulo, string tipo)
        {
            InitializeComponent();
            // Runs after InitializeComponent so the designer controls already exist when the form
            // is passed in.
            CL_TraduzirForm.RenameComponents(this);
            try
            {
                lblNomeEmpresa.Text = bLL_Empresa.GetNomeEmpresa();
                // OBSERVACAO is static, so without this reset a note from an earlier sale would
                // carry into the new form.
                MODEL.Comercial.ClienteFacturaDTO.OBSERVACAO = "";
                _titulo = titulo;
                lblTitulo.Text = titulo;
                EntFactura.Tipo = tipo;
                _tipo = tipo;
                lblCliente.Text = string.Empty;
                // FR hides the date panel and starts with the consumer-final name from
                // ClienteFactura as the customer.
                if (tipo == "FR")
                {
                    paneldata.Visible = false;
                    lblCliente.Text = ClienteFactura.ConsumidorFinal();
                }
                // For FT the date may range from the business-layer date up to that date plus the
                // configured day count; with TESOURARIADIAVENCIMENTOS set to 30, the picker allows
                // the base date through 30 days later, starting at the base date.
                if (EntFactura.Tipo == "FT")
                {
                    dat.MinDate = Convert.ToDateTime(data.getData());
                    dat.Value = dat.MinDate;

                    dat.MaxDate = Convert.ToDateTime(data.getData()).AddDays(config_BLL.Int("TESOURARIADIAVENCIMENTOS"));
                }
                else
                {
                    // Other types get only a lower bound and start on it; MaxDate keeps its
                    // existing value.
                    dat.MinDate = Convert.ToDateTime(data.getData());
                    dat.Value = dat.MinDate;
                }
                // Stored in a static configuration field, so it is visible to any code reading
                // DTO_configura.
                MODEL.Configuracao.DTO_configura.DATAAVANCADA = ClienteFactura.VerificarDataDoc();
                // These settings only ever make the card controls visible; a false setting leaves
                // their current visibility as it is.
                if (config_BLL.Bool("COMCS")) btncartaoconsumo.Visible = true;
                if (config_BLL.Bool("COMDESCONTOCARTAO") && EntFactura.Tipo == "FR") panelCartãocliente.Visible = true;
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Single instance reused by permissao: Codigo is overwritten before each validarPermissoes
        /// call, so each button's result depends on the code set on the line just before it.
        /// </summary>
        MODEL.Restaurante.config_DTO config_DTO = new MODEL.Restaurante.config_DTO();
        /// <summary>
        /// Enables each action button from a permission code specific to the current type, checked
        /// against the access level and module copied from frmPrincipal. A type other than the five
        /// tested leaves every button unchanged. The GR branch sets no code for btnPendente,
        /// btnCliente or btnVendasPendentes, so for GR those keep their current Enabled state.
        /// </summary>
        private void permissao()
        {
            // Level and module are set once and stay the same for every check below; only Codigo
            // changes.
            config_DTO.ID_NIVEL_ACESSO = frmPrincipal.ID_NIVEL_ACESSO;
            config_DTO.ID_MODULO = frmPrincipal.ID_MODULO;
            if (EntFactura.Tipo == "FR")
            {
                config_DTO.Codigo = "ConcluirFRComer";
                btnVender.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "DeixarFRPendenteComer";
                btnPendente.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "ClientesFRComer";
                btnCliente.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "ImportarFRDocumentos";
                btnimposrtarDocumento.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "CancelarFRComer";
                btbCancelar.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "VendasPendentesFRComer";
                btnVendasPendentes.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "FecharFRTurno";
                btnFecharTurno.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "ObservacaoFR";
                btnObsercao.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "PagamentosFRComer";
                btnContaCorrente.Enabled = config_BLL.validarPermissoes(config_DTO);
            }
            if (EntFactura.Tipo == "FT")
            {
                config_DTO.Codigo = "ConcluirFTComer";
                btnVender.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "DeixarFTPendenteComer";
                btnPendente.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "ClientesFTComer";
                btnCliente.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "ImportarFTDocumentosComer";
                btnimposrtarDocumento.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "CancelarFTComer";
                btbCancelar.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "VendasPendentesFTComer";
                btnVendasPendentes.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "FecharFTTurno";
                btnFecharTurno.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "ObservacaoFTComer";
                btnObsercao.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "PagamentosFTComer";
                btnContaCorrente.Enabled = config_BLL.validarPermissoes(config_DTO);
            }
            if (EntFactura.Tipo == "PP")
            {
                config_DTO.Codigo = "ConcluirPPComer";
                btnVender.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "DeixarPPPendenteComer";
                btnPendente.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "ClientesPPComer";
                btnCliente.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "ImportarDocPPComer";
                btnimposrtarDocumento.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "CancelarPPComer";
                btbCancelar.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "VendasPendentesPPComer";
                btnVendasPendentes.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "FecharPPTurno";
                btnFecharTurno.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "PagamentosPPComer";
                btnContaCorrente.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "ObservacaoPPComer";
                btnObsercao.Enabled = config_BLL.validarPermissoes(config_DTO);
            }
            if (EntFactura.Tipo == "OR")
            {
                config_DTO.Codigo = "ConcluirORComer";
                btnVender.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "DeixarORPendenteComer";
                btnPendente.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "ClientesORComer";
                btnCliente.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "ImportarORDocComer";
                btnimposrtarDocumento.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "CancelarORComer";
                btbCancelar.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "VendasPendentesORComer";
                btnVendasPendentes.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "FecharORTurno";
                btnFecharTurno.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "PagamentosORComer";
                btnContaCorrente.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "ObservacaoORComer";
                btnObsercao.Enabled = config_BLL.validarPermissoes(config_DTO);
            }
            // The GR branch checks six codes, against nine for each of the other types.
            if (EntFactura.Tipo == "GR")
            {
                config_DTO.Codigo = "ConcluirGRComer";
                btnVender.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "importarGRComer";
                btnimposrtarDocumento.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "CancelarGRComer";
                btbCancelar.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "FecharGRTurno";
                btnFecharTurno.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "PagamentosGRComer";
                btnContaCorrente.Enabled = config_BLL.validarPermissoes(config_DTO);
                config_DTO.Codigo = "obsGRComer";
                btnObsercao.Enabled = config_BLL.validarPermissoes(config_DTO);
            }
        }
        public static frmPOSMANUAL Instancia
        {
            get { return _instancia; }
        }
        /// <summary>
        /// Marks the form as handling the order identified by COD. concluir later clears the flag
        /// but leaves IDDOCUMENTO holding the last code.
        /// </summary>
        public void encmarke(string COD)
        {
            encomendaMarket = true;
            IDDOCUMENTO = COD;
        }
        private int _rowCount = 0;
        /// <summary>
        /// Fills the warehouse lookup and selects its first entry. Access level 1 gets its list
        /// from ListarArmazemApenasAdm filtered by module only; every other level gets
        /// ListarArmazemCentral filtered by module and user. Errors are discarded and leave the
        /// lookup as it was.
        /// </summary>
        public void CarregarArmazemCentral()
        {
            try
            {
                if (frmPrincipal.ID_NIVEL_ACESSO != 1)
                {
                    this.cbxArmazem.Properties.DisplayMember = "ARMAZEM";
                    this.cbxArmazem.Properties.ValueMember = "ID_ARMAZEM";
                    this.cbxArmazem.Properties.DataSource = bllarmazen.ListarArmazemCentral(frmPrincipal.ID_MODULO, frmPrincipal.ID_UTILIZADOR);
                    // ItemIndex 0 picks the first warehouse; with an empty list nothing is
                    // selected, and buscarlistaCarrinhoStock then has no EditValue to read.
                    this.cbxArmazem.ItemIndex = 0;
                }
                else
                {
                    this.cbxArmazem.Properties.DisplayMember = "ARMAZEM";
                    this.cbxArmazem.Properties.ValueMember = "ID_ARMAZEM";
                    this.cbxArmazem.Properties.DataSource = bllarmazen.ListarArmazemApenasAdm(frmPrincipal.ID_MODULO);
                    this.cbxArmazem.ItemIndex = 0;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 24-hour clock text, for example 14:05:09, refreshed on each timer1 tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lblhora.Text = DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// When BoolPOS allows the current access level, closing goes through frmMenuFechar. fecha
        /// 2 exits the application and fecha 1 opens a fresh login form and disposes this one, each
        /// only if config_BLL.Terminar() returns true. Any other fecha value, or Terminar returning
        /// false, leaves the form open. Without that permission the form is disposed directly.
        /// </summary>
        private void btnsair_Click(object sender, EventArgs e)
        {
            if (config_BLL.BoolPOS("utilizador100POS", frmPrincipal.ID_NIVEL_ACESSO))
            {
                frmMenuFechar frm = new frmMenuFechar();
                frm.ShowDialog();
                if (frm.fecha == 2)
                {
                    if (config_BLL.Terminar())
                    {
                        Application.Exit();
                    }
                }
                else if (frm.fecha == 1)
                {
                    if (config_BLL.Terminar())
                    {
                        frmLogin frm1 = new frmLogin();
                        // inicializar is set before Show so the login form has it from the start.
                        frm1.inicializar = true;
                        frm1.Show();
                        this.Dispose();
                    }
                }
            }
            else
            {
                this.Dispose();
            }
        }


        /// <summary>
        /// Rebuilds the category strip for the current page only. The category at position n,
        /// counting from 0, is added when NexteCategora &lt;= n &lt; ResultadoCategora; with
        /// NexteCategora 8 and ResultadoCategora 16, positions 8 to 15 appear. A control is built
        /// for every category, including those not added.
        /// </summary>
        public void buscarlistaCategoria()
        {
            listCategoria.Controls.Clear();
            decimal n = 0;
            MODEL.Comercial.DTO_pagination.TodosCategora = CRUD.CarregarCategoria().Rows.Count;
            foreach (DataRow item in CRUD.CarregarCategoria().Select())
            {
                UserCategoria uP = dadosListaCategoria(item[0].ToString(), item[1].ToString());
                if (MODEL.Comercial.DTO_pagination.ResultadoCategora > n && MODEL.Comercial.DTO_pagination.NexteCategora <= n)
                {
                    listCategoria.Controls.Add(uP);
                }
                n++;
            }
            _Pagination.NPagina();
        }
        /// <summary>
        /// Builds one category tile. Categoria is set before the code is parsed, so a non-numeric
        /// codigo throws inside the try and the control comes back with Categoria set, but without
        /// Codigo assigned and without the 3-pixel margin.
        /// </summary>
        private UserCategoria dadosListaCategoria(string categoria, string codigo)
        {
            UserCategoria uP = new UserCategoria();
            try
            {
                uP = new UserCategoria();
                uP.Categoria = categoria;
                uP.Codigo = Convert.ToInt32(codigo);
                uP.Margin = new Padding(3);
            }
            catch { }
            return uP;
        }
        #region colocar na Lista
        /// <summary>
        /// Recomputes every figure in the totals panel from the business layer for the current
        /// customer (static IDUSUARIOFACTURA) and type. lblTotal is set to 0.00 first, so if a
        /// later step throws, the error is discarded and the screen shows a zero total, with other
        /// labels possibly still showing values from an earlier run.
        /// </summary>
        private void atualizarValor()
        {
            try
            {
                lblTotal.Text = 0.ToString("N2");
                CRUD.AdddescontoRetencao(EntFactura.Tipo);
                // Zeroes all five accumulators in one chained assignment so nothing carries over
                // from a previous call.
                EntPOS.TOTAL = EntPOS.IVA = EntPOS.QUANTIDADE = EntPOS.DESCONTO = EntPOS.RETENCAO = 0;
                // OR and PP lines come from ConsultaPosProduto; every other type reads
                // ConsultaPosProdutoStock. The summing that follows is identical for both sources.
                if (EntFactura.Tipo == "OR" || EntFactura.Tipo == "PP")
                {
                    foreach (MODEL.Comercial.POSDTO row in CRUD.ConsultaPosProduto(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                    {
                        EntPOS.TOTAL += row.TOTAL;
                        EntPOS.IVA += row.IVA;
                        EntPOS.QUANTIDADE += row.QUANTIDADE;
                        // Only lines whose TIPO is exactly SERVICO build the withholding base;
                        // their TOTAL is counted in the subtotal as well.
                        if (row.TIPO == "SERVICO")
                        {
                            EntPOS.RETENCAO += row.TOTAL;
                        }
                    }
                }
                else
                {
                    foreach (MODEL.Comercial.POSDTO row in CRUD.ConsultaPosProdutoStock(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                    {
                        EntPOS.TOTAL += row.TOTAL;
                        EntPOS.IVA += row.IVA;
                        EntPOS.QUANTIDADE += row.QUANTIDADE;
                        if (row.TIPO == "SERVICO")
                        {
                            EntPOS.RETENCAO += row.TOTAL;
                        }
                    }
                }
                // Withholding applies only when the service base reaches the configured threshold.
                // For example, with a base of 10,000.00, a threshold at or below that, and a rate
                // of 6.5, RETENCAOVALOR = 10,000 × 6.5 / 100 = 650.00. Below the threshold
                // RETENCAOVALOR is set to 0.
                if (EntPOS.RETENCAO >= config_BLL.Valor("TESOURARIARETENCAOFONTE"))
                {
                    lblretencao.Text = "Retenção na Fonte : " + (EntPOS.RETENCAOVALOR = (EntPOS.RETENCAO * config_BLL.Decimal("TESOURARIARETENCAOFONTE") / 100)).ToString("N2");
                }
                else
                {
                    lblretencao.Text = "Retenção na Fonte : " + (EntPOS.RETENCAOVALOR = 0).ToString("N2");
                }
                // Read after AdddescontoRetencao has run for this type and after the line totals
                // are summed.
                EntPOS.DESCONTO = CRUD.ConsultaDesconto(EntFactura.Tipo);
                lblsubtotal.Text = "Subtotal : " + (EntPOS.TOTAL).ToString("N2");
                lblIva.Text = "Iva : " + (EntPOS.IVA).ToString("N2");
                lblDesconto.Text = "Desconto : " + (EntPOS.DESCONTO).ToString("N2");

                // Total = subtotal + IVA − (discount + OrgaoEstado(IVA)). For example, with a
                // subtotal of 1,000.00, IVA of 140.00, a discount of 50.00 and OrgaoEstado
                // returning 0, the total is 1,090.00. RETENCAOVALOR is shown in its own label but
                // is not subtracted here.
                if (EntPOS.DESCONTO < EntPOS.TOTAL)
                {
                    lblTotal.Text = (EntPOS.TOTAL + EntPOS.IVA - (EntPOS.DESCONTO + CRUD.OrgaoEstado(EntPOS.IVA))).ToString("N2");
                }
                else
                {
                    lblTotal.Text = (EntPOS.TOTAL + EntPOS.IVA - (EntPOS.DESCONTO + CRUD.OrgaoEstado(EntPOS.IVA))).ToString("N2");
                }
                // Cleared and focused so the next typed text or scanned code goes into the search
                // box.
                txtPesquisar.Text = "";
                txtPesquisar.Focus();
                // Shows the static card balance in ClienteFacturaDTO, which concluir resets to 0.
                lblcontaCorrente.Text = "Desconto Cartão Cliente Conta Corrente : " + MODEL.Comercial.ClienteFacturaDTO.CONTACOORENTESALDOCARTAO.ToString("N2");
            }
            catch
            {

            }
        }



        #endregion
        #region limpar
        /// <summary>
        /// Reloads warehouses first, then the cart and categories, and recomputes totals last so
        /// the labels reflect the reloaded data.
        /// </summary>
        private void limpar()
        {
            this.CarregarArmazemCentral();
            buscarlistaCarrinho();
            buscarlistaCategoria();
            atualizarValor();
        }
        #endregion
        #region concluir
        /// <summary>
        /// Resets the screen after a sale: clears the order flag, consumption-card code,
        /// observation, card checkbox, discount spinner and static card balance, reloads product
        /// and cart lists, and recomputes totals. For FR, the customer label goes back to the
        /// consumer-final name.
        /// </summary>
        private void concluir()
        {
            encomendaMarket = false;
            MODEL.Comercial.DTO_pagination.Cartaoconsumo = "";
            // Passes an empty pattern to reload the product grid; the branch taken inside still
            // depends on txtPesquisar.Text.
            buscarlistaCarrinhoStock("");
            buscarlistaCarrinho();
            atualizarValor();
            txtCartão.Text = MODEL.Comercial.ClienteFacturaDTO.OBSERVACAO = "";
            // The chained assignment sets the checkbox and both static card flags to false.
            CkdDescontoGlobal.Checked = MODEL.Comercial.ClienteFacturaDTO.CARTAOCLIENTE = MODEL.Comercial.ClienteFacturaDTO.CONTACOORENTECARTAO = false;
            Numdesconto.Value = 0;
            MODEL.Comercial.ClienteFacturaDTO.CONTACOORENTESALDOCARTAO = 0;
            lblCliente.Text = "";
            if (EntFactura.Tipo == "FR") lblCliente.Text = ClienteFactura.ConsumidorFinal();
        }
        #endregion
        #region Cancelar Venda
        /// <summary>
        /// Cancels the current type's document in the business layer, clears the customer label,
        /// then rebuilds the screen through limpar.
        /// </summary>
        private void Cancelar()
        {
            CRUD.Cancelar(EntFactura.Tipo);
            lblCliente.Text = string.Empty;
            limpar();
        }

        /// <summary>
        /// Loads products from the selected warehouse into both grids and sets the tile layout. A
        /// negative Nexte is only reset to 0 and nothing is loaded on that call. The branch depends
        /// on txtPesquisar.Text, while the pattern actually searched is the pesquisar argument.
        /// cbxArmazem must already hold a value.
        /// </summary>
        public void buscarlistaCarrinhoStock(string pesquisar)
        {
            if (MODEL.Comercial.DTO_pagination.Nexte < 0)
            {
                MODEL.Comercial.DTO_pagination.Nexte = 0;
            }
            else
            {
                // A text search restarts paging at page 1, offset 0, so results are not shown from
                // a page left over from the unfiltered list.
                if (txtPesquisar.Text != "")
                {
                    MODEL.Comercial.DTO_pagination.Nexte = 0;
                    MODEL.Comercial.DTO_pagination.Paginetio = 1;
                    // Tiles per page are columns × rows; with LaguraPanel 5 and AlturaPanel1 3,
                    // Totaldados is 15.
                    MODEL.Comercial.DTO_pagination.Totaldados = (MODEL.Comercial.DTO_pagination.LaguraPanel * MODEL.Comercial.DTO_pagination.AlturaPanel1);
                    tabela = CRUD.ReadProdutoStockBarra(pesquisar, this.cbxArmazem.EditValue.ToString(), "tb_produto.DESCRICAO");
                    // Matches on description first and falls back to barcode only when the
                    // description search returns no rows, so a scanned code that matches no
                    // description still finds its product.
                    if (tabela.Rows.Count == 0) tabela = CRUD.ReadProdutoStockBarra(pesquisar, this.cbxArmazem.EditValue.ToString(), "tb_produto.BARRA");
                    dgvStock.DataSource = tabela;
                    dgv_dados.DataSource = tabela;
                    this.tileView1.OptionsTiles.Padding = new Padding(5);
                    // The tile column count comes from the same LaguraPanel used for Totaldados,
                    // so one page fills whole tile rows.
                    this.tileView1.OptionsTiles.ColumnCount = MODEL.Comercial.DTO_pagination.LaguraPanel;
                    this.tileView1.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
                    this.dgvStock.Resize += GridControl1_Resize;
                    MODEL.Comercial.DTO_pagination.Todos = tabela.Rows.Count;
                }
                else
                {
                    // Without search text the current page position is kept and only the page size
                    // is refreshed.
                    MODEL.Comercial.DTO_pagination.Totaldados = (MODEL.Comercial.DTO_pagination.LaguraPanel * MODEL.Comercial.DTO_pagination.AlturaPanel1);
                    tabela = CRUD.ReadProdutoStock(pesquisar, this.cbxArmazem.EditValue.ToString());
                    dgvStock.DataSource = tabela;
                    dgv_dados.DataSource = tabela;
                    this.tileView1.OptionsTiles.Padding = new Padding(5);
                    this.tileView1.OptionsTiles.ColumnCount = MODEL.Comercial.DTO_pagination.LaguraPanel;
                    this.tileView1.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
                    this.dgvStock.Resize += GridControl1_Resize;
                    MODEL.Comercial.DTO_pagination.Todos = tabela.Rows.Count;
                }
                // Moves the tile view back to the first product after each load.
                tileView1.Position = 0;
            }

        }

        #endregion

        #region Met
        /// <summary>
        /// Runs only when the COMIS setting is on. It removes from gridView1 every row whose TIPO
        /// is PRODUTO and whose QTD is zero or empty; rows with any other TIPO stay even at zero
        /// quantity.
        /// </summary>
        private void Tirat()
        {
            try
            {
                if (config_BLL.Bool("COMIS"))
                {
                    // This loop variable shadows the class field index, which this method leaves
                    // untouched.
                    for (var index = 0; index < this.gridView1.RowCount; index++)
                    {
                        // The per-row try means a null cell or an unparsable QTD skips only that
                        // row instead of ending the scan.
                        try
                        {
                            String QT = ((this.gridView1.GetRowCellValue(index, "QTD"))).ToString();
                            String TIPO = ((this.gridView1.GetRowCellValue(index, "TIPO"))).ToString();
                            String Descricao = ((this.gridView1.GetRowCellValue(index, "DESCRICAO"))).ToString();
                            // An empty QTD is read as "0", so rows with no quantity are removed
                            // like rows with zero.
                            if (Convert.ToDecimal(  ((this.gridView1.GetRowCellValue(index, "QTD"))).ToString() == "" ?"0": ((this.gridView1.GetRowCellValue(index, "QTD"))).ToString() )== 0 && ((this.gridView1.GetRowCellValue(index, "TIPO"))).ToString() == "PRODUTO"  )
                            {
                                this.gridView1.DeleteRow(index);
                                // Deleting shifts later rows up, so index is set to -1 and the
                                // loop's index++ restarts the scan at row 0; after deleting row 2
                                // of 5, the remaining 4 rows are checked again from the start.
                                index = -1;
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }
        #endregion
    }
}
