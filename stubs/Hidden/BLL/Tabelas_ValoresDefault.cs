// Stand-in for `Tabelas_ValoresDefault`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: cmd_servicos.cs.
namespace BLL
{
    internal static class Tabelas_ValoresDefault
    {
        public static readonly string K_custo_historico = string.Empty;
    }
}
