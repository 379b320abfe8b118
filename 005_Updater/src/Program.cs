/*
 * Replaces an application's files with staged copies and relaunches it. It takes three arguments:
 * the staged app folder, the path of the executable to restart, and a staged assets folder. It
 * stops two processes by name, waits, copies each staged tree into its target with overwrite,
 * deletes the staging folders, then starts the executable. An exception that escapes any step ends
 * the run, skips the restart and writes the exception text to update_error.log in the temp folder.
 */
using System;
using System.IO;
using System.Threading;
using System.Diagnostics;

namespace Updater
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // With fewer than three arguments it exits silently and changes nothing.
            if (args.Length < 3) return;

            string tempPath = args[0];
            string exePath = args[1];
            string assetsTempPath = args[2];
            
            // Staged app files are copied into the executable's own folder.
            string exeDir = Path.GetDirectoryName(exePath);
            
            // Copy main app
            try
            {
                // First, try to kill any running instances of Brariro or Deskline
                foreach (var process in Process.GetProcessesByName("Brariro"))
                {
                    // The per-process catch keeps one failed kill, such as a process that already
                    // exited, from stopping the rest.
                    try { if (!process.HasExited) process.Kill(); } catch { }
                }
                foreach (var process in Process.GetProcessesByName("Deskline"))
                {
                    try { if (!process.HasExited) process.Kill(); } catch { }
                }
                
                // Give processes enough time to close
                Thread.Sleep(2000); 
                
                // Copy all files from tempPath to exeDir
                string[] files = Directory.GetFiles(tempPath, "*", SearchOption.AllDirectories);
                foreach (string file in files)
                {
                    // Example: tempPath C:\t and file C:\t\lib\a.dll give lib\a.dll; the trim
                    // copes with tempPath having or lacking a trailing separator.
                    string relativePath = file.Substring(tempPath.Length).TrimStart('\\', '/');
                    string destFile = Path.Combine(exeDir, relativePath);
                    // File.Copy does not create missing folders, so each destination subfolder is
                    // made first.
                    Directory.CreateDirectory(Path.GetDirectoryName(destFile));
                    File.Copy(file, destFile, true);
                }

                // Clean up temp dir
                try { Directory.Delete(tempPath, true); } catch { }

                // Copy Assets to C:\Deskline
                string assetsDest = @"C:\Deskline";
                // This step runs only if every app file copied, since a copy failure jumps to the
                // catch.
                string[] assetFiles = Directory.GetFiles(assetsTempPath, "*", SearchOption.AllDirectories);
                foreach (string file in assetFiles)
                {
                    string relativePath = file.Substring(assetsTempPath.Length).TrimStart('\\', '/');
                    string destFile = Path.Combine(assetsDest, relativePath);
                    Directory.CreateDirectory(Path.GetDirectoryName(destFile));
                    File.Copy(file, destFile, true);
                }

                // Clean up temp assets dir
                try { Directory.Delete(assetsTempPath, true); } catch { }

                // Restart the app
                Process.Start(exePath);
            }
            catch (Exception ex)
            {
                // Log the failure to the temp folder
                try
                {
                    File.WriteAllText(Path.Combine(Path.GetTempPath(), "update_error.log"), ex.ToString());
                }
                catch { }
            }
        }
    }
}
