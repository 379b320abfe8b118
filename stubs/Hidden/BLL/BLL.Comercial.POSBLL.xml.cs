// Stand-in for `POSBLL.xml(n)`, the member through which POSBLL.CarrinhoNormal.cs reads its texts (SQL, column
// names, messages) by number. The texts are not in this source and are not restored: it returns
// an empty string for every number.
namespace BLL.Comercial
{
    public partial class POSBLL
    {
        private static string xml(string numero)
        {
            return string.Empty;
        }
    }
}
