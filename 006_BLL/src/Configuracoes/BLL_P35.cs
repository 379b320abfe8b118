// BLL_P35 is not in this source: written from the callers of "My licences" (frmMinhasLicencas)
// and of the point of sale's cash-drawer button (frmPOS.3), with only the members they use. P35/KanalZero is the vendor's licence server: there is
// none here, so every question put to it is refused (no licence, no request, no end date), and the
// licence checks stay in force. The other callers (frmAtualizarSitema, frmHahsProdutor,
// migrar_jalvera, CryptoAES: document signatures, user lists) use members whose
// queries this source does not show; they are not written.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BLL.Configuracoes
{
    public static class BLL_P35
    {
        /// <summary>
        /// End date of the licence as the licence server gave it; empty while no licence was read
        /// (callers convert it to a date inside try/catch: empty means the check does not pass).
        /// </summary>
        public static string DataFinalAldaria { get; set; } = "";

        /// <summary>
        /// Today's date, against which the licence end date is compared.
        /// </summary>
        public static string DataKanalzero()
        {
            return DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Whether the licence server holds a valid licence request for this PC: no server, no request.
        /// </summary>
        public static bool VerificarSolicitacaoExisteAldaria()
        {
            return false;
        }

        /// <summary>
        /// Whether the licence server holds a licence for this PC (entered by support): no server,
        /// no licence.
        /// </summary>
        public static bool VerificarSolicitacaoSuporte(bool mostrarMensagem)
        {
            return false;
        }

        /// <summary>
        /// Asks the user a yes/no question; true when the answer is yes.
        /// </summary>
        public static bool confirma(string mensagem)
        {
            return MessageBox.Show(mensagem, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    
        /// <summary>
        /// Opens the cash drawer wired to the given printer: sends the printer the usual ESC/POS
        /// drawer pulse (ESC p 0 25 250) as a raw print job. Throws when the printer cannot be
        /// opened or written to (the caller shows the error).
        /// </summary>
        public static void abrirGaveta(string impressora)
        {
            byte[] pulso = { 27, 112, 0, 25, 250 };
            IntPtr hImpressora;
            if (!OpenPrinter(impressora, out hImpressora, IntPtr.Zero))
                throw new InvalidOperationException("Impressora não encontrada: " + impressora);
            try
            {
                var doc = new DOCINFOA { pDocName = "Gaveta", pDataType = "RAW" };
                if (!StartDocPrinter(hImpressora, 1, doc))
                    throw new InvalidOperationException("A impressora recusou o pedido: " + impressora);
                try
                {
                    StartPagePrinter(hImpressora);
                    IntPtr dados = Marshal.AllocCoTaskMem(pulso.Length);
                    try
                    {
                        Marshal.Copy(pulso, 0, dados, pulso.Length);
                        int escritos;
                        if (!WritePrinter(hImpressora, dados, pulso.Length, out escritos) || escritos != pulso.Length)
                            throw new InvalidOperationException("A impressora recusou o pedido: " + impressora);
                    }
                    finally
                    {
                        Marshal.FreeCoTaskMem(dados);
                        EndPagePrinter(hImpressora);
                    }
                }
                finally
                {
                    EndDocPrinter(hImpressora);
                }
            }
            finally
            {
                ClosePrinter(hImpressora);
            }
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterA", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool OpenPrinter(string szPrinter, out IntPtr hPrinter, IntPtr pd);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, int dwCount, out int dwWritten);
    }
}
