/*
 * Shows a borderless, maximized support form with "Fechar" and "Processar" buttons. Processar
 * connects to the database and creates the tables. It then compares DAL_create_BD.VersaoBD with
 * the version reported by BLL_restauro, and if the former is greater it drops the database. Only
 * when that drop reports success does it run ScriptAldaria5's start script, followed by its
 * product data load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BLL.Modulo;
using BLL.Configuracao;
using DAL.Configuracao;
using BLL.Configuracoes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Brariro.Seguranca
{
    public class frmSuporte : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnSelecionar;

        DAL_create_BD BD = new DAL_create_BD();

        BLL_restauro bLL_Restauro = new BLL_restauro();

        private IContainer components = null;

        public frmSuporte()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Fechar disposes the form.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// DadosProdutos runs only after IniciarScript returns true.
        /// </summary>
        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            if (CriarBancodeDados())
            {
                ScriptAldaria5 script = new ScriptAldaria5();
                if (script.IniciarScript())
                {
                    script.DadosProdutos();
                }
            }
        }

        /// <summary>
        /// Returns true only when every step succeeds: connect, create tables, newer DAL version,
        /// DROPBD. For example, if both versions are equal it returns false and no script runs.
        /// </summary>
        private bool CriarBancodeDados()
        {
            if (BD.conectar())
            {
                if (BD.criarTabelas())
                {
                    if (DAL_create_BD.VersaoBD > bLL_Restauro.VersaoBD())
                    {
                        return BD.DROPBD();
                    }
                }
            }

            return false;

        }

        private void frmSuporte_Load(object sender, EventArgs e)
        {
            this.Icon = BLL_icon.Icon();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSuporte));
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelecionar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancelar.Appearance.Font = new Font("Tahoma", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.ImageOptions.Image = ((Image)(resources.GetObject("btnCancelar.ImageOptions.Image")));
            this.btnCancelar.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            this.btnCancelar.Location = new Point(1348, 11);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.PaintStyle = PaintStyles.Light;
            this.btnCancelar.Size = new Size(65, 56);
            this.btnCancelar.TabIndex = 16;
            this.btnCancelar.Text = "Fechar";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSelecionar.Appearance.Font = new Font("Tahoma", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSelecionar.Appearance.Options.UseFont = true;
            this.btnSelecionar.ImageOptions.Image = ((Image)(resources.GetObject("btnSelecionar.ImageOptions.Image")));
            this.btnSelecionar.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            this.btnSelecionar.Location = new Point(1338, 513);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.PaintStyle = PaintStyles.Light;
            this.btnSelecionar.Size = new Size(75, 58);
            this.btnSelecionar.TabIndex = 17;
            this.btnSelecionar.Text = "Processar";
            this.btnSelecionar.Click += new EventHandler(this.btnSelecionar_Click);
            // 
            // frmSuporte
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1424, 582);
            this.Controls.Add(this.btnSelecionar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = "frmSuporte";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Suporte";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmSuporte_Load);
            this.ResumeLayout(false);
        }
    }
}
