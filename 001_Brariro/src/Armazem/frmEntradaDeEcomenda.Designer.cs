namespace Brariro.Armazem
{
    partial class frmEntradaDeEcomenda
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.novaDGV = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnvisualizaar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnanular = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ckdenviar = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.novaDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnvisualizaar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnanular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdenviar)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 40F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1038, 786);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Entrada de Encomenda";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.novaDGV);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 71);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1034, 713);
            this.panel1.TabIndex = 204;
            // 
            // novaDGV
            // 
            this.novaDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.novaDGV.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.novaDGV_EmbeddedNavigator_ButtonClick);
            this.novaDGV.Location = new System.Drawing.Point(0, 0);
            this.novaDGV.MainView = this.gridView2;
            this.novaDGV.Name = "novaDGV";
            this.novaDGV.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnvisualizaar,
            this.btnanular,
            this.ckdenviar});
            this.novaDGV.Size = new System.Drawing.Size(1034, 713);
            this.novaDGV.TabIndex = 204;
            this.novaDGV.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.novaDGV;
            this.gridView2.Name = "gridView2";
            // 
            // btnvisualizaar
            // 
            this.btnvisualizaar.AutoHeight = false;
            this.btnvisualizaar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.btnvisualizaar.Name = "btnvisualizaar";
            this.btnvisualizaar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnanular
            // 
            this.btnanular.AutoHeight = false;
            this.btnanular.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.btnanular.Name = "btnanular";
            this.btnanular.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ckdenviar
            // 
            this.ckdenviar.AutoHeight = false;
            this.ckdenviar.Name = "ckdenviar";
            // 
            // frmEntradaDeEcomenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1038, 786);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmEntradaDeEcomenda";
            this.Text = "Entrada De Encomenda";
            this.Load += new System.EventHandler(this.frmEntradaDeEcomenda_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.novaDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnvisualizaar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnanular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdenviar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl novaDGV;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnvisualizaar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnanular;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ckdenviar;
    }
}
