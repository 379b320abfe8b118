using System;
using DAL;
using DevComponents.DotNetBar.SuperGrid;
using System.Windows.Forms.DataVisualization.Charting;
using Newtonsoft.Json.Linq;
using DevExpress.XtraCharts;
using Keyboard;
using BLL;
using DevComponents.DotNetBar.Validator;
using DevExpress.XtraPrinting.BarCode;

namespace Brariro
{
    public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponentPart2()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.ribbonPageGroup27 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup28 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup29 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup73 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.MoTesouraria = new global::DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup10 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup13 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup69 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage5 = new global::DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup16 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup17 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup19 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup20 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup21 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup22 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup61 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemHypertextLabel1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.repositoryItemFontEdit2 = new global::DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.repositoryItemMemoExEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.ribbonStatusBar = new global::DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.documentManager1 = new global::DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new global::DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.ribbonPageGroup14 = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage7 = new global::DevExpress.XtraBars.Ribbon.RibbonPage();
            this.barButtonItem5 = new global::DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage9 = new global::DevExpress.XtraBars.Ribbon.RibbonPage();
            this.barButtonItem16 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new global::DevExpress.XtraBars.BarButtonItem();
            notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            radialMenu1 = new DevExpress.XtraBars.Ribbon.RadialMenu(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            barButtonItem107 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem113 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.bbi_importacao = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem173 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem179 = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem5 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem203 = new DevExpress.XtraBars.BarButtonItem();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(btnOcorrencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPopupGalleryEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemBreadCrumbEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemFontEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radialMenu1)).BeginInit();
            base.SuspendLayout();
            // 
            // btnOcorrencias
            // 
            btnOcorrencias.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(26, 24, 26, 24);
            btnOcorrencias.ExpandCollapseItem.Id = 0;
            btnOcorrencias.Items.AddRange(new global::DevExpress.XtraBars.BarItem[]{
            btnOcorrencias.ExpandCollapseItem,
            btngrafico,
            barButtonItem4,
            btnNotificar,
            btnNotaCerdito,
            btnSuporte,
            btnMeuTurno,
            btnConfirmarTurno,
            btnFaturaReciboComercial,
            btnPOSTouchComercial,
            btnFacturaComercial,
            btnProformaComercial,
            btnOrcamentoComercial,
            btnGuiaRemessaComercial,
            btnOperacoesPendentesComercial,
            btnCartaoConsumoComercial,
            btnRelactoriosComercial,
            barEditItem1,
            barEditItem2,
            barEditItem3,
            btnCadastrosBasicosComercial,
            btnArmazemComercial,
            barButtonItem23,
            btnClientesComercial,
            btnClientesActivos,
            btnClienteRestuara,
            btnConfigComercial,
            btnFRArmazem,
            btnFTrmazem,
            barButtonItem29,
            barButtonItem30,
            barSubItem3,
            barSubItem4,
            barButtonItem31,
            btnDistruicaoArmazen,
            barButtonItem33,
            barSubItem5,
            barButtonItem34,
            barButtonItem35,
            barButtonItem36,
            barButtonItem37,
            btnProdutos,
            btnProdutosActivos,
            btnProdutosExpirados,
            barButtonItem40,
            btnEntradaEmSctock,
            btnCompraFornecedores,
            barButtonItem43,
            btnSaidas,
            btnBaixa,
            btnBaixaProdutosExpirados,
            btnTransferenciaArmazem,
            btnGTArmazem,
            barButtonItem15,
            btnInventarioArmazem,
            btnAddCategoriasArmazem,
            btnInventario,
            btnHistoricoProdutosArmazem,
            btnRelatorioArmazem,
            btnCadastrosBasicosArmazem,
            btnEntidades,
            btnFornecedoresArmazem,
            barSubItem12,
            btnZonasArmazem,
            btnSectoresArmazem,
            btnPrateleirasArmazem,
            btnMarcasArmazem,
            btnModeloArmazem,
            btnCategoriaArmazem,
            btnSubCategoriaArmazem,
            btnPrazoEncomendaArmazem,
            btnEtiquetaArmazem,
            btnConfiguracoesArmazem,
            btnVeiculoArmazem,
            barButtonItem32,
            barButtonItem47,
            barButtonItem48,
            btnTurmoVendedores,
            barButtonItem50,
            barButtonItem52,
            barButtonItem57,
            barButtonItem58,
            barSubItem13,
            btnMovimentarCaixa,
            barSubItem14,
            btnMoeda,
            barButtonItem49,
            barButtonItem51,
            barButtonItem59,
            barSubItem15,
            btnMoedas,
            btnCambio,
            btnFinalida,
            btnFormaPagamento,
            btnContaBancaria,
            btnCaixa,
            btnBancos,
            btnImpostos,
            btnEmpresa,
            barButtonItem25,
            btnalterasenha,
            barButtonItem60,
            btnEnviaEmail,
            btnconpiadeseguranca,
            btnUtilizador,
            btnPerfilAcesso,
            btnsuportesenior,
            btnConfiguracoesGerais,
            btnMovimentarConta,
            btnFacturaRecibo,
            FacturaServico,
            btnOrcaServico,
            barButtonItem2,
            btnTercializadores,
            barButtonItem9,
            barSubItem16,
            btnTiposServicos,
            btnServicos,
            barButtonItem10,
            btnEstadoObras,
            barButtonItem27,
            barButtonItem28,
            barSubItem17,
            btnDiagnosticos,
            btnEstdObras,
            barSubItem18,
            barButtonItem63,
            btnTecnicos,
            btnFornecedores,
            btnTerceirizadores,
            btnArmazem,
            btnClientes,
            btnClienteActivo,
            btnClientesInactivo,
            btnCarregamentoSms,
            btnSms,
            btnIntermediacao,
            btnParametrazacaoSms,
            SaldoSollazo,
            btnChat,
            btnSaldo,
            btnConsultarSollazo,
            btnInterMediaSolitada,
            btnInterEnviada,
            btnParametraSollazo,
            btnParametraIntemedicao,
            btnRelactoriosComerciall,
            btnHistoricoProdutosComercial,
            btnRelatoriosEstatisticaComercial,
            btnconfiguraTesouraria,
            btnConfiguracoes,
            btnPOSNORMAL,
            btnPOS2,
            btnPOSRestauranteVeloz,
            barButtonItem8,
            btnreservamesa,
            btnCozinha,
            btnRLT,
            barSubItem1,
            barButtonItem13,
            barButtonItem14,
            btnareaRest,
            btnMesa,
            barButtonItem18,
            btncartaorest,
            btnconfrest,
            btnporfoma,
            barButtonItem3,
            barSubItem7,
            barSubItem8,
            btnhotelactivo,
            btnhotelinactivo,
            barButtonItem17,
            btnconfigHoteleiro,
            btnatendimentohoteleiro,
            btnreserva,
            btnorcamentohoteleiro,
            barButtonItem20,
            btntipoquarto,
            btntipocama,
            barButtonItem22,
            btnquarto,
            btntarifa,
            btnatendimentorecepcao,
            btnFRHOSPITALAR,
            barSubItem6,
            btnfarmacos,
            btntiposervico,
            btntipoconsulta,
            btnespecialidade,
            barSubItem9,
            btnescalamedica,
            btnhorarioatendimento,
            barSubItem10,
            btnareahospitalar,
            btnsala,
            btnCama,
            btntarifainternamento,
            barSubItem11,
            btnrexame,
            barSubItem19,
            btnpaciente,
            btnprofissionalmedico,
            btnseguradora,
            btnpreantimento,
            btnconsultorio,
            btnresultadoExame,
            btnInternamento,
            barButtonItem38,
            btnconfiguraHospital,
            barSubItem20,
            btnMovimentoSalarial,
            btnCargoMovimento,
            btnfuncoes,
            btnRHdepartamento,
            btnRhtipocontrato,
            btnturnoRH,
            btnrhformacao,
            barButtonItem7,
            barButtonItem21,
            barSubItem21,
            btnAcidentesTrabalho,
            btnListaConsultaFuncionario,
            btnSaude,
            btnConfiguracoesRH,
            barButtonItem39,
            barSubItem22,
            btnHistoricaContratual,
            btnRenovao,
            btnReadimissao,
            btnFinaldeContrao,
            btnProcessamento,
            btnProcessamentoAuto,
            barSubItem23,
            btnEntrada,
            btnEmAndamento,
            btnConfiguracao,
            btnPagamentosContrato,
            btnGestaoContrato,
            btnClausulaContratuais,
            btnNotaCobrancaContrato,
            btnContratos,
            btnTarifasPagamentoContrato,
            btnContratosContratos,
            btnModalidadeMultas,
            btnConfiguracoesContrato,
            barSubItem24,
            btnEmolumntos,
            btnTransportes,
            btnListaDevedores,
            btnFatura,
            btnInscricaoAlunos,
            btnNovaMatricula,
            btnAlunosMatriculados,
            btnNovoContratoTransporte,
            btnListaContratos,
            btnTurmas,
            btnProfessores,
            barSubItem25,
            barSubItem26,
            btnpautas,
            btnCurso,
            barButtonItem44,
            barSubItem27,
            btnEncarregado,
            btnAlunos,
            btnDisciplinas,
            btnClasse,
            btnSalaEscolar,
            btnNivelAcademico,
            btnProvas,
            barSubItem28,
            btnEmolumentosMultas,
            btnModalidadesMultas,
            barSubItem29,
            btnTurnosEscolares,
            btnPeriodosEscolares,
            btnRotas,
            btnVeiculos,
            btnConfiruracoesEscolar,
            barButtonItem46,
            barButtonItem53,
            barSubItem30,
            btnRelatoriosEstatistica,
            btnDocumentosEstudantes,
            btnQuadroHonra,
            btnDadosEmpresa,
            barSubItem31,
            barButtonItem55,
            barButtonItem56,
            barButtonItem61,
            barButtonItem64,
            barButtonItem66,
            barCheckItem1,
            barButtonItem67,
            barButtonItem68,
            barButtonItem69,
            barButtonItem71,
            barButtonItem54,
            barButtonItem72,
            btnAlterarModulo,
            btnTerminarSessao,
            btnEncerrar,
            btnCancelar,
            btnAldariaAgente,
            btnAldariaTecnico,
            btnAldariaSuporte,
            barSubItem32,
            barButtonItem73,
            barButtonItem74,
            btnlicenca,
            barButtonItem76,
            btnalteramodulo,
            barButtonItem78,
            barButtonItem79,
            barButtonItem80,
            barSubItem33,
            btnFuncionariosRh,
            btnCandidatosRH,
            btnProcessamentoManual,
            barButtonItem26,
            barButtonItem81,
            barButtonItem82,
            barButtonItem83,
            btnMArcacaoFerias,
            barSubItem35,
            btnPagamentoProcessamento,
            btnCredito,
            btnDebito,
            barButtonItem41,
            btnConfuracoesRh,
            barSubItem36,
            btnenviaencomenda,
            btnverencomenda,
            barButtonItem84,
            barButtonItem85,
            barButtonItem86,
            barButtonItem87,
            btnDetalheExame,
            btnDetalhesProdutos,
            btnMatriculasAnuladas,
            btnTranferenciaAlunos,
            btnFG,
            barButtonItem88,
            barButtonItem89,
            btnEncomenda,
            btnAlterarPrecoFilial,
            btnAtualizarDadosKanal,
            btnDistribuicaoFIliares,
            btnPagementos,
            btnPortaria,
            btnCondominio,
            barSubItem37,
            btnRua,
            btnCasa,
            btnAreaCondominio,
            btnTarifas,
            barButtonItem90,
            barButtonItem91,
            barSubItem38,
            btnProprietario,
            btnFuncionarios,
            btnOcorrencia,
            btnAnimais,
            btnActividades,
            btnEmpresas,
            btnTaxa,
            btnPatrimonio,
            btnServicoInterno,
            barButtonItem92,
            btnCadastraBasicosIgreja,
            btnFuncao,
            btnDepartamento,
            btnEstadoMebro,
            btnOrganizador,
            btnEntradaDizimo,
            btnEstadoBem,
            btnTipoOrfao,
            btnTipoViuva,
            btnTipoAjuda,
            btnEntidadesIgreja,
            btnMembros,
            btnActivos,
            btnTransferido,
            barButtonItem95,
            btnOrfaos,
            btnViuvas,
            barButtonItem98,
            btnActivadades,
            btnKaraoke,
            btnPatrimonios,
            btnPlanos,
            btn_Ocorrencia,
            Culto,
            btnHinos,
            btnAjudasOrfao,
            btnAjuda,
            btnPlanoCulto,
            btn_Dízimo,
            btnDizimo,
            btnControloDizimo,
            barSubItem39,
            btnBonusMetaColectivo,
            btnBonusMetaMensaIndividual,
            btnBonusVendaIndividual,
            btnBonusVendaColectivo,
            btnRelatorios,
            btnRelatoriosIgreja,
            barButtonItem93,
            btnCamareira,
            barSubItem40,
            btnClienteActivos,
            btnClientesInaticvos,
            btnUtilizadors,
            barButtonItem6,
            btnClientesArmazem,
            btnClientesActivo,
            btnClientesInactivos,
            btnnotadebito,
            btnRelatoriosTesouraria,
            barButtonItem94,
            barButtonItem96,
            barSubItem41,
            btnNovoNota,
            btnEnviarNota,
            barButtonItem97,
            barEditItem4,
            barEditItem5,
            barHeaderItem1,
            lblUtilizador,
            barStaticItem1,
            barHeaderItem2,
            barHeaderItem3,
            barHeaderItem4,
            barButtonItem99,
            btnfacturaFRManual,
            barButtonItem1,
            barButtonItem70,
            btnbiolistafalta,
            barButtonItem62,
            barButtonItem100,
            barButtonItem101,
            barButtonItem102,
            btnDestinatrioSMS,
            barButtonItem103,
            barButtonItem104,
            barButtonItem105,
            barButtonItem106,
            barButtonItem108,
            barButtonItem109,
            barButtonItem110,
            barButtonItem111,
            btnconsultapagas,
            btnconfCondominio,
            btnaddresponsavel,
            btnenvento,
            btnApagar,
            btnAReceber,
            barButtonItem114,
            barButtonItem115,
            btnFacturaFornecedor,
            barSubItem2,
            barButtonItem116,
            barButtonItem117,
            btnandar,
            btntipologia,
            btnvisistante,
            btnAddMembro,
            barButtonItem112,
            btncategoriaservico,
            btnpddprodserv,
            btnservhistorico,
            btndizimistaatrso,
            btncriaradenda,
            btnlisatadenda,
            barButtonItem42,
            barButtonItem45,
            barButtonItem65,
            btnselecioneEmpresora,
            btnenviaprodutofilhar,
            btnfilharcad,
            btnentradahistico,
            btnFRmanualRES,
            barButtonItem12,
            barButtonItem75,
            barButtonItem77,
            barButtonItem118,
            barButtonItem119,
            barButtonItem120,
            barButtonItem121,
            barButtonItem122,
            barButtonItem123,
            barButtonItem124,
            barButtonItem125,
            barButtonItem126,
            barButtonItem127,
            barButtonItem128,
            barButtonItem129,
            barButtonItem130,
            barButtonItem131,
            barButtonItem132,
            barButtonItem133,
            barButtonItem134,
            barButtonItem135,
            barButtonItem136,
            barButtonItem137,
            barButtonItem138,
            barButtonItem139,
            barButtonItem140,
            barButtonItem141,
            barButtonItem142,
            barButtonItem143,
            barButtonItem144,
            barButtonItem145,
            barButtonItem146,
            barButtonItem147,
            barButtonItem148,
            barButtonItem149,
            barButtonItem150,
            barButtonItem151,
            barButtonItem152,
            barButtonItem153,
            barButtonItem154,
            barButtonItem155,
            barButtonItem156,
            barButtonItem157,
            barButtonItem158,
            barButtonItem159,
            barButtonItem160,
            barButtonItem161,
            barButtonItem162,
            barButtonItem168,
            barButtonItem169,
            barButtonItem163,
            barButtonItem164,
            barButtonItem165,
            barButtonItem166,
            barButtonItem167,
            barButtonItem170,
            barButtonItem171,
            btnenviorapido,
            btnclienteonline,
            btnrestartTempo,
            bbi_fornecedor,
            bbi_categorias,
            bbi_servicos,
            bbi_tordavel,
            bbi_lucros,
            bbi_historia_carregamento,
            barButtonItem172,
            btnpgc,
            btndiario,
            btnconfiguraCont,
            btnextrato,
            btnbalancete,
            btnMovimento,
            btnlanceteCompleto,
            btnfluxo,
            btncentro,
            btnapuramento,
            btndemostracao,
            btnactivo,
            btnnotas,
            btnatualizaronlinecontabil,
            btnatualizarcontalocal,
            tb_registaContabilista,
            btnpedidoconsultaria,
            btnsolicitacao,
            btnimportarxml,
            btnbonus,
            bbi_condominio_online,
            btnDRFluxo,
            btnExbalancete,
            btnlancamento,
            btndoclancamento,
            btmbalanceteconverte,
            barButtonItem174,
            btnFTmanual,
            barButtonItem175,
            btn_idiomas,
            barButtonItem176,
            btnmarketplace,
            btn_irt,
            btn_mapaRemu,
            barButtonItem177,
            barButtonItem178,
            barButtonItem180,
            barButtonItem181,
            barButtonItem182,
            barButtonItem183,
            btnPortais,
            lbl_versao,
            barButtonItem184,
            btnMapaIva,
            btnivaestado,
            btnNserie,
            btnabertura,
            barButtonItem186,
            barButtonItem185,
            btnDepositoCB,
            btnanoexercico,
            btnpacote,
            btnvendasaft,
            btnpagamentos,
            barButtonItem187,
            btndivida,
            btnExtratoMovimento,
            skinDropDownButtonItem1,
            barButtonItem188,
            skinRibbonGalleryBarItem1,
            skinPaletteRibbonGalleryBarItem1,
            barButtonItem189,
            btnConfigBiometrico,
            barSubItem34,
            barButtonItem190,
            barButtonItem191,
            barSubItem42,
            barButtonItem192,
            barButtonItem193,
            btnCiddez,
            barButtonItem194,
            btnbloco,
            btnedificio,
            btnContaSeguradora,
            btnArArmazem,
            barButtonItem195,
            barButtonItem196,
            barButtonItem197,
            barButtonItem198,
            btnPromocaoEmpresa,
            barSubItem43,
            btnmodelo,
            barButtonItem199,
            barButtonItem200,
            barButtonItem201,
            barButtonItem202,
            barButtonItem204,
            barButtonItem205,
            barButtonItem206,
            barButtonItem207,
            barButtonItem208,
            btnlistaReferencia,
            barButtonItem209,
            btnManualPOS,
            btnPagementosFaturas,
            barButtonItem210,
            barButtonItem211,
            barButtonItem212,
            barButtonItem213,
            btnEnviarMark,
            btnbuscamar,
            barButtonItem214,
            barButtonItem215,
            barButtonItem216,
            barButtonItem217,
            barButtonItem218,
            barSubItem44,
            barButtonItem219,
            barSubItem45,
            barButtonItem220,
            barButtonItem221,
            barSubItem46,
            btnIEC,
            btnIECRL,
            barButtonItem222,
            barSubItem47,
            barSubItem48,
            barSubItem49,
            barSubItem50,
            barSubItem51,
            barButtonItem223,
            barButtonItem224,
            barButtonItem225,
            barButtonItem226,
            barButtonItem227,
            barButtonItem228,
            barCheckItem2,
            barButtonItem229,
            barButtonItem230,
            btnDashFilhais,
            barButtonItem231,
            barButtonItem232,
            barButtonItem233,
            barButtonItem234,
            btnBens,
            barButtonItem236,
            btnsaftcontabilidade,
            barButtonItem237,
            btnProdutosImobilizados,
            btnCompraImobilizado,
            barButtonItem238});
            btnOcorrencias.Location = new System.Drawing.Point(0, 0);
            btnOcorrencias.Margin = new System.Windows.Forms.Padding(159, 188, 159, 188);
            btnOcorrencias.MaxItemId = 764;
            btnOcorrencias.Name = "btnOcorrencias";
            btnOcorrencias.OptionsMenuMinWidth = 283;
            btnOcorrencias.Pages.AddRange(new global::DevExpress.XtraBars.Ribbon.RibbonPage[] {
            MoComercial,
            MoRestaurante,
            MoHoteleiro,
            MoHospitalar,
            MoRH,
            MoServico,
            MoEscolar,
            MoContrato,
            MoCondominio,
            MoIgreja,
            MoArmazem,
            ModContabilidade,
            ModFiliais,
            MoP35,
            MoTesouraria,
            ribbonPage5});
            btnOcorrencias.PopupMenuAlignment = global::DevExpress.XtraBars.PopupMenuAlignment.Left;
            btnOcorrencias.QuickToolbarItemLinks.Add(barSubItem32);
            btnOcorrencias.QuickToolbarItemLinks.Add(this.skinDropDownButtonItem1);
            btnOcorrencias.QuickToolbarItemLinks.Add(this.skinRibbonGalleryBarItem1);
            btnOcorrencias.QuickToolbarItemLinks.Add(this.skinPaletteRibbonGalleryBarItem1);
            btnOcorrencias.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemPopupGalleryEdit1,
            this.repositoryItemBreadCrumbEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemFontEdit1,
            this.repositoryItemHypertextLabel1,
            this.repositoryItemFontEdit2,
            this.repositoryItemMemoExEdit1});
            btnOcorrencias.Size = new System.Drawing.Size(1441, 146);
            btnOcorrencias.StatusBar = this.ribbonStatusBar;
            btnOcorrencias.Click += new System.EventHandler(this.btnOcorrencias_Click);
            // 
            // btngrafico
            // 
            btngrafico.Caption = "Gáficos (Dashboard)";
            btngrafico.Id = 3;
            btngrafico.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btngrafico.ImageOptions.Image")));
            btngrafico.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btngrafico.ImageOptions.LargeImage")));
            btngrafico.Name = "btngrafico";
            btngrafico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngrafico_ItemClick);
            // 
            // barButtonItem4
            // 
            barButtonItem4.Caption = "Operações Gerais";
            barButtonItem4.Id = 4;
            barButtonItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.Image")));
            barButtonItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.LargeImage")));
            barButtonItem4.Name = "barButtonItem4";
            barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // btnNotificar
            // 
            btnNotificar.Caption = "Outras Operações";
            btnNotificar.Id = 5;
            btnNotificar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNotificar.ImageOptions.Image")));
            btnNotificar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNotificar.ImageOptions.LargeImage")));
            btnNotificar.Name = "btnNotificar";
            btnNotificar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNotificar_ItemClick);
            // 
            // btnNotaCerdito
            // 
            btnNotaCerdito.Caption = "Anular Documentos";
            btnNotaCerdito.Id = 6;
            btnNotaCerdito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNotaCerdito.ImageOptions.Image")));
            btnNotaCerdito.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNotaCerdito.ImageOptions.LargeImage")));
            btnNotaCerdito.Name = "btnNotaCerdito";
            btnNotaCerdito.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNotaCerdito_ItemClick);
            // 
            // btnSuporte
            // 
            btnSuporte.Caption = "Brariro Suporte";
            btnSuporte.Id = 7;
            btnSuporte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSuporte.ImageOptions.Image")));
            btnSuporte.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSuporte.ImageOptions.LargeImage")));
            btnSuporte.Name = "btnSuporte";
            btnSuporte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSuporte_ItemClick);
            // 
            // btnMeuTurno
            // 
            btnMeuTurno.Caption = "Meu Turno (Caixa)";
            btnMeuTurno.Id = 8;
            btnMeuTurno.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeuTurno.ImageOptions.Image")));
            btnMeuTurno.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnMeuTurno.ImageOptions.LargeImage")));
            btnMeuTurno.Name = "btnMeuTurno";
            btnMeuTurno.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeuTurno_ItemClick);
            // 
            // btnConfirmarTurno
            // 
            btnConfirmarTurno.Caption = "Confirmar Turno (Caixa)";
            btnConfirmarTurno.Id = 9;
            btnConfirmarTurno.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmarTurno.ImageOptions.Image")));
            btnConfirmarTurno.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConfirmarTurno.ImageOptions.LargeImage")));
            btnConfirmarTurno.Name = "btnConfirmarTurno";
            btnConfirmarTurno.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfirmarTurno_ItemClick);
            // 
            // btnFaturaReciboComercial
            // 
            btnFaturaReciboComercial.Caption = "Factura-Recibo (Venda a Dinheiro)";
            btnFaturaReciboComercial.Id = 14;
            btnFaturaReciboComercial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFaturaReciboComercial.ImageOptions.Image")));
            btnFaturaReciboComercial.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFaturaReciboComercial.ImageOptions.LargeImage")));
            btnFaturaReciboComercial.Name = "btnFaturaReciboComercial";
            btnFaturaReciboComercial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFaturaRecibo_ItemClick);
            // 
            // btnPOSTouchComercial
            // 
            btnPOSTouchComercial.Caption = "POS Touch Screen";
            btnPOSTouchComercial.Id = 888;
            btnPOSTouchComercial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPOSTouchComercial.ImageOptions.Image")));
            btnPOSTouchComercial.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPOSTouchComercial.ImageOptions.LargeImage")));
            btnPOSTouchComercial.Name = "btnPOSTouchComercial";
            btnPOSTouchComercial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPOSTouchComercial_ItemClick);
            // 
            // btnFacturaComercial
            // 
            btnFacturaComercial.Caption = "Factura (Venda a Crédito)";
            btnFacturaComercial.Id = 15;
            btnFacturaComercial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFacturaComercial.ImageOptions.Image")));
            btnFacturaComercial.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFacturaComercial.ImageOptions.LargeImage")));
            btnFacturaComercial.Name = "btnFacturaComercial";
            btnFacturaComercial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFactura_ItemClick);
            // 
            // btnProformaComercial
            // 
            btnProformaComercial.Caption = "Proformas";
            btnProformaComercial.Id = 16;
            btnProformaComercial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProformaComercial.ImageOptions.Image")));
            btnProformaComercial.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProformaComercial.ImageOptions.LargeImage")));
            btnProformaComercial.Name = "btnProformaComercial";
            btnProformaComercial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProforma_ItemClick);
            // 
            // btnOrcamentoComercial
            // 
            btnOrcamentoComercial.Caption = "Orçamento";
            btnOrcamentoComercial.Id = 17;
            btnOrcamentoComercial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOrcamentoComercial.ImageOptions.Image")));
            btnOrcamentoComercial.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOrcamentoComercial.ImageOptions.LargeImage")));
            btnOrcamentoComercial.Name = "btnOrcamentoComercial";
            btnOrcamentoComercial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrcamento_ItemClick);
            // 
            // btnGuiaRemessaComercial
            // 
            btnGuiaRemessaComercial.Caption = "Guia Remessa";
            btnGuiaRemessaComercial.Id = 18;
            btnGuiaRemessaComercial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGuiaRemessaComercial.ImageOptions.Image")));
            btnGuiaRemessaComercial.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnGuiaRemessaComercial.ImageOptions.LargeImage")));
            btnGuiaRemessaComercial.Name = "btnGuiaRemessaComercial";
            btnGuiaRemessaComercial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGuiaRemessa_ItemClick);
            // 
            // btnOperacoesPendentesComercial
            // 
            btnOperacoesPendentesComercial.Caption = "Operações Pendentes";
            btnOperacoesPendentesComercial.Id = 19;
            btnOperacoesPendentesComercial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOperacoesPendentesComercial.ImageOptions.Image")));
            btnOperacoesPendentesComercial.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOperacoesPendentesComercial.ImageOptions.LargeImage")));
            btnOperacoesPendentesComercial.Name = "btnOperacoesPendentesComercial";
            btnOperacoesPendentesComercial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOperacoesPendentesComercial_ItemClick);
            // 
            // btnCartaoConsumoComercial
            // 
            btnCartaoConsumoComercial.Caption = "Cartão de Consumo";
            btnCartaoConsumoComercial.Id = 20;
            btnCartaoConsumoComercial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCartaoConsumoComercial.ImageOptions.Image")));
            btnCartaoConsumoComercial.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCartaoConsumoComercial.ImageOptions.LargeImage")));
            btnCartaoConsumoComercial.Name = "btnCartaoConsumoComercial";
            btnCartaoConsumoComercial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCartaoConsumo_ItemClick);
            // 
            // btnRelactoriosComercial
            // 
            btnRelactoriosComercial.Caption = "Relatórios";
            btnRelactoriosComercial.Id = 21;
            btnRelactoriosComercial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelactoriosComercial.ImageOptions.Image")));
            btnRelactoriosComercial.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRelactoriosComercial.ImageOptions.LargeImage")));
            btnRelactoriosComercial.Name = "btnRelactoriosComercial";
            // 
            // barEditItem1
            // 
            barEditItem1.Caption = "barEditItem1";
            barEditItem1.Edit = this.repositoryItemImageComboBox1;
            barEditItem1.Id = 22;
            barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // barEditItem2
            // 
            barEditItem2.Caption = "barEditItem2";
            barEditItem2.Edit = this.repositoryItemPopupGalleryEdit1;
            barEditItem2.Id = 23;
            barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemPopupGalleryEdit1
            // 
            this.repositoryItemPopupGalleryEdit1.AutoHeight = false;
            this.repositoryItemPopupGalleryEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupGalleryEdit1.Name = "repositoryItemPopupGalleryEdit1";
            // 
            // barEditItem3
            // 
            barEditItem3.Caption = "barEditItem3";
            barEditItem3.Edit = this.repositoryItemBreadCrumbEdit1;
            barEditItem3.Id = 24;
            barEditItem3.Name = "barEditItem3";
            // 
            // repositoryItemBreadCrumbEdit1
            // 
            this.repositoryItemBreadCrumbEdit1.AutoHeight = false;
            this.repositoryItemBreadCrumbEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemBreadCrumbEdit1.Name = "repositoryItemBreadCrumbEdit1";
            // 
            // btnCadastrosBasicosComercial
            // 
            btnCadastrosBasicosComercial.Caption = "Cadastros Básicos";
            btnCadastrosBasicosComercial.Id = 25;
            btnCadastrosBasicosComercial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadastrosBasicosComercial.ImageOptions.Image")));
            btnCadastrosBasicosComercial.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCadastrosBasicosComercial.ImageOptions.LargeImage")));
            btnCadastrosBasicosComercial.Name = "btnCadastrosBasicosComercial";
            // 
            // btnArmazemComercial
            // 
            btnArmazemComercial.Caption = "Armazéns";
            btnArmazemComercial.Id = 26;
            btnArmazemComercial.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnArmazemComercial.ImageOptions.LargeImage")));
            btnArmazemComercial.Name = "btnArmazemComercial";
            btnArmazemComercial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArmazemComercial_ItemClick);
            // 
            // barButtonItem23
            // 
            barButtonItem23.Caption = "Clientes";
            barButtonItem23.Id = 27;
            barButtonItem23.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem23.ImageOptions.LargeImage")));
            barButtonItem23.Name = "barButtonItem23";
            barButtonItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem23_ItemClick);
            // 
            // btnClientesComercial
            // 
            btnClientesComercial.Caption = "Clientes";
            btnClientesComercial.Id = 28;
            btnClientesComercial.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnClientesComercial.ImageOptions.LargeImage")));
            btnClientesComercial.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClientesActivos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClienteRestuara)});
            btnClientesComercial.Name = "btnClientesComercial";
            // 
            // btnClientesActivos
            // 
            btnClientesActivos.Caption = "Activos";
            btnClientesActivos.Id = 29;
            btnClientesActivos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnClientesActivos.ImageOptions.LargeImage")));
            btnClientesActivos.Name = "btnClientesActivos";
            btnClientesActivos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClientesActivos_ItemClick);
            // 
            // btnClienteRestuara
            // 
            btnClienteRestuara.Caption = "Inactivos";
            btnClienteRestuara.Id = 30;
            btnClienteRestuara.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnClienteRestuara.ImageOptions.LargeImage")));
            btnClienteRestuara.Name = "btnClienteRestuara";
            btnClienteRestuara.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClienteRestuara_ItemClick);
            // 
            // btnConfigComercial
            // 
            btnConfigComercial.Caption = "Configurações Comercial";
            btnConfigComercial.Id = 31;
            btnConfigComercial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfigComercial.ImageOptions.Image")));
            btnConfigComercial.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConfigComercial.ImageOptions.LargeImage")));
            btnConfigComercial.Name = "btnConfigComercial";
            btnConfigComercial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfig_ItemClick);
            // 
            // btnFRArmazem
            // 
            btnFRArmazem.Caption = "Factura-Recibo (Venda a Dinheiro)";
            btnFRArmazem.Id = 32;
            btnFRArmazem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFRArmazem.ImageOptions.Image")));
            btnFRArmazem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFRArmazem.ImageOptions.LargeImage")));
            btnFRArmazem.Name = "btnFRArmazem";
            btnFRArmazem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem27_ItemClick);
            // 
            // btnFTrmazem
            // 
            btnFTrmazem.Caption = "Factura - Vendas a Crédito";
            btnFTrmazem.Id = 33;
            btnFTrmazem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFTrmazem.ImageOptions.Image")));
            btnFTrmazem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFTrmazem.ImageOptions.LargeImage")));
            btnFTrmazem.Name = "btnFTrmazem";
            btnFTrmazem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem28_ItemClick);
            // 
            // barButtonItem29
            // 
            barButtonItem29.Caption = "Proformas (Preço/Produtos)";
            barButtonItem29.Id = 34;
            barButtonItem29.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem29.ImageOptions.Image")));
            barButtonItem29.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem29.ImageOptions.LargeImage")));
            barButtonItem29.Name = "barButtonItem29";
            barButtonItem29.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem29_ItemClick);
            // 
            // barButtonItem30
            // 
            barButtonItem30.Caption = "barButtonItem30";
            barButtonItem30.Id = 35;
            barButtonItem30.Name = "barButtonItem30";
            // 
            // barSubItem3
            // 
            barSubItem3.Caption = "barSubItem3";
            barSubItem3.Id = 36;
            barSubItem3.Name = "barSubItem3";
            // 
            // barSubItem4
            // 
            barSubItem4.Caption = "Distribuição";
            barSubItem4.Id = 37;
            barSubItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem4.ImageOptions.Image")));
            barSubItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem4.ImageOptions.LargeImage")));
            barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem31),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDistruicaoArmazen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDistribuicaoFIliares)});
            barSubItem4.Name = "barSubItem4";
            // 
            // barButtonItem31
            // 
            barButtonItem31.Caption = "Em Prateleiras";
            barButtonItem31.Id = 38;
            barButtonItem31.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem31.ImageOptions.LargeImage")));
            barButtonItem31.Name = "barButtonItem31";
            barButtonItem31.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem31_ItemClick);
            // 
            // btnDistruicaoArmazen
            // 
            btnDistruicaoArmazen.Caption = "Armazés";
            btnDistruicaoArmazen.Id = 39;
            btnDistruicaoArmazen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDistruicaoArmazen.ImageOptions.LargeImage")));
            btnDistruicaoArmazen.Name = "btnDistruicaoArmazen";
            btnDistruicaoArmazen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDistruicaoArmazen_ItemClick);
            // 
            // btnDistribuicaoFIliares
            // 
            btnDistribuicaoFIliares.Caption = "Em Filiares";
            btnDistribuicaoFIliares.Id = 380;
            btnDistribuicaoFIliares.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDistribuicaoFIliares.ImageOptions.Image")));
            btnDistribuicaoFIliares.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDistribuicaoFIliares.ImageOptions.LargeImage")));
            btnDistribuicaoFIliares.Name = "btnDistribuicaoFIliares";
            btnDistribuicaoFIliares.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDistribuicaoFIliares_ItemClick);
            // 
            // barButtonItem33
            // 
            barButtonItem33.Caption = "Localização";
            barButtonItem33.Id = 40;
            barButtonItem33.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem33.ImageOptions.Image")));
            barButtonItem33.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem33.ImageOptions.LargeImage")));
            barButtonItem33.Name = "barButtonItem33";
            barButtonItem33.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem33_ItemClick);
            // 
            // barSubItem5
            // 
            barSubItem5.Caption = "Encomendas";
            barSubItem5.Enabled = false;
            barSubItem5.Id = 41;
            barSubItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem5.ImageOptions.Image")));
            barSubItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem5.ImageOptions.LargeImage")));
            barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem34),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem35)});
            barSubItem5.Name = "barSubItem5";
            barSubItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem34
            // 
            barButtonItem34.Caption = "A Fornecedores";
            barButtonItem34.Id = 42;
            barButtonItem34.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem34.ImageOptions.LargeImage")));
            barButtonItem34.Name = "barButtonItem34";
            barButtonItem34.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem34_ItemClick);
            // 
            // barButtonItem35
            // 
            barButtonItem35.Caption = "Clientes";
            barButtonItem35.Id = 43;
            barButtonItem35.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem35.ImageOptions.LargeImage")));
            barButtonItem35.Name = "barButtonItem35";
            // 
            // barButtonItem36
            // 
            barButtonItem36.Caption = "Produtos";
            barButtonItem36.Id = 44;
            barButtonItem36.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem36.ImageOptions.Image")));
            barButtonItem36.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem36.ImageOptions.LargeImage")));
            barButtonItem36.Name = "barButtonItem36";
            // 
            // barButtonItem37
            // 
            barButtonItem37.Caption = "Entradas";
            barButtonItem37.Id = 45;
            barButtonItem37.Name = "barButtonItem37";
            // 
            // btnProdutos
            // 
            btnProdutos.Caption = "Produtos";
            btnProdutos.Id = 46;
            btnProdutos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProdutos.ImageOptions.Image")));
            btnProdutos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProdutos.ImageOptions.LargeImage")));
            btnProdutos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProdutosActivos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProdutosExpirados),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem65),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem177),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem178),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem198),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem211),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEnviarMark),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnbuscamar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem214)});
            btnProdutos.Name = "btnProdutos";
            // 
            // btnProdutosActivos
            // 
            btnProdutosActivos.Caption = "Produtos Activos";
            btnProdutosActivos.Id = 47;
            btnProdutosActivos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProdutosActivos.ImageOptions.LargeImage")));
            btnProdutosActivos.Name = "btnProdutosActivos";
            btnProdutosActivos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem38_ItemClick);
            // 
            // btnProdutosExpirados
            // 
            btnProdutosExpirados.Caption = "Produtos Inactivos";
            btnProdutosExpirados.Id = 48;
            btnProdutosExpirados.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProdutosExpirados.ImageOptions.LargeImage")));
            btnProdutosExpirados.Name = "btnProdutosExpirados";
            btnProdutosExpirados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProdutosExpirados_ItemClick);
            // 
            // barButtonItem65
            // 
            barButtonItem65.Caption = "Importar Produtos Online";
            barButtonItem65.Id = 529;
            barButtonItem65.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem65.ImageOptions.LargeImage")));
            barButtonItem65.Name = "barButtonItem65";
            barButtonItem65.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem65_ItemClick_1);
            // 
            // barButtonItem177
            // 
            barButtonItem177.Caption = "Gestão de Codigo de Barra";
            barButtonItem177.Id = 648;
            barButtonItem177.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem177.ImageOptions.Image")));
            barButtonItem177.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem177.ImageOptions.LargeImage")));
            barButtonItem177.Name = "barButtonItem177";
            barButtonItem177.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem177_ItemClick);
            // 
            // barButtonItem178
            // 
            barButtonItem178.Caption = "Gerar Etiquetas de Produtos";
            barButtonItem178.Id = 649;
            barButtonItem178.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem178.ImageOptions.Image")));
            barButtonItem178.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem178.ImageOptions.LargeImage")));
            barButtonItem178.Name = "barButtonItem178";
            barButtonItem178.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem178_ItemClick);
            // 
            // barButtonItem198
            // 
            barButtonItem198.Caption = "Gerar Cod Produto";
            barButtonItem198.Id = 697;
            barButtonItem198.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem198.ImageOptions.Image")));
            barButtonItem198.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem198.ImageOptions.LargeImage")));
            barButtonItem198.Name = "barButtonItem198";
            barButtonItem198.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem198_ItemClick);
            // 
            // barButtonItem211
            // 
            barButtonItem211.Caption = "Importar Produtos pelo Excel";
            barButtonItem211.Id = 716;
            barButtonItem211.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem211.ImageOptions.LargeImage")));
            barButtonItem211.Name = "barButtonItem211";
            barButtonItem211.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem211_ItemClick);
            // 
            // btnEnviarMark
            // 
            btnEnviarMark.Caption = "Publicar produto no Marketplace";
            btnEnviarMark.Id = 719;
            btnEnviarMark.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviarMark.ImageOptions.Image")));
            btnEnviarMark.Name = "btnEnviarMark";
            btnEnviarMark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEnviarMark_ItemClick);
            // 
            // btnbuscamar
            // 
            btnbuscamar.Caption = "Buscar Produto no Marketplace";
            btnbuscamar.Id = 720;
            btnbuscamar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnbuscamar.ImageOptions.LargeImage")));
            btnbuscamar.Name = "btnbuscamar";
            btnbuscamar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnbuscamar_ItemClick);
            // 
            // barButtonItem214
            // 
            barButtonItem214.Caption = "Lista de Encomenda Online";
            barButtonItem214.Id = 721;
            barButtonItem214.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem214.ImageOptions.LargeImage")));
            barButtonItem214.Name = "barButtonItem214";
            barButtonItem214.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem214_ItemClick);
        }
    }
}
