namespace Brariro.RH
{
    partial class frmProcessamentoIndividual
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProcessamentoIndividual));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnanular = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrecessarRecibo = new DevExpress.XtraEditors.SimpleButton();
            this.btnVerSalarios = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtNome = new System.Windows.Forms.Label();
            this.dgvSubsidio = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblsalriobase = new System.Windows.Forms.Label();
            this.txtBaseIRT = new DevExpress.XtraEditors.TextEdit();
            this.txtBaseSS = new DevExpress.XtraEditors.TextEdit();
            this.cbxmes = new DevExpress.XtraEditors.LookUpEdit();
            this.numano = new DevExpress.XtraEditors.SpinEdit();
            this.dgvfuncionario = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Departamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_CARGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Abonos = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Desconto = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.liquido = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalPagamento = new DevExpress.XtraEditors.TextEdit();
            this.txtHorasSemanais = new DevExpress.XtraEditors.TextEdit();
            this.txtHorasTrabalhadas = new DevExpress.XtraEditors.TextEdit();
            this.txtHorasExtras = new DevExpress.XtraEditors.TextEdit();
            this.txtHorasNaoTrabalhadas = new DevExpress.XtraEditors.TextEdit();
            this.txtIRTDescontos = new DevExpress.XtraEditors.TextEdit();
            this.txtSegSocialDescontos = new DevExpress.XtraEditors.TextEdit();
            this.txtFaltas = new DevExpress.XtraEditors.TextEdit();
            this.txtDescontoSubssidio = new DevExpress.XtraEditors.TextEdit();
            this.txtHorasSemanais6 = new DevExpress.XtraEditors.TextEdit();
            this.txtSalarioBaseTotais = new DevExpress.XtraEditors.TextEdit();
            this.txtValorHora = new DevExpress.XtraEditors.TextEdit();
            this.txtHorasEX = new DevExpress.XtraEditors.TextEdit();
            this.txtAbonoTotais = new DevExpress.XtraEditors.TextEdit();
            this.txtDescParticulares = new DevExpress.XtraEditors.TextEdit();
            this.txtIliquidos = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalDesconto = new DevExpress.XtraEditors.TextEdit();
            this.txtLiquido = new DevExpress.XtraEditors.TextEdit();
            this.txt_creditos = new DevExpress.XtraEditors.TextEdit();
            this.txtDiasUteis = new DevExpress.XtraEditors.TextEdit();
            this.txtValoresExtras = new DevExpress.XtraEditors.TextEdit();
            this.txtSegSocialEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtTotalDescontos = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnProcessar = new DevExpress.XtraEditors.SimpleButton();
            this.txtHorasSemanais1 = new DevExpress.XtraEditors.TextEdit();
            this.txtHorasTrabalhadas1 = new DevExpress.XtraEditors.TextEdit();
            this.txtHorasExtras1 = new DevExpress.XtraEditors.TextEdit();
            this.txtHorasNaoTrabalhadas1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ID_MES_PROCESSAMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESCRICAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ESTADO = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubsidio)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseIRT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseSS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxmes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvfuncionario)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasSemanais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasTrabalhadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasExtras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasNaoTrabalhadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIRTDescontos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSegSocialDescontos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaltas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescontoSubssidio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasSemanais6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalarioBaseTotais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasEX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbonoTotais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescParticulares.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIliquidos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiquido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_creditos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiasUteis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValoresExtras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSegSocialEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDescontos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasSemanais1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasTrabalhadas1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasExtras1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasNaoTrabalhadas1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add(this.simpleButton1);
            this.groupControl.Controls.Add(this.btnanular);
            this.groupControl.Controls.Add(this.btnPrecessarRecibo);
            this.groupControl.Controls.Add(this.btnVerSalarios);
            this.groupControl.Controls.Add(this.layoutControl1);
            this.groupControl.Controls.Add(this.btnProcessar);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl.Location = new System.Drawing.Point(0, 0);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(1115, 894);
            this.groupControl.TabIndex = 13;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.simpleButton1.Location = new System.Drawing.Point(169, 8);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.simpleButton1.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton1.Size = new System.Drawing.Size(236, 51);
            this.simpleButton1.TabIndex = 29;
            this.simpleButton1.Text = "Processamento de Automatico";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnanular
            // 
            this.btnanular.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnanular.Appearance.Options.UseFont = true;
            this.btnanular.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnanular.ImageOptions.Image")));
            this.btnanular.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnanular.Location = new System.Drawing.Point(615, 8);
            this.btnanular.Name = "btnanular";
            this.btnanular.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnanular.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnanular.Size = new System.Drawing.Size(182, 51);
            this.btnanular.TabIndex = 28;
            this.btnanular.Text = "Anular Processamento";
            this.btnanular.Click += new System.EventHandler(this.btnanular_Click);
            // 
            // btnPrecessarRecibo
            // 
            this.btnPrecessarRecibo.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnPrecessarRecibo.Appearance.Options.UseFont = true;
            this.btnPrecessarRecibo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrecessarRecibo.ImageOptions.Image")));
            this.btnPrecessarRecibo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnPrecessarRecibo.Location = new System.Drawing.Point(410, 8);
            this.btnPrecessarRecibo.Name = "btnPrecessarRecibo";
            this.btnPrecessarRecibo.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnPrecessarRecibo.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnPrecessarRecibo.Size = new System.Drawing.Size(200, 51);
            this.btnPrecessarRecibo.TabIndex = 27;
            this.btnPrecessarRecibo.Text = "Processamento de Recibo";
            this.btnPrecessarRecibo.Click += new System.EventHandler(this.btnPrecessarRecibo_Click);
            // 
            // btnVerSalarios
            // 
            this.btnVerSalarios.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnVerSalarios.Appearance.Options.UseFont = true;
            this.btnVerSalarios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVerSalarios.ImageOptions.Image")));
            this.btnVerSalarios.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnVerSalarios.Location = new System.Drawing.Point(801, 8);
            this.btnVerSalarios.Name = "btnVerSalarios";
            this.btnVerSalarios.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnVerSalarios.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnVerSalarios.Size = new System.Drawing.Size(93, 51);
            this.btnVerSalarios.TabIndex = 25;
            this.btnVerSalarios.Text = "Efectividade";
            this.btnVerSalarios.Click += new System.EventHandler(this.btnVerSalarios_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panel5);
            this.layoutControl1.Controls.Add(this.dgvSubsidio);
            this.layoutControl1.Controls.Add(this.panel4);
            this.layoutControl1.Controls.Add(this.txtBaseIRT);
            this.layoutControl1.Controls.Add(this.txtBaseSS);
            this.layoutControl1.Controls.Add(this.cbxmes);
            this.layoutControl1.Controls.Add(this.numano);
            this.layoutControl1.Controls.Add(this.dgvfuncionario);
            this.layoutControl1.Controls.Add(this.panel3);
            this.layoutControl1.Controls.Add(this.panel2);
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.txtTotalPagamento);
            this.layoutControl1.Controls.Add(this.txtHorasSemanais);
            this.layoutControl1.Controls.Add(this.txtHorasTrabalhadas);
            this.layoutControl1.Controls.Add(this.txtHorasExtras);
            this.layoutControl1.Controls.Add(this.txtHorasNaoTrabalhadas);
            this.layoutControl1.Controls.Add(this.txtIRTDescontos);
            this.layoutControl1.Controls.Add(this.txtSegSocialDescontos);
            this.layoutControl1.Controls.Add(this.txtFaltas);
            this.layoutControl1.Controls.Add(this.txtDescontoSubssidio);
            this.layoutControl1.Controls.Add(this.txtHorasSemanais6);
            this.layoutControl1.Controls.Add(this.txtSalarioBaseTotais);
            this.layoutControl1.Controls.Add(this.txtValorHora);
            this.layoutControl1.Controls.Add(this.txtHorasEX);
            this.layoutControl1.Controls.Add(this.txtAbonoTotais);
            this.layoutControl1.Controls.Add(this.txtDescParticulares);
            this.layoutControl1.Controls.Add(this.txtIliquidos);
            this.layoutControl1.Controls.Add(this.txtTotalDesconto);
            this.layoutControl1.Controls.Add(this.txtLiquido);
            this.layoutControl1.Controls.Add(this.txt_creditos);
            this.layoutControl1.Controls.Add(this.txtDiasUteis);
            this.layoutControl1.Controls.Add(this.txtValoresExtras);
            this.layoutControl1.Controls.Add(this.txtSegSocialEmpresa);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 65);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1111, 827);
            this.layoutControl1.TabIndex = 24;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.panel5.Controls.Add(this.txtNome);
            this.panel5.Location = new System.Drawing.Point(663, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(436, 20);
            this.panel5.TabIndex = 216;
            this.panel5.Tag = "";
            // 
            // txtNome
            // 
            this.txtNome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNome.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtNome.ForeColor = System.Drawing.Color.White;
            this.txtNome.Location = new System.Drawing.Point(0, 0);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(436, 20);
            this.txtNome.TabIndex = 0;
            this.txtNome.Text = "...";
            this.txtNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvSubsidio
            // 
            this.dgvSubsidio.AllowUserToAddRows = false;
            this.dgvSubsidio.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSubsidio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubsidio.Cursor = System.Windows.Forms.Cursors.SizeWE;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSubsidio.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSubsidio.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvSubsidio.Location = new System.Drawing.Point(12, 476);
            this.dgvSubsidio.Name = "dgvSubsidio";
            this.dgvSubsidio.RowHeadersVisible = false;
            this.dgvSubsidio.RowHeadersWidth = 51;
            this.dgvSubsidio.Size = new System.Drawing.Size(647, 339);
            this.dgvSubsidio.TabIndex = 215;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.panel4.Controls.Add(this.lblsalriobase);
            this.panel4.Location = new System.Drawing.Point(12, 450);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(647, 22);
            this.panel4.TabIndex = 214;
            this.panel4.Tag = "";
            // 
            // lblsalriobase
            // 
            this.lblsalriobase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblsalriobase.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblsalriobase.ForeColor = System.Drawing.Color.White;
            this.lblsalriobase.Location = new System.Drawing.Point(0, 0);
            this.lblsalriobase.Name = "lblsalriobase";
            this.lblsalriobase.Size = new System.Drawing.Size(647, 22);
            this.lblsalriobase.TabIndex = 1;
            this.lblsalriobase.Text = "...";
            this.lblsalriobase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBaseIRT
            // 
            this.txtBaseIRT.Location = new System.Drawing.Point(816, 84);
            this.txtBaseIRT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBaseIRT.Name = "txtBaseIRT";
            this.txtBaseIRT.Size = new System.Drawing.Size(283, 20);
            this.txtBaseIRT.StyleController = this.layoutControl1;
            this.txtBaseIRT.TabIndex = 213;
            // 
            // txtBaseSS
            // 
            this.txtBaseSS.Location = new System.Drawing.Point(816, 60);
            this.txtBaseSS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBaseSS.Name = "txtBaseSS";
            this.txtBaseSS.Size = new System.Drawing.Size(283, 20);
            this.txtBaseSS.StyleController = this.layoutControl1;
            this.txtBaseSS.TabIndex = 212;
            // 
            // cbxmes
            // 
            this.cbxmes.Location = new System.Drawing.Point(488, 12);
            this.cbxmes.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbxmes.Name = "cbxmes";
            this.cbxmes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxmes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID_MES", "ID_MES", 17, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "ARMAZEM", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbxmes.Properties.NullText = "";
            this.cbxmes.Size = new System.Drawing.Size(171, 20);
            this.cbxmes.StyleController = this.layoutControl1;
            this.cbxmes.TabIndex = 209;
            this.cbxmes.EditValueChanged += new System.EventHandler(this.cbxmes_EditValueChanged);
            // 
            // numano
            // 
            this.numano.EditValue = new decimal(new int[] {
            2022,
            0,
            0,
            0});
            this.numano.Location = new System.Drawing.Point(165, 12);
            this.numano.Name = "numano";
            this.numano.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numano.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numano.Properties.MinValue = new decimal(new int[] {
            2022,
            0,
            0,
            0});
            this.numano.Size = new System.Drawing.Size(166, 20);
            this.numano.StyleController = this.layoutControl1;
            this.numano.TabIndex = 208;
            this.numano.EditValueChanged += new System.EventHandler(this.numano_EditValueChanged);
            // 
            // dgvfuncionario
            // 
            this.dgvfuncionario.AllowUserToAddRows = false;
            this.dgvfuncionario.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvfuncionario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvfuncionario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Departamento,
            this.ID_CARGO,
            this.Cargo,
            this.Abonos,
            this.Desconto,
            this.liquido,
            this.ID});
            this.dgvfuncionario.Cursor = System.Windows.Forms.Cursors.SizeWE;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvfuncionario.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvfuncionario.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvfuncionario.Location = new System.Drawing.Point(12, 36);
            this.dgvfuncionario.Name = "dgvfuncionario";
            this.dgvfuncionario.RowHeadersVisible = false;
            this.dgvfuncionario.RowHeadersWidth = 51;
            this.dgvfuncionario.Size = new System.Drawing.Size(647, 410);
            this.dgvfuncionario.TabIndex = 207;
            this.dgvfuncionario.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvfuncionario_CellContentClick);
            this.dgvfuncionario.SelectionChanged += new System.EventHandler(this.dgvfuncionario_SelectionChanged);
            this.dgvfuncionario.DoubleClick += new System.EventHandler(this.dgvfuncionario_DoubleClick);
            // 
            // Departamento
            // 
            this.Departamento.DataPropertyName = "Departamento";
            this.Departamento.HeaderText = "Departamento";
            this.Departamento.MinimumWidth = 6;
            this.Departamento.Name = "Departamento";
            // 
            // ID_CARGO
            // 
            this.ID_CARGO.DataPropertyName = "ID_CARGO";
            this.ID_CARGO.HeaderText = "ID_CARGO";
            this.ID_CARGO.MinimumWidth = 6;
            this.ID_CARGO.Name = "ID_CARGO";
            this.ID_CARGO.Visible = false;
            // 
            // Cargo
            // 
            this.Cargo.DataPropertyName = "Cargo";
            this.Cargo.HeaderText = "Cargo";
            this.Cargo.MinimumWidth = 6;
            this.Cargo.Name = "Cargo";
            // 
            // Abonos
            // 
            this.Abonos.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Abonos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Abonos.DataPropertyName = "Abonos";
            this.Abonos.HeaderText = "Abonos";
            this.Abonos.Increment = 1D;
            this.Abonos.MinimumWidth = 6;
            this.Abonos.Name = "Abonos";
            // 
            // Desconto
            // 
            this.Desconto.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Desconto.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Desconto.DataPropertyName = "Desconto";
            this.Desconto.HeaderText = "Desconto";
            this.Desconto.Increment = 1D;
            this.Desconto.MinimumWidth = 6;
            this.Desconto.Name = "Desconto";
            // 
            // liquido
            // 
            this.liquido.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.liquido.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.liquido.DataPropertyName = "liquido";
            this.liquido.HeaderText = "Ilíquido";
            this.liquido.Increment = 1D;
            this.liquido.MinimumWidth = 6;
            this.liquido.Name = "liquido";
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.MinimumWidth = 6;
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.panel3.Controls.Add(this.labelControl3);
            this.panel3.Location = new System.Drawing.Point(663, 450);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(436, 22);
            this.panel3.TabIndex = 198;
            this.panel3.Tag = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(231, 2);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(33, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Totais";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.panel2.Controls.Add(this.labelControl2);
            this.panel2.Location = new System.Drawing.Point(663, 238);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(436, 20);
            this.panel2.TabIndex = 194;
            this.panel2.Tag = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(214, 0);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Descontos";
            this.labelControl2.Click += new System.EventHandler(this.labelControl2_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Location = new System.Drawing.Point(663, 108);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(436, 20);
            this.panel1.TabIndex = 193;
            this.panel1.Tag = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(212, 1);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Assiduidade";
            // 
            // txtTotalPagamento
            // 
            this.txtTotalPagamento.Location = new System.Drawing.Point(816, 36);
            this.txtTotalPagamento.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTotalPagamento.Name = "txtTotalPagamento";
            this.txtTotalPagamento.Size = new System.Drawing.Size(283, 20);
            this.txtTotalPagamento.StyleController = this.layoutControl1;
            this.txtTotalPagamento.TabIndex = 5;
            // 
            // txtHorasSemanais
            // 
            this.txtHorasSemanais.Location = new System.Drawing.Point(816, 132);
            this.txtHorasSemanais.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHorasSemanais.Name = "txtHorasSemanais";
            this.txtHorasSemanais.Size = new System.Drawing.Size(283, 20);
            this.txtHorasSemanais.StyleController = this.layoutControl1;
            this.txtHorasSemanais.TabIndex = 194;
            // 
            // txtHorasTrabalhadas
            // 
            this.txtHorasTrabalhadas.Location = new System.Drawing.Point(816, 156);
            this.txtHorasTrabalhadas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHorasTrabalhadas.Name = "txtHorasTrabalhadas";
            this.txtHorasTrabalhadas.Size = new System.Drawing.Size(283, 20);
            this.txtHorasTrabalhadas.StyleController = this.layoutControl1;
            this.txtHorasTrabalhadas.TabIndex = 195;
            // 
            // txtHorasExtras
            // 
            this.txtHorasExtras.Location = new System.Drawing.Point(816, 180);
            this.txtHorasExtras.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHorasExtras.Name = "txtHorasExtras";
            this.txtHorasExtras.Size = new System.Drawing.Size(283, 20);
            this.txtHorasExtras.StyleController = this.layoutControl1;
            this.txtHorasExtras.TabIndex = 196;
            // 
            // txtHorasNaoTrabalhadas
            // 
            this.txtHorasNaoTrabalhadas.Location = new System.Drawing.Point(816, 204);
            this.txtHorasNaoTrabalhadas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHorasNaoTrabalhadas.Name = "txtHorasNaoTrabalhadas";
            this.txtHorasNaoTrabalhadas.Size = new System.Drawing.Size(63, 20);
            this.txtHorasNaoTrabalhadas.StyleController = this.layoutControl1;
            this.txtHorasNaoTrabalhadas.TabIndex = 197;
            // 
            // txtIRTDescontos
            // 
            this.txtIRTDescontos.Location = new System.Drawing.Point(816, 272);
            this.txtIRTDescontos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtIRTDescontos.Name = "txtIRTDescontos";
            this.txtIRTDescontos.Size = new System.Drawing.Size(283, 20);
            this.txtIRTDescontos.StyleController = this.layoutControl1;
            this.txtIRTDescontos.TabIndex = 194;
            this.txtIRTDescontos.EditValueChanged += new System.EventHandler(this.txtIRTDescontos_EditValueChanged);
            // 
            // txtSegSocialDescontos
            // 
            this.txtSegSocialDescontos.Location = new System.Drawing.Point(816, 296);
            this.txtSegSocialDescontos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSegSocialDescontos.Name = "txtSegSocialDescontos";
            this.txtSegSocialDescontos.Size = new System.Drawing.Size(283, 20);
            this.txtSegSocialDescontos.StyleController = this.layoutControl1;
            this.txtSegSocialDescontos.TabIndex = 194;
            this.txtSegSocialDescontos.EditValueChanged += new System.EventHandler(this.txtHorasSemanais3_EditValueChanged);
            // 
            // txtFaltas
            // 
            this.txtFaltas.Location = new System.Drawing.Point(816, 344);
            this.txtFaltas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFaltas.Name = "txtFaltas";
            this.txtFaltas.Size = new System.Drawing.Size(283, 20);
            this.txtFaltas.StyleController = this.layoutControl1;
            this.txtFaltas.TabIndex = 194;
            // 
            // txtDescontoSubssidio
            // 
            this.txtDescontoSubssidio.Location = new System.Drawing.Point(816, 392);
            this.txtDescontoSubssidio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDescontoSubssidio.Name = "txtDescontoSubssidio";
            this.txtDescontoSubssidio.Size = new System.Drawing.Size(283, 20);
            this.txtDescontoSubssidio.StyleController = this.layoutControl1;
            this.txtDescontoSubssidio.TabIndex = 194;
            // 
            // txtHorasSemanais6
            // 
            this.txtHorasSemanais6.Location = new System.Drawing.Point(816, 426);
            this.txtHorasSemanais6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHorasSemanais6.Name = "txtHorasSemanais6";
            this.txtHorasSemanais6.Size = new System.Drawing.Size(283, 20);
            this.txtHorasSemanais6.StyleController = this.layoutControl1;
            this.txtHorasSemanais6.TabIndex = 194;
            // 
            // txtSalarioBaseTotais
            // 
            this.txtSalarioBaseTotais.Location = new System.Drawing.Point(816, 486);
            this.txtSalarioBaseTotais.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSalarioBaseTotais.Name = "txtSalarioBaseTotais";
            this.txtSalarioBaseTotais.Size = new System.Drawing.Size(283, 20);
            this.txtSalarioBaseTotais.StyleController = this.layoutControl1;
            this.txtSalarioBaseTotais.TabIndex = 199;
            // 
            // txtValorHora
            // 
            this.txtValorHora.Location = new System.Drawing.Point(816, 510);
            this.txtValorHora.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtValorHora.Name = "txtValorHora";
            this.txtValorHora.Size = new System.Drawing.Size(283, 20);
            this.txtValorHora.StyleController = this.layoutControl1;
            this.txtValorHora.TabIndex = 200;
            // 
            // txtHorasEX
            // 
            this.txtHorasEX.Location = new System.Drawing.Point(816, 534);
            this.txtHorasEX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHorasEX.Name = "txtHorasEX";
            this.txtHorasEX.Size = new System.Drawing.Size(283, 20);
            this.txtHorasEX.StyleController = this.layoutControl1;
            this.txtHorasEX.TabIndex = 201;
            // 
            // txtAbonoTotais
            // 
            this.txtAbonoTotais.Location = new System.Drawing.Point(816, 582);
            this.txtAbonoTotais.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAbonoTotais.Name = "txtAbonoTotais";
            this.txtAbonoTotais.Size = new System.Drawing.Size(283, 20);
            this.txtAbonoTotais.StyleController = this.layoutControl1;
            this.txtAbonoTotais.TabIndex = 202;
            // 
            // txtDescParticulares
            // 
            this.txtDescParticulares.Location = new System.Drawing.Point(816, 606);
            this.txtDescParticulares.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDescParticulares.Name = "txtDescParticulares";
            this.txtDescParticulares.Size = new System.Drawing.Size(283, 20);
            this.txtDescParticulares.StyleController = this.layoutControl1;
            this.txtDescParticulares.TabIndex = 203;
            // 
            // txtIliquidos
            // 
            this.txtIliquidos.Location = new System.Drawing.Point(816, 630);
            this.txtIliquidos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtIliquidos.Name = "txtIliquidos";
            this.txtIliquidos.Size = new System.Drawing.Size(283, 20);
            this.txtIliquidos.StyleController = this.layoutControl1;
            this.txtIliquidos.TabIndex = 204;
            // 
            // txtTotalDesconto
            // 
            this.txtTotalDesconto.Location = new System.Drawing.Point(816, 654);
            this.txtTotalDesconto.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTotalDesconto.Name = "txtTotalDesconto";
            this.txtTotalDesconto.Size = new System.Drawing.Size(283, 20);
            this.txtTotalDesconto.StyleController = this.layoutControl1;
            this.txtTotalDesconto.TabIndex = 205;
            // 
            // txtLiquido
            // 
            this.txtLiquido.Location = new System.Drawing.Point(816, 678);
            this.txtLiquido.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLiquido.Name = "txtLiquido";
            this.txtLiquido.Properties.Appearance.FontSizeDelta = 2;
            this.txtLiquido.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.txtLiquido.Properties.Appearance.Options.UseFont = true;
            this.txtLiquido.Size = new System.Drawing.Size(283, 24);
            this.txtLiquido.StyleController = this.layoutControl1;
            this.txtLiquido.TabIndex = 206;
            // 
            // txt_creditos
            // 
            this.txt_creditos.Enabled = false;
            this.txt_creditos.Location = new System.Drawing.Point(816, 368);
            this.txt_creditos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_creditos.Name = "txt_creditos";
            this.txt_creditos.Size = new System.Drawing.Size(283, 20);
            this.txt_creditos.StyleController = this.layoutControl1;
            this.txt_creditos.TabIndex = 194;
            // 
            // txtDiasUteis
            // 
            this.txtDiasUteis.Location = new System.Drawing.Point(1036, 204);
            this.txtDiasUteis.Name = "txtDiasUteis";
            this.txtDiasUteis.Size = new System.Drawing.Size(63, 20);
            this.txtDiasUteis.StyleController = this.layoutControl1;
            this.txtDiasUteis.TabIndex = 217;
            // 
            // txtValoresExtras
            // 
            this.txtValoresExtras.Location = new System.Drawing.Point(816, 558);
            this.txtValoresExtras.Name = "txtValoresExtras";
            this.txtValoresExtras.Size = new System.Drawing.Size(283, 20);
            this.txtValoresExtras.StyleController = this.layoutControl1;
            this.txtValoresExtras.TabIndex = 218;
            // 
            // txtSegSocialEmpresa
            // 
            this.txtSegSocialEmpresa.Location = new System.Drawing.Point(816, 320);
            this.txtSegSocialEmpresa.Name = "txtSegSocialEmpresa";
            this.txtSegSocialEmpresa.Size = new System.Drawing.Size(283, 20);
            this.txtSegSocialEmpresa.StyleController = this.layoutControl1;
            this.txtSegSocialEmpresa.TabIndex = 219;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.emptySpaceItem10,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem13,
            this.emptySpaceItem11,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.txtTotalDescontos,
            this.layoutControlItem17,
            this.emptySpaceItem15,
            this.emptySpaceItem16,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.emptySpaceItem7,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem2,
            this.layoutControlItem30,
            this.layoutControlItem33,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem34,
            this.layoutControlItem1,
            this.layoutControlItem35,
            this.layoutControlItem20,
            this.layoutControlItem36});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1111, 827);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panel1;
            this.layoutControlItem3.Location = new System.Drawing.Point(651, 96);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.txtHorasSemanais;
            this.layoutControlItem4.Location = new System.Drawing.Point(651, 120);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem4.Text = "Horas Semanais:";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.txtHorasTrabalhadas;
            this.layoutControlItem5.Location = new System.Drawing.Point(651, 144);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem5.Text = "Horas Trabalhadas:";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.panel2;
            this.layoutControlItem8.Location = new System.Drawing.Point(651, 226);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.Location = new System.Drawing.Point(651, 216);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(440, 10);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem6.Control = this.txtHorasExtras;
            this.layoutControlItem6.Location = new System.Drawing.Point(651, 168);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem6.Text = "Horas Extras:";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem7.Control = this.txtHorasNaoTrabalhadas;
            this.layoutControlItem7.Location = new System.Drawing.Point(651, 192);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem7.Text = "Horas não Trabalhadas:";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem13.Control = this.txtIRTDescontos;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem13.CustomizationFormText = "Horas Semanais:";
            this.layoutControlItem13.Location = new System.Drawing.Point(651, 260);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem13.Text = "IRT:";
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.Location = new System.Drawing.Point(651, 250);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(440, 10);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem14.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem14.Control = this.txtSegSocialDescontos;
            this.layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem14.CustomizationFormText = "Horas Semanais:";
            this.layoutControlItem14.Location = new System.Drawing.Point(651, 284);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem14.Text = "Seg. Social:";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem15.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem15.Control = this.txtFaltas;
            this.layoutControlItem15.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem15.CustomizationFormText = "Horas Semanais:";
            this.layoutControlItem15.Location = new System.Drawing.Point(651, 332);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem15.Text = "Faltas:";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem16.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem16.Control = this.txtDescontoSubssidio;
            this.layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem16.CustomizationFormText = "Horas Semanais:";
            this.layoutControlItem16.Location = new System.Drawing.Point(651, 380);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem16.Text = "Desconto de Subsídios:";
            // 
            // txtTotalDescontos
            // 
            this.txtTotalDescontos.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtTotalDescontos.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalDescontos.Control = this.txtHorasSemanais6;
            this.txtTotalDescontos.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.txtTotalDescontos.CustomizationFormText = "Horas Semanais:";
            this.txtTotalDescontos.Location = new System.Drawing.Point(651, 414);
            this.txtTotalDescontos.Name = "txtTotalDescontos";
            this.txtTotalDescontos.Size = new System.Drawing.Size(440, 24);
            this.txtTotalDescontos.Text = "Total Descontos por Faltas:";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.panel3;
            this.layoutControlItem17.Location = new System.Drawing.Point(651, 438);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(440, 26);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.Location = new System.Drawing.Point(651, 694);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(440, 113);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.Location = new System.Drawing.Point(651, 404);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(440, 10);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem18.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem18.Control = this.txtSalarioBaseTotais;
            this.layoutControlItem18.Location = new System.Drawing.Point(651, 474);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem18.Text = "Salário Base:";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem19.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem19.Control = this.txtValorHora;
            this.layoutControlItem19.Location = new System.Drawing.Point(651, 498);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem19.Text = "Valor Por Hora:";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem21.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem21.Control = this.txtAbonoTotais;
            this.layoutControlItem21.Location = new System.Drawing.Point(651, 570);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem21.Text = "Abono:";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem22.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem22.Control = this.txtDescParticulares;
            this.layoutControlItem22.Location = new System.Drawing.Point(651, 594);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem22.Text = "Desc.Particulare:";
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem23.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem23.Control = this.txtIliquidos;
            this.layoutControlItem23.Location = new System.Drawing.Point(651, 618);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem23.Text = "Total Iliquido:";
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem24.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem24.Control = this.txtTotalDesconto;
            this.layoutControlItem24.Location = new System.Drawing.Point(651, 642);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem24.Text = "Total Descontos:";
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.FontSizeDelta = 2;
            this.layoutControlItem25.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutControlItem25.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem25.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem25.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem25.Control = this.txtLiquido;
            this.layoutControlItem25.Location = new System.Drawing.Point(651, 666);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(440, 28);
            this.layoutControlItem25.Text = "Liquído:";
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(651, 464);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(440, 10);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem26.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem26.Control = this.txt_creditos;
            this.layoutControlItem26.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem26.CustomizationFormText = "Horas Semanais:";
            this.layoutControlItem26.Location = new System.Drawing.Point(651, 356);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem26.Text = "Créditos:";
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.dgvfuncionario;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(651, 414);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.cbxmes;
            this.layoutControlItem31.Location = new System.Drawing.Point(323, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(328, 24);
            this.layoutControlItem31.Text = "Mes";
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.numano;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(323, 24);
            this.layoutControlItem32.Text = "Ano";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.txtTotalPagamento;
            this.layoutControlItem2.Location = new System.Drawing.Point(651, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem2.Text = "Total à Pagar:";
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txtBaseSS;
            this.layoutControlItem30.Location = new System.Drawing.Point(651, 48);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem30.Text = "Base de Incidência Seg.Social :";
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.txtBaseIRT;
            this.layoutControlItem33.Location = new System.Drawing.Point(651, 72);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem33.Text = "Base de Incidência Sujeito IRT:";
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.panel4;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 438);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(651, 26);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.dgvSubsidio;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 464);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(651, 343);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.panel5;
            this.layoutControlItem34.Location = new System.Drawing.Point(651, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem1.Control = this.txtDiasUteis;
            this.layoutControlItem1.Location = new System.Drawing.Point(871, 192);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem1.Text = "Totais Dias Uteis de Trabalho";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem35.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem35.Control = this.txtValoresExtras;
            this.layoutControlItem35.Location = new System.Drawing.Point(651, 546);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem35.Text = "Total Horas Extras:";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem20.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem20.Control = this.txtHorasEX;
            this.layoutControlItem20.Location = new System.Drawing.Point(651, 522);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem20.Text = "Valor Por Hora Extra:";
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem36.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem36.Control = this.txtSegSocialEmpresa;
            this.layoutControlItem36.Location = new System.Drawing.Point(651, 308);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem36.Text = "Seg. Social Empresa (8%):";
            // 
            // btnProcessar
            // 
            this.btnProcessar.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnProcessar.Appearance.Options.UseFont = true;
            this.btnProcessar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessar.ImageOptions.Image")));
            this.btnProcessar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnProcessar.Location = new System.Drawing.Point(12, 8);
            this.btnProcessar.Name = "btnProcessar";
            this.btnProcessar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnProcessar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnProcessar.Size = new System.Drawing.Size(142, 51);
            this.btnProcessar.TabIndex = 23;
            this.btnProcessar.Text = "Processar Manual";
            this.btnProcessar.Click += new System.EventHandler(this.btnProcessar_Click);
            // 
            // txtHorasSemanais1
            // 
            this.txtHorasSemanais1.Location = new System.Drawing.Point(295, 110);
            this.txtHorasSemanais1.Name = "txtHorasSemanais1";
            this.txtHorasSemanais1.Size = new System.Drawing.Size(224, 20);
            this.txtHorasSemanais1.TabIndex = 194;
            // 
            // txtHorasTrabalhadas1
            // 
            this.txtHorasTrabalhadas1.Location = new System.Drawing.Point(295, 137);
            this.txtHorasTrabalhadas1.Name = "txtHorasTrabalhadas1";
            this.txtHorasTrabalhadas1.Size = new System.Drawing.Size(224, 20);
            this.txtHorasTrabalhadas1.TabIndex = 195;
            // 
            // txtHorasExtras1
            // 
            this.txtHorasExtras1.Location = new System.Drawing.Point(295, 164);
            this.txtHorasExtras1.Name = "txtHorasExtras1";
            this.txtHorasExtras1.Size = new System.Drawing.Size(224, 20);
            this.txtHorasExtras1.TabIndex = 196;
            // 
            // txtHorasNaoTrabalhadas1
            // 
            this.txtHorasNaoTrabalhadas1.Location = new System.Drawing.Point(295, 191);
            this.txtHorasNaoTrabalhadas1.Name = "txtHorasNaoTrabalhadas1";
            this.txtHorasNaoTrabalhadas1.Size = new System.Drawing.Size(224, 20);
            this.txtHorasNaoTrabalhadas1.TabIndex = 197;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtHorasSemanais1;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem9.CustomizationFormText = "Horas Semanais:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 677);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(803, 27);
            this.layoutControlItem9.Text = "Horas Semanais:";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtHorasTrabalhadas1;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem10.CustomizationFormText = "Horas Trabalhadas:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 704);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(803, 27);
            this.layoutControlItem10.Text = "Horas Trabalhadas:";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtHorasExtras1;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem11.CustomizationFormText = "Horas Extras:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 731);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(803, 27);
            this.layoutControlItem11.Text = "Horas Extras:";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtHorasNaoTrabalhadas1;
            this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem12.CustomizationFormText = "Horas não Trabalhadas:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 758);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(803, 27);
            this.layoutControlItem12.Text = "Horas não Trabalhadas:";
            // 
            // ID_MES_PROCESSAMENTO
            // 
            this.ID_MES_PROCESSAMENTO.Caption = "ID_MES_PROCESSAMENTO";
            this.ID_MES_PROCESSAMENTO.FieldName = "ID_MES_PROCESSAMENTO";
            this.ID_MES_PROCESSAMENTO.MinWidth = 25;
            this.ID_MES_PROCESSAMENTO.Name = "ID_MES_PROCESSAMENTO";
            this.ID_MES_PROCESSAMENTO.OptionsColumn.AllowEdit = false;
            this.ID_MES_PROCESSAMENTO.Width = 94;
            // 
            // DESCRICAO
            // 
            this.DESCRICAO.Caption = "DESCRICAO";
            this.DESCRICAO.FieldName = "DESCRICAO";
            this.DESCRICAO.MinWidth = 25;
            this.DESCRICAO.Name = "DESCRICAO";
            this.DESCRICAO.OptionsColumn.AllowEdit = false;
            this.DESCRICAO.Visible = true;
            this.DESCRICAO.VisibleIndex = 0;
            this.DESCRICAO.Width = 1200;
            // 
            // ESTADO
            // 
            this.ESTADO.Caption = "ESTADO";
            this.ESTADO.FieldName = "ESTADO";
            this.ESTADO.MinWidth = 25;
            this.ESTADO.Name = "ESTADO";
            this.ESTADO.OptionsColumn.AllowEdit = false;
            this.ESTADO.Visible = true;
            this.ESTADO.VisibleIndex = 1;
            this.ESTADO.Width = 157;
            // 
            // frmProcessamentoIndividual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 894);
            this.Controls.Add(this.groupControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmProcessamentoIndividual";
            this.Text = "Processamento Manual";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmProcessamentoIndividual_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubsidio)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseIRT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseSS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxmes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvfuncionario)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPagamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasSemanais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasTrabalhadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasExtras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasNaoTrabalhadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIRTDescontos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSegSocialDescontos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaltas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescontoSubssidio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasSemanais6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalarioBaseTotais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasEX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbonoTotais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescParticulares.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIliquidos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiquido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_creditos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiasUteis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValoresExtras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSegSocialEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDescontos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasSemanais1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasTrabalhadas1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasExtras1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHorasNaoTrabalhadas1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.SimpleButton btnVerSalarios;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btnProcessar;
        private DevExpress.XtraGrid.Columns.GridColumn ID_MES_PROCESSAMENTO;
        private DevExpress.XtraGrid.Columns.GridColumn DESCRICAO;
        private DevExpress.XtraGrid.Columns.GridColumn ESTADO;
        private DevExpress.XtraEditors.TextEdit txtTotalPagamento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtHorasSemanais;
        private DevExpress.XtraEditors.TextEdit txtHorasTrabalhadas;
        private DevExpress.XtraEditors.TextEdit txtHorasExtras;
        private DevExpress.XtraEditors.TextEdit txtHorasNaoTrabalhadas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.TextEdit txtHorasSemanais1;
        private DevExpress.XtraEditors.TextEdit txtHorasTrabalhadas1;
        private DevExpress.XtraEditors.TextEdit txtHorasExtras1;
        private DevExpress.XtraEditors.TextEdit txtHorasNaoTrabalhadas1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit txtIRTDescontos;
        private DevExpress.XtraEditors.TextEdit txtSegSocialDescontos;
        private DevExpress.XtraEditors.TextEdit txtFaltas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.TextEdit txtDescontoSubssidio;
        private DevExpress.XtraEditors.TextEdit txtHorasSemanais6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem txtTotalDescontos;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtSalarioBaseTotais;
        private DevExpress.XtraEditors.TextEdit txtValorHora;
        private DevExpress.XtraEditors.TextEdit txtHorasEX;
        private DevExpress.XtraEditors.TextEdit txtAbonoTotais;
        private DevExpress.XtraEditors.TextEdit txtDescParticulares;
        private DevExpress.XtraEditors.TextEdit txtIliquidos;
        private DevExpress.XtraEditors.TextEdit txtTotalDesconto;
        private DevExpress.XtraEditors.TextEdit txtLiquido;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.TextEdit txt_creditos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvfuncionario;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.LookUpEdit cbxmes;
        private DevExpress.XtraEditors.SpinEdit numano;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.TextEdit txtBaseIRT;
        private DevExpress.XtraEditors.TextEdit txtBaseSS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSubsidio;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label txtNome;
        private System.Windows.Forms.Label lblsalriobase;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.SimpleButton btnPrecessarRecibo;
        private DevExpress.XtraEditors.SimpleButton btnanular;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Departamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_CARGO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cargo;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Abonos;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Desconto;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn liquido;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private DevExpress.XtraEditors.TextEdit txtDiasUteis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtValoresExtras;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.TextEdit txtSegSocialEmpresa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
    }
}
