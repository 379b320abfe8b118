// Stand-in for the hidden-text members of DAL.Configuracao.DAL_licenca_Aldaria that its piece in
// 003_DALConfiguracao/src/DAL_licenca_Aldaria.cs calls but that the first commit does not hold
// (queries, column name and messages). The texts are not in this source and are not restored:
// every member returns an empty string.

namespace DAL.Configuracao
{
    public partial class DAL_licenca_Aldaria
    {
        private static string bug() => string.Empty;
        private static string carrot() => string.Empty;
        private static string fix() => string.Empty;
        private static string goro() => string.Empty;
        private static string mensagemAtencaoMYSQL() => string.Empty;
        private static string mensagemErroMYSQL() => string.Empty;
        private static string rat() => string.Empty;
        private static string tux() => string.Empty;
    }
}
