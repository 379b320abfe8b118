// Stand-in for `Helper.QueryType`.
// The class that holds these texts (the column names a query's single value is read from) in
// hidden form is not in this source. The texts are not in this source and are not restored: every
// member returns an empty string. (They are passed where DAL_create_BD.Leitura takes the column
// name, a string, so the class is not an enum.)

// Called from: Contabilidade/BLL_lancamentoManual.LinhasEDocumentos.cs.
namespace Helper
{
    internal static class QueryType
    {
        public static readonly string select = string.Empty;
        public static readonly string ee = string.Empty;
    }
}
