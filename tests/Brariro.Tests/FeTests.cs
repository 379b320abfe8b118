/*
 * Starts one local service for the whole test collection, with a fresh RSA key pair and a
 * one-taxpayer table, and points the program's static service host at it, so every test here talks
 * to that service over loopback. The fixture's constructor fixes the order: the database
 * connection is redirected first, then the service is built and started, then FeEndpoints.Servidor
 * is set to its address. Tests that change that static host restore it in a finally block, since
 * every class in the collection shares it. The last two tests check the state window's layout and
 * decimal parsing under pt-PT.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using FE.FiscalElectronic;
using FE.Models;
using FE.SolicitarNIF.Services;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Xunit;

namespace Brariro.Tests
{
    /// <summary>
    /// Starts the local stand-in of the tax authority's service on a free loopback port and
    /// points the program's service host at it; ChavePrivada is the key the program signs with.
    /// </summary>
    public sealed class FeServicoLocal : IDisposable
    {
        /// <summary>
        /// Credentials the service is built with; the clients in the tests log in with the same
        /// pair.
        /// </summary>
        public const string Utilizador = "utilizador-teste";
        public const string Senha = "senha-teste";
        public const string NifEmpresa = "5417000000";
        public readonly FeService.Servico Servico;
        /// <summary>
        /// The public half is handed to the service as PEM text; the private half becomes
        /// ChavePrivada.
        /// </summary>
        public readonly AsymmetricCipherKeyPair Chaves;
        public readonly string ChavePrivada;

        public FeServicoLocal()
        {
            // A new 2048-bit pair is made each time the fixture is built, so no key is kept
            // between runs.
            var gerador = new RsaKeyPairGenerator();
            gerador.Init(new Org.BouncyCastle.Crypto.KeyGenerationParameters(new SecureRandom(), 2048));
            Chaves = gerador.GenerateKeyPair();
            // The only taxpayer the service knows: LooksUpATaxpayerByNif finds this NIF and gets
            // no taxpayer for any other.
            var tabela = new[]
            {
                new FeService.Contribuinte { Nif = "5000123456", Nome = "Loja do Bairro, Lda", Tipo = "C", Provincia = "Luanda", Morada = "Rua 1", Telefone = "923000000" }
            };
            SemBaseDeDados();
            Servico = new FeService.Servico(PortaLivre(), Utilizador, Senha, Pem(Chaves.Public), tabela);
            // Started before the host is pointed at it, so Endereco is read from a running
            // service.
            Servico.Iniciar();
            ApontarServico(Servico.Endereco);
            // The program reads its signing key as PKCS#8 ("PRIVATE KEY").
            ChavePrivada = Pem(new Pkcs8Generator(Chaves.Private));
        }

        /// <summary>
        /// No database here: the program's connection points at a closed loopback port, so each
        /// settings read (TESTE, ROUCIMA) answers false instead of asking for the server settings
        /// file. It must run before FeEndpoints is first touched, since that reads TESTE.
        /// </summary>
        private static void SemBaseDeDados()
        {
            DAL.Configuracao.DAL_servidor.BD = "brariro_teste";
            // PortaLivre's port was released again, so the connection is aimed at a port with no
            // listener; the 2-second timeout keeps each failed connect short.
            DAL.Configuracao.DAL_create_BD.existeconexao = new MySql.Data.MySqlClient.MySqlConnection(
                "server=127.0.0.1;port=" + PortaLivre() + ";database=brariro_teste;user id=teste;password=teste;connection timeout=2");
        }

        /// <summary>
        /// Kept apart so that FeEndpoints is only loaded once SemBaseDeDados has run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ApontarServico(string endereco)
        {
            // A static setting: it changes the host for every class in the process, which is why
            // all FE classes share one fixture.
            FeEndpoints.Servidor = endereco;
        }

        private static int PortaLivre()
        {
            // Port 0 lets the system pick a free port; the listener is stopped at once so the
            // caller can use that port.
            var escuta = new TcpListener(IPAddress.Loopback, 0);
            escuta.Start();
            int porta = ((IPEndPoint)escuta.LocalEndpoint).Port;
            escuta.Stop();
            return porta;
        }

        public static string Pem(object chave)
        {
            var texto = new StringWriter();
            var escritor = new PemWriter(texto);
            // Pkcs8Generator is a PemObjectGenerator and goes through the generator overload; the
            // public key goes through the plain object overload.
            if (chave is Org.BouncyCastle.Utilities.IO.Pem.PemObjectGenerator gerador) escritor.WriteObject(gerador);
            else escritor.WriteObject(chave);
            // Flushes the PEM writer so all its text is in the StringWriter before ToString reads
            // it.
            escritor.Writer.Flush();
            return texto.ToString();
        }

        public void Dispose()
        {
            // The static host still names this address afterwards; nothing here resets it.
            Servico.Dispose();
        }
    }

    /// <summary>
    /// One stand-in for every FE test class: the service host is a static setting.
    /// </summary>
    [CollectionDefinition("FeServico")]
    public class FeServicoColecao : ICollectionFixture<FeServicoLocal> { }

    /// <summary>
    /// The service calls that need no document: the taxpayer lookup and the client's answer to a
    /// refused query.
    /// </summary>
    [Collection("FeServico")]
    public class FeTests
    {
        /// <summary>
        /// The fixture is taken only so xUnit builds and starts the service before any test in the
        /// class runs.
        /// </summary>
        public FeTests(FeServicoLocal local) { }

        [Fact]
        public void LooksUpATaxpayerByNif()
        {
            using (var nif = new NifSincronoService(FeServicoLocal.Utilizador, FeServicoLocal.Senha))
            {
                // Result blocks until the lookup finishes.
                var encontrado = nif.Obter("NIF", "5000123456").Result;
                Assert.Equal("Loja do Bairro, Lda", encontrado.Contribuinte.Nome);
                Assert.Equal("Luanda", encontrado.Contribuinte.MoradaPrincipal.Provincia);

                // An unknown NIF gives a response whose Contribuinte is null, not an exception.
                Assert.Null(nif.Obter("NIF", "5999999999").Result.Contribuinte);
            }
        }

        [Fact]
        public void ANifLookupRefusedByTheServiceThrows()
        {
            using (var nif = new NifSincronoService(FeServicoLocal.Utilizador, FeServicoLocal.Senha))
            {
                // The throw comes from the call itself, not from awaiting its task, and
                // Assert.Throws matches only the exact Exception type.
                var erro = Assert.Throws<Exception>(() => nif.Obter("PASSAPORTE", "X1"));
                Assert.Contains("Erro HTTP 400", erro.Message);
            }
        }

        [Fact]
        public void TheNifConnectionCheckAsksTheServiceHost()
        {
            Assert.True(FE.SolicitarNIF.ServicoDeNIF.VerificarConexaoInternet());
            string servidor = FeEndpoints.Servidor;
            try
            {
                // Any address other than the service's makes the check return false; the saved
                // host is put back in finally.
                FeEndpoints.Servidor = "http://127.0.0.1:9";
                Assert.False(FE.SolicitarNIF.ServicoDeNIF.VerificarConexaoInternet());
            }
            finally { FeEndpoints.Servidor = servidor; }
        }

        [Fact]
        public void AStateQueryForAnUnknownRequestIsRefused()
        {
            // Fresh GUIDs for submissionUUID and requestID guarantee the service has never seen
            // this request.
            var pedido = new ObterEstadoRequestDto
            {
                schemaVersion = "2.0",
                submissionUUID = Guid.NewGuid().ToString(),
                taxRegistrationNumber = FeServicoLocal.NifEmpresa,
                submissionTimeStamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"),
                softwareInfo = new SoftwareInfoDto
                {
                    softwareInfoDetail = new SoftwareInfoDetailDto { productId = "BRARIRO ERP", productVersion = "7.1", softwareValidationNumber = "FE/9/AGT/2025" }
                },
                requestID = Guid.NewGuid().ToString()
            };
            using (var fe = new FeRestClient(FeServicoLocal.Utilizador, FeServicoLocal.Senha))
            {
                // Despite its name the call returns the response directly, so its fields are read
                // at once.
                var resposta = fe.ObterEstadoAsync(pedido);
                Assert.Equal(404, resposta.ResultCode);
                Assert.Null(resposta.RequestID);
                Assert.Contains("requestID desconhecido", resposta.ResultMessage);
            }
        }

        [Fact]
        public void TheStateWindowShowsItsRowsBelowTheHeader()
        {
            using (var janela = new FE.frmEstadoFaturaAGT("FT FTN2026/9", "V", "Factura valida", ""))
            {
                // The window is never shown; PerformLayout applies docking so the Top and Fill
                // parts get their bounds.
                janela.PerformLayout();
                var partes = janela.Controls.Cast<System.Windows.Forms.Control>().ToList();
                var cabecalho = partes.Single(c => c.Dock == System.Windows.Forms.DockStyle.Top);
                Assert.Equal(cabecalho.Bottom, partes.Single(c => c.Dock == System.Windows.Forms.DockStyle.Fill).Top);
            }
        }

        [Fact]
        public void AnAmountWithADecimalCommaIsReadInTheLocalCulture()
        {
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                // pt-PT reads the comma as decimal separator, so "1,5" becomes 1.5; the next line
                // checks that "1500.25" is still read as 1500.25 rather than 150025.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-PT");
                var registo = new RegistarJson();
                Assert.Equal(1.5m, registo.ToDecimalSeguro("1,5"));
                Assert.Equal(1500.25m, registo.ToDecimalSeguro("1500.25"));
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; }
        }
    }
}
