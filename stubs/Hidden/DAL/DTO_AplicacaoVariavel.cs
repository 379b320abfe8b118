// Stand-in for the hidden-text holder DTO_AplicacaoVariavel, which the first commit calls but does not hold.
// The texts are not in this source and are not restored: every member returns an empty string.
// Callers: DAL_licenca_Aldaria.cs.

internal static class DTO_AplicacaoVariavel
{
    internal static readonly string MacWin = string.Empty;
}
