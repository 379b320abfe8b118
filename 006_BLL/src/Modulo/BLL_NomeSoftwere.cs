/*
 * Exposes the product name, version and FE version held in static fields of DAL_create_BD, reading
 * them again on each call.
 */
using DAL.Configuracao;
using MODEL.Modulos;

namespace BLL.Modulo
{
    public class BLL_NomeSoftwere
    {
        public string NomeSoftware()
        {
            return DAL_create_BD.NomeSoftware;
        }

        public string VersaoSoftware()
        {
            return DAL_create_BD.Versao;
        }
        public string VersaoSoftwareFE()
        {
            return DAL_create_BD.VersaoFe;
        }
    }
}
