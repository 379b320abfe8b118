// The fields of POSBLL that its other pieces use but whose declarations are not in this source.
// Each type is the one the uses call for: the data access object (Parameters, Leitura,
// retDadosTabela, ...), the POS and sale DTOs, the settings reader (Bool, Valor), the support
// DAL (data_BD, hora_BD, document codes), the hash DAL and the entry cart.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DAL.Configuracao;
using MODEL.Comercial;
using BLL.Configuracao;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        private DAL_create_BD acessoDados = new DAL_create_BD();
        private DAL_create_BD acessoDadosStockContribuinte = new DAL_create_BD();
        private POSDTO linhaPOS = new POSDTO();
        private VendaDTO linhaVenda = new VendaDTO();
        private BindingSource listaLinhasPOS = new BindingSource();
        private List<string> valoresLidos = new List<string>();
        private List<string> listaColunas = new List<string>();
        private DataTable tabelaLida = new DataTable();
        private config_BLL leitorConfiguracoes = new config_BLL();
        private DAL_suporte dalSuporte = new DAL_suporte();
        private DAL_RSA geradorHash = new DAL_RSA();
        private BLL_CarrinhoEntada bllCarrinhoEntrada = new BLL_CarrinhoEntada();

        // Fields named by the other pieces of POSBLL (each piece names its own).
        private DAL_create_BD objCreatBD = new DAL_create_BD();
        private DAL_create_BD instancia = new DAL_create_BD();
        private DAL_create_BD DALCrateBD = new DAL_create_BD();
        private DAL_create_BD objectbd = new DAL_create_BD();
        private DAL_create_BD EntDAL = new DAL_create_BD();
        private DAL_create_BD DDBB = new DAL_create_BD();
        private DAL_suporte DB_NUMERO_DOCs = new DAL_suporte();
        private DAL_suporte objsuporte = new DAL_suporte();
        private DAL_suporte suportedata = new DAL_suporte();
        private DAL_suporte entDLS = new DAL_suporte();
        private DAL_suporte DALSuporte = new DAL_suporte();
        private DAL_RSA DALRSA = new DAL_RSA();
        private DAL_RSA objrsa = new DAL_RSA();
        private VendaDTO dtoo = new VendaDTO();
        private VendaDTO ENT_Gerar = new VendaDTO();
        private VendaDTO VenDTO = new VendaDTO();
        private VendaDTO Venda = new VendaDTO();
        private POSDTO EntCarrinhoPOS = new POSDTO();
        private POSDTO objPOSDTO = new POSDTO();
        private POSDTO dto = new POSDTO();
        private List<string> listaLogsNovo = new List<string>();
        private List<string> lista = new List<string>();
        private BindingSource bindingsource = new BindingSource();
        private BindingSource iten = new BindingSource();
        private BindingSource Erro = new BindingSource();
        private BindingSource BSource = new BindingSource();
        private config_BLL ConfigBLL = new config_BLL();
        private config_BLL configPesquisa = new config_BLL();
        private config_BLL objConfigBLL = new config_BLL();
        private BLL.SMS.BLL__Sms blL_SMS = new BLL.SMS.BLL__Sms();
        private bll_POSServico posServicoBonus = new bll_POSServico();
        private bll_POSServico BLLPOSServico = new bll_POSServico();

        // Indexes into objectbd.Parameters of AddDocumentoFornecedor (32 slots), in the order the
        // parameters are set there.
        private enum Parametros
        {
            Codigo, tipo, id_cliente, lugar_entrega, data, data_entrega, declarado, debito, credito, iva,
            desconto, pagamento, _hash, Hash_Control, status, data_periodo, pago, troco, Loja_id, Anuladoa,
            Anulado_por, DESTINO_PAIS, user_id, user_Nome, Nome, Observacao, TipoDocumentoId, retencao,
            ModuloIDFaturacao, cliente, Contribuinte, AREA
        }

        // Indexes into objectbd.Parameters of a supplier document's product lines (14 slots).
        private enum ParametroVenProducto
        {
            Nome, quantidade, codigo, fatura_id, partipoDocumentoId, UserId, data, preco, iva, total,
            desconto, descontoperc, Unidade, CustoMedio
        }

        // The settings reader named by POSBLL.Venda.cs and POSBLL.AnulacaoFornecedor.cs (which also reads the shop id from it).
        private config_BLLLoja configuracao = new config_BLLLoja();
        // The hash DAL named by POSBLL.VendaSaft.cs.
        private DAL_RSA RSA = new DAL_RSA();

        /// <summary>
        /// The quantity of the product already taken by the current user (cart and pending lines),
        /// without a new quantity: the one-argument form POSBLL.CarrinhoStock.cs calls next to the two-argument one.
        /// </summary>
        public decimal quantidatotalUtilizador(string ID)
        {
            return quantidatotalUtilizador(ID, 0);
        }
    }
}
