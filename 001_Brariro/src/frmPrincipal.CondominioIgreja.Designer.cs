using BLL;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Selection;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using FE;
using MODEL;
using Brariro.AutenticacaoAtravesDoQrCode;
using Brariro.BonificacaoCongregador;
using Brariro.CondominioGestao;
using Brariro.CRM;
using Brariro.CRM.Activities;
using Brariro.CRM.Activities.AtividadesCalendario;
using Brariro.CRM.CompaniaCRM;
using Brariro.CRM.DetalhesCliente;
using Brariro.CRM.MetaPagamento;
using Brariro.CRM.Oprotunidades;
using Brariro.CRM.RelatoriosCRM;
using Brariro.CRM.Scripts;
using Brariro.Despesas;
using Brariro.Fatura;
using Brariro.Fatura.Opcoes_de_Venda;
using Brariro.Financeiro;
using Brariro.Financeiro_condominio;
using Brariro.FormasDePagamento;
using Brariro.FormatarseteVendas;
using Brariro.gestao_veiculo;
using Brariro.GestaoConteiner;
using Brariro.Igreja;
using Brariro.InvetarioFisico;
using Brariro.Manutencao_tecnicos_informatico.Chamada_tecnico;
using Brariro.Manutencao_tecnicos_informatico.Detalhes_tecnico;
using Brariro.Manutencao_tecnicos_informatico.Mechanical.Record;
using Brariro.Manutencao_tecnicos_informatico.Oil_Changee;
using Brariro.Manutencao_tecnicos_informatico.Solicitar_viagem;
using Brariro.Manutencao_tecnicos_informatico.Travels;
using Brariro.Manutencao_tecnicos_informatico.Vehicle_Chargee;
using Brariro.Manutencao_tecnicos_informatico.Viatura_avaria;
using Brariro.Marketing;
using Brariro.Motoqueiros_RH.ViewsMotardos;
using Brariro.PrestacaoContaMotoqueiro;
using Brariro.Producao;
using Brariro.Qr_code;
using Brariro.RelatorioFinanceiro;
using Brariro.RelatoriosMotorista;
using Brariro.Restaurante;
using Brariro.RH;
using Brariro.RH.FuncionarioDesempenho;
using Brariro.Serices.SolicitaCertificado;
using Brariro.Servicos.Garantia;
using Brariro.Servicos.Garantia.CasoSolucionado;
using Brariro.Servicos.Garantia.Clientes;
using Brariro.Servicos.Garantia.DevolucaoMercadoria;
using Brariro.Servicos.Garantia.EnvioTelegram;
using Brariro.Servicos.Garantia.GarantiaCliente;
using Brariro.Servicos.Garantia.InvestigacaoDefeitos;
using Brariro.Servicos.Garantia.ManutencoesVeiculo;
using Brariro.Servicos.Garantia.NotificacaoEntrega;
using Brariro.Servicos.Garantia.PareceresOrcamentos;
using Brariro.Servicos.Garantia.RelatoriosAvancadosGarantia;
using Brariro.Servicos.Garantia.RelatoriosGarantia;
using Brariro.Servicos.Garantia.ServicosPrestados;
using Brariro.Servicos.Garantia.SolicitacaoServico;
using Brariro.Servicos.Garantia.Solucoes;
using Brariro.Servicos.Garantia.StatusAvanco;
using Brariro.Servicos.Garantia.TransportadorAgua;
using Brariro.Servicos.Garantia.Transportadoras;
using Brariro.Servicos.Garantia.VendasGarantia;
using Brariro.ServicosCasaComercial;
using Brariro.Utilitarios;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Net.Http;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace Brariro
{
    public partial class frmPrincipal : RibbonForm
    {
        #region Forms
        /// <summary>
        /// Configures captions, Ids, icons and click handlers for the condominium, church, bonus,
        /// client and user ribbon items. Icons are looked up in the form's resources by the key
        /// "&lt;field name&gt;.ImageOptions.Image" or ".LargeImage", so renaming a field without
        /// renaming its resource entry leaves that item without an icon. Each Id must stay unique
        /// among the bar items, because the bar manager uses it to identify items when saving and
        /// restoring layouts. btnKaraoke and btnPlanoCulto are set to OnlyInCustomizing, so they
        /// are shown only while the ribbon is being customized.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brariro.frmPrincipal));
            btnRua.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnRua_ItemClick);
            // 
            // btnCasa
            // 
            btnCasa.Caption = "Casa";
            btnCasa.Id = 387;
            btnCasa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCasa.ImageOptions.Image")));
            btnCasa.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCasa.ImageOptions.LargeImage")));
            btnCasa.Name = "btnCasa";
            btnCasa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCasa_ItemClick);
            // 
            // btnAreaCondominio
            // 
            btnAreaCondominio.Caption = "Área Condomínio";
            btnAreaCondominio.Id = 388;
            btnAreaCondominio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAreaCondominio.ImageOptions.Image")));
            btnAreaCondominio.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAreaCondominio.ImageOptions.LargeImage")));
            btnAreaCondominio.Name = "btnAreaCondominio";
            btnAreaCondominio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAreaCondominio_ItemClick);
            // 
            // btnTarifas
            // 
            btnTarifas.Caption = "Tarifas";
            btnTarifas.Id = 389;
            btnTarifas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTarifas.ImageOptions.Image")));
            btnTarifas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTarifas.ImageOptions.LargeImage")));
            btnTarifas.Name = "btnTarifas";
            btnTarifas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnTarifas_ItemClick);
            // 
            // barButtonItem90
            // 
            barButtonItem90.Caption = "Solicitação de Serviços Internos";
            barButtonItem90.Id = 390;
            barButtonItem90.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem90.ImageOptions.Image")));
            barButtonItem90.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem90.ImageOptions.LargeImage")));
            barButtonItem90.Name = "barButtonItem90";
            barButtonItem90.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem90_ItemClick);
            // 
            // barButtonItem91
            // 
            barButtonItem91.Caption = "Estado Serviços";
            barButtonItem91.Id = 391;
            barButtonItem91.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem91.ImageOptions.Image")));
            barButtonItem91.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem91.ImageOptions.LargeImage")));
            barButtonItem91.Name = "barButtonItem91";
            barButtonItem91.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem91_ItemClick);
            // 
            // btnaddresponsavel
            // 
            btnaddresponsavel.Caption = "Responsavel";
            btnaddresponsavel.Id = 505;
            btnaddresponsavel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnaddresponsavel.ImageOptions.Image")));
            btnaddresponsavel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnaddresponsavel.ImageOptions.LargeImage")));
            btnaddresponsavel.Name = "btnaddresponsavel";
            btnaddresponsavel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnaddresponsavel_ItemClick);
            // 
            // btnenvento
            // 
            btnenvento.Caption = "Tipo de Evento";
            btnenvento.Id = 506;
            btnenvento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnenvento.ImageOptions.Image")));
            btnenvento.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnenvento.ImageOptions.LargeImage")));
            btnenvento.Name = "btnenvento";
            btnenvento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnenvento_ItemClick);
            // 
            // btnandar
            // 
            btnandar.Caption = "Andar";
            btnandar.Id = 515;
            btnandar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnandar.ImageOptions.Image")));
            btnandar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnandar.ImageOptions.LargeImage")));
            btnandar.Name = "btnandar";
            btnandar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnandar_ItemClick);
            // 
            // btntipologia
            // 
            btntipologia.Caption = "Tipologia";
            btntipologia.Id = 516;
            btntipologia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntipologia.ImageOptions.Image")));
            btntipologia.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntipologia.ImageOptions.LargeImage")));
            btntipologia.Name = "btntipologia";
            btntipologia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btntipologia_ItemClick);
            // 
            // btnbloco
            // 
            btnbloco.Caption = "Bloco ou Quarterão";
            btnbloco.Id = 688;
            btnbloco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnbloco.ImageOptions.Image")));
            btnbloco.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnbloco.ImageOptions.LargeImage")));
            btnbloco.Name = "btnbloco";
            btnbloco.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnbloco_ItemClick);
            // 
            // btnedificio
            // 
            btnedificio.Caption = "Edificio";
            btnedificio.Id = 689;
            btnedificio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnedificio.ImageOptions.Image")));
            btnedificio.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnedificio.ImageOptions.LargeImage")));
            btnedificio.Name = "btnedificio";
            btnedificio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnedificio_ItemClick);
            // 
            // barSubItem38
            // 
            barSubItem38.Caption = "Entidades";
            barSubItem38.Id = 393;
            barSubItem38.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem38.ImageOptions.Image")));
            barSubItem38.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem38.ImageOptions.LargeImage")));
            barSubItem38.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnProprietario),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(btnFuncionarios)});
            barSubItem38.Name = "barSubItem38";
            // 
            // btnProprietario
            // 
            btnProprietario.Caption = "Proprietários";
            btnProprietario.Id = 394;
            btnProprietario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProprietario.ImageOptions.Image")));
            btnProprietario.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProprietario.ImageOptions.LargeImage")));
            btnProprietario.Name = "btnProprietario";
            btnProprietario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnProprietario_ItemClick);
            // 
            // barSubItem2
            // 
            barSubItem2.Caption = "Moradores";
            barSubItem2.Id = 512;
            barSubItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem2.ImageOptions.LargeImage")));
            barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem116),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem117)});
            barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem116
            // 
            barButtonItem116.Caption = "Activos";
            barButtonItem116.Id = 513;
            barButtonItem116.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem116.ImageOptions.LargeImage")));
            barButtonItem116.Name = "barButtonItem116";
            barButtonItem116.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem116_ItemClick);
            // 
            // barButtonItem117
            // 
            barButtonItem117.Caption = "Bloqueados";
            barButtonItem117.Id = 514;
            barButtonItem117.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem117.ImageOptions.LargeImage")));
            barButtonItem117.Name = "barButtonItem117";
            barButtonItem117.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem117_ItemClick);
            // 
            // btnFuncionarios
            // 
            btnFuncionarios.Caption = "Funcionários";
            btnFuncionarios.Id = 396;
            btnFuncionarios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFuncionarios.ImageOptions.Image")));
            btnFuncionarios.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFuncionarios.ImageOptions.LargeImage")));
            btnFuncionarios.Name = "btnFuncionarios";
            btnFuncionarios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnFuncionarios_ItemClick);
            // 
            // btnOcorrencia
            // 
            btnOcorrencia.Caption = "Ocorrência";
            btnOcorrencia.Id = 397;
            btnOcorrencia.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOcorrencia.ImageOptions.LargeImage")));
            btnOcorrencia.Name = "btnOcorrencia";
            btnOcorrencia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnOcorrencia_ItemClick);
            // 
            // btnAnimais
            // 
            btnAnimais.Caption = "Animais (Controlo)";
            btnAnimais.Id = 398;
            btnAnimais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAnimais.ImageOptions.Image")));
            btnAnimais.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAnimais.ImageOptions.LargeImage")));
            btnAnimais.Name = "btnAnimais";
            btnAnimais.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAnimais_ItemClick);
            // 
            // btnActividades
            // 
            btnActividades.Caption = "Activadades (Eventos)";
            btnActividades.Id = 399;
            btnActividades.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnActividades.ImageOptions.Image")));
            btnActividades.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnActividades.ImageOptions.LargeImage")));
            btnActividades.Name = "btnActividades";
            btnActividades.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnActividades_ItemClick);
            // 
            // btnEmpresas
            // 
            btnEmpresas.Caption = "Empresa Prestadoras (Serviços)";
            btnEmpresas.Id = 400;
            btnEmpresas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEmpresas.ImageOptions.Image")));
            btnEmpresas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEmpresas.ImageOptions.LargeImage")));
            btnEmpresas.Name = "btnEmpresas";
            btnEmpresas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEmpresas_ItemClick);
            // 
            // btnTaxa
            // 
            btnTaxa.Caption = "Taxa Condomínio (Total/Casa)";
            btnTaxa.Id = 401;
            btnTaxa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTaxa.ImageOptions.Image")));
            btnTaxa.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTaxa.ImageOptions.LargeImage")));
            btnTaxa.Name = "btnTaxa";
            btnTaxa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnTaxa_ItemClick);
            // 
            // btnPatrimonio
            // 
            btnPatrimonio.Caption = "Patrimônios (Gestão)";
            btnPatrimonio.Id = 402;
            btnPatrimonio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPatrimonio.ImageOptions.Image")));
            btnPatrimonio.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPatrimonio.ImageOptions.LargeImage")));
            btnPatrimonio.Name = "btnPatrimonio";
            btnPatrimonio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnPatrimonio_ItemClick);
            // 
            // btnServicoInterno
            // 
            btnServicoInterno.Caption = "Serviços Internos";
            btnServicoInterno.Id = 403;
            btnServicoInterno.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnServicoInterno.ImageOptions.Image")));
            btnServicoInterno.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnServicoInterno.ImageOptions.LargeImage")));
            btnServicoInterno.Name = "btnServicoInterno";
            btnServicoInterno.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnServicoInterno_ItemClick);
            // 
            // barButtonItem92
            // 
            barButtonItem92.Caption = "Execução de Serviço";
            barButtonItem92.Id = 404;
            barButtonItem92.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem92.ImageOptions.Image")));
            barButtonItem92.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem92.ImageOptions.LargeImage")));
            barButtonItem92.Name = "barButtonItem92";
            barButtonItem92.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem92_ItemClick);
            // 
            // btnCadastraBasicosIgreja
            // 
            btnCadastraBasicosIgreja.Caption = "Cadastros Básicos";
            btnCadastraBasicosIgreja.Id = 406;
            btnCadastraBasicosIgreja.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadastraBasicosIgreja.ImageOptions.Image")));
            btnCadastraBasicosIgreja.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCadastraBasicosIgreja.ImageOptions.LargeImage")));
            btnCadastraBasicosIgreja.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnFuncao),
            new DevExpress.XtraBars.LinkPersistInfo(btnDepartamento),
            new DevExpress.XtraBars.LinkPersistInfo(btnEstadoMebro),
            new DevExpress.XtraBars.LinkPersistInfo(btnOrganizador),
            new DevExpress.XtraBars.LinkPersistInfo(btnEntradaDizimo),
            new DevExpress.XtraBars.LinkPersistInfo(btnEstadoBem),
            new DevExpress.XtraBars.LinkPersistInfo(btnTipoOrfao),
            new DevExpress.XtraBars.LinkPersistInfo(btnTipoViuva),
            new DevExpress.XtraBars.LinkPersistInfo(btnTipoAjuda)});
            btnCadastraBasicosIgreja.Name = "btnCadastraBasicosIgreja";
            // 
            // btnFuncao
            // 
            btnFuncao.Caption = "Funções dos Membros";
            btnFuncao.Id = 407;
            btnFuncao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFuncao.ImageOptions.Image")));
            btnFuncao.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFuncao.ImageOptions.LargeImage")));
            btnFuncao.Name = "btnFuncao";
            btnFuncao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnFuncao_ItemClick);
            // 
            // btnDepartamento
            // 
            btnDepartamento.Caption = "Departamentos da Igreja";
            btnDepartamento.Id = 408;
            btnDepartamento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDepartamento.ImageOptions.Image")));
            btnDepartamento.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDepartamento.ImageOptions.LargeImage")));
            btnDepartamento.Name = "btnDepartamento";
            btnDepartamento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnDepartamento_ItemClick);
            // 
            // btnEstadoMebro
            // 
            btnEstadoMebro.Caption = "Estados dos Membros";
            btnEstadoMebro.Id = 409;
            btnEstadoMebro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEstadoMebro.ImageOptions.Image")));
            btnEstadoMebro.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEstadoMebro.ImageOptions.LargeImage")));
            btnEstadoMebro.Name = "btnEstadoMebro";
            btnEstadoMebro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEstadoMebro_ItemClick);
            // 
            // btnOrganizador
            // 
            btnOrganizador.Caption = "Organizador de Evento";
            btnOrganizador.Id = 410;
            btnOrganizador.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOrganizador.ImageOptions.Image")));
            btnOrganizador.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOrganizador.ImageOptions.LargeImage")));
            btnOrganizador.Name = "btnOrganizador";
            btnOrganizador.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnOrganizador_ItemClick);
            // 
            // btnEntradaDizimo
            // 
            btnEntradaDizimo.Caption = "Forma de Entrega do Dízimo";
            btnEntradaDizimo.Id = 411;
            btnEntradaDizimo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntradaDizimo.ImageOptions.Image")));
            btnEntradaDizimo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEntradaDizimo.ImageOptions.LargeImage")));
            btnEntradaDizimo.Name = "btnEntradaDizimo";
            btnEntradaDizimo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEntradaDizimo_ItemClick);
            // 
            // btnEstadoBem
            // 
            btnEstadoBem.Caption = "Estado do Património";
            btnEstadoBem.Id = 412;
            btnEstadoBem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEstadoBem.ImageOptions.Image")));
            btnEstadoBem.Name = "btnEstadoBem";
            btnEstadoBem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEstadoBem_ItemClick);
            // 
            // btnTipoOrfao
            // 
            btnTipoOrfao.Caption = "Tipo de Orfãos";
            btnTipoOrfao.Id = 413;
            btnTipoOrfao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTipoOrfao.ImageOptions.Image")));
            btnTipoOrfao.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTipoOrfao.ImageOptions.LargeImage")));
            btnTipoOrfao.Name = "btnTipoOrfao";
            btnTipoOrfao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnTipoOrfao_ItemClick);
            // 
            // btnTipoViuva
            // 
            btnTipoViuva.Caption = "Tipo de Viúvas";
            btnTipoViuva.Id = 414;
            btnTipoViuva.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTipoViuva.ImageOptions.Image")));
            btnTipoViuva.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTipoViuva.ImageOptions.LargeImage")));
            btnTipoViuva.Name = "btnTipoViuva";
            btnTipoViuva.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnTipoViuva_ItemClick);
            // 
            // btnTipoAjuda
            // 
            btnTipoAjuda.Caption = "Tipo de Ajudas";
            btnTipoAjuda.Id = 415;
            btnTipoAjuda.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTipoAjuda.ImageOptions.Image")));
            btnTipoAjuda.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTipoAjuda.ImageOptions.LargeImage")));
            btnTipoAjuda.Name = "btnTipoAjuda";
            btnTipoAjuda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnTipoAjuda_ItemClick);
            // 
            // btnEntidadesIgreja
            // 
            btnEntidadesIgreja.Caption = "Entidades";
            btnEntidadesIgreja.Id = 416;
            btnEntidadesIgreja.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntidadesIgreja.ImageOptions.Image")));
            btnEntidadesIgreja.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEntidadesIgreja.ImageOptions.LargeImage")));
            btnEntidadesIgreja.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnMembros),
            new DevExpress.XtraBars.LinkPersistInfo(btnOrfaos),
            new DevExpress.XtraBars.LinkPersistInfo(btnViuvas),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem205)});
            btnEntidadesIgreja.Name = "btnEntidadesIgreja";
            // 
            // btnMembros
            // 
            btnMembros.Caption = "Membros";
            btnMembros.Id = 417;
            btnMembros.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMembros.ImageOptions.Image")));
            btnMembros.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnMembros.ImageOptions.LargeImage")));
            btnMembros.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnActivos),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem112),
            new DevExpress.XtraBars.LinkPersistInfo(btnTransferido)});
            btnMembros.Name = "btnMembros";
            // 
            // btnActivos
            // 
            btnActivos.Caption = "Activo";
            btnActivos.Id = 418;
            btnActivos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnActivos.ImageOptions.LargeImage")));
            btnActivos.Name = "btnActivos";
            btnActivos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnActivos_ItemClick);
            // 
            // barButtonItem112
            // 
            barButtonItem112.Caption = "Inactivos";
            barButtonItem112.Id = 519;
            barButtonItem112.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem112.ImageOptions.LargeImage")));
            barButtonItem112.Name = "barButtonItem112";
            barButtonItem112.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem112_ItemClick);
            // 
            // btnTransferido
            // 
            btnTransferido.Caption = "Transferido";
            btnTransferido.Id = 419;
            btnTransferido.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTransferido.ImageOptions.LargeImage")));
            btnTransferido.Name = "btnTransferido";
            btnTransferido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnTransferido_ItemClick);
            // 
            // btnOrfaos
            // 
            btnOrfaos.Caption = "Cadastro de Orfãos";
            btnOrfaos.Id = 421;
            btnOrfaos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOrfaos.ImageOptions.Image")));
            btnOrfaos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOrfaos.ImageOptions.LargeImage")));
            btnOrfaos.Name = "btnOrfaos";
            btnOrfaos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnOrfaos_ItemClick);
            // 
            // btnViuvas
            // 
            btnViuvas.Caption = "Cadastro de Viúvas";
            btnViuvas.Id = 422;
            btnViuvas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnViuvas.ImageOptions.Image")));
            btnViuvas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnViuvas.ImageOptions.LargeImage")));
            btnViuvas.Name = "btnViuvas";
            btnViuvas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnViuvas_ItemClick);
            // 
            // barButtonItem205
            // 
            barButtonItem205.Caption = "Igreja Filial";
            barButtonItem205.Id = 707;
            barButtonItem205.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem205.ImageOptions.Image")));
            barButtonItem205.Name = "barButtonItem205";
            barButtonItem205.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem205_ItemClick);
            // 
            // barButtonItem95
            // 
            barButtonItem95.Caption = "barButtonItem95";
            barButtonItem95.Id = 420;
            barButtonItem95.Name = "barButtonItem95";
            // 
            // barButtonItem98
            // 
            barButtonItem98.Caption = "barButtonItem98";
            barButtonItem98.Id = 423;
            barButtonItem98.Name = "barButtonItem98";
            // 
            // btnActivadades
            // 
            btnActivadades.Caption = "Actividades da Igreja";
            btnActivadades.Id = 424;
            btnActivadades.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnActivadades.ImageOptions.Image")));
            btnActivadades.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnActivadades.ImageOptions.LargeImage")));
            btnActivadades.Name = "btnActivadades";
            btnActivadades.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnActivadades_ItemClick);
            // 
            // btnKaraoke
            // 
            btnKaraoke.Caption = "Karaoke";
            btnKaraoke.Id = 425;
            btnKaraoke.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKaraoke.ImageOptions.Image")));
            btnKaraoke.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnKaraoke.ImageOptions.LargeImage")));
            btnKaraoke.Name = "btnKaraoke";
            btnKaraoke.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            btnKaraoke.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnKaraoke_ItemClick);
            // 
            // btnPatrimonios
            // 
            btnPatrimonios.Caption = "Patrimônios (Gestão)";
            btnPatrimonios.Id = 426;
            btnPatrimonios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPatrimonios.ImageOptions.Image")));
            btnPatrimonios.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPatrimonios.ImageOptions.LargeImage")));
            btnPatrimonios.Name = "btnPatrimonios";
            btnPatrimonios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnPatrimonios_ItemClick);
            // 
            // btnPlanos
            // 
            btnPlanos.Caption = "Planos de Pregação";
            btnPlanos.Id = 427;
            btnPlanos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPlanos.ImageOptions.Image")));
            btnPlanos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPlanos.ImageOptions.LargeImage")));
            btnPlanos.Name = "btnPlanos";
            btnPlanos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnPlanos_ItemClick);
            // 
            // btn_Ocorrencia
            // 
            btn_Ocorrencia.Caption = "Ocorrências";
            btn_Ocorrencia.Id = 428;
            btn_Ocorrencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Ocorrencia.ImageOptions.Image")));
            btn_Ocorrencia.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_Ocorrencia.ImageOptions.LargeImage")));
            btn_Ocorrencia.Name = "btn_Ocorrencia";
            btn_Ocorrencia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btn_Ocorrencia_ItemClick);
            // 
            // Culto
            // 
            Culto.Caption = "Cultos (Gestão)";
            Culto.Id = 429;
            Culto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Culto.ImageOptions.Image")));
            Culto.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Culto.ImageOptions.LargeImage")));
            Culto.Name = "Culto";
            Culto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(Culto_ItemClick);
            // 
            // btnHinos
            // 
            btnHinos.Caption = "Hinos (Músicas)";
            btnHinos.Id = 430;
            btnHinos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHinos.ImageOptions.Image")));
            btnHinos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnHinos.ImageOptions.LargeImage")));
            btnHinos.Name = "btnHinos";
            btnHinos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnHinos_ItemClick);
            // 
            // btnAjudasOrfao
            // 
            btnAjudasOrfao.Caption = "Ajuda aos Órfãos";
            btnAjudasOrfao.Id = 431;
            btnAjudasOrfao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAjudasOrfao.ImageOptions.Image")));
            btnAjudasOrfao.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAjudasOrfao.ImageOptions.LargeImage")));
            btnAjudasOrfao.Name = "btnAjudasOrfao";
            btnAjudasOrfao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAjudasOrfao_ItemClick);
            // 
            // btnAjuda
            // 
            btnAjuda.Caption = "Ajuda às Viúvas";
            btnAjuda.Id = 432;
            btnAjuda.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAjuda.ImageOptions.Image")));
            btnAjuda.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAjuda.ImageOptions.LargeImage")));
            btnAjuda.Name = "btnAjuda";
            btnAjuda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAjuda_ItemClick);
            // 
            // btnPlanoCulto
            // 
            btnPlanoCulto.Caption = "Planos de Cultos";
            btnPlanoCulto.Id = 433;
            btnPlanoCulto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPlanoCulto.ImageOptions.Image")));
            btnPlanoCulto.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPlanoCulto.ImageOptions.LargeImage")));
            btnPlanoCulto.Name = "btnPlanoCulto";
            btnPlanoCulto.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            btnPlanoCulto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnPlanoCulto_ItemClick);
            // 
            // btn_Dízimo
            // 
            btn_Dízimo.Caption = "Dízimo e Ofertas";
            btn_Dízimo.Id = 435;
            btn_Dízimo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Dízimo.ImageOptions.Image")));
            btn_Dízimo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_Dízimo.ImageOptions.LargeImage")));
            btn_Dízimo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnDizimo),
            new DevExpress.XtraBars.LinkPersistInfo(btnControloDizimo),
            new DevExpress.XtraBars.LinkPersistInfo(btndizimistaatrso),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem115)});
            btn_Dízimo.Name = "btn_Dízimo";
            // 
            // btnDizimo
            // 
            btnDizimo.Caption = "Cadastrar Dizimista";
            btnDizimo.Id = 437;
            btnDizimo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDizimo.ImageOptions.Image")));
            btnDizimo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDizimo.ImageOptions.LargeImage")));
            btnDizimo.Name = "btnDizimo";
            btnDizimo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnDizimo_ItemClick);
            // 
            // btnControloDizimo
            // 
            btnControloDizimo.Caption = "Lançar Dízimo";
            btnControloDizimo.Id = 438;
            btnControloDizimo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnControloDizimo.ImageOptions.Image")));
            btnControloDizimo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnControloDizimo.ImageOptions.LargeImage")));
            btnControloDizimo.Name = "btnControloDizimo";
            btnControloDizimo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnControloDizimo_ItemClick);
            // 
            // btndizimistaatrso
            // 
            btndizimistaatrso.Caption = "Dizimista com Atraso";
            btndizimistaatrso.Id = 524;
            btndizimistaatrso.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btndizimistaatrso.ImageOptions.Image")));
            btndizimistaatrso.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btndizimistaatrso.ImageOptions.LargeImage")));
            btndizimistaatrso.Name = "btndizimistaatrso";
            btndizimistaatrso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btndizimistaatrso_ItemClick);
            // 
            // barButtonItem115
            // 
            barButtonItem115.Caption = "Ofertas";
            barButtonItem115.Id = 510;
            barButtonItem115.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem115.ImageOptions.Image")));
            barButtonItem115.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem115.ImageOptions.LargeImage")));
            barButtonItem115.Name = "barButtonItem115";
            barButtonItem115.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem115_ItemClick);
            // 
            // barSubItem39
            // 
            barSubItem39.Caption = "Bonificações Funcionários";
            barSubItem39.Id = 440;
            barSubItem39.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem39.ImageOptions.Image")));
            barSubItem39.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem39.ImageOptions.LargeImage")));
            barSubItem39.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem184),
            new DevExpress.XtraBars.LinkPersistInfo(btnbonus),
            new DevExpress.XtraBars.LinkPersistInfo(btnBonusMetaColectivo),
            new DevExpress.XtraBars.LinkPersistInfo(btnBonusMetaMensaIndividual),
            new DevExpress.XtraBars.LinkPersistInfo(btnBonusVendaIndividual),
            new DevExpress.XtraBars.LinkPersistInfo(btnBonusVendaColectivo)});
            barSubItem39.Name = "barSubItem39";
            // 
            // barButtonItem184
            // 
            barButtonItem184.Caption = "Configurações de Bonus";
            barButtonItem184.Id = 657;
            barButtonItem184.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem184.ImageOptions.Image")));
            barButtonItem184.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem184.ImageOptions.LargeImage")));
            barButtonItem184.Name = "barButtonItem184";
            barButtonItem184.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem184_ItemClick);
            // 
            // btnbonus
            // 
            btnbonus.Caption = "Bonus Funcionarios";
            btnbonus.Id = 633;
            btnbonus.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnbonus.ImageOptions.Image")));
            btnbonus.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnbonus.ImageOptions.LargeImage")));
            btnbonus.Name = "btnbonus";
            btnbonus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnbonus_ItemClick);
            // 
            // btnBonusMetaColectivo
            // 
            btnBonusMetaColectivo.Caption = "Bonus Meta Mensal (Colectivo)";
            btnBonusMetaColectivo.Id = 441;
            btnBonusMetaColectivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBonusMetaColectivo.ImageOptions.Image")));
            btnBonusMetaColectivo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnBonusMetaColectivo.ImageOptions.LargeImage")));
            btnBonusMetaColectivo.Name = "btnBonusMetaColectivo";
            btnBonusMetaColectivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnBonusMetaColectivo_ItemClick);
            // 
            // btnBonusMetaMensaIndividual
            // 
            btnBonusMetaMensaIndividual.Caption = "Bonus Mensal (Individual)";
            btnBonusMetaMensaIndividual.Id = 442;
            btnBonusMetaMensaIndividual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBonusMetaMensaIndividual.ImageOptions.Image")));
            btnBonusMetaMensaIndividual.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnBonusMetaMensaIndividual.ImageOptions.LargeImage")));
            btnBonusMetaMensaIndividual.Name = "btnBonusMetaMensaIndividual";
            btnBonusMetaMensaIndividual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnBonusMetaMensaIndividual_ItemClick);
            // 
            // btnBonusVendaIndividual
            // 
            btnBonusVendaIndividual.Caption = "Bonus Por Venda Individual";
            btnBonusVendaIndividual.Id = 443;
            btnBonusVendaIndividual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBonusVendaIndividual.ImageOptions.Image")));
            btnBonusVendaIndividual.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnBonusVendaIndividual.ImageOptions.LargeImage")));
            btnBonusVendaIndividual.Name = "btnBonusVendaIndividual";
            btnBonusVendaIndividual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnBonusVendaIndividual_ItemClick);
            // 
            // btnBonusVendaColectivo
            // 
            btnBonusVendaColectivo.Caption = "Bonus Por Profissional Individual";
            btnBonusVendaColectivo.Id = 444;
            btnBonusVendaColectivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBonusVendaColectivo.ImageOptions.Image")));
            btnBonusVendaColectivo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnBonusVendaColectivo.ImageOptions.LargeImage")));
            btnBonusVendaColectivo.Name = "btnBonusVendaColectivo";
            btnBonusVendaColectivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnBonusVendaColectivo_ItemClick);
            // 
            // btnRelatorios
            // 
            btnRelatorios.Caption = "Relatórios Condomínio";
            btnRelatorios.Id = 445;
            btnRelatorios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorios.ImageOptions.Image")));
            btnRelatorios.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRelatorios.ImageOptions.LargeImage")));
            btnRelatorios.Name = "btnRelatorios";
            btnRelatorios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnRelatorios_ItemClick);
            // 
            // btnRelatoriosIgreja
            // 
            btnRelatoriosIgreja.Caption = " Relatório da Igreja";
            btnRelatoriosIgreja.Id = 446;
            btnRelatoriosIgreja.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatoriosIgreja.ImageOptions.Image")));
            btnRelatoriosIgreja.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRelatoriosIgreja.ImageOptions.LargeImage")));
            btnRelatoriosIgreja.Name = "btnRelatoriosIgreja";
            btnRelatoriosIgreja.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnRelatoriosIgreja_ItemClick);
            // 
            // barButtonItem93
            // 
            barButtonItem93.Caption = "Pautas";
            barButtonItem93.Id = 447;
            barButtonItem93.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem93.ImageOptions.Image")));
            barButtonItem93.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem93.ImageOptions.LargeImage")));
            barButtonItem93.Name = "barButtonItem93";
            barButtonItem93.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem93_ItemClick);
            // 
            // btnCamareira
            // 
            btnCamareira.Caption = "Camareiras";
            btnCamareira.Id = 449;
            btnCamareira.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCamareira.ImageOptions.Image")));
            btnCamareira.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCamareira.ImageOptions.LargeImage")));
            btnCamareira.Name = "btnCamareira";
            btnCamareira.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCamareira_ItemClick);
            // 
            // barSubItem40
            // 
            barSubItem40.Caption = "Clientes";
            barSubItem40.Id = 452;
            barSubItem40.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem40.ImageOptions.Image")));
            barSubItem40.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem40.ImageOptions.LargeImage")));
            barSubItem40.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnClienteActivos),
            new DevExpress.XtraBars.LinkPersistInfo(btnClientesInaticvos)});
            barSubItem40.Name = "barSubItem40";
            // 
            // btnClienteActivos
            // 
            btnClienteActivos.Caption = "Activos";
            btnClienteActivos.Id = 453;
            btnClienteActivos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClienteActivos.ImageOptions.Image")));
            btnClienteActivos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnClienteActivos.ImageOptions.LargeImage")));
            btnClienteActivos.Name = "btnClienteActivos";
            btnClienteActivos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnClienteActivos_ItemClick);
            // 
            // btnClientesInaticvos
            // 
            btnClientesInaticvos.Caption = "Inactivos";
            btnClientesInaticvos.Id = 454;
            btnClientesInaticvos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClientesInaticvos.ImageOptions.Image")));
            btnClientesInaticvos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnClientesInaticvos.ImageOptions.LargeImage")));
            btnClientesInaticvos.Name = "btnClientesInaticvos";
            btnClientesInaticvos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnClientesInaticvos_ItemClick);
            // 
            // btnUtilizadors
            // 
            btnUtilizadors.Caption = "Utilizadores";
            btnUtilizadors.Id = 455;
            btnUtilizadors.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUtilizadors.ImageOptions.Image")));
            btnUtilizadors.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnUtilizadors.ImageOptions.LargeImage")));
            btnUtilizadors.Name = "btnUtilizadors";
            btnUtilizadors.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnUtilizadors_ItemClick);
            // 
            // barButtonItem6
            // 
            barButtonItem6.Caption = "barButtonItem6";
            barButtonItem6.Id = 456;
            barButtonItem6.Name = "barButtonItem6";
            //
            // btnnotadebito
            // 
            btnnotadebito.Caption = "Nota de Débito";
            btnnotadebito.Id = 460;
        }
        #endregion
    }
}
