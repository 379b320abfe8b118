using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using DevComponents.DotNetBar;
using System.IO.Ports;
using System.Windows;
using System.Data.SqlClient;
using FE;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using DevExpress.Utils;

namespace Brariro
{
    public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.barButtonItem180.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem180.ImageOptions.LargeImage")));
            this.barButtonItem180.Name = "barButtonItem180";
            this.barButtonItem180.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem38_ItemClick);
            // 
            // barButtonItem181
            // 
            this.barButtonItem181.Caption = "Entrada em Stock";
            this.barButtonItem181.Id = 652;
            this.barButtonItem181.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem181.ImageOptions.Image")));
            this.barButtonItem181.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem181.ImageOptions.LargeImage")));
            this.barButtonItem181.Name = "barButtonItem181";
            this.barButtonItem181.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem41_ItemClick);
            // 
            // barButtonItem182
            // 
            this.barButtonItem182.Caption = "Factura Recibo";
            this.barButtonItem182.Id = 653;
            this.barButtonItem182.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem182.ImageOptions.Image")));
            this.barButtonItem182.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem182.ImageOptions.LargeImage")));
            this.barButtonItem182.Name = "barButtonItem182";
            this.barButtonItem182.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFaturaRecibo_ItemClick);
            // 
            // barButtonItem183
            // 
            this.barButtonItem183.Caption = "Operações Gerais";
            this.barButtonItem183.Id = 654;
            this.barButtonItem183.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem183.ImageOptions.Image")));
            this.barButtonItem183.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem183.ImageOptions.LargeImage")));
            this.barButtonItem183.Name = "barButtonItem183";
            this.barButtonItem183.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // btnPortais
            // 
            this.btnPortais.Caption = "Portais Online";
            this.btnPortais.Id = 655;
            this.btnPortais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPortais.ImageOptions.Image")));
            this.btnPortais.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPortais.ImageOptions.LargeImage")));
            this.btnPortais.Name = "btnPortais";
            this.btnPortais.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPortais_ItemClick);
            // 
            // lbl_versao
            // 
            this.lbl_versao.Caption = "barStaticItem2";
            this.lbl_versao.Id = 656;
            this.lbl_versao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_versao.ImageOptions.Image")));
            this.lbl_versao.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("lbl_versao.ImageOptions.LargeImage")));
            this.lbl_versao.Name = "lbl_versao";
            this.lbl_versao.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnMapaIva
            // 
            this.btnMapaIva.Caption = "Mapa de Imposto";
            this.btnMapaIva.Id = 658;
            this.btnMapaIva.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMapaIva.ImageOptions.Image")));
            this.btnMapaIva.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnMapaIva.ImageOptions.LargeImage")));
            this.btnMapaIva.Name = "btnMapaIva";
            this.btnMapaIva.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnMapaIva.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMapaIva_ItemClick);
            // 
            // btnivaestado
            // 
            this.btnivaestado.Caption = "IVA Documentos";
            this.btnivaestado.Id = 659;
            this.btnivaestado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnivaestado.ImageOptions.Image")));
            this.btnivaestado.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnivaestado.ImageOptions.LargeImage")));
            this.btnivaestado.Name = "btnivaestado";
            this.btnivaestado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnivaestado_ItemClick);
            // 
            // btnabertura
            // 
            this.btnabertura.Caption = "Abertura do Exercício";
            this.btnabertura.Id = 661;
            this.btnabertura.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnabertura.ImageOptions.Image")));
            this.btnabertura.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnabertura.ImageOptions.LargeImage")));
            this.btnabertura.Name = "btnabertura";
            this.btnabertura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnabertura_ItemClick);
            // 
            // barButtonItem186
            // 
            this.barButtonItem186.Caption = "Abertura Ano Seguinte";
            this.barButtonItem186.Id = 662;
            this.barButtonItem186.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem186.ImageOptions.Image")));
            this.barButtonItem186.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem186.ImageOptions.LargeImage")));
            this.barButtonItem186.Name = "barButtonItem186";
            this.barButtonItem186.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem186_ItemClick);
            // 
            // btnDepositoCB
            // 
            this.btnDepositoCB.Caption = "Entrada de Valor Caixa/Banco";
            this.btnDepositoCB.Id = 664;
            this.btnDepositoCB.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDepositoCB.ImageOptions.Image")));
            this.btnDepositoCB.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDepositoCB.ImageOptions.LargeImage")));
            this.btnDepositoCB.Name = "btnDepositoCB";
            this.btnDepositoCB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDepositoCB_ItemClick);
            // 
            // btnanoexercico
            // 
            this.btnanoexercico.Caption = "Período Contabilistico";
            this.btnanoexercico.Id = 665;
            this.btnanoexercico.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnanoexercico.ImageOptions.Image")));
            this.btnanoexercico.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnanoexercico.ImageOptions.LargeImage")));
            this.btnanoexercico.Name = "btnanoexercico";
            this.btnanoexercico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnanoexercico_ItemClick);
            // 
            // btnpacote
            // 
            this.btnpacote.Caption = "Solicitar Licença Galsaren";
            this.btnpacote.Id = 666;
            this.btnpacote.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnpacote.ImageOptions.Image")));
            this.btnpacote.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnpacote.ImageOptions.LargeImage")));
            this.btnpacote.Name = "btnpacote";
            this.btnpacote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnpacote_ItemClick);
            // 
            // btnvendasaft
            // 
            this.btnvendasaft.Caption = "Importação Via (SAFT)";
            this.btnvendasaft.Id = 667;
            this.btnvendasaft.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnvendasaft.ImageOptions.Image")));
            this.btnvendasaft.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnvendasaft.ImageOptions.LargeImage")));
            this.btnvendasaft.Name = "btnvendasaft";
            this.btnvendasaft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnvendasaft_ItemClick);
            // 
            // btnpagamentos
            // 
            this.btnpagamentos.Caption = "Receber Pagamentos";
            this.btnpagamentos.Id = 668;
            this.btnpagamentos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnpagamentos.ImageOptions.Image")));
            this.btnpagamentos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnpagamentos.ImageOptions.LargeImage")));
            this.btnpagamentos.Name = "btnpagamentos";
            this.btnpagamentos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnpagamentos_ItemClick);
            // 
            // btndivida
            // 
            this.btndivida.Caption = "Pagamento de Facturas";
            this.btndivida.Id = 670;
            this.btndivida.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btndivida.ImageOptions.Image")));
            this.btndivida.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btndivida.ImageOptions.LargeImage")));
            this.btndivida.Name = "btndivida";
            this.btndivida.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndivida_ItemClick);
            // 
            // btnExtratoMovimento
            // 
            this.btnExtratoMovimento.Caption = "Lançamento de Extrato";
            this.btnExtratoMovimento.Id = 672;
            this.btnExtratoMovimento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExtratoMovimento.ImageOptions.Image")));
            this.btnExtratoMovimento.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnExtratoMovimento.ImageOptions.LargeImage")));
            this.btnExtratoMovimento.Name = "btnExtratoMovimento";
            this.btnExtratoMovimento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExtratoMovimento_ItemClick);
            // 
            // skinDropDownButtonItem1
            // 
            this.skinDropDownButtonItem1.Id = 673;
            this.skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
            this.skinDropDownButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.skinDropDownButtonItem1_ItemClick);
            // 
            // barButtonItem188
            // 
            this.barButtonItem188.Caption = "Mapa de Fornecedor";
            this.barButtonItem188.Id = 674;
            this.barButtonItem188.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem188.ImageOptions.Image")));
            this.barButtonItem188.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem188.ImageOptions.LargeImage")));
            this.barButtonItem188.Name = "barButtonItem188";
            this.barButtonItem188.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem188_ItemClick);
            // 
            // skinRibbonGalleryBarItem1
            // 
            this.skinRibbonGalleryBarItem1.Caption = "skinRibbonGalleryBarItem1";
            this.skinRibbonGalleryBarItem1.Id = 676;
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            // 
            // skinPaletteRibbonGalleryBarItem1
            // 
            this.skinPaletteRibbonGalleryBarItem1.Caption = "skinPaletteRibbonGalleryBarItem1";
            this.skinPaletteRibbonGalleryBarItem1.Id = 677;
            this.skinPaletteRibbonGalleryBarItem1.Name = "skinPaletteRibbonGalleryBarItem1";
            // 
            // barButtonItem189
            // 
            this.barButtonItem189.Caption = "Solicitar Exames Externos";
            this.barButtonItem189.Id = 678;
            this.barButtonItem189.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem189.ImageOptions.Image")));
            this.barButtonItem189.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem189.ImageOptions.LargeImage")));
            this.barButtonItem189.Name = "barButtonItem189";
            this.barButtonItem189.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem189_ItemClick);
            // 
            // btnConfigBiometrico
            // 
            this.btnConfigBiometrico.Caption = "Configuração do Biomentrico";
            this.btnConfigBiometrico.Id = 679;
            this.btnConfigBiometrico.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfigBiometrico.ImageOptions.Image")));
            this.btnConfigBiometrico.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConfigBiometrico.ImageOptions.LargeImage")));
            this.btnConfigBiometrico.Name = "btnConfigBiometrico";
            this.btnConfigBiometrico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfigBiometrico_ItemClick);
            // 
            // barSubItem34
            // 
            this.barSubItem34.Caption = "Cartão de Cliente";
            this.barSubItem34.Id = 680;
            this.barSubItem34.ImageOptions.Image = global::Brariro.Properties.Resources.contact_16x16;
            this.barSubItem34.ImageOptions.LargeImage = global::Brariro.Properties.Resources.contact_32x32;
            this.barSubItem34.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem86),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCartaoConsumoComercial)});
            this.barSubItem34.Name = "barSubItem34";
            // 
            // barButtonItem190
            // 
            this.barButtonItem190.Caption = "Cartão Cliente";
            this.barButtonItem190.Id = 681;
            this.barButtonItem190.Name = "barButtonItem190";
            this.barButtonItem190.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem190_ItemClick);
            // 
            // barButtonItem191
            // 
            this.barButtonItem191.Caption = "Cartão de Consumo";
            this.barButtonItem191.Id = 682;
            this.barButtonItem191.Name = "barButtonItem191";
            this.barButtonItem191.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCartaoConsumo_ItemClick);
            // 
            // barSubItem42
            // 
            this.barSubItem42.Caption = "Outras Operações";
            this.barSubItem42.Id = 683;
            this.barSubItem42.ImageOptions.Image = global::Brariro.Properties.Resources.groupfieldcollection_16x16;
            this.barSubItem42.ImageOptions.LargeImage = global::Brariro.Properties.Resources.groupfieldcollection_32x32;
            this.barSubItem42.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNotificar),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOperacoesPendentesComercial),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFG),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnfacturaFRManual),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFTmanual),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnnotadebito),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGuiaRemessaComercial)});
            this.barSubItem42.Name = "barSubItem42";
            // 
            // barButtonItem192
            // 
            this.barButtonItem192.Caption = "Factura Recibo (Manual)";
            this.barButtonItem192.Id = 684;
            this.barButtonItem192.ImageOptions.SvgImage = global::Brariro.Properties.Resources.buynow;
            this.barButtonItem192.Name = "barButtonItem192";
            this.barButtonItem192.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem192_ItemClick);
            // 
            // barButtonItem193
            // 
            this.barButtonItem193.Caption = "Factura (Manual)";
            this.barButtonItem193.Id = 685;
            this.barButtonItem193.ImageOptions.SvgImage = global::Brariro.Properties.Resources.bo_quote;
            this.barButtonItem193.Name = "barButtonItem193";
            this.barButtonItem193.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem193_ItemClick);
            // 
            // barButtonItem194
            // 
            this.barButtonItem194.Caption = "Encomenda Fornecedor";
            this.barButtonItem194.Id = 687;
            this.barButtonItem194.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem194.ImageOptions.Image")));
            this.barButtonItem194.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem194.ImageOptions.LargeImage")));
            this.barButtonItem194.Name = "barButtonItem194";
            this.barButtonItem194.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem194_ItemClick);
            // 
            // btnContaSeguradora
            // 
            this.btnContaSeguradora.Caption = "Conta Corrente Seguradora";
            this.btnContaSeguradora.Id = 690;
            this.btnContaSeguradora.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnContaSeguradora.ImageOptions.Image")));
            this.btnContaSeguradora.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnContaSeguradora.ImageOptions.LargeImage")));
            this.btnContaSeguradora.Name = "btnContaSeguradora";
            this.btnContaSeguradora.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContaSeguradora_ItemClick);
            // 
            // btnArArmazem
            // 
            this.btnArArmazem.Caption = "Armazem";
            this.btnArArmazem.Id = 691;
            this.btnArArmazem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnArArmazem.ImageOptions.Image")));
            this.btnArArmazem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnArArmazem.ImageOptions.LargeImage")));
            this.btnArArmazem.Name = "btnArArmazem";
            this.btnArArmazem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArArmazem_ItemClick);
            // 
            // barButtonItem195
            // 
            this.barButtonItem195.Caption = "IVA Produtos";
            this.barButtonItem195.Id = 694;
            this.barButtonItem195.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem195.ImageOptions.Image")));
            this.barButtonItem195.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem195.ImageOptions.LargeImage")));
            this.barButtonItem195.Name = "barButtonItem195";
            this.barButtonItem195.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem195_ItemClick);
            // 
            // barButtonItem196
            // 
            this.barButtonItem196.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem196.Id = 695;
            this.barButtonItem196.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem196.ImageOptions.Image")));
            this.barButtonItem196.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem196.ImageOptions.LargeImage")));
            this.barButtonItem196.Name = "barButtonItem196";
            // 
            // barButtonItem197
            // 
            this.barButtonItem197.Caption = "Receber balancete Local";
            this.barButtonItem197.Id = 696;
            this.barButtonItem197.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem197.ImageOptions.Image")));
            this.barButtonItem197.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem197.ImageOptions.LargeImage")));
            this.barButtonItem197.Name = "barButtonItem197";
            this.barButtonItem197.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem197_ItemClick);
            // 
            // btnPromocaoEmpresa
            // 
            this.btnPromocaoEmpresa.Caption = "Promoção Empresarial";
            this.btnPromocaoEmpresa.Id = 698;
            this.btnPromocaoEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPromocaoEmpresa.ImageOptions.Image")));
            this.btnPromocaoEmpresa.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPromocaoEmpresa.ImageOptions.LargeImage")));
            this.btnPromocaoEmpresa.Name = "btnPromocaoEmpresa";
            this.btnPromocaoEmpresa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPromocaoEmpresa_ItemClick);
            // 
            // barSubItem43
            // 
            this.barSubItem43.Caption = "Modelo 1";
            this.barSubItem43.Id = 700;
            this.barSubItem43.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem43.ImageOptions.LargeImage")));
            this.barSubItem43.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem199),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmodelo)});
            this.barSubItem43.Name = "barSubItem43";
            // 
            // barButtonItem199
            // 
            this.barButtonItem199.Caption = "Empresa";
            this.barButtonItem199.Id = 702;
            this.barButtonItem199.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem199.ImageOptions.LargeImage")));
            this.barButtonItem199.Name = "barButtonItem199";
            this.barButtonItem199.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem199_ItemClick);
            // 
            // btnmodelo
            // 
            this.btnmodelo.Caption = "Modelo 1";
            this.btnmodelo.Id = 701;
            this.btnmodelo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnmodelo.ImageOptions.LargeImage")));
            this.btnmodelo.Name = "btnmodelo";
            this.btnmodelo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmodelo_ItemClick_1);
            // 
            // barButtonItem200
            // 
            this.barButtonItem200.Caption = "Importação de Dízimos";
            this.barButtonItem200.Id = 703;
            this.barButtonItem200.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem200.ImageOptions.SvgImage")));
            this.barButtonItem200.Name = "barButtonItem200";
            this.barButtonItem200.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem200_ItemClick);
            // 
            // barButtonItem201
            // 
            this.barButtonItem201.Caption = "Meu Turno (Caixa)";
            this.barButtonItem201.Id = 704;
            this.barButtonItem201.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem201.ImageOptions.LargeImage")));
            this.barButtonItem201.Name = "barButtonItem201";
            this.barButtonItem201.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem201_ItemClick);
            // 
            // barButtonItem202
            // 
            this.barButtonItem202.Caption = "Comfirmar Turno (Caixa)";
            this.barButtonItem202.Id = 705;
            this.barButtonItem202.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem202.ImageOptions.LargeImage")));
            this.barButtonItem202.Name = "barButtonItem202";
            this.barButtonItem202.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem202_ItemClick);
            // 
            // barButtonItem204
            // 
            this.barButtonItem204.Caption = "Operações Gerais";
            this.barButtonItem204.Id = 706;
            this.barButtonItem204.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem204.ImageOptions.LargeImage")));
            this.barButtonItem204.Name = "barButtonItem204";
            this.barButtonItem204.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem204_ItemClick);
            // 
            // barButtonItem206
            // 
            this.barButtonItem206.Caption = "Pagamento Referencia";
            this.barButtonItem206.Id = 708;
            this.barButtonItem206.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem206.ImageOptions.LargeImage")));
            this.barButtonItem206.Name = "barButtonItem206";
            this.barButtonItem206.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem206_ItemClick);
            // 
            // barButtonItem208
            // 
            this.barButtonItem208.Caption = "Configurar Pagamento Referencia";
            this.barButtonItem208.Id = 710;
            this.barButtonItem208.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem208.ImageOptions.LargeImage")));
            this.barButtonItem208.Name = "barButtonItem208";
            this.barButtonItem208.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem208_ItemClick);
            // 
            // btnlistaReferencia
            // 
            this.btnlistaReferencia.Caption = "Lista de Referencia de Pagamnetos";
            this.btnlistaReferencia.Id = 711;
            this.btnlistaReferencia.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnlistaReferencia.ImageOptions.LargeImage")));
            this.btnlistaReferencia.Name = "btnlistaReferencia";
            this.btnlistaReferencia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistaReferencia_ItemClick);
            // 
            // barButtonItem209
            // 
            this.barButtonItem209.Caption = "Pagamento Por Referencia (POS)";
            this.barButtonItem209.Id = 712;
            this.barButtonItem209.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem209.ImageOptions.LargeImage")));
            this.barButtonItem209.Name = "barButtonItem209";
            this.barButtonItem209.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem209_ItemClick);
            // 
            // btnPagementosFaturas
            // 
            this.btnPagementosFaturas.Caption = "Pagamentos Taxas (Faturas)";
            this.btnPagementosFaturas.Id = 714;
            this.btnPagementosFaturas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPagementosFaturas.ImageOptions.SvgImage")));
            this.btnPagementosFaturas.Name = "btnPagementosFaturas";
            this.btnPagementosFaturas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem210_ItemClick);
            // 
            // barButtonItem210
            // 
            this.barButtonItem210.Caption = "Factura Recibo";
            this.barButtonItem210.Id = 715;
            this.barButtonItem210.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem210.ImageOptions.LargeImage")));
            this.barButtonItem210.Name = "barButtonItem210";
            this.barButtonItem210.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem210_ItemClick_1);
            // 
            // barButtonItem212
            // 
            this.barButtonItem212.Id = 717;
            this.barButtonItem212.Name = "barButtonItem212";
            // 
            // barButtonItem213
            // 
            this.barButtonItem213.Caption = "Atendimento Dinámico";
            this.barButtonItem213.Id = 718;
            this.barButtonItem213.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem213.ImageOptions.LargeImage")));
            this.barButtonItem213.Name = "barButtonItem213";
            this.barButtonItem213.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem213_ItemClick);
            // 
            // barButtonItem215
            // 
            this.barButtonItem215.Caption = "Vender Online";
            this.barButtonItem215.Id = 722;
            this.barButtonItem215.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem215.ImageOptions.LargeImage")));
            this.barButtonItem215.Name = "barButtonItem215";
            this.barButtonItem215.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem215_ItemClick);
            // 
            // barButtonItem216
            // 
            this.barButtonItem216.Caption = "Ver Fornecedores Online";
            this.barButtonItem216.Id = 723;
            this.barButtonItem216.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem216.ImageOptions.LargeImage")));
            this.barButtonItem216.Name = "barButtonItem216";
            this.barButtonItem216.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem216_ItemClick);
            // 
            // barButtonItem217
            // 
            this.barButtonItem217.Caption = "Ver Encomendas Online";
            this.barButtonItem217.Id = 724;
            this.barButtonItem217.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem217.ImageOptions.LargeImage")));
            this.barButtonItem217.Name = "barButtonItem217";
            this.barButtonItem217.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem217_ItemClick);
            // 
            // barButtonItem218
            // 
            this.barButtonItem218.Caption = "Entrada Encomenda";
            this.barButtonItem218.Id = 725;
            this.barButtonItem218.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem218.ImageOptions.LargeImage")));
            this.barButtonItem218.Name = "barButtonItem218";
            this.barButtonItem218.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem218_ItemClick);
            // 
            // barSubItem44
            // 
            this.barSubItem44.Caption = "Relatórios";
            this.barSubItem44.Id = 727;
            this.barSubItem44.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem44.ImageOptions.LargeImage")));
            this.barSubItem44.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnapuramento),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem238),
            new DevExpress.XtraBars.LinkPersistInfo(this.btndemostracao),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnactivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnextrato),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnbalancete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDRFluxo)});
            this.barSubItem44.Name = "barSubItem44";
            // 
            // barButtonItem238
            // 
            this.barButtonItem238.Caption = "Apuramento do Iva";
            this.barButtonItem238.Id = 763;
            this.barButtonItem238.Name = "barButtonItem238";
            this.barButtonItem238.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem238_ItemClick);
            // 
            // barButtonItem219
            // 
            this.barButtonItem219.Caption = "Sobre o Projecto";
            this.barButtonItem219.Id = 728;
            this.barButtonItem219.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem219.ImageOptions.LargeImage")));
            this.barButtonItem219.Name = "barButtonItem219";
            this.barButtonItem219.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem219_ItemClick_1);
            // 
            // barSubItem45
            // 
            this.barSubItem45.Caption = "Ajuda";
            this.barSubItem45.Id = 730;
            this.barSubItem45.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem45.ImageOptions.LargeImage")));
            this.barSubItem45.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem219),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem220),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem221)});
            this.barSubItem45.Name = "barSubItem45";
            // 
            // barButtonItem220
            // 
            this.barButtonItem220.Caption = "Manual online do Utilizador";
            this.barButtonItem220.Id = 731;
            this.barButtonItem220.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem220.ImageOptions.LargeImage")));
            this.barButtonItem220.Name = "barButtonItem220";
            this.barButtonItem220.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem220_ItemClick);
            // 
            // barButtonItem221
            // 
            this.barButtonItem221.Caption = "Manual Offline";
            this.barButtonItem221.Id = 732;
            this.barButtonItem221.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem221.ImageOptions.LargeImage")));
            this.barButtonItem221.Name = "barButtonItem221";
            this.barButtonItem221.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem221_ItemClick);
            // 
            // barSubItem46
            // 
            this.barSubItem46.Caption = "Envio de SMS";
            this.barSubItem46.Id = 733;
            this.barSubItem46.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem46.ImageOptions.LargeImage")));
            this.barSubItem46.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfiguracoes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSms),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDestinatrioSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem208),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaldo)});
            this.barSubItem46.Name = "barSubItem46";
            // 
            // btnIEC
            // 
            this.btnIEC.Caption = "Imposto Especial de Consumo";
            this.btnIEC.Id = 734;
            this.btnIEC.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIEC.ImageOptions.LargeImage")));
            this.btnIEC.Name = "btnIEC";
            this.btnIEC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIEC_ItemClick);
            // 
            // btnIECRL
            // 
            this.btnIECRL.Caption = "Estatistica IEC";
            this.btnIECRL.Id = 735;
            this.btnIECRL.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIECRL.ImageOptions.LargeImage")));
            this.btnIECRL.Name = "btnIECRL";
            this.btnIECRL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIECRL_ItemClick);
            // 
            // barSubItem47
            // 
            this.barSubItem47.Caption = "Impostos";
            this.barSubItem47.Id = 737;
            this.barSubItem47.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem47.ImageOptions.Image")));
            this.barSubItem47.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem47.ImageOptions.LargeImage")));
            this.barSubItem47.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIECRL),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem195),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnivaestado),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIEC),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem188),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMapaIva)});
            this.barSubItem47.Name = "barSubItem47";
            // 
            // barSubItem48
            // 
            this.barSubItem48.Caption = "Outros Movimentos";
            this.barSubItem48.Id = 738;
            this.barSubItem48.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem48.ImageOptions.LargeImage")));
            this.barSubItem48.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMovimentarConta),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMovimentarCaixa),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem52)});
            this.barSubItem48.Name = "barSubItem48";
            // 
            // barSubItem49
            // 
            this.barSubItem49.Caption = "Pagamentos Saídas";
            this.barSubItem49.Id = 739;
            this.barSubItem49.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem49.ImageOptions.LargeImage")));
            this.barSubItem49.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnApagar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem57)});
            this.barSubItem49.Name = "barSubItem49";
            // 
            // barSubItem50
            // 
            this.barSubItem50.Caption = "Recebimentos Entradas";
            this.barSubItem50.Id = 740;
            this.barSubItem50.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem50.ImageOptions.LargeImage")));
            this.barSubItem50.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAReceber),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDepositoCB),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem58)});
            this.barSubItem50.Name = "barSubItem50";
            // 
            // barButtonItem226
            // 
            this.barButtonItem226.Caption = "Nota de Débito";
            this.barButtonItem226.Id = 745;
            this.barButtonItem226.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem226.ImageOptions.SvgImage")));
            this.barButtonItem226.Name = "barButtonItem226";
            this.barButtonItem226.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem226_ItemClick);
            // 
            // barButtonItem227
            // 
            this.barButtonItem227.Caption = "barButtonItem227";
            this.barButtonItem227.Id = 747;
            this.barButtonItem227.Name = "barButtonItem227";
            // 
            // barCheckItem2
            // 
            this.barCheckItem2.Caption = "barCheckItem2";
            this.barCheckItem2.Id = 749;
            this.barCheckItem2.Name = "barCheckItem2";
            // 
            // barButtonItem230
            // 
            this.barButtonItem230.Caption = "AGT Factura Electronica";
            this.barButtonItem230.Id = 751;
            this.barButtonItem230.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem230.ImageOptions.LargeImage")));
            this.barButtonItem230.Name = "barButtonItem230";
            this.barButtonItem230.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem230_ItemClick);
            // 
            // btnDashFilhais
            // 
            this.btnDashFilhais.Caption = "Dashboard";
            this.btnDashFilhais.Id = 752;
            this.btnDashFilhais.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDashFilhais.ImageOptions.LargeImage")));
            this.btnDashFilhais.Name = "btnDashFilhais";
            this.btnDashFilhais.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDashFilhais_ItemClick);
            // 
            // barButtonItem231
            // 
            this.barButtonItem231.Caption = "Grafico de Factura Electronica";
            this.barButtonItem231.Id = 753;
            this.barButtonItem231.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem231.ImageOptions.LargeImage")));
            this.barButtonItem231.Name = "barButtonItem231";
            this.barButtonItem231.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem231_ItemClick);
            // 
            // barButtonItem232
            // 
            this.barButtonItem232.Caption = "Enviar na Cloud";
            this.barButtonItem232.Id = 754;
            this.barButtonItem232.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem232.ImageOptions.LargeImage")));
            this.barButtonItem232.Name = "barButtonItem232";
            this.barButtonItem232.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem232_ItemClick);
            // 
            // barButtonItem233
            // 
            this.barButtonItem233.Caption = "Criar Empresas";
            this.barButtonItem233.Id = 755;
            this.barButtonItem233.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem233.ImageOptions.LargeImage")));
            this.barButtonItem233.Name = "barButtonItem233";
            this.barButtonItem233.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem233_ItemClick);
            // 
            // barButtonItem234
            // 
            this.barButtonItem234.Caption = "Taxa de Imobilizado";
            this.barButtonItem234.Id = 757;
            this.barButtonItem234.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem234.ImageOptions.LargeImage")));
            this.barButtonItem234.Name = "barButtonItem234";
            this.barButtonItem234.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem234_ItemClick);
            // 
            // btnBens
            // 
            this.btnBens.Caption = "Bens";
            this.btnBens.Id = 758;
            this.btnBens.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnBens.ImageOptions.LargeImage")));
            this.btnBens.Name = "btnBens";
            this.btnBens.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBens_ItemClick);
            // 
            // barButtonItem236
            // 
            this.barButtonItem236.Caption = "Map de Amortização";
            this.barButtonItem236.Id = 760;
            this.barButtonItem236.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem236.ImageOptions.LargeImage")));
            this.barButtonItem236.Name = "barButtonItem236";
            this.barButtonItem236.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem236_ItemClick);
            // 
            // btnsaftcontabilidade
            // 
            this.btnsaftcontabilidade.Caption = "SAFT-C";
            this.btnsaftcontabilidade.Id = 761;
            this.btnsaftcontabilidade.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsaftcontabilidade.ImageOptions.LargeImage")));
            this.btnsaftcontabilidade.Name = "btnsaftcontabilidade";
            this.btnsaftcontabilidade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsaftcontabilidade_ItemClick);
            // 
            // barButtonItem237
            // 
            this.barButtonItem237.Caption = "SAFT-INVENTÁRIO";
            this.barButtonItem237.Id = 762;
            this.barButtonItem237.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem237.ImageOptions.SvgImage")));
            this.barButtonItem237.Name = "barButtonItem237";
            this.barButtonItem237.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem237_ItemClick);
            // 
            // btnProdutosImobilizados
            // 
            this.btnProdutosImobilizados.Caption = "Produtos Imobilizados";
            this.btnProdutosImobilizados.Id = 765;
            this.btnProdutosImobilizados.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProdutosImobilizados.ImageOptions.LargeImage")));
            this.btnProdutosImobilizados.Name = "btnProdutosImobilizados";
            this.btnProdutosImobilizados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProdutosImobilizados_ItemClick);
            // 
            // btnCompraImobilizado
            // 
            this.btnCompraImobilizado.Caption = "Compra de Imobilizado";
            this.btnCompraImobilizado.Id = 766;
            this.btnCompraImobilizado.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCompraImobilizado.ImageOptions.LargeImage")));
            this.btnCompraImobilizado.Name = "btnCompraImobilizado";
            this.btnCompraImobilizado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCompraImobilizado_ItemClick);
            // 
            // MoComercial
            // 
            this.MoComercial.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup48,
            this.ribbonPageGroup6,
            this.rbpModoFacil});
            this.MoComercial.Name = "MoComercial";
            this.MoComercial.Text = "Módulo Facturação";
            this.MoComercial.Visible = false;
            // 
            // ribbonPageGroup5
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem213);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnFaturaReciboComercial);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnPOSTouchComercial);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnFacturaComercial);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnProformaComercial);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnOrcamentoComercial);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnNotaCerdito);
            this.ribbonPageGroup5.ItemLinks.Add(this.btngrafico);
            this.ribbonPageGroup5.ItemLinks.Add(this.barSubItem34);
            this.ribbonPageGroup5.ItemLinks.Add(this.barSubItem42);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "facturação ou Documentos Equivalentes";
            // 
            // ribbonPageGroup48
            // 
            this.ribbonPageGroup48.ItemLinks.Add(this.barButtonItem215);
            this.ribbonPageGroup48.ItemLinks.Add(this.barButtonItem216);
            this.ribbonPageGroup48.ItemLinks.Add(this.barButtonItem217);
            this.ribbonPageGroup48.ItemLinks.Add(this.barButtonItem218);
            this.ribbonPageGroup48.ItemLinks.Add(this.barButtonItem176);
            this.ribbonPageGroup48.ItemLinks.Add(this.btnmarketplace);
            this.ribbonPageGroup48.Name = "ribbonPageGroup48";
            this.ribbonPageGroup48.Text = "Venda Online no loja-online.example";
            this.ribbonPageGroup48.Visible = false;
            // 
            // ribbonPageGroup6
            this.ribbonPageGroup6.ItemLinks.Add(this.btnClientesComercial);
        }
    }
}
