/*
 * Handles occupational-disease records by registering one, deleting one or listing all of them.
 * Each write method builds a fresh parameter array on the single DAL_create_BD field. It then
 * passes that array to executarComandoParamentro together with a command text taken from
 * Variaveis. The listing method hands a query text to retDadosTabela and returns the resulting
 * DataTable.
 */
using System;
using System.Data;
using DAL.Configuracao;
using MODEL.RH;
using MySql.Data.MySqlClient;

namespace BLL.RH
{
    public class BLL_Doencas_Profissionais
    {

        /// <summary>
        /// One data-access object serves every call on this instance, and each write method
        /// replaces its Parameters array before executing.
        /// </summary>
        DAL_create_BD create_Bd = new DAL_create_BD();

        public Boolean RegistarDoencasProfissionais(DTO_Doencas_Profissionais dTO_Doencas_Profissionais)
        {
            // The array is sized exactly for the five entries filled below, so adding a value
            // means enlarging it or an index error follows.
            this.create_Bd.Parameters = new MySqlParameter[5];

            this.create_Bd.Parameters[0] = new MySqlParameter(Variaveis.ID_PROFISSIONAL, MySqlDbType.Int32);
            this.create_Bd.Parameters[0].Value = dTO_Doencas_Profissionais.ID_PROFISSIONAL;
            this.create_Bd.Parameters[1] = new MySqlParameter(Variaveis.ID_DOENCA, MySqlDbType.Int32);
            this.create_Bd.Parameters[1].Value = dTO_Doencas_Profissionais.ID_DOENCA;
            this.create_Bd.Parameters[2] = new MySqlParameter(Variaveis.UAUSENCIA, MySqlDbType.Decimal);
            this.create_Bd.Parameters[2].Value = dTO_Doencas_Profissionais.AUSENCIA;
            // The date goes out as text exactly as the DTO holds it, with no parsing or
            // reformatting here.
            this.create_Bd.Parameters[3] = new MySqlParameter(Variaveis.UDATA, MySqlDbType.VarChar);
            this.create_Bd.Parameters[3].Value = dTO_Doencas_Profissionais.DATA;
            this.create_Bd.Parameters[4] = new MySqlParameter(Variaveis.DESCRICAO, MySqlDbType.VarChar);
            this.create_Bd.Parameters[4].Value = dTO_Doencas_Profissionais.DESCRICAO;

            // The if/else only passes on the boolean from executarComandoParamentro: true when it
            // reports success, false otherwise.
            if (this.create_Bd.executarComandoParamentro(Variaveis.reg_DoencasProfissionais, this.create_Bd.Parameters))
            {
              
                return true;
            }
            return false;
        }
        public Boolean DeliteDoencasProfissionais(DTO_Doencas_Profissionais dTO_Doencas_Profissionais)
        {
            this.create_Bd.Parameters = new MySqlParameter[2];

            this.create_Bd.Parameters[0] = new MySqlParameter(Variaveis.ID_DOENCAS_PROFISSIONAIS, MySqlDbType.Int32);
            this.create_Bd.Parameters[0].Value = dTO_Doencas_Profissionais.ID_DOENCAS_PROFISSIONAIS;
            this.create_Bd.Parameters[1] = new MySqlParameter(Variaveis.USER_NAME, MySqlDbType.VarChar);
            // The deleting user comes from Variaveis.USERNAME, not from the DTO, so only the
            // record id is read from the argument.
            this.create_Bd.Parameters[1].Value = Variaveis.USERNAME;
            if (this.create_Bd.executarComandoParamentro(Variaveis.del_DoencasProfissionais, this.create_Bd.Parameters))
            {
              
                return true;
            }
            return false;
        }
        public DataTable ListarDoencasProfissionais()
        {
            try
            {
                // Any exception from the read is rethrown to the caller, and no empty table is
                // substituted.
                return this.create_Bd.retDadosTabela(Variaveis.lis_DoencasProfissionais);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
