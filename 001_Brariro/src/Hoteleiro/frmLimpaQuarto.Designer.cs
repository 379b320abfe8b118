namespace Brariro.Hoteleiro
{
    partial class frmLimpaQuarto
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLimpaQuarto));
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.btnbuscar = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtresposavel = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtobs = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtquarto = new DevExpress.XtraEditors.TextEdit();
            this.btngravar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtresposavel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtquarto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(57, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1048, 34);
            this.label1.TabIndex = 34;
            this.label1.Text = "LIMPEZA DE QUARTOS";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 39F);
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.Controls.Add(this.btnbuscar);
            this.groupControl3.Controls.Add(this.label3);
            this.groupControl3.Controls.Add(this.txtresposavel);
            this.groupControl3.Controls.Add(this.label2);
            this.groupControl3.Controls.Add(this.txtobs);
            this.groupControl3.Controls.Add(this.lblCliente);
            this.groupControl3.Controls.Add(this.txtquarto);
            this.groupControl3.Controls.Add(this.btngravar);
            this.groupControl3.Controls.Add(this.btnFechar);
            this.groupControl3.Location = new System.Drawing.Point(375, 125);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(437, 355);
            this.groupControl3.TabIndex = 33;
            // 
            // btnbuscar
            // 
            this.btnbuscar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnbuscar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnbuscar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnbuscar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnbuscar.Appearance.Options.UseBackColor = true;
            this.btnbuscar.Appearance.Options.UseBorderColor = true;
            this.btnbuscar.Appearance.Options.UseFont = true;
            this.btnbuscar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnbuscar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnbuscar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnbuscar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnbuscar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnbuscar.AutoWidthInLayoutControl = true;
            this.btnbuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnbuscar.ImageOptions.Image")));
            this.btnbuscar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnbuscar.Location = new System.Drawing.Point(376, 307);
            this.btnbuscar.Name = "btnbuscar";
            this.btnbuscar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnbuscar.Size = new System.Drawing.Size(30, 31);
            this.btnbuscar.TabIndex = 38;
            this.btnbuscar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnbuscar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnbuscar.Click += new System.EventHandler(this.btnbuscar_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(8, 314);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 17);
            this.label3.TabIndex = 37;
            this.label3.Text = "Responsável pela Limpeza:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtresposavel
            // 
            this.txtresposavel.Enabled = false;
            this.txtresposavel.Location = new System.Drawing.Point(183, 311);
            this.txtresposavel.Name = "txtresposavel";
            this.txtresposavel.Size = new System.Drawing.Size(189, 20);
            this.txtresposavel.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(53, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 17);
            this.label2.TabIndex = 35;
            this.label2.Text = "Observação:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtobs
            // 
            this.txtobs.Location = new System.Drawing.Point(56, 148);
            this.txtobs.Multiline = true;
            this.txtobs.Name = "txtobs";
            this.txtobs.Size = new System.Drawing.Size(327, 146);
            this.txtobs.TabIndex = 34;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.lblCliente.ForeColor = System.Drawing.Color.Black;
            this.lblCliente.Location = new System.Drawing.Point(35, 92);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(56, 17);
            this.lblCliente.TabIndex = 33;
            this.lblCliente.Text = "Quarto:";
            this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtquarto
            // 
            this.txtquarto.Enabled = false;
            this.txtquarto.Location = new System.Drawing.Point(97, 89);
            this.txtquarto.Name = "txtquarto";
            this.txtquarto.Size = new System.Drawing.Size(286, 20);
            this.txtquarto.TabIndex = 32;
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
            this.btngravar.Location = new System.Drawing.Point(9, 4);
            this.btngravar.Name = "btngravar";
            this.btngravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btngravar.Size = new System.Drawing.Size(82, 62);
            this.btngravar.TabIndex = 31;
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
            this.btnFechar.Location = new System.Drawing.Point(97, 4);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new System.Drawing.Size(82, 62);
            this.btnFechar.TabIndex = 30;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmLimpaQuarto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1165, 604);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupControl3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLimpaQuarto";
            this.Text = "Limpeza de Quarto";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLimpaQuarto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtresposavel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtquarto.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.TextEdit txtquarto;
        private DevExpress.XtraEditors.SimpleButton btngravar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtresposavel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtobs;
        private DevExpress.XtraEditors.SimpleButton btnbuscar;
    }
}
