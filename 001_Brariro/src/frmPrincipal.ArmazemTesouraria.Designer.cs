using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro
{
    public partial class frmPrincipal : RibbonForm
    {
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPrincipal));
            
            // barButtonItem40
            this.barButtonItem40.Caption = "Online";
            this.barButtonItem40.Id = 49;
            this.barButtonItem40.ImageOptions.LargeImage = (Image)resources.GetObject("barButtonItem40.ImageOptions.LargeImage");
            this.barButtonItem40.Name = "barButtonItem40";
            this.barButtonItem40.ItemClick += new ItemClickEventHandler(this.barButtonItem40_ItemClick);
            
            // btnEntradaEmSctock
            this.btnEntradaEmSctock.Caption = "Entrada em Stock";
            this.btnEntradaEmSctock.Id = 51;
            this.btnEntradaEmSctock.ImageOptions.LargeImage = (Image)resources.GetObject("btnEntradaEmSctock.ImageOptions.LargeImage");
            this.btnEntradaEmSctock.Name = "btnEntradaEmSctock";
            this.btnEntradaEmSctock.ItemClick += new ItemClickEventHandler(this.barButtonItem41_ItemClick);
            
            // btnCompraFornecedores
            this.btnCompraFornecedores.Caption = "Compra a Fornecedor";
            this.btnCompraFornecedores.Id = 52;
            this.btnCompraFornecedores.ImageOptions.LargeImage = (Image)resources.GetObject("btnCompraFornecedores.ImageOptions.LargeImage");
            this.btnCompraFornecedores.Name = "btnCompraFornecedores";
            this.btnCompraFornecedores.ItemClick += new ItemClickEventHandler(this.barButtonItem42_ItemClick);
            
            // barButtonItem43
            this.barButtonItem43.Caption = "Saidas";
            this.barButtonItem43.Id = 53;
            this.barButtonItem43.ImageOptions.Image = (Image)resources.GetObject("barButtonItem43.ImageOptions.Image");
            this.barButtonItem43.ImageOptions.LargeImage = (Image)resources.GetObject("barButtonItem43.ImageOptions.LargeImage");
            this.barButtonItem43.Name = "barButtonItem43";
            
            // btnSaidas
            this.btnSaidas.Caption = "Saídas";
            this.btnSaidas.Id = 54;
            this.btnSaidas.ImageOptions.Image = (Image)resources.GetObject("btnSaidas.ImageOptions.Image");
            this.btnSaidas.ImageOptions.LargeImage = (Image)resources.GetObject("btnSaidas.ImageOptions.LargeImage");
            this.btnSaidas.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.btnBaixa),
            new LinkPersistInfo(this.btnBaixaProdutosExpirados)});
            this.btnSaidas.Name = "btnSaidas";
            
            // btnBaixa
            this.btnBaixa.Caption = "Baixa";
            this.btnBaixa.Id = 55;
            this.btnBaixa.ImageOptions.LargeImage = (Image)resources.GetObject("btnBaixa.ImageOptions.LargeImage");
            this.btnBaixa.Name = "btnBaixa";
            this.btnBaixa.ItemClick += new ItemClickEventHandler(this.barButtonItem44_ItemClick);
            
            // btnBaixaProdutosExpirados
            this.btnBaixaProdutosExpirados.Caption = "Baixa de Produtos Expirados";
            this.btnBaixaProdutosExpirados.Id = 56;
            this.btnBaixaProdutosExpirados.ImageOptions.LargeImage = (Image)resources.GetObject("btnBaixaProdutosExpirados.ImageOptions.LargeImage");
            this.btnBaixaProdutosExpirados.Name = "btnBaixaProdutosExpirados";
            this.btnBaixaProdutosExpirados.ItemClick += new ItemClickEventHandler(this.btnBaixaProdutosExpirados_ItemClick);
            
            // btnTransferenciaArmazem
            this.btnTransferenciaArmazem.Caption = "Transferências";
            this.btnTransferenciaArmazem.Id = 57;
            this.btnTransferenciaArmazem.ImageOptions.Image = (Image)resources.GetObject("btnTransferenciaArmazem.ImageOptions.Image");
            this.btnTransferenciaArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnTransferenciaArmazem.ImageOptions.LargeImage");
            this.btnTransferenciaArmazem.Name = "btnTransferenciaArmazem";
            this.btnTransferenciaArmazem.ItemClick += new ItemClickEventHandler(this.btnTransferencia_ItemClick);
            
            // btnGTArmazem
            this.btnGTArmazem.Caption = "Guia de Transporte";
            this.btnGTArmazem.Id = 58;
            this.btnGTArmazem.ImageOptions.Image = (Image)resources.GetObject("btnGTArmazem.ImageOptions.Image");
            this.btnGTArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnGTArmazem.ImageOptions.LargeImage");
            this.btnGTArmazem.Name = "btnGTArmazem";
            this.btnGTArmazem.ItemClick += new ItemClickEventHandler(this.barButtonItem14_ItemClick);
            
            // barButtonItem15
            this.barButtonItem15.Caption = "Invent";
            this.barButtonItem15.Id = 59;
            this.barButtonItem15.Name = "barButtonItem15";
            
            // btnInventarioArmazem
            this.btnInventarioArmazem.Caption = "Inventários";
            this.btnInventarioArmazem.Id = 60;
            this.btnInventarioArmazem.ImageOptions.Image = (Image)resources.GetObject("btnInventarioArmazem.ImageOptions.Image");
            this.btnInventarioArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnInventarioArmazem.ImageOptions.LargeImage");
            this.btnInventarioArmazem.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.btnAddCategoriasArmazem),
            new LinkPersistInfo(this.btnInventario)});
            this.btnInventarioArmazem.Name = "btnInventarioArmazem";
            
            // btnAddCategoriasArmazem
            this.btnAddCategoriasArmazem.Caption = "Inventário por Categorias";
            this.btnAddCategoriasArmazem.Id = 61;
            this.btnAddCategoriasArmazem.ImageOptions.Image = (Image)resources.GetObject("btnAddCategoriasArmazem.ImageOptions.Image");
            this.btnAddCategoriasArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnAddCategoriasArmazem.ImageOptions.LargeImage");
            this.btnAddCategoriasArmazem.Name = "btnAddCategoriasArmazem";
            this.btnAddCategoriasArmazem.ItemClick += new ItemClickEventHandler(this.btnAddCategoriasArmazem_ItemClick);
            
            // btnInventario
            this.btnInventario.Caption = "Inventário Geral";
            this.btnInventario.Id = 62;
            this.btnInventario.ImageOptions.Image = (Image)resources.GetObject("btnInventario.ImageOptions.Image");
            this.btnInventario.ImageOptions.LargeImage = (Image)resources.GetObject("btnInventario.ImageOptions.LargeImage");
            this.btnInventario.Name = "btnInventario";
            this.btnInventario.ItemClick += new ItemClickEventHandler(this.btnInventario_ItemClick);
            
            // btnHistoricoProdutosArmazem
            this.btnHistoricoProdutosArmazem.Caption = "Histórico de Produtos";
            this.btnHistoricoProdutosArmazem.Id = 63;
            this.btnHistoricoProdutosArmazem.ImageOptions.Image = (Image)resources.GetObject("btnHistoricoProdutosArmazem.ImageOptions.Image");
            this.btnHistoricoProdutosArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnHistoricoProdutosArmazem.ImageOptions.LargeImage");
            this.btnHistoricoProdutosArmazem.Name = "btnHistoricoProdutosArmazem";
            this.btnHistoricoProdutosArmazem.ItemClick += new ItemClickEventHandler(this.btnHistoricoProdutosArmazem_ItemClick);
            
            // btnRelatorioArmazem
            this.btnRelatorioArmazem.Caption = "Relatórios do Armazém";
            this.btnRelatorioArmazem.Id = 64;
            this.btnRelatorioArmazem.ImageOptions.Image = (Image)resources.GetObject("btnRelatorioArmazem.ImageOptions.Image");
            this.btnRelatorioArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnRelatorioArmazem.ImageOptions.LargeImage");
            this.btnRelatorioArmazem.Name = "btnRelatorioArmazem";
            this.btnRelatorioArmazem.ItemClick += new ItemClickEventHandler(this.btnRelatorioArmazem_ItemClick);
            
            // btnCadastrosBasicosArmazem
            this.btnCadastrosBasicosArmazem.Caption = "Cadastros Básicos";
            this.btnCadastrosBasicosArmazem.Id = 65;
            this.btnCadastrosBasicosArmazem.ImageOptions.Image = (Image)resources.GetObject("btnCadastrosBasicosArmazem.ImageOptions.Image");
            this.btnCadastrosBasicosArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnCadastrosBasicosArmazem.ImageOptions.LargeImage");
            this.btnCadastrosBasicosArmazem.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.btnEntidades),
            new LinkPersistInfo(this.barSubItem12),
            new LinkPersistInfo(this.btnVeiculoArmazem)});
            this.btnCadastrosBasicosArmazem.Name = "btnCadastrosBasicosArmazem";
            
            // btnEntidades
            this.btnEntidades.Caption = "Entidades";
            this.btnEntidades.Id = 66;
            this.btnEntidades.ImageOptions.Image = (Image)resources.GetObject("btnEntidades.ImageOptions.Image");
            this.btnEntidades.ImageOptions.LargeImage = (Image)resources.GetObject("btnEntidades.ImageOptions.LargeImage");
            this.btnEntidades.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.btnFornecedoresArmazem),
            new LinkPersistInfo(this.btnClientesArmazem)});
            this.btnEntidades.Name = "btnEntidades";
            
            // btnFornecedoresArmazem
            this.btnFornecedoresArmazem.Caption = "Fornecedores";
            this.btnFornecedoresArmazem.Id = 67;
            this.btnFornecedoresArmazem.ImageOptions.Image = (Image)resources.GetObject("btnFornecedoresArmazem.ImageOptions.Image");
            this.btnFornecedoresArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnFornecedoresArmazem.ImageOptions.LargeImage");
            this.btnFornecedoresArmazem.Name = "btnFornecedoresArmazem";
            this.btnFornecedoresArmazem.ItemClick += new ItemClickEventHandler(this.barButtonItem46_ItemClick);
            
            // btnClientesArmazem
            this.btnClientesArmazem.Caption = "Clientes";
            this.btnClientesArmazem.Id = 457;
            this.btnClientesArmazem.ImageOptions.Image = (Image)resources.GetObject("btnClientesArmazem.ImageOptions.Image");
            this.btnClientesArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnClientesArmazem.ImageOptions.LargeImage");
            this.btnClientesArmazem.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.btnClientesActivo),
            new LinkPersistInfo(this.btnClientesInactivos)});
            this.btnClientesArmazem.Name = "btnClientesArmazem";
            
            // btnClientesActivo
            this.btnClientesActivo.Caption = "Activos";
            this.btnClientesActivo.Id = 458;
            this.btnClientesActivo.ImageOptions.Image = (Image)resources.GetObject("btnClientesActivo.ImageOptions.Image");
            this.btnClientesActivo.ImageOptions.LargeImage = (Image)resources.GetObject("btnClientesActivo.ImageOptions.LargeImage");
            this.btnClientesActivo.Name = "btnClientesActivo";
            this.btnClientesActivo.ItemClick += new ItemClickEventHandler(this.btnClientesActivo_ItemClick);
            
            // btnClientesInactivos
            this.btnClientesInactivos.Caption = "Inactivos";
            this.btnClientesInactivos.Id = 459;
            this.btnClientesInactivos.ImageOptions.Image = (Image)resources.GetObject("btnClientesInactivos.ImageOptions.Image");
            this.btnClientesInactivos.ImageOptions.LargeImage = (Image)resources.GetObject("btnClientesInactivos.ImageOptions.LargeImage");
            this.btnClientesInactivos.Name = "btnClientesInactivos";
            this.btnClientesInactivos.ItemClick += new ItemClickEventHandler(this.btnClientesInactivos_ItemClick);
            
            // barSubItem12
            this.barSubItem12.Caption = "Itens do Armazém";
            this.barSubItem12.Id = 68;
            this.barSubItem12.ImageOptions.Image = (Image)resources.GetObject("barSubItem12.ImageOptions.Image");
            this.barSubItem12.ImageOptions.LargeImage = (Image)resources.GetObject("barSubItem12.ImageOptions.LargeImage");
            this.barSubItem12.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.btnZonasArmazem),
            new LinkPersistInfo(this.btnSectoresArmazem),
            new LinkPersistInfo(this.btnPrateleirasArmazem),
            new LinkPersistInfo(this.btnCategoriaArmazem),
            new LinkPersistInfo(this.btnMarcasArmazem),
            new LinkPersistInfo(this.btnModeloArmazem),
            new LinkPersistInfo(this.btnSubCategoriaArmazem),
            new LinkPersistInfo(this.btnPrazoEncomendaArmazem),
            new LinkPersistInfo(this.btnEtiquetaArmazem),
            new LinkPersistInfo(this.btnDetalhesProdutos)});
            this.barSubItem12.Name = "barSubItem12";
            
            // btnZonasArmazem
            this.btnZonasArmazem.Caption = "Zonas(Naves)";
            this.btnZonasArmazem.Id = 69;
            this.btnZonasArmazem.ImageOptions.Image = (Image)resources.GetObject("btnZonasArmazem.ImageOptions.Image");
            this.btnZonasArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnZonasArmazem.ImageOptions.LargeImage");
            this.btnZonasArmazem.Name = "btnZonasArmazem";
            this.btnZonasArmazem.ItemClick += new ItemClickEventHandler(this.btnZonas_ItemClick);
            
            // btnSectoresArmazem
            this.btnSectoresArmazem.Caption = "Sectores";
            this.btnSectoresArmazem.Id = 70;
            this.btnSectoresArmazem.ImageOptions.Image = (Image)resources.GetObject("btnSectoresArmazem.ImageOptions.Image");
            this.btnSectoresArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnSectoresArmazem.ImageOptions.LargeImage");
            this.btnSectoresArmazem.Name = "btnSectoresArmazem";
            this.btnSectoresArmazem.ItemClick += new ItemClickEventHandler(this.btnSectores_ItemClick);

            // btnPrateleirasArmazem
            this.btnPrateleirasArmazem.Caption = "Prateleira";
            this.btnPrateleirasArmazem.Id = 71;
            this.btnPrateleirasArmazem.ImageOptions.Image = (Image)resources.GetObject("btnPrateleirasArmazem.ImageOptions.Image");
            this.btnPrateleirasArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnPrateleirasArmazem.ImageOptions.LargeImage");
            this.btnPrateleirasArmazem.Name = "btnPrateleirasArmazem";
            this.btnPrateleirasArmazem.ItemClick += new ItemClickEventHandler(this.btnPrateleiras_ItemClick);

            // btnCategoriaArmazem
            this.btnCategoriaArmazem.Caption = "Categorias do Produtos";
            this.btnCategoriaArmazem.Id = 74;
            this.btnCategoriaArmazem.ImageOptions.Image = (Image)resources.GetObject("btnCategoriaArmazem.ImageOptions.Image");
            this.btnCategoriaArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnCategoriaArmazem.ImageOptions.LargeImage");
            this.btnCategoriaArmazem.Name = "btnCategoriaArmazem";
            this.btnCategoriaArmazem.ItemClick += new ItemClickEventHandler(this.btnCategoria_ItemClick);
            
            // btnMarcasArmazem
            this.btnMarcasArmazem.Caption = "Marcas";
            this.btnMarcasArmazem.Id = 72;
            this.btnMarcasArmazem.ImageOptions.Image = (Image)resources.GetObject("btnMarcasArmazem.ImageOptions.Image");
            this.btnMarcasArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnMarcasArmazem.ImageOptions.LargeImage");
            this.btnMarcasArmazem.Name = "btnMarcasArmazem";
            this.btnMarcasArmazem.ItemClick += new ItemClickEventHandler(this.btnMarcas_ItemClick);

            // btnModeloArmazem
            this.btnModeloArmazem.Caption = "Modelos";
            this.btnModeloArmazem.Id = 73;
            this.btnModeloArmazem.ImageOptions.Image = (Image)resources.GetObject("btnModeloArmazem.ImageOptions.Image");
            this.btnModeloArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnModeloArmazem.ImageOptions.LargeImage");
            this.btnModeloArmazem.Name = "btnModeloArmazem";
            this.btnModeloArmazem.ItemClick += new ItemClickEventHandler(this.btnModelo_ItemClick);
            
            // btnSubCategoriaArmazem
            this.btnSubCategoriaArmazem.Caption = "SubCategorias de Produtos";
            this.btnSubCategoriaArmazem.Id = 75;
            this.btnSubCategoriaArmazem.ImageOptions.Image = (Image)resources.GetObject("btnSubCategoriaArmazem.ImageOptions.Image");
            this.btnSubCategoriaArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnSubCategoriaArmazem.ImageOptions.LargeImage");
            this.btnSubCategoriaArmazem.Name = "btnSubCategoriaArmazem";
            this.btnSubCategoriaArmazem.ItemClick += new ItemClickEventHandler(this.btnSubCategoriaArmazem_ItemClick);

            // btnPrazoEncomendaArmazem
            this.btnPrazoEncomendaArmazem.Caption = "Prazo de encomendas";
            this.btnPrazoEncomendaArmazem.Id = 76;
            this.btnPrazoEncomendaArmazem.ImageOptions.Image = (Image)resources.GetObject("btnPrazoEncomendaArmazem.ImageOptions.Image");
            this.btnPrazoEncomendaArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnPrazoEncomendaArmazem.ImageOptions.LargeImage");
            this.btnPrazoEncomendaArmazem.Name = "btnPrazoEncomendaArmazem";
            this.btnPrazoEncomendaArmazem.ItemClick += new ItemClickEventHandler(this.btnPrazoEncomenda_ItemClick);
            
            // btnEtiquetaArmazem
            this.btnEtiquetaArmazem.Caption = "Modelo de Etiquetas";
            this.btnEtiquetaArmazem.Id = 77;
            this.btnEtiquetaArmazem.ImageOptions.Image = (Image)resources.GetObject("btnEtiquetaArmazem.ImageOptions.Image");
            this.btnEtiquetaArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnEtiquetaArmazem.ImageOptions.LargeImage");
            this.btnEtiquetaArmazem.Name = "btnEtiquetaArmazem";
            this.btnEtiquetaArmazem.ItemClick += new ItemClickEventHandler(this.btnEtiqueta_ItemClick);
            
            // btnDetalhesProdutos
            this.btnDetalhesProdutos.Caption = "Detalhes";
            this.btnDetalhesProdutos.Id = 370;
            this.btnDetalhesProdutos.ImageOptions.LargeImage = (Image)resources.GetObject("btnDetalhesProdutos.ImageOptions.LargeImage");
            this.btnDetalhesProdutos.Name = "btnDetalhesProdutos";
            this.btnDetalhesProdutos.ItemClick += new ItemClickEventHandler(this.btnDetalhesProdutos_ItemClick);
            
            // btnVeiculoArmazem
            this.btnVeiculoArmazem.Caption = "Veiculos";
            this.btnVeiculoArmazem.Id = 79;
            this.btnVeiculoArmazem.ImageOptions.Image = (Image)resources.GetObject("btnVeiculoArmazem.ImageOptions.Image");
            this.btnVeiculoArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnVeiculoArmazem.ImageOptions.LargeImage");
            this.btnVeiculoArmazem.Name = "btnVeiculoArmazem";
            this.btnVeiculoArmazem.ItemClick += new ItemClickEventHandler(this.btnVeiculo_ItemClick);

            // btnConfiguracoesArmazem
            this.btnConfiguracoesArmazem.Caption = "Configurações Armazéns";
            this.btnConfiguracoesArmazem.Id = 78;
            this.btnConfiguracoesArmazem.ImageOptions.Image = (Image)resources.GetObject("btnConfiguracoesArmazem.ImageOptions.Image");
            this.btnConfiguracoesArmazem.ImageOptions.LargeImage = (Image)resources.GetObject("btnConfiguracoesArmazem.ImageOptions.LargeImage");
            this.btnConfiguracoesArmazem.Name = "btnConfiguracoesArmazem";
            this.btnConfiguracoesArmazem.ItemClick += new ItemClickEventHandler(this.barButtonItem56_ItemClick);
            
            // barButtonItem32
            this.barButtonItem32.Caption = "SAFT-AO";
            this.barButtonItem32.Id = 80;
            this.barButtonItem32.ImageOptions.Image = (Image)resources.GetObject("barButtonItem32.ImageOptions.Image");
            this.barButtonItem32.ImageOptions.LargeImage = (Image)resources.GetObject("barButtonItem32.ImageOptions.LargeImage");
            this.barButtonItem32.Name = "barButtonItem32";
            this.barButtonItem32.ItemClick += new ItemClickEventHandler(this.barButtonItem32_ItemClick);
            
            // barButtonItem47
            this.barButtonItem47.Caption = "barButtonItem47";
            this.barButtonItem47.Id = 81;
            this.barButtonItem47.Name = "barButtonItem47";
            
            // barButtonItem48
            this.barButtonItem48.Caption = "barButtonItem48";
            this.barButtonItem48.Id = 82;
            this.barButtonItem48.Name = "barButtonItem48";
            
            // btnTurmoVendedores
            this.btnTurmoVendedores.Caption = "Turnos de Vendedores";
            this.btnTurmoVendedores.Id = 83;
            this.btnTurmoVendedores.ImageOptions.Image = (Image)resources.GetObject("btnTurmoVendedores.ImageOptions.Image");
            this.btnTurmoVendedores.ImageOptions.LargeImage = (Image)resources.GetObject("btnTurmoVendedores.ImageOptions.LargeImage");
            this.btnTurmoVendedores.Name = "btnTurmoVendedores";
            this.btnTurmoVendedores.ItemClick += new ItemClickEventHandler(this.btnTurmoVendedores_ItemClick);
            
            // barButtonItem50
            this.barButtonItem50.Caption = "Todos Turnos (Caixa)";
            this.barButtonItem50.Id = 84;
            this.barButtonItem50.ImageOptions.Image = (Image)resources.GetObject("barButtonItem50.ImageOptions.Image");
            this.barButtonItem50.ImageOptions.LargeImage = (Image)resources.GetObject("barButtonItem50.ImageOptions.LargeImage");
            this.barButtonItem50.Name = "barButtonItem50";
            this.barButtonItem50.ItemClick += new ItemClickEventHandler(this.barButtonItem50_ItemClick);
            
            // barButtonItem52
            this.barButtonItem52.Caption = "Depósito Conta Corrente";
            this.barButtonItem52.Id = 86;
            this.barButtonItem52.ImageOptions.Image = (Image)resources.GetObject("barButtonItem52.ImageOptions.Image");
            this.barButtonItem52.ImageOptions.LargeImage = (Image)resources.GetObject("barButtonItem52.ImageOptions.LargeImage");
            this.barButtonItem52.Name = "barButtonItem52";
            this.barButtonItem52.ItemClick += new ItemClickEventHandler(this.barButtonItem52_ItemClick);
            
            // barButtonItem57
            this.barButtonItem57.Caption = "Nota de Pagamento";
            this.barButtonItem57.Id = 87;
            this.barButtonItem57.ImageOptions.Image = (Image)resources.GetObject("barButtonItem57.ImageOptions.Image");
            this.barButtonItem57.ImageOptions.LargeImage = (Image)resources.GetObject("barButtonItem57.ImageOptions.LargeImage");
            this.barButtonItem57.Name = "barButtonItem57";
            this.barButtonItem57.ItemClick += new ItemClickEventHandler(this.barButtonItem57_ItemClick);
            
            // barButtonItem58
            this.barButtonItem58.Caption = "Recibo (Pagamento de Factura)";
            this.barButtonItem58.Id = 88;
            this.barButtonItem58.ImageOptions.Image = (Image)resources.GetObject("barButtonItem58.ImageOptions.Image");
            this.barButtonItem58.ImageOptions.LargeImage = (Image)resources.GetObject("barButtonItem58.ImageOptions.LargeImage");
            this.barButtonItem58.Name = "barButtonItem58";
            this.barButtonItem58.ItemClick += new ItemClickEventHandler(this.barButtonItem58_ItemClick);
            
            // barSubItem13
            this.barSubItem13.Caption = "Finanças";
            this.barSubItem13.Id = 90;
            this.barSubItem13.ImageOptions.Image = (Image)resources.GetObject("barSubItem13.ImageOptions.Image");
            this.barSubItem13.ImageOptions.LargeImage = (Image)resources.GetObject("barSubItem13.ImageOptions.LargeImage");
            this.barSubItem13.Name = "barSubItem13";

            // btnMovimentarCaixa
            this.btnMovimentarCaixa.Caption = "Movimentar em Caixa";
            this.btnMovimentarCaixa.Id = 91;
            this.btnMovimentarCaixa.ImageOptions.Image = (Image)resources.GetObject("btnMovimentarCaixa.ImageOptions.Image");
            this.btnMovimentarCaixa.ImageOptions.LargeImage = (Image)resources.GetObject("btnMovimentarCaixa.ImageOptions.LargeImage");
            this.btnMovimentarCaixa.Name = "btnMovimentarCaixa";
            this.btnMovimentarCaixa.ItemClick += new ItemClickEventHandler(this.btnMovimentarCaixa_ItemClick);
            
            // barSubItem14
            this.barSubItem14.Caption = "Cadastros Básicos";
            this.barSubItem14.Id = 93;
            this.barSubItem14.ImageOptions.Image = (Image)resources.GetObject("barSubItem14.ImageOptions.Image");
            this.barSubItem14.ImageOptions.LargeImage = (Image)resources.GetObject("barSubItem14.ImageOptions.LargeImage");
            this.barSubItem14.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.btnMoeda),
            new LinkPersistInfo(this.barButtonItem49),
            new LinkPersistInfo(this.barButtonItem51),
            new LinkPersistInfo(this.barButtonItem59)});
            this.barSubItem14.Name = "barSubItem14";
            
            // btnMoeda
            this.btnMoeda.Caption = "barButtonItem45";
            this.btnMoeda.Id = 94;
            this.btnMoeda.Name = "btnMoeda";
            
            // barButtonItem49
            this.barButtonItem49.Caption = "barButtonItem49";
            this.barButtonItem49.Id = 95;
            this.barButtonItem49.Name = "barButtonItem49";
            
            // barButtonItem51
            this.barButtonItem51.Caption = "barButtonItem51";
            this.barButtonItem51.Id = 96;
            this.barButtonItem51.Name = "barButtonItem51";

            // barButtonItem59
            this.barButtonItem59.Caption = "barButtonItem59";
            this.barButtonItem59.Id = 97;
            this.barButtonItem59.Name = "barButtonItem59";
            
            // barSubItem15
            this.barSubItem15.Caption = "Cadastros Básicos";
            this.barSubItem15.Id = 99;
            this.barSubItem15.ImageOptions.Image = (Image)resources.GetObject("barSubItem15.ImageOptions.Image");
            this.barSubItem15.ImageOptions.LargeImage = (Image)resources.GetObject("barSubItem15.ImageOptions.LargeImage");
            this.barSubItem15.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.btnMoedas),
            new LinkPersistInfo(this.btnCambio),
            new LinkPersistInfo(this.btnFinalida),
            new LinkPersistInfo(this.btnFormaPagamento),
            new LinkPersistInfo(this.btnContaBancaria),
            new LinkPersistInfo(this.btnCaixa),
            new LinkPersistInfo(this.btnBancos),
            new LinkPersistInfo(this.btnImpostos),
            new LinkPersistInfo(this.btnNserie)});
            this.barSubItem15.Name = "barSubItem15";
            
            // btnMoedas
            this.btnMoedas.Caption = "Moeda";
            this.btnMoedas.Id = 100;
            this.btnMoedas.ImageOptions.Image = (Image)resources.GetObject("btnMoedas.ImageOptions.Image");
            this.btnMoedas.ImageOptions.LargeImage = (Image)resources.GetObject("btnMoedas.ImageOptions.LargeImage");
            this.btnMoedas.Name = "btnMoedas";
            this.btnMoedas.ItemClick += new ItemClickEventHandler(this.btnMoedas_ItemClick);
            
            // btnCambio
            this.btnCambio.Caption = "Câmbios";
            this.btnCambio.Id = 101;
            this.btnCambio.ImageOptions.Image = (Image)resources.GetObject("btnCambio.ImageOptions.Image");
            this.btnCambio.ImageOptions.LargeImage = (Image)resources.GetObject("btnCambio.ImageOptions.LargeImage");
            this.btnCambio.Name = "btnCambio";
            this.btnCambio.ItemClick += new ItemClickEventHandler(this.btnCambio_ItemClick);
            
            // btnFinalida
            this.btnFinalida.Caption = "Finalidade Pagamento";
            this.btnFinalida.Id = 102;
            this.btnFinalida.ImageOptions.Image = (Image)resources.GetObject("btnFinalida.ImageOptions.Image");
            this.btnFinalida.ImageOptions.LargeImage = (Image)resources.GetObject("btnFinalida.ImageOptions.LargeImage");
            this.btnFinalida.Name = "btnFinalida";
            this.btnFinalida.ItemClick += new ItemClickEventHandler(this.btnFinalida_ItemClick);

            // btnFormaPagamento
            this.btnFormaPagamento.Caption = "Formas de Pagamentos";
            this.btnFormaPagamento.Id = 103;
            this.btnFormaPagamento.ImageOptions.Image = (Image)resources.GetObject("btnFormaPagamento.ImageOptions.Image");
            this.btnFormaPagamento.ImageOptions.LargeImage = (Image)resources.GetObject("btnFormaPagamento.ImageOptions.LargeImage");
            this.btnFormaPagamento.Name = "btnFormaPagamento";
            this.btnFormaPagamento.ItemClick += new ItemClickEventHandler(this.btnFormaPagamento_ItemClick);
            
            // btnContaBancaria
            this.btnContaBancaria.Caption = "Contas Bancárias";
            this.btnContaBancaria.Id = 104;
            this.btnContaBancaria.ImageOptions.Image = (Image)resources.GetObject("btnContaBancaria.ImageOptions.Image");
            this.btnContaBancaria.ImageOptions.LargeImage = (Image)resources.GetObject("btnContaBancaria.ImageOptions.LargeImage");
            this.btnContaBancaria.Name = "btnContaBancaria";
            this.btnContaBancaria.ItemClick += new ItemClickEventHandler(this.btnContaBancaria_ItemClick);
            
            // btnCaixa
            this.btnCaixa.Caption = "Caixa";
            this.btnCaixa.Id = 105;
            this.btnCaixa.ImageOptions.Image = (Image)resources.GetObject("btnCaixa.ImageOptions.Image");
            this.btnCaixa.Name = "btnCaixa";
            this.btnCaixa.ItemClick += new ItemClickEventHandler(this.btnCaixa_ItemClick);
            
            // btnBancos
            this.btnBancos.Caption = "Bancos";
            this.btnBancos.Id = 106;
            this.btnBancos.ImageOptions.Image = (Image)resources.GetObject("btnBancos.ImageOptions.Image");
            this.btnBancos.ImageOptions.LargeImage = (Image)resources.GetObject("btnBancos.ImageOptions.LargeImage");
            this.btnBancos.Name = "btnBancos";
            this.btnBancos.ItemClick += new ItemClickEventHandler(this.btnBancos_ItemClick);
            
            // btnImpostos
            this.btnImpostos.Caption = "Impostos";
            this.btnImpostos.Id = 107;
            this.btnImpostos.ImageOptions.Image = (Image)resources.GetObject("btnImpostos.ImageOptions.Image");
            this.btnImpostos.ImageOptions.LargeImage = (Image)resources.GetObject("btnImpostos.ImageOptions.LargeImage");
            this.btnImpostos.Name = "btnImpostos";
            this.btnImpostos.ItemClick += new ItemClickEventHandler(this.btnImpostos_ItemClick);
            
            // btnNserie
            this.btnNserie.Caption = "Séries dos Documentos";
            this.btnNserie.Id = 660;
            this.btnNserie.ImageOptions.Image = (Image)resources.GetObject("btnNserie.ImageOptions.Image");
            this.btnNserie.ImageOptions.LargeImage = (Image)resources.GetObject("btnNserie.ImageOptions.LargeImage");
            this.btnNserie.Name = "btnNserie";
            this.btnNserie.ItemClick += new ItemClickEventHandler(this.btnNserie_ItemClick);
            
            // btnEmpresa
            this.btnEmpresa.Caption = "Dados da Empresa";
            this.btnEmpresa.Id = 108;
            this.btnEmpresa.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnEmpresa.ImageOptions.Image")));
            this.btnEmpresa.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("btnEmpresa.ImageOptions.LargeImage")));
            this.btnEmpresa.Name = "btnEmpresa";
            this.btnEmpresa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem25_ItemClick);
            
            // barButtonItem25
            this.barButtonItem25.Caption = "Minha Agenda";
            this.barButtonItem25.Id = 109;
            this.barButtonItem25.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem25.ImageOptions.Image")));
            this.barButtonItem25.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem25.ImageOptions.LargeImage")));
            this.barButtonItem25.Name = "barButtonItem25";
            
            // btnalterasenha
            this.btnalterasenha.Caption = "Alterar Minha Senha";
            this.btnalterasenha.Id = 110;
            this.btnalterasenha.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnalterasenha.ImageOptions.Image")));
            this.btnalterasenha.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("btnalterasenha.ImageOptions.LargeImage")));
            this.btnalterasenha.Name = "btnalterasenha";
            this.btnalterasenha.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem45_ItemClick);
            
            // barButtonItem60
            this.barButtonItem60.Caption = "Contas Email";
            this.barButtonItem60.Id = 111;
            this.barButtonItem60.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem60.ImageOptions.Image")));
            this.barButtonItem60.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem60.ImageOptions.LargeImage")));
            this.barButtonItem60.Name = "barButtonItem60";
            this.barButtonItem60.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem60_ItemClick);
            
            // btnEnviaEmail
            this.btnEnviaEmail.Caption = "Enviar Email";
            this.btnEnviaEmail.Id = 112;
            this.btnEnviaEmail.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnEnviaEmail.ImageOptions.Image")));
            this.btnEnviaEmail.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("btnEnviaEmail.ImageOptions.LargeImage")));
            this.btnEnviaEmail.Name = "btnEnviaEmail";
            this.btnEnviaEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEnviaEmail_ItemClick);
            
            // btnconpiadeseguranca
            this.btnconpiadeseguranca.Caption = "Cópia de Segurança";
            this.btnconpiadeseguranca.Id = 113;
            this.btnconpiadeseguranca.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnconpiadeseguranca.ImageOptions.Image")));
            this.btnconpiadeseguranca.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("btnconpiadeseguranca.ImageOptions.LargeImage")));
            this.btnconpiadeseguranca.Name = "btnconpiadeseguranca";
            this.btnconpiadeseguranca.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnconpiadeseguranca_ItemClick);
            
            // btnUtilizador
            this.btnUtilizador.ActAsDropDown = true;
            this.btnUtilizador.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnUtilizador.Caption = "Utilizadores (Gestão)";
            this.btnUtilizador.DropDownControl = this.popupMenu2;
            this.btnUtilizador.Id = 114;
            this.btnUtilizador.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnUtilizador.ImageOptions.Image")));
            this.btnUtilizador.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("btnUtilizador.ImageOptions.LargeImage")));
            this.btnUtilizador.Name = "btnUtilizador";
            this.btnUtilizador.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUtilizador_ItemClick);
            
            // popupMenu2
            this.popupMenu2.ItemLinks.Add(this.barButtonItem228);
            this.popupMenu2.ItemLinks.Add(this.barButtonItem229);
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.Ribbon = this.btnOcorrencias;
            
            // barButtonItem228
            this.barButtonItem228.Caption = "Utilizadores Activos";
            this.barButtonItem228.Id = 748;
            this.barButtonItem228.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem228.ImageOptions.Image")));
            this.barButtonItem228.Name = "barButtonItem228";
            this.barButtonItem228.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem228_ItemClick);
            
            // barButtonItem229
            this.barButtonItem229.Caption = "Utilizadores Inactivos";
            this.barButtonItem229.Id = 750;
            this.barButtonItem229.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem229.ImageOptions.Image")));
            this.barButtonItem229.Name = "barButtonItem229";
            this.barButtonItem229.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem229_ItemClick);
            
            // btnPerfilAcesso
            this.btnPerfilAcesso.Caption = "Perfil de Utilizadores";
            this.btnPerfilAcesso.Id = 115;
            this.btnPerfilAcesso.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnPerfilAcesso.ImageOptions.Image")));
            this.btnPerfilAcesso.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("btnPerfilAcesso.ImageOptions.LargeImage")));
            this.btnPerfilAcesso.Name = "btnPerfilAcesso";
            this.btnPerfilAcesso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPerfilAcesso_ItemClick);
            
            // btnsuportesenior
            this.btnsuportesenior.Caption = "Caixa Preta";
            this.btnsuportesenior.Id = 116;
            this.btnsuportesenior.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnsuportesenior.ImageOptions.Image")));
            this.btnsuportesenior.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("btnsuportesenior.ImageOptions.LargeImage")));
            this.btnsuportesenior.Name = "btnsuportesenior";
            this.btnsuportesenior.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem65_ItemClick);
            
            // btnConfiguracoesGerais
            this.btnConfiguracoesGerais.Caption = "Configurações Gerais";
            this.btnConfiguracoesGerais.Id = 117;
            this.btnConfiguracoesGerais.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnConfiguracoesGerais.ImageOptions.Image")));
            this.btnConfiguracoesGerais.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("btnConfiguracoesGerais.ImageOptions.LargeImage")));
            this.btnConfiguracoesGerais.Name = "btnConfiguracoesGerais";
            this.btnConfiguracoesGerais.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfiguracoesGerais_ItemClick);

            // btnMovimentarConta
            this.btnMovimentarConta.Caption = "Movimentar em Contas Bancárias";
            this.btnMovimentarConta.Id = 118;
            this.btnMovimentarConta.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnMovimentarConta.ImageOptions.Image")));
            this.btnMovimentarConta.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("btnMovimentarConta.ImageOptions.LargeImage")));
            this.btnMovimentarConta.Name = "btnMovimentarConta";
            this.btnMovimentarConta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMovimentarConta_ItemClick);
            
            // btnFacturaRecibo
            this.btnFacturaRecibo.Caption = "Ordem de Serviço (FR)";
            this.btnFacturaRecibo.Id = 120;
            this.btnFacturaRecibo.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnFacturaRecibo.ImageOptions.Image")));
            this.btnFacturaRecibo.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("btnFacturaRecibo.ImageOptions.LargeImage")));
            this.btnFacturaRecibo.Name = "btnFacturaRecibo";
            this.btnFacturaRecibo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFacturaRecibo_ItemClick);
            
            // FacturaServico
            this.FacturaServico.Caption = "Factura";
            this.FacturaServico.Id = 121;
            this.FacturaServico.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("FacturaServico.ImageOptions.Image")));
            this.FacturaServico.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("FacturaServico.ImageOptions.LargeImage")));
            this.FacturaServico.Name = "FacturaServico";
            this.FacturaServico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FacturaServico_ItemClick);
            
            // btnOrcaServico
            this.btnOrcaServico.Caption = "Orçamento";
            this.btnOrcaServico.Id = 122;
            this.btnOrcaServico.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnOrcaServico.ImageOptions.Image")));
            this.btnOrcaServico.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("btnOrcaServico.ImageOptions.LargeImage")));
            this.btnOrcaServico.Name = "btnOrcaServico";
            this.btnOrcaServico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrcaServico_ItemClick);
            
            // barButtonItem2
            this.barButtonItem2.Caption = "Minhas Obras (Serviços)";
            this.barButtonItem2.Id = 123;
            this.barButtonItem2.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.LargeImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            
            // btnTercializadores
            this.btnTercializadores.Caption = "Serviços Terciarizados";
            this.btnTercializadores.Id = 124;
            this.btnTercializadores.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnTercializadores.ImageOptions.Image")));
            this.btnTercializadores.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("btnTercializadores.ImageOptions.LargeImage")));
            this.btnTercializadores.Name = "btnTercializadores";
        }
    }
}
