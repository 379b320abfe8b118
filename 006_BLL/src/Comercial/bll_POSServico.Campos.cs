// The fields of bll_POSServico that its other pieces use but whose declarations are not in this
// source, each of the type its uses call for.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DAL.Configuracao;
using MODEL.Comercial;
using BLL.Configuracao;
using BLL.Tesouraria;

namespace BLL.Comercial
{
    public partial class bll_POSServico
    {
        /// <summary>
        /// Runs every query and command in AddQuantidadeProdutoStockAdmin. Its Parameters array is
        /// replaced before each insert or update, so each statement gets an array sized for its own
        /// placeholders.
        /// </summary>
        private DAL_create_BD acessoDados = new DAL_create_BD();
        /// <summary>
        /// The working line shared by all calls of AddQuantidadeProdutoStockAdmin. Each call resets
        /// the code, quantities, discount, rate, price and total before using them. PRODUTO keeps
        /// the last description until the next insert.
        /// </summary>
        private POSDTO linhaCarrinho = new POSDTO();
        private VendaDTO linhaVenda = new VendaDTO();
        /// <summary>
        /// Read on each call for the Vantigopreco, ProdutoDuplicado and msg_valor_debito flags.
        /// </summary>
        private config_BLL leitorConfiguracoes = new config_BLL();
        private DAL_suporte dalSuporte = new DAL_suporte();
        private DAL_RSA geradorHash = new DAL_RSA();
        private BLL_Bonus_Funcionarios bllBonusFuncionarios = new BLL_Bonus_Funcionarios();

        // Fields named by the other pieces of bll_POSServico (each piece names its own).
        private DAL_create_BD dalc = new DAL_create_BD();
        /// <summary>
        /// Each DAL_create_BD field is a separate instance with its own Parameters array.
        /// Parameters set on acessoDados are not seen through this field or the other data-access
        /// fields.
        /// </summary>
        private DAL_create_BD acessoDadosDescontos = new DAL_create_BD();
        private DAL_create_BD dal_BD = new DAL_create_BD();
        private DAL_create_BD dal = new DAL_create_BD();
        private POSDTO entPOS = new POSDTO();
        private POSDTO pos = new POSDTO();
        private POSDTO dtoPOS = new POSDTO();
        private VendaDTO EntVenda = new VendaDTO();
        private List<string> linhaPOS = new List<string>();
        private List<string> lis = new List<string>();
        private List<string> lista = new List<string>();
        private List<string> ColunaDatatable = new List<string>();
        private BindingSource bs = new BindingSource();
        private BindingSource bdsPos = new BindingSource();
        private DataTable tabelaLida = new DataTable();
        private config_BLL cfg = new config_BLL();
        private config_BLL obj_Configuracao = new config_BLL();
        private DAL_suporte sp = new DAL_suporte();
        private DAL_suporte dalsuporte = new DAL_suporte();
        private DAL_RSA dal_rsa = new DAL_RSA();
        private BLL_CarrinhoEntada carrinhoEntrada = new BLL_CarrinhoEntada();
    }
}
