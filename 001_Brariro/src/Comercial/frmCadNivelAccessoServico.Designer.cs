namespace Brariro.Comercial
{
    partial class frmCadNivelAccessoServico
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadNivelAccessoServico));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Armazém");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Categorias");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Conta Conrrente");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Editar");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Eliminar");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Emitir Recibo");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Limite de Débito");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Novo");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Clientes", new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8});
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Conta Corrente");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Editar ");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Eliminar");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Emitir Recibo");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Limite Débito");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Novo");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Fornecedores", new System.Windows.Forms.TreeNode[] {
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15});
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Marcas");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Modelos");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Pratileiras");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Prazos");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Sectores");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("SubCategorias");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Zonas(Naves)");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Cadastros Básicos", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode9,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23});
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Etiquetas");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Configurações");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Anular");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Distribuição em Armazem", new System.Windows.Forms.TreeNode[] {
            treeNode27});
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Anular");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Distribuição Em Prateleiras", new System.Windows.Forms.TreeNode[] {
            treeNode29});
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("Distribuição", new System.Windows.Forms.TreeNode[] {
            treeNode28,
            treeNode30});
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("Clientes");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("Pagamentos");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("Fornecedores", new System.Windows.Forms.TreeNode[] {
            treeNode33});
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("Encomendas", new System.Windows.Forms.TreeNode[] {
            treeNode32,
            treeNode34});
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("Entrada Em Stock");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("Compra a Fornecedores");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("Entradas", new System.Windows.Forms.TreeNode[] {
            treeNode36,
            treeNode37});
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("Factura");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("Cancelar");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("Clientes");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("Concluir");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("Deixar Pendente");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("Desconto");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("Eliminar");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("Importar Documentos");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("Pagamentos");
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("Vendas Pendentes");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("Factura Recibo", new System.Windows.Forms.TreeNode[] {
            treeNode40,
            treeNode41,
            treeNode42,
            treeNode43,
            treeNode44,
            treeNode45,
            treeNode46,
            treeNode47,
            treeNode48});
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("Actualizar Stock");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("Deixar Pendente");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("Inventário Por Categoria", new System.Windows.Forms.TreeNode[] {
            treeNode50,
            treeNode51});
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("Actualizar Stock");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("Inventário por Unidade", new System.Windows.Forms.TreeNode[] {
            treeNode53});
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("Inventário", new System.Windows.Forms.TreeNode[] {
            treeNode52,
            treeNode54});
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("Localizações");
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("Anular");
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("Operações Gerais", new System.Windows.Forms.TreeNode[] {
            treeNode57});
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("Clonar");
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("Editar");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("Eliminar");
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("Novo");
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("Produtos", new System.Windows.Forms.TreeNode[] {
            treeNode59,
            treeNode60,
            treeNode61,
            treeNode62});
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("Cancelar");
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("Clientes");
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("Desconto");
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("Eliminar");
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("Importar Documentos");
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("Proforma", new System.Windows.Forms.TreeNode[] {
            treeNode64,
            treeNode65,
            treeNode66,
            treeNode67,
            treeNode68});
            System.Windows.Forms.TreeNode treeNode70 = new System.Windows.Forms.TreeNode("Relatórios");
            System.Windows.Forms.TreeNode treeNode71 = new System.Windows.Forms.TreeNode("Baixa");
            System.Windows.Forms.TreeNode treeNode72 = new System.Windows.Forms.TreeNode("Baixa Por Produtos Expirados");
            System.Windows.Forms.TreeNode treeNode73 = new System.Windows.Forms.TreeNode("Saídas", new System.Windows.Forms.TreeNode[] {
            treeNode71,
            treeNode72});
            System.Windows.Forms.TreeNode treeNode74 = new System.Windows.Forms.TreeNode("Tranferências");
            System.Windows.Forms.TreeNode treeNode75 = new System.Windows.Forms.TreeNode("Histórico de Produto ");
            System.Windows.Forms.TreeNode treeNode76 = new System.Windows.Forms.TreeNode("Base de Conhecimentos");
            System.Windows.Forms.TreeNode treeNode77 = new System.Windows.Forms.TreeNode("Armazéns");
            System.Windows.Forms.TreeNode treeNode78 = new System.Windows.Forms.TreeNode("Activos");
            System.Windows.Forms.TreeNode treeNode79 = new System.Windows.Forms.TreeNode("Inactivos");
            System.Windows.Forms.TreeNode treeNode80 = new System.Windows.Forms.TreeNode("Clientes", new System.Windows.Forms.TreeNode[] {
            treeNode78,
            treeNode79});
            System.Windows.Forms.TreeNode treeNode81 = new System.Windows.Forms.TreeNode("Cadastros Básicos", new System.Windows.Forms.TreeNode[] {
            treeNode77,
            treeNode80});
            System.Windows.Forms.TreeNode treeNode82 = new System.Windows.Forms.TreeNode("Cartão de Consumo");
            System.Windows.Forms.TreeNode treeNode83 = new System.Windows.Forms.TreeNode("Configurações");
            System.Windows.Forms.TreeNode treeNode84 = new System.Windows.Forms.TreeNode("Nota de Crédito");
            System.Windows.Forms.TreeNode treeNode85 = new System.Windows.Forms.TreeNode("Saidas(Caixa)");
            System.Windows.Forms.TreeNode treeNode86 = new System.Windows.Forms.TreeNode("Devolução", new System.Windows.Forms.TreeNode[] {
            treeNode84,
            treeNode85});
            System.Windows.Forms.TreeNode treeNode87 = new System.Windows.Forms.TreeNode("Eliminar");
            System.Windows.Forms.TreeNode treeNode88 = new System.Windows.Forms.TreeNode("Cancelar");
            System.Windows.Forms.TreeNode treeNode89 = new System.Windows.Forms.TreeNode("Desconto");
            System.Windows.Forms.TreeNode treeNode90 = new System.Windows.Forms.TreeNode("Importar Documentos");
            System.Windows.Forms.TreeNode treeNode91 = new System.Windows.Forms.TreeNode("Observação");
            System.Windows.Forms.TreeNode treeNode92 = new System.Windows.Forms.TreeNode("Factura", new System.Windows.Forms.TreeNode[] {
            treeNode87,
            treeNode88,
            treeNode89,
            treeNode90,
            treeNode91});
            System.Windows.Forms.TreeNode treeNode93 = new System.Windows.Forms.TreeNode("Cancelar");
            System.Windows.Forms.TreeNode treeNode94 = new System.Windows.Forms.TreeNode("Clientes");
            System.Windows.Forms.TreeNode treeNode95 = new System.Windows.Forms.TreeNode("Concluir");
            System.Windows.Forms.TreeNode treeNode96 = new System.Windows.Forms.TreeNode("Deixar Pendente");
            System.Windows.Forms.TreeNode treeNode97 = new System.Windows.Forms.TreeNode("Desconto");
            System.Windows.Forms.TreeNode treeNode98 = new System.Windows.Forms.TreeNode("Eliminar");
            System.Windows.Forms.TreeNode treeNode99 = new System.Windows.Forms.TreeNode("Importar Documentos");
            System.Windows.Forms.TreeNode treeNode100 = new System.Windows.Forms.TreeNode("Pagamentos");
            System.Windows.Forms.TreeNode treeNode101 = new System.Windows.Forms.TreeNode("Vendas Pendentes");
            System.Windows.Forms.TreeNode treeNode102 = new System.Windows.Forms.TreeNode("Factura Recibo", new System.Windows.Forms.TreeNode[] {
            treeNode93,
            treeNode94,
            treeNode95,
            treeNode96,
            treeNode97,
            treeNode98,
            treeNode99,
            treeNode100,
            treeNode101});
            System.Windows.Forms.TreeNode treeNode103 = new System.Windows.Forms.TreeNode("Cancelar");
            System.Windows.Forms.TreeNode treeNode104 = new System.Windows.Forms.TreeNode("Desconco");
            System.Windows.Forms.TreeNode treeNode105 = new System.Windows.Forms.TreeNode("Eliminar");
            System.Windows.Forms.TreeNode treeNode106 = new System.Windows.Forms.TreeNode("Importar Documentos");
            System.Windows.Forms.TreeNode treeNode107 = new System.Windows.Forms.TreeNode("Observação");
            System.Windows.Forms.TreeNode treeNode108 = new System.Windows.Forms.TreeNode("Guia de Remessa", new System.Windows.Forms.TreeNode[] {
            treeNode103,
            treeNode104,
            treeNode105,
            treeNode106,
            treeNode107});
            System.Windows.Forms.TreeNode treeNode109 = new System.Windows.Forms.TreeNode("Anular");
            System.Windows.Forms.TreeNode treeNode110 = new System.Windows.Forms.TreeNode("Operações Gerais", new System.Windows.Forms.TreeNode[] {
            treeNode109});
            System.Windows.Forms.TreeNode treeNode111 = new System.Windows.Forms.TreeNode("Anular");
            System.Windows.Forms.TreeNode treeNode112 = new System.Windows.Forms.TreeNode("Operações Pendentes", new System.Windows.Forms.TreeNode[] {
            treeNode111});
            System.Windows.Forms.TreeNode treeNode113 = new System.Windows.Forms.TreeNode("Cancelar");
            System.Windows.Forms.TreeNode treeNode114 = new System.Windows.Forms.TreeNode("Desconto");
            System.Windows.Forms.TreeNode treeNode115 = new System.Windows.Forms.TreeNode("Eliminar");
            System.Windows.Forms.TreeNode treeNode116 = new System.Windows.Forms.TreeNode("Importar Documentos");
            System.Windows.Forms.TreeNode treeNode117 = new System.Windows.Forms.TreeNode("Orçamento", new System.Windows.Forms.TreeNode[] {
            treeNode113,
            treeNode114,
            treeNode115,
            treeNode116});
            System.Windows.Forms.TreeNode treeNode118 = new System.Windows.Forms.TreeNode("Cancelar");
            System.Windows.Forms.TreeNode treeNode119 = new System.Windows.Forms.TreeNode("Clientes");
            System.Windows.Forms.TreeNode treeNode120 = new System.Windows.Forms.TreeNode("Desconto");
            System.Windows.Forms.TreeNode treeNode121 = new System.Windows.Forms.TreeNode("Eliminar");
            System.Windows.Forms.TreeNode treeNode122 = new System.Windows.Forms.TreeNode("Importar Documentos");
            System.Windows.Forms.TreeNode treeNode123 = new System.Windows.Forms.TreeNode("Proforma", new System.Windows.Forms.TreeNode[] {
            treeNode118,
            treeNode119,
            treeNode120,
            treeNode121,
            treeNode122});
            System.Windows.Forms.TreeNode treeNode124 = new System.Windows.Forms.TreeNode("Histórico de Produtos");
            System.Windows.Forms.TreeNode treeNode125 = new System.Windows.Forms.TreeNode("Relatórios e Estatistica");
            System.Windows.Forms.TreeNode treeNode126 = new System.Windows.Forms.TreeNode("Relatórios", new System.Windows.Forms.TreeNode[] {
            treeNode124,
            treeNode125});
            System.Windows.Forms.TreeNode treeNode127 = new System.Windows.Forms.TreeNode("Actualizar Base de Dados");
            System.Windows.Forms.TreeNode treeNode128 = new System.Windows.Forms.TreeNode("Dados da Empresa");
            System.Windows.Forms.TreeNode treeNode129 = new System.Windows.Forms.TreeNode("Licenças");
            System.Windows.Forms.TreeNode treeNode130 = new System.Windows.Forms.TreeNode("Aldaria Agente");
            System.Windows.Forms.TreeNode treeNode131 = new System.Windows.Forms.TreeNode("Aldaria Reports");
            System.Windows.Forms.TreeNode treeNode132 = new System.Windows.Forms.TreeNode("Aldaria Técnicos");
            System.Windows.Forms.TreeNode treeNode133 = new System.Windows.Forms.TreeNode("Botão Principal", new System.Windows.Forms.TreeNode[] {
            treeNode128,
            treeNode129,
            treeNode130,
            treeNode131,
            treeNode132});
            this.label1 = new System.Windows.Forms.Label();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGrvar = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtNivelAcesso = new DevExpress.XtraEditors.TextEdit();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.btnGravar = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.treeViewArmazem = new System.Windows.Forms.TreeView();
            this.treeViewComercial = new System.Windows.Forms.TreeView();
            this.treeViewAdministrativo = new System.Windows.Forms.TreeView();
            this.txtNivelAcesso1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNivelAcesso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNivelAcesso1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(-2, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1222, 25);
            this.label1.TabIndex = 2;
            this.label1.Text = "Permissões e Acesso";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // simpleButton9
            // 
            this.simpleButton9.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton9.Appearance.Options.UseFont = true;
            this.simpleButton9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton9.ImageOptions.Image")));
            this.simpleButton9.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.simpleButton9.Location = new System.Drawing.Point(81, 8);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.simpleButton9.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton9.Size = new System.Drawing.Size(59, 51);
            this.simpleButton9.TabIndex = 19;
            this.simpleButton9.Text = "Fechar";
            this.simpleButton9.Click += new System.EventHandler(this.simpleButton9_Click);
            // 
            // btnGrvar
            // 
            this.btnGrvar.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnGrvar.Appearance.Options.UseFont = true;
            this.btnGrvar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGrvar.ImageOptions.Image")));
            this.btnGrvar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnGrvar.Location = new System.Drawing.Point(7, 8);
            this.btnGrvar.Name = "btnGrvar";
            this.btnGrvar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnGrvar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnGrvar.Size = new System.Drawing.Size(61, 51);
            this.btnGrvar.TabIndex = 23;
            this.btnGrvar.Text = "Gravar";
            this.btnGrvar.Click += new System.EventHandler(this.btnGrvar_Click);
            // 
            // groupControl
            // 
            this.groupControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add(this.xtraTabControl1);
            this.groupControl.Controls.Add(this.btnGrvar);
            this.groupControl.Controls.Add(this.simpleButton9);
            this.groupControl.Location = new System.Drawing.Point(158, 82);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(885, 674);
            this.groupControl.TabIndex = 4;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 65);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(881, 607);
            this.xtraTabControl1.TabIndex = 24;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(879, 584);
            this.xtraTabPage1.Text = "Perfil de Acesso";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtNivelAcesso);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(879, 584);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtNivelAcesso
            // 
            this.txtNivelAcesso.Location = new System.Drawing.Point(129, 10);
            this.txtNivelAcesso.MenuManager = this.ribbonControl1;
            this.txtNivelAcesso.Name = "txtNivelAcesso";
            this.txtNivelAcesso.Size = new System.Drawing.Size(321, 20);
            this.txtNivelAcesso.StyleController = this.layoutControl1;
            this.txtNivelAcesso.TabIndex = 4;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.barButtonItem1,
            this.btnCancelar,
            this.btnGravar});
            this.ribbonControl1.Location = new System.Drawing.Point(3, 3);
            this.ribbonControl1.MaxItemId = 4;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.Size = new System.Drawing.Size(1012, 140);
            this.ribbonControl1.Click += new System.EventHandler(this.ribbonControl1_Click);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Gravar";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Caption = "Cancelar";
            this.btnCancelar.Id = 2;
            this.btnCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.ImageOptions.Image")));
            this.btnCancelar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCancelar.ImageOptions.LargeImage")));
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelar_ItemClick);
            // 
            // btnGravar
            // 
            this.btnGravar.Caption = "Gravar";
            this.btnGravar.Id = 3;
            this.btnGravar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGravar.ImageOptions.Image")));
            this.btnGravar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnGravar.ImageOptions.LargeImage")));
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Fornecedor";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGravar);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCancelar);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(879, 584);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.txtNivelAcesso;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(443, 24);
            this.layoutControlItem1.Text = "Nome Perfil Acesso:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(115, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(861, 544);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(443, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(418, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.layoutControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(879, 584);
            this.xtraTabPage2.Text = "Perfil de Acesso";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.treeViewArmazem);
            this.layoutControl2.Controls.Add(this.treeViewComercial);
            this.layoutControl2.Controls.Add(this.treeViewAdministrativo);
            this.layoutControl2.Controls.Add(this.txtNivelAcesso1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(879, 584);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // treeViewArmazem
            // 
            this.treeViewArmazem.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.treeViewArmazem.CheckBoxes = true;
            this.treeViewArmazem.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeViewArmazem.Location = new System.Drawing.Point(619, 64);
            this.treeViewArmazem.Name = "treeViewArmazem";
            treeNode1.Name = "armazemArm";
            treeNode1.Text = "Armazém";
            treeNode2.Name = "CategoriasArm";
            treeNode2.Text = "Categorias";
            treeNode3.Name = "ContaConrrenteArm";
            treeNode3.Text = "Conta Conrrente";
            treeNode4.Name = "EditarArm";
            treeNode4.Text = "Editar";
            treeNode5.Name = "eliminarArm";
            treeNode5.Text = "Eliminar";
            treeNode6.Name = "EmitirReciboArm";
            treeNode6.Text = "Emitir Recibo";
            treeNode7.Name = "limiteDebitoArm";
            treeNode7.Text = "Limite de Débito";
            treeNode8.Name = "novoArm";
            treeNode8.Text = "Novo";
            treeNode9.Name = "ClientesArm";
            treeNode9.Text = "Clientes";
            treeNode10.Name = "ContaCorrenteForArm";
            treeNode10.Text = "Conta Corrente";
            treeNode11.Name = "EditarFornArm";
            treeNode11.Text = "Editar ";
            treeNode12.Name = "EliminarFornArm";
            treeNode12.Text = "Eliminar";
            treeNode13.Name = "EmitirReciboForArm";
            treeNode13.Text = "Emitir Recibo";
            treeNode14.Name = "LimiteDebitoFornArm";
            treeNode14.Text = "Limite Débito";
            treeNode15.Name = "NovoFornArm";
            treeNode15.Text = "Novo";
            treeNode16.Name = "fornecedoresArm";
            treeNode16.Text = "Fornecedores";
            treeNode17.Name = "MarcasArm";
            treeNode17.Text = "Marcas";
            treeNode18.Name = "ModelosArm";
            treeNode18.Text = "Modelos";
            treeNode19.Name = "PratileirasArm";
            treeNode19.Text = "Pratileiras";
            treeNode20.Name = "PrazosArm";
            treeNode20.Text = "Prazos";
            treeNode21.Name = "SectoresArm";
            treeNode21.Text = "Sectores";
            treeNode22.Name = "SubCategoriasArm";
            treeNode22.Text = "SubCategorias";
            treeNode23.Name = "Zonas(Naves)Arm";
            treeNode23.Text = "Zonas(Naves)";
            treeNode24.Name = "cadastrosBasicosArm";
            treeNode24.Text = "Cadastros Básicos";
            treeNode25.Name = "EtiquetasArm";
            treeNode25.Text = "Etiquetas";
            treeNode26.Name = "ConfiguracoesArm";
            treeNode26.Text = "Configurações";
            treeNode27.Name = "AnularDistribuicaoArm";
            treeNode27.Text = "Anular";
            treeNode28.Name = "DistribuicaoArmazemArm";
            treeNode28.Text = "Distribuição em Armazem";
            treeNode29.Name = "AnularPrateleirasArm";
            treeNode29.Text = "Anular";
            treeNode30.Name = "distribuicaoPrateleirasArm";
            treeNode30.Text = "Distribuição Em Prateleiras";
            treeNode31.Name = "DistribuicaoArm";
            treeNode31.Text = "Distribuição";
            treeNode32.Name = "ClientesForArm";
            treeNode32.Text = "Clientes";
            treeNode33.Name = "PagamentosFornArm";
            treeNode33.Text = "Pagamentos";
            treeNode34.Name = "FornecedoresEncomendaArm";
            treeNode34.Text = "Fornecedores";
            treeNode35.Name = "EncomendasArm";
            treeNode35.Text = "Encomendas";
            treeNode36.Name = "EntradaEmStockArm";
            treeNode36.Text = "Entrada Em Stock";
            treeNode37.Name = "CompraFornecedoresArm";
            treeNode37.Text = "Compra a Fornecedores";
            treeNode38.Name = "EntradasArm";
            treeNode38.Text = "Entradas";
            treeNode39.Name = "FacturaArm";
            treeNode39.Text = "Factura";
            treeNode40.Name = "CncelarFRArm";
            treeNode40.Text = "Cancelar";
            treeNode41.Name = "ClientesFRArm";
            treeNode41.Text = "Clientes";
            treeNode42.Name = "ConcluirFRArm";
            treeNode42.Text = "Concluir";
            treeNode43.Name = "DeixarPendenteFrArm";
            treeNode43.Text = "Deixar Pendente";
            treeNode44.Name = "DescontoFRArm";
            treeNode44.Text = "Desconto";
            treeNode45.Name = "EliminarFRArm";
            treeNode45.Text = "Eliminar";
            treeNode46.Name = "ImportarDocumentosFRArm";
            treeNode46.Text = "Importar Documentos";
            treeNode47.Name = "PagamentosFRArm";
            treeNode47.Text = "Pagamentos";
            treeNode48.Name = "VendasPendentesFRArm";
            treeNode48.Text = "Vendas Pendentes";
            treeNode49.Name = "FacturaReciboArm";
            treeNode49.Text = "Factura Recibo";
            treeNode50.Name = "ActualizarStockArm";
            treeNode50.Text = "Actualizar Stock";
            treeNode51.Name = "DeixarPendenteArm";
            treeNode51.Text = "Deixar Pendente";
            treeNode52.Name = "InventárioPorCategoriaArm";
            treeNode52.Text = "Inventário Por Categoria";
            treeNode53.Name = "ActualizarStockInventarioUnidadeArm";
            treeNode53.Text = "Actualizar Stock";
            treeNode54.Name = "InventárioporUnidadeArm";
            treeNode54.Text = "Inventário por Unidade";
            treeNode55.Name = "InventarioArm";
            treeNode55.Text = "Inventário";
            treeNode56.Name = "localizacoes";
            treeNode56.Text = "Localizações";
            treeNode57.Name = "AnularOPArm";
            treeNode57.Text = "Anular";
            treeNode58.Name = "OperacoesGeraisArm";
            treeNode58.Text = "Operações Gerais";
            treeNode59.Name = "ClonarProdutosArm";
            treeNode59.Text = "Clonar";
            treeNode60.Name = "EditarProdutosArm";
            treeNode60.Text = "Editar";
            treeNode61.Name = "EliminarProdutosArm";
            treeNode61.Text = "Eliminar";
            treeNode62.Name = "NovoProdutosArm";
            treeNode62.Text = "Novo";
            treeNode63.Name = "produtosArm";
            treeNode63.Text = "Produtos";
            treeNode64.Name = "CancelarPPArm";
            treeNode64.Text = "Cancelar";
            treeNode65.Name = "ClientesPPArm";
            treeNode65.Text = "Clientes";
            treeNode66.Name = "DescontoPPArm";
            treeNode66.Text = "Desconto";
            treeNode67.Name = "EliminarPPArm";
            treeNode67.Text = "Eliminar";
            treeNode68.Name = "ImportarPPDocumentosArm";
            treeNode68.Text = "Importar Documentos";
            treeNode69.Name = "ProformaArm";
            treeNode69.Text = "Proforma";
            treeNode70.Name = "RelatoriosArm";
            treeNode70.Text = "Relatórios";
            treeNode71.Name = "BaixaArm";
            treeNode71.Text = "Baixa";
            treeNode72.Name = "BaixaPorProdutosExpiradosArm";
            treeNode72.Text = "Baixa Por Produtos Expirados";
            treeNode73.Name = "SaidasArm";
            treeNode73.Text = "Saídas";
            treeNode74.Name = "transferenciaArmazem";
            treeNode74.Text = "Tranferências";
            treeNode75.Name = "HistoricoProdutoArma";
            treeNode75.Text = "Histórico de Produto ";
            this.treeViewArmazem.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode31,
            treeNode35,
            treeNode38,
            treeNode39,
            treeNode49,
            treeNode55,
            treeNode56,
            treeNode58,
            treeNode63,
            treeNode69,
            treeNode70,
            treeNode73,
            treeNode74,
            treeNode75});
            this.treeViewArmazem.Size = new System.Drawing.Size(237, 490);
            this.treeViewArmazem.TabIndex = 7;
            this.treeViewArmazem.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewArmazem_AfterCheck);
            this.treeViewArmazem.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewArmazem_AfterSelect);
            // 
            // treeViewComercial
            // 
            this.treeViewComercial.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.treeViewComercial.CheckBoxes = true;
            this.treeViewComercial.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeViewComercial.Location = new System.Drawing.Point(328, 64);
            this.treeViewComercial.Name = "treeViewComercial";
            treeNode76.Name = "BaseConhecimentos";
            treeNode76.Text = "Base de Conhecimentos";
            treeNode77.Name = "armazemComer";
            treeNode77.Text = "Armazéns";
            treeNode78.Name = "ActivosComer";
            treeNode78.Text = "Activos";
            treeNode79.Name = "InactivosComer";
            treeNode79.Text = "Inactivos";
            treeNode80.Name = "ClientesComer";
            treeNode80.Text = "Clientes";
            treeNode81.Name = "CadastroBasicoComer";
            treeNode81.Text = "Cadastros Básicos";
            treeNode82.Name = "CartaoConsumoComer";
            treeNode82.Text = "Cartão de Consumo";
            treeNode83.Name = "configuracoesComer";
            treeNode83.Text = "Configurações";
            treeNode84.Name = "NotaCreditoComer";
            treeNode84.Text = "Nota de Crédito";
            treeNode85.Name = "saidaComer";
            treeNode85.Text = "Saidas(Caixa)";
            treeNode86.Name = "DevolucaoComer";
            treeNode86.Text = "Devolução";
            treeNode87.Name = "EliminarFTComer";
            treeNode87.Text = "Eliminar";
            treeNode88.Name = "CancelarFTComer";
            treeNode88.Text = "Cancelar";
            treeNode89.Name = "DescontoFTComer";
            treeNode89.Text = "Desconto";
            treeNode90.Name = "ImportarFTDocumentosComer";
            treeNode90.Text = "Importar Documentos";
            treeNode91.Name = "ObservacaoFTComer";
            treeNode91.Text = "Observação";
            treeNode92.Name = "FacturaComer";
            treeNode92.Text = "Factura";
            treeNode93.Name = "CancelarFRComer";
            treeNode93.Text = "Cancelar";
            treeNode94.Name = "ClientesFRComer";
            treeNode94.Text = "Clientes";
            treeNode95.Name = "ConcluirFRComer";
            treeNode95.Text = "Concluir";
            treeNode96.Name = "DeixarFRPendenteComer";
            treeNode96.Text = "Deixar Pendente";
            treeNode97.Name = "DescontoFRComer";
            treeNode97.Text = "Desconto";
            treeNode98.Name = "EliminarFRComer";
            treeNode98.Text = "Eliminar";
            treeNode99.Name = "ImportarFRDocumentos";
            treeNode99.Text = "Importar Documentos";
            treeNode100.Name = "PagamentosFRComer";
            treeNode100.Text = "Pagamentos";
            treeNode101.Name = "VendasPendentesFRComer";
            treeNode101.Text = "Vendas Pendentes";
            treeNode102.Name = "FacturaReciboComer";
            treeNode102.Text = "Factura Recibo";
            treeNode103.Name = "CancelarGRComer";
            treeNode103.Text = "Cancelar";
            treeNode104.Name = "DesconcoGRComer";
            treeNode104.Text = "Desconco";
            treeNode105.Name = "ElininarGRComer";
            treeNode105.Text = "Eliminar";
            treeNode106.Name = "importarGRComer";
            treeNode106.Text = "Importar Documentos";
            treeNode107.Name = "obsGRComer";
            treeNode107.Text = "Observação";
            treeNode108.Name = "GuiaRemessaComer";
            treeNode108.Text = "Guia de Remessa";
            treeNode109.Name = "AnularComer";
            treeNode109.Text = "Anular";
            treeNode110.Name = "OperacoesGeraisComer";
            treeNode110.Text = "Operações Gerais";
            treeNode111.Name = "AnularComer";
            treeNode111.Text = "Anular";
            treeNode112.Name = "operacoesPendentesComer";
            treeNode112.Text = "Operações Pendentes";
            treeNode113.Name = "CancelarORComer";
            treeNode113.Text = "Cancelar";
            treeNode114.Name = "DescontoORComer";
            treeNode114.Text = "Desconto";
            treeNode115.Name = "eliminarORComer";
            treeNode115.Text = "Eliminar";
            treeNode116.Name = "ImportarORDocComer";
            treeNode116.Text = "Importar Documentos";
            treeNode117.Name = "OrcamentoComer";
            treeNode117.Text = "Orçamento";
            treeNode118.Name = "CancelarPPComer";
            treeNode118.Text = "Cancelar";
            treeNode119.Name = "ClientesPPComer";
            treeNode119.Text = "Clientes";
            treeNode120.Name = "DescontoPPComer";
            treeNode120.Text = "Desconto";
            treeNode121.Name = "eliminarPPComer";
            treeNode121.Text = "Eliminar";
            treeNode122.Name = "ImportarDocPPComer";
            treeNode122.Text = "Importar Documentos";
            treeNode123.Name = "PPComer";
            treeNode123.Text = "Proforma";
            treeNode124.Name = "HistoricoProdutosComer";
            treeNode124.Text = "Histórico de Produtos";
            treeNode125.Name = "RelatorioEstatisticaComer";
            treeNode125.Text = "Relatórios e Estatistica";
            treeNode126.Name = "RelatoriosComer";
            treeNode126.Text = "Relatórios";
            this.treeViewComercial.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode76,
            treeNode81,
            treeNode82,
            treeNode83,
            treeNode86,
            treeNode92,
            treeNode102,
            treeNode108,
            treeNode110,
            treeNode112,
            treeNode117,
            treeNode123,
            treeNode126});
            this.treeViewComercial.Size = new System.Drawing.Size(263, 256);
            this.treeViewComercial.TabIndex = 6;
            this.treeViewComercial.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewComercial_AfterCheck);
            this.treeViewComercial.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView2_AfterCheck);
            // 
            // treeViewAdministrativo
            // 
            this.treeViewAdministrativo.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.treeViewAdministrativo.CheckBoxes = true;
            this.treeViewAdministrativo.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeViewAdministrativo.Location = new System.Drawing.Point(23, 64);
            this.treeViewAdministrativo.Name = "treeViewAdministrativo";
            treeNode127.Name = "Nó0";
            treeNode127.Text = "Actualizar Base de Dados";
            treeNode128.Name = "empresas";
            treeNode128.Text = "Dados da Empresa";
            treeNode129.Name = "licencas";
            treeNode129.Text = "Licenças";
            treeNode130.Name = "aldariaAjente";
            treeNode130.Text = "Aldaria Agente";
            treeNode131.Name = "aldariaReports";
            treeNode131.Text = "Aldaria Reports";
            treeNode132.Name = "aldariaTecnicos";
            treeNode132.Text = "Aldaria Técnicos";
            treeNode133.Name = "botaoPrincipal";
            treeNode133.Text = "Botão Principal";
            this.treeViewAdministrativo.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode127,
            treeNode133});
            this.treeViewAdministrativo.Size = new System.Drawing.Size(277, 237);
            this.treeViewAdministrativo.TabIndex = 5;
            this.treeViewAdministrativo.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewAdministrativo_AfterCheck);
            // 
            // txtNivelAcesso1
            // 
            this.txtNivelAcesso1.Enabled = false;
            this.txtNivelAcesso1.Location = new System.Drawing.Point(109, 10);
            this.txtNivelAcesso1.Name = "txtNivelAcesso1";
            this.txtNivelAcesso1.Size = new System.Drawing.Size(494, 20);
            this.txtNivelAcesso1.StyleController = this.layoutControl2;
            this.txtNivelAcesso1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.emptySpaceItem4,
            this.layoutControlGroup2,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup3,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(879, 584);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtNivelAcesso1;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "Nome Perfil Acesso:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(596, 24);
            this.layoutControlItem2.Text = "Nome Perfil Acesso:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(95, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(596, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(265, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(305, 281);
            this.layoutControlGroup2.Text = "ADMINISTRATIVO";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.treeViewAdministrativo;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(281, 241);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlGroup7});
            this.layoutControlGroup4.Location = new System.Drawing.Point(305, 24);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(291, 544);
            this.layoutControlGroup4.Text = "SERVIÇO";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.treeViewComercial;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(267, 260);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "UTILITÁRIOS";
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 260);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(267, 244);
            this.layoutControlGroup7.Text = "UTILITÁRIOS";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup5.Location = new System.Drawing.Point(596, 24);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(265, 534);
            this.layoutControlGroup5.Text = "ARMAZÉM";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.treeViewArmazem;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(241, 494);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 305);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(305, 263);
            this.layoutControlGroup3.Text = "UTILITÁRIOS";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(596, 558);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(265, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmCadNivelAccessoServico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1219, 788);
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCadNivelAccessoServico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Permissões e Acesso";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_CadFornecedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNivelAcesso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNivelAcesso1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton btnGrvar;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        public DevExpress.XtraBars.BarButtonItem btnGravar;
        private DevExpress.XtraBars.BarButtonItem btnCancelar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtNivelAcesso;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit txtNivelAcesso1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private System.Windows.Forms.TreeView treeViewAdministrativo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.TreeView treeViewComercial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.TreeView treeViewArmazem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
