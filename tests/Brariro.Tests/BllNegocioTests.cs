/*
 * Reaches private and static rules of the business BLL classes by reflection through Regra.Chamar
 * and checks them with fixed inputs: image bytes for attachments and branch logos, the normalising
 * of numeric ids and hotel codes, and a month's working days for payroll. Static rules are called
 * with a null instance; instance rules get an object made without its constructor, and for the
 * image conversions that object is called directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using Xunit;

namespace Brariro.Tests
{
    // Rules of the business folders of 006_BLL (Armazem, Condominio, Contrato, Escolar, Hospitalar,
    // Hoteleiro, Igreja, RH, Restaurante, Servico) that run without a database and without hidden
    // text. The classes are taken without running their constructors (which open the data access
    // objects); the rules tested use none of their fields.
    internal static class Regra
    {
        public static object Chamar(Type tipo, string metodo, object instancia, params object[] args)
        {
            // The name alone picks the method, public or not, static or instance; GetMethod throws
            // AmbiguousMatchException if the type has overloads of that name.
            MethodInfo m = tipo.GetMethod(metodo, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
            try
            {
                return m.Invoke(instancia, args);
            }
            catch (TargetInvocationException e)
            {
                // Invoke wraps whatever the method throws; rethrowing the inner exception lets a
                // test assert the rule's own type, such as FormatException.
                throw e.InnerException;
            }
        }
    }

    public class BllContratoAnexoTests
    {
        private static readonly BLL.Contrato.BLL_Anexos anexos =
            (BLL.Contrato.BLL_Anexos)FormatterServices.GetUninitializedObject(typeof(BLL.Contrato.BLL_Anexos));

        [Fact]
        public void AttachmentIsStoredAsA200By200Png()
        {
            using (var scan = new Bitmap(400, 100))
            {
                // A 400 by 100 scan must come back as 200 by 200; the leading four bytes and the
                // reloaded RawFormat both check the format.
                byte[] bytes = anexos.ConvertImageToBytes(scan);

                Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, new[] { bytes[0], bytes[1], bytes[2], bytes[3] });
                using (var lida = Image.FromStream(new MemoryStream(bytes)))
                {
                    Assert.Equal(ImageFormat.Png, lida.RawFormat);
                    Assert.Equal(new Size(200, 200), lida.Size);
                }
            }
        }
    }

    public class BllArmazemFilialImagemTests
    {
        [Fact]
        public void StoredImageBytesComeBackAsTheImage()
        {
            var filial = (BLL.Armazem.BLL_Filial)FormatterServices.GetUninitializedObject(typeof(BLL.Armazem.BLL_Filial));
            using (var logo = new Bitmap(30, 10))
            {
                using (Graphics g = Graphics.FromImage(logo)) g.Clear(Color.Red);
                // Here the size is kept: 30 by 10 in, 30 by 10 out, with the last pixel still red.
                using (var lida = (Bitmap)filial.ConvertBVytesToImage(filial.ConvertImageToBytes(logo)))
                {
                    Assert.Equal(new Size(30, 10), lida.Size);
                    Assert.Equal(Color.Red.ToArgb(), lida.GetPixel(29, 9).ToArgb());
                }
            }
        }
    }

    public class BllCodigosNumericosTests
    {
        // The code and id normalisers guard the SQL text the ids are appended to: only an integer
        // literal gets through.
        [Theory]
        [InlineData("007", "7")]
        [InlineData("-12", "-12")]
        [InlineData("12; DELETE FROM x", "NULL")]
        [InlineData("1.5", "NULL")]
        [InlineData("", "NULL")]
        [InlineData(null, "NULL")]
        public void ServiceIdsBecomeAnIntegerLiteralOrNull(string id, string esperado)
        {
            // Both service classes must agree: leading zeros go and a sign stays, while an
            // appended statement, a decimal, empty text and null all become the literal text NULL.
            Assert.Equal(esperado, Regra.Chamar(typeof(BLL.Servico.BLL_DetalheArtigo), "IdNumerico", null, id));
            Assert.Equal(esperado, Regra.Chamar(typeof(BLL.Servico.bll_Equipamento), "IdNumerico", null, id));
        }

        [Theory]
        [InlineData("0042", true, "42")]
        [InlineData("-3", true, "-3")]
        [InlineData("3a", false, null)]
        [InlineData("99999999999", false, null)]
        [InlineData(null, false, null)]
        public void HotelCodesAreCheckedBeforeUse(string codigo, bool valido, string esperado)
        {
            // The second slot stands for the out parameter: Invoke writes the method's output back
            // into args, which is why the array is kept and read afterwards.
            var args = new object[] { codigo, null };
            // Leading zeros are dropped and a sign kept; letters, an eleven-digit code and null
            // fail and leave the output null.
            Assert.Equal(valido, Regra.Chamar(typeof(BLL.Hoteleiro.universal_BLL), "TentarCodigoNumerico", null, args));
            Assert.Equal(esperado, args[1]);
        }

        [Fact]
        public void AHotelCodeThatIsNotANumberThrowsWhereItIsReadDirectly()
        {
            // The direct form trims 042 to 42 but throws on 4x, and Chamar lets the
            // FormatException arrive unwrapped.
            Assert.Equal("42", Regra.Chamar(typeof(BLL.Hoteleiro.universal_BLL), "CodigoNumerico", null, "042"));
            Assert.Throws<FormatException>(() => Regra.Chamar(typeof(BLL.Hoteleiro.universal_BLL), "CodigoNumerico", null, "4x"));
        }
    }

    public class BllRhDiasUteisTests
    {
        // The weekday names of the schedule are hidden texts (empty here), so every day of the month
        // carries the same name: the set {""} stands for a schedule that works every day.
        private static List<DateTime> DiasUteis(int ano, int mes, params string[] dias)
        {
            var salario = FormatterServices.GetUninitializedObject(typeof(BLL.RH.BLL_Processamento_Salario));
            // The day names go in a case-insensitive set, so their case does not decide which days
            // match.
            return (List<DateTime>)Regra.Chamar(typeof(BLL.RH.BLL_Processamento_Salario), "ObterDiasUteisDoMes", salario,
                ano, mes, new HashSet<string>(dias, StringComparer.OrdinalIgnoreCase));
        }

        [Fact]
        public void WorkingDaysRunFromTheFirstToTheLastDayOfTheMonthAtMidnight()
        {
            // January 2025 gives all 31 days, from the 1st to the 31st, each at midnight.
            List<DateTime> dias = DiasUteis(2025, 1, "");
            Assert.Equal(31, dias.Count);
            Assert.Equal(new DateTime(2025, 1, 1), dias[0]);
            Assert.Equal(new DateTime(2025, 1, 31), dias[30]);
            Assert.All(dias, d => Assert.Equal(TimeSpan.Zero, d.TimeOfDay));
        }

        [Theory]
        [InlineData(2024, 2, 29)]
        [InlineData(2023, 2, 28)]
        [InlineData(2024, 12, 31)]
        [InlineData(2024, 4, 30)]
        public void MonthLengthFollowsTheCalendar(int ano, int mes, int esperado)
        {
            // 2024 is a leap year, so February has 29 days, against 28 in 2023.
            Assert.Equal(esperado, DiasUteis(ano, mes, "").Count);
        }

        [Fact]
        public void AScheduleWithoutWorkingDaysGivesNone()
        {
            // With no day names the set is empty, so no day qualifies.
            Assert.Empty(DiasUteis(2024, 5));
        }
    }
}
