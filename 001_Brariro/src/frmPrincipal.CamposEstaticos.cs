/*
 * Keeps static state for the main ribbon form, shared by all its instances: a name string, an
 * image flag and a slot for a single form instance.
 */
using BLL;
using DevExpress.Accessibility;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Internal;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.Design;
using Microsoft.Web.WebView2.WinForms;
using Brariro.Diversos;
using Brariro.Escolas;
using Brariro.Relatorios;
using Brariro.Tabelas;
using System.CodeDom;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO.Compression;
using System.Security.Policy;
using System.Security.Principal;
using System.Web.UI;
using System.Windows.Forms;

namespace Brariro
{
    public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// This is public and writable, so any code may replace this default for the whole process.
        /// </summary>
        public static string Sender = "Dordalio_Teste";
        /// <summary>
        /// The flag starts false, and a change is seen by every reader.
        /// </summary>
        public static bool Aplicar_IMG = false;

        #region Singleton

        /// <summary>
        /// This stays null until some code stores the form instance here.
        /// </summary>
        private static frmPrincipal _instancia = null;
        #endregion
    }
}
