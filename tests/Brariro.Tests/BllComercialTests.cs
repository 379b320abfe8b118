/*
 * Checks, without a database, the Comercial rules that write an amount in words, round money to
 * the cent, total a cart line, store an entity photo and page a card panel. Classes with costly
 * constructors are taken as uninitialised objects, so only methods that touch none of their fields
 * can be called on them. The pager tests write the static fields of DTO_pagination, call one
 * BLL_pagination step and read the same fields back, so what one test leaves there is seen by the
 * next.
 */
using System.Runtime.Serialization;
using BLL.Comercial;
using MODEL.Comercial;
using Xunit;

namespace Brariro.Tests
{
    // Rules of 006_BLL/src/Comercial that run without a database and without hidden text.
    public class BllComercialValorExtensoTests
    {
        [Fact]
        public void WritesAnAmountInWordsWithEscudosAndCentimos()
        {
            // The thousands group is set off by a comma and the cents follow after "e": 2345.67
            // gives two thousand, three hundred and forty-five escudos and sixty-seven centimos.
            Assert.Equal("Dois mil, trezentos e quarenta e cinco escudos e sessenta e sete centimos",
                ValorExtenso.ToExtenso(2345.67m));
        }

        /// <summary>
        /// Zero alone gives a bare lowercase word with no currency, while 0.01 names both parts;
        /// one escudo and one centimo take the singular.
        /// </summary>
        [Theory]
        [InlineData("0", "zero")]
        [InlineData("1", "Um escudo")]
        [InlineData("0.01", "Zero escudos e um centimo")]
        [InlineData("17", "Dezassete escudos")]
        [InlineData("40", "Quarenta escudos")]
        [InlineData("21.5", "Vinte e um escudos e cinquenta centimos")]
        public void SingularPluralAndNumbersBelowAHundred(string valor, string esperado)
        {
            Assert.Equal(esperado, ValorExtenso.ToExtenso(decimal.Parse(valor, System.Globalization.CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// One hundred exactly is Cem, but Cento once units follow, even inside the thousands group
        /// (101000).
        /// </summary>
        [Theory]
        [InlineData(100, "Cem escudos")]
        [InlineData(101, "Cento e um escudos")]
        [InlineData(300, "Trezentos escudos")]
        [InlineData(1000, "Mil escudos")]
        [InlineData(1500, "Mil, quinhentos escudos")]
        [InlineData(101000, "Cento e um mil escudos")]
        public void HundredsAndThousands(int valor, string esperado)
        {
            Assert.Equal(esperado, ValorExtenso.ToExtenso(valor));
        }

        [Theory]
        [InlineData(1000000, "Um milhao escudos")]
        [InlineData(3000200, "Três milhoes, duzentos escudos")]
        public void Millions(int valor, string esperado)
        {
            Assert.Equal(esperado, ValorExtenso.ToExtenso(valor));
        }

        [Fact]
        public void CentsAreRoundedToTwoPlacesAwayFromZero()
        {
            // 12.345 lies halfway between 34 and 35 cents; rounding half away from zero gives 35,
            // where banker's rounding would give 34.
            Assert.Equal("Doze escudos e trinta e cinco centimos", ValorExtenso.ToExtenso(12.345m));
        }
    }

    public class BllComercialArredondamentoTests
    {
        // The rounding helpers use no field of POSBLL, so it is taken without running its
        // constructor (which opens the data access objects).
        static POSBLL Pos() => (POSBLL)FormatterServices.GetUninitializedObject(typeof(POSBLL));

        /// <summary>
        /// A ceiling to the cent, toward positive infinity: 1.231 goes to 1.24, an exact 1.23
        /// stays, and -1.239 rises to -1.23.
        /// </summary>
        [Theory]
        [InlineData("1.231", "1.24")]
        [InlineData("1.23", "1.23")]
        [InlineData("-1.239", "-1.23")]
        public void ArredondarSempreParaCimaGoesUpToTheNextCent(string valor, string esperado)
        {
            Assert.Equal(D(esperado), Pos().ArredondarSempreParaCima(D(valor)));
        }

        [Fact]
        public void ArredondarFiscalRoundsHalfCentsAwayFromZero()
        {
            // 2.345 is an exact half cent, so both signs move away from zero; the negative case
            // tells this apart from a ceiling.
            Assert.Equal(2.35m, Pos().ArredondarFiscal(2.345m));
            Assert.Equal(-2.35m, Pos().ArredondarFiscal(-2.345m));
        }

        [Fact]
        public void CartLineTotalIsTaxPlusPriceLessTheDiscountOfEveryUnit()
        {
            // The four arguments give 14 + 96 − 3 × 2 = 104.
            Assert.Equal(104m, Pos().totalLinhaCarrinho(14m, 3m, 2m, 96m));
        }

        static decimal D(string s) => decimal.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
    }

    public class BllComercialEntidadeImagemTests
    {
        [Fact]
        public void StoredPhotoBytesComeBackAsThePhoto()
        {
            // The photo goes to bytes and back; its 20 by 40 size and the colour of its far corner
            // pixel must survive unchanged.
            var entidade = (BLL_Entidade)FormatterServices.GetUninitializedObject(typeof(BLL_Entidade));
            using (var foto = new System.Drawing.Bitmap(20, 40))
            {
                using (var g = System.Drawing.Graphics.FromImage(foto)) g.Clear(System.Drawing.Color.Blue);
                using (var lida = (System.Drawing.Bitmap)entidade.ConvertBVytesToImage(entidade.ConvertImageToBytes(foto)))
                {
                    Assert.Equal(new System.Drawing.Size(20, 40), lida.Size);
                    Assert.Equal(System.Drawing.Color.Blue.ToArgb(), lida.GetPixel(19, 39).ToArgb());
                }
            }
        }
    }

    // The pager keeps its state in static fields of DTO_pagination; these tests run one after
    // the other within this class.
    public class BllComercialPaginacaoTests
    {
        [Fact]
        public void PanelSizeGivesTheCardsPerPageAndThePagerStartsAtPageOne()
        {
            // A 585 by 435 panel must give 15 cards per page, a first window end of 15 and page 1.
            DTO_pagination.LaguraPanel = 585;
            DTO_pagination.AlturaPanel1 = 435;
            new BLL_pagination().Pagina();

            Assert.Equal(15m, DTO_pagination.NPagina);
            Assert.Equal(15m, DTO_pagination.Resultado);
            Assert.Equal(1, DTO_pagination.Paginetio);
        }

        [Fact]
        public void NextPageMovesTheWindowByOnePage()
        {
            // proximo adds one page size to both ends of the window, 0 to 15 and 15 to 30, and
            // steps the page number to 2.
            DTO_pagination.NPagina = 15;
            DTO_pagination.Nexte = 0;
            DTO_pagination.Resultado = 15;
            DTO_pagination.Paginetio = 1;

            new BLL_pagination().proximo();

            Assert.Equal(15m, DTO_pagination.Nexte);
            Assert.Equal(30m, DTO_pagination.Resultado);
            Assert.Equal(2, DTO_pagination.Paginetio);
        }

        /// <summary>
        /// The count is a ceiling: 22 items at 5 a page need 5 pages, 20 need exactly 4, and an
        /// empty list still reports one page.
        /// </summary>
        [Theory]
        [InlineData(22, 5, 5)]
        [InlineData(20, 5, 4)]
        [InlineData(0, 5, 1)]
        public void PageCountCountsAPartlyFilledLastPage(int todos, int porPagina, int paginas)
        {
            DTO_pagination.Todos = todos;
            DTO_pagination.NPagina = porPagina;
            new BLL_pagination().DescricaPagina(" itens");
            Assert.Equal(paginas, DTO_pagination.TotalPagina);
        }

        [Fact]
        public void ZeroPageSizeKeepsThePreviousPageCount()
        {
            // The first call sets the count to 10 / 5 = 2; with a page size of zero the second
            // call must leave that 2 and still put it in its text.
            DTO_pagination.Todos = 10;
            DTO_pagination.NPagina = 5;
            new BLL_pagination().DescricaPagina(" itens");
            DTO_pagination.NPagina = 0;

            string texto = new BLL_pagination().DescricaPagina(" itens");

            Assert.Equal(2m, DTO_pagination.TotalPagina);
            Assert.Contains(" itens: 2", texto);
        }
    }
}
