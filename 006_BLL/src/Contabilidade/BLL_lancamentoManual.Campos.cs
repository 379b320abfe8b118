// The fields of BLL_lancamentoManual that its other pieces use but whose declarations are not in
// this source, each of the type its uses call for: the entry DTOs, the data access objects, the
// settings readers, the support BLL (ANO, MES, Data, Codigosuport), the POS BLLs it reads sold
// products from, the document BLL (transaction lists, financial year) and the invoice-party BLL
// that loads the customer. The hotel POS BLL is in
// BLL_lancamentoManual.Campos.Outros.cs.
using DAL.Configuracao;
using MODEL.Contabilidade;
using BLL.Comercial;
using BLL.Configuracao;

namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        private DTO_lancamento dadosLancamento = new DTO_lancamento();
        private DTO_lancamento lanc = new DTO_lancamento();
        private DTO_lancamento EST_FACTURACAO = new DTO_lancamento();
        private DAL_create_BD acessoDados = new DAL_create_BD();
        private config_BLL leitorConfiguracoes = new config_BLL();
        private BLL.Configuracoes.BLL_Suporte bllSuporte = new BLL.Configuracoes.BLL_Suporte();
        private BLL.Configuracoes.BLL_Suporte bllS = new BLL.Configuracoes.BLL_Suporte();
        private BLL.Configuracoes.BLL_Suporte EST_CLIENTECOMPRA = new BLL.Configuracoes.BLL_Suporte();
        private BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();
        private POSBLL bllPOSVendas = new POSBLL();
        private BLL.Configuracoes.BLL_Suporte s = new BLL.Configuracoes.BLL_Suporte();
        private DTO_lancamento lancamento = new DTO_lancamento();
        private DTO_lancamento DTO_lct = new DTO_lancamento();
        private DAL_create_BD _database = new DAL_create_BD();
        private DAL_create_BD dalC = new DAL_create_BD();
        private DAL_create_BD create_Bd = new DAL_create_BD();
        private DAL_create_BD leitura = new DAL_create_BD();
        private config_BLL config = new config_BLL();
        private BLL.Condominio.BLL_POS posx = new BLL.Condominio.BLL_POS();
        private BLL.Condominio.BLL_POS access = new BLL.Condominio.BLL_POS();
        private BLL.Condominio.BLL_POS posCondominio = new BLL.Condominio.BLL_POS();
        private documentoBLL bllDocumento = new documentoBLL();
        private documentoBLL bll_docto = new documentoBLL();
        private documentoBLL documentobll = new documentoBLL();
        private BLL_clienteFactura cliente = new BLL_clienteFactura();
    }
}
