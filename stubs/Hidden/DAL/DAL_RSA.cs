// Stand-in for the hidden-text member of DAL.Configuracao.DAL_RSA that Tesouraria/bllCaixa.cs reads
// but that the first commit does not hold: the text put between a document's date and time before
// they are signed (the other signing callers take the same text from their own hidden holders).
// The text is not in this source and is not restored: the field is an empty string.
// DAL_RSA.cs is marked partial for this piece.

namespace DAL.Configuracao
{
    public partial class DAL_RSA
    {
        public static readonly string EspeceDatahora = string.Empty;
    }
}
