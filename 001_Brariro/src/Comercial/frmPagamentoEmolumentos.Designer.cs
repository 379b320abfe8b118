namespace Brariro.Comercial
{
    partial class frmPagamentoEmolumentos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPagamentoEmolumentos));
            this.lblDescricaoBaixa = new System.Windows.Forms.Label();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btnDesconto = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.ckMatri = new DevExpress.XtraEditors.CheckEdit();
            this.ckConf = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.listViewPagamentos = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.IVA = new System.Windows.Forms.ColumnHeader();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.txtNomeAluno = new DevExpress.XtraEditors.TextEdit();
            this.btnListarCurso2 = new DevExpress.XtraEditors.SimpleButton();
            this.spinLimit = new DevExpress.XtraEditors.SpinEdit();
            this.txtObs = new DevExpress.XtraEditors.MemoEdit();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtIva = new DevExpress.XtraEditors.TextEdit();
            this.txtValor = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnListarCurso1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckMatri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckConf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeAluno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDescricaoBaixa
            // 
            this.lblDescricaoBaixa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescricaoBaixa.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricaoBaixa.ForeColor = System.Drawing.Color.CadetBlue;
            this.lblDescricaoBaixa.Location = new System.Drawing.Point(-4, 49);
            this.lblDescricaoBaixa.Name = "lblDescricaoBaixa";
            this.lblDescricaoBaixa.Size = new System.Drawing.Size(1222, 34);
            this.lblDescricaoBaixa.TabIndex = 2;
            this.lblDescricaoBaixa.Text = "PAGAMENTO DE PROPINAS";
            this.lblDescricaoBaixa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDescricaoBaixa.Click += new System.EventHandler(this.label1_Click);
            // 
            // groupControl
            // 
            this.groupControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add(this.flowLayoutPanel1);
            this.groupControl.Controls.Add(this.layoutControl2);
            this.groupControl.Location = new System.Drawing.Point(73, 86);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(1071, 583);
            this.groupControl.TabIndex = 3;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.btnGravar);
            this.flowLayoutPanel1.Controls.Add(this.btnDesconto);
            this.flowLayoutPanel1.Controls.Add(this.simpleButton4);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(508, 59);
            this.flowLayoutPanel1.TabIndex = 24;
            // 
            // btnGravar
            // 
            this.btnGravar.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGravar.Appearance.Options.UseFont = true;
            this.btnGravar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGravar.ImageOptions.Image")));
            this.btnGravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnGravar.Location = new System.Drawing.Point(3, 3);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnGravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnGravar.Size = new System.Drawing.Size(90, 51);
            this.btnGravar.TabIndex = 22;
            this.btnGravar.Text = "Concluir";
            this.btnGravar.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnDesconto
            // 
            this.btnDesconto.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesconto.Appearance.Options.UseFont = true;
            this.btnDesconto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDesconto.ImageOptions.Image")));
            this.btnDesconto.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDesconto.Location = new System.Drawing.Point(99, 3);
            this.btnDesconto.Name = "btnDesconto";
            this.btnDesconto.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnDesconto.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnDesconto.Size = new System.Drawing.Size(90, 51);
            this.btnDesconto.TabIndex = 23;
            this.btnDesconto.Text = "Desconto";
            this.btnDesconto.Click += new System.EventHandler(this.btnDesconto_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.ImageOptions.Image")));
            this.simpleButton4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.simpleButton4.Location = new System.Drawing.Point(195, 3);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.simpleButton4.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton4.Size = new System.Drawing.Size(59, 51);
            this.simpleButton4.TabIndex = 19;
            this.simpleButton4.Text = "Fechar";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.ckMatri);
            this.layoutControl2.Controls.Add(this.ckConf);
            this.layoutControl2.Controls.Add(this.checkEdit1);
            this.layoutControl2.Controls.Add(this.listViewPagamentos);
            this.layoutControl2.Controls.Add(this.txtNomeAluno);
            this.layoutControl2.Controls.Add(this.btnListarCurso2);
            this.layoutControl2.Controls.Add(this.spinLimit);
            this.layoutControl2.Controls.Add(this.txtObs);
            this.layoutControl2.Controls.Add(this.txtTotal);
            this.layoutControl2.Controls.Add(this.txtIva);
            this.layoutControl2.Controls.Add(this.txtValor);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 65);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup4;
            this.layoutControl2.Size = new System.Drawing.Size(1067, 516);
            this.layoutControl2.TabIndex = 20;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ckMatri
            // 
            this.ckMatri.Location = new System.Drawing.Point(239, 68);
            this.ckMatri.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckMatri.Name = "ckMatri";
            this.ckMatri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ckMatri.Properties.Appearance.Options.UseFont = true;
            this.ckMatri.Properties.Caption = "Matrícula";
            this.ckMatri.Size = new System.Drawing.Size(104, 19);
            this.ckMatri.StyleController = this.layoutControl2;
            this.ckMatri.TabIndex = 200;
            this.ckMatri.CheckedChanged += new System.EventHandler(this.ckMatri_CheckedChanged);
            // 
            // ckConf
            // 
            this.ckConf.Location = new System.Drawing.Point(131, 68);
            this.ckConf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckConf.Name = "ckConf";
            this.ckConf.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ckConf.Properties.Appearance.Options.UseFont = true;
            this.ckConf.Properties.Caption = "Confirmação";
            this.ckConf.Size = new System.Drawing.Size(104, 19);
            this.ckConf.StyleController = this.layoutControl2;
            this.ckConf.TabIndex = 199;
            this.ckConf.CheckedChanged += new System.EventHandler(this.ckConf_CheckedChanged);
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Location = new System.Drawing.Point(24, 68);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.checkEdit1.Properties.Appearance.Options.UseFont = true;
            this.checkEdit1.Properties.Caption = "Mensalidade";
            this.checkEdit1.Size = new System.Drawing.Size(103, 19);
            this.checkEdit1.StyleController = this.layoutControl2;
            this.checkEdit1.TabIndex = 196;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // listViewPagamentos
            // 
            this.listViewPagamentos.BackColor = System.Drawing.Color.White;
            this.listViewPagamentos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewPagamentos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader9,
            this.columnHeader3,
            this.columnHeader1,
            this.columnHeader2,
            this.IVA,
            this.ID});
            this.listViewPagamentos.FullRowSelect = true;
            this.listViewPagamentos.HideSelection = false;
            this.listViewPagamentos.Location = new System.Drawing.Point(12, 92);
            this.listViewPagamentos.Margin = new System.Windows.Forms.Padding(4);
            this.listViewPagamentos.Name = "listViewPagamentos";
            this.listViewPagamentos.Size = new System.Drawing.Size(1043, 311);
            this.listViewPagamentos.TabIndex = 189;
            this.listViewPagamentos.UseCompatibleStateImageBehavior = false;
            this.listViewPagamentos.View = System.Windows.Forms.View.Details;
            this.listViewPagamentos.SelectedIndexChanged += new System.EventHandler(this.listViewPagamentos_SelectedIndexChanged);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Descricao";
            this.columnHeader6.Width = 550;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Valor";
            this.columnHeader7.Width = 100;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Multa";
            this.columnHeader9.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Desconto";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Total";
            this.columnHeader1.Width = 165;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "IDEmolumento";
            this.columnHeader2.Width = 0;
            // 
            // IVA
            // 
            this.IVA.Text = "TAXA";
            this.IVA.Width = 0;
            // 
            // ID
            // 
            this.ID.Text = "ID";
            this.ID.Width = 0;
            // 
            // txtNomeAluno
            // 
            this.txtNomeAluno.Location = new System.Drawing.Point(121, 32);
            this.txtNomeAluno.Name = "txtNomeAluno";
            this.txtNomeAluno.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeAluno.Properties.Appearance.Options.UseFont = true;
            this.txtNomeAluno.Size = new System.Drawing.Size(613, 20);
            this.txtNomeAluno.StyleController = this.layoutControl2;
            this.txtNomeAluno.TabIndex = 31;
            // 
            // btnListarCurso2
            // 
            this.btnListarCurso2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnListarCurso2.ImageOptions.Image")));
            this.btnListarCurso2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnListarCurso2.Location = new System.Drawing.Point(738, 32);
            this.btnListarCurso2.Name = "btnListarCurso2";
            this.btnListarCurso2.Size = new System.Drawing.Size(111, 22);
            this.btnListarCurso2.StyleController = this.layoutControl2;
            this.btnListarCurso2.TabIndex = 18;
            this.btnListarCurso2.Text = "Buscar";
            this.btnListarCurso2.Click += new System.EventHandler(this.btnListarCurso2_Click);
            // 
            // spinLimit
            // 
            this.spinLimit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinLimit.Location = new System.Drawing.Point(971, 68);
            this.spinLimit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinLimit.Name = "spinLimit";
            this.spinLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinLimit.Properties.Mask.EditMask = "n0";
            this.spinLimit.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinLimit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinLimit.Size = new System.Drawing.Size(84, 20);
            this.spinLimit.StyleController = this.layoutControl2;
            this.spinLimit.TabIndex = 190;
            this.spinLimit.EditValueChanged += new System.EventHandler(this.spinLimit_EditValueChanged);
            // 
            // txtObs
            // 
            this.txtObs.Location = new System.Drawing.Point(109, 407);
            this.txtObs.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(549, 51);
            this.txtObs.StyleController = this.layoutControl2;
            this.txtObs.TabIndex = 191;
            // 
            // txtTotal
            // 
            this.txtTotal.Enabled = false;
            this.txtTotal.Location = new System.Drawing.Point(759, 459);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtTotal.Properties.Appearance.Options.UseFont = true;
            this.txtTotal.Size = new System.Drawing.Size(296, 22);
            this.txtTotal.StyleController = this.layoutControl2;
            this.txtTotal.TabIndex = 192;
            // 
            // txtIva
            // 
            this.txtIva.Enabled = false;
            this.txtIva.Location = new System.Drawing.Point(759, 433);
            this.txtIva.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtIva.Name = "txtIva";
            this.txtIva.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtIva.Properties.Appearance.Options.UseFont = true;
            this.txtIva.Size = new System.Drawing.Size(296, 22);
            this.txtIva.StyleController = this.layoutControl2;
            this.txtIva.TabIndex = 192;
            // 
            // txtValor
            // 
            this.txtValor.Enabled = false;
            this.txtValor.Location = new System.Drawing.Point(759, 407);
            this.txtValor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtValor.Name = "txtValor";
            this.txtValor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtValor.Properties.Appearance.Options.UseFont = true;
            this.txtValor.Size = new System.Drawing.Size(296, 22);
            this.txtValor.StyleController = this.layoutControl2;
            this.txtValor.TabIndex = 192;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.emptySpaceItem2,
            this.emptySpaceItem6,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem10,
            this.layoutControlItem10,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem6,
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1067, 516);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1047, 10);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1047, 10);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 46);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(12, 34);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.txtNomeAluno;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem4.CustomizationFormText = "Habilitações";
            this.layoutControlItem4.Location = new System.Drawing.Point(12, 20);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(714, 26);
            this.layoutControlItem4.Text = "Nome do Aluno:";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnListarCurso2;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem5.Location = new System.Drawing.Point(726, 20);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(115, 26);
            this.layoutControlItem5.Text = "layoutControlItem6";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 20);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(12, 26);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(841, 20);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(206, 26);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.Location = new System.Drawing.Point(12, 46);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(1035, 10);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.listViewPagamentos;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1047, 315);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.spinLimit;
            this.layoutControlItem2.Location = new System.Drawing.Point(862, 56);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(185, 24);
            this.layoutControlItem2.Text = "Nº de Emolumentos";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.txtObs;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 395);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(650, 55);
            this.layoutControlItem3.Text = "Observações:";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 473);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1047, 23);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 450);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(650, 23);
            this.emptySpaceItem5.Text = "Total:";
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.Location = new System.Drawing.Point(335, 56);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(527, 24);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.checkEdit1;
            this.layoutControlItem10.Location = new System.Drawing.Point(12, 56);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(107, 24);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem9.Control = this.txtIva;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem9.CustomizationFormText = "Total:";
            this.layoutControlItem9.Location = new System.Drawing.Point(650, 421);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(397, 26);
            this.layoutControlItem9.Text = "Total Imposto:";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem11.Control = this.txtValor;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem11.CustomizationFormText = "Total:";
            this.layoutControlItem11.Location = new System.Drawing.Point(650, 395);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(397, 26);
            this.layoutControlItem11.Text = "Total Iliquido:";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem6.Control = this.txtTotal;
            this.layoutControlItem6.Location = new System.Drawing.Point(650, 447);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(397, 26);
            this.layoutControlItem6.Text = "Total:";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.ckConf;
            this.layoutControlItem12.Location = new System.Drawing.Point(119, 56);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(108, 24);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.ckMatri;
            this.layoutControlItem13.Location = new System.Drawing.Point(227, 56);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(108, 24);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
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
            // frmPagamentoEmolumentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1219, 718);
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.lblDescricaoBaixa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmPagamentoEmolumentos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pagamento emolumentos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPagamentoEmolumentos_FormClosing);
            this.Load += new System.EventHandler(this.frm_CadFornecedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckMatri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckConf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeAluno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblDescricaoBaixa;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton btnGravar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.TextEdit txtNomeAluno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnListarCurso1;
        private DevExpress.XtraEditors.SimpleButton btnListarCurso2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.SimpleButton btnDesconto;
        private System.Windows.Forms.ListView listViewPagamentos;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private DevExpress.XtraEditors.SpinEdit spinLimit;
        private DevExpress.XtraEditors.MemoEdit txtObs;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit txtIva;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txtValor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private System.Windows.Forms.ColumnHeader IVA;
        private System.Windows.Forms.ColumnHeader ID;
        private DevExpress.XtraEditors.CheckEdit ckMatri;
        private DevExpress.XtraEditors.CheckEdit ckConf;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
