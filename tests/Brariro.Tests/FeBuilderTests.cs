/*
 * Exercises the electronic invoice path end to end. FeBuilder turns a Documento, an Empresa and
 * item lines into a signed request, and FeValidation checks it. FeRestClient sends the request to
 * the FeServicoLocal service and reads back the request ID, the document state, the query answer
 * and the series. The constructor puts the fixture's private key in the static
 * FE.TesteFe.ChaveKey, which the signatures below depend on. Sharing one xUnit collection keeps
 * these tests from running in parallel with each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using FE.FiscalElectronic;
using FE.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Security;
using Xunit;

namespace Brariro.Tests
{
    /// <summary>
    /// The program's jobs through FeBuilder (build and sign), FeRestClient (send, read the
    /// answer) and FeValidation, against the local stand-in of the service.
    /// </summary>
    [Collection("FeServico")]
    public class FeBuilderTests
    {
        private readonly FeServicoLocal _local;

        public FeBuilderTests(FeServicoLocal local)
        {
            _local = local;
            FE.TesteFe.ChaveKey = local.ChavePrivada;
        }

        private static Empresa Empresa() => new Empresa
        {
            NIF = FeServicoLocal.NifEmpresa,
            SoftwareID = "BRARIRO ERP",
            Versao = "7.1",
            NumeroValidacao = "FE/9/AGT/2025"
        };

        private static Documento Factura(string numero) => new Documento
        {
            Numero = numero,
            Tipo = "FT",
            DataEmissao = new DateTime(2026, 12, 1),
            CodigoEac = "47190",
            Cliente = new Cliente { NIF = "5000123456", Nome = "Loja do Bairro, Lda", Pais = "AO" }
        };

        /// <summary>
        /// The two lines give round figures. 2 × 100 at 14% IVA is 200 net and 28 tax; 3 × 50 at 0%
        /// is 150 net with no tax. The document totals are therefore 350 net, 28 tax and 378 gross.
        /// </summary>
        private static List<ItemDocumento> Itens(string numero) => new List<ItemDocumento>
        {
            new ItemDocumento { CodigoProduto = "P1", Descricao = "Arroz 5kg", Quantidade = 2, Unidade = "UN", PrecoUnitarioBase = 100m, TaxaIVA = 14m, Statu = numero },
            new ItemDocumento { CodigoProduto = "P2", Descricao = "Água", Quantidade = 3, Unidade = "UN", PrecoUnitarioBase = 50m, TaxaIVA = 0m, Statu = numero }
        };

        /// <summary>
        /// Builds the request through criarRequisicaoDinamicaRegra2 from the fixed company, invoice
        /// and items; only the number changes between tests.
        /// </summary>
        private static RegistarFacturaRequestDto Pedido(string numero) =>
            new FeBuilder().criarRequisicaoDinamicaRegra2(Factura(numero), Empresa(), Itens(numero));

        /// <summary>
        /// A wrong password can be passed in to get the service's refusal.
        /// </summary>
        private static FeRestClient Cliente(string senha = FeServicoLocal.Senha) => new FeRestClient(FeServicoLocal.Utilizador, senha);

        [Fact]
        public void BuildsTheInvoiceRequestFromTheDocument()
        {
            var pedido = Pedido("FT FTN2026/1");

            // The request carries exactly one document and gives the count as text; all amounts
            // are text with two decimals.
            var doc = Assert.Single(pedido.documents);
            Assert.Equal("1", pedido.numberOfEntries);
            Assert.Equal(new[] { "200.00", "150.00" }, doc.lines.Select(l => l.creditAmount));
            Assert.Equal("350.00", doc.documentTotals.netTotal);
            Assert.Equal("28.00", doc.documentTotals.taxPayable);
            Assert.Equal("378.00", doc.documentTotals.grossTotal);
            // The zero-rate line must carry the tax code "ISE". ValidateSubmission passes by not
            // throwing.
            Assert.Equal("ISE", doc.lines[1].taxes.Single().taxCode);
            FeValidation.ValidateSubmission(pedido);
        }

        [Fact]
        public void SignsTheDocumentWithTheProgramsKey()
        {
            var doc = Pedido("FT FTN2026/2").documents.Single();

            // The signature is a compact JWS, "header.payload.signature", with each part in
            // base64url.
            var partes = doc.jwsDocumentSignature.Split('.');
            Assert.Equal(3, partes.Length);
            // The signature is checked as RSA with SHA-256 over the UTF-8 bytes of
            // "header.payload", using the public half of the fixture's key. The payload is then
            // decoded to confirm that the number and the gross total were signed.
            var verificador = SignerUtilities.GetSigner("SHA256withRSA");
            verificador.Init(false, _local.Chaves.Public);
            byte[] assinado = Encoding.UTF8.GetBytes(partes[0] + "." + partes[1]);
            verificador.BlockUpdate(assinado, 0, assinado.Length);
            Assert.True(verificador.VerifySignature(Base64Url(partes[2])));
            var conteudo = JObject.Parse(Encoding.UTF8.GetString(Base64Url(partes[1])));
            Assert.Equal("FT FTN2026/2", (string)conteudo["documentNo"]);
            Assert.Equal("378.00", (string)conteudo["documentTotals"]["grossTotal"]);
        }

        [Fact]
        public void SendsTheInvoiceAndReadsItsState()
        {
            var empresa = Empresa();
            using (var fe = Cliente())
            {
                // RegistarFacturaAsync returns a task and is waited on with .Result.
                // ObterEstadoAsync and ConsultaFacturaAsync below are used as they return, and
                // their RawResponse is read directly.
                var resposta = fe.RegistarFacturaAsync(Pedido("FT FTN2026/3")).Result;
                Assert.True(resposta.ResultCode == 200, resposta.ResultMessage);
                Assert.False(string.IsNullOrEmpty(resposta.RequestID));

                var estado = fe.ObterEstadoAsync(new FeBuilder().CriarRequisicaoObterEstado(empresa, resposta.RequestID));
                var lido = JsonConvert.DeserializeObject<FeObterEstadoResponse>(estado.RawResponse).DocumentStatusList.Single();
                Assert.Equal("FT FTN2026/3", lido.DocumentNo);
                // "V" is the state of a valid document; the query by number must agree with it.
                Assert.Equal("V", lido.DocumentStatus);

                var consulta = fe.ConsultaFacturaAsync(new FeBuilder().CriarRequisicaoConsultaFactura(empresa, "FT FTN2026/3"));
                Assert.Equal("V", (string)JObject.Parse(consulta.RawResponse)["documentStatus"]);
            }
        }

        [Fact]
        public void ShowsTheStateTheServiceGave()
        {
            using (var fe = Cliente())
            {
                var resposta = fe.RegistarFacturaAsync(Pedido("FT FTN2026/6")).Result;
                var estado = fe.ObterEstadoAsync(new FeBuilder().CriarRequisicaoObterEstado(Empresa(), resposta.RequestID));

                // MostrarEstadoAGT opens a frmEstadoFaturaAGT window. Single fails if none or more
                // than one is open, and the using disposes the window even when an assertion
                // throws.
                new FE.TesteFe().MostrarEstadoAGT(estado);

                using (var janela = System.Windows.Forms.Application.OpenForms.OfType<FE.frmEstadoFaturaAGT>().Single())
                {
                    var textos = Textos(janela).ToList();
                    Assert.Contains("FT FTN2026/6", textos);
                    Assert.Contains("V — Factura válida", textos);
                    janela.Close();
                }
            }
        }

        /// <summary>
        /// Collects the Text of a control and of all the controls inside it, depth first, so a
        /// value shown in any nested label is found.
        /// </summary>
        private static IEnumerable<string> Textos(System.Windows.Forms.Control c) =>
            new[] { c.Text }.Concat(c.Controls.Cast<System.Windows.Forms.Control>().SelectMany(Textos));

        [Fact]
        public void RequestsASeriesAndReadsIt()
        {
            using (var fe = Cliente())
            {
                // Asks for an FR series. The answer's code must be "FRN" plus the current UTC
                // year, and its first number must end in "/1".
                var resposta = fe.ObterSerieAsync(new FeBuilder().CriarRequisicaoObterSerie(Empresa(), "FR"));
                Assert.True(resposta.ResultCode == 200, resposta.ResultMessage);
                var serie = JsonConvert.DeserializeObject<SerieResposta>(resposta.RawResponse).seriesFEResult;
                string ano = DateTime.UtcNow.ToString("yyyy");
                Assert.Equal("FRN" + ano, serie.seriesCode);
                Assert.Equal("FRN" + ano + "/1", serie.firstDocumentNo);
            }
        }

        [Fact]
        public void AnEmptyDocumentNumberIsRejected()
        {
            var pedido = Pedido("");

            // An empty number fails validation with the message below, before anything is sent.
            var erro = Assert.Throws<ValidationException>(() => FeValidation.ValidateSubmission(pedido));
            Assert.Equal("DocumentNo obrigatório.", erro.Message);
        }

        [Fact]
        public void ARefusedAnswerCarriesNoRequestId()
        {
            // With wrong credentials the service answers 401, and no request ID comes back.
            using (var fe = Cliente("senha-errada"))
            {
                var resposta = fe.RegistarFacturaAsync(Pedido("FT FTN2026/4")).Result;
                Assert.Equal(401, resposta.ResultCode);
                Assert.Null(resposta.RequestID);
                Assert.Contains("Credenciais", resposta.ResultMessage);
            }
        }

        [Fact]
        public void ADocumentChangedAfterSigningIsInvalid()
        {
            var pedido = Pedido("FT FTN2026/5");
            // Changing the net total after FeBuilder signed the document leaves the body unlike
            // the signed payload. The service still gives a request ID but marks the document "I"
            // with a list of errors.
            pedido.documents[0].documentTotals.netTotal = "349.00";
            using (var fe = Cliente())
            {
                var resposta = fe.RegistarFacturaAsync(pedido).Result;
                var estado = fe.ObterEstadoAsync(new FeBuilder().CriarRequisicaoObterEstado(Empresa(), resposta.RequestID));
                var lido = JsonConvert.DeserializeObject<FeObterEstadoResponse>(estado.RawResponse).DocumentStatusList.Single();
                Assert.Equal("I", lido.DocumentStatus);
                Assert.NotEmpty(lido.ErrorList);
            }
        }

        [Fact]
        public void AReceiptIsAcceptedWhenItsPaymentLinesAddUpToItsTotals()
        {
            // Each paid invoice nets 350, so the two sum to 700: a receipt of 700 is valid and one
            // of 650 is not.
            var pagas = new[] { Pedido("FT FTN2026/7"), Pedido("FT FTN2026/8") }.Select(p => p.documents.Single()).ToArray();
            Assert.Equal("V", EstadoDoRecibo("RC RCN2026/1", 700m, pagas));
            Assert.Equal("I", EstadoDoRecibo("RC RCN2026/2", 650m, pagas));
        }

        /// <summary>
        /// The receipt as FeBuilder builds and signs it; the documents it pays are rows of the data
        /// store (ListaRecibosFactura), which the tests lack, so each is added as the line FeBuilder
        /// makes of its row (CODIGO, DATA_, VALOR).
        /// </summary>
        private static string EstadoDoRecibo(string numero, decimal liquido, DocumentDto[] pagas)
        {
            var recibo = new Documento { Numero = numero, Tipo = "RC", DataEmissao = new DateTime(2026, 12, 2), Cliente = Factura("").Cliente, TotalSemImposto = liquido, TotalGeral = liquido };
            var pedido = new FeBuilder().criarRequisicaoRecibo(recibo, Empresa());
            // Each paid document becomes a payment line numbered from 1, crediting its net total,
            // with its number and date as the source.
            pedido.documents[0].paymentReceipt.sourceDocuments.AddRange(pagas.Select((f, i) => new SourceDocumentDto
            {
                lineNo = (i + 1).ToString(),
                sourceDocumentID = new SourceDocumentIdDto { originatingON = f.documentNo, documentDate = f.documentDate },
                debitAmount = "0.00",
                creditAmount = f.documentTotals.netTotal
            }));
            using (var fe = Cliente())
            {
                var resposta = fe.RegistarFacturaAsync(pedido).Result;
                var estado = fe.ObterEstadoAsync(new FeBuilder().CriarRequisicaoObterEstado(Empresa(), resposta.RequestID));
                return JsonConvert.DeserializeObject<FeObterEstadoResponse>(estado.RawResponse).DocumentStatusList.Single().DocumentStatus;
            }
        }

        /// <summary>
        /// Turns base64url back into standard base64 ("-" to "+", "_" to "/") and pads with "=" to
        /// a multiple of four. A 10-character part gets (4 − 10 % 4) % 4 = 2 padding characters; a
        /// 12-character part gets none.
        /// </summary>
        private static byte[] Base64Url(string s)
        {
            s = s.Replace('-', '+').Replace('_', '/');
            return Convert.FromBase64String(s.PadRight(s.Length + (4 - s.Length % 4) % 4, '='));
        }
    }
}
