// Stand-in for `CLL_classes_names`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: cmd_transacao.cs, cmd_vendas_lucros.cs.
namespace BLL
{
    internal static class CLL_classes_names
    {
        public static readonly string configuracoes = string.Empty;
        public static readonly string contacto = string.Empty;
        public static readonly string credito = string.Empty;
        public static readonly string dado = string.Empty;
        public static readonly string data = string.Empty;
        public static readonly string data_registo = string.Empty;
        public static readonly string debito = string.Empty;
        public static readonly string descricao = string.Empty;
        public static readonly string doc_vendas = string.Empty;
        public static readonly string email = string.Empty;
        public static readonly string endereco = string.Empty;
        public static readonly string estado = string.Empty;
        public static readonly string factura = string.Empty;
        public static readonly string fornecedores = string.Empty;
        public static readonly string id = string.Empty;
        public static readonly string id_doc_ven = string.Empty;
        public static readonly string id_documento = string.Empty;
        public static readonly string id_forne = string.Empty;
        public static readonly string id_fornecedor = string.Empty;
        public static readonly string id_lucro = string.Empty;
        public static readonly string id_utilizador = string.Empty;
        public static readonly string lucro = string.Empty;
        public static readonly string lucros = string.Empty;
        public static readonly string municipio = string.Empty;
        public static readonly string nif = string.Empty;
        public static readonly string nome = string.Empty;
        public static readonly string pendente = string.Empty;
        public static readonly string provincia = string.Empty;
        public static readonly string provincias = string.Empty;
        public static readonly string saldo = string.Empty;
        public static readonly string transacao = string.Empty;
        public static readonly string valor = string.Empty;
        public static readonly string vw_lucro = string.Empty;
        public static readonly string vw_vendas = string.Empty;
    }
}
