using System.Drawing;
using System.Windows.Forms;
namespace Brariro
{
    partial class frmPrincipal
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            // 
            // btnnotadebito
            // 
            this.btnnotadebito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnnotadebito.ImageOptions.Image")));
            this.btnnotadebito.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnnotadebito.ImageOptions.LargeImage")));
            this.btnnotadebito.Name = "btnnotadebito";
            this.btnnotadebito.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnnotadebito_ItemClick);
            // 
            // btnRelatoriosTesouraria
            // 
            this.btnRelatoriosTesouraria.Caption = "Relatórios e Estatistica";
            this.btnRelatoriosTesouraria.Id = 461;
            this.btnRelatoriosTesouraria.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatoriosTesouraria.ImageOptions.Image")));
            this.btnRelatoriosTesouraria.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRelatoriosTesouraria.ImageOptions.LargeImage")));
            this.btnRelatoriosTesouraria.Name = "btnRelatoriosTesouraria";
            this.btnRelatoriosTesouraria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelatoriosTesouraria_ItemClick);
            // 
            // barButtonItem94
            // 
            this.barButtonItem94.Caption = "Orçamentos";
            this.barButtonItem94.Id = 463;
            this.barButtonItem94.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem94.ImageOptions.Image")));
            this.barButtonItem94.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem94.ImageOptions.LargeImage")));
            this.barButtonItem94.Name = "barButtonItem94";
            this.barButtonItem94.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem94_ItemClick);
            // 
            // barButtonItem96
            // 
            this.barButtonItem96.Caption = "Factura POS";
            this.barButtonItem96.Id = 464;
            this.barButtonItem96.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem96.ImageOptions.Image")));
            this.barButtonItem96.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem96.ImageOptions.LargeImage")));
            this.barButtonItem96.Name = "barButtonItem96";
            this.barButtonItem96.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem96_ItemClick);
            // 
            // barSubItem41
            // 
            this.barSubItem41.Caption = "Nota de Cobrança";
            this.barSubItem41.Id = 465;
            this.barSubItem41.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem41.ImageOptions.Image")));
            this.barSubItem41.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem41.ImageOptions.LargeImage")));
            this.barSubItem41.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNovoNota),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEnviarNota)});
            this.barSubItem41.Name = "barSubItem41";
            // 
            // btnNovoNota
            // 
            this.btnNovoNota.Caption = "Nova Nota de Cobrança";
            this.btnNovoNota.Id = 466;
            this.btnNovoNota.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNovoNota.ImageOptions.Image")));
            this.btnNovoNota.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNovoNota.ImageOptions.LargeImage")));
            this.btnNovoNota.Name = "btnNovoNota";
            this.btnNovoNota.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNovoNota_ItemClick);
            // 
            // btnEnviarNota
            // 
            this.btnEnviarNota.Caption = "Enviar Notas de Cobranças";
            this.btnEnviarNota.Id = 467;
            this.btnEnviarNota.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviarNota.ImageOptions.Image")));
            this.btnEnviarNota.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEnviarNota.ImageOptions.LargeImage")));
            this.btnEnviarNota.Name = "btnEnviarNota";
            this.btnEnviarNota.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEnviarNota_ItemClick);
            // 
            // barButtonItem97
            // 
            this.barButtonItem97.Caption = "barButtonItem97";
            this.barButtonItem97.Id = 468;
            this.barButtonItem97.Name = "barButtonItem97";
            // 
            // barEditItem4
            // 
            this.barEditItem4.Caption = "barEditItem4";
            this.barEditItem4.Edit = this.repositoryItemTextEdit1;
            this.barEditItem4.Id = 469;
            this.barEditItem4.Name = "barEditItem4";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barEditItem5
            // 
            this.barEditItem5.Caption = "barEditItem5";
            this.barEditItem5.Edit = this.repositoryItemFontEdit1;
            this.barEditItem5.Id = 470;
            this.barEditItem5.Name = "barEditItem5";
            // 
            // repositoryItemFontEdit1
            // 
            this.repositoryItemFontEdit1.AutoHeight = false;
            this.repositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.barHeaderItem1.Appearance.Options.UseFont = true;
            this.barHeaderItem1.Caption = "Utilizador:";
            this.barHeaderItem1.Id = 471;
            this.barHeaderItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barHeaderItem1.ImageOptions.Image")));
            this.barHeaderItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barHeaderItem1.ImageOptions.LargeImage")));
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // lblUtilizador
            // 
            this.lblUtilizador.Caption = "barHeaderItem2";
            this.lblUtilizador.Id = 472;
            this.lblUtilizador.Name = "lblUtilizador";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 473;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.barHeaderItem2.Appearance.Options.UseFont = true;
            this.barHeaderItem2.Caption = "barHeaderItem2";
            this.barHeaderItem2.Id = 477;
            this.barHeaderItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barHeaderItem2.ImageOptions.Image")));
            this.barHeaderItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barHeaderItem2.ImageOptions.LargeImage")));
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // barHeaderItem3
            // 
            this.barHeaderItem3.Caption = "Data";
            this.barHeaderItem3.Id = 478;
            this.barHeaderItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barHeaderItem3.ImageOptions.Image")));
            this.barHeaderItem3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barHeaderItem3.ImageOptions.LargeImage")));
            this.barHeaderItem3.Name = "barHeaderItem3";
            // 
            // barHeaderItem4
            // 
            this.barHeaderItem4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.barHeaderItem4.Appearance.Options.UseFont = true;
            this.barHeaderItem4.Caption = "barHeaderItem4";
            this.barHeaderItem4.Id = 480;
            this.barHeaderItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barHeaderItem4.ImageOptions.Image")));
            this.barHeaderItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barHeaderItem4.ImageOptions.LargeImage")));
            this.barHeaderItem4.Name = "barHeaderItem4";
            // 
            // barButtonItem99
            // 
            this.barButtonItem99.Caption = "ff";
            this.barButtonItem99.Id = 482;
            this.barButtonItem99.Name = "barButtonItem99";
            // 
            // btnfacturaFRManual
            // 
            this.btnfacturaFRManual.Caption = "Factura Recibo (Manual)";
            this.btnfacturaFRManual.Id = 483;
            this.btnfacturaFRManual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnfacturaFRManual.ImageOptions.Image")));
            this.btnfacturaFRManual.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnfacturaFRManual.ImageOptions.LargeImage")));
            this.btnfacturaFRManual.Name = "btnfacturaFRManual";
            this.btnfacturaFRManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnfacturaFRManual_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Guia de Remessa";
            this.barButtonItem1.Id = 484;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick_1);
            // 
            // barButtonItem70
            // 
            this.barButtonItem70.Caption = "Orçamentos (Preços/Serviços)";
            this.barButtonItem70.Id = 485;
            this.barButtonItem70.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem70.ImageOptions.Image")));
            this.barButtonItem70.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem70.ImageOptions.LargeImage")));
            this.barButtonItem70.Name = "barButtonItem70";
            this.barButtonItem70.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem70_ItemClick_1);
            // 
            // btnbiolistafalta
            // 
            this.btnbiolistafalta.Caption = "Biometro Registo de Entrada e Saida";
            this.btnbiolistafalta.Id = 488;
            this.btnbiolistafalta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnbiolistafalta.ImageOptions.Image")));
            this.btnbiolistafalta.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnbiolistafalta.ImageOptions.LargeImage")));
            this.btnbiolistafalta.Name = "btnbiolistafalta";
            this.btnbiolistafalta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnbiolistafalta_ItemClick);
            // 
            // barButtonItem62
            // 
            this.barButtonItem62.Caption = "Clientes (Gestão)";
            this.barButtonItem62.Id = 489;
            this.barButtonItem62.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem62.ImageOptions.Image")));
            this.barButtonItem62.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem62.ImageOptions.LargeImage")));
            this.barButtonItem62.Name = "barButtonItem62";
            this.barButtonItem62.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem62_ItemClick);
            // 
            // barButtonItem100
            // 
            this.barButtonItem100.Caption = "Garçons (Gestão)";
            this.barButtonItem100.Id = 490;
            this.barButtonItem100.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem100.ImageOptions.Image")));
            this.barButtonItem100.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem100.ImageOptions.LargeImage")));
            this.barButtonItem100.Name = "barButtonItem100";
            this.barButtonItem100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem100_ItemClick);
            // 
            // barButtonItem101
            // 
            this.barButtonItem101.Caption = "Entrada de Obras";
            this.barButtonItem101.Id = 492;
            this.barButtonItem101.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem101.ImageOptions.Image")));
            this.barButtonItem101.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem101.ImageOptions.LargeImage")));
            this.barButtonItem101.Name = "barButtonItem101";
            this.barButtonItem101.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEntrada_ItemClick);
            // 
            // barButtonItem102
            // 
            this.barButtonItem102.Caption = "Obras em Andamentos";
            this.barButtonItem102.Id = 493;
            this.barButtonItem102.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem102.ImageOptions.Image")));
            this.barButtonItem102.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem102.ImageOptions.LargeImage")));
            this.barButtonItem102.Name = "barButtonItem102";
            this.barButtonItem102.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmAndamento_ItemClick);
            // 
            // btnDestinatrioSMS
            // 
            this.btnDestinatrioSMS.Caption = "Destinatário SMS";
            this.btnDestinatrioSMS.Id = 494;
            this.btnDestinatrioSMS.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDestinatrioSMS.ImageOptions.Image")));
            this.btnDestinatrioSMS.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDestinatrioSMS.ImageOptions.LargeImage")));
            this.btnDestinatrioSMS.Name = "btnDestinatrioSMS";
            this.btnDestinatrioSMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDestinatrioSMS_ItemClick);
            // 
            // barButtonItem103
            // 
            this.barButtonItem103.Caption = "Factura Expirada";
            this.barButtonItem103.Id = 495;
            this.barButtonItem103.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem103.ImageOptions.Image")));
            this.barButtonItem103.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem103.ImageOptions.LargeImage")));
            this.barButtonItem103.Name = "barButtonItem103";
            this.barButtonItem103.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem103_ItemClick);
            // 
            // barButtonItem104
            // 
            this.barButtonItem104.Caption = "Factura Preste Expirar";
            this.barButtonItem104.Id = 496;
            this.barButtonItem104.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem104.ImageOptions.Image")));
            this.barButtonItem104.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem104.ImageOptions.LargeImage")));
            this.barButtonItem104.Name = "barButtonItem104";
            this.barButtonItem104.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem104_ItemClick);
            // 
            // barButtonItem105
            // 
            this.barButtonItem105.Caption = "Alunos Devedores";
            this.barButtonItem105.Id = 497;
            this.barButtonItem105.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem105.ImageOptions.Image")));
            this.barButtonItem105.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem105.ImageOptions.LargeImage")));
            this.barButtonItem105.Name = "barButtonItem105";
            this.barButtonItem105.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem105_ItemClick);
            // 
            // barButtonItem106
            // 
            this.barButtonItem106.Caption = "Contratos Expirados";
            this.barButtonItem106.Id = 498;
            this.barButtonItem106.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem106.ImageOptions.Image")));
            this.barButtonItem106.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem106.ImageOptions.LargeImage")));
            this.barButtonItem106.Name = "barButtonItem106";
            this.barButtonItem106.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem106_ItemClick);
            // 
            // barButtonItem108
            // 
            this.barButtonItem108.Caption = "Clientes Devedores Contrato";
            this.barButtonItem108.Id = 499;
            this.barButtonItem108.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem108.ImageOptions.Image")));
            this.barButtonItem108.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem108.ImageOptions.LargeImage")));
            this.barButtonItem108.Name = "barButtonItem108";
            // 
            // barButtonItem109
            // 
            this.barButtonItem109.Caption = "SMS Taxa";
            this.barButtonItem109.Id = 500;
            this.barButtonItem109.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem109.ImageOptions.Image")));
            this.barButtonItem109.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem109.ImageOptions.LargeImage")));
            this.barButtonItem109.Name = "barButtonItem109";
            this.barButtonItem109.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem109_ItemClick);
            // 
            // barButtonItem110
            // 
            this.barButtonItem110.Caption = "Agendamento Servico";
            this.barButtonItem110.Id = 501;
            this.barButtonItem110.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem110.ImageOptions.Image")));
            this.barButtonItem110.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem110.ImageOptions.LargeImage")));
            this.barButtonItem110.Name = "barButtonItem110";
            this.barButtonItem110.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem110_ItemClick);
            // 
            // barButtonItem111
            // 
            this.barButtonItem111.Caption = "Mapas de Férias";
            this.barButtonItem111.Id = 502;
            this.barButtonItem111.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem111.ImageOptions.Image")));
            this.barButtonItem111.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem111.ImageOptions.LargeImage")));
            this.barButtonItem111.Name = "barButtonItem111";
            this.barButtonItem111.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem111_ItemClick);
            // 
            // btnconsultapagas
            // 
            this.btnconsultapagas.Caption = "Consultas Pagas";
            this.btnconsultapagas.Id = 503;
            this.btnconsultapagas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnconsultapagas.ImageOptions.Image")));
            this.btnconsultapagas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnconsultapagas.ImageOptions.LargeImage")));
            this.btnconsultapagas.Name = "btnconsultapagas";
            this.btnconsultapagas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnconsultapagas_ItemClick);
            // 
            // btnconfCondominio
            // 
            this.btnconfCondominio.Caption = "Configuração do Módulo";
            this.btnconfCondominio.Id = 504;
            this.btnconfCondominio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnconfCondominio.ImageOptions.Image")));
            this.btnconfCondominio.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnconfCondominio.ImageOptions.LargeImage")));
            this.btnconfCondominio.Name = "btnconfCondominio";
            this.btnconfCondominio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnconfCondominio_ItemClick);
            // 
            // btnApagar
            // 
            this.btnApagar.Caption = "Contas a Pagar";
            this.btnApagar.Id = 507;
            this.btnApagar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnApagar.ImageOptions.Image")));
            this.btnApagar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnApagar.ImageOptions.LargeImage")));
            this.btnApagar.Name = "btnApagar";
            this.btnApagar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnApagar_ItemClick);
            // 
            // btnAReceber
            // 
            this.btnAReceber.Caption = "Contas a Receber";
            this.btnAReceber.Id = 508;
            this.btnAReceber.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAReceber.ImageOptions.Image")));
            this.btnAReceber.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAReceber.ImageOptions.LargeImage")));
            this.btnAReceber.Name = "btnAReceber";
            this.btnAReceber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAReceber_ItemClick);
            // 
            // barButtonItem114
            // 
            this.barButtonItem114.Caption = "Definições do Módulo";
            this.barButtonItem114.Id = 509;
            this.barButtonItem114.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem114.ImageOptions.Image")));
            this.barButtonItem114.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem114.ImageOptions.LargeImage")));
            this.barButtonItem114.Name = "barButtonItem114";
            this.barButtonItem114.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem114_ItemClick);
            // 
            // btnFacturaFornecedor
            // 
            this.btnFacturaFornecedor.Caption = "Recibo (Pagamento Factura Fornecedor)";
            this.btnFacturaFornecedor.Id = 511;
            this.btnFacturaFornecedor.ImageOptions.SvgImage = global::Brariro.Properties.Resources.bo_list;
            this.btnFacturaFornecedor.Name = "btnFacturaFornecedor";
            this.btnFacturaFornecedor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFacturaFornecedor_ItemClick);
            // 
            // btnvisistante
            // 
            this.btnvisistante.Caption = "Lista de Visitantes";
            this.btnvisistante.Id = 517;
            this.btnvisistante.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnvisistante.ImageOptions.Image")));
            this.btnvisistante.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnvisistante.ImageOptions.LargeImage")));
            this.btnvisistante.Name = "btnvisistante";
            this.btnvisistante.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnvisistante_ItemClick);
            // 
            // btnAddMembro
            // 
            this.btnAddMembro.Caption = "Associar Membros ao Departamento";
            this.btnAddMembro.Id = 518;
            this.btnAddMembro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddMembro.ImageOptions.Image")));
            this.btnAddMembro.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddMembro.ImageOptions.LargeImage")));
            this.btnAddMembro.Name = "btnAddMembro";
            this.btnAddMembro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddMembro_ItemClick);
            // 
            // btnpddprodserv
            // 
            this.btnpddprodserv.Caption = "Pedido de Serviços e Produtos";
            this.btnpddprodserv.Id = 522;
            this.btnpddprodserv.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnpddprodserv.ImageOptions.Image")));
            this.btnpddprodserv.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnpddprodserv.ImageOptions.LargeImage")));
            this.btnpddprodserv.Name = "btnpddprodserv";
            this.btnpddprodserv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnpddprodserv_ItemClick);
            // 
            // btnservhistorico
            // 
            this.btnservhistorico.Caption = "Histórico de Movimentos";
            this.btnservhistorico.Id = 523;
            this.btnservhistorico.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnservhistorico.ImageOptions.Image")));
            this.btnservhistorico.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnservhistorico.ImageOptions.LargeImage")));
            this.btnservhistorico.Name = "btnservhistorico";
            this.btnservhistorico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnservhistorico_ItemClick);
            // 
            // btncriaradenda
            // 
            this.btncriaradenda.Caption = "Criar Adenda";
            this.btncriaradenda.Id = 525;
            this.btncriaradenda.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btncriaradenda.ImageOptions.Image")));
            this.btncriaradenda.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btncriaradenda.ImageOptions.LargeImage")));
            this.btncriaradenda.Name = "btncriaradenda";
            this.btncriaradenda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btncriaradenda_ItemClick);
            // 
            // btnlisatadenda
            // 
            this.btnlisatadenda.Caption = "Listar Adenda";
            this.btnlisatadenda.Id = 526;
            this.btnlisatadenda.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnlisatadenda.ImageOptions.Image")));
            this.btnlisatadenda.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnlisatadenda.ImageOptions.LargeImage")));
            this.btnlisatadenda.Name = "btnlisatadenda";
            this.btnlisatadenda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlisatadenda_ItemClick);
            // 
            // barButtonItem45
            // 
            this.barButtonItem45.Caption = "Utilizadores Logados";
            this.barButtonItem45.Id = 528;
            this.barButtonItem45.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem45.ImageOptions.Image")));
            this.barButtonItem45.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem45.ImageOptions.LargeImage")));
            this.barButtonItem45.Name = "barButtonItem45";
            this.barButtonItem45.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem45_ItemClick_1);
            // 
            // btnselecioneEmpresora
            // 
            this.btnselecioneEmpresora.Caption = "Selecionar Impressora";
            this.btnselecioneEmpresora.Id = 530;
            this.btnselecioneEmpresora.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnselecioneEmpresora.ImageOptions.Image")));
            this.btnselecioneEmpresora.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnselecioneEmpresora.ImageOptions.LargeImage")));
            this.btnselecioneEmpresora.Name = "btnselecioneEmpresora";
            this.btnselecioneEmpresora.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnselecioneEmpresora_ItemClick);
            // 
            // btnenviaprodutofilhar
            // 
            this.btnenviaprodutofilhar.Caption = "Enviar Produto Filiais";
            this.btnenviaprodutofilhar.Id = 531;
            this.btnenviaprodutofilhar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnenviaprodutofilhar.ImageOptions.Image")));
            this.btnenviaprodutofilhar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnenviaprodutofilhar.ImageOptions.LargeImage")));
            this.btnenviaprodutofilhar.Name = "btnenviaprodutofilhar";
            this.btnenviaprodutofilhar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnenviaprodutofilhar_ItemClick);
            // 
            // btnfilharcad
            // 
            this.btnfilharcad.Caption = "Registar Filiais";
            this.btnfilharcad.Id = 532;
            this.btnfilharcad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnfilharcad.ImageOptions.Image")));
            this.btnfilharcad.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnfilharcad.ImageOptions.LargeImage")));
            this.btnfilharcad.Name = "btnfilharcad";
            this.btnfilharcad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnfilharcad_ItemClick);
            // 
            // btnentradahistico
            // 
            this.btnentradahistico.Caption = "Entrada Filiais Historico";
            this.btnentradahistico.Id = 533;
            this.btnentradahistico.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnentradahistico.ImageOptions.Image")));
            this.btnentradahistico.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnentradahistico.ImageOptions.LargeImage")));
            this.btnentradahistico.Name = "btnentradahistico";
            this.btnentradahistico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnentradahistico_ItemClick);
            // 
            // btnFRmanualRES
            // 
            this.btnFRmanualRES.Caption = "Factura Recibo (Manual)";
            this.btnFRmanualRES.Id = 537;
            this.btnFRmanualRES.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFRmanualRES.ImageOptions.Image")));
            this.btnFRmanualRES.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFRmanualRES.ImageOptions.LargeImage")));
            this.btnFRmanualRES.Name = "btnFRmanualRES";
            this.btnFRmanualRES.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnFRmanualRES.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFRmanualRES_ItemClick);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Meu Turno (Caixa)";
            this.barButtonItem12.Id = 538;
            this.barButtonItem12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem12.ImageOptions.Image")));
            this.barButtonItem12.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem12.ImageOptions.LargeImage")));
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick_1);
            // 
            // barButtonItem75
            // 
            this.barButtonItem75.Caption = "Confirmar Turno (Caixa)";
            this.barButtonItem75.Id = 539;
            this.barButtonItem75.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem75.ImageOptions.Image")));
            this.barButtonItem75.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem75.ImageOptions.LargeImage")));
            this.barButtonItem75.Name = "barButtonItem75";
            this.barButtonItem75.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem75_ItemClick_1);
            // 
            // barButtonItem77
            // 
            this.barButtonItem77.Caption = "Outras Operações";
            this.barButtonItem77.Id = 540;
            this.barButtonItem77.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem77.ImageOptions.Image")));
            this.barButtonItem77.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem77.ImageOptions.LargeImage")));
            this.barButtonItem77.Name = "barButtonItem77";
            this.barButtonItem77.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem77_ItemClick_1);
            // 
            // barButtonItem118
            // 
            this.barButtonItem118.Caption = "Anulação de Documentos";
            this.barButtonItem118.Id = 541;
            this.barButtonItem118.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem118.ImageOptions.Image")));
            this.barButtonItem118.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem118.ImageOptions.LargeImage")));
            this.barButtonItem118.Name = "barButtonItem118";
            this.barButtonItem118.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem118_ItemClick);
            // 
            // barButtonItem119
            // 
            this.barButtonItem119.Caption = "Operações Gerais";
            this.barButtonItem119.Id = 542;
            this.barButtonItem119.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem119.ImageOptions.Image")));
            this.barButtonItem119.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem119.ImageOptions.LargeImage")));
            this.barButtonItem119.Name = "barButtonItem119";
            this.barButtonItem119.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem119_ItemClick);
            // 
            // barButtonItem120
            // 
            this.barButtonItem120.Caption = "Anulação de Documentos";
            this.barButtonItem120.Id = 543;
            this.barButtonItem120.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem120.ImageOptions.Image")));
            this.barButtonItem120.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem120.ImageOptions.LargeImage")));
            this.barButtonItem120.Name = "barButtonItem120";
            this.barButtonItem120.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem120_ItemClick);
            // 
            // barButtonItem121
            // 
            this.barButtonItem121.Caption = "Outras Operações";
            this.barButtonItem121.Id = 544;
            this.barButtonItem121.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem121.ImageOptions.Image")));
            this.barButtonItem121.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem121.ImageOptions.LargeImage")));
            this.barButtonItem121.Name = "barButtonItem121";
            this.barButtonItem121.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem121_ItemClick);
            // 
            // barButtonItem122
            // 
            this.barButtonItem122.Caption = "Operações Gerais";
            this.barButtonItem122.Id = 545;
            this.barButtonItem122.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem122.ImageOptions.Image")));
            this.barButtonItem122.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem122.ImageOptions.LargeImage")));
            this.barButtonItem122.Name = "barButtonItem122";
            this.barButtonItem122.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem122_ItemClick);
            // 
            // barButtonItem123
            // 
            this.barButtonItem123.Caption = "Meu Turno (Caixa)";
            this.barButtonItem123.Id = 546;
            this.barButtonItem123.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem123.ImageOptions.Image")));
            this.barButtonItem123.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem123.ImageOptions.LargeImage")));
            this.barButtonItem123.Name = "barButtonItem123";
            this.barButtonItem123.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem123_ItemClick);
            // 
            // barButtonItem124
            // 
            this.barButtonItem124.Caption = "Confirmar Turno (Caixa)";
            this.barButtonItem124.Id = 547;
            this.barButtonItem124.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem124.ImageOptions.Image")));
            this.barButtonItem124.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem124.ImageOptions.LargeImage")));
            this.barButtonItem124.Name = "barButtonItem124";
            this.barButtonItem124.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem124_ItemClick);
            // 
            // barButtonItem125
            // 
            this.barButtonItem125.Caption = "Dashbord(Gáficos)";
            this.barButtonItem125.Id = 548;
            this.barButtonItem125.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem125.ImageOptions.Image")));
            this.barButtonItem125.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem125.ImageOptions.LargeImage")));
            this.barButtonItem125.Name = "barButtonItem125";
            this.barButtonItem125.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem125_ItemClick);
            // 
            // barButtonItem126
            // 
            this.barButtonItem126.Caption = "Dashbord(Gáficos)";
            this.barButtonItem126.Id = 549;
            this.barButtonItem126.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem126.ImageOptions.Image")));
            this.barButtonItem126.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem126.ImageOptions.LargeImage")));
            this.barButtonItem126.Name = "barButtonItem126";
            this.barButtonItem126.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem126_ItemClick);
            // 
            // barButtonItem127
            // 
            this.barButtonItem127.Caption = "Factura Recibo (Manual)";
            this.barButtonItem127.Id = 550;
            this.barButtonItem127.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem127.ImageOptions.Image")));
            this.barButtonItem127.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem127.ImageOptions.LargeImage")));
            this.barButtonItem127.Name = "barButtonItem127";
            this.barButtonItem127.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem127.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem127_ItemClick);
            // 
            // barButtonItem128
            // 
            this.barButtonItem128.Caption = "Outras Operações";
            this.barButtonItem128.Id = 551;
            this.barButtonItem128.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem128.ImageOptions.Image")));
            this.barButtonItem128.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem128.ImageOptions.LargeImage")));
            this.barButtonItem128.Name = "barButtonItem128";
            this.barButtonItem128.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem128_ItemClick);
            // 
            // barButtonItem129
            // 
            this.barButtonItem129.Caption = "Operações Gerais";
            this.barButtonItem129.Id = 552;
            this.barButtonItem129.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem129.ImageOptions.Image")));
            this.barButtonItem129.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem129.ImageOptions.LargeImage")));
            this.barButtonItem129.Name = "barButtonItem129";
            this.barButtonItem129.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem129_ItemClick);
            // 
            // barButtonItem130
            // 
            this.barButtonItem130.Caption = "Meu Turno (Caixa)";
            this.barButtonItem130.Id = 553;
            this.barButtonItem130.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem130.ImageOptions.Image")));
            this.barButtonItem130.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem130.ImageOptions.LargeImage")));
            this.barButtonItem130.Name = "barButtonItem130";
            this.barButtonItem130.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem130_ItemClick);
            // 
            // barButtonItem131
            // 
            this.barButtonItem131.Caption = "Confirmar Turno (Caixa)";
            this.barButtonItem131.Id = 554;
            this.barButtonItem131.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem131.ImageOptions.Image")));
            this.barButtonItem131.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem131.ImageOptions.LargeImage")));
            this.barButtonItem131.Name = "barButtonItem131";
            this.barButtonItem131.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem131_ItemClick);
            // 
            // barButtonItem132
            // 
            this.barButtonItem132.Caption = "Dashbord(Gáficos)";
            this.barButtonItem132.Id = 555;
            this.barButtonItem132.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem132.ImageOptions.Image")));
            this.barButtonItem132.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem132.ImageOptions.LargeImage")));
            this.barButtonItem132.Name = "barButtonItem132";
            this.barButtonItem132.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem132_ItemClick);
            // 
            // barButtonItem133
            // 
            this.barButtonItem133.Caption = "Factura Recibo (Manual)";
            this.barButtonItem133.Id = 557;
            this.barButtonItem133.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem133.ImageOptions.Image")));
            this.barButtonItem133.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem133.ImageOptions.LargeImage")));
            this.barButtonItem133.Name = "barButtonItem133";
            this.barButtonItem133.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem133.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem133_ItemClick);
            // 
            // barButtonItem134
            // 
            this.barButtonItem134.Caption = "Anulação de Documentos";
            this.barButtonItem134.Id = 558;
            this.barButtonItem134.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem134.ImageOptions.Image")));
            this.barButtonItem134.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem134.ImageOptions.LargeImage")));
            this.barButtonItem134.Name = "barButtonItem134";
            this.barButtonItem134.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem134_ItemClick);
            // 
            // barButtonItem135
            // 
            this.barButtonItem135.Caption = "Outras Operações";
            this.barButtonItem135.Id = 559;
            this.barButtonItem135.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem135.ImageOptions.Image")));
            this.barButtonItem135.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem135.ImageOptions.LargeImage")));
            this.barButtonItem135.Name = "barButtonItem135";
            this.barButtonItem135.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem135_ItemClick);
            // 
            // barButtonItem136
            // 
            this.barButtonItem136.Caption = "Operações Gerais";
            this.barButtonItem136.Id = 560;
            this.barButtonItem136.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem136.ImageOptions.Image")));
            this.barButtonItem136.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem136.ImageOptions.LargeImage")));
            this.barButtonItem136.Name = "barButtonItem136";
            this.barButtonItem136.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem136_ItemClick);
            // 
            // barButtonItem137
            // 
            this.barButtonItem137.Caption = "Meu Turno (Caixa)";
            this.barButtonItem137.Id = 561;
            this.barButtonItem137.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem137.ImageOptions.Image")));
            this.barButtonItem137.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem137.ImageOptions.LargeImage")));
            this.barButtonItem137.Name = "barButtonItem137";
            this.barButtonItem137.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem137_ItemClick);
            // 
            // barButtonItem138
            // 
            this.barButtonItem138.Caption = "Confirmar Turno (Caixa)";
            this.barButtonItem138.Id = 562;
            this.barButtonItem138.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem138.ImageOptions.Image")));
            this.barButtonItem138.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem138.ImageOptions.LargeImage")));
            this.barButtonItem138.Name = "barButtonItem138";
            this.barButtonItem138.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem138_ItemClick);
            // 
            // barButtonItem139
            // 
            this.barButtonItem139.Caption = "Dashbord(Gráficos)";
            this.barButtonItem139.Id = 563;
            this.barButtonItem139.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem139.ImageOptions.Image")));
            this.barButtonItem139.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem139.ImageOptions.LargeImage")));
        }
    }
}
