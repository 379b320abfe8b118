using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brariro.Seguranca;
using MODEL.Comercial;
using Xunit;
using static Brariro.Tests.Tela;

namespace Brariro.Tests
{
    // The program's start as Program.Main sets it going: the login (frmLogin) runs its checks in
    // order and stops at the first that fails, and the module picker (frmModulos) opens the main
    // window on a module name the main window knows. There is no database here, so the login stops
    // at its first check (the database): that is what these tests show, with what it leaves set.
    public class BrariroStartTests
    {
        static bool Entrar(frmLogin login, string utilizador, string senha)
        {
            return (bool)Chamar(login, "Entrar", utilizador, senha);
        }

        static string NomeModulo(int id)
        {
            return (string)Regra.Chamar(typeof(frmModulos), "NomeModulo", null, id);
        }

        [Fact]
        public void SemBaseDeDadosOLoginParaNaPrimeiraVerificacaoSemDefinirNemAbrirNada()
        {
            NaTela(() =>
            {
                frmPrincipal.ID_UTILIZADOR = 0;
                frmPrincipal.ID_NIVEL_ACESSO = 0;
                frmPrincipal.NOME_UTILIZADOR = null;
                ClienteFacturaDTO.IDUSUARIOFACTURA = "nenhum";

                using (var login = new frmLogin())
                {
                    login.Show();
                    Application.DoEvents();
                    Assert.False(Entrar(login, "admin", "admin"));
                    Application.DoEvents();
                }

                // Nothing of the user is set: the checks after the database never ran.
                Assert.Equal(0, frmPrincipal.ID_UTILIZADOR);
                Assert.Equal(0, frmPrincipal.ID_NIVEL_ACESSO);
                Assert.Null(frmPrincipal.NOME_UTILIZADOR);
                Assert.Equal("nenhum", ClienteFacturaDTO.IDUSUARIOFACTURA);
                // Neither the module picker nor the main window was opened.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmModulos || f is frmPrincipal);
            });
        }

        [Fact]
        public void SemBaseDeDadosOModuloNaoPassaALicencaENadaAbre()
        {
            NaTela(() =>
            {
                frmPrincipal.ID_MODULO = 0;
                using (var modulos = new frmModulos())
                {
                    // Without a database the licence query reads an empty table: the module is refused.
                    Assert.False((bool)Chamar(modulos, "Abrir", 1));
                }
                Assert.Equal(0, frmPrincipal.ID_MODULO);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmPrincipal);
            });
        }

        // Each module id the picker offers opens the main window under a name that
        // frmPrincipal.ValidarModulos matches: a matched name becomes the window title, an
        // unknown one leaves the title as it was.
        [Fact]
        public void CadaModuloTemUmNomeQueAJanelaPrincipalConhece()
        {
            NaTela(() =>
            {
                int idAnterior = frmPrincipal.ID_MODULO;
                try
                {
                    for (int id = 1; id <= 12; id++)
                    {
                        string nome = NomeModulo(id);
                        Assert.False(string.IsNullOrEmpty(nome), "module " + id + " has no name");
                        frmPrincipal.ID_MODULO = id;
                        using (var principal = new frmPrincipal(nome))
                        {
                            principal.Text = "?";
                            Chamar(principal, "ValidarModulos");
                            Assert.Equal(nome, principal.Text);
                        }
                    }
                    Assert.Null(NomeModulo(0));
                    Assert.Null(NomeModulo(13));
                }
                finally { frmPrincipal.ID_MODULO = idAnterior; }
            });
        }

        static System.Collections.Generic.IEnumerable<Control> Todos(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Todos(x)));
        }

        // The main window's clock writes the status bar's date and time on every tick; the ribbon's
        // buttons stay the same while it runs, so a click pressed on one is released on it.
        [Fact]
        public void ORelogioDaJanelaPrincipalNaoRefazOsBotoesDaFita()
        {
            NaTela(() =>
            {
                using (var principal = new frmPrincipal("Hospitalar"))
                {
                    foreach (Control c in Todos(principal).ToList()) { IntPtr h = c.Handle; } // shown, without Load's database work
                    Func<ToolStripItem[]> botoes = () => Todos(principal).OfType<ToolStrip>().SelectMany(s => s.Items.OfType<ToolStripButton>()).ToArray();
                    ToolStripItem[] antes = botoes();
                    for (int i = 0; i < 3; i++) { Chamar(principal, "timer1_Tick", null, EventArgs.Empty); Application.DoEvents(); }
                    Assert.NotEmpty(antes);
                    Assert.Equal(antes, botoes());
                    Assert.Contains(Todos(principal).OfType<StatusStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()), i => i.Text.StartsWith("Data Hora: "));
                }
            });
        }

        // Closing the main window while it stays open (sai: the exit menu shows instead) leaves a
        // running update's progress window open; closing that window cancels the download.
        [Fact]
        public void AJanelaPrincipalQueNaoFechaDeixaAAtualizacaoCorrer()
        {
            NaTela(() =>
            {
                using (var principal = new frmPrincipal("Hospitalar"))
                using (var atualizacao = new UpdateProgressForm(""))
                {
                    foreach (Control c in Todos(principal).ToList()) { IntPtr h = c.Handle; } // shown, without Load's database work
                    Mostrar(atualizacao);
                    var fecho = new FormClosingEventArgs(CloseReason.UserClosing, false);
                    Chamar(principal, "frmPrincipal_FormClosing", principal, fecho);
                    Application.DoEvents();
                    Assert.True(fecho.Cancel);
                    Assert.False(atualizacao.IsDisposed);
                    Assert.Contains(atualizacao, Application.OpenForms.Cast<Form>());
                }
            });
        }
    }
}
