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
        private DAL_create_BD dic = new DAL_create_BD();
        private DAL_create_BD dht = new DAL_create_BD();
        private POSDTO dhz = new POSDTO();
        private VendaDTO dhw = new VendaDTO();
        private BindingSource dhx = new BindingSource();
        private List<string> dhy = new List<string>();
        private List<string> die = new List<string>();
        private DataTable dib = new DataTable();
        private config_BLL dhu = new config_BLL();
        private DAL_suporte did = new DAL_suporte();
        private DAL_RSA dhv = new DAL_RSA();
        private BLL_CarrinhoEntada dif = new BLL_CarrinhoEntada();
    }
}
