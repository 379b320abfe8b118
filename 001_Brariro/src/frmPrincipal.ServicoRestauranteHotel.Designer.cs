namespace Brariro
{
    public partial class frmPrincipal
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));

            btnTercializadores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTercializadores_ItemClick);
            barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            btncategoriaservico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btncategoriaservico_ItemClick);
            btnDiagnosticos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDiagnosticos_ItemClick);
            btnEstdObras.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstdObras_ItemClick);
            btnArmazem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArmazem_ItemClick);
            barButtonItem42.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem42_ItemClick_2);
            btnTiposServicos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTiposServicos_ItemClick);
            btnTecnicos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTecnicos_ItemClick);
            btnFornecedores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFornecedores_ItemClick);
            btnTerceirizadores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTerceirizadores_ItemClick);
            btnClienteActivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClienteActivo_ItemClick);
            btnClientesInactivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClientesInactivo_ItemClick);
            btnCarregamentoSms.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCarregamentoSms_ItemClick);
            btnSms.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSms_ItemClick);
            btnParametrazacaoSms.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnParametrazacaoSms_ItemClick);
            SaldoSollazo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaldoSollazo_ItemClick);
            btnSaldo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaldo_ItemClick);
            btnHistoricoProdutosComercial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHistoricoProdutosComercial_ItemClick);
            btnRelatoriosEstatisticaComercial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelatoriosEstatisticaComercial_ItemClick);
            btnconfiguraTesouraria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnconfiguraTesouraria_ItemClick);
            btnConfiguracoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfiguracoes_ItemClick);
            btnPOSNORMAL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPOSNORMAL_ItemClick);
            btnPOS2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPOS2_ItemClick);
            btnPOSRestauranteVeloz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPOSRestauranteVeloz_ItemClick);
            btnreservamesa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnreservamesa_ItemClick);
            btnCozinha.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCozinha_ItemClick);
            btnRLT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRLT_ItemClick);
            barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
            barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick_1);
            btnareaRest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnareaRest_ItemClick);
            btnMesa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMesa_ItemClick);
            barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick);
            btncartaorest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btncartaorest_ItemClick);
            btnconfrest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnconfrest_ItemClick);
            btnporfoma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnporfoma_ItemClick);
            barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            btnhotelactivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnhotelactivo_ItemClick);
            btnhotelinactivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnhotelinactivo_ItemClick);
            barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            btnconfigHoteleiro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnconfigHoteleiro_ItemClick);
            btnatendimentohoteleiro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnatendimentohoteleiro_ItemClick);
            btnreserva.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnreserva_ItemClick);
            btnorcamentohoteleiro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnorcamentohoteleiro_ItemClick);
            barButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem20_ItemClick);
            btntipoquarto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntipoquarto_ItemClick);
            btntipocama.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntipocama_ItemClick);
            barButtonItem22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
            btnquarto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnquarto_ItemClick);
            btntarifa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntarifa_ItemClick);
            btnatendimentorecepcao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnatendimentorecepcao_ItemClick);
            btnFRHOSPITALAR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFRHOSPITALAR_ItemClick);
            btnfarmacos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnfarmacos_ItemClick);
            btntipoconsulta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntipoconsulta_ItemClick);
            btnespecialidade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnespecialidade_ItemClick);
            btntiposervico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntiposervico_ItemClick);
            btnescalamedica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnescalamedica_ItemClick);
            btnhorarioatendimento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnhorarioatendimento_ItemClick);

            // barButtonItem9
            this.barButtonItem9.Caption = "Relatórios";
            this.barButtonItem9.Id = 125;
            this.barButtonItem9.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem9.ImageOptions.Image");
            this.barButtonItem9.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem9.ImageOptions.LargeImage");
            this.barButtonItem9.Name = "barButtonItem9";

            // barSubItem16
            this.barSubItem16.Caption = "Cadastros Básicos";
            this.barSubItem16.Id = 127;
            this.barSubItem16.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem16.ImageOptions.Image");
            this.barSubItem16.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem16.ImageOptions.LargeImage");
            this.barSubItem16.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btncategoriaservico),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnDiagnosticos),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnEstdObras),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnArmazem),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem42)});
            this.barSubItem16.Name = "barSubItem16";

            // btncategoriaservico
            this.btncategoriaservico.Caption = "Categoria dos Serviços";
            this.btncategoriaservico.Id = 520;
            this.btncategoriaservico.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btncategoriaservico.ImageOptions.Image");
            this.btncategoriaservico.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btncategoriaservico.ImageOptions.LargeImage");
            this.btncategoriaservico.Name = "btncategoriaservico";

            // btnDiagnosticos
            this.btnDiagnosticos.Caption = "Diagnósticos dos Serviços";
            this.btnDiagnosticos.Id = 135;
            this.btnDiagnosticos.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnDiagnosticos.ImageOptions.Image");
            this.btnDiagnosticos.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnDiagnosticos.ImageOptions.LargeImage");
            this.btnDiagnosticos.Name = "btnDiagnosticos";

            // btnEstdObras
            this.btnEstdObras.Caption = "Estados das Obras";
            this.btnEstdObras.Id = 136;
            this.btnEstdObras.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEstdObras.ImageOptions.Image");
            this.btnEstdObras.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnEstdObras.ImageOptions.LargeImage");
            this.btnEstdObras.Name = "btnEstdObras";

            // btnArmazem
            this.btnArmazem.Caption = "Armazéns";
            this.btnArmazem.Id = 142;
            this.btnArmazem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnArmazem.ImageOptions.Image");
            this.btnArmazem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnArmazem.ImageOptions.LargeImage");
            this.btnArmazem.Name = "btnArmazem";

            // barButtonItem42
            this.barButtonItem42.Caption = "Área a Encaminhar a Obra/Serviço";
            this.barButtonItem42.Id = 527;
            this.barButtonItem42.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem42.ImageOptions.Image");
            this.barButtonItem42.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem42.ImageOptions.LargeImage");
            this.barButtonItem42.Name = "barButtonItem42";

            // btnTiposServicos
            this.btnTiposServicos.Caption = "Equipamentos/ Serviços";
            this.btnTiposServicos.Id = 128;
            this.btnTiposServicos.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnTiposServicos.ImageOptions.Image");
            this.btnTiposServicos.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnTiposServicos.ImageOptions.LargeImage");
            this.btnTiposServicos.Name = "btnTiposServicos";

            // btnServicos
            this.btnServicos.Caption = "Serviços";
            this.btnServicos.Id = 129;
            this.btnServicos.Name = "btnServicos";

            // barButtonItem10
            this.barButtonItem10.Caption = "barButtonItem10";
            this.barButtonItem10.Id = 130;
            this.barButtonItem10.Name = "barButtonItem10";

            // btnEstadoObras
            this.btnEstadoObras.Caption = "Estados das Obras";
            this.btnEstadoObras.Id = 131;
            this.btnEstadoObras.Name = "btnEstadoObras";

            // barButtonItem27
            this.barButtonItem27.Caption = "Diagnósticos";
            this.barButtonItem27.Id = 132;
            this.barButtonItem27.Name = "barButtonItem27";

            // barButtonItem28
            this.barButtonItem28.Caption = "barButtonItem28";
            this.barButtonItem28.Id = 133;
            this.barButtonItem28.Name = "barButtonItem28";

            // barSubItem17
            this.barSubItem17.Caption = "Serviços";
            this.barSubItem17.Id = 134;
            this.barSubItem17.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem17.ImageOptions.Image");
            this.barSubItem17.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem17.ImageOptions.LargeImage");
            this.barSubItem17.Name = "barSubItem17";

            // barSubItem18
            this.barSubItem18.Caption = "Outras Entidades";
            this.barSubItem18.Id = 137;
            this.barSubItem18.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem18.ImageOptions.Image");
            this.barSubItem18.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem18.ImageOptions.LargeImage");
            this.barSubItem18.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btnTecnicos),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnFornecedores),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnTerceirizadores)});
            this.barSubItem18.Name = "barSubItem18";

            // btnTecnicos
            this.btnTecnicos.Caption = "Técnicos";
            this.btnTecnicos.Id = 139;
            this.btnTecnicos.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnTecnicos.ImageOptions.Image");
            this.btnTecnicos.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnTecnicos.ImageOptions.LargeImage");
            this.btnTecnicos.Name = "btnTecnicos";

            // btnFornecedores
            this.btnFornecedores.Caption = "Fornecedores";
            this.btnFornecedores.Id = 140;
            this.btnFornecedores.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFornecedores.ImageOptions.Image");
            this.btnFornecedores.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnFornecedores.ImageOptions.LargeImage");
            this.btnFornecedores.Name = "btnFornecedores";

            // btnTerceirizadores
            this.btnTerceirizadores.Caption = "Terceirizadores";
            this.btnTerceirizadores.Enabled = false;
            this.btnTerceirizadores.Id = 141;
            this.btnTerceirizadores.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnTerceirizadores.ImageOptions.Image");
            this.btnTerceirizadores.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnTerceirizadores.ImageOptions.LargeImage");
            this.btnTerceirizadores.Name = "btnTerceirizadores";
            this.btnTerceirizadores.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // barButtonItem63
            this.barButtonItem63.Caption = "barButtonItem63";
            this.barButtonItem63.Id = 138;
            this.barButtonItem63.Name = "barButtonItem63";

            // btnClientes
            this.btnClientes.Caption = "Clientes";
            this.btnClientes.Id = 143;
            this.btnClientes.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnClientes.ImageOptions.Image");
            this.btnClientes.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnClientes.ImageOptions.LargeImage");
            this.btnClientes.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btnClienteActivo),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnClientesInactivo)});
            this.btnClientes.Name = "btnClientes";

            // btnClienteActivo
            this.btnClienteActivo.Caption = "Activos";
            this.btnClienteActivo.Id = 144;
            this.btnClienteActivo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnClienteActivo.ImageOptions.Image");
            this.btnClienteActivo.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnClienteActivo.ImageOptions.LargeImage");
            this.btnClienteActivo.Name = "btnClienteActivo";

            // btnClientesInactivo
            this.btnClientesInactivo.Caption = "Inactivos";
            this.btnClientesInactivo.Id = 145;
            this.btnClientesInactivo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnClientesInactivo.ImageOptions.Image");
            this.btnClientesInactivo.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnClientesInactivo.ImageOptions.LargeImage");
            this.btnClientesInactivo.Name = "btnClientesInactivo";

            // btnCarregamentoSms
            this.btnCarregamentoSms.Caption = "Carregamento Jabakulé";
            this.btnCarregamentoSms.Id = 146;
            this.btnCarregamentoSms.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCarregamentoSms.ImageOptions.Image");
            this.btnCarregamentoSms.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnCarregamentoSms.ImageOptions.LargeImage");
            this.btnCarregamentoSms.Name = "btnCarregamentoSms";

            // btnSms
            this.btnSms.Caption = "Conta Sollazo";
            this.btnSms.Id = 147;
            this.btnSms.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSms.ImageOptions.Image");
            this.btnSms.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnSms.ImageOptions.LargeImage");
            this.btnSms.Name = "btnSms";

            // btnIntermediacao
            this.btnIntermediacao.Caption = "Intermediação";
            this.btnIntermediacao.Id = 148;
            this.btnIntermediacao.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnIntermediacao.ImageOptions.Image");
            this.btnIntermediacao.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnIntermediacao.ImageOptions.LargeImage");
            this.btnIntermediacao.Name = "btnIntermediacao";

            // btnParametrazacaoSms
            this.btnParametrazacaoSms.Caption = "Parametrização SMS";
            this.btnParametrazacaoSms.Id = 149;
            this.btnParametrazacaoSms.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnParametrazacaoSms.ImageOptions.Image");
            this.btnParametrazacaoSms.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnParametrazacaoSms.ImageOptions.LargeImage");
            this.btnParametrazacaoSms.Name = "btnParametrazacaoSms";

            // SaldoSollazo
            this.SaldoSollazo.Caption = "Meu Saldo Jabakulé";
            this.SaldoSollazo.Id = 150;
            this.SaldoSollazo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SaldoSollazo.ImageOptions.Image");
            this.SaldoSollazo.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("SaldoSollazo.ImageOptions.LargeImage");
            this.SaldoSollazo.Name = "SaldoSollazo";

            // btnChat
            this.btnChat.Caption = "Chat";
            this.btnChat.Id = 151;
            this.btnChat.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnChat.ImageOptions.Image");
            this.btnChat.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnChat.ImageOptions.LargeImage");
            this.btnChat.Name = "btnChat";

            // btnSaldo
            this.btnSaldo.Caption = "Saldo SMS";
            this.btnSaldo.Id = 152;
            this.btnSaldo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSaldo.ImageOptions.Image");
            this.btnSaldo.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnSaldo.ImageOptions.LargeImage");
            this.btnSaldo.Name = "btnSaldo";

            // btnConsultarSollazo
            this.btnConsultarSollazo.Caption = "Consultar Último Pagamento";
            this.btnConsultarSollazo.Id = 153;
            this.btnConsultarSollazo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnConsultarSollazo.ImageOptions.Image");
            this.btnConsultarSollazo.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnConsultarSollazo.ImageOptions.LargeImage");
            this.btnConsultarSollazo.Name = "btnConsultarSollazo";

            // btnInterMediaSolitada
            this.btnInterMediaSolitada.Caption = "Intermedições Solicitadas";
            this.btnInterMediaSolitada.Id = 154;
            this.btnInterMediaSolitada.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnInterMediaSolitada.ImageOptions.Image");
            this.btnInterMediaSolitada.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnInterMediaSolitada.ImageOptions.LargeImage");
            this.btnInterMediaSolitada.Name = "btnInterMediaSolitada";

            // btnInterEnviada
            this.btnInterEnviada.Caption = "Intermediações Enviadas";
            this.btnInterEnviada.Id = 155;
            this.btnInterEnviada.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnInterEnviada.ImageOptions.Image");
            this.btnInterEnviada.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnInterEnviada.ImageOptions.LargeImage");
            this.btnInterEnviada.Name = "btnInterEnviada";

            // btnParametraSollazo
            this.btnParametraSollazo.Caption = "Parametrização Jabakulé";
            this.btnParametraSollazo.Id = 156;
            this.btnParametraSollazo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnParametraSollazo.ImageOptions.Image");
            this.btnParametraSollazo.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnParametraSollazo.ImageOptions.LargeImage");
            this.btnParametraSollazo.Name = "btnParametraSollazo";

            // btnParametraIntemedicao
            this.btnParametraIntemedicao.Caption = "Parametrização Intermediação";
            this.btnParametraIntemedicao.Id = 157;
            this.btnParametraIntemedicao.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnParametraIntemedicao.ImageOptions.Image");
            this.btnParametraIntemedicao.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnParametraIntemedicao.ImageOptions.LargeImage");
            this.btnParametraIntemedicao.Name = "btnParametraIntemedicao";

            // btnRelactoriosComerciall
            this.btnRelactoriosComerciall.Caption = "Relatórios";
            this.btnRelactoriosComerciall.Id = 158;
            this.btnRelactoriosComerciall.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnRelactoriosComerciall.ImageOptions.Image");
            this.btnRelactoriosComerciall.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnRelactoriosComerciall.ImageOptions.LargeImage");
            this.btnRelactoriosComerciall.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btnHistoricoProdutosComercial),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnRelatoriosEstatisticaComercial)});
            this.btnRelactoriosComerciall.Name = "btnRelactoriosComerciall";

            // btnHistoricoProdutosComercial
            this.btnHistoricoProdutosComercial.Caption = "Histórico de Produtos";
            this.btnHistoricoProdutosComercial.Id = 159;
            this.btnHistoricoProdutosComercial.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnHistoricoProdutosComercial.ImageOptions.LargeImage");
            this.btnHistoricoProdutosComercial.Name = "btnHistoricoProdutosComercial";

            // btnRelatoriosEstatisticaComercial
            this.btnRelatoriosEstatisticaComercial.Caption = "Relatórios e Estatistica";
            this.btnRelatoriosEstatisticaComercial.Id = 160;
            this.btnRelatoriosEstatisticaComercial.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnRelatoriosEstatisticaComercial.ImageOptions.LargeImage");
            this.btnRelatoriosEstatisticaComercial.Name = "btnRelatoriosEstatisticaComercial";

            // btnconfiguraTesouraria
            this.btnconfiguraTesouraria.Caption = "Configuraçõs Tesouraria";
            this.btnconfiguraTesouraria.Id = 161;
            this.btnconfiguraTesouraria.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnconfiguraTesouraria.ImageOptions.Image");
            this.btnconfiguraTesouraria.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnconfiguraTesouraria.ImageOptions.LargeImage");
            this.btnconfiguraTesouraria.Name = "btnconfiguraTesouraria";

            // btnConfiguracoes
            this.btnConfiguracoes.Caption = "Configurações";
            this.btnConfiguracoes.Id = 162;
            this.btnConfiguracoes.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnConfiguracoes.ImageOptions.Image");
            this.btnConfiguracoes.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnConfiguracoes.ImageOptions.LargeImage");
            this.btnConfiguracoes.Name = "btnConfiguracoes";

            // btnPOSNORMAL
            this.btnPOSNORMAL.Caption = "POS (Padrão)";
            this.btnPOSNORMAL.Id = 163;
            this.btnPOSNORMAL.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnPOSNORMAL.ImageOptions.Image");
            this.btnPOSNORMAL.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnPOSNORMAL.ImageOptions.LargeImage");
            this.btnPOSNORMAL.Name = "btnPOSNORMAL";

            // btnPOS2
            this.btnPOS2.Caption = "POS (Rápido)";
            this.btnPOS2.Id = 164;
            this.btnPOS2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnPOS2.ImageOptions.Image");
            this.btnPOS2.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnPOS2.ImageOptions.LargeImage");
            this.btnPOS2.Name = "btnPOS2";

            // btnPOSRestauranteVeloz
            this.btnPOSRestauranteVeloz.Caption = "POS Rápido (Touch)";
            this.btnPOSRestauranteVeloz.Id = 999;
            this.btnPOSRestauranteVeloz.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnPOSRestauranteVeloz.ImageOptions.Image");
            this.btnPOSRestauranteVeloz.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnPOSRestauranteVeloz.ImageOptions.LargeImage");
            this.btnPOSRestauranteVeloz.Name = "btnPOSRestauranteVeloz";

            // barButtonItem8
            this.barButtonItem8.Caption = "Atendimento 3";
            this.barButtonItem8.Id = 165;
            this.barButtonItem8.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem8.ImageOptions.Image");
            this.barButtonItem8.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem8.ImageOptions.LargeImage");
            this.barButtonItem8.Name = "barButtonItem8";

            // btnreservamesa
            this.btnreservamesa.Caption = "Reserva de Mesa";
            this.btnreservamesa.Id = 166;
            this.btnreservamesa.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnreservamesa.ImageOptions.Image");
            this.btnreservamesa.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnreservamesa.ImageOptions.LargeImage");
            this.btnreservamesa.Name = "btnreservamesa";

            // btnCozinha
            this.btnCozinha.Caption = "Cozinha (Pedidos)";
            this.btnCozinha.Id = 167;
            this.btnCozinha.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCozinha.ImageOptions.Image");
            this.btnCozinha.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnCozinha.ImageOptions.LargeImage");
            this.btnCozinha.Name = "btnCozinha";

            // btnRLT
            this.btnRLT.Caption = "Relatório";
            this.btnRLT.Id = 168;
            this.btnRLT.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnRLT.ImageOptions.Image");
            this.btnRLT.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnRLT.ImageOptions.LargeImage");
            this.btnRLT.Name = "btnRLT";

            // barSubItem1
            this.barSubItem1.Caption = "Entidades";
            this.barSubItem1.Id = 169;
            this.barSubItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem1.ImageOptions.Image");
            this.barSubItem1.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem1.ImageOptions.LargeImage");
            this.barSubItem1.Name = "barSubItem1";

            // barButtonItem13
            this.barButtonItem13.Caption = "Garson";
            this.barButtonItem13.Id = 171;
            this.barButtonItem13.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem13.ImageOptions.Image");
            this.barButtonItem13.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem13.ImageOptions.LargeImage");
            this.barButtonItem13.Name = "barButtonItem13";

            // barButtonItem14
            this.barButtonItem14.Caption = "Cliente";
            this.barButtonItem14.Id = 172;
            this.barButtonItem14.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem14.ImageOptions.Image");
            this.barButtonItem14.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem14.ImageOptions.LargeImage");
            this.barButtonItem14.Name = "barButtonItem14";

            // btnareaRest
            this.btnareaRest.Caption = "Área de Consumo";
            this.btnareaRest.Id = 173;
            this.btnareaRest.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnareaRest.ImageOptions.Image");
            this.btnareaRest.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnareaRest.ImageOptions.LargeImage");
            this.btnareaRest.Name = "btnareaRest";

            // btnMesa
            this.btnMesa.Caption = "Cadastro de Mesas";
            this.btnMesa.Id = 174;
            this.btnMesa.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnMesa.ImageOptions.Image");
            this.btnMesa.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnMesa.ImageOptions.LargeImage");
            this.btnMesa.Name = "btnMesa";

            // barButtonItem18
            this.barButtonItem18.Caption = "Armazéns";
            this.barButtonItem18.Id = 175;
            this.barButtonItem18.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem18.ImageOptions.Image");
            this.barButtonItem18.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem18.ImageOptions.LargeImage");
            this.barButtonItem18.Name = "barButtonItem18";

            // btncartaorest
            this.btncartaorest.Caption = "Cartão Consumo";
            this.btncartaorest.Id = 176;
            this.btncartaorest.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btncartaorest.ImageOptions.Image");
            this.btncartaorest.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btncartaorest.ImageOptions.LargeImage");
            this.btncartaorest.Name = "btncartaorest";

            // btnconfrest
            this.btnconfrest.Caption = "Configurações Restaurante";
            this.btnconfrest.Id = 177;
            this.btnconfrest.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnconfrest.ImageOptions.Image");
            this.btnconfrest.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnconfrest.ImageOptions.LargeImage");
            this.btnconfrest.Name = "btnconfrest";

            // btnporfoma
            this.btnporfoma.Caption = "Proforma";
            this.btnporfoma.Id = 178;
            this.btnporfoma.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnporfoma.ImageOptions.Image");
            this.btnporfoma.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnporfoma.ImageOptions.LargeImage");
            this.btnporfoma.Name = "btnporfoma";

            // barButtonItem3
            this.barButtonItem3.Caption = "Relatórios";
            this.barButtonItem3.Id = 180;
            this.barButtonItem3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem3.ImageOptions.Image");
            this.barButtonItem3.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem3.ImageOptions.LargeImage");
            this.barButtonItem3.Name = "barButtonItem3";

            // barSubItem7
            this.barSubItem7.Caption = "Entidades";
            this.barSubItem7.Id = 182;
            this.barSubItem7.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem7.ImageOptions.Image");
            this.barSubItem7.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem7.ImageOptions.LargeImage");
            this.barSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem8)});
            this.barSubItem7.Name = "barSubItem7";

            // barSubItem8
            this.barSubItem8.Caption = "Clientes";
            this.barSubItem8.Id = 183;
            this.barSubItem8.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem8.ImageOptions.Image");
            this.barSubItem8.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem8.ImageOptions.LargeImage");
            this.barSubItem8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btnhotelactivo),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnhotelinactivo)});
            this.barSubItem8.Name = "barSubItem8";

            // btnhotelactivo
            this.btnhotelactivo.Caption = "Activos";
            this.btnhotelactivo.Id = 184;
            this.btnhotelactivo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnhotelactivo.ImageOptions.Image");
            this.btnhotelactivo.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnhotelactivo.ImageOptions.LargeImage");
            this.btnhotelactivo.Name = "btnhotelactivo";

            // btnhotelinactivo
            this.btnhotelinactivo.Caption = "Inactivos";
            this.btnhotelinactivo.Id = 185;
            this.btnhotelinactivo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnhotelinactivo.ImageOptions.Image");
            this.btnhotelinactivo.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnhotelinactivo.ImageOptions.LargeImage");
            this.btnhotelinactivo.Name = "btnhotelinactivo";

            // barButtonItem17
            this.barButtonItem17.Caption = "Camareiras";
            this.barButtonItem17.Id = 186;
            this.barButtonItem17.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem17.ImageOptions.Image");
            this.barButtonItem17.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem17.ImageOptions.LargeImage");
            this.barButtonItem17.Name = "barButtonItem17";

            // btnconfigHoteleiro
            this.btnconfigHoteleiro.Caption = "Configurações Hoteleiro";
            this.btnconfigHoteleiro.Id = 187;
            this.btnconfigHoteleiro.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnconfigHoteleiro.ImageOptions.Image");
            this.btnconfigHoteleiro.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnconfigHoteleiro.ImageOptions.LargeImage");
            this.btnconfigHoteleiro.Name = "btnconfigHoteleiro";

            // btnatendimentohoteleiro
            this.btnatendimentohoteleiro.Caption = "Atendimento\r\n(Quarto)";
            this.btnatendimentohoteleiro.Id = 188;
            this.btnatendimentohoteleiro.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnatendimentohoteleiro.ImageOptions.SvgImage");
            this.btnatendimentohoteleiro.Name = "btnatendimentohoteleiro";

            // btnreserva
            this.btnreserva.Caption = "Reserva de\r\nQuarto";
            this.btnreserva.Id = 189;
            this.btnreserva.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnreserva.ImageOptions.SvgImage");
            this.btnreserva.Name = "btnreserva";

            // btnorcamentohoteleiro
            this.btnorcamentohoteleiro.Caption = "Orçamento \r\n(Quarto)";
            this.btnorcamentohoteleiro.Id = 190;
            this.btnorcamentohoteleiro.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnorcamentohoteleiro.ImageOptions.SvgImage");
            this.btnorcamentohoteleiro.Name = "btnorcamentohoteleiro";

            // barButtonItem20
            this.barButtonItem20.Caption = "Áreas do Hotel";
            this.barButtonItem20.Id = 192;
            this.barButtonItem20.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem20.ImageOptions.Image");
            this.barButtonItem20.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem20.ImageOptions.LargeImage");
            this.barButtonItem20.Name = "barButtonItem20";

            // btntipoquarto
            this.btntipoquarto.Caption = "Tipos de Quarto";
            this.btntipoquarto.Id = 193;
            this.btntipoquarto.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btntipoquarto.ImageOptions.Image");
            this.btntipoquarto.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btntipoquarto.ImageOptions.LargeImage");
            this.btntipoquarto.Name = "btntipoquarto";

            // btntipocama
            this.btntipocama.Caption = "Tipos de Cama";
            this.btntipocama.Id = 194;
            this.btntipocama.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btntipocama.ImageOptions.SvgImage");
            this.btntipocama.Name = "btntipocama";

            // barButtonItem22
            this.barButtonItem22.Caption = "Armazéns";
            this.barButtonItem22.Id = 195;
            this.barButtonItem22.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem22.ImageOptions.Image");
            this.barButtonItem22.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem22.ImageOptions.LargeImage");
            this.barButtonItem22.Name = "barButtonItem22";

            // btnquarto
            this.btnquarto.Caption = "Quartos";
            this.btnquarto.Id = 196;
            this.btnquarto.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnquarto.ImageOptions.SvgImage");
            this.btnquarto.Name = "btnquarto";

            // btntarifa
            this.btntarifa.Caption = "Tarifas";
            this.btntarifa.Id = 197;
            this.btntarifa.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btntarifa.ImageOptions.Image");
            this.btntarifa.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btntarifa.ImageOptions.LargeImage");
            this.btntarifa.Name = "btntarifa";

            // btnatendimentorecepcao
            this.btnatendimentorecepcao.Caption = "Atendimento (Recepção)";
            this.btnatendimentorecepcao.Id = 198;
            this.btnatendimentorecepcao.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnatendimentorecepcao.ImageOptions.SvgImage");
            this.btnatendimentorecepcao.Name = "btnatendimentorecepcao";

            // btnFRHOSPITALAR
            this.btnFRHOSPITALAR.Caption = "Factura Recibo (Laboratório)";
            this.btnFRHOSPITALAR.Id = 199;
            this.btnFRHOSPITALAR.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFRHOSPITALAR.ImageOptions.Image");
            this.btnFRHOSPITALAR.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnFRHOSPITALAR.ImageOptions.LargeImage");
            this.btnFRHOSPITALAR.Name = "btnFRHOSPITALAR";

            // barSubItem6
            this.barSubItem6.Caption = "Cadastros Básicos";
            this.barSubItem6.Id = 200;
            this.barSubItem6.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem6.ImageOptions.Image");
            this.barSubItem6.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem6.ImageOptions.LargeImage");
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btnfarmacos),
                new DevExpress.XtraBars.LinkPersistInfo(this.btntipoconsulta),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnespecialidade)});
            this.barSubItem6.Name = "barSubItem6";

            // btnfarmacos
            this.btnfarmacos.Caption = "Fármacos";
            this.btnfarmacos.Id = 201;
            this.btnfarmacos.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnfarmacos.ImageOptions.SvgImage");
            this.btnfarmacos.Name = "btnfarmacos";

            // btntipoconsulta
            this.btntipoconsulta.Caption = "Consultas";
            this.btntipoconsulta.Id = 203;
            this.btntipoconsulta.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btntipoconsulta.ImageOptions.SvgImage");
            this.btntipoconsulta.Name = "btntipoconsulta";

            // btnespecialidade
            this.btnespecialidade.Caption = "Especialidades";
            this.btnespecialidade.Id = 204;
            this.btnespecialidade.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnespecialidade.ImageOptions.SvgImage");
            this.btnespecialidade.Name = "btnespecialidade";

            // btntiposervico
            this.btntiposervico.Caption = "Tipos de Serviços";
            this.btntiposervico.Id = 202;
            this.btntiposervico.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btntiposervico.ImageOptions.SvgImage");
            this.btntiposervico.Name = "btntiposervico";

            // barSubItem9
            this.barSubItem9.Caption = "Horário e Escalas";
            this.barSubItem9.Id = 205;
            this.barSubItem9.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barSubItem9.ImageOptions.SvgImage");
            this.barSubItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btnescalamedica),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnhorarioatendimento)});
            this.barSubItem9.Name = "barSubItem9";

            // btnescalamedica
            this.btnescalamedica.Caption = "Escala Médica";
            this.btnescalamedica.Id = 206;
            this.btnescalamedica.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnescalamedica.ImageOptions.SvgImage");
            this.btnescalamedica.Name = "btnescalamedica";

            // btnhorarioatendimento
            this.btnhorarioatendimento.Caption = "Horário de Atendimento";
            this.btnhorarioatendimento.Id = 207;
            this.btnhorarioatendimento.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnhorarioatendimento.ImageOptions.SvgImage");
            this.btnhorarioatendimento.Name = "btnhorarioatendimento";

            // barSubItem10
            this.barSubItem10.Caption = "Itens Internamento";
            this.barSubItem10.Id = 208;
            this.barSubItem10.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barSubItem10.ImageOptions.SvgImage");
        }
    }
}
