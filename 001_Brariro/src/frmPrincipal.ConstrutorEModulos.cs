/*
 * Main ribbon window partial: the constructor builds the designer layout, renames the module tabs
 * after the software name and records which module was chosen. ValidarModulos then makes that
 * module's ribbon items visible, and AbrirFormPrincilap opens a matching banner as an MDI child.
 * addEmolumentosProdutos seeds school fee products through CadastraProduto, which fills the shared
 * dto_produto field before registering it. The remaining handlers open list, POS and configuration
 * forms, either as MDI children of this window or as modal dialogs. The SeFormularioEstaAberto
 * helpers check for, and can bring forward, a child that is already open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DAL;
using BLL.Comercial;
using Brariro.Gestao;
using Brariro.Comercial;
using Brariro.Armazem;
using Brariro.Servico;
using Brariro.Contabilidade;
using BLL;
using System.IO;
using MODEL.Negocio;
using DevExpress.XtraEditors;
using System.Drawing.Imaging;
using DevExpress.Printing.ExportInvoice;
using DevExpress.XtraTreeList.Dragging;
using FE;
using DevExpress.XtraCharts;
using BLL.Configuracao;
using MODEL.Comercial;
using Brariro.GestaoArmazem;
using MODEL.Facturacao;
using Modelo.Negocio;
using Brariro.Seguranca;
using DevExpress.XtraSplashScreen;
using Brariro.Recsos_Humanos;
using DevExpress.XtraReports.UI;
using Brariro.Igreja;
using Brariro.Condominio.Operacional;
using Brariro.Hoteleria;
using DevExpress.XtraBars.Docking2010.Customization;
using System.Security.Cryptography;
using System.Diagnostics.Eventing.Reader;
using System.Security.Policy;
using Brariro.Sollazo;
using Brariro.Balcao_Recepcao;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using BLL.Armazem;
using Brariro.Servico.ServicoInterno;
using System.Net.Http.Headers;
using BLL.Sollazo;
using System.Net.Mail;
using BLL.Condominio;
using Brariro.Restaurante;
using BLL.Modulo;
using System.Net.Http;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Win32;
using Brariro.Hospitalar;
using Brariro.Restaurante.POS;
using Brariro.Escola.Rota_Escolar;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using MODEL.Sollazo;
using Brariro.Igreja.Media;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Data.Linq.Helpers;
using System.Management;
using DevExpress.Export.Xl;
using BLL.Tesouraria;
using Brariro.Comercial.Facturacao;
using Brariro.Comercial.Venda;
using BLL.Configuracoes;
using Brariro.Comercial.Caixa;
using DevExpress.XtraEditors.Filtering;

namespace Brariro
{
    public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Reads and writes the static DTO_Acesso_Sollazo.TOKEN, so a value set here is seen by
        /// every other reader of that static, and the reverse.
        /// </summary>
        public static string Token
        {
            get => DTO_Acesso_Sollazo.TOKEN;
            set => DTO_Acesso_Sollazo.TOKEN = value;
        }

        BLL_MarkGeral markGeral = new BLL_MarkGeral();
        BLL.Contabilidade.documentoBLL documentoBLL = new BLL.Contabilidade.documentoBLL();
        BLL_NomeSoftwere nomeSoftware = new BLL_NomeSoftwere();
        BLL_encomenda _Encomenda = new BLL_encomenda();
        BLL.Hospitalar.ciddez_BLL ciddez_BLL = new BLL.Hospitalar.ciddez_BLL();
        BLL.Hospitalar.agendaconsulta_BLL agendaconsulta_BLL = new BLL.Hospitalar.agendaconsulta_BLL();
        BLL.Tesouraria.bllTurnoAbertura bllAbertura = new BLL.Tesouraria.bllTurnoAbertura();
        BLL.Escolar.BLL_Emolumentos_Mensalidades bLL_Emolumentos_Mensalidades = new BLL.Escolar.BLL_Emolumentos_Mensalidades();
        BLL_configuracoes Bll_Configuracoes = new BLL_configuracoes();
        MODEL.Restaurante.config_DTO config_DTO = new MODEL.Restaurante.config_DTO();
        config_BLL config_BLL = new config_BLL();
        BLL_Dados BLL_Dados = new BLL_Dados();
        BLL_Filial bllfilial = new BLL_Filial();
        BLL_Produto bll_produto = new BLL_Produto();
        DTO_Produto dto_produto = new DTO_Produto();
        POSBLL posBLL = new POSBLL();
        BLL.SMS.BLL__Sms bllsms = new BLL.SMS.BLL__Sms();
        bllPagamentosSollazo blljaba = new bllPagamentosSollazo();
        BLL_CondominioOnline bll_online = new BLL_CondominioOnline();
        BLL_Kanal_Zero Kanal_Zero = new BLL_Kanal_Zero();
        DTO_Acesso dto = new DTO_Acesso();

        /// <summary>
        /// Holds whatever frmconfigoraSistema.Instancia returns at the moment this form is
        /// constructed; nothing in this file refreshes it later.
        /// </summary>
        frmconfigoraSistema frmConfig = frmconfigoraSistema.Instancia;
        BLL.Hospitalar.paciente_BLL paciente_BLL = new BLL.Hospitalar.paciente_BLL();
        BLL.Comercial.BLL_Suporte suporteComercial = new BLL.Comercial.BLL_Suporte();
        BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();
        /// <summary>
        /// Public flag, initialised to true.
        /// </summary>
        public bool sai = true;
        int a = 0;
        
        FE.TesteFe teste = new FE.TesteFe();

        MODEL.Servico.DTO_categoriaServico dTO_CategoriaServico = new MODEL.Servico.DTO_categoriaServico();
        BLL.Servico.bll_categoriaServico bll_CategoriaServico = new BLL.Servico.bll_categoriaServico();
        BLL.Servico.BLL_DetalheArtigo detalheArtigo = new BLL.Servico.BLL_DetalheArtigo();
        MODEL.Servico.DTO_detalheartigo DTO_Detalheartigo = new MODEL.Servico.DTO_detalheartigo();
        BLL.Modulo.BLL_ProdutoKanalZero bLL_ProdutoKanalZero = new BLL.Modulo.BLL_ProdutoKanalZero();
        BLL.Modulo.BLL_ProdutoKanalZero kanalZero = new BLL.Modulo.BLL_ProdutoKanalZero();

        /// <summary>
        /// InitializeComponent must run first, because NomearModulos() writes the Text of ribbon items that
        /// the designer creates. Modulo is stored here so that ValidarModulos can read it later.
        /// </summary>
        public frmPrincipal(string nomeMo)
        {
            LogPerf("Construtor - START, nomeMo: " + nomeMo);
            InitializeComponent();
            // Runs after InitializeComponent and before NomearModulos, so the designer items exist
            // when the menu setup runs.
            InicializarSalesOptimizerMenu();
            NomearModulos();

            this.Icon = BLL.Modulo.BLL_icon.Icon();
            Modulo = nomeMo;

            LogPerf("Construtor - END");
        }

        /// <summary>
        /// Appends one line to login_perf_log.txt in the application base directory, timestamped to
        /// the millisecond and tagged [frmPrincipal]; the empty catch absorbs any file error so a
        /// logging failure never reaches the caller.
        /// </summary>
        private static void LogPerf(string message)
        {
            try
            {
                string logPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "login_perf_log.txt");
                System.IO.File.AppendAllText(logPath, $"[{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}] [frmPrincipal] {message}\r\n");
            }
            catch { }
        }

        /// <summary>
        /// Calls NomeSoftware() once per item, fifteen times in all, and sets each label to that
        /// name followed by a space and a fixed suffix; if the name were X, MoComercial would read
        /// "X Facturação".
        /// </summary>
        private void NomearModulos()
        {
            MoP35.Text = nomeSoftware.NomeSoftware() + " TordaVel";
            ModFiliais.Text = nomeSoftware.NomeSoftware() + " Filiais Remotas";
            MoComercial.Text = nomeSoftware.NomeSoftware() + " Facturação"; 
            MoRestaurante.Text = nomeSoftware.NomeSoftware() + " Restaurante"; 
            MoHoteleiro.Text = nomeSoftware.NomeSoftware() + " Hoteleiro"; 
            MoHospitalar.Text = nomeSoftware.NomeSoftware() + " Hospitalar"; 
            MoRH.Text = nomeSoftware.NomeSoftware() + " Recursos Humanos"; 
            MoServico.Text = nomeSoftware.NomeSoftware() + " Serviço"; 
            MoEscolar.Text = nomeSoftware.NomeSoftware() + " Escolar"; 
            MoContrato.Text = nomeSoftware.NomeSoftware() + " Contrato"; 
            MoCondominio.Text = nomeSoftware.NomeSoftware() + " Condomínio"; 
            MoIgreja.Text = nomeSoftware.NomeSoftware() + " Igreja";
            MoArmazem.Text = nomeSoftware.NomeSoftware() + " Armazém"; 
            MoTesouraria.Text = nomeSoftware.NomeSoftware() + " Tesouraria";            
            ModContabilidade.Text = nomeSoftware.NomeSoftware() + " Contabilidade";
        }
        /// <summary>
        /// Chooses the banner by ID_MODULO: 12, 2, 9, 4, 3, 10 and 11 each get their own banner
        /// class, and any other value gets frmPrincipalBanner. No open check is made, so each call
        /// adds another MDI child.
        /// </summary>
        private void AbrirFormPrincilap()
        {
            if (ID_MODULO == 12)
            {
                Seguranca.frmPrincipalBannerCont conta = new Seguranca.frmPrincipalBannerCont();
                conta.MdiParent = this;
                conta.Show();
            }
            else if (ID_MODULO == 2)
            {
                Seguranca.frmPrincipalBannerHot hot = new Seguranca.frmPrincipalBannerHot();
                hot.MdiParent = this;
                hot.Show();
            }
            else if (ID_MODULO == 9)
            {
                Seguranca.frmPrincipalBannerHosp hosp = new Seguranca.frmPrincipalBannerHosp();
                hosp.MdiParent = this;
                hosp.Show();
            }
            else if (ID_MODULO == 4)
            {
                Seguranca.frmPrincipalBannerEsc esc = new Seguranca.frmPrincipalBannerEsc();
                esc.MdiParent = this;
                esc.Show();
            }
            else if (ID_MODULO == 3)
            {
                Seguranca.frmPrincipalBannerRest rest = new Seguranca.frmPrincipalBannerRest();
                rest.MdiParent = this;
                rest.Show();
            }
            else if (ID_MODULO == 10)
            {
                Seguranca.frmPrincipalBannerCond cond = new Seguranca.frmPrincipalBannerCond();
                cond.MdiParent = this;
                cond.Show();
            }
            else if (ID_MODULO == 11)
            {
                Seguranca.frmPrincipalBannerIgreja igreja = new Seguranca.frmPrincipalBannerIgreja();
                igreja.MdiParent = this;
                igreja.Show();
                // For ID_MODULO 11 the Armazem and Tesouraria tabs are also hidden after the
                // banner opens.
                this.MoArmazem.Visible = false;
                this.MoTesouraria.Visible = false;
            }
            else
            {
                Seguranca.frmPrincipalBanner principal = new Seguranca.frmPrincipalBanner();
                principal.MdiParent = this;
                principal.Show();
            }
        }

        /// <summary>
        /// Returns the static _instancia; it stays null until something assigns it.
        /// </summary>
        public static frmPrincipal Instancia
        {
            get { return _instancia; }
        }

        /// <summary>
        /// Registers school fee products; any exception is swallowed, so a failure part-way leaves
        /// the earlier rows registered and skips the rest.
        /// </summary>
        private void addEmolumentosProdutos()
        {
            try
            {
                // When verificarEmolumentos() is true, one product is registered per DESCRICAO row
                // from ListarMesMensalidades, then "TransporteEscolar" is registered without a
                // lookup first.
                if (bll_produto.verificarEmolumentos())
                {
                    DataTable dt = bLL_Emolumentos_Mensalidades.ListarMesMensalidades();
                    for (int i = 0; i < dt.Rows.Count; i++)
                        CadastraProduto(dt.Rows[i]["DESCRICAO"].ToString());
                    CadastraProduto("TransporteEscolar");

                }

                // dto_produto is the shared field that CadastraProduto overwrote, so DESCRICAO is
                // set again. TransporteEscolar is registered only when ValidarDescricaoNovo
                // returns zero rows for that description.
                dto_produto.DESCRICAO = "TransporteEscolar";
                if (bll_produto.ValidarDescricaoNovo(dto_produto).Rows.Count == 0)
                {
                    CadastraProduto(dto_produto.DESCRICAO);
                }
            }
            catch (Exception)
            {                
            }
        }

        /// <summary>
        /// Reuses the dto_produto field, so any property not set here keeps its value from the
        /// previous call. The defaults are fixed: type PRODUTO, module 4, tax id 2 with IMPOSTO 14,
        /// margin 100, every price and stock figure 0, and integration on.
        /// </summary>
        private Boolean CadastraProduto(string descricao)
        {
            dto_produto.BARRA = "";
            dto_produto.CODIGOUPCUEN = "0";
            dto_produto.DESCRICAO = descricao;
            dto_produto.ID_MODELO = 1;
            dto_produto.ID_IMPOSTO = 2;
            dto_produto.CUSTO = 0;
            dto_produto.MARGEM_LUCRO = 100;
            dto_produto.IMPOSTO = 14;
            dto_produto.PRECO_BASE = 0;
            dto_produto.DESCONTO_CARTAO = 0;
            dto_produto.PRECO_CARTAO = 0;
            dto_produto.STOCK_MIN = 0;
            dto_produto.STOCK_MAX = 0;
            dto_produto.PRECO_ALTERNATIVO = 0;
            dto_produto.PVC_ALTERNATIVO = 0;
            dto_produto.ID_UTILIZADOR = 1;
            dto_produto.LUCRO = 0;
            dto_produto.PRECO_VENDA = 0;
            dto_produto.TIPO = "PRODUTO";
            dto_produto.LUCRO_PARCIAL = 0;

            dto_produto.MEDIDA_M2 = 0;
            dto_produto.MEDIDA_BALANCA = 0;
            dto_produto.LOTE = 0;
            dto_produto.VENDER = 0;
            dto_produto.CONFECIONAVEL = 0;
            dto_produto.TEMPO_CONFECIONAL = 0;
            dto_produto.NUMERO_SERIE = 0;
            dto_produto.ID_MODULO = 4;
            dto_produto.SERVICO_TERCEIRIZADO = 0;
            dto_produto.RETAHAR_PRODUTO = 0;
            dto_produto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO = 0;
            dto_produto.INTEGRACAO = true;
            // The exemption reason comes from the ESCOLARMOTIVOISENCAOMENSALIDADE setting; a value
            // Convert.ToInt32 cannot parse throws here, before anything is registered.
            dto_produto.ID_MOTIVO_ISENCAO = Convert.ToInt32(config_BLL.Valor("ESCOLARMOTIVOISENCAOMENSALIDADE"));

            // The return value is discarded, so registration goes on whatever this check finds. At
            // this point ID_UTILIZADOR is still 1, and ID_PRODUTO and ID_CATEGORIA hold the
            // previous call's values.
            bll_produto.ValidarDescricaoNovo(dto_produto, false); 

            // The form's current user replaces the placeholder user 1 only after validation.
            dto_produto.ID_UTILIZADOR = ID_UTILIZADOR;
            // The product id comes from ListarUltimoProduto and the category is fixed at 1; the
            // method returns whatever RegistarProduto_Categoria reports.
            dto_produto.ID_PRODUTO = bll_produto.ListarUltimoProduto(dto_produto);
            dto_produto.ID_CATEGORIA = 1;

            return bll_produto.RegistarProduto_Categoria(dto_produto);
        }
        /// <summary>
        /// Same steps as CadastraProduto on the same shared dto_produto. The differences are TIPO
        /// "SERVICO" and an exemption reason fixed at 2 instead of one read from configuration.
        /// </summary>
        private Boolean CadastraServico(string descricao)
        {
            dto_produto.BARRA = "";
            dto_produto.CODIGOUPCUEN = "0";
            dto_produto.DESCRICAO = descricao;
            dto_produto.ID_MODELO = 1;
            dto_produto.ID_IMPOSTO = 2;
            dto_produto.CUSTO = 0;
            dto_produto.MARGEM_LUCRO = 100;
            dto_produto.IMPOSTO = 14;
            dto_produto.PRECO_BASE = 0;
            dto_produto.DESCONTO_CARTAO = 0;
            dto_produto.PRECO_CARTAO = 0;
            dto_produto.STOCK_MIN = 0;
            dto_produto.STOCK_MAX = 0;
            dto_produto.PRECO_ALTERNATIVO = 0;
            dto_produto.PVC_ALTERNATIVO = 0;
            dto_produto.ID_UTILIZADOR = 1;
            dto_produto.LUCRO = 0;
            dto_produto.PRECO_VENDA = 0;
            dto_produto.TIPO = "SERVICO";
            dto_produto.LUCRO_PARCIAL = 0;

            dto_produto.MEDIDA_M2 = 0;
            dto_produto.MEDIDA_BALANCA = 0;
            dto_produto.LOTE = 0;
            dto_produto.VENDER = 0;
            dto_produto.CONFECIONAVEL = 0;
            dto_produto.TEMPO_CONFECIONAL = 0;
            dto_produto.NUMERO_SERIE = 0;
            dto_produto.ID_MODULO = 4;
            dto_produto.SERVICO_TERCEIRIZADO = 0;
            dto_produto.RETAHAR_PRODUTO = 0;
            dto_produto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO = 0;
            dto_produto.INTEGRACAO = true;
            dto_produto.ID_MOTIVO_ISENCAO = 2;

            bll_produto.ValidarDescricaoNovo(dto_produto, false);

            dto_produto.ID_UTILIZADOR = ID_UTILIZADOR;
            dto_produto.ID_PRODUTO = bll_produto.ListarUltimoProduto(dto_produto);
            dto_produto.ID_CATEGORIA = 1;

            return bll_produto.RegistarProduto_Categoria(dto_produto);
        }

        /// <summary>
        /// Compares exact runtime types with GetType().Equals, so a subclass of form does not
        /// count. The loop visits every child without stopping early.
        /// </summary>
        private bool SeFormularioEstaAberto(Type form)
        {
            bool abrir = false;

            foreach (var frm in this.MdiChildren)
            {
                if (frm.GetType().Equals(form))
                    abrir = true;
            }

            return abrir;
        }

        /// <summary>
        /// Brings every exact-type match to the front; with several matches, the last one in
        /// MdiChildren order ends up on top.
        /// </summary>
        private bool SeFormularioEstaAbertoFrente(Type form)
        {
            bool abrir = false;

            foreach (var frm in this.MdiChildren)
            {
                if (frm.GetType().Equals(form))
                {
                    frm.BringToFront();
                    abrir = true;
                }
            }
            return abrir;
        }

        private bool SeFormularioEstaAbertoFrenteConfigu(Type form, string Nome)
        {
            bool abrir = false;

            foreach (var frm in this.MdiChildren)
            {
                // form.Name is the short name of the Type, not of the window. The test therefore
                // passes only when Nome equals the class name, for example "frmconfigoraSistema"
                // with typeof(frmconfigoraSistema), and then every child of that type is brought
                // forward.
                if (frm.GetType().Equals(form) && form.Name == Nome)
                {
                    frm.BringToFront();
                    abrir = true;
                }
            }

            return abrir;
        }

        /// <summary>
        /// Makes only the ribbon items listed for the chosen module visible; items not named in a
        /// case keep the visibility they already had. Modulo has to be set before this runs.
        /// </summary>
        private void ValidarModulos()
        {
            // ID_MODULO 12 overrides whatever module string the constructor received.
            if (ID_MODULO == 12)
            {
                Modulo = "Gestão de Contabilidade";
            }

            switch (Modulo)
            {
                case "Posto de Vendas e Facturação":
                    MoComercial.Visible = true;
                    MoArmazem.Visible = true;
                    MoTesouraria.Visible = true;
                    ModFiliais.Visible = true;
                    ModContabilidade.Visible = true;
                    this.Text = Modulo;
                    break;
                case "Hoteleiro":
                    MoHoteleiro.Visible = true;
                    MoArmazem.Visible = true;
                    MoTesouraria.Visible = true;
                    ModContabilidade.Visible = true;
                    this.Text = Modulo;
                    break;
                case "Restaurante e Bares":
                    MoRestaurante.Visible = true;
                    MoArmazem.Visible = true;
                    MoTesouraria.Visible = true;
                    ModFiliais.Visible = true;
                    ModContabilidade.Visible = true;
                    this.Text = Modulo;
                    break;
                case "Gestão Escolar":
                    MoEscolar.Visible = true;
                    MoArmazem.Visible = true;
                    MoTesouraria.Visible = true;
                    ModContabilidade.Visible = true;
                    this.Text = Modulo;
                    break;
                case "Gestão de Armazéns":
                    ribbonPageGroup2.Visible = true;
                    MoArmazem.Visible = true;
                    ModFiliais.Visible = true;
                    MoTesouraria.Visible = true;
                    ModContabilidade.Visible = true;
                    this.Text = Modulo;
                    break;
                case "Ordem de Serviços":
                    MoServico.Visible = true;
                    MoArmazem.Visible = true;
                    MoTesouraria.Visible = true;
                    ModFiliais.Visible = true;
                    ModContabilidade.Visible = true;
                    this.Text = Modulo;
                    break;
                case "Gestão de Contratos":
                    MoContrato.Visible = true;
                    MoArmazem.Visible = true;
                    MoTesouraria.Visible = true;
                    ModContabilidade.Visible = true;
                    this.Text = Modulo;
                    break;
                case "Recursos Humanos":
                    MoRH.Visible = true;
                    ModContabilidade.Visible = true;
                    this.Text = Modulo;
                    break;
                case "Hospitalar":
                    MoHospitalar.Visible = true;
                    MoArmazem.Visible = true;
                    MoTesouraria.Visible = true;
                    ModContabilidade.Visible = true;
                    this.Text = Modulo;
                    break;
                case "Gestão de Condomínio":
                    MoCondominio.Visible = true;
                    MoArmazem.Visible = true;
                    MoTesouraria.Visible = true;
                    ModContabilidade.Visible = true;
                    this.Text = Modulo;
                    break;
                // The church case also calls TesourariaIgreja, which hides the treasury groups and
                // items that do not apply.
                case "Gestão de Igreja":
                    MoIgreja.Visible = true;
                    MoArmazem.Visible = false;
                    MoTesouraria.Visible = true;
                    TesourariaIgreja();
                    this.Text = Modulo;
                    break;
                // Four spellings are accepted for accounting; all of them show only Contabilidade
                // and Tesouraria and hide Armazem and ModFiliais.
                case "Gestão de Contabilidade":
                case "CONTABILIDADE":
                case "Contabilidade":
                case "contabilidade":
                    ModContabilidade.Visible = true;
                    MoTesouraria.Visible = true;
                    MoArmazem.Visible = false;
                    ModFiliais.Visible = false;
                    this.Text = Modulo;
                    break;

                // Any unrecognised Modulo still shows Contabilidade and Armazem but leaves the
                // window title unchanged.
                default:
                    ModContabilidade.Visible = true;
                    MoArmazem.Visible = true;
                    break;
            }
            // Selects the first page in btnOcorrencias.Pages whatever the case was.
            Ribbon.SelectedPage = btnOcorrencias.Pages[0];
        }

        private void TesourariaIgreja()
        {
            try
            {
                // The chained assignment sets every listed group to hidden and every listed item
                // to BarItemVisibility.Never in one statement; the empty catch absorbs any
                // failure.
                ribbonPageGroup10.Visible = ribbonPageGroup11.Visible = false;
                barSubItem39.Visibility = barButtonItem184.Visibility = barButtonItem188.Visibility = barButtonItem52.Visibility =
                barButtonItem58.Visibility = btnFacturaFornecedor.Visibility = btnAReceber.Visibility = barSubItem41.Visibility =
                btnpedidoconsultaria.Visibility = btnatualizaronlinecontabil.Visibility = btnbonus.Visibility = btnNserie.Visibility = BarItemVisibility.Never;
            }
            catch (Exception)
            {
            }
        }

        private void tabControlPanel1_Click(object sender, EventArgs e)
        {
        }


        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void xtraTabControl1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void barButtonItem23_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem40_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// An existing instance is closed through fechar() first, so both branches end with a fresh
        /// frmListaProdutoStock as an MDI child.
        /// </summary>
        private void barButtonItem38_ItemClick(object sender, ItemClickEventArgs e)
        {
            Comercial.frmListaProdutoStock abrir = Comercial.frmListaProdutoStock.Instancia;

            if (abrir != null)
            {
                abrir.fechar();
                Comercial.frmListaProdutoStock frm = new Comercial.frmListaProdutoStock();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                Comercial.frmListaProdutoStock frm = new Comercial.frmListaProdutoStock();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Same close-then-reopen pattern, with the list form opened in "Entrada" mode.
        /// </summary>
        private void barButtonItem41_ItemClick(object sender, ItemClickEventArgs e)
        {
            Armazem.frmlistaEntrada abrir = Armazem.frmlistaEntrada.Instancia;

            if (abrir != null)
            {
                abrir.fechar();
                Armazem.frmlistaEntrada frm = new Armazem.frmlistaEntrada("Entrada");
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                Armazem.frmlistaEntrada frm = new Armazem.frmlistaEntrada("Entrada");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void barButtonItem44_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens frmBaixas in "NORMAL" mode as a modal dialog, outside the MDI area.
            Comercial.frmBaixas frm = new Comercial.frmBaixas("NORMAL");
            frm.ShowDialog();
        }

        /// <summary>
        /// Maps a document code to its display name, ignoring case; an unknown code returns an
        /// empty string. Only the FT comparison trims, so " FT" gives "FACTURA" while " FR" gives
        /// "".
        /// </summary>
        private string tipodocumento(string tipo)
        {
            try
            {
                // A null tipo throws on ToUpper, and the empty catch turns that into the
                // empty-string result.
                if (tipo.ToUpper().Trim() == "FT".ToUpper())
                {
                    return "FACTURA";
                }
                else if (tipo.ToUpper() == "FR".ToUpper())
                {
                    return "FACTURA RECIBO";
                }
                else if (tipo.ToUpper() == "RG".ToUpper())
                {
                    return "RECIBO";
                }
                else if (tipo.ToUpper() == "PP".ToUpper())
                {
                    return "PROFORMA";
                }
                else if (tipo.ToUpper() == "OR".ToUpper())
                {
                    return "ORÇAMENTO";
                }
                else if (tipo.ToUpper() == "NC".ToUpper())
                {
                    return "NOTA DE CRÉDITO";
                }
                else if (tipo.ToUpper() == "GT".ToUpper())
                {
                    return "GUIA DE TRANSPORTE";
                }
                else if (tipo.ToUpper() == "GR".ToUpper())
                {
                    return "GUIA DE REMESSA";
                }
                else if (tipo.ToUpper() == "ND".ToUpper())
                {
                    return "NOTA DE DÉBITO";
                }
                else if (tipo.ToUpper() == "ENT".ToUpper())
                {
                    return "ENTRADA EM STOCK";
                }
                else if (tipo.ToUpper() == "BAIX".ToUpper())
                {
                    return "BAIXA EM STOCK";
                }
                else if (tipo.ToUpper() == "ENC".ToUpper())
                {
                    return "ENCOMENDA FORNECEDOR";
                }
                else if (tipo.ToUpper() == "MAT".ToUpper())
                {
                    return "FICHA DE MATRICULA";
                }
                else if (tipo.ToUpper() == "ND".ToUpper())
                {
                    return "NOTA DE DÉBITO";
                }
                else if (tipo.ToUpper() == "NP".ToUpper())
                {
                    return "NOTA DE PAGAMENTO";
                }
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// Same close-then-reopen pattern as the Entrada handler, but gated on turno() returning
        /// true and passing an empty mode string.
        /// </summary>
        private void barButtonItem42_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (turno())
            {
                Armazem.frmlistaEntrada abrir = Armazem.frmlistaEntrada.Instancia;

                if (abrir != null)
                {
                    abrir.fechar();
                    Armazem.frmlistaEntrada frm = new Armazem.frmlistaEntrada("");
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                {
                    Armazem.frmlistaEntrada frm = new Armazem.frmlistaEntrada("");
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Opens the POS modally as Factura Recibo (FR) without the turno() gate; GC.Collect runs
        /// only after the dialog has returned.
        /// </summary>
        private void btnFaturaRecibo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Comercial.frmPOS frm = new Comercial.frmPOS("Factura Recibo", "FR");
            frm.ShowDialog();
            GC.Collect();

        }

        /// <summary>
        /// The touch POS opens only when turno() returns true.
        /// </summary>
        private void btnPOSTouchComercial_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (turno())
            {
                Comercial.frmPOSTouch frm = new Comercial.frmPOSTouch("Factura Recibo", "FR");
                frm.ShowDialog();
                GC.Collect();
            }
        }

        private void btnFactura_ItemClick(object sender, ItemClickEventArgs e)
        {
            // If TesteFe.ConfiguraFE("FT") returns false, the handler returns before any window
            // opens.
            if (!TesteFe.ConfiguraFE("FT")) return;
            Comercial.frmPOS frm = new Comercial.frmPOS("Factura", "FT");
            frm.ShowDialog();
            GC.Collect();
        }

        private void btnProforma_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Modal POS for proforma documents, code PP, followed by a forced collection.
            Comercial.frmPOS frm = new Comercial.frmPOS("Factura Proforma", "PP");
            frm.ShowDialog();
            GC.Collect();
        }

        private void btnOrcamento_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Modal POS for quotes, code OR, followed by a forced collection.
            Comercial.frmPOS frm = new Comercial.frmPOS("Orçamento", "OR");
            frm.ShowDialog();
            GC.Collect();
        }

        private void btnClientesActivos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the client list only when none is open; an open one is brought to the front
            // instead.
            if (SeFormularioEstaAbertoFrente(typeof(Comercial.frmListaCliente)) == false)
            {
                Comercial.frmListaCliente frm = new Comercial.frmListaCliente();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// An existing configuration instance is closed with Fehcar and a new one opens in
        /// "Armazem" mode. When Instancia is null, a new one opens only if no child of that type is
        /// open, and an open one is brought forward.
        /// </summary>
        private void barButtonItem56_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmconfigoraSistema abrir = frmconfigoraSistema.Instancia;

            if (abrir != null)
            {
                abrir.Fehcar();
                frmconfigoraSistema frm = new frmconfigoraSistema("Armazem");
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                if (SeFormularioEstaAbertoFrente(typeof(frmconfigoraSistema)) == false)
                {
                    frmconfigoraSistema frm = new frmconfigoraSistema("Armazem");
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
        }

        private void btnMarcas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Modal generic editor opened with "MARCAS".
            Armazem.frm_Geral frm = new Armazem.frm_Geral("MARCAS");
            frm.ShowDialog();
        }

        private void btnModelo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Modal model editor opened with "MODELO".
            Armazem.frm_Modelos frm = new Armazem.frm_Modelos("MODELO");
            frm.ShowDialog();
        }

        private void btnVeiculo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the vehicle list only when none is open; an open one is brought to the front.
            if (SeFormularioEstaAbertoFrente(typeof(Comercial.frmListaVeiculos)) == false)
            {
                Comercial.frmListaVeiculos frm = new Comercial.frmListaVeiculos();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// The open check looks for frmFactura only. When TesteFe.ExisteFE is true, a new
        /// frmFacturaFE opens unless an frmFactura child is already open.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SeFormularioEstaAbertoFrente(typeof(Comercial.frmFactura)) == false)
            {
                if (TesteFe.ExisteFE)
                {
                    Comercial.frmFacturaFE frm = new Comercial.frmFacturaFE();
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                {
                    Comercial.frmFactura frm = new Comercial.frmFactura();
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            else
            {
                if (TesteFe.ExisteFE)
                {
                    Comercial.frmFacturaFE facturaAberta = Comercial.frmFacturaFE.Instancia;

                    if (facturaAberta != null)
                        facturaAberta.buscarlistafACTURA("");
                }
                else
                {
                    Comercial.frmFactura facturaAberta = Comercial.frmFactura.Instancia;

                    if (facturaAberta != null)
                        facturaAberta.buscarlistafACTURA("");
                }
            }
        }
    }
}
