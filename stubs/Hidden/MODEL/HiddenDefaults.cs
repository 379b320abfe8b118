// Stand-ins for the hidden-text holders that 002_MODEL's DTOs use as field and property initialisers:
// Bibliotecas.Enumeracao (GererarZero, GerarZeroFormatado; also reached as Enumeracao with
// `using Bibliotecas;`), GeneralCoreLib.Comum.Funcoes.ValorPorOmissao, Instruments.goSetup.DefaultValue
// and Textos.Padrao.
// They are the same kind of holder as ad.ae: MODEL holds no string literal of its own, each default
// text is such a call, and the BLL compares these defaults with hidden texts (BLL_Textos.Zero(),
// bru.R(), ...), so they are hidden text, not helpers of the project.
// The texts are not in this source and are not restored: every member returns an empty string.
// Only 002_MODEL calls them, so they stay internal.

namespace Bibliotecas
{
    internal static class Enumeracao
    {
        internal static string GerarZeroFormatado() { return string.Empty; }
        internal static string GererarZero() { return string.Empty; }
    }
}

namespace GeneralCoreLib.Comum
{
    internal static class Funcoes
    {
        internal static string ValorPorOmissao() { return string.Empty; }
    }
}

namespace Instruments
{
    internal static class goSetup
    {
        internal static string DefaultValue() { return string.Empty; }
    }
}

internal static class Textos
{
    internal static string Padrao() { return string.Empty; }
}
