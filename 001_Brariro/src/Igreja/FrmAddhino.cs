/*
 * Manages a hymn list. The grid is filled from BLL_hinos.Listahinos, and each change of focused
 * row copies that row's ID_HINOS, HINO and LINK values into the shared dTO_hinos, which the
 * buttons then act on. Novo and Editar open the entry panel through add(); Editar first loads the
 * selected hymn and sets Cadastra to false. Concluir then inserts or updates the hymn and restores
 * the buttons through addreturn(). Selecionar can only be made visible through the bool
 * constructor; it copies the focused hymn into public fields and disposes the form.
 */
using BLL.Modulo;
using DevExpress.XtraEditors;
using MODEL.Igreja;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Brariro.Igreja
{
    public partial class frmaddhino : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by Selecionar just before the form is disposed, together with codigo and link, so
        /// the opener can read the chosen hymn afterwards.
        /// </summary>
        public string descricao;
        public string codigo;
        public string link;
        private WebClient Client = null;
        private string filename = null;
      

        BLL.Igreja.BLL_hinos _hinos = new BLL.Igreja.BLL_hinos();
        MODEL.Igreja.DTO_hinos dTO_hinos = new DTO_hinos();
        DAL.Configuracao.DAL_suporte suporte = new DAL.Configuracao.DAL_suporte();

        /// <summary>
        /// True makes Concluir insert a new hymn. Editar sets it to false, which makes Concluir
        /// update the hymn instead.
        /// </summary>
        bool Cadastra = true;
        private string codigoEdicao = "";
        public frmaddhino()
        {
            InitializeComponent();

            CL_TraduzirForm.RenameComponents(this);
        }
        /// <summary>
        /// Shows or hides Selecionar, which the designer starts hidden. Unlike the parameterless
        /// constructor, it does not call CL_TraduzirForm.RenameComponents.
        /// </summary>
        public frmaddhino(bool V)
        {
            InitializeComponent();

            btnselecionar.Visible = V;
        }


        private void lista()
        {
            dgvdados.DataSource = _hinos.Listahinos();
        }
        /// <summary>
        /// Enters edit mode. It empties number, title and link, shows the entry panel and leaves
        /// Concluir as the only enabled action besides Fechar. addreturn() undoes exactly these
        /// flags.
        /// </summary>
        private void add()
        {
            txtnumero.Text = txttitulo.Text = txtlink.Text = "";
            btngravar.Enabled = panelAreaHotel.Visible = true;
            btnselecionar.Enabled = btnEliminar.Enabled = btneditar.Enabled = btnadd.Enabled = false;
        }
        private void addreturn()
        {
            btngravar.Enabled = panelAreaHotel.Visible = false;
            btnselecionar.Enabled = btnEliminar.Enabled = btneditar.Enabled = btnadd.Enabled = true;
        }

        private void frmaddhino_Load(object sender, EventArgs e)
        {
            // Exceptions raised during setup are caught and discarded, so the form still opens,
            // with an empty grid if lista() failed.
            try
            {
                Client = new WebClient();
                Client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(Client_DownloadProgressChanged);
                Client.DownloadFileCompleted += new AsyncCompletedEventHandler(Client_DownloadfileCompleted);
                

                lista();

                this.Icon = BLL_icon.Icon();

            }
            catch
            {

            }
        }

        void Client_DownloadfileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Não foi possível concluir o Download!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show("Download Concluida!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        void Client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                // The WebClient can raise this event off the UI thread, so the control updates are
                // marshalled with Invoke. For example, 1234 of 4096 bytes gives 30.126953125,
                // which shows as "Download 30.13 %" and sets the bar to 30.
                this.Invoke((MethodInvoker)(() =>
                {
                    pCarregar.Minimum = 0;
                    double bytesIn = double.Parse(e.BytesReceived.ToString());
                    double totalBytes = double.Parse(e.TotalBytesToReceive.ToString());
                    double percentage = bytesIn / totalBytes * 100;
                    lblTempo.Text = "Download " + string.Format("{0:0.##}", percentage) + " %";
                    pCarregar.Value = int.Parse(Math.Truncate(percentage).ToString());

                }));
            }
            catch
            {

            }
        }
        private void Download()
        {
            try
            {
                string Url = txtlink.Text.Trim();
                if (!string.IsNullOrEmpty(Url))
                {
                    Thread thread = new Thread(() =>
                    {
                        Uri address = new Uri(Url);
                        filename = System.IO.Path.GetFileName(address.AbsolutePath);
                        Client.DownloadFileAsync(address, System.Windows.Forms.Application.StartupPath + "//Hinos/" + filename);
                    });
                    thread.Start();

                }
            }
            catch
            {

            }
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            // dTO_hinos is the same object the grid selection fills; an update takes back the
            // code of the hymn Editar loaded, whatever row has focus since.
            dTO_hinos.Descricao = txttitulo.Text;
            dTO_hinos.Numero1 = txtnumero.Text;
            dTO_hinos.Link = txtlink.Text;
            dTO_hinos.Hino = txthino.Text;

            // If the insert or update returns false, the panel stays open with the typed values so
            // they can be corrected and submitted again.
            if (Cadastra)
            {
                if (_hinos.Addhinos(dTO_hinos))
                {
                    lista();
                    addreturn();
                }
            }
            else
            {
                dTO_hinos.Codigo = codigoEdicao;
                if (_hinos.updhinos(dTO_hinos))
                {
                    lista();
                    addreturn();
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // While the entry panel is open (Concluir enabled), Fechar only cancels editing;
            // otherwise it disposes the form.
            if (btngravar.Enabled)
                addreturn();
            else
                this.Dispose();
        }

        private void btnselecionar_Click(object sender, EventArgs e)
        {
            // An empty Codigo means no row has focus, because the focused-row handler blanks it in
            // that case.
            if (dTO_hinos.Codigo != "")
            {
                descricao = dTO_hinos.Descricao;
                codigo = dTO_hinos.Codigo;
                link = dTO_hinos.Link;

                this.Dispose();
            }
            else
                XtraMessageBox.Show("Selecione o Hino");
        }

        private void btnadd_Click(object sender, EventArgs e)
        {

            add();
            Cadastra = true;
        }



        private void btneditar_Click(object sender, EventArgs e)
        {
            if (dTO_hinos.Codigo != "")
            {
                add();
                // Each returned record overwrites the fields, so if several match, the last one is
                // what ends up shown.
                foreach (DTO_hinos hinos in _hinos.Consultahinos(dTO_hinos.Codigo))
                {
                    txttitulo.Text = hinos.Descricao;
                    txtnumero.Text = hinos.Numero1;
                    txtlink.Text = hinos.Link;
                    txthino.Text = hinos.Hino;
                    codigoEdicao = dTO_hinos.Codigo;
                    Cadastra = false;
                }
            }
            else
                XtraMessageBox.Show("Selecione o Hino");
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // With no focused row, GetFocusedRowCellValue returns null and ToString throws.
                // The catch then blanks Codigo, while Descricao and Link keep their previous
                // values.
                dTO_hinos.Codigo = gridView1.GetFocusedRowCellValue("ID_HINOS").ToString();
                dTO_hinos.Descricao = gridView1.GetFocusedRowCellValue("HINO").ToString();
                dTO_hinos.Link = gridView1.GetFocusedRowCellValue("LINK").ToString();
            }
            catch
            {
                dTO_hinos.Codigo = "";
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dTO_hinos.Codigo != "")
            {
                // Deletes the hymn whose code the focused-row handler last stored, and reloads the
                // grid only when the delete reports success.
                if (_hinos.deletehinos(dTO_hinos))
                {
                    lista();
                }
            }
            else
                XtraMessageBox.Show("Selecione o Hino");
        }
    }
}
