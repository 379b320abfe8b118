/*
 * Reaches private rules of BalancoService on one shared instance by calling them by name through
 * Regra.Chamar. The tests cover period parsing, the arithmetic of account formulas, and blank
 * formulas. The SAF-T tests wrap a StringWriter in SafeXmlTextWriter, write one Linha element and
 * compare the produced text, which shows which characters the writer strips. A last check confirms
 * that bllSaft.CorrigirSerie leaves a plain series untouched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using BLL.Contabilidade;
using BLL.Tesouraria;
using Xunit;

namespace Brariro.Tests
{
    // Rules of 006_BLL/src/Contabilidade, Tesouraria and Imobilizado that run without a database.
    // The balance sheet's texts (Properties.Resources) and the SAF-T texts are empty stand-ins here,
    // so only the paths that do not hang on them are tested.
    public class BllContabilidadeBalancoTests
    {
        private static readonly BalancoService servico = new BalancoService();

        /// <summary>
        /// Calls the named BalancoService member on the shared instance and casts its result to T.
        /// A wrong T therefore fails with an invalid cast rather than a false assertion.
        /// </summary>
        private static T Chamar<T>(string metodo, params object[] argumentos)
        {
            return (T)Regra.Chamar(typeof(BalancoService), metodo, servico, argumentos);
        }

        private static BalancoService.PeriodoInfo Periodo(string texto) =>
            Chamar<BalancoService.PeriodoInfo>("ObterPeriodo", texto);

        [Fact]
        public void AMonthRangeGivesItsFirstAndLastMonth()
        {
            // Surrounding spaces do not break the range: " 3-6 " gives months 3 to 6.
            BalancoService.PeriodoInfo p = Periodo(" 3-6 ");
            Assert.Equal(3, p.MesInicio);
            Assert.Equal(6, p.MesFim);
        }

        /// <summary>
        /// Anything other than two parts around a single hyphen falls back to months 1 to 12. That
        /// includes null, blanks and a lone month.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("   ")]
        [InlineData("5")]
        [InlineData("1-2-3")]
        public void ABlankOrMalformedPeriodIsTheWholeYear(string texto)
        {
            BalancoService.PeriodoInfo p = Periodo(texto);
            Assert.Equal(1, p.MesInicio);
            Assert.Equal(12, p.MesFim);
        }

        /// <summary>
        /// A side that is not a number counts as 0, and an end before the start is raised to the
        /// start. So "6-3" gives 6 to 6, "x-5" gives 0 to 5, and "4-y" gives 4 to 4.
        /// </summary>
        [Theory]
        [InlineData("6-3", 6, 6)]
        [InlineData("x-5", 0, 5)]
        [InlineData("4-y", 4, 4)]
        public void TheEndIsNeverBeforeTheStartAndTextCountsAsZero(string texto, int inicio, int fim)
        {
            BalancoService.PeriodoInfo p = Periodo(texto);
            Assert.Equal(inicio, p.MesInicio);
            Assert.Equal(fim, p.MesFim);
        }

        private static decimal Processar(string conta, decimal fator, string operacao)
        {
            // Each pair is debit then credit, as the expected nets below show. 211 and 212 share
            // the prefix 21, while 22 does not.
            var saldos = new Dictionary<string, (decimal, decimal)>
            {
                { "21", (100m, 40m) },
                { "211", (50m, 10m) },
                { "212", (5m, 25m) },
                { "22", (1000m, 0m) },
            };
            var sinteticas = new List<string> { "21", "211", "212", "22" };
            return Chamar<decimal>("ProcessarFormula", conta, fator, saldos, operacao, sinteticas);
        }

        [Fact]
        public void ADebitLineSumsTheAccountAndItsSubAccountsTimesTheFactor()
        {
            // 21: 60, 211: 40, 212: -20 (negative balances are kept: with the texts empty every
            // account counts as one that may go negative); 22 is not under 21.
            Assert.Equal(80m, Processar("21", 1m, string.Empty));
            // The factor multiplies the whole sum, so -1 turns 80 into -80.
            Assert.Equal(-80m, Processar("21", -1m, string.Empty));
        }

        [Fact]
        public void ACreditLineNetsCreditMinusDebitAndComesBackNegated()
        {
            // Credit nets: 21: -60, 211: -40, 212: 20 = -80, returned negated.
            Assert.Equal(80m, Processar("21", 1m, "C"));
        }

        [Fact]
        public void AnAccountWithoutBalanceOrChildrenGivesZero()
        {
            // No key equals or starts with 9, so nothing is added.
            Assert.Equal(0m, Processar("9", 1m, string.Empty));
        }

        [Fact]
        public void AnAccountMissingFromTheListStillCountsItsOwnBalance()
        {
            // With an empty account list, the own net of 31, 70 - 20 = 50, is still taken, and the
            // factor 2 doubles it to 100.
            var saldos = new Dictionary<string, (decimal, decimal)> { { "31", (70m, 20m) } };
            decimal valor = Chamar<decimal>("ProcessarFormula", "31", 2m, saldos, string.Empty, new List<string>());
            Assert.Equal(100m, valor);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("  ")]
        public void ABlankFormulaIsWorthZero(string expressao)
        {
            // Both the formula evaluator and the value adder give 0 for null or whitespace instead
            // of failing.
            Assert.Equal(0m, Chamar<decimal>("AvaliarFormula", expressao));
            Assert.Equal(0m, Chamar<decimal>("SomarValores", expressao));
        }
    }

    public class BllTesourariaSaftTests
    {
        /// <summary>
        /// Writes one Linha element around whatever the callback writes, then returns the text. The
        /// writer is disposed before the read so that all output is flushed into the StringWriter.
        /// </summary>
        private static string Escrever(Action<XmlTextWriter> escrita)
        {
            var texto = new StringWriter();
            using (var writer = new SafeXmlTextWriter(texto))
            {
                writer.WriteStartElement("Linha");
                escrita(writer);
                writer.WriteEndElement();
            }
            return texto.ToString();
        }

        [Fact]
        public void TheSaftWriterDropsCharactersXmlCannotHold()
        {
            // U+0001, U+001F and U+FFFE are not allowed in XML 1.0 text, so all three are removed
            // and ABCD is left.
            string xml = Escrever(w => w.WriteString("A\u0001B\u001FC\uFFFED"));
            Assert.Equal("<Linha>ABCD</Linha>", xml);
        }

        [Fact]
        public void TheSaftWriterKeepsTabsLineBreaksAndAccents()
        {
            // Tab, carriage return and line feed are legal XML characters, and accented letters
            // pass unescaped, so the text comes back exactly as written.
            string xml = Escrever(w => w.WriteString("Pre\u00e7o\tunit\u00e1rio\r\nfim"));
            Assert.Equal("<Linha>Pre\u00e7o\tunit\u00e1rio\r\nfim</Linha>", xml);
        }

        [Fact]
        public void TheSaftWriterCleansRawTextToo()
        {
            // Raw output is filtered too: the vertical tab after 1 is removed while the markup is
            // kept.
            string xml = Escrever(w => w.WriteRaw("<x>1\u000B</x>"));
            Assert.Equal("<Linha><x>1</x></Linha>", xml);
        }

        [Fact]
        public void TheDocumentIsWellFormedAfterCleaning()
        {
            // The bell character inside an element string is dropped, so XmlDocument can load the
            // output and the name reads without it.
            string xml = Escrever(w => w.WriteElementString("Nome", "Cliente\u0007 Lda"));
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            Assert.Equal("Cliente Lda", doc.DocumentElement["Nome"].InnerText);
        }

        [Fact]
        public void ASeriesOfLettersAndDigitsIsKept()
        {
            // A series made only of letters and digits comes back unchanged.
            Assert.Equal("FT2024A", bllSaft.CorrigirSerie("FT2024A"));
        }
    }
}
