namespace Brariro.Comercial
{
    partial class frmanularMenu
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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmanularMenu));
            this.lblTesto = new System.Windows.Forms.Label();
            this.btnanularTotal = new DevExpress.XtraEditors.SimpleButton();
            this.btnParcial = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblTesto
            // 
            this.lblTesto.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTesto.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lblTesto.Location = new System.Drawing.Point(0, 0);
            this.lblTesto.Name = "lblTesto";
            this.lblTesto.Size = new System.Drawing.Size(273, 50);
            this.lblTesto.TabIndex = 16;
            this.lblTesto.Text = "label1";
            this.lblTesto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnanularTotal
            // 
            this.btnanularTotal.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnanularTotal.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnanularTotal.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnanularTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnanularTotal.Appearance.Options.UseBackColor = true;
            this.btnanularTotal.Appearance.Options.UseBorderColor = true;
            this.btnanularTotal.Appearance.Options.UseFont = true;
            this.btnanularTotal.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnanularTotal.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnanularTotal.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnanularTotal.AppearanceDisabled.Options.UseBackColor = true;
            this.btnanularTotal.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnanularTotal.AutoWidthInLayoutControl = true;
            this.btnanularTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnanularTotal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnanularTotal.ImageOptions.Image")));
            this.btnanularTotal.Location = new System.Drawing.Point(0, 50);
            this.btnanularTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnanularTotal.Name = "btnanularTotal";
            this.btnanularTotal.Size = new System.Drawing.Size(273, 47);
            this.btnanularTotal.TabIndex = 17;
            this.btnanularTotal.Text = "Anulação Total";
            this.btnanularTotal.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Left;
            this.btnanularTotal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnanularTotal.Click += new System.EventHandler(this.btnanularTotal_Click);
            // 
            // btnParcial
            // 
            this.btnParcial.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnParcial.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnParcial.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnParcial.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnParcial.Appearance.Options.UseBackColor = true;
            this.btnParcial.Appearance.Options.UseBorderColor = true;
            this.btnParcial.Appearance.Options.UseFont = true;
            this.btnParcial.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnParcial.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnParcial.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnParcial.AppearanceDisabled.Options.UseBackColor = true;
            this.btnParcial.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnParcial.AutoWidthInLayoutControl = true;
            this.btnParcial.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnParcial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnParcial.ImageOptions.Image")));
            this.btnParcial.Location = new System.Drawing.Point(0, 97);
            this.btnParcial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnParcial.Name = "btnParcial";
            this.btnParcial.Size = new System.Drawing.Size(273, 47);
            this.btnParcial.TabIndex = 18;
            this.btnParcial.Text = "Anulação Parcial";
            this.btnParcial.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Left;
            this.btnParcial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnParcial.Click += new System.EventHandler(this.btnParcial_Click);
            // 
            // frmanularMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(273, 143);
            this.Controls.Add(this.btnParcial);
            this.Controls.Add(this.btnanularTotal);
            this.Controls.Add(this.lblTesto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmanularMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selecionar";
            this.Load += new System.EventHandler(this.frmanularMenu_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lblTesto;
        private DevExpress.XtraEditors.SimpleButton btnanularTotal;
        private DevExpress.XtraEditors.SimpleButton btnParcial;
    }
}
