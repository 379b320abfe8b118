namespace Brariro.Condominio
{
    partial class frmlistatarifa
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlistatarifa));
            label1 = new System.Windows.Forms.Label();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            listatarifa = new System.Windows.Forms.FlowLayoutPanel();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            label1.ForeColor = System.Drawing.Color.CadetBlue;
            label1.Location = new System.Drawing.Point(56, 52);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(1048, 34);
            label1.TabIndex = 29;
            label1.Text = "TARIFAS";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl1
            // 
            groupControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(listatarifa);
            groupControl1.Controls.Add(btnFechar);
            groupControl1.Location = new System.Drawing.Point(205, 107);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(767, 446);
            groupControl1.TabIndex = 28;
            // 
            // listatarifa
            // 
            listatarifa.AutoScroll = true;
            listatarifa.BackColor = System.Drawing.Color.White;
            listatarifa.Dock = System.Windows.Forms.DockStyle.Fill;
            listatarifa.Location = new System.Drawing.Point(2, 65);
            listatarifa.Name = "listatarifa";
            listatarifa.Size = new System.Drawing.Size(763, 379);
            listatarifa.TabIndex = 208;
            // 
            // btnFechar
            // 
            btnFechar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnFechar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnFechar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnFechar.Appearance.Options.UseBackColor = true;
            btnFechar.Appearance.Options.UseBorderColor = true;
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.Options.UseBackColor = true;
            btnFechar.AppearanceDisabled.Options.UseBorderColor = true;
            btnFechar.AutoWidthInLayoutControl = true;
            btnFechar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFechar.ImageOptions.Image");
            btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnFechar.Location = new System.Drawing.Point(5, 5);
            btnFechar.Name = "btnFechar";
            btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnFechar.Size = new System.Drawing.Size(82, 54);
            btnFechar.TabIndex = 18;
            btnFechar.Text = "Fechar";
            btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Right;
            btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btnFechar.Click += btnFechar_Click;
            // 
            // frmlistatarifa
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1161, 604);
            Controls.Add(label1);
            Controls.Add(groupControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmlistatarifa";
            Text = "Tarifa";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosing += frmlistatarifa_FormClosing;
            Load += frmlistatarifa_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
