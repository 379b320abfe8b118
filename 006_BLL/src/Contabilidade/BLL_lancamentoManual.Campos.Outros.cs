// The field of BLL_lancamentoManual whose declaration is not in this source and whose type lives
// in another folder's file: the hotel POS BLL it reads sold rooms from (BLL_lancamentoManual.ServicoEHoteleiro.cs).
using BLL.Hoteleiro;

namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        private POSHOTELEIRO_BLL posHoteleiro = new POSHOTELEIRO_BLL();
    }
}
