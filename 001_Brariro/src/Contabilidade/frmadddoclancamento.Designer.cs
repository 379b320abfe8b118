namespace Brariro.Contabilidade
{
    partial class frmadddoclancamento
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmadddoclancamento));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.txtDiario = new DevExpress.XtraEditors.TextEdit();
            this.cbxDiario = new DevExpress.XtraEditors.LookUpEdit();
            this.dgv_conta = new System.Windows.Forms.DataGridView();
            this.eliminar = new System.Windows.Forms.DataGridViewImageColumn();
            this.Conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtCODIGO = new DevExpress.XtraEditors.TextEdit();
            this.txtDOCUMENTO = new DevExpress.XtraEditors.TextEdit();
            this.txtCODIGO_DOCUMENT = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCODIGO = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDOCUMENTO = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnconta = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCODIGO_DOCUMENT = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btngravar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDiario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_conta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCODIGO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDOCUMENTO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCODIGO_DOCUMENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCODIGO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDOCUMENTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnconta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCODIGO_DOCUMENT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 40F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.dataLayoutControl1);
            this.groupControl2.Controls.Add(this.btngravar);
            this.groupControl2.Controls.Add(this.btnFechar);
            this.groupControl2.Location = new System.Drawing.Point(225, 201);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1024, 597);
            this.groupControl2.TabIndex = 47;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.txtDiario);
            this.dataLayoutControl1.Controls.Add(this.cbxDiario);
            this.dataLayoutControl1.Controls.Add(this.dgv_conta);
            this.dataLayoutControl1.Controls.Add(this.txtCODIGO);
            this.dataLayoutControl1.Controls.Add(this.txtDOCUMENTO);
            this.dataLayoutControl1.Controls.Add(this.txtCODIGO_DOCUMENT);
            this.dataLayoutControl1.Controls.Add(this.simpleButton1);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(2, 71);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1020, 524);
            this.dataLayoutControl1.TabIndex = 30;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // txtDiario
            // 
            this.txtDiario.Enabled = false;
            this.txtDiario.Location = new System.Drawing.Point(105, 84);
            this.txtDiario.Name = "txtDiario";
            this.txtDiario.Size = new System.Drawing.Size(403, 20);
            this.txtDiario.StyleController = this.dataLayoutControl1;
            this.txtDiario.TabIndex = 48;
            // 
            // cbxDiario
            // 
            this.cbxDiario.Location = new System.Drawing.Point(512, 84);
            this.cbxDiario.Name = "cbxDiario";
            this.cbxDiario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxDiario.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NDIARIO", "Nº Diário"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DIARIO", "Diário")});
            this.cbxDiario.Properties.NullText = "Selecionar";
            this.cbxDiario.Size = new System.Drawing.Size(496, 20);
            this.cbxDiario.StyleController = this.dataLayoutControl1;
            this.cbxDiario.TabIndex = 47;
            this.cbxDiario.EditValueChanged += new System.EventHandler(this.cbxDiario_EditValueChanged);
            // 
            // dgv_conta
            // 
            this.dgv_conta.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Teal;
            this.dgv_conta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_conta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_conta.BackgroundColor = System.Drawing.Color.White;
            this.dgv_conta.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_conta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv_conta.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_conta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_conta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_conta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.eliminar,
            this.Conta,
            this.Nome,
            this.DC});
            this.dgv_conta.EnableHeadersVisualStyles = false;
            this.dgv_conta.Location = new System.Drawing.Point(12, 134);
            this.dgv_conta.Name = "dgv_conta";
            this.dgv_conta.RowHeadersVisible = false;
            this.dgv_conta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_conta.Size = new System.Drawing.Size(996, 378);
            this.dgv_conta.TabIndex = 7;
            this.dgv_conta.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_conta_CellContentClick);
            // 
            // eliminar
            // 
            this.eliminar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.eliminar.DataPropertyName = "eliminar";
            this.eliminar.FillWeight = 15.22843F;
            this.eliminar.HeaderText = "ELIMINAR";
            this.eliminar.Image = ((System.Drawing.Image)(resources.GetObject("eliminar.Image")));
            this.eliminar.MinimumWidth = 10;
            this.eliminar.Name = "eliminar";
            this.eliminar.ToolTipText = "Clique aqui para excluir esta linha";
            this.eliminar.Width = 80;
            // 
            // Conta
            // 
            this.Conta.DataPropertyName = "Conta";
            this.Conta.HeaderText = "Conta";
            this.Conta.Name = "Conta";
            // 
            // Nome
            // 
            this.Nome.DataPropertyName = "Nome";
            this.Nome.HeaderText = "NomeConta";
            this.Nome.Name = "Nome";
            // 
            // DC
            // 
            this.DC.DataPropertyName = "DC";
            this.DC.HeaderText = "DC";
            this.DC.Name = "DC";
            // 
            // txtCODIGO
            // 
            this.txtCODIGO.Enabled = false;
            this.txtCODIGO.Location = new System.Drawing.Point(105, 12);
            this.txtCODIGO.Name = "txtCODIGO";
            this.txtCODIGO.Size = new System.Drawing.Size(903, 20);
            this.txtCODIGO.StyleController = this.dataLayoutControl1;
            this.txtCODIGO.TabIndex = 4;
            // 
            // txtDOCUMENTO
            // 
            this.txtDOCUMENTO.Location = new System.Drawing.Point(105, 60);
            this.txtDOCUMENTO.Name = "txtDOCUMENTO";
            this.txtDOCUMENTO.Size = new System.Drawing.Size(903, 20);
            this.txtDOCUMENTO.StyleController = this.dataLayoutControl1;
            this.txtDOCUMENTO.TabIndex = 5;
            // 
            // txtCODIGO_DOCUMENT
            // 
            this.txtCODIGO_DOCUMENT.Location = new System.Drawing.Point(105, 36);
            this.txtCODIGO_DOCUMENT.Name = "txtCODIGO_DOCUMENT";
            this.txtCODIGO_DOCUMENT.Size = new System.Drawing.Size(903, 20);
            this.txtCODIGO_DOCUMENT.StyleController = this.dataLayoutControl1;
            this.txtCODIGO_DOCUMENT.TabIndex = 6;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(12, 108);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(267, 22);
            this.simpleButton1.StyleController = this.dataLayoutControl1;
            this.simpleButton1.TabIndex = 8;
            this.simpleButton1.Text = "Adicionar Plano de Conta";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1020, 524);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCODIGO,
            this.ItemForDOCUMENTO,
            this.btnconta,
            this.ItemForCODIGO_DOCUMENT,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1000, 122);
            // 
            // ItemForCODIGO
            // 
            this.ItemForCODIGO.Control = this.txtCODIGO;
            this.ItemForCODIGO.Location = new System.Drawing.Point(0, 0);
            this.ItemForCODIGO.Name = "ItemForCODIGO";
            this.ItemForCODIGO.Size = new System.Drawing.Size(1000, 24);
            this.ItemForCODIGO.Text = "CODIGO";
            this.ItemForCODIGO.TextSize = new System.Drawing.Size(89, 13);
            // 
            // ItemForDOCUMENTO
            // 
            this.ItemForDOCUMENTO.Control = this.txtDOCUMENTO;
            this.ItemForDOCUMENTO.Location = new System.Drawing.Point(0, 48);
            this.ItemForDOCUMENTO.Name = "ItemForDOCUMENTO";
            this.ItemForDOCUMENTO.Size = new System.Drawing.Size(1000, 24);
            this.ItemForDOCUMENTO.Text = "DOCUMENTO";
            this.ItemForDOCUMENTO.TextSize = new System.Drawing.Size(89, 13);
            // 
            // btnconta
            // 
            this.btnconta.Control = this.simpleButton1;
            this.btnconta.Location = new System.Drawing.Point(0, 96);
            this.btnconta.Name = "btnconta";
            this.btnconta.Size = new System.Drawing.Size(271, 26);
            this.btnconta.Text = "Add Conta";
            this.btnconta.TextSize = new System.Drawing.Size(0, 0);
            this.btnconta.TextVisible = false;
            // 
            // ItemForCODIGO_DOCUMENT
            // 
            this.ItemForCODIGO_DOCUMENT.Control = this.txtCODIGO_DOCUMENT;
            this.ItemForCODIGO_DOCUMENT.CustomizationFormText = "COD DOCUMENTO";
            this.ItemForCODIGO_DOCUMENT.Enabled = false;
            this.ItemForCODIGO_DOCUMENT.Location = new System.Drawing.Point(0, 24);
            this.ItemForCODIGO_DOCUMENT.Name = "ItemForCODIGO_DOCUMENT";
            this.ItemForCODIGO_DOCUMENT.Size = new System.Drawing.Size(1000, 24);
            this.ItemForCODIGO_DOCUMENT.Text = "COD DOCUMENTO";
            this.ItemForCODIGO_DOCUMENT.TextSize = new System.Drawing.Size(89, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(271, 96);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(729, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDiario;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(500, 24);
            this.layoutControlItem2.Text = "DIÁRIO";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cbxDiario;
            this.layoutControlItem3.Location = new System.Drawing.Point(500, 72);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(500, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dgv_conta;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1000, 382);
            this.layoutControlItem1.Text = "Conta GL";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btngravar
            // 
            this.btngravar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btngravar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btngravar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btngravar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btngravar.Appearance.Options.UseBackColor = true;
            this.btngravar.Appearance.Options.UseBorderColor = true;
            this.btngravar.Appearance.Options.UseFont = true;
            this.btngravar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btngravar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btngravar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btngravar.AppearanceDisabled.Options.UseBackColor = true;
            this.btngravar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btngravar.AutoWidthInLayoutControl = true;
            this.btngravar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btngravar.ImageOptions.Image")));
            this.btngravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btngravar.Location = new System.Drawing.Point(10, 5);
            this.btngravar.Name = "btngravar";
            this.btngravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btngravar.Size = new System.Drawing.Size(82, 62);
            this.btngravar.TabIndex = 29;
            this.btngravar.Text = "Concluir";
            this.btngravar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btngravar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btngravar.Click += new System.EventHandler(this.btngravar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnFechar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnFechar.Appearance.Options.UseBackColor = true;
            this.btnFechar.Appearance.Options.UseBorderColor = true;
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnFechar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnFechar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnFechar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnFechar.AutoWidthInLayoutControl = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFechar.Location = new System.Drawing.Point(98, 5);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new System.Drawing.Size(82, 62);
            this.btnFechar.TabIndex = 24;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(297, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(878, 34);
            this.label1.TabIndex = 46;
            this.label1.Text = "LANÇAMENTO";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmadddoclancamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1475, 937);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmadddoclancamento";
            this.Text = "Documento de Lançamento";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmadddoclancamento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDiario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDiario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_conta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCODIGO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDOCUMENTO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCODIGO_DOCUMENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCODIGO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDOCUMENTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnconta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCODIGO_DOCUMENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private System.Windows.Forms.DataGridView dgv_conta;
        private System.Windows.Forms.DataGridViewImageColumn eliminar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Conta;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn DC;
        private DevExpress.XtraEditors.TextEdit txtCODIGO;
        private DevExpress.XtraEditors.TextEdit txtDOCUMENTO;
        private DevExpress.XtraEditors.TextEdit txtCODIGO_DOCUMENT;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCODIGO;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDOCUMENTO;
        private DevExpress.XtraLayout.LayoutControlItem btnconta;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCODIGO_DOCUMENT;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btngravar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtDiario;
        private DevExpress.XtraEditors.LookUpEdit cbxDiario;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
