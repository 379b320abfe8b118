/*
 * Shows customer cards as tiles in a scrolling flow panel, one page at a time, followed by a tile
 * for adding a new card. Paging state lives in static DTO_pagination fields that are shared with
 * BLL_pagination. The constructor resets that state and sizes it to the panel. Each load or
 * page-button click then rebuilds the panel from that state. The most recently loaded form is
 * exposed through a static property.
 */
using BLL.Comercial;
using BLL.Modulo;
using DevExpress.XtraEditors;
using MODEL;
using MODEL.Comercial;
using Brariro.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public class frmListaCartaoCliente : XtraForm
    {
        /// <summary>
        /// Assigned only in the Load handler, so it stays null until a form has loaded and then
        /// refers to the most recently loaded one.
        /// </summary>
        private static frmListaCartaoCliente _instancia;

        private BLL_pagination _Pagination = new BLL_pagination();

        private IContainer components = null;

        private Label label1;

        private Panel panel14;

        private Label lblpagination;

        private Button btnPproximo;

        private Button btnAnterior;

        private PictureBox pictureBox2;

        public FlowLayoutPanel listacartaocliente;
        
        private BLL_cartaocliente _Cartaocliente = new BLL_cartaocliente();

        public frmListaCartaoCliente()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            // The panel size is stored in the shared state before Pagina() runs. Every counter is
            // zeroed so that values left by a previously opened list do not carry over.
            DTO_pagination.LaguraPanel = listacartaocliente.Size.Width;
            DTO_pagination.AlturaPanel1 = listacartaocliente.Size.Height;
            int num = 0;
            DTO_pagination.Paginetio = num;
            decimal num2 = num;
            DTO_pagination.Nexte = num2;
            DTO_pagination.Resultado = num2;
            DTO_pagination.NPagina = num2;
            DTO_pagination.Todos = num2;
            DTO_pagination.TotalPagina = num2;
            _Pagination.Pagina();
        }

        public static frmListaCartaoCliente Instancia
        {
            get
            {
                return _instancia;
            }
        }

        private void frmListaCartaoCliente_Load(object sender, EventArgs e)
        {
            _instancia = this;
            ListaCartao();
            base.Icon = BLL_icon.Icon();
            }

        private UserCartaoCliente dadosCartaoCliente(string codigo, string referencia, string validade, bool novo)
        {
            UserCartaoCliente result = new UserCartaoCliente();
            try
            {
                result = new UserCartaoCliente();
                result.Codigo = codigo;
                result.Referencia = referencia;
                result.Validade = validade;
                result.Novo = novo;
                result.Margin = new System.Windows.Forms.Padding(3);
            }
            catch
            {
            }

            return result;
        }

        public void ListaCartao()
        {
            listacartaocliente.Controls.Clear();
            decimal num;
            num = default(decimal);
            // Holds the full row count, not just the current page.
            DTO_pagination.Todos = _Cartaocliente.ListaCartaoCliente().Rows.Count;
            UserCartaoCliente userCartaoCliente;
            foreach (DataRow dataRow in _Cartaocliente.ListaCartaoCliente().Rows)
            {
                UserCartaoCliente userCartaoCliente2 = dadosCartaoCliente(dataRow["ID_CARTAOCLIENTE"].ToString(), dataRow["REFERENCIA"].ToString(), dataRow["DATAEXPIRACAO"].ToString(),false);
                // A row is shown only when its zero-based index lies between Nexte (inclusive) and
                // Resultado (exclusive). For example, with Nexte 10 and Resultado 20, rows 10
                // through 19 are added, and the other rows are skipped but still counted.
                if (DTO_pagination.Resultado > num && DTO_pagination.Nexte <= num)
                {
                    listacartaocliente.Controls.Add(userCartaoCliente2);
                }

                num += 1m;
            }

            // The new-card tile, with code "0" and Novo set to true, is appended after the page on
            // every rebuild, even when no row falls in range.
            userCartaoCliente = dadosCartaoCliente("0", "", "",true);
            listacartaocliente.Controls.Add(userCartaoCliente);
            lblpagination.Text = _Pagination.DescricaPagina(" Cartão Cliente");
        }
        

        private void btnPproximo_Click(object sender, EventArgs e)
        {
            // The list is rebuilt only when the helper reports that the page changed.
            if (_Pagination.proximo())
                ListaCartao();
        }

        private void btnAnterior_Click(object sender, EventArgs e)
        {
            if (_Pagination.anterior())
                ListaCartao();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The list panel is docked Fill and fills whatever space the top title and the bottom
        /// paging bar leave.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmListaCartaoCliente));
            label1 = new Label();
            panel14 = new Panel();
            lblpagination = new Label();
            btnPproximo = new Button();
            btnAnterior = new Button();
            pictureBox2 = new PictureBox();
            listacartaocliente = new FlowLayoutPanel();
            panel14.SuspendLayout();
            ((ISupportInitialize)pictureBox2).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.BackColor = Color.FromArgb(4, 0, 89);
            label1.Dock = DockStyle.Top;
            label1.Font = new Font("Tahoma", 27.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(1232, 49);
            label1.TabIndex = 0;
            label1.Text = "Cartão Clientes";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel14
            // 
            panel14.BackColor = Color.White;
            panel14.BackgroundImageLayout = ImageLayout.Stretch;
            panel14.Controls.Add(lblpagination);
            panel14.Controls.Add(btnPproximo);
            panel14.Controls.Add(btnAnterior);
            panel14.Controls.Add(pictureBox2);
            panel14.Dock = DockStyle.Bottom;
            panel14.Location = new Point(0, 578);
            panel14.Name = "panel14";
            panel14.Size = new Size(1232, 26);
            panel14.TabIndex = 24;
            // 
            // lblpagination
            // 
            lblpagination.BackColor = Color.FromArgb(4, 0, 89);
            lblpagination.Dock = DockStyle.Fill;
            lblpagination.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblpagination.ForeColor = Color.White;
            lblpagination.Location = new Point(27, 0);
            lblpagination.Name = "lblpagination";
            lblpagination.Size = new Size(1178, 26);
            lblpagination.TabIndex = 24;
            lblpagination.Text = "...";
            lblpagination.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPproximo
            // 
            btnPproximo.BackColor = Color.Transparent;
            btnPproximo.BackgroundImage = (Image)resources.GetObject("btnPproximo.BackgroundImage");
            btnPproximo.BackgroundImageLayout = ImageLayout.Stretch;
            btnPproximo.Dock = DockStyle.Right;
            btnPproximo.FlatAppearance.BorderSize = 0;
            btnPproximo.FlatStyle = FlatStyle.Flat;
            btnPproximo.Location = new Point(1205, 0);
            btnPproximo.Name = "btnPproximo";
            btnPproximo.Size = new Size(27, 26);
            btnPproximo.TabIndex = 23;
            btnPproximo.UseVisualStyleBackColor = false;
            btnPproximo.Click += new EventHandler(btnPproximo_Click);
            // 
            // btnAnterior
            // 
            btnAnterior.BackColor = Color.Transparent;
            btnAnterior.BackgroundImage = (Image)resources.GetObject("btnAnterior.BackgroundImage");
            btnAnterior.BackgroundImageLayout = ImageLayout.Stretch;
            btnAnterior.Dock = DockStyle.Left;
            btnAnterior.FlatAppearance.BorderSize = 0;
            btnAnterior.FlatStyle = FlatStyle.Flat;
            btnAnterior.Location = new Point(0, 0);
            btnAnterior.Name = "btnAnterior";
            btnAnterior.Size = new Size(27, 26);
            btnAnterior.TabIndex = 22;
            btnAnterior.UseVisualStyleBackColor = false;
            btnAnterior.Click += new EventHandler(btnAnterior_Click);
            // 
            // pictureBox2
            // 
            pictureBox2.BackgroundImage = (Image)resources.GetObject("pictureBox2.BackgroundImage");
            pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox2.Dock = DockStyle.Fill;
            pictureBox2.Location = new Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(1232, 26);
            pictureBox2.TabIndex = 0;
            pictureBox2.TabStop = false;
            // 
            // listacartaocliente
            // 
            listacartaocliente.AutoScroll = true;
            listacartaocliente.BackColor = Color.Transparent;
            listacartaocliente.Dock = DockStyle.Fill;
            listacartaocliente.Location = new Point(0, 49);
            listacartaocliente.Name = "listacartaocliente";
            listacartaocliente.Size = new Size(1232, 529);
            listacartaocliente.TabIndex = 25;
            // 
            // frmListaCartaoCliente
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1232, 604);
            Controls.Add(listacartaocliente);
            Controls.Add(panel14);
            Controls.Add(label1);
            Name = "frmListaCartaoCliente";
            Text = "Cartão Clientes";
            Load += new EventHandler(frmListaCartaoCliente_Load);
            panel14.ResumeLayout(false);
            ((ISupportInitialize)pictureBox2).EndInit();
            ResumeLayout(false);
        }
    }
}
