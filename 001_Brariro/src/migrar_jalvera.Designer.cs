namespace Brariro
{
    partial class migrar_jalvera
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(migrar_jalvera));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Produtos (Categorias)");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Produtos e Stock (Categorias)");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Dados do Hospitalar");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Entidades");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Quartos (Hoteleiro)");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Mesas (Restaurante)");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Contas Bancarias e Formas de Pagamento");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Dados do Escolar");
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ckdArmazen = new DevExpress.XtraEditors.CheckEdit();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.Comercial = new DevExpress.XtraEditors.GroupControl();
            this.treeViewDoc = new System.Windows.Forms.TreeView();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lblDescricaoBaixa = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckdArmazen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Comercial)).BeginInit();
            this.Comercial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Appearance.Options.UseFont = true;
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressPanel1.AppearanceDescription.Options.UseFont = true;
            this.progressPanel1.Caption = "Migração de Produtos";
            this.progressPanel1.Description = "Iniciando...";
            this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressPanel1.Enabled = false;
            this.progressPanel1.ImageHorzOffset = 20;
            this.progressPanel1.LineAnimationElementHeight = 15;
            this.progressPanel1.Location = new System.Drawing.Point(2, 299);
            this.progressPanel1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(730, 66);
            this.progressPanel1.TabIndex = 1;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            this.progressPanel1.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Line;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ckdArmazen);
            this.panel1.Controls.Add(this.btnExcel);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Comercial);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 65);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(730, 234);
            this.panel1.TabIndex = 2;
            // 
            // ckdArmazen
            // 
            this.ckdArmazen.Location = new System.Drawing.Point(327, 47);
            this.ckdArmazen.Name = "ckdArmazen";
            this.ckdArmazen.Properties.Caption = "Caso Especial (Só Importar Modulo Armazen)";
            this.ckdArmazen.Size = new System.Drawing.Size(295, 19);
            this.ckdArmazen.TabIndex = 190;
            // 
            // btnExcel
            // 
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.ImageOptions.Image")));
            this.btnExcel.Location = new System.Drawing.Point(328, 110);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(2);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(218, 37);
            this.btnExcel.TabIndex = 189;
            this.btnExcel.Text = "EXPORTAR (Excel)";
            this.btnExcel.Visible = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(324, 201);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 17);
            this.label2.TabIndex = 45;
            this.label2.Text = "Aguarde...";
            this.label2.Visible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(327, 152);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(218, 37);
            this.simpleButton1.TabIndex = 44;
            this.simpleButton1.Text = "COMEÇAR MIGRAÇÃO";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(324, 30);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(298, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Recomendamos que verifiques os dados depois da Migração.";
            this.label1.Visible = false;
            // 
            // Comercial
            // 
            this.Comercial.Controls.Add(this.treeViewDoc);
            this.Comercial.Location = new System.Drawing.Point(5, 10);
            this.Comercial.Margin = new System.Windows.Forms.Padding(2);
            this.Comercial.Name = "Comercial";
            this.Comercial.Size = new System.Drawing.Size(302, 208);
            this.Comercial.TabIndex = 42;
            this.Comercial.Text = "Dados a Importar";
            // 
            // treeViewDoc
            // 
            this.treeViewDoc.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.treeViewDoc.CheckBoxes = true;
            this.treeViewDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewDoc.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeViewDoc.Location = new System.Drawing.Point(2, 22);
            this.treeViewDoc.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.treeViewDoc.Name = "treeViewDoc";
            treeNode1.Name = "SoProdutos";
            treeNode1.Text = "Produtos (Categorias)";
            treeNode2.Name = "produto";
            treeNode2.Text = "Produtos e Stock (Categorias)";
            treeNode3.Name = "hospitalar";
            treeNode3.Text = "Dados do Hospitalar";
            treeNode4.Name = "entidade";
            treeNode4.Text = "Entidades";
            treeNode5.Name = "quarto";
            treeNode5.Text = "Quartos (Hoteleiro)";
            treeNode6.Name = "mesa";
            treeNode6.Text = "Mesas (Restaurante)";
            treeNode7.Name = "banco";
            treeNode7.Text = "Contas Bancarias e Formas de Pagamento";
            treeNode8.Name = "escolar";
            treeNode8.Text = "Dados do Escolar";
            this.treeViewDoc.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8});
            this.treeViewDoc.Size = new System.Drawing.Size(298, 184);
            this.treeViewDoc.TabIndex = 6;
            this.treeViewDoc.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDoc_AfterCheck);
            this.treeViewDoc.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDoc_AfterSelect);
            // 
            // groupControl
            // 
            this.groupControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add(this.panel1);
            this.groupControl.Controls.Add(this.progressPanel1);
            this.groupControl.Controls.Add(this.btnFechar);
            this.groupControl.Location = new System.Drawing.Point(182, 102);
            this.groupControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(734, 367);
            this.groupControl.TabIndex = 4;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFechar.Location = new System.Drawing.Point(634, 6);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new System.Drawing.Size(92, 53);
            this.btnFechar.TabIndex = 19;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // lblDescricaoBaixa
            // 
            this.lblDescricaoBaixa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescricaoBaixa.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricaoBaixa.ForeColor = System.Drawing.Color.CadetBlue;
            this.lblDescricaoBaixa.Location = new System.Drawing.Point(-60, 40);
            this.lblDescricaoBaixa.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDescricaoBaixa.Name = "lblDescricaoBaixa";
            this.lblDescricaoBaixa.Size = new System.Drawing.Size(1219, 32);
            this.lblDescricaoBaixa.TabIndex = 5;
            this.lblDescricaoBaixa.Text = "MIGRAR DO ALDARIA PARA O BRARIRO";
            this.lblDescricaoBaixa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // migrar_jalvera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 547);
            this.Controls.Add(this.lblDescricaoBaixa);
            this.Controls.Add(this.groupControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "migrar_jalvera";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Jalvera Importador";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.preloaderTraducao_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckdArmazen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Comercial)).EndInit();
            this.Comercial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.GroupControl Comercial;
        private System.Windows.Forms.TreeView treeViewDoc;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.Label lblDescricaoBaixa;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.CheckEdit ckdArmazen;
    }
}
