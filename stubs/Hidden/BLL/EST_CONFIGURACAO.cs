// Stand-in for `EST_CONFIGURACAO`.
// The class that holds these texts (the setting keys of the purchase-posting modes: entry type,
// accounts, VAT group column) in hidden form is not in this source. The texts are not in this
// source and are not restored: every member returns an empty string.

// Called from: Contabilidade/BLL_lancamentoManual.EntidadeCompra.cs.
namespace BLL.Contabilidade
{
    internal static class EST_CONFIGURACAO
    {
        public static readonly string Factcomptotalivacampogrupoivagf3 = string.Empty;
        public static readonly string Factcomptotalivacontaivagf3 = string.Empty;
        public static readonly string Factcomptotalivafp3 = string.Empty;
        public static readonly string Factcomptotalivalvdebitogf3 = string.Empty;
        public static readonly string Factcomptotalivasemivagf3 = string.Empty;
        public static readonly string Factcompvalordetalhadocampogrupoivagf2 = string.Empty;
        public static readonly string Factcompvalordetalhadocontaivagf2 = string.Empty;
        public static readonly string Factcompvalordetalhadocontanormalgf2 = string.Empty;
        public static readonly string Factcompvalordetalhadofp2 = string.Empty;
        public static readonly string Factcompvalordetalhadolvdebitogf2 = string.Empty;
        public static readonly string Factcompvalordetalhadosemivagf2 = string.Empty;
        public static readonly string Factcompvalorsimplescontainxx1 = string.Empty;
        public static readonly string Factcompvalorsimplesdb1 = string.Empty;
        public static readonly string Factcompvalorsimplesfp1 = string.Empty;
    }
}
