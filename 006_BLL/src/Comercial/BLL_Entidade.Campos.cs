// The fields of BLL_Entidade that its other pieces use but whose declarations are not in this
// source, each of the type its uses call for.
using DAL.Configuracao;

namespace BLL.Comercial
{
    public partial class BLL_Entidade
    {
        private DAL_create_BD acessoDados = new DAL_create_BD();
        private DAL_create_BD dalMensagens = new DAL_create_BD();
        private DAL_create_BD acessoDadosReferencias = new DAL_create_BD();
        private DAL_suporte dalSuporte = new DAL_suporte();
        private DAL_RSA geradorHash = new DAL_RSA();
    }
}
