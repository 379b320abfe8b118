using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BLL.Modulo;
using Xunit;
using static Brariro.Tests.Tela;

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
        [Theory]
        [InlineData("")]
        [InlineData("not a key")]
        [InlineData("PLACA;CPU;DISCO;2030-01-01;00:00;365;1;Parceiro;P1;923000000;comercial")]
        public void VerificaLicena_RefusesWhatDoesNotDecrypt(string texto)
        {
            bool aceite = true;
            NaTela(() => aceite = new BLL_Licenca().VerificaLicena(texto));
            Assert.False(aceite);
        }
    }
}
