// Stand-in for `DAL.Comercial.DAL_forma_pagamento`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/BLL_Entidade.MovimentosConta.cs.
namespace DAL.Comercial
{
    internal static class DAL_forma_pagamento
    {
        public static class Coluna
        {
            public static readonly string ID_FORMAPAGAMENTO = string.Empty;
            public static readonly string ID_PAYMENT = string.Empty;
        }
    }
}
