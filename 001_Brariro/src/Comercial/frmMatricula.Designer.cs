namespace Brariro.Comercial
{
    partial class frmMatricula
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMatricula));
            this.lblDescricaoBaixa = new System.Windows.Forms.Label();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.btnGravar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.rdEspecial = new System.Windows.Forms.RadioButton();
            this.panelEscolher = new System.Windows.Forms.FlowLayoutPanel();
            this.chkAplicarDesconto = new DevExpress.XtraEditors.CheckEdit();
            this.rdComparticipado = new System.Windows.Forms.RadioButton();
            this.rd100 = new System.Windows.Forms.RadioButton();
            this.rdNenhum = new System.Windows.Forms.RadioButton();
            this.txtCurso = new DevExpress.XtraEditors.TextEdit();
            this.btnListarCurso = new DevExpress.XtraEditors.SimpleButton();
            this.txtNomeAluno = new DevExpress.XtraEditors.TextEdit();
            this.btnListarCurso2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtOBS = new DevExpress.XtraEditors.MemoEdit();
            this.cbxClasse = new DevExpress.XtraEditors.LookUpEdit();
            this.cbxTurma = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnListarCurso1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            this.panelEscolher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAplicarDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeAluno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOBS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxClasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTurma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDescricaoBaixa
            // 
            this.lblDescricaoBaixa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescricaoBaixa.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricaoBaixa.ForeColor = System.Drawing.Color.CadetBlue;
            this.lblDescricaoBaixa.Location = new System.Drawing.Point(-5, 95);
            this.lblDescricaoBaixa.Name = "lblDescricaoBaixa";
            this.lblDescricaoBaixa.Size = new System.Drawing.Size(1426, 42);
            this.lblDescricaoBaixa.TabIndex = 2;
            this.lblDescricaoBaixa.Text = "NOVA MATRÍCULA";
            this.lblDescricaoBaixa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDescricaoBaixa.Click += new System.EventHandler(this.label1_Click);
            // 
            // groupControl
            // 
            this.groupControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add(this.btnGravar);
            this.groupControl.Controls.Add(this.layoutControl2);
            this.groupControl.Controls.Add(this.simpleButton4);
            this.groupControl.Location = new System.Drawing.Point(304, 144);
            this.groupControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(773, 559);
            this.groupControl.TabIndex = 3;
            // 
            // btnGravar
            // 
            this.btnGravar.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGravar.Appearance.Options.UseFont = true;
            this.btnGravar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGravar.ImageOptions.Image")));
            this.btnGravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnGravar.Location = new System.Drawing.Point(16, 10);
            this.btnGravar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnGravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnGravar.Size = new System.Drawing.Size(105, 63);
            this.btnGravar.TabIndex = 22;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.rdEspecial);
            this.layoutControl2.Controls.Add(this.panelEscolher);
            this.layoutControl2.Controls.Add(this.rdComparticipado);
            this.layoutControl2.Controls.Add(this.rd100);
            this.layoutControl2.Controls.Add(this.rdNenhum);
            this.layoutControl2.Controls.Add(this.txtCurso);
            this.layoutControl2.Controls.Add(this.btnListarCurso);
            this.layoutControl2.Controls.Add(this.txtNomeAluno);
            this.layoutControl2.Controls.Add(this.btnListarCurso2);
            this.layoutControl2.Controls.Add(this.txtOBS);
            this.layoutControl2.Controls.Add(this.cbxClasse);
            this.layoutControl2.Controls.Add(this.cbxTurma);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 81);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup4;
            this.layoutControl2.Size = new System.Drawing.Size(769, 476);
            this.layoutControl2.TabIndex = 20;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // rdEspecial
            // 
            this.rdEspecial.Location = new System.Drawing.Point(412, 26);
            this.rdEspecial.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdEspecial.Name = "rdEspecial";
            this.rdEspecial.Size = new System.Drawing.Size(179, 31);
            this.rdEspecial.TabIndex = 50;
            this.rdEspecial.Text = "Bolseiro Especial";
            this.rdEspecial.UseVisualStyleBackColor = true;
            // 
            // panelEscolher
            // 
            this.panelEscolher.Controls.Add(this.chkAplicarDesconto);
            this.panelEscolher.Location = new System.Drawing.Point(14, 206);
            this.panelEscolher.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelEscolher.Name = "panelEscolher";
            this.panelEscolher.Size = new System.Drawing.Size(741, 25);
            this.panelEscolher.TabIndex = 49;
            this.panelEscolher.Visible = false;
            // 
            // chkAplicarDesconto
            // 
            this.chkAplicarDesconto.Location = new System.Drawing.Point(3, 2);
            this.chkAplicarDesconto.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAplicarDesconto.Name = "chkAplicarDesconto";
            this.chkAplicarDesconto.Properties.Caption = "Aplicar Desconto";
            this.chkAplicarDesconto.Size = new System.Drawing.Size(114, 20);
            this.chkAplicarDesconto.TabIndex = 0;
            this.chkAplicarDesconto.Visible = false;
            // 
            // rdComparticipado
            // 
            this.rdComparticipado.Location = new System.Drawing.Point(227, 26);
            this.rdComparticipado.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdComparticipado.Name = "rdComparticipado";
            this.rdComparticipado.Size = new System.Drawing.Size(181, 31);
            this.rdComparticipado.TabIndex = 6;
            this.rdComparticipado.Text = "Bolseiro Comparticipado";
            this.rdComparticipado.UseVisualStyleBackColor = true;
            this.rdComparticipado.CheckedChanged += new System.EventHandler(this.rdComparticipado_CheckedChanged);
            // 
            // rd100
            // 
            this.rd100.Location = new System.Drawing.Point(101, 26);
            this.rd100.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rd100.Name = "rd100";
            this.rd100.Size = new System.Drawing.Size(122, 31);
            this.rd100.TabIndex = 5;
            this.rd100.Text = "Bolseiro 100%";
            this.rd100.UseVisualStyleBackColor = true;
            // 
            // rdNenhum
            // 
            this.rdNenhum.Checked = true;
            this.rdNenhum.Location = new System.Drawing.Point(14, 26);
            this.rdNenhum.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdNenhum.Name = "rdNenhum";
            this.rdNenhum.Size = new System.Drawing.Size(83, 31);
            this.rdNenhum.TabIndex = 4;
            this.rdNenhum.TabStop = true;
            this.rdNenhum.Text = "Nenhum";
            this.rdNenhum.UseVisualStyleBackColor = true;
            // 
            // txtCurso
            // 
            this.txtCurso.Enabled = false;
            this.txtCurso.Location = new System.Drawing.Point(275, 124);
            this.txtCurso.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurso.Name = "txtCurso";
            this.txtCurso.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurso.Properties.Appearance.Options.UseFont = true;
            this.txtCurso.Size = new System.Drawing.Size(239, 24);
            this.txtCurso.StyleController = this.layoutControl2;
            this.txtCurso.TabIndex = 31;
            // 
            // btnListarCurso
            // 
            this.btnListarCurso.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnListarCurso.ImageOptions.Image")));
            this.btnListarCurso.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnListarCurso.Location = new System.Drawing.Point(518, 124);
            this.btnListarCurso.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnListarCurso.Name = "btnListarCurso";
            this.btnListarCurso.Size = new System.Drawing.Size(71, 27);
            this.btnListarCurso.StyleController = this.layoutControl2;
            this.btnListarCurso.TabIndex = 18;
            this.btnListarCurso.Text = "Buscar";
            this.btnListarCurso.Click += new System.EventHandler(this.btnListarCurso_Click);
            // 
            // txtNomeAluno
            // 
            this.txtNomeAluno.Enabled = false;
            this.txtNomeAluno.Location = new System.Drawing.Point(275, 93);
            this.txtNomeAluno.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNomeAluno.Name = "txtNomeAluno";
            this.txtNomeAluno.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeAluno.Properties.Appearance.Options.UseFont = true;
            this.txtNomeAluno.Size = new System.Drawing.Size(239, 24);
            this.txtNomeAluno.StyleController = this.layoutControl2;
            this.txtNomeAluno.TabIndex = 31;
            // 
            // btnListarCurso2
            // 
            this.btnListarCurso2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnListarCurso2.ImageOptions.Image")));
            this.btnListarCurso2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnListarCurso2.Location = new System.Drawing.Point(518, 93);
            this.btnListarCurso2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnListarCurso2.Name = "btnListarCurso2";
            this.btnListarCurso2.Size = new System.Drawing.Size(71, 27);
            this.btnListarCurso2.StyleController = this.layoutControl2;
            this.btnListarCurso2.TabIndex = 18;
            this.btnListarCurso2.Text = "Buscar";
            this.btnListarCurso2.Click += new System.EventHandler(this.btnListarCurso2_Click);
            // 
            // txtOBS
            // 
            this.txtOBS.Location = new System.Drawing.Point(14, 267);
            this.txtOBS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOBS.Name = "txtOBS";
            this.txtOBS.Size = new System.Drawing.Size(741, 195);
            this.txtOBS.StyleController = this.layoutControl2;
            this.txtOBS.TabIndex = 48;
            // 
            // cbxClasse
            // 
            this.cbxClasse.Location = new System.Drawing.Point(275, 152);
            this.cbxClasse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxClasse.Name = "cbxClasse";
            this.cbxClasse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxClasse.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID_CLASSE", "ID_CLASSE", 23, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO_CLASSE", "DESCRICAO_CLASSE", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbxClasse.Properties.NullText = "--Selecionar--";
            this.cbxClasse.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cbxClasse.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cbxClasse.Size = new System.Drawing.Size(239, 23);
            this.cbxClasse.StyleController = this.layoutControl2;
            this.cbxClasse.TabIndex = 43;
            this.cbxClasse.EditValueChanged += new System.EventHandler(this.cbxClasse_EditValueChanged);
            // 
            // cbxTurma
            // 
            this.cbxTurma.Location = new System.Drawing.Point(275, 179);
            this.cbxTurma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxTurma.Name = "cbxTurma";
            this.cbxTurma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTurma.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID_TURMA", "ID_TURMA", 23, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NOME_TURMA", "Turma", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbxTurma.Properties.NullText = "--Selecionar--";
            this.cbxTurma.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cbxTurma.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cbxTurma.Size = new System.Drawing.Size(239, 23);
            this.cbxTurma.StyleController = this.layoutControl2;
            this.cbxTurma.TabIndex = 43;
            this.cbxTurma.EditValueChanged += new System.EventHandler(this.cbxTurma_EditValueChanged);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.emptySpaceItem2,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.emptySpaceItem6,
            this.emptySpaceItem4,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem7,
            this.layoutControlItem6,
            this.emptySpaceItem5,
            this.simpleLabelItem1,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.layoutControlItem29,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(769, 476);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rdNenhum;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 12);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(87, 35);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rd100;
            this.layoutControlItem2.Location = new System.Drawing.Point(87, 12);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(126, 35);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.rdComparticipado;
            this.layoutControlItem3.Location = new System.Drawing.Point(213, 12);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(185, 35);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(581, 12);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(164, 35);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 59);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(745, 20);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(745, 12);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem10.Control = this.txtCurso;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem10.CustomizationFormText = "Habilitações";
            this.layoutControlItem10.Location = new System.Drawing.Point(164, 110);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(340, 28);
            this.layoutControlItem10.Text = "Curso:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(92, 16);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnListarCurso;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem11.Location = new System.Drawing.Point(504, 110);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(75, 82);
            this.layoutControlItem11.Text = "layoutControlItem6";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 110);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(164, 82);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 47);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(745, 12);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.txtNomeAluno;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem4.CustomizationFormText = "Habilitações";
            this.layoutControlItem4.Location = new System.Drawing.Point(164, 79);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(340, 31);
            this.layoutControlItem4.Text = "Nome do Aluno:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(92, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnListarCurso2;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem5.Location = new System.Drawing.Point(504, 79);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(75, 31);
            this.layoutControlItem5.Text = "layoutControlItem6";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 79);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(164, 31);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtOBS;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 253);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(745, 199);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 221);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(745, 12);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 233);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(745, 20);
            this.simpleLabelItem1.Text = "Observações:";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(92, 16);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(579, 79);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(166, 31);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(579, 110);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(166, 82);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem29.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem29.Control = this.cbxClasse;
            this.layoutControlItem29.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem29.CustomizationFormText = "Classe:";
            this.layoutControlItem29.Location = new System.Drawing.Point(164, 138);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(340, 27);
            this.layoutControlItem29.Text = "Classe/Nível:";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(92, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem7.Control = this.cbxTurma;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem7.CustomizationFormText = "Classe:";
            this.layoutControlItem7.Location = new System.Drawing.Point(164, 165);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(340, 27);
            this.layoutControlItem7.Text = "Turma:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(92, 16);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.panelEscolher;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(745, 29);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.rdEspecial;
            this.layoutControlItem9.Location = new System.Drawing.Point(398, 12);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(183, 35);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.ImageOptions.Image")));
            this.simpleButton4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.simpleButton4.Location = new System.Drawing.Point(136, 10);
            this.simpleButton4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.simpleButton4.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton4.Size = new System.Drawing.Size(69, 63);
            this.simpleButton4.TabIndex = 19;
            this.simpleButton4.Text = "Fechar";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // btnListarCurso1
            // 
            this.btnListarCurso1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnListarCurso1.ImageOptions.Image")));
            this.btnListarCurso1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnListarCurso1.Location = new System.Drawing.Point(773, 87);
            this.btnListarCurso1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnListarCurso1.Name = "btnListarCurso1";
            this.btnListarCurso1.Size = new System.Drawing.Size(66, 27);
            this.btnListarCurso1.TabIndex = 18;
            this.btnListarCurso1.Text = "Buscar";
            // 
            // frmMatricula
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1422, 970);
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.lblDescricaoBaixa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmMatricula";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nova Matrícula";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_CadFornecedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            this.panelEscolher.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAplicarDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeAluno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOBS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxClasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTurma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblDescricaoBaixa;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton btnGravar;
        private System.Windows.Forms.RadioButton rdComparticipado;
        private System.Windows.Forms.RadioButton rd100;
        private System.Windows.Forms.RadioButton rdNenhum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txtCurso;
        private DevExpress.XtraEditors.SimpleButton btnListarCurso;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit txtNomeAluno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnListarCurso1;
        private DevExpress.XtraEditors.SimpleButton btnListarCurso2;
        private DevExpress.XtraEditors.MemoEdit txtOBS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.LookUpEdit cbxClasse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.LookUpEdit cbxTurma;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.FlowLayoutPanel panelEscolher;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit chkAplicarDesconto;
        private System.Windows.Forms.RadioButton rdEspecial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    }
}
