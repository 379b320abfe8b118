// BLL_GeraBarCode and BLL_EAN13 are not in this source: written from their callers. The product
// screens (frmCadProduto, frmCadProdutoImobilizado) pad a product's code to 12 digits, ask
// EAN13 for the text that draws it as bars and show that text in a label set in the "Code EAN13"
// font (FonteExiste checks that font). EAN13 adds the check digit and encodes the 13 digits in that
// font's usual character sets: first digit as is, the left half in sets A/B chosen by the first
// digit, a centre guard, the right half in set C and an end guard.
using System.Linq;

namespace BLL.Configuracoes
{
    public class BLL_GeraBarCode
    {
        /// <summary>
        /// The text that the "Code EAN13" font draws as the bar code of a 12-digit code (the check
        /// digit is added); an empty string when the input is not exactly 12 digits.
        /// </summary>
        public static string EAN13(string codigo)
        {
            if (codigo == null || codigo.Length != 12 || !codigo.All(char.IsDigit))
                return "";

            int soma = 0;
            for (int i = 11; i >= 0; i -= 2) soma += 3 * (codigo[i] - '0');
            for (int i = 10; i >= 0; i -= 2) soma += codigo[i] - '0';
            codigo += ((10 - soma % 10) % 10).ToString();

            int primeiro = codigo[0] - '0';
            // Which of the digits 2 to 6 take set A (the others set B), by the first digit.
            string[] paridade = { "AAAAA", "ABABB", "ABBAB", "ABBBA", "BAABB", "BBAAB", "BBBAA", "BABAB", "BABBA", "BBABA" };
            var texto = new System.Text.StringBuilder();
            texto.Append(codigo[0]);
            texto.Append((char)('A' + (codigo[1] - '0')));
            for (int i = 2; i <= 6; i++)
                texto.Append((char)((paridade[primeiro][i - 2] == 'A' ? 'A' : 'K') + (codigo[i] - '0')));
            texto.Append('*');
            for (int i = 7; i <= 12; i++)
                texto.Append((char)('a' + (codigo[i] - '0')));
            texto.Append('+');
            return texto.ToString();
        }
    }

    /// <summary>
    /// Named by the price-sending screens (frmAlterarprecofilhas, frmenviadadosfiliais), which only
    /// hold an empty field of it; nothing of it is used.
    /// </summary>
    public class BLL_EAN13
    {
    }
}
