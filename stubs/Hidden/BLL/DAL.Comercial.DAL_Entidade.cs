// Stand-in for `DAL.Comercial.DAL_Entidade`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/BLL_Entidade.MovimentosConta.cs.
namespace DAL.Comercial
{
    internal static class DAL_Entidade
    {
        public static readonly string Activo = string.Empty;
        public static class Coluna
        {
            public static readonly string ACRESCIMO = string.Empty;
            public static readonly string BLOQUEADO = string.Empty;
            public static readonly string BORDERO = string.Empty;
            public static readonly string CODIGO = string.Empty;
            public static readonly string CONTRIBUINTE = string.Empty;
            public static readonly string CREDITO = string.Empty;
            public static readonly string DATA = string.Empty;
            public static readonly string DATA_ABERTURA = string.Empty;
            public static readonly string DATA_LIMITE = string.Empty;
            public static readonly string DEBITO = string.Empty;
            public static readonly string DEPARTAMENTO = string.Empty;
            public static readonly string DESCONTO = string.Empty;
            public static readonly string DESCRICAO = string.Empty;
            public static readonly string ESTADO_ENVIO = string.Empty;
            public static readonly string FORMA_PAGAMENTO = string.Empty;
            public static readonly string HASH = string.Empty;
            public static readonly string HORA = string.Empty;
            public static readonly string ID_CAIXA = string.Empty;
            public static readonly string ID_CONTA = string.Empty;
            public static readonly string ID_ENTIDADE = string.Empty;
            public static readonly string ID_MODULO = string.Empty;
            public static readonly string ID_UTILIZADOR = string.Empty;
            public static readonly string ImpostoSelectivo = string.Empty;
            public static readonly string LUGAR_ENTREGA = string.Empty;
            public static readonly string LUGAR_TERMINAL = string.Empty;
            public static readonly string NOME_EMPRESA = string.Empty;
            public static readonly string NUIT = string.Empty;
            public static readonly string OBSERVACAO = string.Empty;
            public static readonly string OBSERVACAO2 = string.Empty;
            public static readonly string PAGO = string.Empty;
            public static readonly string REFERENCIA = string.Empty;
            public static readonly string RSA = string.Empty;
            public static readonly string SALDO_INICIAL = string.Empty;
            public static readonly string SALDOCONTA = string.Empty;
            public static readonly string STATUS = string.Empty;
            public static readonly string Tipo = string.Empty;
            public static readonly string Troco = string.Empty;
            public static readonly string UTILIZADOR = string.Empty;
        }
        public static class Query
        {
            public static readonly string SalvarDeposito = string.Empty;
            public static readonly string SalvarFormaPagamento = string.Empty;
            public static readonly string UpdateContaContente = string.Empty;
        }
    }
}
