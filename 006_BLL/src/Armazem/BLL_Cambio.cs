/*
 * Holds a single DAL_create_BD data-access object in a private field and exposes no members.
 */
using DAL;

namespace BLL.Armazem
{
    public class BLL_Cambio
    {
        DAL.Configuracao.DAL_create_BD bar = new DAL.Configuracao.DAL_create_BD();
    }
}
