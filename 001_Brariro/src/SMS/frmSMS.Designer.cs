namespace Brariro.SMS {
    partial class frmSMS {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSMS));
            this.label1 = new System.Windows.Forms.Label();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAssociar = new DevExpress.XtraEditors.SimpleButton();
            this.btnContactos = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviarSimultaneo = new DevExpress.XtraEditors.SimpleButton();
            this.btnDadosPessoais = new DevExpress.XtraEditors.SimpleButton();
            this.btnSenderId = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviarEmGrupo = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(30, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1219, 27);
            this.label1.TabIndex = 2;
            this.label1.Text = "SMS";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFechar.Location = new System.Drawing.Point(1214, 2);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new System.Drawing.Size(44, 36);
            this.btnFechar.TabIndex = 24;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // btnAssociar
            // 
            this.btnAssociar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAssociar.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.btnAssociar.Appearance.Options.UseFont = true;
            this.btnAssociar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAssociar.ImageOptions.Image")));
            this.btnAssociar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAssociar.Location = new System.Drawing.Point(559, 315);
            this.btnAssociar.Name = "btnAssociar";
            this.btnAssociar.Size = new System.Drawing.Size(143, 80);
            this.btnAssociar.TabIndex = 18;
            this.btnAssociar.Text = "Associar Contactos";
            this.btnAssociar.Click += new System.EventHandler(this.btnAssociar_Click);
            // 
            // btnContactos
            // 
            this.btnContactos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnContactos.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.btnContactos.Appearance.Options.UseFont = true;
            this.btnContactos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnContactos.ImageOptions.Image")));
            this.btnContactos.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnContactos.Location = new System.Drawing.Point(559, 232);
            this.btnContactos.Name = "btnContactos";
            this.btnContactos.Size = new System.Drawing.Size(143, 80);
            this.btnContactos.TabIndex = 17;
            this.btnContactos.Text = "Contactos";
            this.btnContactos.Click += new System.EventHandler(this.btnContactos_Click);
            // 
            // btnEnviarSimultaneo
            // 
            this.btnEnviarSimultaneo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEnviarSimultaneo.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.btnEnviarSimultaneo.Appearance.Options.UseFont = true;
            this.btnEnviarSimultaneo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviarSimultaneo.ImageOptions.Image")));
            this.btnEnviarSimultaneo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnEnviarSimultaneo.Location = new System.Drawing.Point(559, 148);
            this.btnEnviarSimultaneo.Name = "btnEnviarSimultaneo";
            this.btnEnviarSimultaneo.Size = new System.Drawing.Size(143, 80);
            this.btnEnviarSimultaneo.TabIndex = 16;
            this.btnEnviarSimultaneo.Text = "Enviar Simultâneo";
            this.btnEnviarSimultaneo.Click += new System.EventHandler(this.btnEnviarSimultaneo_Click);
            // 
            // btnDadosPessoais
            // 
            this.btnDadosPessoais.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDadosPessoais.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.btnDadosPessoais.Appearance.Options.UseFont = true;
            this.btnDadosPessoais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDadosPessoais.ImageOptions.Image")));
            this.btnDadosPessoais.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDadosPessoais.Location = new System.Drawing.Point(410, 232);
            this.btnDadosPessoais.Name = "btnDadosPessoais";
            this.btnDadosPessoais.Size = new System.Drawing.Size(145, 80);
            this.btnDadosPessoais.TabIndex = 15;
            this.btnDadosPessoais.Text = "Dados Pessoais";
            this.btnDadosPessoais.Click += new System.EventHandler(this.btnDadosPessoais_Click);
            // 
            // btnSenderId
            // 
            this.btnSenderId.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSenderId.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.btnSenderId.Appearance.Options.UseFont = true;
            this.btnSenderId.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSenderId.ImageOptions.Image")));
            this.btnSenderId.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnSenderId.Location = new System.Drawing.Point(706, 232);
            this.btnSenderId.Name = "btnSenderId";
            this.btnSenderId.Size = new System.Drawing.Size(144, 80);
            this.btnSenderId.TabIndex = 14;
            this.btnSenderId.Text = "Sender ID";
            this.btnSenderId.Click += new System.EventHandler(this.btnSenderId_Click);
            // 
            // btnEnviarEmGrupo
            // 
            this.btnEnviarEmGrupo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEnviarEmGrupo.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.btnEnviarEmGrupo.Appearance.Options.UseFont = true;
            this.btnEnviarEmGrupo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviarEmGrupo.ImageOptions.Image")));
            this.btnEnviarEmGrupo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnEnviarEmGrupo.Location = new System.Drawing.Point(706, 148);
            this.btnEnviarEmGrupo.Name = "btnEnviarEmGrupo";
            this.btnEnviarEmGrupo.Size = new System.Drawing.Size(144, 80);
            this.btnEnviarEmGrupo.TabIndex = 13;
            this.btnEnviarEmGrupo.Text = "Enviar Em Grupo";
            this.btnEnviarEmGrupo.Click += new System.EventHandler(this.btnEnviarEmGrupo_Click);
            // 
            // btnEnviar
            // 
            this.btnEnviar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEnviar.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.btnEnviar.Appearance.Options.UseFont = true;
            this.btnEnviar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviar.ImageOptions.Image")));
            this.btnEnviar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnEnviar.Location = new System.Drawing.Point(410, 148);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(145, 80);
            this.btnEnviar.TabIndex = 8;
            this.btnEnviar.Text = "Enviar Individual";
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // frmSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1261, 508);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnAssociar);
            this.Controls.Add(this.btnContactos);
            this.Controls.Add(this.btnEnviarSimultaneo);
            this.Controls.Add(this.btnDadosPessoais);
            this.Controls.Add(this.btnSenderId);
            this.Controls.Add(this.btnEnviarEmGrupo);
            this.Controls.Add(this.btnEnviar);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSMS_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnEnviar;
        private DevExpress.XtraEditors.SimpleButton btnContactos;
        private DevExpress.XtraEditors.SimpleButton btnEnviarSimultaneo;
        private DevExpress.XtraEditors.SimpleButton btnDadosPessoais;
        private DevExpress.XtraEditors.SimpleButton btnSenderId;
        private DevExpress.XtraEditors.SimpleButton btnEnviarEmGrupo;
        private DevExpress.XtraEditors.SimpleButton btnAssociar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
    }
}
