using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Brariro.Tests
{
    // What the tests that open screens share: a UI thread whose dialogs are closed as they come, and
    // the screens' private fields and methods.
    static class Tela
    {
        // Runs the action on an STA thread with a message loop; every dialog shown meanwhile (the
        // data layer reports a missing database in a message box) is handed to `visto` while it is
        // open and closed by a timer; what the action left open is disposed.
        public static void NaTela(Action acao, Action<Form> visto = null)
        {
            Exception falha = null;
            var ui = new Thread(() =>
            {
                try { Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException); } catch (InvalidOperationException) { }
                var fechar = new System.Windows.Forms.Timer { Interval = 200 };
                fechar.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Modal) continue;
                        visto?.Invoke(f);
                        f.DialogResult = DialogResult.Cancel;
                        f.Close();
                    }
                };
                fechar.Start();
                try { acao(); }
                catch (Exception e) { falha = e; }
                finally
                {
                    fechar.Stop();
                    fechar.Dispose();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        try { f.Dispose(); } catch { }
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromMinutes(2)), "did not finish within two minutes (a dialog left open?)");
            if (falha != null) throw new Exception("failed on the UI thread: " + falha.Message, falha);
        }

        // The same, recording each dialog by its caption; returns the captions.
        public static List<string> NaTela(Action<List<string>> acao)
        {
            var dialogos = new List<string>();
            NaTela(() => acao(dialogos), f => { lock (dialogos) dialogos.Add(f.Text); });
            lock (dialogos) return dialogos.ToList();
        }

        public static void Mostrar(Form f)
        {
            f.Show();
            for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        public static object Campo(object o, string nome)
        {
            return o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static object Chamar(object o, string metodo, params object[] args)
        {
            return Regra.Chamar(o.GetType(), metodo, o, args);
        }
    }
}
