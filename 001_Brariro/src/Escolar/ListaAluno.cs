/*
 * A user control that shows a name in a blue header strip with three icon buttons below it.
 * SetDados stores the displayed name and an entity ID. Clicking the rightmost button opens a print
 * dialog for the stored ID. The other two buttons get images and layout but no click handlers
 * here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brariro.Escolar
{
    public class ListaAluno : UserControl
    {
        private Panel panel1;
        private Label lblNome;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private Panel panel2;
        private IContainer components = null;

        public ListaAluno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only SetDados writes this field and the print button reads it, so SetDados must run
        /// before that button is used.
        /// </summary>
        string IDEntidade = "";
        public void SetDados(string nome, string IDEntidade_)
        {
            lblNome.Text = nome;
            IDEntidade = IDEntidade_;
        }

        /// <summary>
        /// ImprimirCartao is called before ShowDialog so the modal dialog opens with the card data
        /// for the stored ID already loaded.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Comercial.Relatorios.frmImprimirDados frm = new Comercial.Relatorios.frmImprimirDados();

                frm.ImprimirCartao(IDEntidade);
                frm.ShowDialog();
            }
            catch (Exception)
            {

                throw;
            }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ListaAluno));
            this.panel1 = new Panel();
            this.lblNome = new Label();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton3 = new SimpleButton();
            this.panel2 = new Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblNome);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(347, 30);
            this.panel1.TabIndex = 0;
            // 
            // lblNome
            // 
            this.lblNome.BackColor = Color.FromArgb(0, 133, 210);
            this.lblNome.Dock = DockStyle.Fill;
            this.lblNome.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNome.ForeColor = Color.White;
            this.lblNome.Location = new Point(0, 0);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new Size(345, 28);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "....";
            this.lblNome.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Dock = DockStyle.Right;
            this.simpleButton1.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new Point(309, 30);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(38, 36);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Dock = DockStyle.Right;
            this.simpleButton2.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new Point(271, 30);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(38, 36);
            this.simpleButton2.TabIndex = 4;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Dock = DockStyle.Right;
            this.simpleButton3.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton3.ImageOptions.Image")));
            this.simpleButton3.Location = new Point(233, 30);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new Size(38, 36);
            this.simpleButton3.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(233, 36);
            this.panel2.TabIndex = 6;
            // 
            // ListaAluno
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.panel1);
            this.Name = "ListaAluno";
            this.Size = new Size(347, 66);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
