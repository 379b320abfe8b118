// Stand-in for the hidden-text member of DAL.Configuracao.DAL_suporte that
// Restaurante/POSRESTUARANTE.cs reads as a number format (Mascaras(), the mask a sale total is
// written with before it is read back as a decimal) but that the first commit does not hold.
// The text is not in this source and is not restored: the member returns an empty string (the
// general number format).

namespace DAL.Configuracao
{
    public partial class DAL_suporte
    {
        public static string Mascaras() => string.Empty;
    }
}
