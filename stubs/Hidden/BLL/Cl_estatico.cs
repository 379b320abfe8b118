// Stand-in for `Cl_estatico`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_Notas.cs.
namespace BLL.Contabilidade
{
    internal static class Cl_estatico
    {
        public static readonly string aparat_da_Morte = string.Empty;
        public static readonly string Asterisco = string.Empty;
        public static readonly string Aviso = string.Empty;
        public static readonly string Code_de_Erro = string.Empty;
        public static readonly string CONTA = string.Empty;
        public static readonly string CREDITO = string.Empty;
        public static readonly string DEBITO = string.Empty;
        public static readonly string NOME = string.Empty;
        public static readonly string TEXTO_1bef865a47d94163892864f99fb788b3 = string.Empty;
        public static readonly string TEXTO_1ed46bf591d245d298675b304b239652 = string.Empty;
        public static readonly string TEXTO_1ef0fb67e45a4399a279bd629bcedab7 = string.Empty;
        public static readonly string TEXTO_25e05050979043fba4ea8c52607da48d = string.Empty;
        public static readonly string TEXTO_26a52ac4312b4ff5bf0cb67a747971d1 = string.Empty;
        public static readonly string TEXTO_30d72dbc2dc14112b9564b83e94e61f2 = string.Empty;
        public static readonly string TEXTO_49c59c216dcc40a09b777c813fa8c7af = string.Empty;
        public static readonly string TEXTO_550c59ed1db64ba18b8ea5c1be76d772 = string.Empty;
        public static readonly string TEXTO_557503e8d25a47c6937790fdf09467b7 = string.Empty;
        public static readonly string TEXTO_5aa9887ea24949ecb0ed95e0f96796d6 = string.Empty;
        public static readonly string TEXTO_652de85941b84cfeba5a07e2bf14648b = string.Empty;
        public static readonly string TEXTO_6af1272b614444e6ab1d47865acdafae = string.Empty;
        public static readonly string TEXTO_6e8bf61776f44331a212aa40663f9ade = string.Empty;
        public static readonly string TEXTO_7da8809943234eaebae8d52554c65913 = string.Empty;
        public static readonly string TEXTO_a92a9097cf7549fe8aafce12a5612e85 = string.Empty;
        public static readonly string TEXTO_b55d62e506304d4b8caa29e667b04c44 = string.Empty;
        public static readonly string TEXTO_c3dc3fcada8d42a1b71a43de0f4cbaa3 = string.Empty;
        public static readonly string TEXTO_c687969079ff40cc945507c557d4c42c = string.Empty;
        public static readonly string TEXTO_Diferenca = string.Empty;
        public static readonly string TEXTO_tetotales1 = string.Empty;
    }
}
