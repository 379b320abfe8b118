using System;
using System.Text;

namespace BLL.Configuracoes
{
    /// <summary>
    /// Turns a product code into the text that the "Code EAN13" barcode font draws as bars
    /// (the product forms show it in their barcode label).
    /// </summary>
    public class BLL_GeraBarCode
    {
        /// <summary>
        /// Takes the first 12 digits of an EAN-13 code, adds the check digit and returns the font's
        /// characters: the first digit as is, the left half from sets A/B (chosen by the first
        /// digit), the centre guard '*', the right half from set C and the end guard '+'.
        /// Anything but exactly 12 digits gives an empty string.
        /// </summary>
        public static string EAN13(string codigo)
        {
            if (codigo == null || codigo.Length != 12)
                return string.Empty;
            foreach (char c in codigo)
                if (c < '0' || c > '9')
                    return string.Empty;

            int soma = 0;
            for (int i = 11; i >= 0; i -= 2)
                soma += codigo[i] - '0';
            soma *= 3;
            for (int i = 10; i >= 0; i -= 2)
                soma += codigo[i] - '0';
            string completo = codigo + ((10 - soma % 10) % 10);

            int primeiro = completo[0] - '0';
            // Parity of digits 3 to 7 for each first digit: 'A' = set A, 'B' = set B.
            string[] paridades = { "AAAAA", "ABABB", "ABBAB", "ABBBA", "BAABB", "BBAAB", "BBBAA", "BABAB", "BABBA", "BBABA" };
            StringBuilder texto = new StringBuilder();
            texto.Append(completo[0]);
            texto.Append((char)('A' + (completo[1] - '0')));
            for (int i = 2; i <= 6; i++)
            {
                char conjunto = paridades[primeiro][i - 2];
                texto.Append((char)((conjunto == 'A' ? 'A' : 'K') + (completo[i] - '0')));
            }
            texto.Append('*');
            for (int i = 7; i <= 12; i++)
                texto.Append((char)('a' + (completo[i] - '0')));
            texto.Append('+');
            return texto.ToString();
        }
    }
}
