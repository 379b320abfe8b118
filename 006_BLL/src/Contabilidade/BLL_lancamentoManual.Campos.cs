// The fields of BLL_lancamentoManual that its other pieces use but whose declarations are not in
// this source, each of the type its uses call for: the entry DTOs, the data access object, the
// settings reader, the support BLL (ANO, MES, Data, Codigosuport), and the POS BLLs it reads
// sold products from.
using DAL.Configuracao;
using MODEL.Contabilidade;
using BLL.Comercial;
using BLL.Configuracao;
using BLL.Hoteleiro;

namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        private DTO_lancamento cwq = new DTO_lancamento();
        private DTO_lancamento lanc = new DTO_lancamento();
        private DTO_lancamento EST_FACTURACAO = new DTO_lancamento();
        private DAL_create_BD cwr = new DAL_create_BD();
        private config_BLL cwv = new config_BLL();
        private BLL.Configuracoes.BLL_Suporte cwt = new BLL.Configuracoes.BLL_Suporte();
        private BLL.Configuracoes.BLL_Suporte bllS = new BLL.Configuracoes.BLL_Suporte();
        private BLL.Configuracoes.BLL_Suporte EST_CLIENTECOMPRA = new BLL.Configuracoes.BLL_Suporte();
        private BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();
        private POSBLL cwu = new POSBLL();
        private POSHOTELEIRO_BLL cww = new POSHOTELEIRO_BLL();
    }
}
