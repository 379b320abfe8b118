using BLL;
using BLL.Autenticacao;
using BLL.cdgAGT;
using BLL.Info;
using BLL.TecnologiaComunicacao.GuardarDocumento;
using DAL;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ToastNotifications;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraSpreadsheet.Utils;
using Keyboard;
using MODEL;
using MODEL.Cambio;
using MODEL.Vendas;
using Brariro.IntegracaoAGT;
using Brariro.Properties;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Media;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Web;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SelectionMode = System.Windows.Forms.SelectionMode;

namespace Brariro
{
    public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Links buttons into ribbon groups in display order; an Add with true starts a new
        /// separated block. Module pages and several groups start hidden, so anything that shows
        /// them must run after this.
        /// </summary>
        private void InitializeComponentPart11()
        {
            this.ribbonPageGroup6.ItemLinks.Add(this.btnArmazemComercial, true);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnRelactoriosComerciall);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnMeuTurno);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnConfirmarTurno);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnConfigComercial);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Outros Cadastros, Relatórios e Tesouraria";
            // 
            // rbpModoFacil
            // 
            this.rbpModoFacil.ItemLinks.Add(this.barButtonItem180);
            this.rbpModoFacil.ItemLinks.Add(this.barButtonItem181);
            this.rbpModoFacil.ItemLinks.Add(this.barButtonItem182);
            this.rbpModoFacil.ItemLinks.Add(this.barButtonItem183);
            this.rbpModoFacil.Name = "rbpModoFacil";
            this.rbpModoFacil.Text = "Modo Fácil";
            this.rbpModoFacil.Visible = false;
            // 
            // MoRestaurante
            // 
            this.MoRestaurante.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup32,
            this.ribbonPageGroup33});
            this.MoRestaurante.Name = "MoRestaurante";
            this.MoRestaurante.Text = "Módulo Restaurante";
            this.MoRestaurante.Visible = false;
            // 
            // ribbonPageGroup32
            // 
            this.ribbonPageGroup32.ItemLinks.Add(this.barButtonItem119);
            this.ribbonPageGroup32.ItemLinks.Add(this.btnPOSNORMAL);
            this.ribbonPageGroup32.ItemLinks.Add(this.btnPOS2);
            this.ribbonPageGroup32.ItemLinks.Add(this.btnPOSRestauranteVeloz);
            this.ribbonPageGroup32.ItemLinks.Add(this.barButtonItem118);
            this.ribbonPageGroup32.ItemLinks.Add(this.btnporfoma);
            this.ribbonPageGroup32.ItemLinks.Add(this.btnreservamesa);
            this.ribbonPageGroup32.ItemLinks.Add(this.btnCozinha);
            this.ribbonPageGroup32.ItemLinks.Add(this.btnFRmanualRES);
            this.ribbonPageGroup32.ItemLinks.Add(this.barButtonItem12);
            this.ribbonPageGroup32.ItemLinks.Add(this.barButtonItem75);
            this.ribbonPageGroup32.ItemLinks.Add(this.barButtonItem77);
            this.ribbonPageGroup32.ItemLinks.Add(this.barButtonItem126);
            this.ribbonPageGroup32.Name = "ribbonPageGroup32";
            this.ribbonPageGroup32.Text = "facturação ou Documentos Equivalentes";
            // 
            // ribbonPageGroup33
            // 
            this.ribbonPageGroup33.ItemLinks.Add(this.btnRLT);
            this.ribbonPageGroup33.ItemLinks.Add(this.barButtonItem62);
            this.ribbonPageGroup33.ItemLinks.Add(this.barButtonItem100);
            this.ribbonPageGroup33.ItemLinks.Add(this.btnMesa);
            this.ribbonPageGroup33.ItemLinks.Add(this.btnselecioneEmpresora);
            this.ribbonPageGroup33.ItemLinks.Add(this.btnareaRest);
            this.ribbonPageGroup33.ItemLinks.Add(this.barButtonItem18);
            this.ribbonPageGroup33.ItemLinks.Add(this.btncartaorest);
            this.ribbonPageGroup33.ItemLinks.Add(this.btnconfrest);
            this.ribbonPageGroup33.Name = "ribbonPageGroup33";
            this.ribbonPageGroup33.Text = "Outros Cadastros, Relatórios e Tesouraria";
            // 
            // MoHoteleiro
            // 
            this.MoHoteleiro.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup34,
            this.ribbonPageGroup35,
            this.ribbonPageGroup72});
            this.MoHoteleiro.Name = "MoHoteleiro";
            this.MoHoteleiro.Text = "Módulo Hoteleiro";
            this.MoHoteleiro.Visible = false;
            // 
            // ribbonPageGroup34
            // 
            this.ribbonPageGroup34.ItemLinks.Add(this.barButtonItem122);
            this.ribbonPageGroup34.ItemLinks.Add(this.btnatendimentohoteleiro);
            this.ribbonPageGroup34.ItemLinks.Add(this.barButtonItem120);
            this.ribbonPageGroup34.ItemLinks.Add(this.barButtonItem127);
            this.ribbonPageGroup34.ItemLinks.Add(this.btnreserva);
            this.ribbonPageGroup34.ItemLinks.Add(this.btnorcamentohoteleiro);
            this.ribbonPageGroup34.Name = "ribbonPageGroup34";
            this.ribbonPageGroup34.Text = "facturação ou Documentos Equivalentes";
            // 
            // ribbonPageGroup35
            // 
            this.ribbonPageGroup35.ItemLinks.Add(this.btntarifa);
            this.ribbonPageGroup35.ItemLinks.Add(this.btnquarto);
            this.ribbonPageGroup35.ItemLinks.Add(this.btntipoquarto);
            this.ribbonPageGroup35.ItemLinks.Add(this.btntipocama);
            this.ribbonPageGroup35.ItemLinks.Add(this.barButtonItem20);
            this.ribbonPageGroup35.ItemLinks.Add(this.barButtonItem22);
            this.ribbonPageGroup35.ItemLinks.Add(this.btnUtilizadors);
            this.ribbonPageGroup35.ItemLinks.Add(this.barSubItem40);
            this.ribbonPageGroup35.ItemLinks.Add(this.btnCamareira);
            this.ribbonPageGroup35.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup35.ItemLinks.Add(this.barButtonItem121);
            this.ribbonPageGroup35.ItemLinks.Add(this.barButtonItem123);
            this.ribbonPageGroup35.ItemLinks.Add(this.barButtonItem124);
            this.ribbonPageGroup35.ItemLinks.Add(this.barButtonItem125);
            this.ribbonPageGroup35.Name = "ribbonPageGroup35";
            this.ribbonPageGroup35.Text = "Outros Cadastros, Relatórios e Tesouraria";
            // 
            // ribbonPageGroup72
            // 
            this.ribbonPageGroup72.ItemLinks.Add(this.btnconfigHoteleiro);
            this.ribbonPageGroup72.Name = "ribbonPageGroup72";
            this.ribbonPageGroup72.Text = "Configurações";
            // 
            // MoHospitalar
            // 
            this.MoHospitalar.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup36,
            this.ribbonPageGroup37,
            this.ribbonPageGroup38,
            this.ribbonPageGroup39,
            this.ribbonPageGroup40,
            this.ribbonPageGroup42,
            this.ribbonPageGroup41,
            this.ribbonPageGroup43});
            this.MoHospitalar.Name = "MoHospitalar";
            this.MoHospitalar.Text = "Módulo Hospitalar";
            this.MoHospitalar.Visible = false;
            // 
            // ribbonPageGroup36
            // 
            this.ribbonPageGroup36.ItemLinks.Add(this.barButtonItem129);
            this.ribbonPageGroup36.ItemLinks.Add(this.btnatendimentorecepcao);
            this.ribbonPageGroup36.ItemLinks.Add(this.btnconsultapagas);
            this.ribbonPageGroup36.ItemLinks.Add(this.btnpagamentos);
            this.ribbonPageGroup36.ItemLinks.Add(this.barButtonItem189);
            this.ribbonPageGroup36.ItemLinks.Add(this.btnContaSeguradora);
            this.ribbonPageGroup36.Name = "ribbonPageGroup36";
            this.ribbonPageGroup36.Text = "Operações Correntes";
            // 
            // ribbonPageGroup37
            // 
            this.ribbonPageGroup37.ItemLinks.Add(this.btnFRHOSPITALAR);
            this.ribbonPageGroup37.Name = "ribbonPageGroup37";
            this.ribbonPageGroup37.Text = "Laboratório";
            // 
            // ribbonPageGroup38
            // 
            this.ribbonPageGroup38.ItemLinks.Add(this.btnpreantimento);
            this.ribbonPageGroup38.ItemLinks.Add(this.btnconsultorio);
            this.ribbonPageGroup38.Name = "ribbonPageGroup38";
            this.ribbonPageGroup38.Text = "Triagem";
            // 
            // ribbonPageGroup39
            // 
            this.ribbonPageGroup39.ItemLinks.Add(this.btnresultadoExame);
            this.ribbonPageGroup39.Name = "ribbonPageGroup39";
            this.ribbonPageGroup39.Text = "Exames";
            // 
            // ribbonPageGroup40
            // 
            this.ribbonPageGroup40.ItemLinks.Add(this.btnInternamento);
            this.ribbonPageGroup40.Name = "ribbonPageGroup40";
            this.ribbonPageGroup40.Text = "Internamento";
            // 
            // ribbonPageGroup42
            // 
            this.ribbonPageGroup42.ItemLinks.Add(this.barSubItem19);
            this.ribbonPageGroup42.ItemLinks.Add(this.barSubItem10);
            this.ribbonPageGroup42.ItemLinks.Add(this.barSubItem9);
            this.ribbonPageGroup42.ItemLinks.Add(this.barSubItem11);
            this.ribbonPageGroup42.ItemLinks.Add(this.barSubItem6);
            this.ribbonPageGroup42.Name = "ribbonPageGroup42";
            this.ribbonPageGroup42.Text = "Outros Cadastros";
            // 
            // ribbonPageGroup41
            // 
            this.ribbonPageGroup41.ItemLinks.Add(this.barButtonItem38);
            this.ribbonPageGroup41.Name = "ribbonPageGroup41";
            this.ribbonPageGroup41.Text = "Relatórios";
            // 
            // ribbonPageGroup43
            // 
            this.ribbonPageGroup43.ItemLinks.Add(this.barButtonItem128);
            this.ribbonPageGroup43.ItemLinks.Add(this.barButtonItem130);
            this.ribbonPageGroup43.ItemLinks.Add(this.barButtonItem131);
            this.ribbonPageGroup43.ItemLinks.Add(this.barButtonItem132);
            this.ribbonPageGroup43.ItemLinks.Add(this.barButtonItem133);
            this.ribbonPageGroup43.ItemLinks.Add(this.barButtonItem134, true);
            this.ribbonPageGroup43.ItemLinks.Add(this.btnconfiguraHospital);
            this.ribbonPageGroup43.Name = "ribbonPageGroup43";
            this.ribbonPageGroup43.Text = "Finança, Turnos e Configurações";
            // 
            // MoRH
            // 
            this.MoRH.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup57,
            this.ribbonPageGroup44,
            this.ribbonPageGroup45,
            this.ribbonPageGroup58,
            this.ribbonPageGroup59});
            this.MoRH.Name = "MoRH";
            this.MoRH.Text = "Módulo Recursos Humanos";
            this.MoRH.Visible = false;
            // 
            // ribbonPageGroup57
            // 
            this.ribbonPageGroup57.ItemLinks.Add(this.barButtonItem80);
            this.ribbonPageGroup57.Name = "ribbonPageGroup57";
            this.ribbonPageGroup57.Text = "Portal";
            this.ribbonPageGroup57.Visible = false;
            // 
            // ribbonPageGroup44
            // 
            this.ribbonPageGroup44.ItemLinks.Add(this.barSubItem33);
            this.ribbonPageGroup44.ItemLinks.Add(this.btnProcessamento);
            this.ribbonPageGroup44.ItemLinks.Add(this.barButtonItem82);
            this.ribbonPageGroup44.ItemLinks.Add(this.btnbiolistafalta);
            this.ribbonPageGroup44.ItemLinks.Add(this.barSubItem22);
            this.ribbonPageGroup44.ItemLinks.Add(this.barSubItem35);
            this.ribbonPageGroup44.ItemLinks.Add(this.btnSaude);
            this.ribbonPageGroup44.ItemLinks.Add(this.barSubItem21);
            this.ribbonPageGroup44.ItemLinks.Add(this.barButtonItem39);
            this.ribbonPageGroup44.ItemLinks.Add(this.barButtonItem111);
            this.ribbonPageGroup44.ItemLinks.Add(this.btn_mapaRemu);
            this.ribbonPageGroup44.Name = "ribbonPageGroup44";
            this.ribbonPageGroup44.Text = "Gestão de Pessoal";
            // 
            // ribbonPageGroup45
            // 
            this.ribbonPageGroup45.ItemLinks.Add(this.barSubItem20);
            this.ribbonPageGroup45.Name = "ribbonPageGroup45";
            this.ribbonPageGroup45.Text = "Cadastros";
            // 
            // ribbonPageGroup58
            // 
            this.ribbonPageGroup58.ItemLinks.Add(this.barButtonItem41);
            this.ribbonPageGroup58.Name = "ribbonPageGroup58";
            this.ribbonPageGroup58.Text = "Relatórios";
            // 
            // ribbonPageGroup59
            // 
            this.ribbonPageGroup59.ItemLinks.Add(this.btn_irt);
            this.ribbonPageGroup59.ItemLinks.Add(this.btnConfigBiometrico);
            this.ribbonPageGroup59.ItemLinks.Add(this.btnConfiguracoesRH);
            this.ribbonPageGroup59.Name = "ribbonPageGroup59";
            this.ribbonPageGroup59.Text = "Configurações";
            // 
            // MoServico
            // 
            this.MoServico.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup23,
            this.ribbonPageGroup24,
            this.ribbonPageGroup26,
            this.ribbonPageGroup25,
            this.ribbonPageGroup46});
            this.MoServico.Name = "MoServico";
            this.MoServico.Text = "Módulo Serviços";
            this.MoServico.Visible = false;
            // 
            // ribbonPageGroup23
            // 
            this.ribbonPageGroup23.ItemLinks.Add(this.barButtonItem136);
            this.ribbonPageGroup23.ItemLinks.Add(this.barButtonItem210);
            this.ribbonPageGroup23.ItemLinks.Add(this.btnFacturaRecibo);
            this.ribbonPageGroup23.ItemLinks.Add(this.barButtonItem101);
            this.ribbonPageGroup23.ItemLinks.Add(this.btnOrcaServico);
            this.ribbonPageGroup23.ItemLinks.Add(this.FacturaServico);
            this.ribbonPageGroup23.ItemLinks.Add(this.barButtonItem226);
            this.ribbonPageGroup23.Name = "ribbonPageGroup23";
            this.ribbonPageGroup23.Text = "facturação ou Documentos Equivalentes";
            // 
            // ribbonPageGroup24
            // 
            this.ribbonPageGroup24.ItemLinks.Add(this.barButtonItem102);
            this.ribbonPageGroup24.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup24.ItemLinks.Add(this.btnpddprodserv);
            this.ribbonPageGroup24.ItemLinks.Add(this.btnservhistorico);
            this.ribbonPageGroup24.ItemLinks.Add(this.btnTercializadores);
            this.ribbonPageGroup24.Name = "ribbonPageGroup24";
            this.ribbonPageGroup24.Text = "Gestão de Serviços e Obras";
            // 
            // ribbonPageGroup26
            // 
            this.ribbonPageGroup26.ItemLinks.Add(this.btnClientes);
            this.ribbonPageGroup26.ItemLinks.Add(this.barSubItem18);
            this.ribbonPageGroup26.ItemLinks.Add(this.barSubItem16);
            this.ribbonPageGroup26.ItemLinks.Add(this.btnTiposServicos);
            this.ribbonPageGroup26.Name = "ribbonPageGroup26";
            this.ribbonPageGroup26.Text = "Outros Cadastros";
            // 
            // ribbonPageGroup25
            // 
            this.ribbonPageGroup25.ItemLinks.Add(this.barButtonItem9);
            this.ribbonPageGroup25.Name = "ribbonPageGroup25";
            this.ribbonPageGroup25.Text = "Relatório";
            // 
            // ribbonPageGroup46
            // 
            this.ribbonPageGroup46.ItemLinks.Add(this.barButtonItem135);
            this.ribbonPageGroup46.ItemLinks.Add(this.barButtonItem137);
            this.ribbonPageGroup46.ItemLinks.Add(this.barButtonItem138);
            this.ribbonPageGroup46.ItemLinks.Add(this.barButtonItem139);
            this.ribbonPageGroup46.ItemLinks.Add(this.barButtonItem140);
            this.ribbonPageGroup46.ItemLinks.Add(this.barButtonItem141);
            this.ribbonPageGroup46.ItemLinks.Add(this.btnConfiguracao);
            this.ribbonPageGroup46.Name = "ribbonPageGroup46";
            this.ribbonPageGroup46.Text = "Tesouraria e Configurações";
            // 
            // MoEscolar
            // 
            this.MoEscolar.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup50,
            this.ribbonPageGroup51,
            this.ribbonPageGroup52,
            this.ribbonPageGroup53,
            this.ribbonPageGroup54,
            this.ribbonPageGroup55,
            this.ribbonPageGroup56});
            this.MoEscolar.Name = "MoEscolar";
            this.MoEscolar.Text = "Módulo Escolar";
            this.MoEscolar.Visible = false;
            // 
            // ribbonPageGroup50
            // 
            this.ribbonPageGroup50.ItemLinks.Add(this.barButtonItem143);
            this.ribbonPageGroup50.ItemLinks.Add(this.barSubItem24);
            this.ribbonPageGroup50.ItemLinks.Add(this.btnListaDevedores);
            this.ribbonPageGroup50.Name = "ribbonPageGroup50";
            this.ribbonPageGroup50.Text = "Receitas e Devedores";
            // 
            // ribbonPageGroup51
            // 
            this.ribbonPageGroup51.ItemLinks.Add(this.btnFatura);
            this.ribbonPageGroup51.ItemLinks.Add(this.barButtonItem209);
            this.ribbonPageGroup51.Name = "ribbonPageGroup51";
            this.ribbonPageGroup51.Text = "POS";
            // 
            // ribbonPageGroup52
            // 
            this.ribbonPageGroup52.ItemLinks.Add(this.btnlistaReferencia);
            this.ribbonPageGroup52.ItemLinks.Add(this.btnInscricaoAlunos);
            this.ribbonPageGroup52.ItemLinks.Add(this.btnNovaMatricula);
            this.ribbonPageGroup52.ItemLinks.Add(this.btnAlunosMatriculados);
            this.ribbonPageGroup52.ItemLinks.Add(this.btnMatriculasAnuladas);
            this.ribbonPageGroup52.ItemLinks.Add(this.btnTranferenciaAlunos);
            this.ribbonPageGroup52.Name = "ribbonPageGroup52";
            this.ribbonPageGroup52.Text = "Menu do Aluno";
            // 
            // ribbonPageGroup53
            // 
            this.ribbonPageGroup53.ItemLinks.Add(this.btnNovoContratoTransporte);
            this.ribbonPageGroup53.ItemLinks.Add(this.btnListaContratos);
            this.ribbonPageGroup53.Name = "ribbonPageGroup53";
            this.ribbonPageGroup53.Text = "Contratos";
            // 
            // ribbonPageGroup54
            // 
            this.ribbonPageGroup54.ItemLinks.Add(this.btnTurmas);
            this.ribbonPageGroup54.ItemLinks.Add(this.btnProfessores);
            this.ribbonPageGroup54.ItemLinks.Add(this.btnpautas);
            this.ribbonPageGroup54.Name = "ribbonPageGroup54";
            this.ribbonPageGroup54.Text = "Outros";
            // 
            // ribbonPageGroup55
            // 
            this.ribbonPageGroup55.ItemLinks.Add(this.btnCurso);
            this.ribbonPageGroup55.ItemLinks.Add(this.barButtonItem44);
            this.ribbonPageGroup55.Name = "ribbonPageGroup55";
            // 
            // ribbonPageGroup56
            // 
            this.ribbonPageGroup56.ItemLinks.Add(this.barSubItem27);
            this.ribbonPageGroup56.ItemLinks.Add(this.barSubItem30);
            this.ribbonPageGroup56.ItemLinks.Add(this.barButtonItem142);
            this.ribbonPageGroup56.ItemLinks.Add(this.barButtonItem144);
            this.ribbonPageGroup56.ItemLinks.Add(this.barButtonItem145);
            this.ribbonPageGroup56.ItemLinks.Add(this.barButtonItem146);
            this.ribbonPageGroup56.ItemLinks.Add(this.barButtonItem147);
            this.ribbonPageGroup56.ItemLinks.Add(this.barButtonItem148);
            this.ribbonPageGroup56.ItemLinks.Add(this.btnConfiruracoesEscolar);
            this.ribbonPageGroup56.Name = "ribbonPageGroup56";
            this.ribbonPageGroup56.Text = "Cadastros, Relatórios e Finanças";
            // 
            // MoContrato
            // 
            this.MoContrato.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup47,
            this.ribbonPageGroup49,
            this.ribbonPageGroup1});
            this.MoContrato.Name = "MoContrato";
            this.MoContrato.Text = "Módulo Contrato";
            this.MoContrato.Visible = false;
            // 
            // ribbonPageGroup47
            // 
            this.ribbonPageGroup47.ItemLinks.Add(this.barButtonItem150);
            this.ribbonPageGroup47.ItemLinks.Add(this.btnPagamentosContrato);
            this.ribbonPageGroup47.ItemLinks.Add(this.barButtonItem96);
            this.ribbonPageGroup47.ItemLinks.Add(this.barButtonItem94);
            this.ribbonPageGroup47.ItemLinks.Add(this.barButtonItem192);
            this.ribbonPageGroup47.ItemLinks.Add(this.barButtonItem193);
            this.ribbonPageGroup47.ItemLinks.Add(this.btnGestaoContrato);
            this.ribbonPageGroup47.ItemLinks.Add(this.btnClausulaContratuais);
            this.ribbonPageGroup47.ItemLinks.Add(this.btncriaradenda);
            this.ribbonPageGroup47.ItemLinks.Add(this.btnlisatadenda);
            this.ribbonPageGroup47.ItemLinks.Add(this.btnNotaCobrancaContrato);
            this.ribbonPageGroup47.Name = "ribbonPageGroup47";
            this.ribbonPageGroup47.Text = "facturação ou Documentos Equivalentes";
            // 
            // ribbonPageGroup49
            // 
            this.ribbonPageGroup49.ItemLinks.Add(this.btnContratos);
            this.ribbonPageGroup49.ItemLinks.Add(this.btnTarifasPagamentoContrato);
            this.ribbonPageGroup49.ItemLinks.Add(this.btnContratosContratos);
            this.ribbonPageGroup49.ItemLinks.Add(this.btnModalidadeMultas);
            this.ribbonPageGroup49.ItemLinks.Add(this.barButtonItem89);
            this.ribbonPageGroup49.Name = "ribbonPageGroup49";
            this.ribbonPageGroup49.Text = "Contratos e Relatórios";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem149);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem151);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem152);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem153);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem154);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem155);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnConfiguracoesContrato);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Operações e Finanças";
            // 
            // MoCondominio
            // 
            this.MoCondominio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup65,
            this.ribbonPageGroup64,
            this.ribbonPageGroup66,
            this.ribbonPageGroup67,
            this.ribbonPageGroup70});
            this.MoCondominio.Name = "MoCondominio";
            this.MoCondominio.Text = "Módulo Condomínio";
            this.MoCondominio.Visible = false;
            // 
            // ribbonPageGroup65
            // 
            this.ribbonPageGroup65.ItemLinks.Add(this.barButtonItem157);
            this.ribbonPageGroup65.ItemLinks.Add(this.btnPagementos);
            this.ribbonPageGroup65.ItemLinks.Add(this.btnPortaria);
            this.ribbonPageGroup65.ItemLinks.Add(this.btnvisistante);
            this.ribbonPageGroup65.ItemLinks.Add(this.btndivida);
            this.ribbonPageGroup65.Name = "ribbonPageGroup65";
            this.ribbonPageGroup65.Text = "Emolumentos";
            // 
            // ribbonPageGroup64
            // 
            this.ribbonPageGroup64.ItemLinks.Add(this.btnCondominio);
            this.ribbonPageGroup64.Name = "ribbonPageGroup64";
            this.ribbonPageGroup64.Text = "Condominios";
            // 
            // ribbonPageGroup66
            // 
            this.ribbonPageGroup66.ItemLinks.Add(this.barSubItem38);
            this.ribbonPageGroup66.ItemLinks.Add(this.btnOcorrencia);
            this.ribbonPageGroup66.ItemLinks.Add(this.btnAnimais);
            this.ribbonPageGroup66.Name = "ribbonPageGroup66";
            this.ribbonPageGroup66.Text = "Outros Controlos";
            // 
            // ribbonPageGroup67
            // 
            this.ribbonPageGroup67.ItemLinks.Add(this.btnActividades);
            this.ribbonPageGroup67.ItemLinks.Add(this.btnEmpresas);
            this.ribbonPageGroup67.ItemLinks.Add(this.btnTaxa);
            this.ribbonPageGroup67.ItemLinks.Add(this.btnPatrimonio);
            this.ribbonPageGroup67.ItemLinks.Add(this.btnServicoInterno);
            this.ribbonPageGroup67.ItemLinks.Add(this.barButtonItem92);
            this.ribbonPageGroup67.Name = "ribbonPageGroup67";
            this.ribbonPageGroup67.Text = "Outros Cadastros";
            // 
            // ribbonPageGroup70
            // 
            this.ribbonPageGroup70.ItemLinks.Add(this.btnRelatorios);
            this.ribbonPageGroup70.ItemLinks.Add(this.barSubItem37);
            this.ribbonPageGroup70.ItemLinks.Add(this.barButtonItem156);
            this.ribbonPageGroup70.ItemLinks.Add(this.barButtonItem158);
            this.ribbonPageGroup70.ItemLinks.Add(this.barButtonItem159);
            this.ribbonPageGroup70.ItemLinks.Add(this.barButtonItem160);
            this.ribbonPageGroup70.ItemLinks.Add(this.barButtonItem161);
            this.ribbonPageGroup70.ItemLinks.Add(this.barButtonItem162);
            this.ribbonPageGroup70.ItemLinks.Add(this.btnconfCondominio);
            this.ribbonPageGroup70.ItemLinks.Add(this.bbi_condominio_online);
            this.ribbonPageGroup70.Name = "ribbonPageGroup70";
            this.ribbonPageGroup70.Text = "Operações, Configurações e Relatórios";
            // 
            // MoIgreja
            // 
            this.MoIgreja.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup68,
            this.ribbonPageGroup63,
            this.ribbonPageGroup71,
            this.ribbonPageGroup30});
            this.MoIgreja.Name = "MoIgreja";
            this.MoIgreja.Text = "Módulo Igreja";
            this.MoIgreja.Visible = false;
            // 
            // ribbonPageGroup68
            // 
            this.ribbonPageGroup68.ItemLinks.Add(this.barButtonItem204);
            this.ribbonPageGroup68.ItemLinks.Add(this.btnActivadades);
            this.ribbonPageGroup68.ItemLinks.Add(this.btnKaraoke);
            this.ribbonPageGroup68.ItemLinks.Add(this.btn_Dízimo);
            this.ribbonPageGroup68.ItemLinks.Add(this.btnPatrimonios);
            this.ribbonPageGroup68.ItemLinks.Add(this.btnPlanos);
            this.ribbonPageGroup68.ItemLinks.Add(this.btn_Ocorrencia);
            this.ribbonPageGroup68.ItemLinks.Add(this.Culto);
            this.ribbonPageGroup68.ItemLinks.Add(this.btnHinos);
            this.ribbonPageGroup68.ItemLinks.Add(this.btnAjudasOrfao);
            this.ribbonPageGroup68.ItemLinks.Add(this.btnAjuda, true);
            this.ribbonPageGroup68.ItemLinks.Add(this.btnPlanoCulto);
            this.ribbonPageGroup68.ItemLinks.Add(this.btnAddMembro);
            this.ribbonPageGroup68.Name = "ribbonPageGroup68";
            this.ribbonPageGroup68.Text = "Gestão de Igrejas";
            // 
            // ribbonPageGroup63
            // 
            this.ribbonPageGroup63.ItemLinks.Add(this.btnEntidadesIgreja);
            this.ribbonPageGroup63.ItemLinks.Add(this.btnCadastraBasicosIgreja);
            this.ribbonPageGroup63.Name = "ribbonPageGroup63";
            this.ribbonPageGroup63.Text = "Entidades";
            // 
            // ribbonPageGroup71
            // 
            this.ribbonPageGroup71.ItemLinks.Add(this.btnRelatoriosIgreja);
            this.ribbonPageGroup71.Name = "ribbonPageGroup71";
            this.ribbonPageGroup71.Text = "Relatório";
            // 
            // ribbonPageGroup30
            // 
            this.ribbonPageGroup30.ItemLinks.Add(this.barButtonItem114);
            this.ribbonPageGroup30.Name = "ribbonPageGroup30";
            this.ribbonPageGroup30.Text = "Definições";
            // 
            // MoArmazem
            // 
            this.MoArmazem.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7,
            this.ribbonPageGroup74,
            this.ribbonPageGroup8,
            this.ribbonPageGroup2,
            this.ribbonPageGroup9});
            this.MoArmazem.Name = "MoArmazem";
            this.MoArmazem.Text = "Módulo Armazéns";
            this.MoArmazem.Visible = false;
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem164);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnFRArmazem);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnFTrmazem);
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem29);
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem70);
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup7.ItemLinks.Add(this.barSubItem4);
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem33);
            this.ribbonPageGroup7.ItemLinks.Add(this.barSubItem5);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "facturação ou Documentos Equivalentes";
            // 
            // ribbonPageGroup74
            // 
            this.ribbonPageGroup74.ItemLinks.Add(this.btnArArmazem);
            this.ribbonPageGroup74.ItemLinks.Add(this.btnPromocaoEmpresa);
            this.ribbonPageGroup74.ItemLinks.Add(this.barButtonItem237);
            this.ribbonPageGroup74.Name = "ribbonPageGroup74";
            this.ribbonPageGroup74.Text = "Armazem";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.btnProdutos);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnEntradaEmSctock);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnCompraFornecedores);
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem194);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnSaidas);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnTransferenciaArmazem);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnGTArmazem);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnInventarioArmazem);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnHistoricoProdutosArmazem);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Produtos, Stock e Operações";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem163);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem165);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem166);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem167);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem170);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem171);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Tesouraria";
            this.ribbonPageGroup2.Visible = false;
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnRelatorioArmazem);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnCadastrosBasicosArmazem);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnConfiguracoesArmazem);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "Cadastros, Relat. e Tesouraria";
            // 
            // ModContabilidade
            // 
            this.ModContabilidade.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup18,
            this.ribbonPageGroup12,
            this.ribbonPageGroup31,
            this.ribbonPageGroup60});
            this.ModContabilidade.Name = "ModContabilidade";
            this.ModContabilidade.Text = "Contabilidade";
            this.ModContabilidade.Visible = false;
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.ItemLinks.Add(this.btnsaftcontabilidade);
            this.ribbonPageGroup18.ItemLinks.Add(this.barButtonItem233);
            this.ribbonPageGroup18.ItemLinks.Add(this.btnabertura);
            this.ribbonPageGroup18.ItemLinks.Add(this.barButtonItem186);
            this.ribbonPageGroup18.ItemLinks.Add(this.btnanoexercico);
            this.ribbonPageGroup18.ItemLinks.Add(this.btnpgc);
            this.ribbonPageGroup18.ItemLinks.Add(this.btndiario);
            this.ribbonPageGroup18.ItemLinks.Add(this.btnfluxo);
            this.ribbonPageGroup18.ItemLinks.Add(this.btncentro);
            this.ribbonPageGroup18.ItemLinks.Add(this.btnMovimento);
            this.ribbonPageGroup18.ItemLinks.Add(this.btnExtratoMovimento);
            this.ribbonPageGroup18.ItemLinks.Add(this.btnlanceteCompleto);
            this.ribbonPageGroup18.ItemLinks.Add(this.barSubItem44, true);
            this.ribbonPageGroup18.ItemLinks.Add(this.btnnotas);
            this.ribbonPageGroup18.ItemLinks.Add(this.btnExbalancete);
            this.ribbonPageGroup18.ItemLinks.Add(this.btnlancamento);
            this.ribbonPageGroup18.ItemLinks.Add(this.btndoclancamento);
            this.ribbonPageGroup18.ItemLinks.Add(this.btmbalanceteconverte);
            this.ribbonPageGroup18.ItemLinks.Add(this.barSubItem43);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            this.ribbonPageGroup18.Text = "Contabilidade Offline";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.barButtonItem234);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnProdutosImobilizados);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnCompraImobilizado);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnBens);
            this.ribbonPageGroup12.ItemLinks.Add(this.barButtonItem236);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "Imobilizado e Amortização";
            // 
            // ribbonPageGroup31
            // 
            this.ribbonPageGroup31.ItemLinks.Add(this.tb_registaContabilista);
            this.ribbonPageGroup31.ItemLinks.Add(this.btnsolicitacao);
            this.ribbonPageGroup31.ItemLinks.Add(this.btnatualizarcontalocal);
            this.ribbonPageGroup31.ItemLinks.Add(this.barButtonItem197);
            this.ribbonPageGroup31.Name = "ribbonPageGroup31";
            this.ribbonPageGroup31.Text = "Contabilidade Online";
            // 
            // ribbonPageGroup60
            // 
            this.ribbonPageGroup60.ItemLinks.Add(this.btnconfiguraCont);
            this.ribbonPageGroup60.Name = "ribbonPageGroup60";
            this.ribbonPageGroup60.Text = "Configurações";
            // 
            // ModFiliais
            // 
            this.ModFiliais.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup62});
            this.ModFiliais.Name = "ModFiliais";
            this.ModFiliais.Text = "Filiais";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnenviaprodutofilhar);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnEncomenda);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAtualizarDadosKanal);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnfilharcad);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAlterarPrecoFilial);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnentradahistico);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnenviorapido);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnrestartTempo);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnDashFilhais);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem232);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Gestão Remotas de Empresa";
            // 
            // ribbonPageGroup62
            // 
            this.ribbonPageGroup62.Enabled = false;
            this.ribbonPageGroup62.ItemLinks.Add(this.btnclienteonline);
            this.ribbonPageGroup62.ItemLinks.Add(this.btnenviaencomenda);
            this.ribbonPageGroup62.ItemLinks.Add(this.btnverencomenda);
            this.ribbonPageGroup62.ItemLinks.Add(this.barButtonItem85);
            this.ribbonPageGroup62.ItemLinks.Add(this.barButtonItem84);
            this.ribbonPageGroup62.Name = "ribbonPageGroup62";
            this.ribbonPageGroup62.Text = "Gestão de Encomendas";
            this.ribbonPageGroup62.Visible = false;
            // 
            // MoP35
            // 
            this.MoP35.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup27,
            this.ribbonPageGroup28,
            this.ribbonPageGroup29,
            this.ribbonPageGroup73});
            this.MoP35.Name = "MoP35";
            this.MoP35.Text = "Sollazo.com";
            this.MoP35.Visible = false;
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.bbi_tordavel);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbi_fornecedor);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbi_categorias);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbi_servicos);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbi_lucros);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbi_historia_carregamento);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem172);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "TordaVel";
            // 
            // ribbonPageGroup27
            // 
            this.ribbonPageGroup27.ItemLinks.Add(this.btnCarregamentoSms);
            this.ribbonPageGroup27.ItemLinks.Add(this.SaldoSollazo);
            this.ribbonPageGroup27.ItemLinks.Add(this.btnConsultarSollazo);
            this.ribbonPageGroup27.ItemLinks.Add(this.btnParametraSollazo);
            this.ribbonPageGroup27.Name = "ribbonPageGroup27";
            this.ribbonPageGroup27.Text = "Jabakulé";
            this.ribbonPageGroup27.Visible = false;
            // 
            // ribbonPageGroup28
            // 
            this.ribbonPageGroup28.ItemLinks.Add(this.btnIntermediacao);
            this.ribbonPageGroup28.ItemLinks.Add(this.btnInterMediaSolitada);
            this.ribbonPageGroup28.ItemLinks.Add(this.btnInterEnviada);
            this.ribbonPageGroup28.ItemLinks.Add(this.btnParametraIntemedicao);
            this.ribbonPageGroup28.Name = "ribbonPageGroup28";
            this.ribbonPageGroup28.Text = "Intermediação";
            this.ribbonPageGroup28.Visible = false;
            // 
            // ribbonPageGroup29
            // 
            this.ribbonPageGroup29.ItemLinks.Add(this.btnChat);
            this.ribbonPageGroup29.Name = "ribbonPageGroup29";
            this.ribbonPageGroup29.Text = "Chat";
            this.ribbonPageGroup29.Visible = false;
            // 
            // ribbonPageGroup73
            // 
            this.ribbonPageGroup73.ItemLinks.Add(this.barButtonItem103);
            this.ribbonPageGroup73.ItemLinks.Add(this.barButtonItem104);
            this.ribbonPageGroup73.ItemLinks.Add(this.barButtonItem105);
            this.ribbonPageGroup73.ItemLinks.Add(this.barButtonItem106);
            this.ribbonPageGroup73.ItemLinks.Add(this.barButtonItem108);
            this.ribbonPageGroup73.ItemLinks.Add(this.barButtonItem109);
            this.ribbonPageGroup73.ItemLinks.Add(this.barButtonItem110);
            this.ribbonPageGroup73.Name = "ribbonPageGroup73";
            this.ribbonPageGroup73.Text = "Teste SMS";
            this.ribbonPageGroup73.Visible = false;
            // 
            // MoTesouraria
            // 
            this.MoTesouraria.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup10,
            this.ribbonPageGroup11,
            this.ribbonPageGroup13,
            this.ribbonPageGroup15,
            this.ribbonPageGroup69});
            this.MoTesouraria.Name = "MoTesouraria";
            this.MoTesouraria.Text = "Tesouraria";
            this.MoTesouraria.Visible = false;
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem32);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem231);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem230);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "AGT";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem174);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnTurmoVendedores);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem50);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "Turnos e Mapa";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.btnFacturaFornecedor);
            this.ribbonPageGroup13.ItemLinks.Add(this.barButtonItem206);
            this.ribbonPageGroup13.ItemLinks.Add(this.barSubItem41);
            this.ribbonPageGroup13.ItemLinks.Add(this.barSubItem48);
            this.ribbonPageGroup13.ItemLinks.Add(this.barSubItem49);
            this.ribbonPageGroup13.ItemLinks.Add(this.barSubItem50);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "Operaçoes do Tesouraria";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.barSubItem15);
        }
    }
}
