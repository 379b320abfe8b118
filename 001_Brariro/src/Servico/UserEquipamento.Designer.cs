namespace Brariro.Servico
{
    partial class UserEquipamento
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
            this.panelheader = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panelfoot = new System.Windows.Forms.Panel();
            this.lbldescricao = new System.Windows.Forms.Label();
            this.pic = new System.Windows.Forms.PictureBox();
            this.panelheader.SuspendLayout();
            this.panelfoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            // 
            // panelheader
            // 
            this.panelheader.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panelheader.Controls.Add(this.label2);
            this.panelheader.Location = new System.Drawing.Point(3, 3);
            this.panelheader.Name = "panelheader";
            this.panelheader.Size = new System.Drawing.Size(176, 21);
            this.panelheader.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label2.Location = new System.Drawing.Point(0, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "0.00 Segundos";
            this.label2.Click += new System.EventHandler(this.lbldescricao_Click);
            // 
            // panelfoot
            // 
            this.panelfoot.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelfoot.Controls.Add(this.lbldescricao);
            this.panelfoot.Location = new System.Drawing.Point(3, 136);
            this.panelfoot.Name = "panelfoot";
            this.panelfoot.Size = new System.Drawing.Size(174, 60);
            this.panelfoot.TabIndex = 2;
            // 
            // lbldescricao
            // 
            this.lbldescricao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbldescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldescricao.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lbldescricao.Location = new System.Drawing.Point(3, 6);
            this.lbldescricao.Name = "lbldescricao";
            this.lbldescricao.Size = new System.Drawing.Size(171, 54);
            this.lbldescricao.TabIndex = 0;
            this.lbldescricao.Text = "Motor";
            this.lbldescricao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbldescricao.Click += new System.EventHandler(this.lbldescricao_Click);
            // 
            // pic
            // 
            this.pic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic.Image = global::Brariro.Properties.Resources.Aldaria;
            this.pic.Location = new System.Drawing.Point(3, 27);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(174, 112);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic.TabIndex = 1;
            this.pic.TabStop = false;
            this.pic.Click += new System.EventHandler(this.lbldescricao_Click);
            // 
            // UserEquipamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panelfoot);
            this.Controls.Add(this.pic);
            this.Controls.Add(this.panelheader);
            this.Name = "UserEquipamento";
            this.Size = new System.Drawing.Size(180, 197);
            this.Load += new System.EventHandler(this.UserEquipamento_Load);
            this.panelheader.ResumeLayout(false);
            this.panelfoot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelheader;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pic;
        private System.Windows.Forms.Panel panelfoot;
        private System.Windows.Forms.Label lbldescricao;
    }
}
