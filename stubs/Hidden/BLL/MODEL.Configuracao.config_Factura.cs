// Stand-in for `MODEL.Configuracao.config_Factura`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Hoteleiro/POSHOTELEIRO_BLL.cs.
namespace MODEL.Configuracao
{
    internal static class config_Factura
    {
        public static readonly string FacturacaoPOS = string.Empty;
    }
}
