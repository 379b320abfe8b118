/*
 * Appends one error record, built from a format string with the current time, the origin, the
 * exception message and the stack trace, to a log file under the application's base directory, and
 * silently ignores any failure while doing so.
 */
using System;
using System.IO;
using MySql.Data.MySqlClient;

namespace DAL.Configuracao
{
    public static class DAL_Logger
    {
        private static readonly string LogErroPath = oa.ob.On();

        public static void GravarErro(Exception ex, string origem)
        {
            try
            {
                string fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LogErroPath);
                string linha = string.Format(oa.ob.ON(), DateTime.Now, origem, Environment.NewLine, ex.Message, ex.StackTrace);
                File.AppendAllText(fullPath, linha);
            }
            catch { }
        }
    }
}
