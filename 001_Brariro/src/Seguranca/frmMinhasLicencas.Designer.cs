namespace Brariro.Seguranca
{
    partial class frmMinhasLicencas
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMinhasLicencas));
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.btnfechar = new System.Windows.Forms.Button();
            this.btnsolicitar = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnautomatica = new System.Windows.Forms.Button();
            this.btnActivar = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.txtLicenca = new DevExpress.XtraEditors.TextEdit();
            this.listalicenca = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Brariro.Comercial.WaitForm1), true, true);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel11.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // panel11
            // 
            this.panel11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel11.BackColor = System.Drawing.Color.Transparent;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.panel1);
            this.panel11.Controls.Add(this.listalicenca);
            this.panel11.Controls.Add(this.pictureBox3);
            this.panel11.Location = new System.Drawing.Point(367, 24);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(672, 654);
            this.panel11.TabIndex = 14;
            this.panel11.Paint += new System.Windows.Forms.PaintEventHandler(this.panel11_Paint);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.btnfechar);
            this.panel1.Controls.Add(this.btnsolicitar);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.btnautomatica);
            this.panel1.Controls.Add(this.btnActivar);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.txtLicenca);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 420);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(670, 232);
            this.panel1.TabIndex = 18;
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(229, 188);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(210, 32);
            this.button2.TabIndex = 31;
            this.button2.Text = "Usar Licença Aldaria";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnfechar
            // 
            this.btnfechar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnfechar.BackColor = System.Drawing.Color.Transparent;
            this.btnfechar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnfechar.BackgroundImage")));
            this.btnfechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnfechar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnfechar.FlatAppearance.BorderSize = 0;
            this.btnfechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnfechar.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnfechar.ForeColor = System.Drawing.Color.White;
            this.btnfechar.Location = new System.Drawing.Point(336, 150);
            this.btnfechar.Name = "btnfechar";
            this.btnfechar.Size = new System.Drawing.Size(103, 32);
            this.btnfechar.TabIndex = 30;
            this.btnfechar.Text = "Fechar";
            this.btnfechar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnfechar.UseVisualStyleBackColor = false;
            this.btnfechar.Click += new System.EventHandler(this.btnfechar_Click);
            // 
            // btnsolicitar
            // 
            this.btnsolicitar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnsolicitar.BackColor = System.Drawing.Color.Transparent;
            this.btnsolicitar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnsolicitar.BackgroundImage")));
            this.btnsolicitar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnsolicitar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnsolicitar.FlatAppearance.BorderSize = 0;
            this.btnsolicitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnsolicitar.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsolicitar.ForeColor = System.Drawing.Color.White;
            this.btnsolicitar.Location = new System.Drawing.Point(25, 17);
            this.btnsolicitar.Name = "btnsolicitar";
            this.btnsolicitar.Size = new System.Drawing.Size(201, 34);
            this.btnsolicitar.TabIndex = 21;
            this.btnsolicitar.Text = "Solicitar Licença (Angola)";
            this.btnsolicitar.UseVisualStyleBackColor = false;
            this.btnsolicitar.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(236, 17);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(201, 34);
            this.button1.TabIndex = 22;
            this.button1.Text = "Solicitar Licença (Internacional)";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button5
            // 
            this.button5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button5.BackColor = System.Drawing.Color.Transparent;
            this.button5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button5.BackgroundImage")));
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.ForeColor = System.Drawing.Color.White;
            this.button5.Location = new System.Drawing.Point(448, 17);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(201, 34);
            this.button5.TabIndex = 29;
            this.button5.Text = "Pacote Deskiline";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(75, 84);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(447, 17);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Insira a baixo o Código de Ativação da Licença Retirada do Portal";
            // 
            // btnautomatica
            // 
            this.btnautomatica.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnautomatica.BackColor = System.Drawing.Color.Transparent;
            this.btnautomatica.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnautomatica.BackgroundImage")));
            this.btnautomatica.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnautomatica.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnautomatica.FlatAppearance.BorderSize = 0;
            this.btnautomatica.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnautomatica.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnautomatica.ForeColor = System.Drawing.Color.White;
            this.btnautomatica.Location = new System.Drawing.Point(25, 188);
            this.btnautomatica.Name = "btnautomatica";
            this.btnautomatica.Size = new System.Drawing.Size(201, 32);
            this.btnautomatica.TabIndex = 23;
            this.btnautomatica.Text = "Buscar Licença Online";
            this.btnautomatica.UseVisualStyleBackColor = false;
            this.btnautomatica.Click += new System.EventHandler(this.btnautomatica_Click);
            // 
            // btnActivar
            // 
            this.btnActivar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnActivar.BackColor = System.Drawing.Color.Transparent;
            this.btnActivar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnActivar.BackgroundImage")));
            this.btnActivar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnActivar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActivar.FlatAppearance.BorderSize = 0;
            this.btnActivar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActivar.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnActivar.ForeColor = System.Drawing.Color.White;
            this.btnActivar.Location = new System.Drawing.Point(226, 150);
            this.btnActivar.Name = "btnActivar";
            this.btnActivar.Size = new System.Drawing.Size(105, 32);
            this.btnActivar.TabIndex = 27;
            this.btnActivar.Text = "Ativar";
            this.btnActivar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnActivar.UseVisualStyleBackColor = false;
            this.btnActivar.Click += new System.EventHandler(this.btnActivar_Click);
            // 
            // button4
            // 
            this.button4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button4.BackColor = System.Drawing.Color.Transparent;
            this.button4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button4.BackgroundImage")));
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(448, 188);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(201, 32);
            this.button4.TabIndex = 28;
            this.button4.Text = "Caixa Preta (Jalvera)";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // txtLicenca
            // 
            this.txtLicenca.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtLicenca.Location = new System.Drawing.Point(17, 115);
            this.txtLicenca.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.txtLicenca.Name = "txtLicenca";
            this.txtLicenca.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtLicenca.Properties.Appearance.Options.UseFont = true;
            this.txtLicenca.Size = new System.Drawing.Size(633, 24);
            this.txtLicenca.TabIndex = 2;
            // 
            // listalicenca
            // 
            this.listalicenca.AutoScroll = true;
            this.listalicenca.BackColor = System.Drawing.Color.Transparent;
            this.listalicenca.Dock = System.Windows.Forms.DockStyle.Top;
            this.listalicenca.Location = new System.Drawing.Point(0, 41);
            this.listalicenca.Name = "listalicenca";
            this.listalicenca.Size = new System.Drawing.Size(670, 379);
            this.listalicenca.TabIndex = 17;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(670, 41);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 16;
            this.pictureBox3.TabStop = false;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmMinhasLicencas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1388, 769);
            this.Controls.Add(this.panel11);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmMinhasLicencas";
            this.Text = "Minhas Licencas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMinhasLicencas_Load);
            this.panel11.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.FlowLayoutPanel listalicenca;
        private System.Windows.Forms.Button btnautomatica;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnsolicitar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Button btnfechar;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button btnActivar;
        private DevExpress.XtraEditors.TextEdit txtLicenca;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private System.Windows.Forms.Button button2;
    }
}
