// Stand-in for `AppConfig`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/BLL_Entidade.FuncionariosEClientes.cs.
namespace BLL.Comercial
{
    internal static class AppConfig
    {
        public static class AppManager
        {
            public static class DadosConfiguracaoControlador
            {
                public static readonly string localActivacaoConfiguracao = string.Empty;
            }
        }
    }
}
