// The fields of BLL_lancamentoManual whose declarations are not in this source and whose types
// live in other folders' files: the hotel POS BLL it reads sold rooms from (piece .2) and the
// invoice-party BLL that loads the customer (piece .4). Kept apart from
// BLL_lancamentoManual.Campos.cs so that the other fields build while those files are still out.
using BLL.Comercial;
using BLL.Hoteleiro;

namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        private POSHOTELEIRO_BLL cww = new POSHOTELEIRO_BLL();
        private BLL_clienteFactura cliente = new BLL_clienteFactura();
    }
}
