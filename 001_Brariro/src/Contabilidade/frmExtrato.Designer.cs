namespace Brariro.Contabilidade
{
    partial class frmExtrato
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExtrato));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btntodoscentro = new DevExpress.XtraEditors.SimpleButton();
            this.btncentro = new DevExpress.XtraEditors.SimpleButton();
            this.cbxcentro = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IDCENTRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONTACENTRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTROCUSTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btntodosfluxo = new DevExpress.XtraEditors.SimpleButton();
            this.btncfluxo = new DevExpress.XtraEditors.SimpleButton();
            this.cbxfluxo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IDFLUXO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONTAFLUXO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FLUXOCAIXA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnDiario = new DevExpress.XtraEditors.SimpleButton();
            this.cbxDiario = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnConta = new DevExpress.XtraEditors.SimpleButton();
            this.cbxconta = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RadioSaldo = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dat = new DevExpress.XtraEditors.SpinEdit();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnlancamento = new DevExpress.XtraEditors.SimpleButton();
            this.CbxMes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DATA_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Empresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Telefone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NIF_Empresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Referencia = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxcentro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxfluxo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDiario.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxconta.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadioSaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.treeList1);
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1447, 783);
            this.layoutControl1.TabIndex = 194;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // treeList1
            // 
            this.treeList1.Location = new System.Drawing.Point(12, 193);
            this.treeList1.Name = "treeList1";
            this.treeList1.Size = new System.Drawing.Size(1423, 578);
            this.treeList1.TabIndex = 205;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupBox5);
            this.groupControl1.Controls.Add(this.groupBox4);
            this.groupControl1.Controls.Add(this.groupBox3);
            this.groupControl1.Controls.Add(this.groupBox1);
            this.groupControl1.Controls.Add(this.groupBox2);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1423, 177);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Filtro do Extrado";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btntodoscentro);
            this.groupBox5.Controls.Add(this.btncentro);
            this.groupBox5.Controls.Add(this.cbxcentro);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox5.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox5.Location = new System.Drawing.Point(1149, 22);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(269, 153);
            this.groupBox5.TabIndex = 32;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Centro de Custo";
            // 
            // btntodoscentro
            // 
            this.btntodoscentro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntodoscentro.ImageOptions.Image")));
            this.btntodoscentro.Location = new System.Drawing.Point(19, 77);
            this.btntodoscentro.Name = "btntodoscentro";
            this.btntodoscentro.Size = new System.Drawing.Size(165, 22);
            this.btntodoscentro.TabIndex = 200;
            this.btntodoscentro.Text = "Ver Centro de Custo";
            this.btntodoscentro.Click += new System.EventHandler(this.btntodoscentro_Click);
            // 
            // btncentro
            // 
            this.btncentro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btncentro.ImageOptions.Image")));
            this.btncentro.Location = new System.Drawing.Point(19, 49);
            this.btncentro.Name = "btncentro";
            this.btncentro.Size = new System.Drawing.Size(103, 22);
            this.btncentro.TabIndex = 198;
            this.btncentro.Text = "Limpa Filtro";
            this.btncentro.Click += new System.EventHandler(this.btncentro_Click);
            // 
            // cbxcentro
            // 
            this.cbxcentro.EditValue = "[1]";
            this.cbxcentro.Location = new System.Drawing.Point(19, 24);
            this.cbxcentro.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbxcentro.Name = "cbxcentro";
            this.cbxcentro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxcentro.Properties.NullText = "--Selecionar--";
            this.cbxcentro.Properties.PopupView = this.gridView4;
            this.cbxcentro.Size = new System.Drawing.Size(239, 20);
            this.cbxcentro.TabIndex = 197;
            this.cbxcentro.EditValueChanged += new System.EventHandler(this.cbxcentro_EditValueChanged);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IDCENTRO,
            this.CONTACENTRO,
            this.CENTROCUSTO});
            this.gridView4.DetailHeight = 284;
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // IDCENTRO
            // 
            this.IDCENTRO.Caption = "gridColumn1";
            this.IDCENTRO.FieldName = "IDCENTRO";
            this.IDCENTRO.Name = "IDCENTRO";
            // 
            // CONTACENTRO
            // 
            this.CONTACENTRO.Caption = "Conta";
            this.CONTACENTRO.FieldName = "CONTACENTRO";
            this.CONTACENTRO.Name = "CONTACENTRO";
            this.CONTACENTRO.Visible = true;
            this.CONTACENTRO.VisibleIndex = 0;
            // 
            // CENTROCUSTO
            // 
            this.CENTROCUSTO.Caption = "Centro";
            this.CENTROCUSTO.FieldName = "CENTROCUSTO";
            this.CENTROCUSTO.Name = "CENTROCUSTO";
            this.CENTROCUSTO.Visible = true;
            this.CENTROCUSTO.VisibleIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btntodosfluxo);
            this.groupBox4.Controls.Add(this.btncfluxo);
            this.groupBox4.Controls.Add(this.cbxfluxo);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox4.Location = new System.Drawing.Point(880, 22);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(269, 153);
            this.groupBox4.TabIndex = 31;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Fluxo de Caixa";
            // 
            // btntodosfluxo
            // 
            this.btntodosfluxo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntodosfluxo.ImageOptions.Image")));
            this.btntodosfluxo.Location = new System.Drawing.Point(19, 77);
            this.btntodosfluxo.Name = "btntodosfluxo";
            this.btntodosfluxo.Size = new System.Drawing.Size(165, 22);
            this.btntodosfluxo.TabIndex = 199;
            this.btntodosfluxo.Text = "Ver Fluxo de Caixa";
            this.btntodosfluxo.Click += new System.EventHandler(this.btntodosfluxo_Click);
            // 
            // btncfluxo
            // 
            this.btncfluxo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btncfluxo.ImageOptions.Image")));
            this.btncfluxo.Location = new System.Drawing.Point(19, 49);
            this.btncfluxo.Name = "btncfluxo";
            this.btncfluxo.Size = new System.Drawing.Size(103, 22);
            this.btncfluxo.TabIndex = 198;
            this.btncfluxo.Text = "Limpa Filtro";
            this.btncfluxo.Click += new System.EventHandler(this.btncfluxo_Click);
            // 
            // cbxfluxo
            // 
            this.cbxfluxo.EditValue = "[1]";
            this.cbxfluxo.Location = new System.Drawing.Point(19, 24);
            this.cbxfluxo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbxfluxo.Name = "cbxfluxo";
            this.cbxfluxo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxfluxo.Properties.NullText = "--Selecionar--";
            this.cbxfluxo.Properties.PopupView = this.gridView3;
            this.cbxfluxo.Size = new System.Drawing.Size(239, 20);
            this.cbxfluxo.TabIndex = 197;
            this.cbxfluxo.EditValueChanged += new System.EventHandler(this.cbxfluxo_EditValueChanged);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IDFLUXO,
            this.CONTAFLUXO,
            this.FLUXOCAIXA});
            this.gridView3.DetailHeight = 284;
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // IDFLUXO
            // 
            this.IDFLUXO.Caption = "IDFLUXO";
            this.IDFLUXO.FieldName = "IDFLUXO";
            this.IDFLUXO.Name = "IDFLUXO";
            // 
            // CONTAFLUXO
            // 
            this.CONTAFLUXO.Caption = "Conta";
            this.CONTAFLUXO.FieldName = "CONTAFLUXO";
            this.CONTAFLUXO.Name = "CONTAFLUXO";
            this.CONTAFLUXO.Visible = true;
            this.CONTAFLUXO.VisibleIndex = 0;
            // 
            // FLUXOCAIXA
            // 
            this.FLUXOCAIXA.Caption = "Fluxo";
            this.FLUXOCAIXA.FieldName = "FLUXOCAIXA";
            this.FLUXOCAIXA.Name = "FLUXOCAIXA";
            this.FLUXOCAIXA.Visible = true;
            this.FLUXOCAIXA.VisibleIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnDiario);
            this.groupBox3.Controls.Add(this.cbxDiario);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox3.Location = new System.Drawing.Point(609, 22);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(271, 153);
            this.groupBox3.TabIndex = 30;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Diário";
            // 
            // btnDiario
            // 
            this.btnDiario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDiario.ImageOptions.Image")));
            this.btnDiario.Location = new System.Drawing.Point(19, 49);
            this.btnDiario.Name = "btnDiario";
            this.btnDiario.Size = new System.Drawing.Size(103, 22);
            this.btnDiario.TabIndex = 198;
            this.btnDiario.Text = "Limpa Filtro";
            this.btnDiario.Click += new System.EventHandler(this.btnDiario_Click);
            // 
            // cbxDiario
            // 
            this.cbxDiario.EditValue = "";
            this.cbxDiario.Location = new System.Drawing.Point(19, 24);
            this.cbxDiario.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbxDiario.Name = "cbxDiario";
            this.cbxDiario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxDiario.Properties.NullText = "--Selecionar--";
            this.cbxDiario.Size = new System.Drawing.Size(239, 20);
            this.cbxDiario.TabIndex = 197;
            this.cbxDiario.EditValueChanged += new System.EventHandler(this.cbxDiario_EditValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnConta);
            this.groupBox1.Controls.Add(this.cbxconta);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox1.Location = new System.Drawing.Point(332, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(277, 153);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Plano Geral de Contabilidade";
            // 
            // btnConta
            // 
            this.btnConta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConta.ImageOptions.Image")));
            this.btnConta.Location = new System.Drawing.Point(19, 49);
            this.btnConta.Name = "btnConta";
            this.btnConta.Size = new System.Drawing.Size(103, 22);
            this.btnConta.TabIndex = 198;
            this.btnConta.Text = "Limpa Filtro";
            this.btnConta.Click += new System.EventHandler(this.btnConta_Click);
            // 
            // cbxconta
            // 
            this.cbxconta.EditValue = "";
            this.cbxconta.Location = new System.Drawing.Point(19, 24);
            this.cbxconta.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbxconta.Name = "cbxconta";
            this.cbxconta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxconta.Properties.NullText = "--Selecionar--";
            this.cbxconta.Size = new System.Drawing.Size(239, 20);
            this.cbxconta.TabIndex = 197;
            this.cbxconta.EditValueChanged += new System.EventHandler(this.cbxconta_EditValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.RadioSaldo);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.dat);
            this.groupBox2.Controls.Add(this.btnEliminar);
            this.groupBox2.Controls.Add(this.simpleButton1);
            this.groupBox2.Controls.Add(this.btnlancamento);
            this.groupBox2.Controls.Add(this.CbxMes);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox2.Location = new System.Drawing.Point(2, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 153);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Data";
            // 
            // RadioSaldo
            // 
            this.RadioSaldo.Location = new System.Drawing.Point(166, 45);
            this.RadioSaldo.Name = "RadioSaldo";
            this.RadioSaldo.Properties.Caption = "Visualizar Saldo Das Contas";
            this.RadioSaldo.Size = new System.Drawing.Size(150, 19);
            this.RadioSaldo.TabIndex = 206;
            this.RadioSaldo.CheckedChanged += new System.EventHandler(this.RadioSaldo_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.label1.Location = new System.Drawing.Point(85, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 17);
            this.label1.TabIndex = 205;
            this.label1.Text = "Mes";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.label8.Location = new System.Drawing.Point(8, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 17);
            this.label8.TabIndex = 203;
            this.label8.Text = "Data";
            // 
            // dat
            // 
            this.dat.EditValue = new decimal(new int[] {
            2022,
            0,
            0,
            0});
            this.dat.Location = new System.Drawing.Point(11, 42);
            this.dat.Name = "dat";
            this.dat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.dat.Properties.MinValue = new decimal(new int[] {
            2022,
            0,
            0,
            0});
            this.dat.Size = new System.Drawing.Size(71, 20);
            this.dat.TabIndex = 202;
            this.dat.EditValueChanged += new System.EventHandler(this.dat_EditValueChanged);
            // 
            // btnEliminar
            // 
            this.btnEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEliminar.ImageOptions.Image")));
            this.btnEliminar.Location = new System.Drawing.Point(11, 112);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(305, 34);
            this.btnEliminar.TabIndex = 201;
            this.btnEliminar.Text = "Eliminar Lançamento";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(166, 72);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(150, 34);
            this.simpleButton1.TabIndex = 200;
            this.simpleButton1.Text = "Visualizar Extrato";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnlancamento
            // 
            this.btnlancamento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnlancamento.ImageOptions.Image")));
            this.btnlancamento.Location = new System.Drawing.Point(11, 72);
            this.btnlancamento.Name = "btnlancamento";
            this.btnlancamento.Size = new System.Drawing.Size(150, 34);
            this.btnlancamento.TabIndex = 199;
            this.btnlancamento.Text = "Retificar Lançamento";
            this.btnlancamento.Click += new System.EventHandler(this.btnlancamento_Click);
            // 
            // CbxMes
            // 
            this.CbxMes.EditValue = "";
            this.CbxMes.Location = new System.Drawing.Point(88, 42);
            this.CbxMes.Name = "CbxMes";
            this.CbxMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxMes.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.CbxMes.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.CbxMes.Size = new System.Drawing.Size(71, 20);
            this.CbxMes.TabIndex = 204;
            this.CbxMes.SelectedIndexChanged += new System.EventHandler(this.CbxMes_SelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1447, 783);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1427, 181);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.treeList1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 181);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1427, 582);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // DATA_
            // 
            this.DATA_.Caption = "DATA_";
            this.DATA_.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DATA_.FieldName = "DATA_";
            this.DATA_.Name = "DATA_";
            this.DATA_.Visible = true;
            this.DATA_.VisibleIndex = 0;
            this.DATA_.Width = 119;
            // 
            // Empresa
            // 
            this.Empresa.Caption = "EMPRESA";
            this.Empresa.FieldName = "Empresa";
            this.Empresa.Name = "Empresa";
            this.Empresa.OptionsColumn.AllowEdit = false;
            this.Empresa.Visible = true;
            this.Empresa.VisibleIndex = 1;
            this.Empresa.Width = 352;
            // 
            // Telefone
            // 
            this.Telefone.Caption = "TELEFONE";
            this.Telefone.FieldName = "Telefone";
            this.Telefone.Name = "Telefone";
            this.Telefone.Visible = true;
            this.Telefone.VisibleIndex = 2;
            this.Telefone.Width = 117;
            // 
            // NIF_Empresa
            // 
            this.NIF_Empresa.Caption = "NIF EMPRESA";
            this.NIF_Empresa.FieldName = "NIF_Empresa";
            this.NIF_Empresa.Name = "NIF_Empresa";
            this.NIF_Empresa.OptionsColumn.AllowEdit = false;
            this.NIF_Empresa.Visible = true;
            this.NIF_Empresa.VisibleIndex = 3;
            this.NIF_Empresa.Width = 129;
            // 
            // Referencia
            // 
            this.Referencia.Caption = "REFERENCIA";
            this.Referencia.FieldName = "Referencia";
            this.Referencia.Name = "Referencia";
            // 
            // frmExtrato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1447, 783);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmExtrato";
            this.Text = "Extrato";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmExtrato_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxcentro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxfluxo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxDiario.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxconta.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadioSaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.Columns.GridColumn DATA_;
        private DevExpress.XtraGrid.Columns.GridColumn Empresa;
        private DevExpress.XtraGrid.Columns.GridColumn Telefone;
        private DevExpress.XtraGrid.Columns.GridColumn NIF_Empresa;
        private DevExpress.XtraGrid.Columns.GridColumn Referencia;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbxconta;
        private DevExpress.XtraEditors.SimpleButton btnConta;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.SimpleButton btncfluxo;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxfluxo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.SimpleButton btnDiario;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbxDiario;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.SimpleButton btncentro;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxcentro;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn IDCENTRO;
        private DevExpress.XtraGrid.Columns.GridColumn CONTACENTRO;
        private DevExpress.XtraGrid.Columns.GridColumn CENTROCUSTO;
        private DevExpress.XtraGrid.Columns.GridColumn IDFLUXO;
        private DevExpress.XtraGrid.Columns.GridColumn CONTAFLUXO;
        private DevExpress.XtraGrid.Columns.GridColumn FLUXOCAIXA;
        private DevExpress.XtraEditors.SimpleButton btnlancamento;
        private DevExpress.XtraEditors.SimpleButton btntodoscentro;
        private DevExpress.XtraEditors.SimpleButton btntodosfluxo;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SpinEdit dat;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit CbxMes;
        private DevExpress.XtraEditors.CheckEdit RadioSaldo;
    }
}
