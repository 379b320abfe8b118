namespace Brariro.Comercial
{
    partial class frm_CadMorada
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_CadMorada));
            label1 = new System.Windows.Forms.Label();
            groupControl = new DevExpress.XtraEditors.GroupControl();
            btnGravar = new DevExpress.XtraEditors.SimpleButton();
            layoutControl17 = new DevExpress.XtraLayout.LayoutControl();
            txtCidade = new DevExpress.XtraEditors.TextEdit();
            txtRua = new DevExpress.XtraEditors.TextEdit();
            txtCasa = new DevExpress.XtraEditors.TextEdit();
            txtCodPostal = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)groupControl).BeginInit();
            groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl17).BeginInit();
            layoutControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtCidade.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRua.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCasa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCodPostal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.CadetBlue;
            label1.Location = new System.Drawing.Point(-1, 166);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(1422, 33);
            label1.TabIndex = 1;
            label1.Text = "MORADA";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label1.Click += label1_Click;
            // 
            // groupControl
            // 
            groupControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupControl.AppearanceCaption.Options.UseFont = true;
            groupControl.Controls.Add(btnGravar);
            groupControl.Controls.Add(layoutControl17);
            groupControl.Controls.Add(btnFechar);
            groupControl.Location = new System.Drawing.Point(461, 255);
            groupControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl.Name = "groupControl";
            groupControl.Size = new System.Drawing.Size(498, 273);
            groupControl.TabIndex = 11;
            // 
            // btnGravar
            // 
            btnGravar.AccessibleName = "var";
            btnGravar.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            btnGravar.Appearance.Options.UseFont = true;
            btnGravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnGravar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnGravar.ImageOptions.Image");
            btnGravar.Location = new System.Drawing.Point(8, 10);
            btnGravar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnGravar.Name = "btnGravar";
            btnGravar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            btnGravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnGravar.Size = new System.Drawing.Size(80, 63);
            btnGravar.TabIndex = 23;
            btnGravar.Text = "Adicionar";
            btnGravar.Click += btnGravar_Click;
            // 
            // layoutControl17
            // 
            layoutControl17.Controls.Add(txtCidade);
            layoutControl17.Controls.Add(txtRua);
            layoutControl17.Controls.Add(txtCasa);
            layoutControl17.Controls.Add(txtCodPostal);
            layoutControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl17.Location = new System.Drawing.Point(2, 81);
            layoutControl17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            layoutControl17.Name = "layoutControl17";
            layoutControl17.Root = layoutControlGroup18;
            layoutControl17.Size = new System.Drawing.Size(494, 190);
            layoutControl17.TabIndex = 20;
            layoutControl17.Text = "layoutControl17";
            // 
            // txtCidade
            // 
            txtCidade.Location = new System.Drawing.Point(106, 39);
            txtCidade.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtCidade.Name = "txtCidade";
            txtCidade.Size = new System.Drawing.Size(374, 23);
            txtCidade.StyleController = layoutControl17;
            txtCidade.TabIndex = 4;
            // 
            // txtRua
            // 
            txtRua.Location = new System.Drawing.Point(106, 66);
            txtRua.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtRua.Name = "txtRua";
            txtRua.Size = new System.Drawing.Size(374, 23);
            txtRua.StyleController = layoutControl17;
            txtRua.TabIndex = 5;
            // 
            // txtCasa
            // 
            txtCasa.Location = new System.Drawing.Point(106, 93);
            txtCasa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtCasa.Name = "txtCasa";
            txtCasa.Size = new System.Drawing.Size(374, 23);
            txtCasa.StyleController = layoutControl17;
            txtCasa.TabIndex = 6;
            // 
            // txtCodPostal
            // 
            txtCodPostal.Location = new System.Drawing.Point(106, 120);
            txtCodPostal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtCodPostal.Name = "txtCodPostal";
            txtCodPostal.Size = new System.Drawing.Size(374, 23);
            txtCodPostal.StyleController = layoutControl17;
            txtCodPostal.TabIndex = 7;
            // 
            // layoutControlGroup18
            // 
            layoutControlGroup18.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup18.GroupBordersVisible = false;
            layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem2, layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, emptySpaceItem3 });
            layoutControlGroup18.Name = "Root";
            layoutControlGroup18.Size = new System.Drawing.Size(494, 190);
            layoutControlGroup18.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(470, 25);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txtCidade;
            layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem1.CustomizationFormText = "Cidade:";
            layoutControlItem1.Location = new System.Drawing.Point(0, 25);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(470, 27);
            layoutControlItem1.Text = "Cidade:";
            layoutControlItem1.TextSize = new System.Drawing.Size(87, 16);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txtRua;
            layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem2.CustomizationFormText = "Rua:";
            layoutControlItem2.Location = new System.Drawing.Point(0, 52);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(470, 27);
            layoutControlItem2.Text = "Rua:";
            layoutControlItem2.TextSize = new System.Drawing.Size(87, 16);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txtCasa;
            layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem3.CustomizationFormText = "Casa (Edifício):";
            layoutControlItem3.Location = new System.Drawing.Point(0, 79);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(470, 27);
            layoutControlItem3.Text = "Casa (Edifício):";
            layoutControlItem3.TextSize = new System.Drawing.Size(87, 16);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txtCodPostal;
            layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem4.CustomizationFormText = "Código Postal:";
            layoutControlItem4.Location = new System.Drawing.Point(0, 106);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(470, 27);
            layoutControlItem4.Text = "Código Postal:";
            layoutControlItem4.TextSize = new System.Drawing.Size(87, 16);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 133);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(470, 33);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnFechar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFechar.ImageOptions.Image");
            btnFechar.Location = new System.Drawing.Point(94, 10);
            btnFechar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnFechar.Name = "btnFechar";
            btnFechar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnFechar.Size = new System.Drawing.Size(58, 63);
            btnFechar.TabIndex = 19;
            btnFechar.Text = "Fechar";
            btnFechar.Click += btnFechar_Click;
            // 
            // frm_CadMorada
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1420, 804);
            Controls.Add(groupControl);
            Controls.Add(label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_CadMorada";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Morada";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += frm_CadMorada_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl).EndInit();
            groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl17).EndInit();
            layoutControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtCidade.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRua.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCasa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCodPostal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup18).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label label1;

        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.SimpleButton btnGravar;
        private DevExpress.XtraLayout.LayoutControl layoutControl17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
