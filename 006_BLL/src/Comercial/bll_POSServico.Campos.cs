// The fields of bll_POSServico that its other pieces use but whose declarations are not in this
// source, each of the type its uses call for.
using DAL.Configuracao;
using MODEL.Comercial;
using BLL.Configuracao;
using BLL.Tesouraria;

namespace BLL.Comercial
{
    public partial class bll_POSServico
    {
        private DAL_create_BD dit = new DAL_create_BD();
        private POSDTO dir = new POSDTO();
        private VendaDTO dio = new VendaDTO();
        private config_BLL dim = new config_BLL();
        private DAL_suporte diu = new DAL_suporte();
        private DAL_RSA din = new DAL_RSA();
        private BLL_Bonus_Funcionarios dix = new BLL_Bonus_Funcionarios();
    }
}
