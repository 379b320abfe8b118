// Stand-in for `bls0jd40(..)`, the text method POSRESTUARANTE calls with an encoded
// literal (POSRESTUARANTE is marked partial for this piece).
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.
namespace BLL.Restaurante
{
    public partial class POSRESTUARANTE
    {
        private static string bls0jd40(string texto) => string.Empty;
    }
}
