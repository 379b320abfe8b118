/*
 * Downloads a new version of the program from the address returned by VersaoBD.Url() into the
 * application's startup folder, shows its progress, then starts the downloaded file and exits.
 * When timer1 fires it creates the WebClient in the Client field, attaches the progress and
 * completion handlers, and calls Download. Download sets the filename field on a separate thread
 * before the transfer starts. The completion handler needs that field to find the file it starts.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
namespace Brariro.Seguranca
{
    public partial class frmBaixarAtualizar : XtraForm
    {
        public frmBaixarAtualizar()
        {
            InitializeComponent();

        }

        private void frmBaixarAtualizar_Load(object sender, EventArgs e)
        {
            try
            {
                // Any failure to load the icon is ignored, so the form still opens with its
                // default icon.
                this.Icon = BLL.Modulo.BLL_icon.Icon();
            }
            catch { }
        }

      

        private void Client_DownloadfileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // A cancelled or failed transfer only shows the error message and returns, so nothing
            // is started and the application keeps running.
            if (e.Cancelled || e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Não foi possível concluir o Download da Nova Versão !", "Erro",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show("Download Concluida A Nova Versão está na Pasta do Sistema !", "Informação",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Starts the downloaded file from the startup folder and then quits, so the new
            // version runs in place of this process.
            Process.Start(Path.Combine(Application.StartupPath, filename));
            Application.Exit();
        }

        private void Client_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            try
            {
                // Progress events are raised off the UI thread, so the bar and label are updated
                // through Invoke.
                this.Invoke((MethodInvoker)(() =>
                {

                    pCarregar.Minimum = 0;
                    double receive = double.Parse(e.BytesReceived.ToString());
                    double totalreceive = double.Parse(e.TotalBytesToReceive.ToString());
                    // For example, 512 of 2048 bytes received gives 25, which shows as "Download
                    // 25 %" and sets the bar to 25.
                    double percentage = (receive / totalreceive) * 100;

                    lblTempo.Text = "Download " + String.Format("{0:0.##}", percentage) + " %";
                    // The bar gets the truncated whole percentage, while the label keeps up to two
                    // decimals.
                    pCarregar.Value = int.Parse(Math.Truncate(percentage).ToString());

                }));
            }
            catch { }
        }
        private void Download()
        {
            var Url = VersaoBD.Url();
            // An empty or null address means no download is started and the form stays open.
            if (!string.IsNullOrEmpty(Url))
            {
                Thread th = new Thread(() =>
                {
                    var url = new Uri(Url);
                    filename = Path.GetFileName(url.AbsolutePath);
                    Client.DownloadFileAsync(url, Application.StartupPath + "/" + filename);
                });
                th.Start();
            }
        }


       

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping the timer first makes the client be created and the download started
                // only once.
                timer1.Stop();
                Client = new System.Net.WebClient();
                Client.DownloadProgressChanged += Client_DownloadProgressChanged;
                Client.DownloadFileCompleted += Client_DownloadfileCompleted;
                Download();
            }
            catch { }
        }
    }
}
