/*
 * Switches the default thread culture to the one named by DAL_consulta_utilitarios.Cultura, tells
 * the user, then restarts the process. regionalSistema sets the culture and shows the message
 * before RestartApplication starts a new copy and ends this one with exit code 0.
 */
using DAL.Utilitarios;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;

namespace BLL.Utilitarios
{
    public class regional
    {
        public void regionalSistema()
        {
            try
            {
                CultureInfo culturaPtPT = new CultureInfo(DAL_consulta_utilitarios.Cultura());
                // Definir a cultura padrão para as threads da aplicação
                CultureInfo.DefaultThreadCurrentCulture = culturaPtPT;
                CultureInfo.DefaultThreadCurrentUICulture = culturaPtPT;
                MessageBox.Show(DAL_consulta_utilitarios.MensagemReinicio());
                // Any exception here, or during the restart, is swallowed and leaves the current
                // instance running.
                RestartApplication();
            }
            catch
            {
            }
        }

        public void RestartApplication()
        {
            try
            {
                // Obtém o caminho do executável atual
                string applicationPath = Process.GetCurrentProcess().MainModule.FileName;

                // Inicia uma nova instância do aplicativo
                Process.Start(applicationPath);

                // Fecha a instância atual
                System.Environment.Exit(0);
            }
            catch
            {
            }
        }
    }
}
