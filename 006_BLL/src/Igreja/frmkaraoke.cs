/*
 * Window whose button builds an HTML page from four resource fragments and shows it in an embedded
 * WebBrowser. The page is filled with the part of a resource URL that follows its first '='.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace BLL.Igreja
{
    public class frmkaraoke : XtraForm
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private WebBrowser webBrowser;
        private SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        private string videoUrl = AppResources.Empty;
        private System.ComponentModel.IContainer components = null;
        private TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        public frmkaraoke()
        {
            InitializeComponent();
        }

        private void frmkaraoke_Load(object sender, EventArgs e)
        {

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            videoUrl = AppResources.KaraokeVideoUrl;

            string html = AppResources.Html1;
            html += AppResources.Html2;
            html += AppResources.Html3;
            html += AppResources.Html4;

            // Split takes index 1, so the URL must contain '=' or this line throws. For "x=abc"
            // the value is "abc", and for "x=a=b" it is only "a". The joined HTML must be a valid
            // format string whose {0} receives that value.
            webBrowser.DocumentText = string.Format(html, videoUrl.Split(new char[] { '=' })[1]);
        }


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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.webBrowser);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = AppResources.LayoutControlName;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1217, 548);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = AppResources.LayoutControlName;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = AppResources.LayoutControlGroup1Name;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1217, 548);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(12, 36);
            this.simpleButton1.Name = AppResources.SimpleButton1Name;
            this.simpleButton1.Size = new System.Drawing.Size(1193, 22);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = AppResources.SimpleButtonText;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButton1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = AppResources.LayoutControlItem1Name;
            this.layoutControlItem1.Size = new System.Drawing.Size(1197, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(12, 62);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = AppResources.WebBrowserName;
            this.webBrowser.Size = new System.Drawing.Size(1193, 474);
            this.webBrowser.TabIndex = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.webBrowser;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem2.Name = AppResources.LayoutControlItem2Name;
            this.layoutControlItem2.Size = new System.Drawing.Size(1197, 478);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(12, 12);
            this.textEdit1.Name = AppResources.TextEdit1Name;
            this.textEdit1.Size = new System.Drawing.Size(1193, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 6;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = AppResources.LayoutControlItem3Name;
            this.layoutControlItem3.Size = new System.Drawing.Size(1197, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // frmkaraoke
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1217, 548);
            this.Controls.Add(this.layoutControl1);
            this.Name = AppResources.FormName;
            this.Text = AppResources.FormText;
            this.Load += new System.EventHandler(this.frmkaraoke_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
