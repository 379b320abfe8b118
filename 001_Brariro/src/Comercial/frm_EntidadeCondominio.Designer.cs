namespace Brariro.Comercial
{
    partial class frm_EntidadeCondominio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_EntidadeCondominio));
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.btnGravar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl17 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.pic = new System.Windows.Forms.PictureBox();
            this.btnAO = new DevExpress.XtraEditors.SimpleButton();
            this.btnMorada = new DevExpress.XtraEditors.SimpleButton();
            this.btnContacto = new DevExpress.XtraEditors.SimpleButton();
            this.cbx_Contacto = new DevExpress.XtraEditors.LookUpEdit();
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
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dt_Nasc = new DevExpress.XtraEditors.DateEdit();
            this.btn_PequisarNacionalidade = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.cbx_Contacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdificio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRua.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIdentificao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentificacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContribuite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNacionalidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Nasc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Nasc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add(this.btnGravar);
            this.groupControl.Controls.Add(this.layoutControl17);
            this.groupControl.Controls.Add(this.btnFechar);
            this.groupControl.Location = new System.Drawing.Point(215, 92);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(783, 475);
            this.groupControl.TabIndex = 13;
            // 
            // btnGravar
            // 
            this.btnGravar.AccessibleName = "var";
            this.btnGravar.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnGravar.Appearance.Options.UseFont = true;
            this.btnGravar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnGravar.ImageOptions.Image");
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
            this.layoutControl17.Size = new System.Drawing.Size(779, 408);
            this.layoutControl17.TabIndex = 20;
            this.layoutControl17.Text = "layoutControl17";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(11, 10);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(757, 388);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage4,
            this.xtraTabPage6});
            this.xtraTabControl1.Visible = false;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(755, 365);
            this.xtraTabPage1.Text = "Dados Pessoais";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.pic);
            this.layoutControl2.Controls.Add(this.btnAO);
            this.layoutControl2.Controls.Add(this.btnMorada);
            this.layoutControl2.Controls.Add(this.btnContacto);
            this.layoutControl2.Controls.Add(this.cbx_Contacto);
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
            this.layoutControl2.Controls.Add(this.layoutControl3);
            this.layoutControl2.Controls.Add(this.dt_Nasc);
            this.layoutControl2.Controls.Add(this.btn_PequisarNacionalidade);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(755, 365);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // pic
            // 
            this.pic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pic.Image = (System.Drawing.Image)resources.GetObject("pic.Image");
            this.pic.Location = new System.Drawing.Point(524, 10);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(220, 198);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic.TabIndex = 54;
            this.pic.TabStop = false;
            // 
            // btnAO
            // 
            this.btnAO.Location = new System.Drawing.Point(404, 130);
            this.btnAO.Name = "btnAO";
            this.btnAO.Size = new System.Drawing.Size(25, 22);
            this.btnAO.StyleController = this.layoutControl2;
            this.btnAO.TabIndex = 53;
            this.btnAO.Text = "AO";
            this.btnAO.Click += new System.EventHandler(this.btnAO_Click);
            // 
            // btnMorada
            // 
            this.btnMorada.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnMorada.ImageOptions.Image");
            this.btnMorada.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnMorada.Location = new System.Drawing.Point(433, 206);
            this.btnMorada.Name = "btnMorada";
            this.btnMorada.Size = new System.Drawing.Size(62, 22);
            this.btnMorada.StyleController = this.layoutControl2;
            this.btnMorada.TabIndex = 52;
            this.btnMorada.Click += new System.EventHandler(this.btnMorada_Click);
            // 
            // btnContacto
            // 
            this.btnContacto.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnContacto.ImageOptions.Image");
            this.btnContacto.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnContacto.Location = new System.Drawing.Point(433, 180);
            this.btnContacto.Name = "btnContacto";
            this.btnContacto.Size = new System.Drawing.Size(62, 22);
            this.btnContacto.StyleController = this.layoutControl2;
            this.btnContacto.TabIndex = 51;
            this.btnContacto.Click += new System.EventHandler(this.btnContacto_Click);
            // 
            // cbx_Contacto
            // 
            this.cbx_Contacto.Enabled = false;
            this.cbx_Contacto.Location = new System.Drawing.Point(114, 156);
            this.cbx_Contacto.Name = "cbx_Contacto";
            this.cbx_Contacto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_Contacto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 17, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TipoContacto", "Descrição", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbx_Contacto.Properties.NullText = "--Selecionar--";
            this.cbx_Contacto.Size = new System.Drawing.Size(381, 20);
            this.cbx_Contacto.StyleController = this.layoutControl2;
            this.cbx_Contacto.TabIndex = 50;
            // 
            // txtEdificio
            // 
            this.txtEdificio.Location = new System.Drawing.Point(114, 254);
            this.txtEdificio.Name = "txtEdificio";
            this.txtEdificio.Size = new System.Drawing.Size(315, 20);
            this.txtEdificio.StyleController = this.layoutControl2;
            this.txtEdificio.TabIndex = 49;
            // 
            // txtRua
            // 
            this.txtRua.Location = new System.Drawing.Point(114, 230);
            this.txtRua.Name = "txtRua";
            this.txtRua.Size = new System.Drawing.Size(315, 20);
            this.txtRua.StyleController = this.layoutControl2;
            this.txtRua.TabIndex = 48;
            // 
            // txtCidade
            // 
            this.txtCidade.Location = new System.Drawing.Point(114, 206);
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Size = new System.Drawing.Size(315, 20);
            this.txtCidade.StyleController = this.layoutControl2;
            this.txtCidade.TabIndex = 47;
            // 
            // txtContacto
            // 
            this.txtContacto.Location = new System.Drawing.Point(114, 180);
            this.txtContacto.Name = "txtContacto";
            this.txtContacto.Size = new System.Drawing.Size(315, 20);
            this.txtContacto.StyleController = this.layoutControl2;
            this.txtContacto.TabIndex = 46;
            // 
            // cbxIdentificao
            // 
            this.cbxIdentificao.Location = new System.Drawing.Point(114, 34);
            this.cbxIdentificao.Name = "cbxIdentificao";
            this.cbxIdentificao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxIdentificao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 17, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Identificacao", "Tipo de Identificação", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbxIdentificao.Properties.NullText = "--Selecionar--";
            this.cbxIdentificao.Size = new System.Drawing.Size(381, 20);
            this.cbxIdentificao.StyleController = this.layoutControl2;
            this.cbxIdentificao.TabIndex = 43;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(114, 10);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(381, 20);
            this.txtNome.StyleController = this.layoutControl2;
            this.txtNome.TabIndex = 36;
            // 
            // txtIdentificacao
            // 
            this.txtIdentificacao.Location = new System.Drawing.Point(114, 58);
            this.txtIdentificacao.Name = "txtIdentificacao";
            this.txtIdentificacao.Size = new System.Drawing.Size(381, 20);
            this.txtIdentificacao.StyleController = this.layoutControl2;
            this.txtIdentificacao.TabIndex = 35;
            this.txtIdentificacao.EditValueChanged += new System.EventHandler(this.txtIdentificacao_EditValueChanged);
            // 
            // txtContribuite
            // 
            this.txtContribuite.Location = new System.Drawing.Point(114, 82);
            this.txtContribuite.Name = "txtContribuite";
            this.txtContribuite.Size = new System.Drawing.Size(381, 20);
            this.txtContribuite.StyleController = this.layoutControl2;
            this.txtContribuite.TabIndex = 34;
            // 
            // txtNacionalidade
            // 
            this.txtNacionalidade.Enabled = false;
            this.txtNacionalidade.Location = new System.Drawing.Point(114, 130);
            this.txtNacionalidade.Name = "txtNacionalidade";
            this.txtNacionalidade.Size = new System.Drawing.Size(286, 20);
            this.txtNacionalidade.StyleController = this.layoutControl2;
            this.txtNacionalidade.TabIndex = 33;
            // 
            // btnImagem
            // 
            this.btnImagem.Location = new System.Drawing.Point(524, 212);
            this.btnImagem.Name = "btnImagem";
            this.btnImagem.Size = new System.Drawing.Size(220, 22);
            this.btnImagem.StyleController = this.layoutControl2;
            this.btnImagem.TabIndex = 26;
            this.btnImagem.Text = "Carregar Imagem";
            this.btnImagem.Click += new System.EventHandler(this.btnImagem_Click);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Location = new System.Drawing.Point(499, 10);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(21, 345);
            this.layoutControl3.TabIndex = 25;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(21, 345);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // dt_Nasc
            // 
            this.dt_Nasc.EditValue = null;
            this.dt_Nasc.Location = new System.Drawing.Point(114, 106);
            this.dt_Nasc.Name = "dt_Nasc";
            this.dt_Nasc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_Nasc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_Nasc.Properties.MaxValue = new System.DateTime(0L);
            this.dt_Nasc.Size = new System.Drawing.Size(381, 20);
            this.dt_Nasc.StyleController = this.layoutControl2;
            this.dt_Nasc.TabIndex = 22;
            // 
            // btn_PequisarNacionalidade
            // 
            this.btn_PequisarNacionalidade.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btn_PequisarNacionalidade.ImageOptions.Image");
            this.btn_PequisarNacionalidade.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_PequisarNacionalidade.Location = new System.Drawing.Point(433, 130);
            this.btn_PequisarNacionalidade.Name = "btn_PequisarNacionalidade";
            this.btn_PequisarNacionalidade.Size = new System.Drawing.Size(62, 22);
            this.btn_PequisarNacionalidade.StyleController = this.layoutControl2;
            this.btn_PequisarNacionalidade.TabIndex = 17;
            this.btn_PequisarNacionalidade.Text = "Buscar";
            this.btn_PequisarNacionalidade.Click += new System.EventHandler(this.btn_PequisarNacionalidade_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem12,
            this.layoutControlItem16,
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
            this.layoutControlItem15,
            this.layoutControlItem40,
            this.layoutControlItem44,
            this.layoutControlItem28,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(755, 365);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btn_PequisarNacionalidade;
            this.layoutControlItem14.Location = new System.Drawing.Point(422, 120);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(66, 26);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.dt_Nasc;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(488, 24);
            this.layoutControlItem12.Text = "Data de Nascimento";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.layoutControl3;
            this.layoutControlItem16.Location = new System.Drawing.Point(488, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(25, 349);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnImagem;
            this.layoutControlItem5.Location = new System.Drawing.Point(513, 202);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(224, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtNacionalidade;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(393, 26);
            this.layoutControlItem9.Text = "Nacionalidade";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtContribuite;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(488, 24);
            this.layoutControlItem11.Text = "Contribuinte";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtIdentificacao;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(488, 24);
            this.layoutControlItem10.Text = "BI";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtNome;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(488, 24);
            this.layoutControlItem13.Text = "Nome";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cbxIdentificao;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(488, 24);
            this.layoutControlItem2.Text = "Tipo de Identificação";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(100, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(513, 228);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(224, 121);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtContacto;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(422, 26);
            this.layoutControlItem4.Text = "Contacto";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtCidade;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 196);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem6.Text = "Cidade";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtRua;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 220);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem7.Text = "Rua:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtEdificio;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 244);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem8.Text = "Edifício";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.cbx_Contacto;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(488, 24);
            this.layoutControlItem15.Text = "Tipo Contacto";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.btnContacto;
            this.layoutControlItem40.Location = new System.Drawing.Point(422, 170);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(66, 26);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.btnMorada;
            this.layoutControlItem44.Location = new System.Drawing.Point(422, 196);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(66, 26);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btnAO;
            this.layoutControlItem28.Location = new System.Drawing.Point(393, 120);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(29, 26);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(422, 222);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(66, 46);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 268);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(488, 81);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.pic;
            this.layoutControlItem3.Location = new System.Drawing.Point(513, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(224, 202);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.layoutControl6);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(755, 365);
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
            this.layoutControl6.Size = new System.Drawing.Size(755, 365);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // btnCancelarContacto
            // 
            this.btnCancelarContacto.Location = new System.Drawing.Point(653, 333);
            this.btnCancelarContacto.Name = "btnCancelarContacto";
            this.btnCancelarContacto.Size = new System.Drawing.Size(91, 22);
            this.btnCancelarContacto.StyleController = this.layoutControl6;
            this.btnCancelarContacto.TabIndex = 7;
            this.btnCancelarContacto.Text = "Cancelar";
            this.btnCancelarContacto.Click += new System.EventHandler(this.btnCancelarContacto_Click);
            // 
            // btnEliminarContacto
            // 
            this.btnEliminarContacto.Location = new System.Drawing.Point(89, 333);
            this.btnEliminarContacto.Name = "btnEliminarContacto";
            this.btnEliminarContacto.Size = new System.Drawing.Size(85, 22);
            this.btnEliminarContacto.StyleController = this.layoutControl6;
            this.btnEliminarContacto.TabIndex = 6;
            this.btnEliminarContacto.Text = "Eliminar";
            // 
            // btnNovoContacto
            // 
            this.btnNovoContacto.Location = new System.Drawing.Point(11, 333);
            this.btnNovoContacto.Name = "btnNovoContacto";
            this.btnNovoContacto.Size = new System.Drawing.Size(74, 22);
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
            this.listViewContacto.Location = new System.Drawing.Point(11, 10);
            this.listViewContacto.Name = "listViewContacto";
            this.listViewContacto.Size = new System.Drawing.Size(733, 319);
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
            this.layoutControlGroup5.Size = new System.Drawing.Size(755, 365);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.listViewContacto;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(737, 323);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.btnNovoContacto;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 323);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(78, 26);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.btnEliminarContacto;
            this.layoutControlItem27.Location = new System.Drawing.Point(78, 323);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(89, 26);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.btnCancelarContacto;
            this.layoutControlItem43.Location = new System.Drawing.Point(642, 323);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(95, 26);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(167, 323);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(475, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.layoutControl8);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(755, 365);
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
            this.layoutControl8.Size = new System.Drawing.Size(755, 365);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // btnCancelarMorada
            // 
            this.btnCancelarMorada.Location = new System.Drawing.Point(669, 333);
            this.btnCancelarMorada.Name = "btnCancelarMorada";
            this.btnCancelarMorada.Size = new System.Drawing.Size(75, 22);
            this.btnCancelarMorada.StyleController = this.layoutControl8;
            this.btnCancelarMorada.TabIndex = 7;
            this.btnCancelarMorada.Text = "Cancelar";
            this.btnCancelarMorada.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnEliminarMorada
            // 
            this.btnEliminarMorada.Location = new System.Drawing.Point(89, 333);
            this.btnEliminarMorada.Name = "btnEliminarMorada";
            this.btnEliminarMorada.Size = new System.Drawing.Size(71, 22);
            this.btnEliminarMorada.StyleController = this.layoutControl8;
            this.btnEliminarMorada.TabIndex = 6;
            this.btnEliminarMorada.Text = "Eliminar";
            // 
            // btnNovoMorada
            // 
            this.btnNovoMorada.Location = new System.Drawing.Point(11, 333);
            this.btnNovoMorada.Name = "btnNovoMorada";
            this.btnNovoMorada.Size = new System.Drawing.Size(74, 22);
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
            this.listViewMorada.Location = new System.Drawing.Point(11, 10);
            this.listViewMorada.Name = "listViewMorada";
            this.listViewMorada.Size = new System.Drawing.Size(733, 319);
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
            this.layoutControlGroup7.Size = new System.Drawing.Size(755, 365);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.listViewMorada;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(737, 323);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.btnNovoMorada;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 323);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(78, 26);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.btnEliminarMorada;
            this.layoutControlItem42.Location = new System.Drawing.Point(78, 323);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(75, 26);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.btnCancelarMorada;
            this.layoutControlItem46.Location = new System.Drawing.Point(658, 323);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(79, 26);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(153, 323);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(505, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup18.GroupBordersVisible = false;
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup18.Name = "Root";
            this.layoutControlGroup18.Size = new System.Drawing.Size(779, 408);
            this.layoutControlGroup18.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(761, 392);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFechar.ImageOptions.Image");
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
            // frm_EntidadeCondominio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 660);
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_EntidadeCondominio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Proprietário";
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
            ((System.ComponentModel.ISupportInitialize)(this.cbx_Contacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdificio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRua.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIdentificao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentificacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContribuite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNacionalidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Nasc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Nasc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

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
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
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
        private DevExpress.XtraEditors.LookUpEdit cbx_Contacto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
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
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private System.Windows.Forms.PictureBox pic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
