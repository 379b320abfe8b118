/*
 * A small clickable tile for one church member that shows the member's name under a logo. A click
 * on the picture or either label runs one handler. It requires a department, rejects a member
 * already in the cart or in that department, asks bllmembro to add the member to the cart, and on
 * success has the shared frmPOSInventario instance reload its cart list. Codigo, NomeProduto and
 * Id_Departamento must be set before Load, which copies the name into the label only once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using DevExpress.XtraEditors;
using MODEL.Cadastros;
using Brariro.Comercial;

namespace Brariro.Igreja
{
    public class UserMembro : DevExpress.XtraEditors.XtraUserControl
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblPreco;
        private System.Windows.Forms.Label lblnome;
        private System.Windows.Forms.PictureBox ptmProduto;
        /// <summary>
        /// Stays null here, so Dispose skips it unless designer components are added later.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        MODEL.Comercial.POSDTO EntPOS = new MODEL.Comercial.POSDTO();

        public string Codigo
        {
            set { codigo = value; }
            get { return codigo; }
        }

        public string NomeProduto
        {
            set { nomeProduto = value; }
            get { return nomeProduto; }
        }

        public string Id_Departamento
        {
            set { id_departamento = value; }
            get { return id_departamento; }
        }

        /// <summary>
        /// The Instancia fields are read once, when the tile is constructed, so every tile captures
        /// whatever instance exists at that moment.
        /// </summary>
        Brariro.Comercial.frmPOS POS = Brariro.Comercial.frmPOS.Instancia;

        frmSubistitutos Substitutos = frmSubistitutos.Instancia;

        BLL.Comercial.BLL_clienteFactura ClienteFactura = new BLL.Comercial.BLL_clienteFactura();
        BLL.Comercial.BLL_Entidade bll_entidade = new BLL.Comercial.BLL_Entidade();

        BLL.Comercial.POSBLL CRUD = new BLL.Comercial.POSBLL();
        BLL.Hospitalar.agendaconsulta_BLL bllConsulta = new BLL.Hospitalar.agendaconsulta_BLL();

        Brariro.Hospitalar.frmPOSExameInterno POSANALISE = Brariro.Hospitalar.frmPOSExameInterno.Instancia;
        Brariro.Armazem.frmLocalizacaoProduto frmlistar = Brariro.Armazem.frmLocalizacaoProduto.Instancia;
        Brariro.Igreja.frmPOSInventario frmAddMembro = frmPOSInventario.Instancia;
        BLL.Igreja.BLL_membro bllmembro = new BLL.Igreja.BLL_membro();

        string codigo = string.Empty;
        string nomeProduto = string.Empty;
        string id_departamento = string.Empty;
        BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        public UserMembro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception while setting the label is swallowed, and a later NomeProduto change does
        /// not refresh lblnome.
        /// </summary>
        private void UserProduto_Load(object sender, EventArgs e)
        {
            try
            {
                lblnome.Text = nomeProduto;
            }
            catch
            {
            }
        }


        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Only the empty string counts as no department, because a null Id_Departamento would
            // pass on to the lookups. The cart check and the department-membership check both show
            // the same "already in the cart" message.
            if (id_departamento == "")
                XtraMessageBox.Show("Selecione o Departamento");
            else
            if (Verificar_carrinho_membro())
                XtraMessageBox.Show("O Membro : " + nomeProduto + " já encontra-se no carrinho");
            else
            if (Verificacao())
                XtraMessageBox.Show("O Membro : " + nomeProduto + " já encontra-se no carrinho");
            else
            {
                // A false return shows "already associated", and only success refreshes the cart
                // list.
                if (bllmembro.AddMembro_Carrinho(id_departamento, codigo, nomeProduto))
                {
                    frmAddMembro.CarrgearListaMembrosCarinho();
                }
                else
                    XtraMessageBox.Show("Membro já encontra-se associado");
            }
        }

        public bool Verificacao()
        {
            return bllmembro.Vericar_Membro_Departamento(id_departamento, codigo);            
        }

        public bool Verificar_carrinho_membro()
        {
            return bllmembro.Vericar_Membro_Carrinho(id_departamento, codigo);         
        }

        /// <summary>
        /// Convert.ToInt32 throws on a non-numeric codigo, and the search runs before _ID_PRODUTO
        /// and the flag are set.
        /// </summary>
        void CarregaraZonas()
        {
            if (frmlistar != null)
            {
                frmlistar.BuscarNavesPorProduto(Convert.ToInt32(codigo));
                frmlistar._ID_PRODUTO = Convert.ToInt32(codigo);
                frmlistar.Pesquisar_Por_Produto = true;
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

        /// <summary>
        /// Bottom docking stacks in reverse add order: panel1 (17) sits lowest, then lblPreco (16),
        /// then lblnome (16), and the picture fills the remaining 118−49=69 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPreco = new System.Windows.Forms.Label();
            this.lblnome = new System.Windows.Forms.Label();
            this.ptmProduto = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ptmProduto)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 101);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 17);
            this.panel1.TabIndex = 0;
            // 
            // lblPreco
            // 
            this.lblPreco.BackColor = System.Drawing.Color.FromArgb(4, 0, 89);
            this.lblPreco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPreco.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblPreco.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblPreco.ForeColor = System.Drawing.Color.White;
            this.lblPreco.Location = new System.Drawing.Point(0, 85);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(100, 16);
            this.lblPreco.TabIndex = 26;
            this.lblPreco.Text = "Membro";
            this.lblPreco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPreco.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // lblnome
            // 
            this.lblnome.BackColor = System.Drawing.Color.Transparent;
            this.lblnome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblnome.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblnome.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblnome.ForeColor = System.Drawing.Color.FromArgb(4, 0, 89);
            this.lblnome.Location = new System.Drawing.Point(0, 69);
            this.lblnome.Name = "lblnome";
            this.lblnome.Size = new System.Drawing.Size(100, 16);
            this.lblnome.TabIndex = 27;
            this.lblnome.Text = "0";
            this.lblnome.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblnome.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // ptmProduto
            // 
            this.ptmProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ptmProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptmProduto.Image = global::Brariro.Properties.Resources.logo_brariro;
            this.ptmProduto.Location = new System.Drawing.Point(0, 0);
            this.ptmProduto.Name = "ptmProduto";
            this.ptmProduto.Size = new System.Drawing.Size(100, 69);
            this.ptmProduto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ptmProduto.TabIndex = 28;
            this.ptmProduto.TabStop = false;
            this.ptmProduto.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // UserMembro
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.BackColor2 = System.Drawing.Color.White;
            this.Appearance.BorderColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseBorderColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ptmProduto);
            this.Controls.Add(this.lblnome);
            this.Controls.Add(this.lblPreco);
            this.Controls.Add(this.panel1);
            this.Name = "UserMembro";
            this.Size = new System.Drawing.Size(100, 118);
            this.Load += new System.EventHandler(this.UserProduto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ptmProduto)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
