using System.Windows.Forms;

namespace Brariro.Tesouraria
{
    partial class frm_CadBanco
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
            // components stays null unless the designer adds container-owned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Must always run so the form's handle and child controls are released.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_CadBanco));
            label1 = new Label();
            groupControl = new DevExpress.XtraEditors.GroupControl();
            btnGravar = new DevExpress.XtraEditors.SimpleButton();
            layoutControl17 = new DevExpress.XtraLayout.LayoutControl();
            txtBanco = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)groupControl).BeginInit();
            groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl17).BeginInit();
            layoutControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtBanco.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.CadetBlue;
            label1.Location = new System.Drawing.Point(-3, 80);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(1123, 27);
            label1.TabIndex = 5;
            label1.Text = "BANCO";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl
            // 
            groupControl.Anchor = AnchorStyles.None;
            groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupControl.AppearanceCaption.Options.UseFont = true;
            groupControl.Controls.Add(btnGravar);
            groupControl.Controls.Add(layoutControl17);
            groupControl.Controls.Add(btnFechar);
            groupControl.Location = new System.Drawing.Point(365, 147);
            groupControl.Name = "groupControl";
            groupControl.Size = new System.Drawing.Size(427, 222);
            groupControl.TabIndex = 10;
            // 
            // btnGravar
            // 
            btnGravar.AccessibleName = "var";
            btnGravar.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            btnGravar.Appearance.Options.UseFont = true;
            btnGravar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnGravar.ImageOptions.Image");
            btnGravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnGravar.Location = new System.Drawing.Point(7, 8);
            btnGravar.Name = "btnGravar";
            btnGravar.Padding = new Padding(0, 0, 1, 0);
            btnGravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnGravar.Size = new System.Drawing.Size(61, 51);
            btnGravar.TabIndex = 23;
            btnGravar.Text = "Gravar";
            btnGravar.Click += btnGra_Click;
            // 
            // layoutControl17
            // 
            layoutControl17.Controls.Add(txtBanco);
            layoutControl17.Dock = DockStyle.Fill;
            layoutControl17.Location = new System.Drawing.Point(2, 65);
            layoutControl17.Name = "layoutControl17";
            layoutControl17.Root = layoutControlGroup18;
            layoutControl17.Size = new System.Drawing.Size(423, 155);
            layoutControl17.TabIndex = 20;
            layoutControl17.Text = "layoutControl17";
            // 
            // txtBanco
            // 
            txtBanco.Location = new System.Drawing.Point(65, 48);
            txtBanco.Name = "txtBanco";
            txtBanco.Size = new System.Drawing.Size(346, 20);
            txtBanco.StyleController = layoutControl17;
            txtBanco.TabIndex = 4;
            // 
            // layoutControlGroup18
            // 
            layoutControlGroup18.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup18.GroupBordersVisible = false;
            layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem3, layoutControlItem1, emptySpaceItem2 });
            layoutControlGroup18.Name = "Root";
            layoutControlGroup18.Size = new System.Drawing.Size(423, 155);
            layoutControlGroup18.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 60);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(403, 75);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txtBanco;
            layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem1.CustomizationFormText = "Descrição:";
            layoutControlItem1.Location = new System.Drawing.Point(0, 36);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(403, 24);
            layoutControlItem1.Text = "Descrição:";
            layoutControlItem1.TextSize = new System.Drawing.Size(50, 13);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(403, 36);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFechar.ImageOptions.Image");
            btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnFechar.Location = new System.Drawing.Point(74, 8);
            btnFechar.Name = "btnFechar";
            btnFechar.Padding = new Padding(0, 0, 1, 0);
            btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnFechar.Size = new System.Drawing.Size(50, 51);
            btnFechar.TabIndex = 19;
            btnFechar.Text = "Fechar";
            // 
            // frm_CadBanco
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1118, 560);
            Controls.Add(groupControl);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frm_CadBanco";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Banco";
            WindowState = FormWindowState.Maximized;
            Load += frm_CadBanco_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl).EndInit();
            groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl17).EndInit();
            layoutControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtBanco.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup18).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl17;
        /// <summary>
        /// The items stack vertically: the 36-high spacer puts the field at y=36, and the field's
        /// height of 24 starts the lower spacer at 60.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        /// <summary>
        /// Its text is saved as the bank name.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBanco;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Its Click event runs btnGra_Click, so renaming that handler means updating this wiring.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnGravar;
    }
}
