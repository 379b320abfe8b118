// Stand-in for the hidden-text holder DNormeViavel, which the first commit calls but does not hold.
// The texts are not in this source and are not restored: every member returns an empty string.
// Callers: DAL_licenca_Aldaria.cs.

internal static class DNormeViavel
{
    internal static readonly string caption = string.Empty;
    internal static readonly string caption_Erro = string.Empty;
    internal static readonly string caption_informacao = string.Empty;
}
