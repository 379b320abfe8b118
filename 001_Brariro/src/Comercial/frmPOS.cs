/*
 * Runs a point-of-sale screen for one document type at a time: FR, FT, PP, OR or GR, chosen by the
 * constructor's tipo argument and kept in EntFactura.Tipo. That type decides which permission
 * codes permissao checks. It is also passed to every cart query, discount call and cancellation,
 * so it must be set before those methods run. Categories appear as tiles; choosing one writes the
 * category code into the static DTO_pagination and reloads the stock list. atualizarValor rebuilds
 * all totals from the cart lines held for the current user (ClienteFacturaDTO.IDUSUARIOFACTURA),
 * while limpar, concluir and Cancelar reset the screen and the shared static state after a sale or
 * cancellation.
 */
using FE;
using MODEL.Comercial;
using ReLu;
using System;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using Point = System.Drawing.Point;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using BLL.Utilitarios;
using System.ComponentModel;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public partial class frmPOS : DevExpress.XtraEditors.XtraForm
    {
        private BLL.Contabilidade.BLL_lancamentoManual lancamentoManual = new BLL.Contabilidade.BLL_lancamentoManual();
        private BLL.Armazem.BLL_encomenda encomenda = new BLL.Armazem.BLL_encomenda();
        /// <summary>
        /// Holds the form returned by frmFazerEncomenda.Instancia when this form is built.
        /// </summary>
        private frmFazerEncomenda fazerEncomenda = frmFazerEncomenda.Instancia;
        /// <summary>
        /// Document code set by encmarke together with the encomendaMarket flag.
        /// </summary>
        public string IDDOCUMENTO;//recuperarencomenda
        #region
        BLL.Comercial.BLL_pagination _Pagination = new BLL.Comercial.BLL_pagination();
        #endregion
        DataTable tabela;
        private bool relatorio;
        #region listarArmazem
        BLL.Armazem.BLL_Armazem bllarmazen = new BLL.Armazem.BLL_Armazem();
        public string ConverteTrue = "";

        #endregion
        #region mensagem
        BLL.Modulo.BLL_sms sms = new BLL.Modulo.BLL_sms();
        #endregion
        #region InicializarCliente
        MODEL.Comercial.DTO_Entidade dto_Entidade = new DTO_Entidade();
        BLL.Comercial.BLL_Entidade bll_entidade = new BLL.Comercial.BLL_Entidade();
        #endregion
        #region VE SE EXISTE CAIXA ABERTA POS
        BLL.Tesouraria.bllTesouraria bllTesouraria = new BLL.Tesouraria.bllTesouraria();
        public bool ConverteDocumento;
        #endregion
        #region InicializarGuia
        MODEL.Comercial.DTO_GuiaRemessa DTOguiaRemessa = new MODEL.Comercial.DTO_GuiaRemessa();
        BLL.Comercial.BLL_GuiaRemessa CRUDGUIA = new BLL.Comercial.BLL_GuiaRemessa();
        #endregion
        #region cliente
        /// <summary>
        /// EntFactura.Tipo is the document type that every branch in permissao, atualizarValor,
        /// concluir and Cancelar reads.
        /// </summary>
        FaturaDTO EntFactura = new FaturaDTO();
        /// <summary>
        /// Accumulates the running totals of the current cart; atualizarValor zeroes and refills it
        /// on each call.
        /// </summary>
        POSDTO EntPOS = new POSDTO();
        #endregion
        #region InicializarUserControlConfirmar
        /// <summary>
        /// Source of permission checks, POS settings, the withholding threshold and rate, and the
        /// session-ending call used on exit.
        /// </summary>
        BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        int index = 0;
        #endregion
        #region CRUD
        /// <summary>
        /// Supplies categories, cart lines, discounts, the state-body VAT share and cancellation,
        /// all keyed by document type.
        /// </summary>
        BLL.Comercial.POSBLL CRUD = new BLL.Comercial.POSBLL();
        BLL.Comercial.BLL_clienteFactura ClienteFactura = new BLL.Comercial.BLL_clienteFactura();
        DAL.Configuracao.DAL_suporte suporte = new DAL.Configuracao.DAL_suporte();
        BLL.Comercial.BLL_Suporte data = new BLL.Comercial.BLL_Suporte();
        #endregion
        #region Converter ORCAMENTO BLL
        BLL.Utilitarios.BLL_Empresa bLL_Empresa = new BLL.Utilitarios.BLL_Empresa();
        #endregion
        #region ORCAMENTO

        public bool converterORPP = false;
        /// <summary>
        /// Set to true by encmarke and set back to false by concluir once a sale is finished.
        /// </summary>
        public bool encomendaMarket = false;
        #endregion
        #region Configuracao
        /// <summary>
        /// One instance is reused for every permission check: access level and module are set once,
        /// and only Codigo changes before each validarPermissoes call.
        /// </summary>
        MODEL.Restaurante.config_DTO config_DTO = new MODEL.Restaurante.config_DTO();
        #endregion
        #region variavel
        /// <summary>
        /// _titulo and _tipo keep the constructor arguments; only the type is also copied into
        /// EntFactura.
        /// </summary>
        string _titulo = "";
        string _tipo = "";
        #endregion

        TesteFe GetTesteFe = new TesteFe();

        public bool RefernciaPR = false;

        /// <summary>
        /// Controls must exist before RenameComponents and the label change run, so
        /// InitializeComponent comes first. The type is stored on EntFactura so that later
        /// permission and total calculations branch on it.
        /// </summary>
        public frmPOS(string titulo, string tipo)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            _titulo = titulo;
            _tipo = tipo;
            EntFactura.Tipo = tipo;
            // Only the label text changes when TesteFe.ExisteFE is true; nothing else in the
            // constructor depends on it.
            if (TesteFe.ExisteFE) lblElectronica.Text = "POS Certificado de Faturação Eletrónica";
        }
        #region Descontos
        private UserProduto609 ListaProdutosStock = new UserProduto609();
        private bool alteraClient = false;
        private bool TodosBanus = false;
        private int ID_ENTIDADEBonus = 0;
        private string NOME_ENTIDADEBonus = "";
        private MODEL.Comercial.DTO_BonusTecnico DTObonus = new MODEL.Comercial.DTO_BonusTecnico();

        #endregion

        #region Todos os Bonus
        BLL.Tesouraria.bllTurnoAbertura bllAbertura = new BLL.Tesouraria.bllTurnoAbertura();

        #endregion

        private decimal descontoEntidade = 0;

        #region
        /// <summary>
        /// Enables or disables buttons from permission codes built from the document type. If the
        /// type matches none of the five blocks, only the product buttons are set and the rest keep
        /// their designer state. Each block sets its own subset of buttons: FR leaves btbCancelar
        /// alone, and GR leaves btnPendente, btnCliente and btnVendasPendentes alone.
        /// </summary>
        private void permissao()
        {
            // Access level and module come from frmPrincipal's static fields, so the active
            // session must be established before this runs.
            config_DTO.ID_NIVEL_ACESSO = frmPrincipal.ID_NIVEL_ACESSO;
            config_DTO.ID_MODULO = frmPrincipal.ID_MODULO;
            #region produtos
            // The new-product and edit-product buttons are checked for every document type, before
            // the type-specific blocks.
            config_DTO.Codigo = "NovoProdutosArm";
            #region Novo Produto
            btnCadProduto.Enabled = config_BLL.validarPermissoes(config_DTO);
            #endregion

            #region Editar Produto
            config_DTO.Codigo = "EditarProdutosArm";
            btnEditar.Enabled = config_BLL.validarPermissoes(config_DTO);
            #endregion

            #endregion

            #region Documentos
            #region factura recibo
            // FR block: each assignment of Codigo is immediately followed by the check for the
            // button named in the comment above it.
            if (EntFactura.Tipo == "FR")
            {
                //CONCLUIR
                config_DTO.Codigo = "ConcluirFRComer";
                btnVender.Enabled = config_BLL.validarPermissoes(config_DTO);
                //PENDENTE
                config_DTO.Codigo = "DeixarFRPendenteComer";
                btnPendente.Enabled = config_BLL.validarPermissoes(config_DTO);
                //CLIENTE
                config_DTO.Codigo = "ClientesFRComer";
                btnCliente.Enabled = config_BLL.validarPermissoes(config_DTO);
                //IMPORTAR DOCUMENTO
                config_DTO.Codigo = "ImportarFRDocumentos";
                btnimposrtarDocumento.Enabled = config_BLL.validarPermissoes(config_DTO);
                //VENDAS PENDENTES
                config_DTO.Codigo = "VendasPendentesFRComer";
                btnVendasPendentes.Enabled = config_BLL.validarPermissoes(config_DTO);
                //FECHAR TURNO
                config_DTO.Codigo = "FecharFRTurno";
                btnFecharTurno.Enabled = config_BLL.validarPermissoes(config_DTO);
                //OBSERVAÇAO
                config_DTO.Codigo = "ObservacaoFR";
                btnObsercao.Enabled = config_BLL.validarPermissoes(config_DTO);
                //PAGAMENTOS
                config_DTO.Codigo = "PagamentosFRComer";
                btnContaCorrente.Enabled = config_BLL.validarPermissoes(config_DTO);

            }
            #endregion

            #region factura
            // FT block: unlike FR, it also sets btbCancelar from CancelarFTComer.
            if (EntFactura.Tipo == "FT")
            {
                //CONCLUIR
                config_DTO.Codigo = "ConcluirFTComer";
                btnVender.Enabled = config_BLL.validarPermissoes(config_DTO);
                //PENDENTE
                config_DTO.Codigo = "DeixarFTPendenteComer";
                btnPendente.Enabled = config_BLL.validarPermissoes(config_DTO);
                //CLIENTE
                config_DTO.Codigo = "ClientesFTComer";
                btnCliente.Enabled = config_BLL.validarPermissoes(config_DTO);
                //IMPORTAR DOCUMENTO
                config_DTO.Codigo = "ImportarFTDocumentosComer";
                btnimposrtarDocumento.Enabled = config_BLL.validarPermissoes(config_DTO);
                //CANCELAR
                config_DTO.Codigo = "CancelarFTComer";
                btbCancelar.Enabled = config_BLL.validarPermissoes(config_DTO);
                //VENDAS PENDENTES
                config_DTO.Codigo = "VendasPendentesFTComer";
                btnVendasPendentes.Enabled = config_BLL.validarPermissoes(config_DTO);
                //FECHAR TURNO
                config_DTO.Codigo = "FecharFTTurno";
                btnFecharTurno.Enabled = config_BLL.validarPermissoes(config_DTO);
                //OBSERVAÇAO
                config_DTO.Codigo = "ObservacaoFTComer";
                btnObsercao.Enabled = config_BLL.validarPermissoes(config_DTO);
                //PAGAMENTOS
                config_DTO.Codigo = "PagamentosFTComer";
                btnContaCorrente.Enabled = config_BLL.validarPermissoes(config_DTO);

            }
            #endregion
            #region pp
            // PP block: it covers the same buttons as FT, with PP-specific codes and the
            // observation check placed last.
            if (EntFactura.Tipo == "PP")
            {
                //CONCLUIR
                config_DTO.Codigo = "ConcluirPPComer";
                btnVender.Enabled = config_BLL.validarPermissoes(config_DTO);
                //PENDENTE
                config_DTO.Codigo = "DeixarPPPendenteComer";
                btnPendente.Enabled = config_BLL.validarPermissoes(config_DTO);
                //CLIENTE
                config_DTO.Codigo = "ClientesPPComer";

                btnCliente.Enabled = config_BLL.validarPermissoes(config_DTO);
                //IMPORTAR DOCUMENTO
                config_DTO.Codigo = "ImportarDocPPComer";
                btnimposrtarDocumento.Enabled = config_BLL.validarPermissoes(config_DTO);
                //CANCELAR
                config_DTO.Codigo = "CancelarPPComer";
                btbCancelar.Enabled = config_BLL.validarPermissoes(config_DTO);
                //VENDAS PENDENTES
                config_DTO.Codigo = "VendasPendentesPPComer";
                btnVendasPendentes.Enabled = config_BLL.validarPermissoes(config_DTO);
                //FECHAR TURNO
                config_DTO.Codigo = "FecharPPTurno";
                btnFecharTurno.Enabled = config_BLL.validarPermissoes(config_DTO);
                //PAGAMENTOS
                config_DTO.Codigo = "PagamentosPPComer";
                btnContaCorrente.Enabled = config_BLL.validarPermissoes(config_DTO);
                //OBSERVAÇAO
                config_DTO.Codigo = "ObservacaoPPComer";
                btnObsercao.Enabled = config_BLL.validarPermissoes(config_DTO);
            }
            #endregion
            #region or
            if (EntFactura.Tipo == "OR")
            {
                //CONCLUIR
                config_DTO.Codigo = "ConcluirORComer";
                btnVender.Enabled = config_BLL.validarPermissoes(config_DTO);
                //PENDENTE
                config_DTO.Codigo = "DeixarORPendenteComer";
                btnPendente.Enabled = config_BLL.validarPermissoes(config_DTO);
                //CLIENTE
                config_DTO.Codigo = "ClientesORComer";
                btnCliente.Enabled = config_BLL.validarPermissoes(config_DTO);
                //IMPORTAR DOCUMENTO
                config_DTO.Codigo = "ImportarORDocComer";
                btnimposrtarDocumento.Enabled = config_BLL.validarPermissoes(config_DTO);
                //CANCELAR
                config_DTO.Codigo = "CancelarORComer";
                btbCancelar.Enabled = config_BLL.validarPermissoes(config_DTO);
                //VENDAS PENDENTES
                config_DTO.Codigo = "VendasPendentesORComer";
                btnVendasPendentes.Enabled = config_BLL.validarPermissoes(config_DTO);
                //FECHAR TURNO
                config_DTO.Codigo = "FecharORTurno";
                btnFecharTurno.Enabled = config_BLL.validarPermissoes(config_DTO);
                //PAGAMENTOS
                config_DTO.Codigo = "PagamentosORComer";
                btnContaCorrente.Enabled = config_BLL.validarPermissoes(config_DTO);
                //OBSERVAÇAO
                config_DTO.Codigo = "ObservacaoORComer";
                btnObsercao.Enabled = config_BLL.validarPermissoes(config_DTO);
            }
            #endregion
            #region GUIA DE REMESSA
            // GR block: it covers only the conclude, import, cancel, close-shift, payments and
            // observation buttons.
            if (EntFactura.Tipo == "GR")
            {
                //CONCLUIR
                config_DTO.Codigo = "ConcluirGRComer";
                btnVender.Enabled = config_BLL.validarPermissoes(config_DTO);
                //IMPORTAR DOCUMENTO
                config_DTO.Codigo = "importarGRComer";
                btnimposrtarDocumento.Enabled = config_BLL.validarPermissoes(config_DTO);
                //CANCELAR
                config_DTO.Codigo = "CancelarGRComer";
                btbCancelar.Enabled = config_BLL.validarPermissoes(config_DTO);
                //FECHAR TURNO
                config_DTO.Codigo = "FecharGRTurno";
                btnFecharTurno.Enabled = config_BLL.validarPermissoes(config_DTO);
                //PAGAMENTOS
                config_DTO.Codigo = "PagamentosGRComer";
                btnContaCorrente.Enabled = config_BLL.validarPermissoes(config_DTO);
                //OBSERVAÇAO
                config_DTO.Codigo = "obsGRComer";
                btnObsercao.Enabled = config_BLL.validarPermissoes(config_DTO);
            }
            #endregion
            #endregion
        }
        #endregion

        /// <summary>
        /// Returns the shared static form instance held in _instancia.
        /// </summary>
        public static frmPOS Instancia
        {
            get 
            {
                return _instancia; }
        }

        /// <summary>
        /// Marks the next sale as coming from the order identified by COD; concluir later clears
        /// encomendaMarket but leaves IDDOCUMENTO as it is.
        /// </summary>
        public void encmarke(string COD)
        {
            encomendaMarket = true;
            IDDOCUMENTO = COD;
        }

        /// <summary>
        /// Loads the warehouse combo with ARMAZEM as the displayed text and ID_ARMAZEM as the
        /// value. Access level 1 gets ListarArmazemApenasAdm for the module; every other level gets
        /// ListarArmazemCentral filtered by module and user. ItemIndex 0 selects the first
        /// warehouse returned, and any exception is swallowed, leaving the combo as it was.
        /// </summary>
        public void CarregarArmazemCentral()
        {
            try
            {
                if (frmPrincipal.ID_NIVEL_ACESSO != 1)
                { 
                cbxArmazem.Properties.DisplayMember = "ARMAZEM";
                cbxArmazem.Properties.ValueMember = "ID_ARMAZEM";
                cbxArmazem.Properties.DataSource = bllarmazen.ListarArmazemCentral(frmPrincipal.ID_MODULO, frmPrincipal.ID_UTILIZADOR);
                cbxArmazem.ItemIndex = 0;
                }
                else
                {
                    cbxArmazem.Properties.DisplayMember = "ARMAZEM";
                    cbxArmazem.Properties.ValueMember = "ID_ARMAZEM";
                    cbxArmazem.Properties.DataSource = bllarmazen.ListarArmazemApenasAdm(frmPrincipal.ID_MODULO);
                    cbxArmazem.ItemIndex = 0;
                }
            }
            catch
            {
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Uses a 24-hour format, so a tick at 14:05:09 shows "14:05:09".
            lblhora.Text = DateTime.Now.ToString("HH:mm:ss");
        }

        #region Sair   
        /// <summary>
        /// When the POS setting utilizador100POS is on for the current access level, a modal close
        /// menu is shown. fecha 2 ends the application and fecha 1 opens a fresh login and disposes
        /// this form, each only if Terminar returns true. Any other fecha value leaves the form
        /// open. When the setting is off, the form is disposed without ending the session.
        /// </summary>
        private void btnsair_Click(object sender, EventArgs e)
        {
        
        if (config_BLL.BoolPOS("utilizador100POS", frmPrincipal.ID_NIVEL_ACESSO))
            {
                Brariro.Seguranca.frmMenuFechar f = new Seguranca.frmMenuFechar();
                f.ShowDialog();

                if (f.fecha == 2)
                {
                    if (config_BLL.Terminar())
                    {
                        System.Windows.Forms.Application.Exit();
                    }
                }

                else if (f.fecha == 1)
                {
                    if (config_BLL.Terminar())
                    {
                        Brariro.Seguranca.frmLogin login = new Brariro.Seguranca.frmLogin();
                        login.inicializar = true;
                        login.Show();
                        this.Dispose();
                    }

                }
            }
            else
            {
                this.Dispose();
            }
        }
        #endregion

        #region DadosCategoria 
        private void tileBar1_SelectedItemChanged(object sender, TileItemEventArgs e)
        {
            try
            {
                MODEL.Comercial.DTO_pagination.IDCATEGORIA1 = Convert.ToInt32(e.Item.Name);
                // Resets paging to the first page, because the new category may have fewer pages
                // than the one being viewed.
                MODEL.Comercial.DTO_pagination.Nexte = 0;
                // Reloads stock for the new category while keeping whatever is already typed in
                // the search box.
                this.buscarlistaCarrinhoStock(txtPesquisar.Text);
            }
            catch { }
        }
        public void buscarlistaCategoria()
        {
            DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup1 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileBar1.Groups.Clear();
            this.tileBar1.Groups.Add(tileBarGroup1);
            DevExpress.XtraBars.Navigation.TileBarItem tileBarItem2 = new DevExpress.XtraBars.Navigation.TileBarItem();
            tileBarItem2.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            tileBarItem2.Text = "TODOS";
            tileBarItem2.Name = "0";
            tileBar1.AllowSelectedItem = true;
            // Removing the handler before adding it keeps exactly one subscription, because this
            // method runs again on every limpar and would otherwise fire the reload once per call.
            tileBar1.SelectedItemChanged -= tileBar1_SelectedItemChanged;
            tileBar1.SelectedItemChanged += tileBar1_SelectedItemChanged;
            tileBar1.SelectionBorderWidth = 4;
            tileBar1.SelectionColorMode = DevExpress.XtraBars.Navigation.SelectionColorMode.UseItemBackColor;
            tileBar1.ItemSize = 40;
            tileBar1.WideTileWidth = 100;


            tileBarGroup1.Items.Add(tileBarItem2);

            // Select() with no filter returns every row of the category table in its stored order.
            foreach (DataRow dr in CRUD.CarregarCategoria().Select())
            {

                DevExpress.XtraBars.Navigation.TileBarItem tileBarItem1 = new DevExpress.XtraBars.Navigation.TileBarItem();
                tileBarItem1.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
                tileBarItem1.Text = dr[0].ToString();
                tileBarItem1.Name = dr[1].ToString();
                tileBarGroup1.Items.Add(tileBarItem1);
            }
        }

        /// <summary>
        /// Builds a category control with a 3-pixel margin. If codigo is not an integer, the
        /// conversion throws after Categoria is already set; the item is still returned, with
        /// Codigo left at its default and no margin applied.
        /// </summary>
        UserCategoria dadosListaCategoria(string categoria, string codigo)
        {
            UserCategoria itemCategoria = new UserCategoria();
            try
            {
                itemCategoria = new UserCategoria();
                itemCategoria.Categoria = categoria;
                itemCategoria.Codigo = Convert.ToInt32(codigo);
                itemCategoria.Margin = new Padding(3);
            }
            catch
            {
            }

            return itemCategoria;
        }
        #endregion
        #region atualizar Valor
        int _rowCount = 0;
        private string NomeEstrageiro = "";
        private string NomeDescricao = "";
        private int ID_Produto = 0;
        /// <summary>
        /// Recomputes the subtotal, VAT, IEC, quantity, withholding, discount and grand total from
        /// the cart lines stored for the current user and document type, then writes them to the
        /// labels. Any exception is swallowed, so the labels may be left partly updated.
        /// </summary>
        private void atualizarValor()
        {
            try
            {
                // Showing 0.00 first means a failure later in the method does not leave the
                // previous sale's total on screen.
                this.lblTotal.Text = 0.ToString("N2");
                // Lets the data layer apply its discount and withholding adjustments for this
                // document type before the lines are read back and summed.
                CRUD.AdddescontoRetencao(EntFactura.Tipo);
                // Zeroes every accumulator in one chained assignment, so totals are rebuilt rather
                // than added onto the previous call's values.
                EntPOS.RETENCAO = EntPOS.IVA = EntPOS.TOTAL = EntPOS.DESCONTO = EntPOS.IEC = EntPOS.QUANTIDADE = 0;
                if (EntFactura.Tipo == "OR" || EntFactura.Tipo == "PP")
                {
                    // Only SERVICO lines feed the withholding base, using TOTAL minus DESCONTO
                    // times QUANTIDADE. Example: TOTAL 10000, DESCONTO 500, QUANTIDADE 2 gives a
                    // base of 10000 - 1000 = 9000.
                    foreach (POSDTO item in CRUD.ConsultaPosProdutoStock(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                    {
                        EntPOS.TOTAL = EntPOS.TOTAL + item.TOTAL;
                        EntPOS.IVA = EntPOS.IVA + item.IVA;
                        EntPOS.IEC = EntPOS.IEC + item.IEC;
                        EntPOS.QUANTIDADE = EntPOS.QUANTIDADE + item.QUANTIDADE;
                        if (item.TIPO == "SERVICO")
                        {
                            EntPOS.RETENCAO = EntPOS.RETENCAO + (item.TOTAL - (item.DESCONTO * item.QUANTIDADE));
                        }
                    }
                }
                else
                {
                    // Same accumulation as the OR/PP branch, applied to FR, FT, GR and any other
                    // type.
                    foreach (POSDTO item in CRUD.ConsultaPosProdutoStock(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                    {
                        EntPOS.TOTAL = EntPOS.TOTAL + item.TOTAL;
                        EntPOS.IVA = EntPOS.IVA + item.IVA;
                        EntPOS.IEC = EntPOS.IEC + item.IEC;
                        EntPOS.QUANTIDADE = EntPOS.QUANTIDADE + item.QUANTIDADE;
                        if (item.TIPO == "SERVICO")
                        {
                            EntPOS.RETENCAO = EntPOS.RETENCAO + (item.TOTAL - (item.DESCONTO * item.QUANTIDADE));
                        }
                    }
                   
                }

                // Withholding applies only when the service base reaches the configured threshold;
                // the amount is then base × rate / 100. Example: base 9000 at a rate of 6.5 gives
                // 585.00. RETENCAOVALOR is assigned inside the expression, so the stored value and
                // the label always match.
                if (EntPOS.RETENCAO >= config_BLL.Valor("TESOURARIARETENCAOFONTE"))
                {
                    lblretencao.Text = "Retenção na Fonte : " + (EntPOS.RETENCAOVALOR = ((EntPOS.RETENCAO * config_BLL.Decimal("TESOURARIARETENCAOFONTE")) / 100)).ToString("N2");
                }
                else
                {
                    lblretencao.Text = "Retenção na Fonte : " + (EntPOS.RETENCAOVALOR = 0).ToString("N2");
                }
                // The discount comes from the data layer for this type rather than from the summed
                // lines; this replaces the zero set earlier.
                EntPOS.DESCONTO = CRUD.ConsultaDesconto(EntFactura.Tipo);
                lblsubtotal.Text = "Subtotal : " + EntPOS.TOTAL.ToString("N2");
                lblIva.Text = "Iva : " + EntPOS.IVA.ToString("N2");
                lbliec.Text = "Iec : " + EntPOS.IEC.ToString("N2");
                lblDesconto.Text = "Desconto : " + EntPOS.DESCONTO.ToString("N2");
                // Both branches compute TOTAL + IVA + IEC − (DESCONTO + state-body VAT share).
                // Example: 9000 + 1260 + 0 − (500 + 0) = 9760.00. The withholding value is shown
                // on its own label and is not subtracted here.
                if (EntPOS.DESCONTO < EntPOS.TOTAL)
                {
                    // The state-body VAT share is kept on the static ClienteFacturaDTO so it stays
                    // available after the labels are drawn.
                    ClienteFacturaDTO.IvaOrgamSocial = CRUD.OrgaoEstado(EntPOS.IVA);
                    lblTotal.Text = ((EntPOS.TOTAL + EntPOS.IVA + EntPOS.IEC) - (EntPOS.DESCONTO + ClienteFacturaDTO.IvaOrgamSocial)).ToString("N2");
                }
                else
                {
                    ClienteFacturaDTO.IvaOrgamSocial = CRUD.OrgaoEstado(EntPOS.IVA);
                    lblTotal.Text = ((EntPOS.TOTAL + EntPOS.IVA + EntPOS.IEC) - (EntPOS.DESCONTO + CRUD.OrgaoEstado(EntPOS.IVA))).ToString("N2");

                }
                // Returning focus to the search box lets the next product code be typed without
                // clicking.
                txtPesquisar.Focus();
                // Shows the card balance kept on ClienteFacturaDTO; concluir resets it to 0.
                lblcontaCorrente.Text = "Desconto Cartão Cliente Conta Corrente : " + ClienteFacturaDTO.CONTACOORENTESALDOCARTAO.ToString("N2");

            }
            catch 
            {
            }
        }
        #region limpar
        /// <summary>
        /// Reloads warehouses, cart and categories, then recalculates totals last, after the other
        /// reloads.
        /// </summary>
        void limpar()
        {
            CarregarArmazemCentral();
            buscarlistaCarrinho();
            buscarlistaCategoria();
            atualizarValor();
        }
        #endregion        

        #endregion

        #region concluir
        /// <summary>
        /// Resets the screen after a sale. The consumption-card filter and search text are cleared
        /// before the stock reload, so the full unfiltered list comes back. The card and
        /// global-discount state is then reset so the next sale starts without them.
        /// </summary>
        void concluir()
        {
            txtPesquisar.Text = "";
            txtPesquisar.Focus();
            encomendaMarket = false;
            MODEL.Comercial.DTO_pagination.Cartaoconsumo = "";
            buscarlistaCarrinhoStock("");
            buscarlistaCarrinho();
            atualizarValor();
            txtCartão.Text = ClienteFacturaDTO.OBSERVACAO = "";
            // The chained assignment sets the global-discount checkbox, the client-card flag and
            // the current-account-card flag all to false.
            CkdDescontoGlobal.Checked =
            ClienteFacturaDTO.CARTAOCLIENTE = ClienteFacturaDTO.CONTACOORENTECARTAO = false;
            Numdesconto.Value = 0;
            ClienteFacturaDTO.CONTACOORENTESALDOCARTAO = 0;
            lblCliente.Text = "";
            // Only FR falls back to the final-consumer client name; every other type leaves the
            // client label empty.
            if (EntFactura.Tipo == "FR")
                lblCliente.Text = ClienteFactura.ConsumidorFinal();
        }
        #endregion

        #region cancelar
        /// <summary>
        /// Cancels the current document for this type in the data layer, then clears the client
        /// label and reloads the whole screen through limpar.
        /// </summary>
        void Cancelar()
        {
            CRUD.Cancelar(EntFactura.Tipo);
            lblCliente.Text = string.Empty;
            limpar();
        }
        #endregion

        #region Controlos
        /// <summary>
        /// timer1 drives timer1_Tick, which refreshes the clock label.
        /// </summary>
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
        /// <summary>
        /// lblTotal holds the grand total written by atualizarValor, formatted with N2.
        /// </summary>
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
        /// <summary>
        /// cbxArmazem is filled by CarregarArmazemCentral, which selects the first warehouse
        /// returned.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbxArmazem;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label lblpagination;
        private System.Windows.Forms.Button btnPproximo;
        private System.Windows.Forms.Button btnAnterior;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label1;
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
        /// <summary>
        /// txtPesquisar supplies the filter used by buscarlistaCarrinhoStock and receives focus
        /// after each recalculation.
        /// </summary>
        private System.Windows.Forms.TextBox txtPesquisar;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.CheckBox cheLerBarra;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Button btnAbrirGaveta;
        /// <summary>
        /// tileBar1 is rebuilt by buscarlistaCategoria, and its selection drives the stock list's
        /// category filter.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TileBar tileBar1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraGrid.Columns.TileViewColumn DESCRICAO_ESTRAGEIRO;
        private System.Windows.Forms.CheckBox ckdidioma;
        private System.Windows.Forms.Button btnCadProduto;
        private System.Windows.Forms.Button btnEditar;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.SimpleButton btndesconto;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.Label lbliec;
        /// <summary>
        /// lblElectronica text is replaced in the constructor when electronic invoicing exists.
        /// </summary>
        private System.Windows.Forms.Label lblElectronica;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        /// <summary>
        /// The container that holds the designer components owned by this form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
