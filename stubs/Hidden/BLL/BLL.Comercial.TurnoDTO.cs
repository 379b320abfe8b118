// Stand-in for `TurnoDTO`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/bll_POSServico.DadosProdutoEEquipamentos.cs.
namespace BLL.Comercial
{
    internal static class TurnoDTO
    {
        public static readonly string BB_ID = string.Empty;
        public static readonly string SelectTurnousuarioN = string.Empty;
    }
}
