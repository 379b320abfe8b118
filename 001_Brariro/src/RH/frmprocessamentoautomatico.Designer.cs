namespace Brariro.RH
{
    partial class frmprocessamentoautomatico
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmprocessamentoautomatico));
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtobservacao = new System.Windows.Forms.TextBox();
            this.dgvfuncionario = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Departamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalarioBase = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Abonos = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Desconto = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.liquido = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnProcessar = new DevExpress.XtraEditors.SimpleButton();
            this.radioanular = new System.Windows.Forms.RadioButton();
            this.btnprocessamento = new DevExpress.XtraEditors.SimpleButton();
            this.numano = new DevExpress.XtraEditors.SpinEdit();
            this.cbxmes = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvfuncionario)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxmes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add(this.layoutControl1);
            this.groupControl.Controls.Add(this.btnProcessar);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl.Location = new System.Drawing.Point(0, 0);
            this.groupControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(1375, 701);
            this.groupControl.TabIndex = 14;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtobservacao);
            this.layoutControl1.Controls.Add(this.dgvfuncionario);
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 81);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1371, 618);
            this.layoutControl1.TabIndex = 24;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtobservacao
            // 
            this.txtobservacao.Location = new System.Drawing.Point(88, 546);
            this.txtobservacao.Multiline = true;
            this.txtobservacao.Name = "txtobservacao";
            this.txtobservacao.Size = new System.Drawing.Size(1271, 60);
            this.txtobservacao.TabIndex = 6;
            // 
            // dgvfuncionario
            // 
            this.dgvfuncionario.AllowUserToAddRows = false;
            this.dgvfuncionario.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvfuncionario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvfuncionario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.Nome,
            this.Departamento,
            this.Cargo,
            this.SalarioBase,
            this.Abonos,
            this.Desconto,
            this.liquido,
            this.ID});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 7.8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvfuncionario.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvfuncionario.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvfuncionario.Location = new System.Drawing.Point(12, 104);
            this.dgvfuncionario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvfuncionario.Name = "dgvfuncionario";
            this.dgvfuncionario.RowHeadersVisible = false;
            this.dgvfuncionario.RowHeadersWidth = 51;
            this.dgvfuncionario.Size = new System.Drawing.Size(1347, 438);
            this.dgvfuncionario.TabIndex = 5;
            this.dgvfuncionario.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvfuncionario_CellClick);
            this.dgvfuncionario.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvfuncionario_CellContentClick);
            // 
            // chk
            // 
            this.chk.DataPropertyName = "chk";
            this.chk.FillWeight = 24.05958F;
            this.chk.HeaderText = "P";
            this.chk.MinimumWidth = 6;
            this.chk.Name = "chk";
            this.chk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.chk.TrueValue = "1";
            // 
            // Nome
            // 
            this.Nome.DataPropertyName = "Nome";
            this.Nome.HeaderText = "Nome do Funcionario";
            this.Nome.MinimumWidth = 6;
            this.Nome.Name = "Nome";
            // 
            // Departamento
            // 
            this.Departamento.DataPropertyName = "Departamento";
            this.Departamento.HeaderText = "Departamento";
            this.Departamento.MinimumWidth = 6;
            this.Departamento.Name = "Departamento";
            // 
            // Cargo
            // 
            this.Cargo.DataPropertyName = "Cargo";
            this.Cargo.HeaderText = "Cargo";
            this.Cargo.MinimumWidth = 6;
            this.Cargo.Name = "Cargo";
            // 
            // SalarioBase
            // 
            // 
            // 
            // 
            this.SalarioBase.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.SalarioBase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SalarioBase.DataPropertyName = "SalarioBase";
            this.SalarioBase.HeaderText = "Salario Base";
            this.SalarioBase.Increment = 1D;
            this.SalarioBase.MinimumWidth = 6;
            this.SalarioBase.Name = "SalarioBase";
            // 
            // Abonos
            // 
            // 
            // 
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
            // 
            // 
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
            // 
            // 
            // 
            this.liquido.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.liquido.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.liquido.DataPropertyName = "liquido";
            this.liquido.HeaderText = "Liquido";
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
            // panel1
            // 
            this.panel1.Controls.Add(this.btnprocessamento);
            this.panel1.Controls.Add(this.cbxmes);
            this.panel1.Controls.Add(this.radioanular);
            this.panel1.Controls.Add(this.numano);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1347, 88);
            this.panel1.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1371, 618);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panel1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1351, 92);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dgvfuncionario;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1351, 442);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtobservacao;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 534);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1351, 64);
            this.layoutControlItem3.Text = "Observação:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 16);
            // 
            // btnProcessar
            // 
            this.btnProcessar.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProcessar.Appearance.Options.UseFont = true;
            this.btnProcessar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessar.ImageOptions.Image")));
            this.btnProcessar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnProcessar.Location = new System.Drawing.Point(17, 10);
            this.btnProcessar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnProcessar.Name = "btnProcessar";
            this.btnProcessar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnProcessar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnProcessar.Size = new System.Drawing.Size(101, 63);
            this.btnProcessar.TabIndex = 23;
            this.btnProcessar.Text = "Processar";
            this.btnProcessar.Click += new System.EventHandler(this.btnProcessar_Click);
            // 
            // radioanular
            // 
            this.radioanular.AutoSize = true;
            this.radioanular.Checked = true;
            this.radioanular.Location = new System.Drawing.Point(14, 48);
            this.radioanular.Name = "radioanular";
            this.radioanular.Size = new System.Drawing.Size(67, 21);
            this.radioanular.TabIndex = 72;
            this.radioanular.TabStop = true;
            this.radioanular.Text = "Anular";
            this.radioanular.UseVisualStyleBackColor = true;
            this.radioanular.CheckedChanged += new System.EventHandler(this.radioanular_CheckedChanged);
            // 
            // btnprocessamento
            // 
            this.btnprocessamento.Location = new System.Drawing.Point(242, 14);
            this.btnprocessamento.Name = "btnprocessamento";
            this.btnprocessamento.Size = new System.Drawing.Size(287, 29);
            this.btnprocessamento.TabIndex = 83;
            this.btnprocessamento.Text = "Atualizar a Lista de Processamento de Salario";
            this.btnprocessamento.Click += new System.EventHandler(this.btnprocessamento_Click);
            // 
            // numano
            // 
            this.numano.EditValue = new decimal(new int[] {
            2022,
            0,
            0,
            0});
            this.numano.Location = new System.Drawing.Point(14, 17);
            this.numano.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.numano.Size = new System.Drawing.Size(65, 24);
            this.numano.TabIndex = 70;
            // 
            // cbxmes
            // 
            this.cbxmes.Location = new System.Drawing.Point(87, 18);
            this.cbxmes.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.cbxmes.Name = "cbxmes";
            this.cbxmes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxmes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID_MES", "ID_MES", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "ARMAZEM")});
            this.cbxmes.Properties.NullText = "";
            this.cbxmes.Size = new System.Drawing.Size(147, 23);
            this.cbxmes.StyleController = this.layoutControl1;
            this.cbxmes.TabIndex = 74;
            this.cbxmes.EditValueChanged += new System.EventHandler(this.cbxmes_EditValueChanged);
            // 
            // frmprocessamentoautomatico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1375, 701);
            this.Controls.Add(this.groupControl);
            this.Name = "frmprocessamentoautomatico";
            this.Text = "Anular Processamento";
            this.Load += new System.EventHandler(this.frmprocessamentoautomatico_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvfuncionario)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxmes.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        public string nomeFolha;
        public string Estado;
        public int mes;
        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl;
        private BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        private DevExpress.XtraEditors.SimpleButton btnProcessar;
        private BLL.RH.BLL_Processamento_Salario bLL_Processamento_Salario = new BLL.RH.BLL_Processamento_Salario();
        private MODEL.RH.DTO_Processamento_Salario dTO_Processamento = new MODEL.RH.DTO_Processamento_Salario();
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvfuncionario;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn Departamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cargo;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn SalarioBase;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Abonos;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Desconto;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn liquido;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.TextBox txtobservacao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private BLL.Configuracoes.BLL_Suporte bLL_Suporte = new BLL.Configuracoes.BLL_Suporte();
        private BLL.RH.BLL_Debito bLL_Debito = new BLL.RH.BLL_Debito();
        private System.Windows.Forms.RadioButton radioanular;
        private DevExpress.XtraEditors.SimpleButton btnprocessamento;
        public static bool control;
        private DevExpress.XtraEditors.LookUpEdit cbxmes;
        private DevExpress.XtraEditors.SpinEdit numano;
        private decimal totalPagamento;
        private decimal SalarioBaseT;
        private decimal Abono;
        private decimal INSS;
        private decimal MC;
        private decimal IRT;
        private decimal pacelaFixa;
        private decimal exesso;
        private decimal taxa;
    }
}
