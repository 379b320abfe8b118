/*
 * Maintains the catalogue of training descriptions. Unlike the neighbouring classes, successful
 * writes here show a message through msgInformacao. Deletion first asks msgConfirmacao and runs
 * only if that returns true. Each method builds its own parameter array on the shared DAL object
 * just before executing.
 */
using System;
using System.Data;
using DAL.Configuracao;
using MODEL.RH;
using MySql.Data.MySqlClient;

namespace BLL.RH
{
    public class BLL_Formacao
    {
        /// <summary>
        /// A single data-access object is reused, so each method's Parameters assignment discards
        /// the previous call's array.
        /// </summary>
        DAL_create_BD create_Bd = new DAL_create_BD();

        public Boolean RegistarFormacao(DTO_Formacao dTO_Formacao)
        {
            this.create_Bd.Parameters = new MySqlParameter[1];

            this.create_Bd.Parameters[0] = new MySqlParameter(Variaveis.DESCRICAO, MySqlDbType.VarChar);
            this.create_Bd.Parameters[0].Value = dTO_Formacao.DESCRICAO;
          
            if (this.create_Bd.executarComandoParamentro(Variaveis.reg_Formacao, this.create_Bd.Parameters))
            {
                // The success message appears only after the command reports success; on failure
                // the method returns false without any message of its own.
                this.create_Bd.msgInformacao(Variaveis.Sucess_Registar);
                return true;
            }
            return false;
        }
        public Boolean UpdateFormacao(DTO_Formacao dTO_Formacao)
        {
            this.create_Bd.Parameters = new MySqlParameter[2];

            this.create_Bd.Parameters[0] = new MySqlParameter(Variaveis.DESCRICAO, MySqlDbType.VarChar);
            this.create_Bd.Parameters[0].Value = dTO_Formacao.DESCRICAO;


            // The id is placed after the description, at index 1, and selects which training row
            // the command updates.
            this.create_Bd.Parameters[1] = new MySqlParameter(Variaveis.ID_FORMACAO, MySqlDbType.Int32);
            this.create_Bd.Parameters[1].Value = dTO_Formacao.ID_FORMACAO;
            
            if (this.create_Bd.executarComandoParamentro(Variaveis.up_Formacao, this.create_Bd.Parameters))
            {
                this.create_Bd.msgInformacao(Variaveis.Sucess_Update);
                return true;
            }
            return false;
        }
        public Boolean DeliteFormacao(DTO_Formacao dTO_Formacao)
        {
            this.create_Bd.Parameters = new MySqlParameter[2];

            this.create_Bd.Parameters[0] = new MySqlParameter(Variaveis.ID_FORMACAO, MySqlDbType.Int32);
            this.create_Bd.Parameters[0].Value = dTO_Formacao.ID_FORMACAO;
            this.create_Bd.Parameters[1] = new MySqlParameter(Variaveis.USER_NAME, MySqlDbType.VarChar);
            this.create_Bd.Parameters[1].Value = Variaveis.USERNAME;
            // The parameters are built before the question is asked. Declining skips the command
            // and returns false, the same result as a failed delete, so callers cannot tell the
            // two apart.
            if (this.create_Bd.msgConfirmacao(Variaveis.CONFIRMACAO_DELETE))
            {
                if (this.create_Bd.executarComandoParamentro(Variaveis.del_Formacao, this.create_Bd.Parameters))
                {
                    this.create_Bd.msgInformacao(Variaveis.Sucess_Delete);
                    return true;
                }

            }
            return false;
           
        }
        public DataTable ListarFormacao()
        {
            try
            {
                // Returns the whole list as a DataTable and rethrows any exception from the read.
                return this.create_Bd.retDadosTabela(Variaveis.lis_Formacao);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
