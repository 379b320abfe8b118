/*
 * Calls the static helpers of the shared BLL directly and compares their results with hand-worked
 * values. Most of the weight is on CalculoIVA, which splits a priced line into VAT, excise, unit
 * discount, incidence and net unit price; the Calculo helper unpacks its object array into
 * decimals, so a change in the array's length or element types fails every VAT test at once. The
 * remaining tests cover accepted document codes, rounding, text splitting and digit filtering,
 * logo resizing and QR drawing, and one reaches into the data layer's backup decryption with a
 * throwaway file.
 */
using System.Drawing;
using System.Linq;
using BLL;
using BLL.Configuracoes;
using Xunit;

namespace Brariro.Tests
{
    // Rules of the shared BLL classes that run without a database: billing document types, VAT and
    // excise (IEC) amounts, the always-up rounding, column-name spacing and the invoice QR code.
    public class BllGeralTests
    {
        [Theory]
        [InlineData("FT", true)]
        [InlineData("FR", true)]
        [InlineData("FS", true)]
        [InlineData("FM", true)]
        [InlineData("NC", true)]
        [InlineData("ft", false)]
        [InlineData(" FT", false)]
        [InlineData("GT", false)]
        [InlineData("", false)]
        [InlineData("   ", false)]
        [InlineData(null, false)]
        public void TipoDocumentoValido_AcceptsOnlyTheBillingTypes(string tipo, bool valido)
        {
            // Matching is exact and case-sensitive with no trimming: lowercase, a leading space,
            // other codes, blank text and null are all refused.
            Assert.Equal(valido, bllVerificacaoGeral.TipoDocumentoValido(tipo));
        }

        [Theory]
        [InlineData("2.341", "2.35")]
        [InlineData("2.34", "2.34")]
        [InlineData("2.3401", "2.35")]
        [InlineData("0", "0")]
        [InlineData("-2.341", "-2.34")]
        public void ArredondarSempreParaCima_RoundsUpToTheCent(string valor, string esperado)
        {
            // Any fraction beyond the cent, even 2.3401, goes up, and -2.341 rises toward zero to
            // -2.34.
            Assert.Equal(decimal.Parse(esperado, System.Globalization.CultureInfo.InvariantCulture),
                bllVerificacaoGeral.ArredondarSempreParaCima(decimal.Parse(valor, System.Globalization.CultureInfo.InvariantCulture)));
        }

        // Result order: [VAT, IEC, unit discount, incidence, net unit price].
        static decimal[] Calculo(decimal preco, decimal qtd, decimal desconto, decimal iva, decimal iec, bool incluiIva, bool arredondar)
        {
            // Each element is cast to decimal, so all five results must be boxed decimals, not
            // doubles.
            object[] r = bllVerificacaoGeral.CalculoIVA(preco, qtd, desconto, iva, iec, incluiIva, arredondar);
            Assert.Equal(5, r.Length);
            return new[] { (decimal)r[0], (decimal)r[1], (decimal)r[2], (decimal)r[3], (decimal)r[4] };
        }

        [Fact]
        public void CalculoIVA_PriceWithVat_TakesVatOutAndRoundsItUp()
        {
            // 122 with 23% inside: the net is 122 / 1.23 = 99.1869…, the VAT 22.813… rounds up to
            // 22.82, the incidence is what remains, 99.18, and the net unit price stays unrounded.
            decimal[] r = Calculo(122m, 1m, 0m, 23m, 0m, true, false);
            Assert.Equal(22.82m, r[0]);
            Assert.Equal(0m, r[1]);
            Assert.Equal(99.18m, r[3]);
            Assert.Equal(122m / 1.23m, r[4]);

            // Two units: the VAT of the whole line is rounded once, not per unit.
            r = Calculo(122m, 2m, 0m, 23m, 0m, true, false);
            // 244 / 1.23 = 198.374…, so the VAT 45.626… rounds up to 45.63; rounding each unit
            // first would give 2 × 22.82 = 45.64.
            Assert.Equal(45.63m, r[0]);
            Assert.Equal(244m - 45.63m, r[3]);
        }

        [Fact]
        public void CalculoIVA_PriceWithoutVat_DiscountLowersTheVatBase()
        {
            // Two units at 100 with 5 off each: the VAT base is 200 − 10 = 190 and 14% of it is
            // 26.6, while the incidence stays the gross 200 and the discount is reported per unit.
            decimal[] r = Calculo(100m, 2m, 5m, 14m, 0m, false, false);
            Assert.Equal(26.6m, r[0]);
            Assert.Equal(0m, r[1]);
            Assert.Equal(5m, r[2]);
            Assert.Equal(200m, r[3]);
            Assert.Equal(100m, r[4]);
        }

        [Fact]
        public void CalculoIVA_ZeroRate_NoVatEvenWhenThePriceSaysItIncludesIt()
        {
            // With a zero rate nothing is taken out of the 50, so three units give an incidence of
            // 150 even with rounding on.
            decimal[] r = Calculo(50m, 3m, 0m, 0m, 0m, true, true);
            Assert.Equal(0m, r[0]);
            Assert.Equal(150m, r[3]);
            Assert.Equal(50m, r[4]);
        }

        [Fact]
        public void CalculoIVA_Iec_IsTakenOnTheIncidenceLessTheDiscount()
        {
            // 5% on 100 is 5; with 10 off per unit the base is 90 and the excise 4.5; with two
            // units the discount counts twice, 200 − 20 = 180, giving 9.
            Assert.Equal(5m, Calculo(100m, 1m, 0m, 0m, 5m, false, false)[1]);
            Assert.Equal(4.5m, Calculo(100m, 1m, 10m, 0m, 5m, false, false)[1]);
            Assert.Equal(9m, Calculo(100m, 2m, 10m, 0m, 5m, false, false)[1]);
        }

        [Fact]
        public void CalculoIVA_Arredondar_RoundsVatIecAndIncidenceUp()
        {
            // 3 × 10.01 = 30.03; unrounded, 14% of it is 4.2042 and 3% is 0.9009.
            decimal[] cru = Calculo(10.01m, 3m, 0m, 14m, 3m, false, false);
            Assert.Equal(4.2042m, cru[0]);
            Assert.Equal(0.9009m, cru[1]);

            decimal[] r = Calculo(10.01m, 3m, 0m, 14m, 3m, false, true);
            // With rounding on both go up to the cent, 4.21 and 0.91, while the incidence, already
            // in whole cents, stays 30.03.
            Assert.Equal(4.21m, r[0]);
            Assert.Equal(0.91m, r[1]);
            Assert.Equal(30.03m, r[3]);
        }

        [Theory]
        [InlineData("HoraEntrada", "Hora Entrada")]
        [InlineData("HoraEntradaSaida", "Hora Entrada Saida")]
        [InlineData("hora", "hora")]
        [InlineData("IDFuncionario", "I D Funcionario")]
        public void SplitPascal_PutsASpaceBeforeEachInnerCapital(string texto, string esperado)
        {
            // Every capital after the first character gets a space, even inside a run of capitals,
            // so IDFuncionario becomes I D Funcionario.
            Assert.Equal(esperado, BLL_Metodos_Biometrico.SplitPascal(texto));
        }

        [Theory]
        [InlineData("192.168.1.201", true)]
        [InlineData("::1", true)]
        [InlineData("999.1.1.1", false)]
        [InlineData("leitor", false)]
        [InlineData("", false)]
        public void ValidateIP_AcceptsOnlyAnAddress(string ip, bool valido)
        {
            // IPv4 and IPv6 forms both pass; an octet above 255, a name and empty text are
            // refused.
            Assert.Equal(valido, BLL_Metodos_Biometrico.ValidateIP(ip));
        }

        [Fact]
        public void IntegerValidation_KeepsOnlyTheDigitsInOrder()
        {
            // Every non-digit is dropped, spaces and signs included, and the digits keep their
            // order.
            Assert.Equal("4205", BLL_Metodos_Biometrico.IntegerValidation("4a2 0-5".ToCharArray(), ""));
            Assert.Equal("7", BLL_Metodos_Biometrico.IntegerValidation("x7".ToCharArray(), ""));
            Assert.Equal("", BLL_Metodos_Biometrico.IntegerValidation("abc".ToCharArray(), ""));

            using (var box = new System.Windows.Forms.TextBox { Text = "12,5 kg" })
            {
                // On a text box the decimal comma and the unit go too, so 12,5 kg becomes 125.
                BLL_Metodos_Biometrico.ValidateInteger(box);
                Assert.Equal("125", box.Text);
            }
        }

        [Fact]
        public void ConvertImageToBytes_StoresTheLogoAsA200SquarePng()
        {
            using (var logo = new Bitmap(300, 100))
            {
                using (Graphics g = Graphics.FromImage(logo)) g.Clear(Color.Red);
                // 300 by 100 goes in; the bytes must start with the fixed four-byte header checked
                // next and reload as 200 by 200.
                byte[] bytes = new BLL.Utilitarios.BLL_Empresa().ConvertImageToBytes(logo);
                Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, bytes.Take(4).ToArray());
                using (var ms = new System.IO.MemoryStream(bytes))
                using (var back = new Bitmap(ms))
                {
                    Assert.Equal(new Size(200, 200), back.Size);
                    // Stretched, not boxed: the corners keep the logo's colour.
                    Assert.Equal(Color.Red.ToArgb(), back.GetPixel(2, 2).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), back.GetPixel(197, 197).ToArgb());
                }
                // The caller's image is left as it was.
                Assert.Equal(new Size(300, 100), logo.Size);
            }
        }

        static bool SameImage(Bitmap a, Bitmap b)
        {
            // Sizes are compared first so GetPixel never reads outside b; then every second column
            // and row is sampled, a quarter of the pixels.
            if (a.Width != b.Width || a.Height != b.Height) return false;
            for (int x = 0; x < a.Width; x += 2)
                for (int y = 0; y < a.Height; y += 2)
                    if (a.GetPixel(x, y).ToArgb() != b.GetPixel(x, y).ToArgb()) return false;
            return true;
        }

        [Fact]
        public void GerarQr_IsAlways350Square_AndCodesTheNifAndTheDocumentNumber()
        {
            // Each code differs from comBarra in one input only: separator with first argument,
            // document number, or NIF.
            using (Bitmap comHifen = BLL_Suporte.GerarQr("ignored", "500100200", "FT-A-1"))
            using (Bitmap comBarra = BLL_Suporte.GerarQr("other", "500100200", "FT/A/1"))
            using (Bitmap outroDoc = BLL_Suporte.GerarQr("ignored", "500100200", "FT/A/2"))
            using (Bitmap outroNif = BLL_Suporte.GerarQr("ignored", "500100201", "FT/A/1"))
            using (Bitmap vazio = BLL_Suporte.GerarQr(null))
            {
                Assert.Equal(new Size(350, 350), comHifen.Size);
                // A call with only a null argument still yields the full 350 by 350 bitmap.
                Assert.Equal(new Size(350, 350), vazio.Size);
                // Hyphens in the document number become slashes; the first argument is not coded.
                Assert.True(SameImage(comHifen, comBarra));
                // One digit changed in the document number or in the NIF must change the picture.
                Assert.False(SameImage(comBarra, outroDoc));
                Assert.False(SameImage(comBarra, outroNif));
            }
        }

        [Fact]
        public void DecryptFile_AFileThatIsNotABackup_IsRefused()
        {
            // The restore decrypts the chosen file before it drops the database: a failure must stop it.
            string f = System.IO.Path.GetTempFileName();
            try
            {
                // Plain text is not a backup; any exception type passes, and the finally block
                // removes both files even when the assertion fails.
                System.IO.File.WriteAllText(f, "not a backup");
                Assert.ThrowsAny<System.Exception>(() => new DAL.Configuracao.DAL_create_BD().DecryptFile(f, f + ".sql"));
            }
            finally { System.IO.File.Delete(f); System.IO.File.Delete(f + ".sql"); }
        }
    }
}
