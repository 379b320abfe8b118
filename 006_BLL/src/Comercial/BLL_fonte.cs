/*
 * Loads and unloads one TrueType font file from the Fontes folder under the application startup
 * path through the GDI AddFontResourceW and RemoveFontResourceW calls, and writes each outcome to
 * the console.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public class BLL_fonte
    {
        /// <summary>
        /// These hold the last API return value and the Win32 error read right after it; each call
        /// overwrites both.
        /// </summary>
        private int myResult = -1;
        private int error = 0;
        /// <summary>
        /// caminho para retirar a fonte
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "RemoveFontResourceW", SetLastError = true)]
        public static extern Int32 RemoveFontResource([In][MarshalAs(UnmanagedType.LPWStr)] String lpFileName);


        /// <summary>
        /// caminho para adicionar a fonte
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "AddFontResourceW", SetLastError = true)]
        public static extern Int32 AddFontResource([In][MarshalAs(UnmanagedType.LPWStr)] String lpFileName);

        public void fonteremover()
        {
            try
            {
                // SetLastError = true on the import is what lets GetLastWin32Error see this call's
                // code. A nonzero code is printed as its system message, and otherwise a zero
                // return is reported as failure.
                myResult = RemoveFontResource(Application.StartupPath + @"\Fontes\AbrilFatface-Regular.ttf");
                error = Marshal.GetLastWin32Error();
                if (error != 0)
                    Console.WriteLine((new Win32Exception(error)).Message);
                else
                    Console.WriteLine((myResult == 0) ? "AddFontResource returns 'FALSE'" : "User API sucessful.");
            }
            catch
            { }
        }

        public void fonteadd()
        {
            try
            {
                // A nonzero return means the font was added for this session. Any exception is
                // swallowed, so the caller gets no signal beyond the console output.
                myResult = AddFontResource(Application.StartupPath + @"\Fontes\AbrilFatface-Regular.ttf");
                error = Marshal.GetLastWin32Error();
                if (error != 0)
                    Console.WriteLine((new Win32Exception(error)).Message);
                else
                    Console.WriteLine((myResult == 0) ? "AddFontResource returns 'FALSE'" : "User API sucessful.");
            }
            catch
            { }
        }

    }
}
