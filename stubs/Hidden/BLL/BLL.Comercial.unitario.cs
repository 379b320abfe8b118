// Stand-in for `unitario`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.CarrinhoMedidaEncomenda.cs.
namespace BLL.Comercial
{
    internal static class unitario
    {
        public static class IDIOMA_MENSAGEM
        {
            public static string bda19()
            {
                return string.Empty;
            }
        }
    }
}
