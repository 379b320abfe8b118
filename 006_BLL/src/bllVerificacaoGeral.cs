/*
 * Static helpers for invoicing: a check that a document type code belongs to a fixed set, two
 * preset blocked-system messages, and a per-line tax calculation. CalculoIVA works out VAT first
 * and then a second tax, IEC, on the base left by the VAT step. It can then round the amounts up
 * to the cent with ArredondarSempreParaCima. No state is kept between calls apart from the
 * read-only code list and the two message strings.
 */
using System;
using System.Globalization;
using System.Linq;


namespace BLL
{
    public class bllVerificacaoGeral
    {
        /// <summary>
        /// TipoDocumentoValido matches these exactly and case-sensitively, so "ft" or " FT" is
        /// rejected.
        /// </summary>
        private static readonly string[] TiposDocumentosCobranca = new[] { "FT", "FR", "FS", "FM", "NC" };

        public static bool TipoDocumentoValido(string tipo)
        {
            if (string.IsNullOrWhiteSpace(tipo))
                return false;

            return TiposDocumentosCobranca.Contains(tipo);
        }
        public static string msgBloqueiado = "O sistema se encontra bloqueiado ! Informe o Cliente adequado a situação para o desbloqueio.";
        public static string msgPrevencao = "O sistema se encontra bloqueiado ! Por favor solicite o pagamento de suas faturas pendentes na nossa receção para que este serviço seja restabelecido!";

        public static bool verificarSaft(string tipo)
        {
            return false;
        }
    

    /// <summary>
    /// The result is a boxed array read by position: [0] VAT, [1] IEC, [2] the unit discount as
    /// passed in, [3] the tax base, [4] the unit price net of VAT and discount when the price
    /// includes VAT, otherwise the plain unit price.
    /// </summary>
    public static object[] CalculoIVA(decimal precoUnitario, decimal quantidade, decimal descontoUnitario, decimal taxaIva, decimal taxaIec, bool precoIncluiIva, bool arredondar)
        {
            decimal descontoUnitarioCalc = descontoUnitario;
            decimal totalBruto = precoUnitario * quantidade;
            decimal precoUnitarioCalc = precoUnitario;

            decimal valorIva = 0;
            decimal valorIec = 0;
            decimal incidenciaIvaSemIec = totalBruto;
            decimal precoUnitarioComIvaEDesconto = 0;

            var precoIncluiIvaAtivo = precoIncluiIva;

            //? cálculo IVA
            if (precoIncluiIvaAtivo && taxaIva > 0)
            {
                decimal taxaDecimal = taxaIva / 100m;
                // VAT is taken out of the discounted unit price and rounded up to the cent.
                // Example: price 122, quantity 2, no discount, rate 23: net unit 99.1869…, VAT =
                // ceil(4562.60…)/100 = 45.63, base = 244 − 45.63 = 198.37. The base starts from
                // the gross total and does not subtract the discount.
                precoUnitarioComIvaEDesconto = (precoUnitarioCalc - descontoUnitarioCalc) / (1 + taxaDecimal);

                decimal ivaCalc = Math.Ceiling(precoUnitarioComIvaEDesconto * quantidade * taxaDecimal * 100) / 100;
                incidenciaIvaSemIec = totalBruto - ivaCalc;
                valorIva = ivaCalc;
            }
            else
            {
                // Reached when the price excludes VAT, or when the rate is 0 (VAT then stays 0).
                // Example: price 100, quantity 3, discount 10, rate 14 gives (300 − 30) × 14 / 100
                // = 37.8. The base is the full gross total, 300.
                if (taxaIva > 0)
                    valorIva = (totalBruto - (descontoUnitarioCalc * quantidade)) * taxaIva / 100;

                incidenciaIvaSemIec = totalBruto;
                precoUnitarioComIvaEDesconto = precoUnitarioCalc;
            }

            //? cálculo IEC
            if (taxaIec > 0)
            {
                // IEC uses the base from the VAT step minus the total discount. Example: base 300,
                // discount 10 × 3, rate 5 gives 270 × 5 / 100 = 13.5.
                valorIec = (incidenciaIvaSemIec - (descontoUnitarioCalc * quantidade)) * taxaIec / 100;
            }

            // Only the VAT, IEC and base are rounded. The net unit price at [4] keeps full
            // precision.
            if (arredondar)
            {
                valorIva = ArredondarSempreParaCima(valorIva);
                valorIec = ArredondarSempreParaCima(valorIec);
                incidenciaIvaSemIec = ArredondarSempreParaCima(incidenciaIvaSemIec);
            }

            return new object[] { valorIva, valorIec, descontoUnitarioCalc, incidenciaIvaSemIec, precoUnitarioComIvaEDesconto };
        }

        public static decimal ArredondarSempreParaCima(decimal valor)
        {
            var culturaFaturacao = CultureInfo.InvariantCulture;
            // Rounds positive values up to the next cent: 12.341 becomes 12.34 and then 12.35,
            // while 12.34 stays 12.34. A negative value such as −12.341 truncates to −12.34, which
            // is not smaller, so it moves toward zero instead.
            decimal truncado = Math.Truncate(valor * 100) / 100;

            if (valor > truncado)
                truncado += 0.01m;

            return truncado;
        }
    }
    }
