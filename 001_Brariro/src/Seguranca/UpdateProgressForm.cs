/*
 * Downloads an update listed in a remote "ficheiros.txt" manifest into a temp folder, shows
 * progress for each file, then starts Updater.exe and exits the application. The constructor used
 * decides which server URL is filled. The caller then awaits the matching download method. Each
 * download method clears its own temp folder, fetches the files one at a time through a single
 * WebClient, and calls ConcluirAtualizacao only if the shared _cancelDownload flag is still false.
 * Closing the form sets that flag. A left mouse-down on the form is forwarded to Windows as a
 * title-bar click, so the window can be dragged.
 */
using DevExpress.XtraEditors;
using MODEL;
using MODEL.Modulos;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Brariro.Seguranca
{
    public partial class UpdateProgressForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Message and hit-test values sent in the MouseDown handler, so Windows treats a click on
        /// the form body as a click on its caption.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HTCAPTION = 0x2;

        public UpdateProgressForm(string serverUrl)
        {
            InitializeComponent();
            this.serverUrl = serverUrl;
        }

        /// <summary>
        /// Only serverUrlDeskline is set and serverUrl stays empty, so an instance built here is
        /// used with DownloadUpdateFilesAsyncDeskline.
        /// </summary>
        public UpdateProgressForm(string serverUrlDeskline, bool deskline)
        {
            InitializeComponent();
            this.serverUrlDeskline = serverUrlDeskline;
        }

        private void UpdateProgressForm_Load(object sender, EventArgs e)
        {
            try
            {
                // A failure to load the icon is swallowed, so the form still opens with its
                // default icon.
                this.Icon = BLL.Modulo.BLL_icon.Icon();
            }
            catch
            {

            }

            // Places the form at the bottom-right of the primary screen's working area with a 10
            // px margin. For example, a right edge of 1920 and a width of 400 give Left = 1510.
            var workingArea = Screen.PrimaryScreen.WorkingArea;
            this.Left = workingArea.Right - this.Width - 10;
            this.Top = workingArea.Bottom - this.Height - 10;
        }

        private void UpdateProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The download loops check this flag between files and in progress events, and
            // ConcluirAtualizacao is then skipped.
            _cancelDownload = true;
        }

        /// <summary>
        /// Reached through Invoke from the progress handlers, so it runs on the UI thread. It does
        /// nothing once the form is disposed or cancelled. For example, 5,242,880 bytes shows as
        /// 5.00 MB.
        /// </summary>
        public void UpdateProgress(int percent, long bytesReceived, long totalBytes, string fileName)
        {
            if (this.IsDisposed || _cancelDownload)
                return;

            progressBarControl1.Position = percent;
            lblPercent.Text = $"{percent}%";

            double mbReceived = bytesReceived / 1024.0 / 1024.0;
            double mbTotal = totalBytes / 1024.0 / 1024.0;

            lblInfo.Text = $"Baixando: {fileName}\n{mbReceived:F2} MB / {mbTotal:F2} MB";
        }

        private string serverUrl = "";
        private string serverUrlDeskline = "";
        /// <summary>
        /// Both folders are passed to Updater.exe together, whichever download ran.
        /// </summary>
        string tempPath = Path.Combine(Path.GetTempPath(), "AppUpdate");
        string tempPathDeskline = Path.Combine(Path.GetTempPath(), "AppDeskLineUpdate");
        private bool _cancelDownload = false;

        public async Task DownloadUpdateFilesAsync()
        {
            try
            {

                // The folder is deleted recursively first, so files left from an earlier run are
                // not handed to the updater.
                if (Directory.Exists(this.tempPath))
                    Directory.Delete(this.tempPath, true);

                Directory.CreateDirectory(this.tempPath);

                using (var wc = new WebClient())
                {
                    this.Text = "Atualização Brariro Disponivel";

                    // The URL is joined by plain concatenation, so serverUrl must end with a
                    // separator. The manifest holds one relative path per line, and empty lines
                    // are dropped: "a.dll\r\n\r\nsub/b.dll" yields two entries.
                    string filesTxt = await wc.DownloadStringTaskAsync(serverUrl + "ficheiros.txt");
                    string[] files = filesTxt.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (var f in files)
                    {
                        if (_cancelDownload)
                        {
                            break; // Sai do laço se cancelar
                        }
                        string file = f.Trim();

                        // Updater.exe, matched by file name ignoring case, is written straight
                        // into the application folder that ConcluirAtualizacao launches it from.
                        // Every other entry goes through ResolverDestino under tempPath.
                        bool isUpdater = string.Equals(Path.GetFileName(file), "Updater.exe", StringComparison.OrdinalIgnoreCase);
                        string dest = isUpdater
                            ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updater.exe") // Direto na pasta principal
                            : Path.Combine(this.tempPath, file); // Resto na tempPath

                        if (!isUpdater)
                            dest = ResolverDestino(this.tempPath, file);

                        // Creates any subfolders named by the manifest path before the file is
                        // written.
                        Directory.CreateDirectory(Path.GetDirectoryName(dest));

                        // One TaskCompletionSource per file turns the event-based
                        // DownloadFileAsync into something the loop can await.
                        TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

                        DownloadProgressChangedEventHandler progressHandler = (s, e) =>
                        {
                            if (_cancelDownload)
                            {
                                tcs.TrySetResult(false);
                            }
                            else if (this.Visible && !this.IsDisposed)
                            {
                                // Invoke moves the label and progress-bar updates onto the form's
                                // thread.
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    UpdateProgress(e.ProgressPercentage, e.BytesReceived, e.TotalBytesToReceive, file);
                                }));
                            }
                        };

                        AsyncCompletedEventHandler completedHandler = null;
                        // The handler is declared as null first so the lambda can refer to itself
                        // and unsubscribe. Removing both handlers keeps the next file's handlers
                        // on the same WebClient from stacking on top of these.
                        completedHandler = (s, e) =>
                        {
                            wc.DownloadProgressChanged -= progressHandler;
                            wc.DownloadFileCompleted -= completedHandler;

                            // An error becomes an exception at the await. The outer catch then
                            // shows it and skips the remaining files and ConcluirAtualizacao.
                            if (e.Cancelled)
                                tcs.TrySetResult(false);
                            else if (e.Error != null)
                                tcs.TrySetException(e.Error);
                            else
                                tcs.TrySetResult(true);
                        };

                        wc.DownloadProgressChanged += progressHandler;
                        wc.DownloadFileCompleted += completedHandler;

                        // Files are downloaded strictly one after another, because the next one
                        // starts only after the await completes.
                        wc.DownloadFileAsync(new Uri(serverUrl + file), dest);

                        await tcs.Task;

                        if (_cancelDownload)
                        {
                            break; // Sai do laço se cancelou
                        }
                    }
                }

                // Reached only after every manifest entry finished without cancellation.
                if (!_cancelDownload)
                {
                    ConcluirAtualizacao();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao baixar atualização: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same flow as DownloadUpdateFilesAsync, but with serverUrlDeskline and tempPathDeskline.
        /// Updater.exe gets no special case here, so every entry lands under tempPathDeskline.
        /// </summary>
        public async Task DownloadUpdateFilesAsyncDeskline()
        {
            try
            {

                if (Directory.Exists(this.tempPathDeskline))
                    Directory.Delete(this.tempPathDeskline, true);

                Directory.CreateDirectory(this.tempPathDeskline);

                using (var wc = new WebClient())
                {
                    this.Text = "Atualização Deskline Disponivel";

                    string filesTxtDeskline = await wc.DownloadStringTaskAsync(serverUrlDeskline + "ficheiros.txt");
                    string[] filesDeskline = filesTxtDeskline.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (var f in filesDeskline)
                    {
                        if (_cancelDownload)
                        {
                            break; // Sai do laço se cancelar
                        }
                        string file = f.Trim();
                        string dest = ResolverDestino(this.tempPathDeskline, file);
                        Directory.CreateDirectory(Path.GetDirectoryName(dest));

                        TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

                        DownloadProgressChangedEventHandler progressHandler = (s, e) =>
                        {
                            if (_cancelDownload)
                            {
                                tcs.TrySetResult(false);
                            }
                            else if (this.Visible && !this.IsDisposed)
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    UpdateProgress(e.ProgressPercentage, e.BytesReceived, e.TotalBytesToReceive, file);
                                }));
                            }
                        };

                        AsyncCompletedEventHandler completedHandler = null;
                        completedHandler = (s, e) =>
                        {
                            wc.DownloadProgressChanged -= progressHandler;
                            wc.DownloadFileCompleted -= completedHandler;

                            if (e.Cancelled)
                                tcs.TrySetResult(false);
                            else if (e.Error != null)
                                tcs.TrySetException(e.Error);
                            else
                                tcs.TrySetResult(true);
                        };

                        wc.DownloadProgressChanged += progressHandler;
                        wc.DownloadFileCompleted += completedHandler;

                        wc.DownloadFileAsync(new Uri(serverUrlDeskline + file), dest);

                        await tcs.Task;

                        if (_cancelDownload)
                        {
                            break; // Sai do laço se cancelou
                        }
                    }
                }

                if (!_cancelDownload)
                {
                    ConcluirAtualizacao();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao baixar atualização: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Normalizes basePath to a full path ending in exactly one separator, then resolves the
        /// combined path. It throws InvalidDataException when the result falls outside that folder.
        /// For example, base C:\T\AppUpdate\ with file "..\x.dll" resolves to C:\T\x.dll and fails
        /// the prefix test. The trailing separator keeps C:\T\AppUpdate2\ from passing as a match.
        /// A rooted entry also fails, because Combine returns it unchanged.
        /// </summary>
        private static string ResolverDestino(string basePath, string file)
        {
            string baseFull = Path.GetFullPath(basePath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string dest = Path.GetFullPath(Path.Combine(baseFull, file));
            if (!dest.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("Caminho de ficheiro inválido: " + file);
            return dest;
        }

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Shows a message, then launches Updater.exe with three quoted arguments: tempPath, the
        /// running executable's path, and tempPathDeskline. Any exception, such as a missing
        /// Updater.exe, is swallowed, and the application keeps running.
        /// </summary>
        public void ConcluirAtualizacao()
        {
            try
            {
                if (!this.IsDisposed)
                {
                    XtraMessageBox.Show(this, "Atualização Baixada com sucesso! A aplicação vai Reiniciar.", "Atualização Concluída", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    string updaterPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updater.exe");
                    Process.Start(updaterPath, "\"" + tempPath + "\" \"" + Application.ExecutablePath + "\" \"" + tempPathDeskline + "\" ");

                    if (frmPrincipal.Instancia != null)
                    {
                        frmPrincipal.Instancia.sai = DTO_banner_versao.Fechar = false;
                    }

                    // Application.Exit is called from a thread-pool thread after a 100 ms pause,
                    // so this method returns without waiting for the exit.
                    Task.Run(() =>
                    {
                        System.Threading.Thread.Sleep(100);
                        Application.Exit();
                    });
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// ReleaseCapture frees the mouse from the form so the posted caption message can start the
        /// window move.
        /// </summary>
        private void UpdateProgressForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }
    }
}
