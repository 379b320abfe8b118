using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using BLL;
using DevExpress.XtraSplashScreen;
using RibbonControl = DevExpress.XtraBars.Ribbon.RibbonControl;
using DevExpress.XtraPrinting.Barcode;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraScheduler;
using MODEL;
using DevExpress.XtraTreeList;
using Brariro.BENCA;
using DAL;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraSpreadsheet.Layout;
using DevComponents.DotNetBar;
using Newtonsoft.Json;
using FE;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Microsoft.VisualBasic;
using Microsoft.Web.WebView2.Core;
using ExcelDataReader;
using Microsoft.Web.WebView2.WinForms;
using DevExpress.XtraEditors.Repository;

namespace Brariro
{
    partial class frmPrincipal
    {
        
        void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            barSubItem10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnareahospitalar),
            new DevExpress.XtraBars.LinkPersistInfo(btnsala),
            new DevExpress.XtraBars.LinkPersistInfo(btnCama),
            new DevExpress.XtraBars.LinkPersistInfo(btntarifainternamento)});
            barSubItem10.Name = "barSubItem10";
            // 
            // btnareahospitalar
            // 
            btnareahospitalar.Caption = "Áreas Hospitalar";
            btnareahospitalar.Id = 209;
            btnareahospitalar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnareahospitalar.ImageOptions.SvgImage");
            btnareahospitalar.Name = "btnareahospitalar";
            btnareahospitalar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnareahospitalar_ItemClick);
            // 
            // btnsala
            // 
            btnsala.Caption = "Salas";
            btnsala.Id = 210;
            btnsala.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnsala.ImageOptions.SvgImage");
            btnsala.Name = "btnsala";
            btnsala.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnsala_ItemClick);
            // 
            // btnCama
            // 
            btnCama.Caption = "Camas";
            btnCama.Id = 211;
            btnCama.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCama.ImageOptions.SvgImage");
            btnCama.Name = "btnCama";
            btnCama.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCama_ItemClick);
            // 
            // btntarifainternamento
            // 
            btntarifainternamento.Caption = "Tarifas de Internamento";
            btntarifainternamento.Id = 212;
            btntarifainternamento.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btntarifainternamento.ImageOptions.SvgImage");
            btntarifainternamento.Name = "btntarifainternamento";
            btntarifainternamento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btntarifainternamento_ItemClick);
            // 
            // barSubItem11
            // 
            barSubItem11.Caption = "Laboratório";
            barSubItem11.Id = 214;
            barSubItem11.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barSubItem11.ImageOptions.SvgImage");
            barSubItem11.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnDetalheExame),
            new DevExpress.XtraBars.LinkPersistInfo(btnrexame),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem187),
            new DevExpress.XtraBars.LinkPersistInfo(btnCiddez)});
            barSubItem11.Name = "barSubItem11";
            // 
            // btnDetalheExame
            // 
            btnDetalheExame.Caption = "Cadastro de Categoria (Exames)";
            btnDetalheExame.Id = 369;
            btnDetalheExame.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnDetalheExame.ImageOptions.Image");
            btnDetalheExame.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnDetalheExame.ImageOptions.LargeImage");
            btnDetalheExame.Name = "btnDetalheExame";
            btnDetalheExame.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnDetalheExame_ItemClick);
            // 
            // btnrexame
            // 
            btnrexame.Caption = "Cadastro de Exame";
            btnrexame.Id = 215;
            btnrexame.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnrexame.ImageOptions.SvgImage");
            btnrexame.Name = "btnrexame";
            btnrexame.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnrexame_ItemClick);
            // 
            // barButtonItem187
            // 
            barButtonItem187.Caption = "Cadastro de Resultado de Exames";
            barButtonItem187.Id = 669;
            barButtonItem187.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem187.ImageOptions.Image");
            barButtonItem187.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem187.ImageOptions.LargeImage");
            barButtonItem187.Name = "barButtonItem187";
            barButtonItem187.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem187_ItemClick);
            // 
            // btnCiddez
            // 
            btnCiddez.Caption = "Ciddez";
            btnCiddez.Id = 686;
            btnCiddez.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCiddez.ImageOptions.Image");
            btnCiddez.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnCiddez.ImageOptions.LargeImage");
            btnCiddez.Name = "btnCiddez";
            btnCiddez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCiddez_ItemClick);
            // 
            // barSubItem19
            // 
            barSubItem19.Caption = "Entidades";
            barSubItem19.Id = 216;
            barSubItem19.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem19.ImageOptions.Image");
            barSubItem19.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem19.ImageOptions.LargeImage");
            barSubItem19.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnpaciente),
            new DevExpress.XtraBars.LinkPersistInfo(btnprofissionalmedico),
            new DevExpress.XtraBars.LinkPersistInfo(btnseguradora),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem51)});
            barSubItem19.Name = "barSubItem19";
            // 
            // btnpaciente
            // 
            btnpaciente.Caption = "Pacientes";
            btnpaciente.Id = 217;
            btnpaciente.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnpaciente.ImageOptions.Image");
            btnpaciente.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnpaciente.ImageOptions.LargeImage");
            btnpaciente.Name = "btnpaciente";
            btnpaciente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnpaciente_ItemClick);
            // 
            // btnprofissionalmedico
            // 
            btnprofissionalmedico.Caption = "Profissionais / Médicos";
            btnprofissionalmedico.Id = 218;
            btnprofissionalmedico.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnprofissionalmedico.ImageOptions.Image");
            btnprofissionalmedico.Name = "btnprofissionalmedico";
            btnprofissionalmedico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnprofissionalmedico_ItemClick);
            // 
            // btnseguradora
            // 
            btnseguradora.Caption = "Seguradoras";
            btnseguradora.Id = 219;
            btnseguradora.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnseguradora.ImageOptions.Image");
            btnseguradora.Name = "btnseguradora";
            btnseguradora.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnseguradora_ItemClick);
            // 
            // barSubItem51
            // 
            barSubItem51.Caption = "Inactivos";
            barSubItem51.Id = 741;
            barSubItem51.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem51.ImageOptions.Image");
            barSubItem51.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem223),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem224),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem225)});
            barSubItem51.Name = "barSubItem51";
            // 
            // barButtonItem223
            // 
            barButtonItem223.Caption = "Pacientes";
            barButtonItem223.Id = 742;
            barButtonItem223.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem223.ImageOptions.Image");
            barButtonItem223.Name = "barButtonItem223";
            barButtonItem223.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem223_ItemClick);
            // 
            // barButtonItem224
            // 
            barButtonItem224.Caption = "Profissionais / Médicos";
            barButtonItem224.Id = 743;
            barButtonItem224.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem224.ImageOptions.Image");
            barButtonItem224.Name = "barButtonItem224";
            barButtonItem224.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem224_ItemClick);
            // 
            // barButtonItem225
            // 
            barButtonItem225.Caption = "Seguradoras";
            barButtonItem225.Id = 744;
            barButtonItem225.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem225.ImageOptions.Image");
            barButtonItem225.Name = "barButtonItem225";
            barButtonItem225.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem225_ItemClick);
            // 
            // btnpreantimento
            // 
            btnpreantimento.Caption = "Triagem (Pré-Atendimento)";
            btnpreantimento.Id = 220;
            btnpreantimento.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnpreantimento.ImageOptions.Image");
            btnpreantimento.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnpreantimento.ImageOptions.LargeImage");
            btnpreantimento.Name = "btnpreantimento";
            btnpreantimento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnpreantimento_ItemClick);
            // 
            // btnconsultorio
            // 
            btnconsultorio.Caption = "Consultório (Atendimento)";
            btnconsultorio.Id = 221;
            btnconsultorio.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnconsultorio.ImageOptions.Image");
            btnconsultorio.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnconsultorio.ImageOptions.LargeImage");
            btnconsultorio.Name = "btnconsultorio";
            btnconsultorio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnconsultorio_ItemClick);
            // 
            // btnresultadoExame
            // 
            btnresultadoExame.Caption = "Resultados de Exames";
            btnresultadoExame.Id = 222;
            btnresultadoExame.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnresultadoExame.ImageOptions.SvgImage");
            btnresultadoExame.Name = "btnresultadoExame";
            btnresultadoExame.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnresultadoExame_ItemClick);
            // 
            // btnInternamento
            // 
            btnInternamento.Caption = "Gestão de Internamentos";
            btnInternamento.Id = 223;
            btnInternamento.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnInternamento.ImageOptions.SvgImage");
            btnInternamento.Name = "btnInternamento";
            btnInternamento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnInternamento_ItemClick);
            // 
            // barButtonItem38
            // 
            barButtonItem38.Caption = "Relatórios Estatísticas";
            barButtonItem38.Id = 224;
            barButtonItem38.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem38.ImageOptions.Image");
            barButtonItem38.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem38.ImageOptions.LargeImage");
            barButtonItem38.Name = "barButtonItem38";
            barButtonItem38.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem38_ItemClick_1);
            // 
            // btnconfiguraHospital
            // 
            btnconfiguraHospital.Caption = "Configurações";
            btnconfiguraHospital.Id = 225;
            btnconfiguraHospital.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnconfiguraHospital.ImageOptions.Image");
            btnconfiguraHospital.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnconfiguraHospital.ImageOptions.LargeImage");
            btnconfiguraHospital.Name = "btnconfiguraHospital";
            btnconfiguraHospital.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnconfiguraHospital_ItemClick);
            // 
            // barSubItem20
            // 
            barSubItem20.Caption = "Cadastros Básicos";
            barSubItem20.Id = 229;
            barSubItem20.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem20.ImageOptions.Image");
            barSubItem20.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem20.ImageOptions.LargeImage");
            barSubItem20.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnMovimentoSalarial),
            new DevExpress.XtraBars.LinkPersistInfo(btnCargoMovimento),
            new DevExpress.XtraBars.LinkPersistInfo(btnfuncoes),
            new DevExpress.XtraBars.LinkPersistInfo(btnRHdepartamento),
            new DevExpress.XtraBars.LinkPersistInfo(btnRhtipocontrato),
            new DevExpress.XtraBars.LinkPersistInfo(btnturnoRH),
            new DevExpress.XtraBars.LinkPersistInfo(btnrhformacao)});
            barSubItem20.Name = "barSubItem20";
            // 
            // btnMovimentoSalarial
            // 
            btnMovimentoSalarial.Caption = "Cadastro de Subsídio Salarial";
            btnMovimentoSalarial.Id = 230;
            btnMovimentoSalarial.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnMovimentoSalarial.ImageOptions.LargeImage");
            btnMovimentoSalarial.Name = "btnMovimentoSalarial";
            btnMovimentoSalarial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnMovimentoSalarial_ItemClick);
            // 
            // btnCargoMovimento
            // 
            btnCargoMovimento.Caption = "Cargos e Movimentos de Salário";
            btnCargoMovimento.Id = 231;
            btnCargoMovimento.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnCargoMovimento.ImageOptions.LargeImage");
            btnCargoMovimento.Name = "btnCargoMovimento";
            btnCargoMovimento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCargoMovimento_ItemClick);
            // 
            // btnfuncoes
            // 
            btnfuncoes.Caption = "Funções";
            btnfuncoes.Id = 232;
            btnfuncoes.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnfuncoes.ImageOptions.LargeImage");
            btnfuncoes.Name = "btnfuncoes";
            btnfuncoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnfuncoes_ItemClick);
            // 
            // btnRHdepartamento
            // 
            btnRHdepartamento.Caption = "Departamentos";
            btnRHdepartamento.Id = 233;
            btnRHdepartamento.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnRHdepartamento.ImageOptions.LargeImage");
            btnRHdepartamento.Name = "btnRHdepartamento";
            btnRHdepartamento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnRHdepartamento_ItemClick);
            // 
            // btnRhtipocontrato
            // 
            btnRhtipocontrato.Caption = "tipos de Contrato";
            btnRhtipocontrato.Id = 234;
            btnRhtipocontrato.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnRhtipocontrato.ImageOptions.LargeImage");
            btnRhtipocontrato.Name = "btnRhtipocontrato";
            btnRhtipocontrato.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnRhtipocontrato_ItemClick);
            // 
            // btnturnoRH
            // 
            btnturnoRH.Caption = "Turnos de Trabalho";
            btnturnoRH.Id = 235;
            btnturnoRH.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnturnoRH.ImageOptions.LargeImage");
            btnturnoRH.Name = "btnturnoRH";
            btnturnoRH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnturnoRH_ItemClick);
            // 
            // btnrhformacao
            // 
            btnrhformacao.Caption = "Formação";
            btnrhformacao.Id = 236;
            btnrhformacao.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnrhformacao.ImageOptions.LargeImage");
            btnrhformacao.Name = "btnrhformacao";
            btnrhformacao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnrhformacao_ItemClick);
            // 
            // barButtonItem7
            // 
            barButtonItem7.Caption = "Candidatos";
            barButtonItem7.Id = 237;
            barButtonItem7.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem7.ImageOptions.Image");
            barButtonItem7.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem7.ImageOptions.LargeImage");
            barButtonItem7.Name = "barButtonItem7";
            barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem7_ItemClick);
            // 
            // barButtonItem21
            // 
            barButtonItem21.Caption = "Segurança e Higene";
            barButtonItem21.Id = 238;
            barButtonItem21.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem21.ImageOptions.Image");
            barButtonItem21.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem21.ImageOptions.LargeImage");
            barButtonItem21.Name = "barButtonItem21";
            // 
            // barSubItem21
            // 
            barSubItem21.Caption = "Segurança e Higiene";
            barSubItem21.Id = 239;
            barSubItem21.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem21.ImageOptions.Image");
            barSubItem21.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem21.ImageOptions.LargeImage");
            barSubItem21.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnAcidentesTrabalho),
            new DevExpress.XtraBars.LinkPersistInfo(btnListaConsultaFuncionario)});
            barSubItem21.Name = "barSubItem21";
            // 
            // btnAcidentesTrabalho
            // 
            btnAcidentesTrabalho.Caption = "Acidentes de Trabalho";
            btnAcidentesTrabalho.Id = 240;
            btnAcidentesTrabalho.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnAcidentesTrabalho.ImageOptions.LargeImage");
            btnAcidentesTrabalho.Name = "btnAcidentesTrabalho";
            btnAcidentesTrabalho.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAcidentesTrabalho_ItemClick);
            // 
            // btnListaConsultaFuncionario
            // 
            btnListaConsultaFuncionario.Caption = "Consulta aos Funcionários";
            btnListaConsultaFuncionario.Id = 241;
            btnListaConsultaFuncionario.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnListaConsultaFuncionario.ImageOptions.LargeImage");
            btnListaConsultaFuncionario.Name = "btnListaConsultaFuncionario";
            btnListaConsultaFuncionario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnListaConsultaFuncionario_ItemClick);
            // 
            // btnSaude
            // 
            btnSaude.Caption = "Saúde";
            btnSaude.Id = 242;
            btnSaude.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSaude.ImageOptions.Image");
            btnSaude.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnSaude.ImageOptions.LargeImage");
            btnSaude.Name = "btnSaude";
            btnSaude.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSaude_ItemClick);
            // 
            // btnConfiguracoesRH
            // 
            btnConfiguracoesRH.Caption = "Configurações RH";
            btnConfiguracoesRH.Id = 243;
            btnConfiguracoesRH.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnConfiguracoesRH.ImageOptions.Image");
            btnConfiguracoesRH.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnConfiguracoesRH.ImageOptions.LargeImage");
            btnConfiguracoesRH.Name = "btnConfiguracoesRH";
            btnConfiguracoesRH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnConfiguracoesRH_ItemClick);
            // 
            // barButtonItem39
            // 
            barButtonItem39.Caption = "Marcação de Férias";
            barButtonItem39.Id = 245;
            barButtonItem39.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem39.ImageOptions.Image");
            barButtonItem39.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem39.ImageOptions.LargeImage");
            barButtonItem39.Name = "barButtonItem39";
            barButtonItem39.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem39_ItemClick);
            // 
            // barSubItem22
            // 
            barSubItem22.Caption = "Gestão de Contratos";
            barSubItem22.Id = 247;
            barSubItem22.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem22.ImageOptions.Image");
            barSubItem22.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem22.ImageOptions.LargeImage");
            barSubItem22.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnHistoricaContratual),
            new DevExpress.XtraBars.LinkPersistInfo(btnRenovao),
            new DevExpress.XtraBars.LinkPersistInfo(btnReadimissao),
            new DevExpress.XtraBars.LinkPersistInfo(btnFinaldeContrao)});
            barSubItem22.Name = "barSubItem22";
            // 
            // btnHistoricaContratual
            // 
            btnHistoricaContratual.Caption = "Histórico Contratual";
            btnHistoricaContratual.Id = 248;
            btnHistoricaContratual.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnHistoricaContratual.ImageOptions.Image");
            btnHistoricaContratual.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnHistoricaContratual.ImageOptions.LargeImage");
            btnHistoricaContratual.Name = "btnHistoricaContratual";
            btnHistoricaContratual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnHistoricaContratual_ItemClick);
            // 
            // btnRenovao
            // 
            btnRenovao.Caption = "Renovação de Contrato";
            btnRenovao.Id = 249;
            btnRenovao.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnRenovao.ImageOptions.Image");
            btnRenovao.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnRenovao.ImageOptions.LargeImage");
            btnRenovao.Name = "btnRenovao";
            btnRenovao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnRenovao_ItemClick);
            // 
            // btnReadimissao
            // 
            btnReadimissao.Caption = "Readmissão de Funcionário";
            btnReadimissao.Id = 250;
            btnReadimissao.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnReadimissao.ImageOptions.Image");
            btnReadimissao.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnReadimissao.ImageOptions.LargeImage");
            btnReadimissao.Name = "btnReadimissao";
            btnReadimissao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnReadimissao_ItemClick);
            // 
            // btnFinaldeContrao
            // 
            btnFinaldeContrao.Caption = "Final de Contrato";
            btnFinaldeContrao.Id = 251;
            btnFinaldeContrao.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFinaldeContrao.ImageOptions.Image");
            btnFinaldeContrao.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnFinaldeContrao.ImageOptions.LargeImage");
            btnFinaldeContrao.Name = "btnFinaldeContrao";
            btnFinaldeContrao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnFinaldeContrao_ItemClick);
            // 
            // btnProcessamento
            // 
            btnProcessamento.Caption = "Processamento de Salários";
            btnProcessamento.Id = 252;
            btnProcessamento.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnProcessamento.ImageOptions.Image");
            btnProcessamento.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnProcessamento.ImageOptions.LargeImage");
            btnProcessamento.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnProcessamentoAuto),
            new DevExpress.XtraBars.LinkPersistInfo(btnProcessamentoManual),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem185)});
            btnProcessamento.Name = "btnProcessamento";
            // 
            // btnProcessamentoAuto
            // 
            btnProcessamentoAuto.Caption = "Processamento Automático";
            btnProcessamentoAuto.Id = 253;
            btnProcessamentoAuto.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnProcessamentoAuto.ImageOptions.LargeImage");
            btnProcessamentoAuto.Name = "btnProcessamentoAuto";
            btnProcessamentoAuto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnProcessamentoAuto_ItemClick);
            // 
            // btnProcessamentoManual
            // 
            btnProcessamentoManual.Caption = "Procesamento Manual";
            btnProcessamentoManual.Id = 348;
            btnProcessamentoManual.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnProcessamentoManual.ImageOptions.LargeImage");
            btnProcessamentoManual.Name = "btnProcessamentoManual";
            btnProcessamentoManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnProcessamentoManual_ItemClick);
            // 
            // barButtonItem185
            // 
            barButtonItem185.Caption = "Processamento de Recibo";
            barButtonItem185.Id = 663;
            barButtonItem185.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem185.ImageOptions.Image");
            barButtonItem185.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem185.ImageOptions.LargeImage");
            barButtonItem185.Name = "barButtonItem185";
            barButtonItem185.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem185_ItemClick);
            // 
            // barSubItem23
            // 
            barSubItem23.Caption = "Ordem de Serviço";
            barSubItem23.Id = 258;
            barSubItem23.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem23.ImageOptions.Image");
            barSubItem23.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem23.ImageOptions.LargeImage");
            barSubItem23.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnEntrada),
            new DevExpress.XtraBars.LinkPersistInfo(btnEmAndamento)});
            barSubItem23.Name = "barSubItem23";
            // 
            // btnEntrada
            // 
            btnEntrada.Caption = "Registrar Entrada";
            btnEntrada.Id = 259;
            btnEntrada.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEntrada.ImageOptions.Image");
            btnEntrada.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnEntrada.ImageOptions.LargeImage");
            btnEntrada.Name = "btnEntrada";
            btnEntrada.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEntrada_ItemClick);
            // 
            // btnEmAndamento
            // 
            btnEmAndamento.Caption = "Em Andamento";
            btnEmAndamento.Id = 260;
            btnEmAndamento.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEmAndamento.ImageOptions.Image");
            btnEmAndamento.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnEmAndamento.ImageOptions.LargeImage");
            btnEmAndamento.Name = "btnEmAndamento";
            btnEmAndamento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEmAndamento_ItemClick);
            // 
            // btnConfiguracao
            // 
            btnConfiguracao.Caption = "Configurações do Módulo";
            btnConfiguracao.Id = 261;
            btnConfiguracao.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnConfiguracao.ImageOptions.Image");
            btnConfiguracao.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnConfiguracao.ImageOptions.LargeImage");
            btnConfiguracao.Name = "btnConfiguracao";
            btnConfiguracao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnConfiguracao_ItemClick);
            // 
            // btnPagamentosContrato
            // 
            btnPagamentosContrato.Caption = "Pagamentos de Contratos";
            btnPagamentosContrato.Id = 262;
            btnPagamentosContrato.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnPagamentosContrato.ImageOptions.LargeImage");
            btnPagamentosContrato.Name = "btnPagamentosContrato";
            btnPagamentosContrato.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnPagamentosContrato_ItemClick);
            // 
            // btnGestaoContrato
            // 
            btnGestaoContrato.Caption = "Gestão de Contratos";
            btnGestaoContrato.Id = 263;
            btnGestaoContrato.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnGestaoContrato.ImageOptions.Image");
            btnGestaoContrato.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnGestaoContrato.ImageOptions.LargeImage");
            btnGestaoContrato.Name = "btnGestaoContrato";
            btnGestaoContrato.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGestaoContrato_ItemClick);
            // 
            // btnClausulaContratuais
            // 
            btnClausulaContratuais.Caption = "Cláusulas Contratuais";
            btnClausulaContratuais.Id = 264;
            btnClausulaContratuais.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnClausulaContratuais.ImageOptions.Image");
            btnClausulaContratuais.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnClausulaContratuais.ImageOptions.LargeImage");
            btnClausulaContratuais.Name = "btnClausulaContratuais";
            btnClausulaContratuais.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnClausulaContratuais_ItemClick);
            // 
            // btnNotaCobrancaContrato
            // 
            btnNotaCobrancaContrato.Caption = "Notas de Cobrança";
            btnNotaCobrancaContrato.Id = 265;
            btnNotaCobrancaContrato.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnNotaCobrancaContrato.ImageOptions.Image");
            btnNotaCobrancaContrato.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnNotaCobrancaContrato.ImageOptions.LargeImage");
            btnNotaCobrancaContrato.Name = "btnNotaCobrancaContrato";
            btnNotaCobrancaContrato.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnNotaCobrancaContrato.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNotaCobrancaContrato_ItemClick);
            // 
            // btnContratos
            // 
            btnContratos.Caption = "Clientes";
            btnContratos.Id = 267;
            btnContratos.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnContratos.ImageOptions.LargeImage");
            btnContratos.Name = "btnContratos";
            btnContratos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnContratos_ItemClick);
            // 
            // btnTarifasPagamentoContrato
            // 
            btnTarifasPagamentoContrato.Caption = "Tarifas de Pagamentos";
            btnTarifasPagamentoContrato.Id = 268;
            btnTarifasPagamentoContrato.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnTarifasPagamentoContrato.ImageOptions.LargeImage");
            btnTarifasPagamentoContrato.Name = "btnTarifasPagamentoContrato";
            btnTarifasPagamentoContrato.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnTarifasPagamentoContrato_ItemClick);
            // 
            // btnContratosContratos
            // 
            btnContratosContratos.Caption = "Contratos";
            btnContratosContratos.Id = 269;
            btnContratosContratos.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnContratosContratos.ImageOptions.LargeImage");
            btnContratosContratos.Name = "btnContratosContratos";
            btnContratosContratos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnContratosContratos_ItemClick);
            // 
            // btnModalidadeMultas
            // 
            btnModalidadeMultas.Caption = "Modalidades de Multas";
            btnModalidadeMultas.Id = 270;
            btnModalidadeMultas.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnModalidadeMultas.ImageOptions.LargeImage");
            btnModalidadeMultas.Name = "btnModalidadeMultas";
            btnModalidadeMultas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnModalidadeMultas_ItemClick);
            // 
            // btnConfiguracoesContrato
            // 
            btnConfiguracoesContrato.Caption = "Configurações do Contrato";
            btnConfiguracoesContrato.Id = 271;
            btnConfiguracoesContrato.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnConfiguracoesContrato.ImageOptions.Image");
            btnConfiguracoesContrato.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnConfiguracoesContrato.ImageOptions.LargeImage");
            btnConfiguracoesContrato.Name = "btnConfiguracoesContrato";
            btnConfiguracoesContrato.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnConfiguracoesContrato_ItemClick);
            // 
            // barSubItem24
            // 
            barSubItem24.Caption = "Pagamentos (Emulumentos)";
            barSubItem24.Id = 272;
            barSubItem24.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem24.ImageOptions.Image");
            barSubItem24.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem24.ImageOptions.LargeImage");
            barSubItem24.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnEmolumntos),
            new DevExpress.XtraBars.LinkPersistInfo(btnTransportes),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem207),
            new DevExpress.XtraBars.LinkPersistInfo(btnManualPOS)});
            barSubItem24.Name = "barSubItem24";
            // 
            // btnEmolumntos
            // 
            btnEmolumntos.Caption = "Propinas";
            btnEmolumntos.Id = 273;
            btnEmolumntos.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnEmolumntos.ImageOptions.LargeImage");
            btnEmolumntos.Name = "btnEmolumntos";
            btnEmolumntos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEmolumntos_ItemClick);
            // 
            // btnTransportes
            // 
            btnTransportes.Caption = "Transportes";
            btnTransportes.Id = 274;
            btnTransportes.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnTransportes.ImageOptions.LargeImage");
            btnTransportes.Name = "btnTransportes";
            btnTransportes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnTransportes_ItemClick);
            // 
            // barButtonItem207
            // 
            barButtonItem207.Caption = "Pagamento Referencia";
            barButtonItem207.Id = 709;
            barButtonItem207.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem207.ImageOptions.LargeImage");
            barButtonItem207.Name = "barButtonItem207";
            barButtonItem207.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItem207.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem207_ItemClick_1);
            // 
            // btnManualPOS
            // 
            btnManualPOS.Caption = "Propinas (Manual)";
            btnManualPOS.Id = 713;
            btnManualPOS.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnManualPOS.ImageOptions.SvgImage");
            btnManualPOS.Name = "btnManualPOS";
            btnManualPOS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnManualPOS_ItemClick);
            // 
            // btnListaDevedores
            // 
            btnListaDevedores.Caption = "Lista de Devedores";
            btnListaDevedores.Id = 275;
            btnListaDevedores.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnListaDevedores.ImageOptions.LargeImage");
            btnListaDevedores.Name = "btnListaDevedores";
            btnListaDevedores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnListaDevedores_ItemClick);
            // 
            // btnFatura
            // 
            btnFatura.Caption = "Factura Recibo (POS)";
            btnFatura.Id = 276;
            btnFatura.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFatura.ImageOptions.Image");
            btnFatura.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnFatura.ImageOptions.LargeImage");
            btnFatura.Name = "btnFatura";
            btnFatura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnFatura_ItemClick);
            // 
            // btnInscricaoAlunos
            // 
            btnInscricaoAlunos.Caption = "Inscrições de Alunos";
            btnInscricaoAlunos.Id = 277;
            btnInscricaoAlunos.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnInscricaoAlunos.ImageOptions.Image");
            btnInscricaoAlunos.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnInscricaoAlunos.ImageOptions.LargeImage");
            btnInscricaoAlunos.Name = "btnInscricaoAlunos";
            btnInscricaoAlunos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnInscricaoAlunos_ItemClick);
            // 
            // btnNovaMatricula
            // 
            btnNovaMatricula.Caption = "Nova Matrícula";
            btnNovaMatricula.Id = 278;
            btnNovaMatricula.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnNovaMatricula.ImageOptions.Image");
            btnNovaMatricula.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnNovaMatricula.ImageOptions.LargeImage");
            btnNovaMatricula.Name = "btnNovaMatricula";
            btnNovaMatricula.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNovaMatricula_ItemClick);
            // 
            // btnAlunosMatriculados
            // 
            btnAlunosMatriculados.Caption = "Alunos Matrículados";
            btnAlunosMatriculados.Id = 279;
            btnAlunosMatriculados.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAlunosMatriculados.ImageOptions.SvgImage");
            btnAlunosMatriculados.Name = "btnAlunosMatriculados";
            btnAlunosMatriculados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAlunosMatriculados_ItemClick);
            // 
            // btnNovoContratoTransporte
            // 
            btnNovoContratoTransporte.Caption = "Novo Contrato de Transporte";
            btnNovoContratoTransporte.Id = 280;
            btnNovoContratoTransporte.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnNovoContratoTransporte.ImageOptions.Image");
            btnNovoContratoTransporte.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnNovoContratoTransporte.ImageOptions.LargeImage");
            btnNovoContratoTransporte.Name = "btnNovoContratoTransporte";
            btnNovoContratoTransporte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem6_ItemClick);
            // 
            // btnListaContratos
            // 
            btnListaContratos.Caption = "Contrato de Transportes";
            btnListaContratos.Id = 281;
            btnListaContratos.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnListaContratos.ImageOptions.Image");
            btnListaContratos.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnListaContratos.ImageOptions.LargeImage");
            btnListaContratos.Name = "btnListaContratos";
            btnListaContratos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnListaContratos_ItemClick);
            // 
            // btnTurmas
            // 
            btnTurmas.Caption = "Turmas";
            btnTurmas.Id = 282;
            btnTurmas.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnTurmas.ImageOptions.Image");
            btnTurmas.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnTurmas.ImageOptions.LargeImage");
            btnTurmas.Name = "btnTurmas";
            btnTurmas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnTurmas_ItemClick);
            // 
            // btnProfessores
            // 
            btnProfessores.Caption = "Professores";
            btnProfessores.Id = 283;
            btnProfessores.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnProfessores.ImageOptions.Image");
            btnProfessores.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnProfessores.ImageOptions.LargeImage");
            btnProfessores.Name = "btnProfessores";
            btnProfessores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnProfessores_ItemClick);
            // 
            // barSubItem25
            // 
            barSubItem25.Caption = "Getão de Notas";
            barSubItem25.Id = 284;
            barSubItem25.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem25.ImageOptions.Image");
            barSubItem25.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem25.ImageOptions.LargeImage");
            barSubItem25.Name = "barSubItem25";
            // 
            // barSubItem26
            // 
            barSubItem26.Caption = "Gesão de Notas";
            barSubItem26.Id = 285;
            barSubItem26.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem26.ImageOptions.Image");
            barSubItem26.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem26.ImageOptions.LargeImage");
            barSubItem26.Name = "barSubItem26";
            // 
            // btnpautas
            // 
            btnpautas.Caption = "Gestão de Notas ( Pautas)";
            btnpautas.Id = 287;
            btnpautas.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnpautas.ImageOptions.LargeImage");
            btnpautas.Name = "btnpautas";
            btnpautas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem42_ItemClick_1);
            // 
            // btnCurso
            // 
            btnCurso.Caption = "Curso (Cadastro)";
            btnCurso.Id = 288;
            btnCurso.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCurso.ImageOptions.Image");
            btnCurso.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnCurso.ImageOptions.LargeImage");
            btnCurso.Name = "btnCurso";
        }

    }
}
