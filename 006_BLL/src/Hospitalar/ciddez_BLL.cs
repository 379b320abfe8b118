/*
 * Each method runs its check query on a DAL_create_BD_Paralelo and executes its command only when
 * that query returns no rows. It returns false only if that command fails.
 */
using DAL.Configuracao;
using System.Windows.Forms;

namespace BLL.Hospitalar
{
    public class ciddez_BLL
    {
     
        DAL_create_BD_Paralelo Banco = new DAL_create_BD_Paralelo();


        public bool ciddez()
        {
            if (Banco.retDadosTabela(bra.bru.apW()).Rows.Count == 0)
            {
             
                if (!Banco.executarComando(bra.bru.apw()))
                    return false;
            }

            return true;
        }

        public bool farmacos()
        {
            if (Banco.retDadosTabela(bra.bru.apX()).Rows.Count == 0)
            {
                if (!Banco.executarComando(bra.bru.apx()))
                    return false;
            }

            return true;
        }
    }
}
