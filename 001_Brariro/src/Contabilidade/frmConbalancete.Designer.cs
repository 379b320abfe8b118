namespace Brariro.Contabilidade
{
    partial class frmConbalancete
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConbalancete));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelForm = new System.Windows.Forms.Panel();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.panelTopPrint = new System.Windows.Forms.Panel();
            this.btnImprimirRelatorio = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.Riva = new System.Windows.Forms.RadioButton();
            this.RANALITICO = new System.Windows.Forms.RadioButton();
            this.RRAZAO = new System.Windows.Forms.RadioButton();
            this.RGRUPO = new System.Windows.Forms.RadioButton();
            this.RCLASSE = new System.Windows.Forms.RadioButton();
            this.ano2 = new System.Windows.Forms.NumericUpDown();
            this.mes1 = new System.Windows.Forms.NumericUpDown();
            this.mes2 = new System.Windows.Forms.NumericUpDown();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panelForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.panelTopPrint.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ano2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mes1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mes2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelForm);
            this.layoutControl1.Controls.Add(this.tabControl2);
            this.layoutControl1.Controls.Add(this.RGRUPO);
            this.layoutControl1.Controls.Add(this.RCLASSE);
            this.layoutControl1.Controls.Add(this.ano2);
            this.layoutControl1.Controls.Add(this.mes1);
            this.layoutControl1.Controls.Add(this.mes2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1170, 595);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelForm
            // 
            this.panelForm.Controls.Add(this.treeList1);
            this.panelForm.Controls.Add(this.panelTopPrint);
            this.panelForm.Location = new System.Drawing.Point(11, 68);
            this.panelForm.Name = "panelForm";
            this.panelForm.Size = new System.Drawing.Size(1148, 517);
            this.panelForm.TabIndex = 8;
            // 
            // panelTopPrint
            // 
            this.panelTopPrint.Controls.Add(this.btnImprimirRelatorio);
            this.panelTopPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopPrint.Location = new System.Drawing.Point(0, 0);
            this.panelTopPrint.Name = "panelTopPrint";
            this.panelTopPrint.Size = new System.Drawing.Size(1000, 45);
            this.panelTopPrint.TabIndex = 0;
            this.panelTopPrint.BackColor = System.Drawing.Color.White;
            // 
            // btnImprimirRelatorio
            // 
            this.btnImprimirRelatorio.Location = new System.Drawing.Point(10, 10);
            this.btnImprimirRelatorio.Name = "btnImprimirRelatorio";
            this.btnImprimirRelatorio.Size = new System.Drawing.Size(160, 25);
            this.btnImprimirRelatorio.TabIndex = 0;
            this.btnImprimirRelatorio.Text = "Imprimir Balancete";
            this.btnImprimirRelatorio.Click += new System.EventHandler(this.btnImprimirRelatorio_Click);
            // 
            // treeList1
            // 
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 45);
            this.treeList1.Name = "treeList1";
            this.treeList1.Size = new System.Drawing.Size(1000, 400);
            this.treeList1.TabIndex = 1;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsView.ShowColumns = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Location = new System.Drawing.Point(528, 10);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(631, 54);
            this.tabControl2.TabIndex = 5;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.Riva);
            this.tabPage3.Controls.Add(this.RANALITICO);
            this.tabPage3.Controls.Add(this.RRAZAO);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage3.Size = new System.Drawing.Size(623, 28);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Balancete";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // Riva
            // 
            this.Riva.Dock = System.Windows.Forms.DockStyle.Right;
            this.Riva.Location = new System.Drawing.Point(199, 3);
            this.Riva.Name = "Riva";
            this.Riva.Size = new System.Drawing.Size(231, 22);
            this.Riva.TabIndex = 10;
            this.Riva.Text = "Iva";
            this.Riva.UseVisualStyleBackColor = true;
            this.Riva.CheckedChanged += new System.EventHandler(this.Riva_CheckedChanged);
            // 
            // RANALITICO
            // 
            this.RANALITICO.Checked = true;
            this.RANALITICO.Dock = System.Windows.Forms.DockStyle.Left;
            this.RANALITICO.Location = new System.Drawing.Point(3, 3);
            this.RANALITICO.Name = "RANALITICO";
            this.RANALITICO.Size = new System.Drawing.Size(80, 22);
            this.RANALITICO.TabIndex = 8;
            this.RANALITICO.TabStop = true;
            this.RANALITICO.Text = "Analítico";
            this.RANALITICO.UseVisualStyleBackColor = true;
            this.RANALITICO.CheckedChanged += new System.EventHandler(this.RANALITICO_CheckedChanged);
            // 
            // RRAZAO
            // 
            this.RRAZAO.Dock = System.Windows.Forms.DockStyle.Right;
            this.RRAZAO.Location = new System.Drawing.Point(430, 3);
            this.RRAZAO.Name = "RRAZAO";
            this.RRAZAO.Size = new System.Drawing.Size(190, 22);
            this.RRAZAO.TabIndex = 9;
            this.RRAZAO.Text = "Razão";
            this.RRAZAO.UseVisualStyleBackColor = true;
            this.RRAZAO.CheckedChanged += new System.EventHandler(this.RRAZAO_CheckedChanged);
            // 
            // RGRUPO
            // 
            this.RGRUPO.Location = new System.Drawing.Point(293, 39);
            this.RGRUPO.Name = "RGRUPO";
            this.RGRUPO.Size = new System.Drawing.Size(231, 25);
            this.RGRUPO.TabIndex = 1;
            this.RGRUPO.Text = "GRUPO";
            this.RGRUPO.UseVisualStyleBackColor = true;
            this.RGRUPO.CheckedChanged += new System.EventHandler(this.RGRUPO_CheckedChanged);
            // 
            // RCLASSE
            // 
            this.RCLASSE.Checked = true;
            this.RCLASSE.Location = new System.Drawing.Point(293, 10);
            this.RCLASSE.Name = "RCLASSE";
            this.RCLASSE.Size = new System.Drawing.Size(231, 25);
            this.RCLASSE.TabIndex = 4;
            this.RCLASSE.TabStop = true;
            this.RCLASSE.Text = "CLASSE";
            this.RCLASSE.UseVisualStyleBackColor = true;
            this.RCLASSE.CheckedChanged += new System.EventHandler(this.RCLASSE_CheckedChanged);
            // 
            // ano2
            // 
            this.ano2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.ano2.Location = new System.Drawing.Point(63, 10);
            this.ano2.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.ano2.Minimum = new decimal(new int[] { 2018, 0, 0, 0 });
            this.ano2.Name = "ano2";
            this.ano2.Size = new System.Drawing.Size(76, 25);
            this.ano2.TabIndex = 2;
            this.ano2.Value = new decimal(new int[] { 2023, 0, 0, 0 });
            this.ano2.ValueChanged += new System.EventHandler(this.ano2_ValueChanged);
            // 
            // mes1
            // 
            this.mes1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.mes1.Location = new System.Drawing.Point(195, 10);
            this.mes1.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.mes1.Name = "mes1";
            this.mes1.Size = new System.Drawing.Size(94, 25);
            this.mes1.TabIndex = 3;
            this.mes1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // mes2
            // 
            this.mes2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.mes2.Location = new System.Drawing.Point(195, 34);
            this.mes2.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.mes2.Name = "mes2";
            this.mes2.Size = new System.Drawing.Size(94, 25);
            this.mes2.TabIndex = 7;
            this.mes2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.mes2.ValueChanged += new System.EventHandler(this.mes2_ValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.layoutControlItem1,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem16});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1170, 595);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ano2;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem8.CustomizationFormText = "Ano";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(132, 24);
            this.layoutControlItem8.Text = "Ano";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.mes1;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem6.CustomizationFormText = "Mês Inicial";
            this.layoutControlItem6.Location = new System.Drawing.Point(132, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem6.Text = "Mês Inicial";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.mes2;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "Mês Final";
            this.layoutControlItem5.Location = new System.Drawing.Point(132, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(150, 34);
            this.layoutControlItem5.Text = "Mês Final";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(132, 34);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelForm;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1152, 521);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.RCLASSE;
            this.layoutControlItem11.Location = new System.Drawing.Point(282, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(235, 29);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.RGRUPO;
            this.layoutControlItem12.Location = new System.Drawing.Point(282, 29);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(235, 29);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.tabControl2;
            this.layoutControlItem16.Location = new System.Drawing.Point(517, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(635, 58);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(197, 34);
            // 
            // frmConbalancete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1170, 595);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmConbalancete";
            this.Text = "Balancete Geral";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmConbalancete_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.panelTopPrint.ResumeLayout(false);
            this.panelForm.ResumeLayout(false);
            this.panelForm.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ano2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mes1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mes2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.RadioButton Riva;
        private System.Windows.Forms.RadioButton RANALITICO;
        private System.Windows.Forms.RadioButton RRAZAO;
        private System.Windows.Forms.RadioButton RGRUPO;
        private System.Windows.Forms.RadioButton RCLASSE;
        private System.Windows.Forms.NumericUpDown ano2;
        private System.Windows.Forms.NumericUpDown mes1;
        private System.Windows.Forms.NumericUpDown mes2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.Panel panelForm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private System.Windows.Forms.Panel panelTopPrint;
        private DevExpress.XtraEditors.SimpleButton btnImprimirRelatorio;
    }
}
