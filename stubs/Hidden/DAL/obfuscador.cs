// Stand-in for the hidden-text holder obfuscador, which the first commit calls but does not hold.
// The texts are not in this source and are not restored: every member returns an empty string.
// Callers: DAL_servidor.cs.

internal static class obfuscador
{
    internal static readonly string ocultar = string.Empty;
    internal static readonly string ocultar2 = string.Empty;
}
