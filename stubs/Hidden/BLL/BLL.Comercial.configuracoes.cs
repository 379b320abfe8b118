// Stand-in for `configuracoes`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.VendaOrcamentoEAGT.cs.
namespace BLL.Comercial
{
    internal static class configuracoes
    {
        public static readonly string rodapeFatura = string.Empty;

        public static string GetEquipamento()
        {
            return string.Empty;
        }
    }
}
