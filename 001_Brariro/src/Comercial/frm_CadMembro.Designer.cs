namespace Brariro.Comercial
{
    partial class frm_CadMembro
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_CadMembro));
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.btnGravar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl17 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.pic = new System.Windows.Forms.PictureBox();
            this.btnPesquisarProfissao = new DevExpress.XtraEditors.SimpleButton();
            this.btnestado = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAO = new DevExpress.XtraEditors.SimpleButton();
            this.btnMorada = new DevExpress.XtraEditors.SimpleButton();
            this.btnContacto = new DevExpress.XtraEditors.SimpleButton();
            this.txtEdificio = new DevExpress.XtraEditors.TextEdit();
            this.txtRua = new DevExpress.XtraEditors.TextEdit();
            this.txtCidade = new DevExpress.XtraEditors.TextEdit();
            this.txtContacto = new DevExpress.XtraEditors.TextEdit();
            this.cbxIdentificao = new DevExpress.XtraEditors.LookUpEdit();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.txtIdentificacao = new DevExpress.XtraEditors.TextEdit();
            this.txtContribuite = new DevExpress.XtraEditors.TextEdit();
            this.txtNacionalidade = new DevExpress.XtraEditors.TextEdit();
            this.btnImagem = new DevExpress.XtraEditors.SimpleButton();
            this.dt_Nasc = new DevExpress.XtraEditors.DateEdit();
            this.btn_PequisarNacionalidade = new DevExpress.XtraEditors.SimpleButton();
            this.txtfuncao = new DevExpress.XtraEditors.TextEdit();
            this.cbxomunhao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxbatizado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.datbatismo = new DevExpress.XtraEditors.DateEdit();
            this.txtestado = new DevExpress.XtraEditors.TextEdit();
            this.txtProfissao = new DevExpress.XtraEditors.TextEdit();
            this.cbxGenero = new DevExpress.XtraEditors.LookUpEdit();
            this.cbxEstadoCivil = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.btnEliminarDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.btnNovoDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.listDocumento = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancelarContacto = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminarContacto = new DevExpress.XtraEditors.SimpleButton();
            this.btnNovoContacto = new DevExpress.XtraEditors.SimpleButton();
            this.listViewContacto = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancelarMorada = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminarMorada = new DevExpress.XtraEditors.SimpleButton();
            this.btnNovoMorada = new DevExpress.XtraEditors.SimpleButton();
            this.listViewMorada = new System.Windows.Forms.ListView();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ckCentral = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.cbxIgreja = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl17)).BeginInit();
            this.layoutControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdificio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRua.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIdentificao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentificacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContribuite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNacionalidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Nasc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Nasc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfuncao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxomunhao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxbatizado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datbatismo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datbatismo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtestado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxGenero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEstadoCivil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckCentral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIgreja.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(-1, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1203, 27);
            this.label1.TabIndex = 2;
            this.label1.Text = "CLIENTE";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl
            // 
            this.groupControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add(this.btnGravar);
            this.groupControl.Controls.Add(this.layoutControl17);
            this.groupControl.Controls.Add(this.btnFechar);
            this.groupControl.Location = new System.Drawing.Point(215, 113);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(783, 585);
            this.groupControl.TabIndex = 13;
            // 
            // btnGravar
            // 
            this.btnGravar.AccessibleName = "var";
            this.btnGravar.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnGravar.Appearance.Options.UseFont = true;
            this.btnGravar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGravar.ImageOptions.Image")));
            this.btnGravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnGravar.Location = new System.Drawing.Point(7, 8);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnGravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnGravar.Size = new System.Drawing.Size(61, 51);
            this.btnGravar.TabIndex = 23;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // layoutControl17
            // 
            this.layoutControl17.Controls.Add(this.xtraTabControl1);
            this.layoutControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl17.Location = new System.Drawing.Point(2, 65);
            this.layoutControl17.Name = "layoutControl17";
            this.layoutControl17.Root = this.layoutControlGroup18;
            this.layoutControl17.Size = new System.Drawing.Size(779, 518);
            this.layoutControl17.TabIndex = 20;
            this.layoutControl17.Text = "layoutControl17";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(755, 494);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage6,
            this.xtraTabPage2});
            this.xtraTabControl1.Visible = false;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(753, 471);
            this.xtraTabPage1.Text = "Dados Pessoais";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.pic);
            this.layoutControl2.Controls.Add(this.btnPesquisarProfissao);
            this.layoutControl2.Controls.Add(this.btnestado);
            this.layoutControl2.Controls.Add(this.simpleButton1);
            this.layoutControl2.Controls.Add(this.btnAO);
            this.layoutControl2.Controls.Add(this.btnMorada);
            this.layoutControl2.Controls.Add(this.btnContacto);
            this.layoutControl2.Controls.Add(this.txtEdificio);
            this.layoutControl2.Controls.Add(this.txtRua);
            this.layoutControl2.Controls.Add(this.txtCidade);
            this.layoutControl2.Controls.Add(this.txtContacto);
            this.layoutControl2.Controls.Add(this.cbxIdentificao);
            this.layoutControl2.Controls.Add(this.txtNome);
            this.layoutControl2.Controls.Add(this.txtIdentificacao);
            this.layoutControl2.Controls.Add(this.txtContribuite);
            this.layoutControl2.Controls.Add(this.txtNacionalidade);
            this.layoutControl2.Controls.Add(this.btnImagem);
            this.layoutControl2.Controls.Add(this.dt_Nasc);
            this.layoutControl2.Controls.Add(this.btn_PequisarNacionalidade);
            this.layoutControl2.Controls.Add(this.txtfuncao);
            this.layoutControl2.Controls.Add(this.cbxomunhao);
            this.layoutControl2.Controls.Add(this.cbxbatizado);
            this.layoutControl2.Controls.Add(this.datbatismo);
            this.layoutControl2.Controls.Add(this.txtestado);
            this.layoutControl2.Controls.Add(this.txtProfissao);
            this.layoutControl2.Controls.Add(this.cbxGenero);
            this.layoutControl2.Controls.Add(this.cbxEstadoCivil);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(753, 471);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // pic
            // 
            this.pic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pic.Image = ((System.Drawing.Image)(resources.GetObject("pic.Image")));
            this.pic.Location = new System.Drawing.Point(483, 12);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(258, 266);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic.TabIndex = 60;
            this.pic.TabStop = false;
            // 
            // btnPesquisarProfissao
            // 
            this.btnPesquisarProfissao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisarProfissao.ImageOptions.Image")));
            this.btnPesquisarProfissao.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPesquisarProfissao.Location = new System.Drawing.Point(417, 180);
            this.btnPesquisarProfissao.Name = "btnPesquisarProfissao";
            this.btnPesquisarProfissao.Size = new System.Drawing.Size(62, 22);
            this.btnPesquisarProfissao.StyleController = this.layoutControl2;
            this.btnPesquisarProfissao.TabIndex = 59;
            this.btnPesquisarProfissao.Text = "Buscar";
            this.btnPesquisarProfissao.Click += new System.EventHandler(this.btnPesquisarProfissao_Click_1);
            // 
            // btnestado
            // 
            this.btnestado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnestado.ImageOptions.Image")));
            this.btnestado.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnestado.Location = new System.Drawing.Point(417, 428);
            this.btnestado.Name = "btnestado";
            this.btnestado.Size = new System.Drawing.Size(62, 22);
            this.btnestado.StyleController = this.layoutControl2;
            this.btnestado.TabIndex = 57;
            this.btnestado.Text = "Buscar";
            this.btnestado.Click += new System.EventHandler(this.btnestado_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton1.Location = new System.Drawing.Point(352, 330);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(61, 22);
            this.simpleButton1.StyleController = this.layoutControl2;
            this.simpleButton1.TabIndex = 54;
            this.simpleButton1.Text = "Buscar";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnAO
            // 
            this.btnAO.Location = new System.Drawing.Point(388, 206);
            this.btnAO.Name = "btnAO";
            this.btnAO.Size = new System.Drawing.Size(25, 22);
            this.btnAO.StyleController = this.layoutControl2;
            this.btnAO.TabIndex = 53;
            this.btnAO.Text = "AO";
            this.btnAO.Click += new System.EventHandler(this.btnAO_Click);
            // 
            // btnMorada
            // 
            this.btnMorada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMorada.ImageOptions.Image")));
            this.btnMorada.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnMorada.Location = new System.Drawing.Point(417, 258);
            this.btnMorada.Name = "btnMorada";
            this.btnMorada.Size = new System.Drawing.Size(62, 22);
            this.btnMorada.StyleController = this.layoutControl2;
            this.btnMorada.TabIndex = 52;
            this.btnMorada.Click += new System.EventHandler(this.btnMorada_Click);
            // 
            // btnContacto
            // 
            this.btnContacto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnContacto.ImageOptions.Image")));
            this.btnContacto.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnContacto.Location = new System.Drawing.Point(417, 232);
            this.btnContacto.Name = "btnContacto";
            this.btnContacto.Size = new System.Drawing.Size(62, 22);
            this.btnContacto.StyleController = this.layoutControl2;
            this.btnContacto.TabIndex = 51;
            this.btnContacto.Click += new System.EventHandler(this.btnContacto_Click);
            // 
            // txtEdificio
            // 
            this.txtEdificio.Location = new System.Drawing.Point(116, 306);
            this.txtEdificio.Name = "txtEdificio";
            this.txtEdificio.Size = new System.Drawing.Size(297, 20);
            this.txtEdificio.StyleController = this.layoutControl2;
            this.txtEdificio.TabIndex = 49;
            // 
            // txtRua
            // 
            this.txtRua.Location = new System.Drawing.Point(116, 282);
            this.txtRua.Name = "txtRua";
            this.txtRua.Size = new System.Drawing.Size(297, 20);
            this.txtRua.StyleController = this.layoutControl2;
            this.txtRua.TabIndex = 48;
            // 
            // txtCidade
            // 
            this.txtCidade.Location = new System.Drawing.Point(116, 258);
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Size = new System.Drawing.Size(297, 20);
            this.txtCidade.StyleController = this.layoutControl2;
            this.txtCidade.TabIndex = 47;
            // 
            // txtContacto
            // 
            this.txtContacto.Location = new System.Drawing.Point(116, 232);
            this.txtContacto.Name = "txtContacto";
            this.txtContacto.Size = new System.Drawing.Size(297, 20);
            this.txtContacto.StyleController = this.layoutControl2;
            this.txtContacto.TabIndex = 46;
            // 
            // cbxIdentificao
            // 
            this.cbxIdentificao.Location = new System.Drawing.Point(116, 36);
            this.cbxIdentificao.Name = "cbxIdentificao";
            this.cbxIdentificao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxIdentificao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 17, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Identificacao", "Tipo de Identificação", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbxIdentificao.Properties.NullText = "--Selecionar--";
            this.cbxIdentificao.Size = new System.Drawing.Size(363, 20);
            this.cbxIdentificao.StyleController = this.layoutControl2;
            this.cbxIdentificao.TabIndex = 43;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(116, 12);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(363, 20);
            this.txtNome.StyleController = this.layoutControl2;
            this.txtNome.TabIndex = 36;
            // 
            // txtIdentificacao
            // 
            this.txtIdentificacao.Location = new System.Drawing.Point(116, 60);
            this.txtIdentificacao.Name = "txtIdentificacao";
            this.txtIdentificacao.Size = new System.Drawing.Size(363, 20);
            this.txtIdentificacao.StyleController = this.layoutControl2;
            this.txtIdentificacao.TabIndex = 35;
            this.txtIdentificacao.EditValueChanged += new System.EventHandler(this.txtIdentificacao_EditValueChanged);
            // 
            // txtContribuite
            // 
            this.txtContribuite.Location = new System.Drawing.Point(116, 132);
            this.txtContribuite.Name = "txtContribuite";
            this.txtContribuite.Size = new System.Drawing.Size(363, 20);
            this.txtContribuite.StyleController = this.layoutControl2;
            this.txtContribuite.TabIndex = 34;
            // 
            // txtNacionalidade
            // 
            this.txtNacionalidade.Enabled = false;
            this.txtNacionalidade.Location = new System.Drawing.Point(116, 206);
            this.txtNacionalidade.Name = "txtNacionalidade";
            this.txtNacionalidade.Size = new System.Drawing.Size(268, 20);
            this.txtNacionalidade.StyleController = this.layoutControl2;
            this.txtNacionalidade.TabIndex = 33;
            // 
            // btnImagem
            // 
            this.btnImagem.Location = new System.Drawing.Point(483, 282);
            this.btnImagem.Name = "btnImagem";
            this.btnImagem.Size = new System.Drawing.Size(258, 22);
            this.btnImagem.StyleController = this.layoutControl2;
            this.btnImagem.TabIndex = 26;
            this.btnImagem.Text = "Carregar Imagem";
            this.btnImagem.Click += new System.EventHandler(this.btnImagem_Click);
            // 
            // dt_Nasc
            // 
            this.dt_Nasc.EditValue = null;
            this.dt_Nasc.Location = new System.Drawing.Point(116, 156);
            this.dt_Nasc.Name = "dt_Nasc";
            this.dt_Nasc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_Nasc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_Nasc.Size = new System.Drawing.Size(363, 20);
            this.dt_Nasc.StyleController = this.layoutControl2;
            this.dt_Nasc.TabIndex = 22;
            // 
            // btn_PequisarNacionalidade
            // 
            this.btn_PequisarNacionalidade.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_PequisarNacionalidade.ImageOptions.Image")));
            this.btn_PequisarNacionalidade.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_PequisarNacionalidade.Location = new System.Drawing.Point(417, 206);
            this.btn_PequisarNacionalidade.Name = "btn_PequisarNacionalidade";
            this.btn_PequisarNacionalidade.Size = new System.Drawing.Size(62, 22);
            this.btn_PequisarNacionalidade.StyleController = this.layoutControl2;
            this.btn_PequisarNacionalidade.TabIndex = 17;
            this.btn_PequisarNacionalidade.Text = "Buscar";
            this.btn_PequisarNacionalidade.Click += new System.EventHandler(this.btn_PequisarNacionalidade_Click);
            // 
            // txtfuncao
            // 
            this.txtfuncao.Enabled = false;
            this.txtfuncao.Location = new System.Drawing.Point(116, 330);
            this.txtfuncao.Name = "txtfuncao";
            this.txtfuncao.Size = new System.Drawing.Size(232, 20);
            this.txtfuncao.StyleController = this.layoutControl2;
            this.txtfuncao.TabIndex = 33;
            this.txtfuncao.EditValueChanged += new System.EventHandler(this.txtseguradora_EditValueChanged);
            // 
            // cbxomunhao
            // 
            this.cbxomunhao.Location = new System.Drawing.Point(116, 404);
            this.cbxomunhao.Name = "cbxomunhao";
            this.cbxomunhao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxomunhao.Properties.Items.AddRange(new object[] {
            "SIM",
            "NÂO"});
            this.cbxomunhao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxomunhao.Size = new System.Drawing.Size(297, 20);
            this.cbxomunhao.StyleController = this.layoutControl2;
            this.cbxomunhao.TabIndex = 56;
            // 
            // cbxbatizado
            // 
            this.cbxbatizado.EditValue = "";
            this.cbxbatizado.Location = new System.Drawing.Point(116, 356);
            this.cbxbatizado.Name = "cbxbatizado";
            this.cbxbatizado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxbatizado.Properties.Items.AddRange(new object[] {
            "SIM",
            "NÂO"});
            this.cbxbatizado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxbatizado.Size = new System.Drawing.Size(297, 20);
            this.cbxbatizado.StyleController = this.layoutControl2;
            this.cbxbatizado.TabIndex = 33;
            this.cbxbatizado.SelectedIndexChanged += new System.EventHandler(this.cbxbatizado_SelectedIndexChanged);
            // 
            // datbatismo
            // 
            this.datbatismo.EditValue = null;
            this.datbatismo.Enabled = false;
            this.datbatismo.Location = new System.Drawing.Point(116, 380);
            this.datbatismo.Name = "datbatismo";
            this.datbatismo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datbatismo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datbatismo.Properties.DisplayFormat.FormatString = "";
            this.datbatismo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datbatismo.Properties.EditFormat.FormatString = "";
            this.datbatismo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datbatismo.Properties.Mask.EditMask = "";
            this.datbatismo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.datbatismo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.datbatismo.Size = new System.Drawing.Size(297, 20);
            this.datbatismo.StyleController = this.layoutControl2;
            this.datbatismo.TabIndex = 55;
            // 
            // txtestado
            // 
            this.txtestado.Enabled = false;
            this.txtestado.Location = new System.Drawing.Point(116, 428);
            this.txtestado.Name = "txtestado";
            this.txtestado.Size = new System.Drawing.Size(297, 20);
            this.txtestado.StyleController = this.layoutControl2;
            this.txtestado.TabIndex = 58;
            // 
            // txtProfissao
            // 
            this.txtProfissao.Enabled = false;
            this.txtProfissao.Location = new System.Drawing.Point(116, 180);
            this.txtProfissao.Name = "txtProfissao";
            this.txtProfissao.Size = new System.Drawing.Size(297, 20);
            this.txtProfissao.StyleController = this.layoutControl2;
            this.txtProfissao.TabIndex = 32;
            // 
            // cbxGenero
            // 
            this.cbxGenero.Location = new System.Drawing.Point(116, 84);
            this.cbxGenero.Name = "cbxGenero";
            this.cbxGenero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxGenero.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 17, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Genero", "Gênero", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbxGenero.Properties.NullText = "";
            this.cbxGenero.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cbxGenero.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cbxGenero.Size = new System.Drawing.Size(363, 20);
            this.cbxGenero.StyleController = this.layoutControl2;
            this.cbxGenero.TabIndex = 40;
            // 
            // cbxEstadoCivil
            // 
            this.cbxEstadoCivil.Location = new System.Drawing.Point(116, 108);
            this.cbxEstadoCivil.Name = "cbxEstadoCivil";
            this.cbxEstadoCivil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxEstadoCivil.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 17, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EstadoCivil", "Estado Cívil", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbxEstadoCivil.Properties.NullText = "";
            this.cbxEstadoCivil.Size = new System.Drawing.Size(363, 20);
            this.cbxEstadoCivil.StyleController = this.layoutControl2;
            this.cbxEstadoCivil.TabIndex = 42;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem12,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem40,
            this.layoutControlItem44,
            this.layoutControlItem28,
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem18,
            this.layoutControlItem29,
            this.layoutControlItem16,
            this.layoutControlItem30,
            this.emptySpaceItem4,
            this.layoutControlItem15,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem34,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(753, 471);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btn_PequisarNacionalidade;
            this.layoutControlItem14.Location = new System.Drawing.Point(405, 194);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(66, 26);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.dt_Nasc;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(471, 24);
            this.layoutControlItem12.Text = "Data de Nascimento";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnImagem;
            this.layoutControlItem5.Location = new System.Drawing.Point(471, 270);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(262, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtNacionalidade;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 194);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(376, 26);
            this.layoutControlItem9.Text = "Nacionalidade";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtContribuite;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(471, 24);
            this.layoutControlItem11.Text = "BI";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtIdentificacao;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(471, 24);
            this.layoutControlItem10.Text = "Identificação";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtNome;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(471, 24);
            this.layoutControlItem13.Text = "Nome";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cbxIdentificao;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(471, 24);
            this.layoutControlItem2.Text = "Tipo de Identificação";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(100, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(471, 296);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(262, 120);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtContacto;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 220);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(405, 26);
            this.layoutControlItem4.Text = "Contacto";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtCidade;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 246);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(405, 24);
            this.layoutControlItem6.Text = "Cidade";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtRua;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(405, 24);
            this.layoutControlItem7.Text = "Rua:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtEdificio;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 294);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(405, 24);
            this.layoutControlItem8.Text = "Edifício";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.btnContacto;
            this.layoutControlItem40.Location = new System.Drawing.Point(405, 220);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(66, 26);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.btnMorada;
            this.layoutControlItem44.Location = new System.Drawing.Point(405, 246);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(66, 170);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btnAO;
            this.layoutControlItem28.Location = new System.Drawing.Point(376, 194);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(29, 26);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtfuncao;
            this.layoutControlItem17.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem17.CustomizationFormText = "Nacionalidade";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 318);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(340, 26);
            this.layoutControlItem17.Text = "Função";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.cbxbatizado;
            this.layoutControlItem19.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem19.CustomizationFormText = "Nacionalidade";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 344);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(405, 24);
            this.layoutControlItem19.Text = "Batizado";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.datbatismo;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 368);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(405, 24);
            this.layoutControlItem20.Text = "Data do Batismo";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.simpleButton1;
            this.layoutControlItem18.Location = new System.Drawing.Point(340, 318);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(65, 26);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.cbxomunhao;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 392);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(405, 24);
            this.layoutControlItem29.Text = "Comunhão";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnestado;
            this.layoutControlItem16.Location = new System.Drawing.Point(405, 416);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(66, 35);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txtestado;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 416);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(405, 35);
            this.layoutControlItem30.Text = "Estado Membro";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(100, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(471, 416);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(262, 35);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtProfissao;
            this.layoutControlItem15.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem15.CustomizationFormText = "Profissição";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(405, 26);
            this.layoutControlItem15.Text = "Profissição";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.btnPesquisarProfissao;
            this.layoutControlItem31.Location = new System.Drawing.Point(405, 168);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(66, 26);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.cbxGenero;
            this.layoutControlItem32.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem32.CustomizationFormText = "Gênero";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(471, 24);
            this.layoutControlItem32.Text = "Gênero";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.cbxEstadoCivil;
            this.layoutControlItem34.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem34.CustomizationFormText = "Estado Cívil";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(471, 24);
            this.layoutControlItem34.Text = "Estado Cívil";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.pic;
            this.layoutControlItem3.Location = new System.Drawing.Point(471, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(262, 270);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl5);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(753, 471);
            this.xtraTabPage3.Text = "Documentos";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.layoutControl11);
            this.layoutControl5.Controls.Add(this.btnEliminarDocumento);
            this.layoutControl5.Controls.Add(this.btnNovoDocumento);
            this.layoutControl5.Controls.Add(this.listDocumento);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new System.Drawing.Size(753, 471);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // layoutControl11
            // 
            this.layoutControl11.Location = new System.Drawing.Point(175, 437);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup10;
            this.layoutControl11.Size = new System.Drawing.Size(566, 22);
            this.layoutControl11.TabIndex = 7;
            this.layoutControl11.Text = "layoutControl11";
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(566, 22);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // btnEliminarDocumento
            // 
            this.btnEliminarDocumento.Location = new System.Drawing.Point(95, 437);
            this.btnEliminarDocumento.Name = "btnEliminarDocumento";
            this.btnEliminarDocumento.Size = new System.Drawing.Size(76, 22);
            this.btnEliminarDocumento.StyleController = this.layoutControl5;
            this.btnEliminarDocumento.TabIndex = 6;
            this.btnEliminarDocumento.Text = "Eliminar";
            // 
            // btnNovoDocumento
            // 
            this.btnNovoDocumento.Location = new System.Drawing.Point(12, 437);
            this.btnNovoDocumento.Name = "btnNovoDocumento";
            this.btnNovoDocumento.Size = new System.Drawing.Size(79, 22);
            this.btnNovoDocumento.StyleController = this.layoutControl5;
            this.btnNovoDocumento.TabIndex = 5;
            this.btnNovoDocumento.Text = "Novo";
            // 
            // listDocumento
            // 
            this.listDocumento.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.listDocumento.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listDocumento.HideSelection = false;
            this.listDocumento.Location = new System.Drawing.Point(12, 12);
            this.listDocumento.Name = "listDocumento";
            this.listDocumento.Size = new System.Drawing.Size(729, 421);
            this.listDocumento.TabIndex = 4;
            this.listDocumento.UseCompatibleStateImageBehavior = false;
            this.listDocumento.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Tipo";
            this.columnHeader2.Width = 214;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Número";
            this.columnHeader3.Width = 204;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Emissão";
            this.columnHeader4.Width = 138;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Validade";
            this.columnHeader5.Width = 137;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(753, 471);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.listDocumento;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(733, 425);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.btnNovoDocumento;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 425);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(83, 26);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.btnEliminarDocumento;
            this.layoutControlItem23.Location = new System.Drawing.Point(83, 425);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.layoutControl11;
            this.layoutControlItem24.Location = new System.Drawing.Point(163, 425);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(570, 26);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.layoutControl6);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(753, 471);
            this.xtraTabPage4.Text = "Contactos";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.btnCancelarContacto);
            this.layoutControl6.Controls.Add(this.btnEliminarContacto);
            this.layoutControl6.Controls.Add(this.btnNovoContacto);
            this.layoutControl6.Controls.Add(this.listViewContacto);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup5;
            this.layoutControl6.Size = new System.Drawing.Size(753, 471);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // btnCancelarContacto
            // 
            this.btnCancelarContacto.Location = new System.Drawing.Point(651, 437);
            this.btnCancelarContacto.Name = "btnCancelarContacto";
            this.btnCancelarContacto.Size = new System.Drawing.Size(90, 22);
            this.btnCancelarContacto.StyleController = this.layoutControl6;
            this.btnCancelarContacto.TabIndex = 7;
            this.btnCancelarContacto.Text = "Cancelar";
            this.btnCancelarContacto.Click += new System.EventHandler(this.btnCancelarContacto_Click);
            // 
            // btnEliminarContacto
            // 
            this.btnEliminarContacto.Location = new System.Drawing.Point(89, 437);
            this.btnEliminarContacto.Name = "btnEliminarContacto";
            this.btnEliminarContacto.Size = new System.Drawing.Size(83, 22);
            this.btnEliminarContacto.StyleController = this.layoutControl6;
            this.btnEliminarContacto.TabIndex = 6;
            this.btnEliminarContacto.Text = "Eliminar";
            // 
            // btnNovoContacto
            // 
            this.btnNovoContacto.Location = new System.Drawing.Point(12, 437);
            this.btnNovoContacto.Name = "btnNovoContacto";
            this.btnNovoContacto.Size = new System.Drawing.Size(73, 22);
            this.btnNovoContacto.StyleController = this.layoutControl6;
            this.btnNovoContacto.TabIndex = 5;
            this.btnNovoContacto.Text = "Novo";
            this.btnNovoContacto.Click += new System.EventHandler(this.btnNovoContacto_Click);
            // 
            // listViewContacto
            // 
            this.listViewContacto.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.listViewContacto.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader24});
            this.listViewContacto.FullRowSelect = true;
            this.listViewContacto.HideSelection = false;
            this.listViewContacto.Location = new System.Drawing.Point(12, 12);
            this.listViewContacto.Name = "listViewContacto";
            this.listViewContacto.Size = new System.Drawing.Size(729, 421);
            this.listViewContacto.TabIndex = 4;
            this.listViewContacto.UseCompatibleStateImageBehavior = false;
            this.listViewContacto.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Tipo";
            this.columnHeader6.Width = 187;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Descricação";
            this.columnHeader7.Width = 537;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "id_contacto";
            this.columnHeader24.Width = 0;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem43,
            this.emptySpaceItem3});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(753, 471);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.listViewContacto;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(733, 425);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.btnNovoContacto;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 425);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(77, 26);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.btnEliminarContacto;
            this.layoutControlItem27.Location = new System.Drawing.Point(77, 425);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(87, 26);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.btnCancelarContacto;
            this.layoutControlItem43.Location = new System.Drawing.Point(639, 425);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(94, 26);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(164, 425);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(475, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.layoutControl8);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(753, 471);
            this.xtraTabPage6.Text = "Morada";
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.btnCancelarMorada);
            this.layoutControl8.Controls.Add(this.btnEliminarMorada);
            this.layoutControl8.Controls.Add(this.btnNovoMorada);
            this.layoutControl8.Controls.Add(this.listViewMorada);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup7;
            this.layoutControl8.Size = new System.Drawing.Size(753, 471);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // btnCancelarMorada
            // 
            this.btnCancelarMorada.Location = new System.Drawing.Point(666, 437);
            this.btnCancelarMorada.Name = "btnCancelarMorada";
            this.btnCancelarMorada.Size = new System.Drawing.Size(75, 22);
            this.btnCancelarMorada.StyleController = this.layoutControl8;
            this.btnCancelarMorada.TabIndex = 7;
            this.btnCancelarMorada.Text = "Cancelar";
            this.btnCancelarMorada.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnEliminarMorada
            // 
            this.btnEliminarMorada.Location = new System.Drawing.Point(89, 437);
            this.btnEliminarMorada.Name = "btnEliminarMorada";
            this.btnEliminarMorada.Size = new System.Drawing.Size(71, 22);
            this.btnEliminarMorada.StyleController = this.layoutControl8;
            this.btnEliminarMorada.TabIndex = 6;
            this.btnEliminarMorada.Text = "Eliminar";
            this.btnEliminarMorada.Click += new System.EventHandler(this.btnEliminarMorada_Click);
            // 
            // btnNovoMorada
            // 
            this.btnNovoMorada.Location = new System.Drawing.Point(12, 437);
            this.btnNovoMorada.Name = "btnNovoMorada";
            this.btnNovoMorada.Size = new System.Drawing.Size(73, 22);
            this.btnNovoMorada.StyleController = this.layoutControl8;
            this.btnNovoMorada.TabIndex = 5;
            this.btnNovoMorada.Text = "Novo";
            this.btnNovoMorada.Click += new System.EventHandler(this.btnNovoMorada_Click);
            // 
            // listViewMorada
            // 
            this.listViewMorada.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.listViewMorada.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader13});
            this.listViewMorada.FullRowSelect = true;
            this.listViewMorada.HideSelection = false;
            this.listViewMorada.Location = new System.Drawing.Point(12, 12);
            this.listViewMorada.Name = "listViewMorada";
            this.listViewMorada.Size = new System.Drawing.Size(729, 421);
            this.listViewMorada.TabIndex = 4;
            this.listViewMorada.UseCompatibleStateImageBehavior = false;
            this.listViewMorada.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Cidade";
            this.columnHeader14.Width = 178;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Rua";
            this.columnHeader15.Width = 261;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Edifício";
            this.columnHeader16.Width = 129;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Código Postal";
            this.columnHeader17.Width = 156;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "id_morada";
            this.columnHeader13.Width = 0;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem33,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem46,
            this.emptySpaceItem2});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(753, 471);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.listViewMorada;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(733, 425);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.btnNovoMorada;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 425);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(77, 26);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.btnEliminarMorada;
            this.layoutControlItem42.Location = new System.Drawing.Point(77, 425);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(75, 26);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.btnCancelarMorada;
            this.layoutControlItem46.Location = new System.Drawing.Point(654, 425);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(79, 26);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(152, 425);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(502, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ckCentral);
            this.xtraTabPage2.Controls.Add(this.labelControl4);
            this.xtraTabPage2.Controls.Add(this.cbxIgreja);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(753, 471);
            this.xtraTabPage2.Text = "Igreja Filial";
            // 
            // ckCentral
            // 
            this.ckCentral.Location = new System.Drawing.Point(21, 20);
            this.ckCentral.Name = "ckCentral";
            this.ckCentral.Properties.Caption = "Igreja Central";
            this.ckCentral.Size = new System.Drawing.Size(100, 19);
            this.ckCentral.TabIndex = 214;
            this.ckCentral.CheckedChanged += new System.EventHandler(this.ckCentral_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(21, 48);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(66, 17);
            this.labelControl4.TabIndex = 212;
            this.labelControl4.Text = "Igreja Filial:";
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup18.GroupBordersVisible = false;
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup18.Name = "Root";
            this.layoutControlGroup18.Size = new System.Drawing.Size(779, 518);
            this.layoutControlGroup18.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(759, 498);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFechar.Location = new System.Drawing.Point(85, 8);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new System.Drawing.Size(50, 51);
            this.btnFechar.TabIndex = 19;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // cbxIgreja
            // 
            this.cbxIgreja.Location = new System.Drawing.Point(93, 48);
            this.cbxIgreja.Name = "cbxIgreja";
            this.cbxIgreja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxIgreja.Properties.PopupSizeable = true;
            this.cbxIgreja.Size = new System.Drawing.Size(224, 20);
            this.cbxIgreja.TabIndex = 213;
            this.cbxIgreja.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxIgreja_KeyPress);
            // 
            // frm_CadMembro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 743);
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_CadMembro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Membro";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_CadFornecedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl17)).EndInit();
            this.layoutControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdificio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRua.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIdentificao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentificacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContribuite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNacionalidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Nasc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Nasc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfuncao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxomunhao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxbatizado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datbatismo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datbatismo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtestado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxGenero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEstadoCivil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckCentral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIgreja.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.SimpleButton btnGravar;
        private DevExpress.XtraLayout.LayoutControl layoutControl17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LookUpEdit cbxIdentificao;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.TextEdit txtIdentificacao;
        private DevExpress.XtraEditors.TextEdit txtContribuite;
        private DevExpress.XtraEditors.TextEdit txtNacionalidade;
        private DevExpress.XtraEditors.SimpleButton btnImagem;
        private DevExpress.XtraEditors.DateEdit dt_Nasc;
        private DevExpress.XtraEditors.SimpleButton btn_PequisarNacionalidade;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraEditors.SimpleButton btnEliminarDocumento;
        private DevExpress.XtraEditors.SimpleButton btnNovoDocumento;
        private System.Windows.Forms.ListView listDocumento;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.SimpleButton btnEliminarContacto;
        private DevExpress.XtraEditors.SimpleButton btnNovoContacto;
        private System.Windows.Forms.ListView listViewContacto;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraEditors.SimpleButton btnEliminarMorada;
        private DevExpress.XtraEditors.SimpleButton btnNovoMorada;
        private System.Windows.Forms.ListView listViewMorada;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txtEdificio;
        private DevExpress.XtraEditors.TextEdit txtRua;
        private DevExpress.XtraEditors.TextEdit txtCidade;
        private DevExpress.XtraEditors.TextEdit txtContacto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnMorada;
        private DevExpress.XtraEditors.SimpleButton btnContacto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.SimpleButton btnCancelarMorada;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnCancelarContacto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private DevExpress.XtraEditors.SimpleButton btnAO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtfuncao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.ComboBoxEdit cbxomunhao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.ComboBoxEdit cbxbatizado;
        private DevExpress.XtraEditors.DateEdit datbatismo;
        private DevExpress.XtraEditors.SimpleButton btnestado;
        private DevExpress.XtraEditors.TextEdit txtestado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit txtProfissao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton btnPesquisarProfissao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.LookUpEdit cbxGenero;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.LookUpEdit cbxEstadoCivil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ckCentral;
        private System.Windows.Forms.PictureBox pic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ComboBoxEdit cbxIgreja;
    }
}
