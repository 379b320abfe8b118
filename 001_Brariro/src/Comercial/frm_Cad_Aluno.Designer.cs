namespace Brariro.Comercial
{
    partial class frm_Cad_Aluno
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Cad_Aluno));
            this.lblTitulo = new System.Windows.Forms.Label();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.btnGrvar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSemProf = new DevExpress.XtraEditors.SimpleButton();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.btnAO = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.cbxEstadoCivil = new DevExpress.XtraEditors.LookUpEdit();
            this.cbxGenero = new DevExpress.XtraEditors.LookUpEdit();
            this.txtNomePai = new DevExpress.XtraEditors.TextEdit();
            this.txtContribuite = new DevExpress.XtraEditors.TextEdit();
            this.txtNacionalidade = new DevExpress.XtraEditors.TextEdit();
            this.txtProfissao = new DevExpress.XtraEditors.TextEdit();
            this.txtHabilitacoes = new DevExpress.XtraEditors.TextEdit();
            this.btnImagem = new DevExpress.XtraEditors.SimpleButton();
            this.dt_Nasc = new DevExpress.XtraEditors.DateEdit();
            this.btnPesquisarProfissao = new DevExpress.XtraEditors.SimpleButton();
            this.btnPesquiarHabilitacacao = new DevExpress.XtraEditors.SimpleButton();
            this.btn_PequisarNacionalidade = new DevExpress.XtraEditors.SimpleButton();
            this.txtNomeMae = new DevExpress.XtraEditors.TextEdit();
            this.txtEncarregado = new DevExpress.XtraEditors.TextEdit();
            this.checEstado = new DevExpress.XtraEditors.CheckEdit();
            this.txtNomeCandidato = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.listViewDocumento = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.btnEliminarDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.btnNovoDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.listViewContacto = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.btnEliminarContacto = new DevExpress.XtraEditors.SimpleButton();
            this.btnNovoContacto = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.listViewMorada = new System.Windows.Forms.ListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.layoutControl16 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.btnEliminarMorada = new DevExpress.XtraEditors.SimpleButton();
            this.btnNovoMorada = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblClasse = new DevExpress.XtraEditors.LabelControl();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblBuscarCurso = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEstadoCivil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxGenero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContribuite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNacionalidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHabilitacoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Nasc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Nasc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeMae.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEncarregado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCandidato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.CadetBlue;
            this.lblTitulo.Location = new System.Drawing.Point(-2, 41);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(1203, 29);
            this.lblTitulo.TabIndex = 2;
            this.lblTitulo.Text = "INSCRIÇÃO DE ALUNOS";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl
            // 
            this.groupControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add(this.btnGrvar);
            this.groupControl.Controls.Add(this.layoutControl3);
            this.groupControl.Controls.Add(this.simpleButton4);
            this.groupControl.Location = new System.Drawing.Point(216, 102);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(735, 493);
            this.groupControl.TabIndex = 4;
            // 
            // btnGrvar
            // 
            this.btnGrvar.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGrvar.Appearance.Options.UseFont = true;
            this.btnGrvar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGrvar.ImageOptions.Image")));
            this.btnGrvar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnGrvar.Location = new System.Drawing.Point(9, 8);
            this.btnGrvar.Name = "btnGrvar";
            this.btnGrvar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnGrvar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnGrvar.Size = new System.Drawing.Size(61, 51);
            this.btnGrvar.TabIndex = 23;
            this.btnGrvar.Text = "Gravar";
            this.btnGrvar.Click += new System.EventHandler(this.btnGrvar_Click);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.xtraTabControl1);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 65);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(731, 426);
            this.layoutControl3.TabIndex = 20;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(11, 10);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(709, 406);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage6});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(707, 383);
            this.xtraTabPage1.Text = "Dados Pessoais";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnSemProf);
            this.layoutControl2.Controls.Add(this.picLogo);
            this.layoutControl2.Controls.Add(this.btnAO);
            this.layoutControl2.Controls.Add(this.simpleButton1);
            this.layoutControl2.Controls.Add(this.cbxEstadoCivil);
            this.layoutControl2.Controls.Add(this.cbxGenero);
            this.layoutControl2.Controls.Add(this.txtNomePai);
            this.layoutControl2.Controls.Add(this.txtContribuite);
            this.layoutControl2.Controls.Add(this.txtNacionalidade);
            this.layoutControl2.Controls.Add(this.txtProfissao);
            this.layoutControl2.Controls.Add(this.txtHabilitacoes);
            this.layoutControl2.Controls.Add(this.btnImagem);
            this.layoutControl2.Controls.Add(this.dt_Nasc);
            this.layoutControl2.Controls.Add(this.btnPesquisarProfissao);
            this.layoutControl2.Controls.Add(this.btnPesquiarHabilitacacao);
            this.layoutControl2.Controls.Add(this.btn_PequisarNacionalidade);
            this.layoutControl2.Controls.Add(this.txtNomeMae);
            this.layoutControl2.Controls.Add(this.txtEncarregado);
            this.layoutControl2.Controls.Add(this.checEstado);
            this.layoutControl2.Controls.Add(this.txtNomeCandidato);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(707, 383);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnSemProf
            // 
            this.btnSemProf.Location = new System.Drawing.Point(352, 116);
            this.btnSemProf.Name = "btnSemProf";
            this.btnSemProf.Size = new System.Drawing.Size(29, 22);
            this.btnSemProf.StyleController = this.layoutControl2;
            this.btnSemProf.TabIndex = 56;
            this.btnSemProf.Text = "SEM";
            this.btnSemProf.Click += new System.EventHandler(this.btnSemProf_Click);
            // 
            // picLogo
            // 
            this.picLogo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.Location = new System.Drawing.Point(471, 10);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(208, 234);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 55;
            this.picLogo.TabStop = false;
            // 
            // btnAO
            // 
            this.btnAO.Location = new System.Drawing.Point(322, 142);
            this.btnAO.Name = "btnAO";
            this.btnAO.Size = new System.Drawing.Size(26, 22);
            this.btnAO.StyleController = this.layoutControl2;
            this.btnAO.TabIndex = 54;
            this.btnAO.Text = "AO";
            this.btnAO.Click += new System.EventHandler(this.btnAO_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton1.Location = new System.Drawing.Point(352, 64);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(103, 22);
            this.simpleButton1.StyleController = this.layoutControl2;
            this.simpleButton1.TabIndex = 44;
            this.simpleButton1.Text = "Buscar";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // cbxEstadoCivil
            // 
            this.cbxEstadoCivil.Location = new System.Drawing.Point(122, 240);
            this.cbxEstadoCivil.Name = "cbxEstadoCivil";
            this.cbxEstadoCivil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxEstadoCivil.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EstadoCivil", "Estado Cívil")});
            this.cbxEstadoCivil.Properties.NullText = "--Selecionar--";
            this.cbxEstadoCivil.Size = new System.Drawing.Size(333, 20);
            this.cbxEstadoCivil.StyleController = this.layoutControl2;
            this.cbxEstadoCivil.TabIndex = 42;
            // 
            // cbxGenero
            // 
            this.cbxGenero.Location = new System.Drawing.Point(122, 216);
            this.cbxGenero.Name = "cbxGenero";
            this.cbxGenero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxGenero.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Genero", "Gênero")});
            this.cbxGenero.Properties.NullText = "--Selecionar--";
            this.cbxGenero.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cbxGenero.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cbxGenero.Size = new System.Drawing.Size(333, 20);
            this.cbxGenero.StyleController = this.layoutControl2;
            this.cbxGenero.TabIndex = 40;
            // 
            // txtNomePai
            // 
            this.txtNomePai.Location = new System.Drawing.Point(122, 304);
            this.txtNomePai.Name = "txtNomePai";
            this.txtNomePai.Size = new System.Drawing.Size(333, 20);
            this.txtNomePai.StyleController = this.layoutControl2;
            this.txtNomePai.TabIndex = 36;
            // 
            // txtContribuite
            // 
            this.txtContribuite.Location = new System.Drawing.Point(122, 168);
            this.txtContribuite.Name = "txtContribuite";
            this.txtContribuite.Properties.MaxLength = 14;
            this.txtContribuite.Size = new System.Drawing.Size(333, 20);
            this.txtContribuite.StyleController = this.layoutControl2;
            this.txtContribuite.TabIndex = 34;
            // 
            // txtNacionalidade
            // 
            this.txtNacionalidade.Enabled = false;
            this.txtNacionalidade.Location = new System.Drawing.Point(122, 142);
            this.txtNacionalidade.Name = "txtNacionalidade";
            this.txtNacionalidade.Size = new System.Drawing.Size(196, 20);
            this.txtNacionalidade.StyleController = this.layoutControl2;
            this.txtNacionalidade.TabIndex = 33;
            // 
            // txtProfissao
            // 
            this.txtProfissao.Enabled = false;
            this.txtProfissao.Location = new System.Drawing.Point(122, 116);
            this.txtProfissao.Name = "txtProfissao";
            this.txtProfissao.Size = new System.Drawing.Size(226, 20);
            this.txtProfissao.StyleController = this.layoutControl2;
            this.txtProfissao.TabIndex = 32;
            // 
            // txtHabilitacoes
            // 
            this.txtHabilitacoes.Enabled = false;
            this.txtHabilitacoes.Location = new System.Drawing.Point(122, 90);
            this.txtHabilitacoes.Name = "txtHabilitacoes";
            this.txtHabilitacoes.Size = new System.Drawing.Size(226, 20);
            this.txtHabilitacoes.StyleController = this.layoutControl2;
            this.txtHabilitacoes.TabIndex = 31;
            // 
            // btnImagem
            // 
            this.btnImagem.Location = new System.Drawing.Point(471, 248);
            this.btnImagem.Name = "btnImagem";
            this.btnImagem.Size = new System.Drawing.Size(208, 22);
            this.btnImagem.StyleController = this.layoutControl2;
            this.btnImagem.TabIndex = 26;
            this.btnImagem.Text = "Carregar Imagem";
            this.btnImagem.Click += new System.EventHandler(this.btnImagem_Click);
            // 
            // dt_Nasc
            // 
            this.dt_Nasc.EditValue = null;
            this.dt_Nasc.Location = new System.Drawing.Point(122, 192);
            this.dt_Nasc.Name = "dt_Nasc";
            this.dt_Nasc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_Nasc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_Nasc.Size = new System.Drawing.Size(333, 20);
            this.dt_Nasc.StyleController = this.layoutControl2;
            this.dt_Nasc.TabIndex = 22;
            // 
            // btnPesquisarProfissao
            // 
            this.btnPesquisarProfissao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisarProfissao.ImageOptions.Image")));
            this.btnPesquisarProfissao.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPesquisarProfissao.Location = new System.Drawing.Point(385, 116);
            this.btnPesquisarProfissao.Name = "btnPesquisarProfissao";
            this.btnPesquisarProfissao.Size = new System.Drawing.Size(70, 22);
            this.btnPesquisarProfissao.StyleController = this.layoutControl2;
            this.btnPesquisarProfissao.TabIndex = 19;
            this.btnPesquisarProfissao.Text = "Buscar";
            this.btnPesquisarProfissao.Click += new System.EventHandler(this.btnPesquisarProfissao_Click);
            // 
            // btnPesquiarHabilitacacao
            // 
            this.btnPesquiarHabilitacacao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquiarHabilitacacao.ImageOptions.Image")));
            this.btnPesquiarHabilitacacao.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPesquiarHabilitacacao.Location = new System.Drawing.Point(352, 90);
            this.btnPesquiarHabilitacacao.Name = "btnPesquiarHabilitacacao";
            this.btnPesquiarHabilitacacao.Size = new System.Drawing.Size(103, 22);
            this.btnPesquiarHabilitacacao.StyleController = this.layoutControl2;
            this.btnPesquiarHabilitacacao.TabIndex = 18;
            this.btnPesquiarHabilitacacao.Text = "Buscar";
            this.btnPesquiarHabilitacacao.Click += new System.EventHandler(this.btnPesquiarHabilitacacao_Click);
            // 
            // btn_PequisarNacionalidade
            // 
            this.btn_PequisarNacionalidade.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_PequisarNacionalidade.ImageOptions.Image")));
            this.btn_PequisarNacionalidade.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_PequisarNacionalidade.Location = new System.Drawing.Point(352, 142);
            this.btn_PequisarNacionalidade.Name = "btn_PequisarNacionalidade";
            this.btn_PequisarNacionalidade.Size = new System.Drawing.Size(103, 22);
            this.btn_PequisarNacionalidade.StyleController = this.layoutControl2;
            this.btn_PequisarNacionalidade.TabIndex = 17;
            this.btn_PequisarNacionalidade.Text = "Buscar";
            this.btn_PequisarNacionalidade.Click += new System.EventHandler(this.btn_PequisarNacionalidade_Click);
            // 
            // txtNomeMae
            // 
            this.txtNomeMae.Location = new System.Drawing.Point(122, 328);
            this.txtNomeMae.Name = "txtNomeMae";
            this.txtNomeMae.Size = new System.Drawing.Size(333, 20);
            this.txtNomeMae.StyleController = this.layoutControl2;
            this.txtNomeMae.TabIndex = 36;
            // 
            // txtEncarregado
            // 
            this.txtEncarregado.Enabled = false;
            this.txtEncarregado.Location = new System.Drawing.Point(122, 64);
            this.txtEncarregado.Name = "txtEncarregado";
            this.txtEncarregado.Size = new System.Drawing.Size(226, 20);
            this.txtEncarregado.StyleController = this.layoutControl2;
            this.txtEncarregado.TabIndex = 36;
            // 
            // checEstado
            // 
            this.checEstado.EditValue = true;
            this.checEstado.Location = new System.Drawing.Point(11, 372);
            this.checEstado.Name = "checEstado";
            this.checEstado.Properties.Caption = "Aluno Activo";
            this.checEstado.Size = new System.Drawing.Size(456, 19);
            this.checEstado.StyleController = this.layoutControl2;
            this.checEstado.TabIndex = 45;
            // 
            // txtNomeCandidato
            // 
            this.txtNomeCandidato.Location = new System.Drawing.Point(122, 40);
            this.txtNomeCandidato.Name = "txtNomeCandidato";
            this.txtNomeCandidato.Size = new System.Drawing.Size(333, 20);
            this.txtNomeCandidato.StyleController = this.layoutControl2;
            this.txtNomeCandidato.TabIndex = 36;
            this.txtNomeCandidato.EditValueChanged += new System.EventHandler(this.txtNomeCandidato_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.emptySpaceItem4,
            this.layoutControlGroup3,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.layoutControlGroup6,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(690, 401);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checEstado;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 362);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(460, 23);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 352);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(460, 10);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.ForeColor = System.Drawing.Color.Red;
            this.layoutControlGroup3.AppearanceGroup.Options.UseForeColor = true;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem45,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem15,
            this.layoutControlItem6,
            this.layoutControlItem46,
            this.layoutControlItem14,
            this.layoutControlItem12,
            this.layoutControlItem44,
            this.layoutControlItem4,
            this.layoutControlItem17,
            this.layoutControlItem19});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(460, 264);
            this.layoutControlGroup3.Text = "Dados Obrigatórios *";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtNomeCandidato;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem10.CustomizationFormText = "Pai:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(436, 24);
            this.layoutControlItem10.Text = "Nome Aluno:";
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.txtEncarregado;
            this.layoutControlItem45.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem45.CustomizationFormText = "Pai:";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(329, 26);
            this.layoutControlItem45.Text = "Encarregado:";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtHabilitacoes;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(329, 26);
            this.layoutControlItem7.Text = "Habilitações";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtProfissao;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(329, 26);
            this.layoutControlItem8.Text = "Profissão:";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtNacionalidade;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(299, 26);
            this.layoutControlItem9.Text = "Nacionalidade";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtContribuite;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(436, 24);
            this.layoutControlItem11.Text = "BI/Nif";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnPesquisarProfissao;
            this.layoutControlItem15.Location = new System.Drawing.Point(362, 76);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnPesquiarHabilitacacao;
            this.layoutControlItem6.Location = new System.Drawing.Point(329, 50);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(107, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.simpleButton1;
            this.layoutControlItem46.Location = new System.Drawing.Point(329, 24);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(107, 26);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btn_PequisarNacionalidade;
            this.layoutControlItem14.Location = new System.Drawing.Point(329, 102);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(107, 26);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.dt_Nasc;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 152);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(436, 24);
            this.layoutControlItem12.Text = "Data de Nascimento";
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.cbxGenero;
            this.layoutControlItem44.CustomizationFormText = "Gênero";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(436, 24);
            this.layoutControlItem44.Text = "Gênero";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cbxEstadoCivil;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(436, 24);
            this.layoutControlItem4.Text = "Estado Cívil";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btnAO;
            this.layoutControlItem17.Location = new System.Drawing.Point(299, 102);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btnSemProf;
            this.layoutControlItem19.Location = new System.Drawing.Point(329, 76);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(33, 26);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnImagem;
            this.layoutControlItem5.Location = new System.Drawing.Point(460, 238);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(212, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(460, 264);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(212, 121);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem40});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 264);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(460, 88);
            this.layoutControlGroup6.Text = "Dados Opcionais";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtNomePai;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(436, 24);
            this.layoutControlItem13.Text = "Pai:";
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.txtNomeMae;
            this.layoutControlItem40.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem40.CustomizationFormText = "Pai:";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(436, 24);
            this.layoutControlItem40.Text = "Mãe:";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.picLogo;
            this.layoutControlItem3.Location = new System.Drawing.Point(460, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(212, 238);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl5);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(707, 383);
            this.xtraTabPage3.Text = "Documentos";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.listViewDocumento);
            this.layoutControl5.Controls.Add(this.layoutControl11);
            this.layoutControl5.Controls.Add(this.btnEliminarDocumento);
            this.layoutControl5.Controls.Add(this.btnNovoDocumento);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new System.Drawing.Size(707, 383);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // listViewDocumento
            // 
            this.listViewDocumento.BackColor = System.Drawing.Color.White;
            this.listViewDocumento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewDocumento.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader11,
            this.columnHeader12});
            this.listViewDocumento.FullRowSelect = true;
            this.listViewDocumento.HideSelection = false;
            this.listViewDocumento.Location = new System.Drawing.Point(11, 10);
            this.listViewDocumento.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.listViewDocumento.Name = "listViewDocumento";
            this.listViewDocumento.Size = new System.Drawing.Size(685, 337);
            this.listViewDocumento.TabIndex = 188;
            this.listViewDocumento.UseCompatibleStateImageBehavior = false;
            this.listViewDocumento.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Tipo";
            this.columnHeader1.Width = 520;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Número";
            this.columnHeader8.Width = 100;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Emissão";
            this.columnHeader9.Width = 80;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Validade";
            this.columnHeader11.Width = 80;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "ID";
            this.columnHeader12.Width = 0;
            // 
            // layoutControl11
            // 
            this.layoutControl11.Location = new System.Drawing.Point(164, 351);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup10;
            this.layoutControl11.Size = new System.Drawing.Size(532, 22);
            this.layoutControl11.TabIndex = 7;
            this.layoutControl11.Text = "layoutControl11";
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(532, 22);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // btnEliminarDocumento
            // 
            this.btnEliminarDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEliminarDocumento.ImageOptions.Image")));
            this.btnEliminarDocumento.Location = new System.Drawing.Point(89, 351);
            this.btnEliminarDocumento.Name = "btnEliminarDocumento";
            this.btnEliminarDocumento.Size = new System.Drawing.Size(71, 22);
            this.btnEliminarDocumento.StyleController = this.layoutControl5;
            this.btnEliminarDocumento.TabIndex = 6;
            this.btnEliminarDocumento.Text = "Eliminar";
            this.btnEliminarDocumento.Click += new System.EventHandler(this.btnEliminarDocumento_Click);
            // 
            // btnNovoDocumento
            // 
            this.btnNovoDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNovoDocumento.ImageOptions.Image")));
            this.btnNovoDocumento.Location = new System.Drawing.Point(11, 351);
            this.btnNovoDocumento.Name = "btnNovoDocumento";
            this.btnNovoDocumento.Size = new System.Drawing.Size(74, 22);
            this.btnNovoDocumento.StyleController = this.layoutControl5;
            this.btnNovoDocumento.TabIndex = 5;
            this.btnNovoDocumento.Text = "Novo";
            this.btnNovoDocumento.Click += new System.EventHandler(this.btnNovoDocumento_Click);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem18});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(707, 383);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.btnNovoDocumento;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 341);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(78, 26);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.btnEliminarDocumento;
            this.layoutControlItem23.Location = new System.Drawing.Point(78, 341);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(75, 26);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.layoutControl11;
            this.layoutControlItem24.Location = new System.Drawing.Point(153, 341);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(536, 26);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.listViewDocumento;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(689, 341);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.layoutControl6);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(707, 396);
            this.xtraTabPage4.Text = "Contactos";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.listViewContacto);
            this.layoutControl6.Controls.Add(this.btnEliminarContacto);
            this.layoutControl6.Controls.Add(this.btnNovoContacto);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup5;
            this.layoutControl6.Size = new System.Drawing.Size(707, 396);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // listViewContacto
            // 
            this.listViewContacto.BackColor = System.Drawing.Color.White;
            this.listViewContacto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewContacto.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listViewContacto.FullRowSelect = true;
            this.listViewContacto.HideSelection = false;
            this.listViewContacto.Location = new System.Drawing.Point(11, 10);
            this.listViewContacto.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.listViewContacto.Name = "listViewContacto";
            this.listViewContacto.Size = new System.Drawing.Size(685, 350);
            this.listViewContacto.TabIndex = 190;
            this.listViewContacto.UseCompatibleStateImageBehavior = false;
            this.listViewContacto.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Tipo";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Descrição";
            this.columnHeader3.Width = 650;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "ID";
            this.columnHeader4.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "ID_PROFESSOR_CONTACTOS";
            this.columnHeader5.Width = 0;
            // 
            // btnEliminarContacto
            // 
            this.btnEliminarContacto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEliminarContacto.ImageOptions.Image")));
            this.btnEliminarContacto.Location = new System.Drawing.Point(89, 364);
            this.btnEliminarContacto.Name = "btnEliminarContacto";
            this.btnEliminarContacto.Size = new System.Drawing.Size(607, 22);
            this.btnEliminarContacto.StyleController = this.layoutControl6;
            this.btnEliminarContacto.TabIndex = 6;
            this.btnEliminarContacto.Text = "Eliminar";
            this.btnEliminarContacto.Click += new System.EventHandler(this.btnEliminarContacto_Click);
            // 
            // btnNovoContacto
            // 
            this.btnNovoContacto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNovoContacto.ImageOptions.Image")));
            this.btnNovoContacto.Location = new System.Drawing.Point(11, 364);
            this.btnNovoContacto.Name = "btnNovoContacto";
            this.btnNovoContacto.Size = new System.Drawing.Size(74, 22);
            this.btnNovoContacto.StyleController = this.layoutControl6;
            this.btnNovoContacto.TabIndex = 5;
            this.btnNovoContacto.Text = "Novo";
            this.btnNovoContacto.Click += new System.EventHandler(this.btnNovoContacto_Click);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem21});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(707, 396);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.btnNovoContacto;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 354);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(78, 26);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.btnEliminarContacto;
            this.layoutControlItem27.Location = new System.Drawing.Point(78, 354);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(611, 26);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.listViewContacto;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(689, 354);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.layoutControl8);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(707, 396);
            this.xtraTabPage6.Text = "Morada";
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.listViewMorada);
            this.layoutControl8.Controls.Add(this.layoutControl16);
            this.layoutControl8.Controls.Add(this.btnEliminarMorada);
            this.layoutControl8.Controls.Add(this.btnNovoMorada);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup7;
            this.layoutControl8.Size = new System.Drawing.Size(707, 396);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // listViewMorada
            // 
            this.listViewMorada.BackColor = System.Drawing.Color.White;
            this.listViewMorada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewMorada.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader13,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20});
            this.listViewMorada.FullRowSelect = true;
            this.listViewMorada.HideSelection = false;
            this.listViewMorada.Location = new System.Drawing.Point(11, 10);
            this.listViewMorada.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.listViewMorada.Name = "listViewMorada";
            this.listViewMorada.Size = new System.Drawing.Size(685, 350);
            this.listViewMorada.TabIndex = 190;
            this.listViewMorada.UseCompatibleStateImageBehavior = false;
            this.listViewMorada.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Cidade";
            this.columnHeader10.Width = 300;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Rua";
            this.columnHeader13.Width = 250;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Edificio";
            this.columnHeader18.Width = 120;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Código Postal";
            this.columnHeader19.Width = 120;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "ID";
            this.columnHeader20.Width = 0;
            // 
            // layoutControl16
            // 
            this.layoutControl16.Location = new System.Drawing.Point(204, 364);
            this.layoutControl16.Name = "layoutControl16";
            this.layoutControl16.Root = this.layoutControlGroup15;
            this.layoutControl16.Size = new System.Drawing.Size(492, 22);
            this.layoutControl16.TabIndex = 7;
            this.layoutControl16.Text = "layoutControl16";
            // 
            // layoutControlGroup15
            // 
            this.layoutControlGroup15.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup15.GroupBordersVisible = false;
            this.layoutControlGroup15.Name = "layoutControlGroup15";
            this.layoutControlGroup15.Size = new System.Drawing.Size(492, 22);
            this.layoutControlGroup15.TextVisible = false;
            // 
            // btnEliminarMorada
            // 
            this.btnEliminarMorada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEliminarMorada.ImageOptions.Image")));
            this.btnEliminarMorada.Location = new System.Drawing.Point(105, 364);
            this.btnEliminarMorada.Name = "btnEliminarMorada";
            this.btnEliminarMorada.Size = new System.Drawing.Size(95, 22);
            this.btnEliminarMorada.StyleController = this.layoutControl8;
            this.btnEliminarMorada.TabIndex = 6;
            this.btnEliminarMorada.Text = "Eliminar";
            this.btnEliminarMorada.Click += new System.EventHandler(this.btnEliminarMorada_Click);
            // 
            // btnNovoMorada
            // 
            this.btnNovoMorada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNovoMorada.ImageOptions.Image")));
            this.btnNovoMorada.Location = new System.Drawing.Point(11, 364);
            this.btnNovoMorada.Name = "btnNovoMorada";
            this.btnNovoMorada.Size = new System.Drawing.Size(90, 22);
            this.btnNovoMorada.StyleController = this.layoutControl8;
            this.btnNovoMorada.TabIndex = 5;
            this.btnNovoMorada.Text = "Novo";
            this.btnNovoMorada.Click += new System.EventHandler(this.btnNovoMorada_Click);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem16});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(707, 396);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.btnNovoMorada;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 354);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(94, 26);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.btnEliminarMorada;
            this.layoutControlItem42.Location = new System.Drawing.Point(94, 354);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(99, 26);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.layoutControl16;
            this.layoutControlItem43.Location = new System.Drawing.Point(193, 354);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(496, 26);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.listViewMorada;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(689, 354);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(731, 426);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(713, 410);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.ImageOptions.Image")));
            this.simpleButton4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.simpleButton4.Location = new System.Drawing.Point(82, 8);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.simpleButton4.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton4.Size = new System.Drawing.Size(59, 51);
            this.simpleButton4.TabIndex = 19;
            this.simpleButton4.Text = "Fechar";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(0, 16);
            this.labelControl2.TabIndex = 42;
            // 
            // lblClasse
            // 
            this.lblClasse.Location = new System.Drawing.Point(3, 3);
            this.lblClasse.Name = "lblClasse";
            this.lblClasse.Size = new System.Drawing.Size(74, 16);
            this.lblClasse.TabIndex = 42;
            this.lblClasse.Text = "Classe/Nível:";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(588, 186);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(104, 31);
            // 
            // lblBuscarCurso
            // 
            this.lblBuscarCurso.Location = new System.Drawing.Point(3, 3);
            this.lblBuscarCurso.Name = "lblBuscarCurso";
            this.lblBuscarCurso.Size = new System.Drawing.Size(103, 16);
            this.lblBuscarCurso.TabIndex = 39;
            this.lblBuscarCurso.Text = "Curso Pretendido:";
            // 
            // frm_Cad_Aluno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 660);
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_Cad_Aluno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inscrição de Alunos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Cad_Aluno_FormClosing);
            this.Load += new System.EventHandler(this.frm_CadFornecedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEstadoCivil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxGenero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContribuite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNacionalidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHabilitacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Nasc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Nasc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeMae.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEncarregado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCandidato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.SimpleButton btnGrvar;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LookUpEdit cbxEstadoCivil;
        private DevExpress.XtraEditors.LookUpEdit cbxGenero;
        private DevExpress.XtraEditors.TextEdit txtNomePai;
        private DevExpress.XtraEditors.TextEdit txtContribuite;
        private DevExpress.XtraEditors.TextEdit txtNacionalidade;
        private DevExpress.XtraEditors.TextEdit txtProfissao;
        private DevExpress.XtraEditors.TextEdit txtHabilitacoes;
        private DevExpress.XtraEditors.SimpleButton btnImagem;
        private DevExpress.XtraEditors.DateEdit dt_Nasc;
        private DevExpress.XtraEditors.SimpleButton btnPesquisarProfissao;
        private DevExpress.XtraEditors.SimpleButton btnPesquiarHabilitacacao;
        private DevExpress.XtraEditors.SimpleButton btn_PequisarNacionalidade;
        private DevExpress.XtraEditors.TextEdit txtNomeMae;
        private DevExpress.XtraEditors.TextEdit txtEncarregado;
        private DevExpress.XtraEditors.CheckEdit checEstado;
        private DevExpress.XtraEditors.TextEdit txtNomeCandidato;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraEditors.SimpleButton btnEliminarDocumento;
        private DevExpress.XtraEditors.SimpleButton btnNovoDocumento;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.SimpleButton btnEliminarContacto;
        private DevExpress.XtraEditors.SimpleButton btnNovoContacto;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControl layoutControl16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraEditors.SimpleButton btnEliminarMorada;
        private DevExpress.XtraEditors.SimpleButton btnNovoMorada;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblClasse;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl lblBuscarCurso;
        private System.Windows.Forms.ListView listViewMorada;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private System.Windows.Forms.ListView listViewDocumento;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private System.Windows.Forms.ListView listViewContacto;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.SimpleButton btnAO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private System.Windows.Forms.PictureBox picLogo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnSemProf;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
    }
}
