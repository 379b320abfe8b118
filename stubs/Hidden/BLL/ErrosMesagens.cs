// Stand-in for `ErrosMesagens`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: cmd_servicos.cs.
namespace BLL
{
    internal static class ErrosMesagens
    {
        public static readonly string execucao = string.Empty;
        public static readonly string nif_igual = string.Empty;
        public static readonly string nif_igual_camera = string.Empty;
    }
}
