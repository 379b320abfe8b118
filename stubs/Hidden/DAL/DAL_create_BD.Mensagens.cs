// Stand-in for the hidden-text members of DAL.Configuracao.DAL_create_BD that
// Contabilidade/BLL_lancamneto.cs shows through msgErro but that the first commit does not hold
// (the messages for an entry whose description, or whose number, is already taken; the class's
// other messages come from oa.ob). The texts are not in this source and are not restored: every
// member is an empty string.

namespace DAL.Configuracao
{
    public partial class DAL_create_BD
    {
        public string mensagem_erro_descricao => string.Empty;
        public string mensagem_erro_Nlancamento => string.Empty;
    }
}
