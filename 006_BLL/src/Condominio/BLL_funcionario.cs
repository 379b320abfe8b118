/*
 * Lists employee records and saves the dates tied to an entity id through the DAL_create_BD
 * instance in objconn. AddNivel requires Id_entidade, refuses an id that LeituraBool already
 * finds, then binds five parameters and executes. UpdateNivel binds the same five parameters, in
 * the same order, with no existence check. Both return the message helper's result on success and
 * false otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Condominio
{
    public class BLL_funcionario
    {
        BindingSource objbindlist = new BindingSource();
        List<string> _lstParameter = new List<string>();

        /// <summary>
        /// Shared by all methods; AddNivel and UpdateNivel each replace its Parameters array.
        /// </summary>
        DAL.Configuracao.DAL_create_BD objconn = new DAL.Configuracao.DAL_create_BD();
        List<string> _lstlogsBD = new List<string>();

        #region select

        /// <summary>
        /// Returns the table for the fixed BnD() text; exceptions are rethrown.
        /// </summary>
        public DataTable Listaanimais()
        {
            try
            {
                return objconn.retDadosTabela(BLL.bra.bru.BnD());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the table for the fixed Bnd() text; exceptions are rethrown.
        /// </summary>
        public DataTable ListaFuncionario()
        {
            try
            {
                return objconn.retDadosTabela(BLL.bra.bru.Bnd());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 📁 INSERT
        /// <summary>
        /// The else branch holds the whole existence check, so an empty Id_entidade returns the
        /// error before any lookup; a match from LeituraBool returns the BnH() error and nothing is
        /// inserted.
        /// </summary>
        public bool AddNivel(MODEL.Condominio.DTO_funcionario DTO_funcionario)
        {
            if (DTO_funcionario.Id_entidade == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.BnE());
            else

                if (!objconn.LeituraBool(BLL.bra.bru.Bne() + DTO_funcionario.Id_entidade + BLL.bra.bru.om()))
            {

                // Five slots; Id_entidade is bound as Int32, Hora goes through Convert.ToDateTime,
                // which throws if it cannot be converted, and the three dates are bound as Date
                // values straight from the DTO.
                objconn.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

                objconn.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.bL(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                objconn.Parameters[0].Value = DTO_funcionario.Id_entidade;
                objconn.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.aN(), MySql.Data.MySqlClient.MySqlDbType.DateTime);
                objconn.Parameters[1].Value = Convert.ToDateTime(DTO_funcionario.Hora);
                objconn.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.BnF(), MySql.Data.MySqlClient.MySqlDbType.Date);
                objconn.Parameters[2].Value = DTO_funcionario.Datapn;
                objconn.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.Bnf(), MySql.Data.MySqlClient.MySqlDbType.Date);
                objconn.Parameters[3].Value = DTO_funcionario.Dataadmisao;
                objconn.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.abC(), MySql.Data.MySqlClient.MySqlDbType.Date);
                objconn.Parameters[4].Value = DTO_funcionario.Dataexpiracao;
                if (objconn.executarComandoParamentro(BLL.bra.bru.BnG(), objconn.Parameters))
                {
                    return objconn.msgInformacao(BLL.bra.bru.Bng());
                }
            }
            else
                return objconn.msgErro(BLL.bra.bru.BnH());

            return false;

        }

        #endregion

        #region 📝 UPDATE

        /// <summary>
        /// Id_entidade is the only identifier bound, and it is checked only for the empty value, so
        /// no existence lookup runs before the update.
        /// </summary>
        public bool UpdateNivel(MODEL.Condominio.DTO_funcionario DTO_funcionario)
        {
            if (DTO_funcionario.Id_entidade == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.BnE());
            else
            {


                objconn.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

                objconn.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.bL(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                objconn.Parameters[0].Value = DTO_funcionario.Id_entidade;
                objconn.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.aN(), MySql.Data.MySqlClient.MySqlDbType.DateTime);
                objconn.Parameters[1].Value = Convert.ToDateTime(DTO_funcionario.Hora);
                objconn.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.BnF(), MySql.Data.MySqlClient.MySqlDbType.Date);
                objconn.Parameters[2].Value = DTO_funcionario.Datapn;
                objconn.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.Bnf(), MySql.Data.MySqlClient.MySqlDbType.Date);
                objconn.Parameters[3].Value = DTO_funcionario.Dataadmisao;
                objconn.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.abC(), MySql.Data.MySqlClient.MySqlDbType.Date);
                objconn.Parameters[4].Value = DTO_funcionario.Dataexpiracao;
                // Uses the Bnh() text with the same parameter names and order as AddNivel.
                if (objconn.executarComandoParamentro(BLL.bra.bru.Bnh(), objconn.Parameters))
                {
                    return objconn.msgInformacao(BLL.bra.bru.BnI());
                }
            }
            // Reached when the update command reports failure.
            return false;

        }
        #endregion
    }
}
