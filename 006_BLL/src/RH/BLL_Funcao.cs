/*
 * Maintains job functions, each holding a description and a decimal subsidy. Registering sends
 * both values. Updating adds the function id in the last slot, and deleting sends the id with the
 * current user name. Each write passes on the boolean result of executarComandoParamentro, and
 * listing returns retDadosTabela's table.
 */
using System;
using System.Data;
using DAL.Configuracao;
using MODEL.RH;
using MySql.Data.MySqlClient;

namespace BLL.RH
{
    public class BLL_Funcao
    {
        /// <summary>
        /// The shared data-access object has its Parameters replaced at the start of every write.
        /// </summary>
        DAL_create_BD create_Bd = new DAL_create_BD();

        public Boolean RegistarFuncao(DTO_Funcao dTO_Funcao)
        {
            this.create_Bd.Parameters = new MySqlParameter[2];

            this.create_Bd.Parameters[0] = new MySqlParameter(Variaveis.DESCRICAO, MySqlDbType.VarChar);
            this.create_Bd.Parameters[0].Value = dTO_Funcao.DESCRICAO;

            this.create_Bd.Parameters[1] = new MySqlParameter(Variaveis.USUBSIDIO, MySqlDbType.Decimal);
            // The subsidy is typed Decimal so it reaches the command as a number rather than text.
            this.create_Bd.Parameters[1].Value = dTO_Funcao.SUBSIDIO;
            if (this.create_Bd.executarComandoParamentro(Variaveis.reg_Funcao, this.create_Bd.Parameters))
            {
              
                return true;
            }
            return false;
        }
        public Boolean UpdateFuncao(DTO_Funcao dTO_Funcao)
        {
            this.create_Bd.Parameters = new MySqlParameter[3];

            this.create_Bd.Parameters[0] = new MySqlParameter(Variaveis.DESCRICAO, MySqlDbType.VarChar);
            this.create_Bd.Parameters[0].Value = dTO_Funcao.DESCRICAO;

            this.create_Bd.Parameters[1] = new MySqlParameter(Variaveis.USUBSIDIO, MySqlDbType.Decimal);
            this.create_Bd.Parameters[1].Value = dTO_Funcao.SUBSIDIO;


            // The id comes after the two data values, at index 2, and identifies the row being
            // updated.
            this.create_Bd.Parameters[2] = new MySqlParameter(Variaveis.UID_FUNCAO, MySqlDbType.Int32);
            this.create_Bd.Parameters[2].Value = dTO_Funcao.ID_FUNCAO;
            
            if (this.create_Bd.executarComandoParamentro(Variaveis.up_Funcao, this.create_Bd.Parameters))
            {
              
                return true;
            }
            return false;
        }
        public Boolean DeliteFuncao(DTO_Funcao dTO_Funcao)
        {
            this.create_Bd.Parameters = new MySqlParameter[2];

            this.create_Bd.Parameters[0] = new MySqlParameter(Variaveis.UID_FUNCAO, MySqlDbType.Int32);
            this.create_Bd.Parameters[0].Value = dTO_Funcao.ID_FUNCAO;
            this.create_Bd.Parameters[1] = new MySqlParameter(Variaveis.USER_NAME, MySqlDbType.VarChar);
            // The user name stored with the deletion is Variaveis.USERNAME.
            this.create_Bd.Parameters[1].Value = Variaveis.USERNAME;
            if (this.create_Bd.executarComandoParamentro(Variaveis.del_Funcao, this.create_Bd.Parameters))
            {
              
                return true;
            }
                return false;           
        }
        public DataTable ListarFuncao()
        {
            try
            {
                // Any exception from the listing query is rethrown to the caller.
                return this.create_Bd.retDadosTabela(Variaveis.lis_Funcao);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
