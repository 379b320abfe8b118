// The fields of bllSaft that its other pieces use but whose declarations are not in this source,
// each of the type its uses call for: the data access object, the support BLL (getData), the
// invoice BLL (anulado), the signing DAL, the settings reader, the balance and transaction
// DTOs, the texts and lists the SAF-T export fills (btb to btm, and G, g, H, h, I, i, which
// carregarDados fills for the file header: I and i the period's first and last day), and the flag it
// tests.
using System.Collections.Generic;
using DAL.Configuracao;
using MODEL.Contabilidade;
using BLL.Comercial;
using BLL.Configuracao;

namespace BLL.Tesouraria
{
    public partial class bllSaft
    {
        private DAL_create_BD acessoDados = new DAL_create_BD();
        private BLL.Comercial.BLL_Suporte bllSuporte = new BLL.Comercial.BLL_Suporte();
        private FacturaBLL bllFactura = new FacturaBLL();
        private DAL_criptografia dalCriptografia = new DAL_criptografia();
        private config_BLL leitorConfiguracoes = new config_BLL();
        private DTO_balancete linhaBalancete = new DTO_balancete();
        private DTO_Transaccoes totaisTransaccoes = new DTO_Transaccoes();
        private string btb, btc, btd, bte, btf, btg, bth, bti, btj, btk, btl, btm;
        private string G, g, H, h, I, i;
        private bool prefixoPorTratar;
        private List<string> somasLidas = new List<string>();
        private List<string> contasLidas = new List<string>();
        private List<string> prefixosTratados = new List<string>();
        private List<string> bts = new List<string>();
    }
}
