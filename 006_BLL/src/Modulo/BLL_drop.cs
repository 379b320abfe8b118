/*
 * Defines an empty class whose only member is a parameterless constructor.
 */
using BLL.Configuracoes;
using DAL.Configuracao;
using MODEL.Armazem;
using static MODEL.Configuracao.DTO_configura;

namespace BLL.Modulo
{
    public class BLL_drop
    {
        public BLL_drop()
        {
        }
    }
}
