/*
 * Lists household staff with the fixed Bni() text and deletes one by entity id through objconn;
 * the delete runs with no confirmation prompt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Condominio
{
    public class BLL_funcionarioCasa
    {
        BindingSource objbindlist = new BindingSource();
        List<string> _lstParameter = new List<string>();

        DAL.Configuracao.DAL_create_BD objconn = new DAL.Configuracao.DAL_create_BD();
        List<string> _lstlogsBD = new List<string>();

        #region select


        public DataTable ListaFuncionario()
        {
            try
            {
                return objconn.retDadosTabela(BLL.bra.bru.Bni());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 🗑️ DELETE
        /// <summary>
        /// ID_ENTIDADE is an int, so its ToString text holds only digits and a sign; the result of
        /// executarComando is returned as is.
        /// </summary>
        public bool delete(int ID_ENTIDADE)
        {

            return objconn.executarComando(BLL.bra.bru.BnJ() + ID_ENTIDADE.ToString());
        }
        #endregion
    }
}
