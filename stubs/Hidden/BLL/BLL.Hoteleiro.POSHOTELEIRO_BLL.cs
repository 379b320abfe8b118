// Stand-in for the missing hidden-text members of `BLL.Hoteleiro.POSHOTELEIRO_BLL` that
// Hoteleiro/POSHOTELEIRO_BLL.cs reads unqualified: the pieces of the query that ID_Factura builds
// the next document number with (sCmdMAxC, sCmd2 ... sCmd6).
// The class that holds these texts in hidden form is not in this source. The texts are not in
// this source and are not restored: every member is an empty string.
namespace BLL.Hoteleiro
{
    public partial class POSHOTELEIRO_BLL
    {
        private static readonly string sCmdMAxC = string.Empty;
        private static readonly string sCmd2 = string.Empty;
        private static readonly string sCmd3 = string.Empty;
        private static readonly string sCmd4 = string.Empty;
        private static readonly string sCmd5 = string.Empty;
        private static readonly string sCmd6 = string.Empty;
    }
}
