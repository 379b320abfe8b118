namespace Brariro.Comercial
{
    partial class frmRecibo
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecibo));
            this.txtDebitoContaCorrente = new System.Windows.Forms.Label();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.listFormaPagamento = new System.Windows.Forms.ListView();
            this.FormaPagamento = new System.Windows.Forms.ColumnHeader();
            this.VAlor = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.cbxArmazemCentral = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEntregue = new DevExpress.XtraEditors.TextEdit();
            this.txtRetencao = new DevExpress.XtraEditors.TextEdit();
            this.txtValorReceber = new DevExpress.XtraEditors.TextEdit();
            this.txtCorrente = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCliente = new DevExpress.XtraEditors.TextEdit();
            this.txtDescricao = new DevExpress.XtraEditors.MemoEdit();
            this.txtValorContaCorrente = new DevExpress.XtraEditors.TextEdit();
            this.txtValorDebitar = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnGravar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxArmazemCentral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntregue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetencao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorReceber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorContaCorrente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDebitar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDebitoContaCorrente
            // 
            this.txtDebitoContaCorrente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDebitoContaCorrente.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDebitoContaCorrente.ForeColor = System.Drawing.Color.CadetBlue;
            this.txtDebitoContaCorrente.Location = new System.Drawing.Point(-2, 51);
            this.txtDebitoContaCorrente.Name = "txtDebitoContaCorrente";
            this.txtDebitoContaCorrente.Size = new System.Drawing.Size(1222, 34);
            this.txtDebitoContaCorrente.TabIndex = 2;
            this.txtDebitoContaCorrente.Text = "RECIBO";
            this.txtDebitoContaCorrente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl
            // 
            this.groupControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add(this.layoutControl2);
            this.groupControl.Controls.Add(this.btnGravar);
            this.groupControl.Controls.Add(this.simpleButton4);
            this.groupControl.Location = new System.Drawing.Point(225, 93);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(750, 508);
            this.groupControl.TabIndex = 3;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.listFormaPagamento);
            this.layoutControl2.Controls.Add(this.layoutControl4);
            this.layoutControl2.Controls.Add(this.txtCliente);
            this.layoutControl2.Controls.Add(this.txtDescricao);
            this.layoutControl2.Controls.Add(this.txtValorContaCorrente);
            this.layoutControl2.Controls.Add(this.txtValorDebitar);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 65);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup4;
            this.layoutControl2.Size = new System.Drawing.Size(746, 441);
            this.layoutControl2.TabIndex = 20;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // listFormaPagamento
            // 
            this.listFormaPagamento.BackColor = System.Drawing.Color.AliceBlue;
            this.listFormaPagamento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listFormaPagamento.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.FormaPagamento,
            this.VAlor,
            this.columnHeader1,
            this.columnHeader2});
            this.listFormaPagamento.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.listFormaPagamento.FullRowSelect = true;
            this.listFormaPagamento.HideSelection = false;
            this.listFormaPagamento.Location = new System.Drawing.Point(12, 84);
            this.listFormaPagamento.Margin = new System.Windows.Forms.Padding(4);
            this.listFormaPagamento.Name = "listFormaPagamento";
            this.listFormaPagamento.Size = new System.Drawing.Size(345, 345);
            this.listFormaPagamento.TabIndex = 185;
            this.listFormaPagamento.UseCompatibleStateImageBehavior = false;
            this.listFormaPagamento.View = System.Windows.Forms.View.Details;
            this.listFormaPagamento.SelectedIndexChanged += new System.EventHandler(this.listFormaPagamento_SelectedIndexChanged);
            this.listFormaPagamento.Click += new System.EventHandler(this.listFormaPagamento_Click);
            // 
            // FormaPagamento
            // 
            this.FormaPagamento.Text = "Forma de Pagamento";
            this.FormaPagamento.Width = 202;
            // 
            // VAlor
            // 
            this.VAlor.Text = "Valor";
            this.VAlor.Width = 142;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 0;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.cbxArmazemCentral);
            this.layoutControl4.Controls.Add(this.txtEntregue);
            this.layoutControl4.Controls.Add(this.txtRetencao);
            this.layoutControl4.Controls.Add(this.txtValorReceber);
            this.layoutControl4.Controls.Add(this.txtCorrente);
            this.layoutControl4.Location = new System.Drawing.Point(361, 265);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(373, 164);
            this.layoutControl4.TabIndex = 33;
            this.layoutControl4.Text = "layoutControl2";
            // 
            // cbxArmazemCentral
            // 
            this.cbxArmazemCentral.Location = new System.Drawing.Point(283, 132);
            this.cbxArmazemCentral.Name = "cbxArmazemCentral";
            this.cbxArmazemCentral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxArmazemCentral.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID_ARMAZEM", "ID_ARMAZEM", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "ARMAZEM")});
            this.cbxArmazemCentral.Properties.NullText = "";
            this.cbxArmazemCentral.Size = new System.Drawing.Size(78, 20);
            this.cbxArmazemCentral.StyleController = this.layoutControl4;
            this.cbxArmazemCentral.TabIndex = 27;
            // 
            // txtEntregue
            // 
            this.txtEntregue.Enabled = false;
            this.txtEntregue.Location = new System.Drawing.Point(283, 84);
            this.txtEntregue.Name = "txtEntregue";
            this.txtEntregue.Size = new System.Drawing.Size(78, 20);
            this.txtEntregue.StyleController = this.layoutControl4;
            this.txtEntregue.TabIndex = 28;
            // 
            // txtRetencao
            // 
            this.txtRetencao.Enabled = false;
            this.txtRetencao.Location = new System.Drawing.Point(283, 60);
            this.txtRetencao.Name = "txtRetencao";
            this.txtRetencao.Size = new System.Drawing.Size(78, 20);
            this.txtRetencao.StyleController = this.layoutControl4;
            this.txtRetencao.TabIndex = 29;
            // 
            // txtValorReceber
            // 
            this.txtValorReceber.Enabled = false;
            this.txtValorReceber.Location = new System.Drawing.Point(283, 36);
            this.txtValorReceber.Name = "txtValorReceber";
            this.txtValorReceber.Size = new System.Drawing.Size(78, 20);
            this.txtValorReceber.StyleController = this.layoutControl4;
            this.txtValorReceber.TabIndex = 30;
            // 
            // txtCorrente
            // 
            this.txtCorrente.Location = new System.Drawing.Point(283, 108);
            this.txtCorrente.Name = "txtCorrente";
            this.txtCorrente.Size = new System.Drawing.Size(78, 20);
            this.txtCorrente.StyleController = this.layoutControl4;
            this.txtCorrente.TabIndex = 31;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.emptySpaceItem3,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem10,
            this.layoutControlItem5});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(373, 164);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem6.Control = this.txtValorReceber;
            this.layoutControlItem6.Enabled = false;
            this.layoutControlItem6.Location = new System.Drawing.Point(159, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem6.Text = "Valor à Receber:";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.txtEntregue;
            this.layoutControlItem4.Enabled = false;
            this.layoutControlItem4.Location = new System.Drawing.Point(159, 72);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem4.Text = "Entregue:";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(159, 24);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.cbxArmazemCentral;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "Origem:";
            this.layoutControlItem3.Location = new System.Drawing.Point(159, 120);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem3.Text = "Moeda:";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(159, 96);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(353, 24);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtCorrente;
            this.layoutControlItem10.Enabled = false;
            this.layoutControlItem10.Location = new System.Drawing.Point(159, 96);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem10.Text = "Saida Conta Corrente:";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.txtRetencao;
            this.layoutControlItem5.Enabled = false;
            this.layoutControlItem5.Location = new System.Drawing.Point(159, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem5.Text = "Retenção:";
            // 
            // txtCliente
            // 
            this.txtCliente.Enabled = false;
            this.txtCliente.Location = new System.Drawing.Point(163, 12);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(194, 20);
            this.txtCliente.StyleController = this.layoutControl2;
            this.txtCliente.TabIndex = 186;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Enabled = false;
            this.txtDescricao.Location = new System.Drawing.Point(361, 12);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.txtDescricao.Properties.Appearance.Options.UseFont = true;
            this.txtDescricao.Size = new System.Drawing.Size(373, 249);
            this.txtDescricao.StyleController = this.layoutControl2;
            this.txtDescricao.TabIndex = 187;
            // 
            // txtValorContaCorrente
            // 
            this.txtValorContaCorrente.Enabled = false;
            this.txtValorContaCorrente.Location = new System.Drawing.Point(163, 36);
            this.txtValorContaCorrente.Name = "txtValorContaCorrente";
            this.txtValorContaCorrente.Size = new System.Drawing.Size(194, 20);
            this.txtValorContaCorrente.StyleController = this.layoutControl2;
            this.txtValorContaCorrente.TabIndex = 188;
            // 
            // txtValorDebitar
            // 
            this.txtValorDebitar.EditValue = "0,00";
            this.txtValorDebitar.Location = new System.Drawing.Point(163, 60);
            this.txtValorDebitar.Name = "txtValorDebitar";
            this.txtValorDebitar.Size = new System.Drawing.Size(194, 20);
            this.txtValorDebitar.StyleController = this.layoutControl2;
            this.txtValorDebitar.TabIndex = 189;
            this.txtValorDebitar.EditValueChanged += new System.EventHandler(this.txtValorDebitar_EditValueChanged);
            this.txtValorDebitar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorDebitar_KeyPress);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem9,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(746, 441);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.layoutControl4;
            this.layoutControlItem14.Location = new System.Drawing.Point(349, 253);
            this.layoutControlItem14.Name = "layoutControlItem11";
            this.layoutControlItem14.Size = new System.Drawing.Size(377, 168);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.listFormaPagamento;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(349, 349);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem1.Control = this.txtCliente;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(349, 24);
            this.layoutControlItem1.Text = "Cliente:";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDescricao;
            this.layoutControlItem2.Location = new System.Drawing.Point(349, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(377, 253);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem7.Control = this.txtValorContaCorrente;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(349, 24);
            this.layoutControlItem7.Text = "Valor Conta Corrente:";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem8.Control = this.txtValorDebitar;
            this.layoutControlItem8.Enabled = false;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(349, 24);
            this.layoutControlItem8.Text = " Debitar (Conta Corrente):";
            // 
            // btnGravar
            // 
            this.btnGravar.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGravar.Appearance.Options.UseFont = true;
            this.btnGravar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGravar.ImageOptions.Image")));
            this.btnGravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnGravar.Location = new System.Drawing.Point(7, 8);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnGravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnGravar.Size = new System.Drawing.Size(59, 51);
            this.btnGravar.TabIndex = 19;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.ImageOptions.Image")));
            this.simpleButton4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.simpleButton4.Location = new System.Drawing.Point(70, 8);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.simpleButton4.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton4.Size = new System.Drawing.Size(59, 51);
            this.simpleButton4.TabIndex = 19;
            this.simpleButton4.Text = "Fechar";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // frmRecibo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1219, 788);
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.txtDebitoContaCorrente);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmRecibo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recibo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_CadFornecedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxArmazemCentral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntregue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetencao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorReceber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorContaCorrente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDebitar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label txtDebitoContaCorrente;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton btnGravar;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private System.Windows.Forms.ListView listFormaPagamento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.ColumnHeader FormaPagamento;
        private System.Windows.Forms.ColumnHeader VAlor;
        private DevExpress.XtraEditors.TextEdit txtCliente;
        private DevExpress.XtraEditors.MemoEdit txtDescricao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LookUpEdit cbxArmazemCentral;
        private DevExpress.XtraEditors.TextEdit txtEntregue;
        private DevExpress.XtraEditors.TextEdit txtRetencao;
        private DevExpress.XtraEditors.TextEdit txtValorReceber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit txtValorContaCorrente;
        private DevExpress.XtraEditors.TextEdit txtValorDebitar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private DevExpress.XtraEditors.TextEdit txtCorrente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
    }
}
