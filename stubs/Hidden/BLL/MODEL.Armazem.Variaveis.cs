// Stand-in for `MODEL.Armazem.Variaveis`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.CartaoEDocumentoFornecedor.cs.
namespace MODEL.Armazem
{
    internal static class Variaveis
    {
        public static readonly string TIPO_DOCUMENTO = string.Empty;
    }
}
