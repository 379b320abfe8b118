namespace Brariro.Hospitalar
{
    partial class frmaddCama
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmaddCama));
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnarea = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtsala = new System.Windows.Forms.TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTexto = new System.Windows.Forms.TextBox();
            this.btngravar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(180, 175);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(839, 34);
            this.label1.TabIndex = 38;
            this.label1.Text = "CADASTRO DE CAMAS";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 40F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.btnarea);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.txtsala);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.txtTexto);
            this.groupControl2.Controls.Add(this.btngravar);
            this.groupControl2.Controls.Add(this.btnFechar);
            this.groupControl2.Location = new System.Drawing.Point(308, 246);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(594, 164);
            this.groupControl2.TabIndex = 37;
            // 
            // btnarea
            // 
            this.btnarea.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnarea.ImageOptions.Image")));
            this.btnarea.Location = new System.Drawing.Point(501, 119);
            this.btnarea.Name = "btnarea";
            this.btnarea.Size = new System.Drawing.Size(73, 22);
            this.btnarea.TabIndex = 47;
            this.btnarea.Text = "Buscar";
            this.btnarea.Click += new System.EventHandler(this.btnarea_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 121);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 16);
            this.labelControl2.TabIndex = 46;
            this.labelControl2.Text = "Sala:";
            // 
            // txtsala
            // 
            this.txtsala.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtsala.Enabled = false;
            this.txtsala.Location = new System.Drawing.Point(86, 120);
            this.txtsala.Multiline = true;
            this.txtsala.Name = "txtsala";
            this.txtsala.Size = new System.Drawing.Size(409, 22);
            this.txtsala.TabIndex = 45;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 88);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 16);
            this.labelControl1.TabIndex = 44;
            this.labelControl1.Text = "Descrição:";
            // 
            // txtTexto
            // 
            this.txtTexto.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTexto.Location = new System.Drawing.Point(86, 88);
            this.txtTexto.Multiline = true;
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.Size = new System.Drawing.Size(488, 26);
            this.txtTexto.TabIndex = 43;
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
            this.btngravar.Location = new System.Drawing.Point(10, 3);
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
            this.btnFechar.Location = new System.Drawing.Point(98, 3);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new System.Drawing.Size(82, 62);
            this.btnFechar.TabIndex = 24;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmaddCama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1199, 667);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmaddCama";
            this.Text = "Cadastro de Camas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmaddCama_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btngravar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.SimpleButton btnarea;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TextBox txtsala;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TextBox txtTexto;
    }
}
