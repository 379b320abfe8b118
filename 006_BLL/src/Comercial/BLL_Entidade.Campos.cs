// The fields of BLL_Entidade that its other pieces use but whose declarations are not in this
// source, each of the type its uses call for.
using DAL.Configuracao;

namespace BLL.Comercial
{
    public partial class BLL_Entidade
    {
        private DAL_create_BD dfz = new DAL_create_BD();
        private DAL_create_BD dgc = new DAL_create_BD();
        private DAL_create_BD dgd = new DAL_create_BD();
        private DAL_suporte dga = new DAL_suporte();
        private DAL_RSA dgb = new DAL_RSA();
    }
}
