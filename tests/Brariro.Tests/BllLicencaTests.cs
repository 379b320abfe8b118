using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BLL.Modulo;
using Xunit;

namespace Brariro.Tests
{
    // Message loops of two test classes must not run side by side under Mono: this collection runs
    // alone, after the others.
    [CollectionDefinition("BLL licence checks", DisableParallelization = true)]
    public class BllLicencaCollection { }

    // The licence checks refuse what is not a key (no key is made here). The checks show message
    // boxes; they are closed as they come, so that nothing waits for a click.
    [Collection("BLL licence checks")]
    public class BllLicencaTests
    {
        static T OnWindowThread<T>(Func<T> work)
        {
            T result = default(T);
            Exception fault = null;
            var ui = new Thread(() =>
            {
                var closer = new System.Windows.Forms.Timer { Interval = 200 };
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.Modal) { f.DialogResult = DialogResult.Cancel; f.Close(); }
                };
                closer.Start();
                try { result = work(); }
                catch (Exception e) { fault = e; }
                finally { closer.Stop(); closer.Dispose(); }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromMinutes(2)), "the check did not finish");
            if (fault != null) throw new Exception("the check failed", fault);
            return result;
        }

        [Theory]
        [InlineData("")]
        [InlineData("not a key")]
        [InlineData("PLACA;CPU;DISCO;2030-01-01;00:00;365;1;Parceiro;P1;923000000;comercial")]
        public void VerificaLicena_RefusesWhatDoesNotDecrypt(string texto)
        {
            Assert.False(OnWindowThread(() => new BLL_Licenca().VerificaLicena(texto)));
        }
    }
}
