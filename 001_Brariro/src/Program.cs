using System;
using System.IO;
using System.Windows.Forms;

namespace Brariro
{
    static class Program
    {
        /// <summary>
        /// The program's start: prepares its folders and configuration, then hands on to the
        /// login (frmLogin: database, licence checks, user), which opens the module picker and the
        /// main window. The message loop runs apart from any one window: each closes on its own.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Brariro");
            Inicializador.InicializarDados(appData, Path.Combine(appData, "Temp"), Path.Combine(appData, "Logs"), Application.StartupPath);
            new Seguranca.frmLogin().Show();
            Application.Run();
        }
    }
}
