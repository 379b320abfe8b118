using System;
using System.IO;
using System.Windows.Forms;

namespace Brariro
{
    static class Program
    {
        /// <summary>
        /// The program's start: prepares its folders and configuration, then hands on to the
        /// database settings, licence checks and login.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Brariro");
            Inicializador.InicializarDados(appData, Path.Combine(appData, "Temp"), Path.Combine(appData, "Logs"), Application.StartupPath);
        }
    }
}
