using System.Drawing;

namespace Brariro
{
    // Trecho relevante: inicialização do RibbonControl e Sub-menus (partial)
    public partial class frmPrincipal
    {
        /// <summary>
        /// Icons load by key from frmPrincipal's resources; keep each Id unique.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.btnCurso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurso_ItemClick);
            // 
            // barButtonItem44
            // 
            this.barButtonItem44.Caption = "Critérios de Avaliação";
            this.barButtonItem44.Id = 289;
            this.barButtonItem44.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem44.ImageOptions.Image");
            this.barButtonItem44.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem44.ImageOptions.LargeImage");
            this.barButtonItem44.Name = "barButtonItem44";
            this.barButtonItem44.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem44_ItemClick_1);
            // 
            // barSubItem27
            // 
            this.barSubItem27.Caption = "Cadastro Básicos";
            this.barSubItem27.Id = 290;
            this.barSubItem27.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem27.ImageOptions.Image");
            this.barSubItem27.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem27.ImageOptions.LargeImage");
            this.barSubItem27.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btnEncarregado),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnAlunos),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnDisciplinas),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnClasse),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnSalaEscolar),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnNivelAcademico),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnProvas),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem28),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem29),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnRotas),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnVeiculos)});
            this.barSubItem27.Name = "barSubItem27";
            // 
            // btnEncarregado
            // 
            this.btnEncarregado.Caption = "Encarregados";
            this.btnEncarregado.Id = 291;
            this.btnEncarregado.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnEncarregado.ImageOptions.LargeImage");
            this.btnEncarregado.Name = "btnEncarregado";
            this.btnEncarregado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEncarregado_ItemClick);
            // 
            // btnAlunos
            // 
            this.btnAlunos.Caption = "Alunos";
            this.btnAlunos.Id = 292;
            this.btnAlunos.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnAlunos.ImageOptions.LargeImage");
            this.btnAlunos.Name = "btnAlunos";
            this.btnAlunos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlunos_ItemClick);
            // 
            // btnDisciplinas
            // 
            this.btnDisciplinas.Caption = "Disciplinas";
            this.btnDisciplinas.Id = 293;
            this.btnDisciplinas.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnDisciplinas.ImageOptions.LargeImage");
            this.btnDisciplinas.Name = "btnDisciplinas";
            this.btnDisciplinas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDisciplinas_ItemClick);
            // 
            // btnClasse
            // 
            this.btnClasse.Caption = "Classes";
            this.btnClasse.Id = 294;
            this.btnClasse.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnClasse.ImageOptions.LargeImage");
            this.btnClasse.Name = "btnClasse";
            this.btnClasse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClasse_ItemClick);
            // 
            // btnSalaEscolar
            // 
            this.btnSalaEscolar.Caption = "Salas";
            this.btnSalaEscolar.Id = 295;
            this.btnSalaEscolar.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnSalaEscolar.ImageOptions.LargeImage");
            this.btnSalaEscolar.Name = "btnSalaEscolar";
            this.btnSalaEscolar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalaEscolar_ItemClick);
            // 
            // btnNivelAcademico
            // 
            this.btnNivelAcademico.Caption = "Níveis Acadêmico";
            this.btnNivelAcademico.Id = 296;
            this.btnNivelAcademico.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnNivelAcademico.ImageOptions.LargeImage");
            this.btnNivelAcademico.Name = "btnNivelAcademico";
            this.btnNivelAcademico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNivelAcademico_ItemClick);
            // 
            // btnProvas
            // 
            this.btnProvas.Caption = "Provas";
            this.btnProvas.Id = 297;
            this.btnProvas.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnProvas.ImageOptions.LargeImage");
            this.btnProvas.Name = "btnProvas";
            this.btnProvas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProvas_ItemClick);
            // 
            // barSubItem28
            // 
            this.barSubItem28.Caption = "Financeiro";
            this.barSubItem28.Id = 298;
            this.barSubItem28.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem28.ImageOptions.LargeImage");
            this.barSubItem28.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btnEmolumentosMultas),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnModalidadesMultas)});
            this.barSubItem28.Name = "barSubItem28";
            // 
            // btnEmolumentosMultas
            // 
            this.btnEmolumentosMultas.Caption = "Emolumentos e Mensalidades";
            this.btnEmolumentosMultas.Id = 299;
            this.btnEmolumentosMultas.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnEmolumentosMultas.ImageOptions.LargeImage");
            this.btnEmolumentosMultas.Name = "btnEmolumentosMultas";
            this.btnEmolumentosMultas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmolumentosMultas_ItemClick);
            // 
            // btnModalidadesMultas
            // 
            this.btnModalidadesMultas.Caption = "Modalidade e Multas";
            this.btnModalidadesMultas.Id = 300;
            this.btnModalidadesMultas.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnModalidadesMultas.ImageOptions.LargeImage");
            this.btnModalidadesMultas.Name = "btnModalidadesMultas";
            this.btnModalidadesMultas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModalidadesMultas_ItemClick);
            // 
            // barSubItem29
            // 
            this.barSubItem29.Caption = "Turnos e Periódos";
            this.barSubItem29.Id = 301;
            this.barSubItem29.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem29.ImageOptions.LargeImage");
            this.barSubItem29.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btnTurnosEscolares),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnPeriodosEscolares)});
            this.barSubItem29.Name = "barSubItem29";
            // 
            // btnTurnosEscolares
            // 
            this.btnTurnosEscolares.Caption = "Turnos Escolares";
            this.btnTurnosEscolares.Id = 302;
            this.btnTurnosEscolares.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnTurnosEscolares.ImageOptions.LargeImage");
            this.btnTurnosEscolares.Name = "btnTurnosEscolares";
            this.btnTurnosEscolares.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTurnosEscolares_ItemClick);
            // 
            // btnPeriodosEscolares
            // 
            this.btnPeriodosEscolares.Caption = "Periodos Escolares";
            this.btnPeriodosEscolares.Id = 303;
            this.btnPeriodosEscolares.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnPeriodosEscolares.ImageOptions.LargeImage");
            this.btnPeriodosEscolares.Name = "btnPeriodosEscolares";
            this.btnPeriodosEscolares.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPeriodosEscolares_ItemClick);
            // 
            // btnRotas
            // 
            this.btnRotas.Caption = "Rotas";
            this.btnRotas.Id = 304;
            this.btnRotas.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnRotas.ImageOptions.LargeImage");
            this.btnRotas.Name = "btnRotas";
            this.btnRotas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRotas_ItemClick);
            // 
            // btnVeiculos
            // 
            this.btnVeiculos.Caption = "Veículos";
            this.btnVeiculos.Id = 305;
            this.btnVeiculos.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnVeiculos.ImageOptions.LargeImage");
            this.btnVeiculos.Name = "btnVeiculos";
            this.btnVeiculos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVeiculos_ItemClick);
            // 
            // btnConfiruracoesEscolar
            // 
            this.btnConfiruracoesEscolar.Caption = "Configurações Escolar";
            this.btnConfiruracoesEscolar.Id = 306;
            this.btnConfiruracoesEscolar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnConfiruracoesEscolar.ImageOptions.Image");
            this.btnConfiruracoesEscolar.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnConfiruracoesEscolar.ImageOptions.LargeImage");
            this.btnConfiruracoesEscolar.Name = "btnConfiruracoesEscolar";
            this.btnConfiruracoesEscolar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfiruracoesEscolar_ItemClick);
            // 
            // barButtonItem46
            // 
            this.barButtonItem46.Caption = "barButtonItem46";
            this.barButtonItem46.Id = 307;
            this.barButtonItem46.Name = "barButtonItem46";
            // 
            // barButtonItem53
            // 
            this.barButtonItem53.Caption = "barButtonItem53";
            this.barButtonItem53.Id = 308;
            this.barButtonItem53.Name = "barButtonItem53";
            // 
            // barSubItem30
            // 
            this.barSubItem30.Caption = "Relatórios do Módulo";
            this.barSubItem30.Id = 309;
            this.barSubItem30.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem30.ImageOptions.Image");
            this.barSubItem30.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem30.ImageOptions.LargeImage");
            this.barSubItem30.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btnRelatoriosEstatistica),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnDocumentosEstudantes),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnQuadroHonra)});
            this.barSubItem30.Name = "barSubItem30";
            // 
            // btnRelatoriosEstatistica
            // 
            this.btnRelatoriosEstatistica.Caption = "Relatórios e Estatistica";
            this.btnRelatoriosEstatistica.Id = 310;
            this.btnRelatoriosEstatistica.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnRelatoriosEstatistica.ImageOptions.LargeImage");
            this.btnRelatoriosEstatistica.Name = "btnRelatoriosEstatistica";
            this.btnRelatoriosEstatistica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelatoriosEstatistica_ItemClick);
            // 
            // btnDocumentosEstudantes
            // 
            this.btnDocumentosEstudantes.Caption = "Documentos de Estudantes";
            this.btnDocumentosEstudantes.Id = 311;
            this.btnDocumentosEstudantes.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnDocumentosEstudantes.ImageOptions.LargeImage");
            this.btnDocumentosEstudantes.Name = "btnDocumentosEstudantes";
            this.btnDocumentosEstudantes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDocumentosEstudantes_ItemClick);
            // 
            // btnQuadroHonra
            // 
            this.btnQuadroHonra.Caption = "Quadro de Honra";
            this.btnQuadroHonra.Id = 312;
            this.btnQuadroHonra.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnQuadroHonra.ImageOptions.LargeImage");
            this.btnQuadroHonra.Name = "btnQuadroHonra";
            // 
            // btnDadosEmpresa
            // 
            this.btnDadosEmpresa.Id = 313;
            this.btnDadosEmpresa.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnDadosEmpresa.ImageOptions.Image");
            this.btnDadosEmpresa.Name = "btnDadosEmpresa";
            // 
            // barSubItem31
            // 
            this.barSubItem31.Caption = "barSubItem31";
            this.barSubItem31.Id = 314;
            this.barSubItem31.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem31.ImageOptions.Image");
            this.barSubItem31.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem55),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem56),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem61),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem64),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem66),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem67),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem68)});
            this.barSubItem31.Name = "barSubItem31";
            // 
            // barButtonItem55
            // 
            this.barButtonItem55.Caption = "barButtonItem55";
            this.barButtonItem55.Id = 315;
            this.barButtonItem55.Name = "barButtonItem55";
            // 
            // barButtonItem56
            // 
            this.barButtonItem56.Caption = "barButtonItem56";
            this.barButtonItem56.Id = 316;
            this.barButtonItem56.Name = "barButtonItem56";
            // 
            // barButtonItem61
            // 
            this.barButtonItem61.Caption = "barButtonItem61";
            this.barButtonItem61.Id = 317;
            this.barButtonItem61.Name = "barButtonItem61";
            // 
            // barButtonItem64
            // 
            this.barButtonItem64.Caption = "barButtonItem64";
            this.barButtonItem64.Id = 318;
            this.barButtonItem64.Name = "barButtonItem64";
            // 
            // barButtonItem66
            // 
            this.barButtonItem66.Caption = "barButtonItem66";
            this.barButtonItem66.Id = 319;
            this.barButtonItem66.Name = "barButtonItem66";
            // 
            // barButtonItem67
            // 
            this.barButtonItem67.Caption = "barButtonItem67";
            this.barButtonItem67.Id = 321;
            this.barButtonItem67.Name = "barButtonItem67";
            // 
            // barButtonItem68
            // 
            this.barButtonItem68.Caption = "barButtonItem68";
            this.barButtonItem68.Id = 322;
            this.barButtonItem68.Name = "barButtonItem68";
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "barCheckItem1";
            this.barCheckItem1.Id = 320;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barButtonItem69
            // 
            this.barButtonItem69.Caption = "barButtonItem69";
            this.barButtonItem69.Id = 323;
            this.barButtonItem69.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem69.ImageOptions.Image");
            this.barButtonItem69.Name = "barButtonItem69";
            // 
            // barButtonItem71
            // 
            this.barButtonItem71.Caption = "Dados da Empresa";
            this.barButtonItem71.Id = 325;
            this.barButtonItem71.Name = "barButtonItem71";
            // 
            // barButtonItem54
            // 
            this.barButtonItem54.Caption = "Licença";
            this.barButtonItem54.Id = 326;
            this.barButtonItem54.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem54.ImageOptions.Image");
            this.barButtonItem54.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem54.ImageOptions.LargeImage");
            this.barButtonItem54.Name = "barButtonItem54";
            // 
            // barButtonItem72
            // 
            this.barButtonItem72.Caption = "Aldaria Report";
            this.barButtonItem72.Id = 327;
            this.barButtonItem72.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem72.ImageOptions.Image");
            this.barButtonItem72.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem72.ImageOptions.LargeImage");
            this.barButtonItem72.Name = "barButtonItem72";
            // 
            // btnAlterarModulo
            // 
            this.btnAlterarModulo.Caption = "Alterar Módulo";
            this.btnAlterarModulo.Id = 328;
            this.btnAlterarModulo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAlterarModulo.ImageOptions.Image");
            this.btnAlterarModulo.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnAlterarModulo.ImageOptions.LargeImage");
            this.btnAlterarModulo.Name = "btnAlterarModulo";
            this.btnAlterarModulo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlterarModulo_ItemClick);
            // 
            // btnTerminarSessao
            // 
            this.btnTerminarSessao.Caption = "Terminar Sessão";
            this.btnTerminarSessao.Id = 329;
            this.btnTerminarSessao.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnTerminarSessao.ImageOptions.Image");
            this.btnTerminarSessao.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnTerminarSessao.ImageOptions.LargeImage");
            this.btnTerminarSessao.Name = "btnTerminarSessao";
            this.btnTerminarSessao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTerminarSessao_ItemClick);
            // 
            // btnEncerrar
            // 
            this.btnEncerrar.Caption = "Encerrar";
            this.btnEncerrar.Id = 330;
            this.btnEncerrar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEncerrar.ImageOptions.Image");
            this.btnEncerrar.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnEncerrar.ImageOptions.LargeImage");
            this.btnEncerrar.Name = "btnEncerrar";
            this.btnEncerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEncerrar_ItemClick);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Caption = "Cancelar";
            this.btnCancelar.Id = 331;
            this.btnCancelar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCancelar.ImageOptions.Image");
            this.btnCancelar.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnCancelar.ImageOptions.LargeImage");
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelar_ItemClick);
            // 
            // btnAldariaAgente
            // 
            this.btnAldariaAgente.Caption = "Aulas Online";
            this.btnAldariaAgente.Id = 332;
            this.btnAldariaAgente.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAldariaAgente.ImageOptions.Image");
            this.btnAldariaAgente.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnAldariaAgente.ImageOptions.LargeImage");
            this.btnAldariaAgente.Name = "btnAldariaAgente";
            this.btnAldariaAgente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAldariaAgente_ItemClick);
            // 
            // btnAldariaTecnico
            // 
            this.btnAldariaTecnico.Caption = "MarketPlace";
            this.btnAldariaTecnico.Id = 333;
            this.btnAldariaTecnico.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAldariaTecnico.ImageOptions.Image");
            this.btnAldariaTecnico.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnAldariaTecnico.ImageOptions.LargeImage");
            this.btnAldariaTecnico.Name = "btnAldariaTecnico";
            this.btnAldariaTecnico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAldariaTecnico_ItemClick);
            // 
            // btnAldariaSuporte
            // 
            this.btnAldariaSuporte.Caption = "Ativar Segunda Canguia";
            this.btnAldariaSuporte.Id = 334;
            this.btnAldariaSuporte.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAldariaSuporte.ImageOptions.Image");
            this.btnAldariaSuporte.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnAldariaSuporte.ImageOptions.LargeImage");
            this.btnAldariaSuporte.Name = "btnAldariaSuporte";
            this.btnAldariaSuporte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAldariaSuporte_ItemClick);
            // 
            // barSubItem32
            // 
            this.barSubItem32.Caption = "barSubItem32";
            this.barSubItem32.Id = 336;
            this.barSubItem32.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem73),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem74),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem78),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem79),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem222)});
            this.barSubItem32.Name = "barSubItem32";
            // 
            // barButtonItem73
            // 
            this.barButtonItem73.Caption = "Dados da Empresa";
            this.barButtonItem73.Id = 337;
            this.barButtonItem73.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem73.ImageOptions.Image");
            this.barButtonItem73.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem73.ImageOptions.LargeImage");
            this.barButtonItem73.Name = "barButtonItem73";
            this.barButtonItem73.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem73_ItemClick);
            // 
            // barButtonItem74
            // 
            this.barButtonItem74.Caption = "Licenças (Keys)";
            this.barButtonItem74.Id = 338;
            this.barButtonItem74.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem74.ImageOptions.Image");
            this.barButtonItem74.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem74.ImageOptions.LargeImage");
            this.barButtonItem74.Name = "barButtonItem74";
            this.barButtonItem74.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem74_ItemClick);
            // 
            // barButtonItem78
            // 
            this.barButtonItem78.Caption = "Suporte Sénior";
            this.barButtonItem78.Id = 342;
            this.barButtonItem78.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem78.ImageOptions.Image");
            this.barButtonItem78.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem78.ImageOptions.LargeImage");
            this.barButtonItem78.Name = "barButtonItem78";
            this.barButtonItem78.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem78_ItemClick);
            // 
            // barButtonItem79
            // 
            this.barButtonItem79.Caption = "Alterar Módulo";
            this.barButtonItem79.Id = 343;
            this.barButtonItem79.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem79.ImageOptions.Image");
            this.barButtonItem79.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem79.ImageOptions.LargeImage");
            this.barButtonItem79.Name = "barButtonItem79";
            this.barButtonItem79.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem79_ItemClick);
            // 
            // barButtonItem222
            // 
            this.barButtonItem222.Caption = "Baixar Atualização";
            this.barButtonItem222.Id = 736;
            this.barButtonItem222.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem222.ImageOptions.LargeImage");
            this.barButtonItem222.Name = "barButtonItem222";
            this.barButtonItem222.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem222_ItemClick);
            // 
            // btnlicenca
            // 
            this.btnlicenca.Caption = "Licenças Gerais";
            this.btnlicenca.Id = 339;
            this.btnlicenca.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnlicenca.ImageOptions.Image");
            this.btnlicenca.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnlicenca.ImageOptions.LargeImage");
            this.btnlicenca.Name = "btnlicenca";
            this.btnlicenca.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem75_ItemClick);
            // 
            // barButtonItem76
            // 
            this.barButtonItem76.Caption = "Aldaria Agente";
            this.barButtonItem76.Id = 340;
            this.barButtonItem76.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem76.ImageOptions.Image");
            this.barButtonItem76.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem76.ImageOptions.LargeImage");
            this.barButtonItem76.Name = "barButtonItem76";
            // 
            // btnalteramodulo
            // 
            this.btnalteramodulo.Caption = "Alterar Módulo";
            this.btnalteramodulo.Id = 341;
            this.btnalteramodulo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnalteramodulo.ImageOptions.Image");
            this.btnalteramodulo.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnalteramodulo.ImageOptions.LargeImage");
            this.btnalteramodulo.Name = "btnalteramodulo";
            this.btnalteramodulo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem77_ItemClick);
            // 
            // barButtonItem80
            // 
            this.barButtonItem80.Caption = "Portal de Candidaturas";
            this.barButtonItem80.Id = 344;
            this.barButtonItem80.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem80.ImageOptions.Image");
            this.barButtonItem80.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem80.ImageOptions.LargeImage");
            this.barButtonItem80.Name = "barButtonItem80";
            this.barButtonItem80.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem80_ItemClick);
            // 
            // barSubItem33
            // 
            this.barSubItem33.Caption = "Entidades";
            this.barSubItem33.Id = 345;
            this.barSubItem33.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem33.ImageOptions.Image");
            this.barSubItem33.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem33.ImageOptions.LargeImage");
            this.barSubItem33.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btnFuncionariosRh),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnCandidatosRH)});
            this.barSubItem33.Name = "barSubItem33";
            // 
            // btnFuncionariosRh
            // 
            this.btnFuncionariosRh.Caption = "Funcionários (Contratos)";
            this.btnFuncionariosRh.Id = 346;
            this.btnFuncionariosRh.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnFuncionariosRh.ImageOptions.LargeImage");
            this.btnFuncionariosRh.Name = "btnFuncionariosRh";
            this.btnFuncionariosRh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFuncionariosRh_ItemClick);
            // 
            // btnCandidatosRH
            // 
            this.btnCandidatosRH.Caption = "Candidatos";
            this.btnCandidatosRH.Id = 347;
            this.btnCandidatosRH.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnCandidatosRH.ImageOptions.LargeImage");
            this.btnCandidatosRH.Name = "btnCandidatosRH";
            this.btnCandidatosRH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCandidatosRH_ItemClick);
            // 
            // barButtonItem26
            // 
            this.barButtonItem26.Caption = "Registo de Actividades(Mensais)";
            this.barButtonItem26.Id = 350;
            this.barButtonItem26.Name = "barButtonItem26";
            // 
            // barButtonItem81
            // 
            this.barButtonItem81.Caption = "Registo de Actividades (Diários)";
            this.barButtonItem81.Id = 351;
            this.barButtonItem81.Name = "barButtonItem81";
            // 
            // barButtonItem82
            // 
            this.barButtonItem82.Caption = "Controlo de Ausência Manual";
            this.barButtonItem82.Id = 352;
            this.barButtonItem82.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem82.ImageOptions.Image");
            this.barButtonItem82.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem82.ImageOptions.LargeImage");
            this.barButtonItem82.Name = "barButtonItem82";
            this.barButtonItem82.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem82_ItemClick);
            // 
            // barButtonItem83
            // 
            this.barButtonItem83.Caption = "Relógio de Ponto";
            this.barButtonItem83.Id = 353;
            this.barButtonItem83.Name = "barButtonItem83";
            // 
            // btnMArcacaoFerias
            // 
            this.btnMArcacaoFerias.Caption = "Marcação de Férias";
            this.btnMArcacaoFerias.Id = 354;
            this.btnMArcacaoFerias.Name = "btnMArcacaoFerias";
            this.btnMArcacaoFerias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMArcacaoFerias_ItemClick);
            // 
            // barSubItem35
            // 
            this.barSubItem35.Caption = "Pagamentos";
            this.barSubItem35.Id = 355;
            this.barSubItem35.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem35.ImageOptions.Image");
            this.barSubItem35.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem35.ImageOptions.LargeImage");
            this.barSubItem35.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btnCredito),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnDebito)});
            this.barSubItem35.Name = "barSubItem35";
            // 
            // btnCredito
            // 
            this.btnCredito.Caption = "Adiantamento (Crédito)";
            this.btnCredito.Id = 357;
            this.btnCredito.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnCredito.ImageOptions.LargeImage");
            this.btnCredito.Name = "btnCredito";
            this.btnCredito.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCredito_ItemClick);
            // 
            // btnDebito
            // 
            this.btnDebito.Caption = "Desconto (Débito)";
            this.btnDebito.Id = 358;
            this.btnDebito.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnDebito.ImageOptions.LargeImage");
            this.btnDebito.Name = "btnDebito";
            this.btnDebito.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDebito_ItemClick);
            // 
            // btnPagamentoProcessamento
            // 
            this.btnPagamentoProcessamento.Caption = "Pagamentos -Processamento";
            this.btnPagamentoProcessamento.Id = 356;
            this.btnPagamentoProcessamento.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnPagamentoProcessamento.ImageOptions.LargeImage");
            this.btnPagamentoProcessamento.Name = "btnPagamentoProcessamento";
            // 
            // barButtonItem41
            // 
            this.barButtonItem41.Caption = "Relatórios do RH";
            this.barButtonItem41.Id = 359;
            this.barButtonItem41.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem41.ImageOptions.Image");
            this.barButtonItem41.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem41.ImageOptions.LargeImage");
            this.barButtonItem41.Name = "barButtonItem41";
            this.barButtonItem41.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem41_ItemClick_2);
            // 
            // btnConfuracoesRh
            // 
            this.btnConfuracoesRh.Caption = "Configurações";
            this.btnConfuracoesRh.Id = 360;
            this.btnConfuracoesRh.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnConfuracoesRh.ImageOptions.Image");
            this.btnConfuracoesRh.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnConfuracoesRh.ImageOptions.LargeImage");
            this.btnConfuracoesRh.Name = "btnConfuracoesRh";
            this.btnConfuracoesRh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfuracoesRh_ItemClick);
            // 
            // barSubItem36
            // 
            this.barSubItem36.Caption = "Novas Funcionalidades";
            this.barSubItem36.Id = 361;
            this.barSubItem36.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem36.ImageOptions.Image");
            this.barSubItem36.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItem36.ImageOptions.LargeImage");
            this.barSubItem36.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem87)});
            this.barSubItem36.Name = "barSubItem36";
            // 
            // barButtonItem87
            // 
            this.barButtonItem87.Caption = "Detalhe dos Artigos";
            this.barButtonItem87.Id = 367;
            this.barButtonItem87.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem87.ImageOptions.Image");
            this.barButtonItem87.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem87.ImageOptions.LargeImage");
            this.barButtonItem87.Name = "barButtonItem87";
            this.barButtonItem87.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem87_ItemClick);
            // 
            // btnenviaencomenda
            // 
            this.btnenviaencomenda.Caption = "Enviar Encomenda";
            this.btnenviaencomenda.Id = 362;
            this.btnenviaencomenda.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnenviaencomenda.ImageOptions.Image");
            this.btnenviaencomenda.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnenviaencomenda.ImageOptions.LargeImage");
            this.btnenviaencomenda.Name = "btnenviaencomenda";
            this.btnenviaencomenda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnenviaencomenda_ItemClick);
            // 
            // btnverencomenda
            // 
            this.btnverencomenda.Caption = "Ver Encomendas";
            this.btnverencomenda.Id = 363;
            this.btnverencomenda.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnverencomenda.ImageOptions.Image");
            this.btnverencomenda.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnverencomenda.ImageOptions.LargeImage");
            this.btnverencomenda.Name = "btnverencomenda";
            this.btnverencomenda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnverencomenda_ItemClick);
            // 
            // barButtonItem84
            // 
            this.barButtonItem84.Caption = "Histórico de Encomendas Online";
            this.barButtonItem84.Id = 364;
            this.barButtonItem84.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem84.ImageOptions.Image");
            this.barButtonItem84.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem84.ImageOptions.LargeImage");
            this.barButtonItem84.Name = "barButtonItem84";
            this.barButtonItem84.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem84_ItemClick);
            // 
            // barButtonItem85
            // 
            this.barButtonItem85.Caption = "Entrada Online";
            this.barButtonItem85.Id = 365;
            this.barButtonItem85.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem85.ImageOptions.Image");
            this.barButtonItem85.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem85.ImageOptions.LargeImage");
            this.barButtonItem85.Name = "barButtonItem85";
            this.barButtonItem85.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem85_ItemClick);
            // 
            // barButtonItem86
            // 
            this.barButtonItem86.Caption = "Cartão de Cliente";
            this.barButtonItem86.Id = 366;
            this.barButtonItem86.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem86.ImageOptions.Image");
            this.barButtonItem86.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem86.ImageOptions.LargeImage");
            this.barButtonItem86.Name = "barButtonItem86";
            this.barButtonItem86.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem86_ItemClick);
            // 
            // btnMatriculasAnuladas
            // 
            this.btnMatriculasAnuladas.Caption = "Alunos Com Matriculas Anuladas";
            this.btnMatriculasAnuladas.Id = 372;
            this.btnMatriculasAnuladas.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnMatriculasAnuladas.ImageOptions.SvgImage");
            this.btnMatriculasAnuladas.Name = "btnMatriculasAnuladas";
            this.btnMatriculasAnuladas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMatriculasAnuladas_ItemClick);
            // 
            // btnTranferenciaAlunos
            // 
            this.btnTranferenciaAlunos.Caption = "Trasferência de Alunos";
            this.btnTranferenciaAlunos.Id = 373;
            this.btnTranferenciaAlunos.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnTranferenciaAlunos.ImageOptions.Image");
            this.btnTranferenciaAlunos.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnTranferenciaAlunos.ImageOptions.LargeImage");
            this.btnTranferenciaAlunos.Name = "btnTranferenciaAlunos";
            this.btnTranferenciaAlunos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTranferenciaAlunos_ItemClick);
            // 
            // btnFG
            // 
            this.btnFG.Caption = "Factura Global";
            this.btnFG.Id = 374;
            this.btnFG.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFG.ImageOptions.Image");
            this.btnFG.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnFG.ImageOptions.LargeImage");
            this.btnFG.Name = "btnFG";
            this.btnFG.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFG_ItemClick);
            // 
            // barButtonItem88
            // 
            this.barButtonItem88.Caption = "report";
            this.barButtonItem88.Id = 375;
            this.barButtonItem88.Name = "barButtonItem88";
            this.barButtonItem88.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem88_ItemClick);
            // 
            // barButtonItem89
            // 
            this.barButtonItem89.Caption = "Relatórios do Módulo";
            this.barButtonItem89.Id = 376;
            this.barButtonItem89.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem89.ImageOptions.Image");
            this.barButtonItem89.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem89.ImageOptions.LargeImage");
            this.barButtonItem89.Name = "barButtonItem89";
            this.barButtonItem89.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem89_ItemClick);
            // 
            // btnEncomenda
            // 
            this.btnEncomenda.Caption = "Encomenda Central Filiais";
            this.btnEncomenda.Id = 377;
            this.btnEncomenda.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEncomenda.ImageOptions.Image");
            this.btnEncomenda.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnEncomenda.ImageOptions.LargeImage");
            this.btnEncomenda.Name = "btnEncomenda";
            this.btnEncomenda.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnEncomenda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEncomenda_ItemClick);
            // 
            // btnAlterarPrecoFilial
            // 
            this.btnAlterarPrecoFilial.Caption = "Alterar Preço Filial";
            this.btnAlterarPrecoFilial.Id = 378;
            this.btnAlterarPrecoFilial.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAlterarPrecoFilial.ImageOptions.Image");
            this.btnAlterarPrecoFilial.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnAlterarPrecoFilial.ImageOptions.LargeImage");
            this.btnAlterarPrecoFilial.Name = "btnAlterarPrecoFilial";
            this.btnAlterarPrecoFilial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlterarPrecoFilial_ItemClick);
            // 
            // btnAtualizarDadosKanal
            // 
            this.btnAtualizarDadosKanal.Caption = "Configura Servidor Filiais";
            this.btnAtualizarDadosKanal.Id = 379;
            this.btnAtualizarDadosKanal.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAtualizarDadosKanal.ImageOptions.Image");
            this.btnAtualizarDadosKanal.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnAtualizarDadosKanal.ImageOptions.LargeImage");
            this.btnAtualizarDadosKanal.Name = "btnAtualizarDadosKanal";
            this.btnAtualizarDadosKanal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAtualizarDadosKanal_ItemClick);
            // 
            // btnPagementos
            // 
            this.btnPagementos.Caption = "Pagamentos (Taxas)";
            this.btnPagementos.Id = 381;
            this.btnPagementos.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnPagementos.ImageOptions.Image");
            this.btnPagementos.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnPagementos.ImageOptions.LargeImage");
            this.btnPagementos.Name = "btnPagementos";
            this.btnPagementos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPagementos_ItemClick);
            // 
            // btnPortaria
            // 
            this.btnPortaria.Caption = "POS (Portaria)";
            this.btnPortaria.Id = 382;
            this.btnPortaria.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnPortaria.ImageOptions.Image");
            this.btnPortaria.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnPortaria.ImageOptions.LargeImage");
            this.btnPortaria.Name = "btnPortaria";
            this.btnPortaria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPortaria_ItemClick);
            // 
            // btnCondominio
            // 
            this.btnCondominio.Caption = "Condomínio (Cadastro)";
            this.btnCondominio.Id = 383;
            this.btnCondominio.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCondominio.ImageOptions.Image");
            this.btnCondominio.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnCondominio.ImageOptions.LargeImage");
            this.btnCondominio.Name = "btnCondominio";
            this.btnCondominio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCondominio_ItemClick);
            // 
            // barSubItem37
            // 
            this.barSubItem37.Caption = "Cadastros Básicos";
            this.barSubItem37.Id = 385;
            this.barSubItem37.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barSubItem37.ImageOptions.SvgImage");
            this.barSubItem37.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btnRua),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnCasa),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnAreaCondominio),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnTarifas),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem90),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem91),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnaddresponsavel),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnenvento),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnandar),
                new DevExpress.XtraBars.LinkPersistInfo(this.btntipologia),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnbloco),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnedificio)});
            this.barSubItem37.Name = "barSubItem37";
            // 
            // btnRua
            // 
            this.btnRua.Caption = "Rua";
            this.btnRua.Id = 386;
            this.btnRua.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnRua.ImageOptions.Image");
            this.btnRua.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnRua.ImageOptions.LargeImage");
            this.btnRua.Name = "btnRua";
        }
    }
}
