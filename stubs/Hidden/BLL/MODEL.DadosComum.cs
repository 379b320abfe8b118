// Stand-in for `MODEL.DadosComum`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Condominio/BLL_servicointerno.cs, Condominio/BLL_taxacondominio.cs.
namespace MODEL
{
    internal static class DadosComum
    {
        public static string expurgar() => string.Empty;
    }
}
