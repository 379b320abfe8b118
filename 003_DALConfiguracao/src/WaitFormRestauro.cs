/*
 * Wait form that shows a ring animation with a caption and a description; SetCaption and
 * SetDescription forward to the base and copy the text into progressPanel1 so updates appear.
 */
using DevExpress.Utils.Animation;
using DevExpress.XtraWaitForm;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DAL.Configuracao
{
    public class WaitFormRestauro : WaitForm
    {
        private ProgressPanel progressPanel1;
        private TableLayoutPanel tableLayoutPanel1;

        public WaitFormRestauro()
        {
            InitializeComponent();
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            this.progressPanel1.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            this.progressPanel1.Description = description;
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }

        /// <summary>
        /// The table pads its single full-size cell by 15 on every side, so the 580 by 80 client
        /// area leaves the 550 by 50 panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressPanel1 = new ProgressPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.AppearanceCaption.Font = new Font(oa.ob.mC(), 12F, FontStyle.Bold);
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.Font = new Font(oa.ob.mC(), 10F);
            this.progressPanel1.AppearanceDescription.Options.UseFont = true;
            this.progressPanel1.Caption = oa.ob.mc();
            this.progressPanel1.Description = oa.ob.mD();
            this.progressPanel1.Dock = DockStyle.Fill;
            this.progressPanel1.Location = new Point(0, 15);
            this.progressPanel1.Name = oa.ob.md();
            this.progressPanel1.Size = new Size(550, 50);
            this.progressPanel1.TabIndex = 0;
            this.progressPanel1.WaitAnimationType = WaitingAnimatorType.Ring;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.progressPanel1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = oa.ob.mE();
            this.tableLayoutPanel1.Padding = new Padding(15);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(580, 80);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // WaitFormRestauro
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(580, 80);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Name = oa.ob.me();
            this.StartPosition = FormStartPosition.Manual;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
