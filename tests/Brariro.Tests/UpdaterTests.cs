/*
 * Runs the Updater program's Main in the same process, through reflection, against a temporary
 * tree. The tree holds an incoming folder, an app folder with an older file, an assets folder and
 * a shell script to restart. Given three arguments, Main copies the incoming files over the
 * script's folder and copies the assets to a fixed folder under the current directory. It then
 * deletes the incoming and assets folders and starts the script.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Xunit;

namespace Brariro.Tests
{
    public class UpdaterTests
    {
        static void RunUpdater(params string[] args)
        {
            // Main may be private, so both visibilities are searched. The args array is wrapped in
            // an object array so it is passed as Main's single parameter rather than spread out.
            var main = Assembly.Load("Updater").GetType("Updater.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            main.Invoke(null, new object[] { args });
        }

        [Fact]
        public void CopiesNewFilesAndAssetsRemovesTempFoldersAndRestarts()
        {
            string root = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
            string novo = Path.Combine(root, "novo"), app = Path.Combine(root, "app"), assets = Path.Combine(root, "assets");
            Directory.CreateDirectory(Path.Combine(novo, "sub"));
            Directory.CreateDirectory(app);
            Directory.CreateDirectory(assets);
            File.WriteAllText(Path.Combine(novo, "a.txt"), "new a");
            File.WriteAllText(Path.Combine(novo, "sub", "b.txt"), "new b");
            File.WriteAllText(Path.Combine(app, "a.txt"), "old a");
            File.WriteAllText(Path.Combine(assets, "logo.txt"), "asset");
            // A harmless program to restart: it leaves a marker beside itself.
            string exe = Path.Combine(app, "restart.sh");
            string marker = Path.Combine(app, "restarted");
            File.WriteAllText(exe, "#!/bin/sh\ntouch '" + marker + "'\n");
            // The script must be executable to be started, so this test needs a Unix system with
            // chmod.
            System.Diagnostics.Process.Start("chmod", "+x " + exe).WaitForExit();

            string oldCwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = root; // the assets' fixed folder is relative here
            try
            {
                RunUpdater(); // fewer than three arguments: nothing happens
                Assert.True(Directory.Exists(novo));

                RunUpdater(novo, exe, assets);

                Assert.Equal("new a", File.ReadAllText(Path.Combine(app, "a.txt")));
                Assert.Equal("new b", File.ReadAllText(Path.Combine(app, "sub", "b.txt")));
                // On Unix the Windows-style path is not rooted, so Path.Combine keeps it as one
                // folder name under root, the current directory.
                Assert.Equal("asset", File.ReadAllText(Path.Combine(root, Path.Combine(@"C:\Deskline", "logo.txt"))));
                Assert.False(Directory.Exists(novo));
                Assert.False(Directory.Exists(assets));
                // The restart runs in its own process, so the marker is polled for up to 100 × 100
                // ms, ten seconds.
                for (int i = 0; i < 100 && !File.Exists(marker); i++) Thread.Sleep(100);
                Assert.True(File.Exists(marker));
            }
            finally
            {
                // The current directory belongs to the whole process, so it is restored before
                // anything else runs.
                Environment.CurrentDirectory = oldCwd;
                try { Directory.Delete(root, true); } catch { }
            }
        }
    }
}
