// Stand-in for `SQL_Command`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: tordavel/BLL_saft.cs.
namespace BLL.tordavel
{
    internal static class SQL_Command
    {
        public static get_instanceResultado get_instance() => new get_instanceResultado();
        public class get_instanceResultado
        {
            public string contDocumentSQLComando1() => string.Empty;
            public string contDocumentSQLComando2() => string.Empty;
            public string contPayDocumentSQLComando2() => string.Empty;
            public string contWorkDocumentSQLComando2() => string.Empty;
            public string DadosAllDocumentSQLComando1() => string.Empty;
            public string DadosAllDocumentSQLComando2() => string.Empty;
            public string DadosAllDocumentSQLComando3() => string.Empty;
            public string DadosCustomerSQLComando1() => string.Empty;
            public string DadosCustomerSQLComando2() => string.Empty;
            public string DadosCustomerSQLComando3() => string.Empty;
            public string DadosDocumentSQLComando() => string.Empty;
            public string DadosEmpresaSQLComando() => string.Empty;
            public string DadosLineDocumentSQLComando1() => string.Empty;
            public string DadosLineDocumentSQLComando2() => string.Empty;
            public string DadosLinePaymentSQLComando1() => string.Empty;
            public string DadosPayDocumentSQLComando1() => string.Empty;
            public string DadosPayDocumentSQLComando2() => string.Empty;
            public string DadosPaymentMethodSQLComando1() => string.Empty;
            public string DadosProdutSQLComando() => string.Empty;
            public string DadosSupplierSQLComando() => string.Empty;
            public string DadosTaxSQLComando() => string.Empty;
            public string DadosWorkDocumentSQLComando() => string.Empty;
            public string desencript_hashSQLComando() => string.Empty;
            public string somaCreditoSQLComando1() => string.Empty;
            public string somaCreditoSQLComando2() => string.Empty;
            public string somaDebitoSQLComando1() => string.Empty;
            public string somaDebitoSQLComando2() => string.Empty;
            public string somaPayCreditoSQLComando2() => string.Empty;
            public string somaPayDebitoSQLComando2() => string.Empty;
            public string somaWorkDebitoSQLComando2() => string.Empty;
        }
    }
}
