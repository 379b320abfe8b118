/*
 * Turns a decimal amount into Portuguese words in escudos and centimos. ToExtenso rounds to two
 * places, splits whole and cent parts, spells each with the recursive Extenso and capitalises the
 * first letter. Extenso walks ranges from units up to bilhões, drawing on the three word tables.
 */
using System;
using System.Globalization;

namespace BLL.Comercial
{
   public class ValorExtenso
    {
        /// <summary>
        /// Indexed directly by values 0 to 19.
        /// </summary>
        private static readonly string[] Unidades = new string[]
        {
            "zero","um","dois","três","quatro","cinco","seis","sete","oito","nove","dez","onze","doze","treze","quatorze","quinze","dezasseis","dezassete","dezoito","dezanove"
        };
        /// <summary>
        /// Indexed by the tens digit; the first two slots stay empty because values under 20 come
        /// from Unidades.
        /// </summary>
        private static readonly string[] Dezenas = new string[]
        {
            "","","vinte","trinta","quarenta","cinquenta","sessenta","setenta","oitenta","noventa"
        };
        /// <summary>
        /// Indexed by the hundreds digit; slot 0 is never reached, and a bare 100 is handled
        /// separately.
        /// </summary>
        private static readonly string[] Centenas = new string[]
        {
            "","cento","duzentos","trezentos","quatrocentos","quinhentos","seiscentos","setecentos","oitocentos","novecentos"
        };

        /// <summary>
        /// For example, 1.5 formats as "1.50" and gives "Um escudo e cinquenta centimos", while
        /// 7.00 gives "Sete escudos". Zero returns lowercase "zero" with no currency, and any
        /// exception, such as an amount beyond long range, gives an empty string.
        /// </summary>
        public static string ToExtenso(decimal value)
        {
            try
            {
                if (value == decimal.Zero) return "zero";

                // Invariant culture keeps the separator a dot, so the Split below always finds it.
                var decimalPart = value.ToString("0.00", CultureInfo.InvariantCulture);
                var splittedValue = decimalPart.Split('.');

                var integerPart = long.Parse(splittedValue[0]);
                var fractionalPart = int.Parse(splittedValue[1]);

                var result = $"{Extenso(integerPart)}{(integerPart == 1 ? " escudo" : " escudos")}";

                if (fractionalPart > 0)
                {
                    result += $" e {Extenso(fractionalPart)}{(fractionalPart == 1 ? " centimo" : " centimos")}";
                }

                result = result.ToLower();

                return char.ToUpper(result[0]) + result.Substring(1);
            }
            catch (Exception)
            {

                return string.Empty;
            }
           
        }

        private static string Extenso(long numero)
        {
            if (numero == 0) return "zero";
            else if (numero < 0) return $"menos {Extenso(Math.Abs(numero))}";
            else if (numero < 20) return Unidades[numero];
            else if (numero < 100) return Dezenas[numero / 10] + (numero % 10 > 0 ? $" e {Unidades[numero % 10]}" : "");
            else if (numero < 1000)
            {
                var hundreds = numero / 100;
                var rest = numero % 100;
                // A round hundred on its own is "cem" (100); with a rest it is "cento" (101 is
                // "cento e um").
                var hundredsString = hundreds == 1 && rest == 0 ? "cem" : Centenas[hundreds];
                return hundredsString + (rest > 0 ? $" e {Extenso(rest)}" : "");
            }
            else if (numero < 1000000)
            {
                // One thousand is "mil", never "um mil": 1000 gives "mil" and 1500 "mil,
                // quinhentos".
                if (numero == 1000) return "mil";
                else return (numero / 1000 == 1 ? "" : Extenso(numero / 1000) + " ") + "mil" + (numero % 1000 > 0 ? $", {Extenso(numero % 1000)}" : "");
            }
            else if (numero < 2000000) return $"um milhao" + (numero % 1000000 > 0 ? $", {Extenso(numero % 1000000)}" : "");
            else if (numero < 1000000000) return Extenso(numero / 1000000) + $" milhoes" + (numero % 1000000 > 0 ? $", {Extenso(numero % 1000000)}" : "");
            else if (numero < 2000000000) return $"um milhar de milhão" + (numero % 1000000000 > 0 ? $", {Extenso(numero % 1000000000)}" : "");
            else if (numero < 1000000000000) return Extenso(numero / 1000000000) + $" milhares de milhão" + (numero % 1000000000 > 0 ? $", {Extenso(numero % 1000000000)}" : "");
            else if (numero < 2000000000000) return $"um bilhão" + (numero % 1000000000000 > 0 ? $", {Extenso(numero % 1000000000000)}" : "");
            else return Extenso(numero / 1000000000000) + $" bilhões" + (numero % 1000000000000 > 0 ? $", {Extenso(numero % 1000000000000)}" : "");
        }
    }
}
