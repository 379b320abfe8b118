/*
 * Manages fine-calculation modes: registers, edits, changes the state of and lists them through
 * one DAL_create_BD instance. Insert, update and state change use named parameters on the shared
 * Parameters array, each method first building its own array. The listing methods run plain
 * queries and return DataTables. Registration refuses a description that a lookup already finds.
 */
using System;
using System.Data;

namespace BLL.Escolar
{
    public partial class BLL_Modalidade_Multas
    {
        /// <summary>
        /// Shared by every method of the instance, including its Parameters array, so one instance
        /// should not run two calls at once.
        /// </summary>
        DAL.Configuracao.DAL_create_BD acessoDados = new DAL.Configuracao.DAL_create_BD();

        /// <summary>
        /// Null stays null; other text has quotes and backslashes escaped for use inside the quoted
        /// description in the lookup query.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// semsms decides how a duplicate description is reported. With false (the default) the
        /// method returns whatever acessoDados.msgErro gives for MODLDDMLT_Erro; with true it
        /// returns false without calling msgErro.
        /// </summary>
        public bool RegistarModalidadeMultas(MODEL.Escolar.DTO_Modalidade_Multas dTO_Modalidade_Multas, bool semsms = false) 
        {
            if (acessoDados.LeituraBool(MODLDDMLT_ad_verificar_desc + EscaparTexto(dTO_Modalidade_Multas.DESCRICAO) + MODLDDMLT_ad_verificar_desc_02))
            {
                if (!semsms)
                    return acessoDados.msgErro(MODLDDMLT_Erro);                
                else                
                    return false;                
            }
            else
            {
                // Four parameters: description, calculation type and mode as text, and the value
                // as Decimal.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_desc, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = dTO_Modalidade_Multas.DESCRICAO;
                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(MODLDDMLT_ad_tipo_calc, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[1].Value = dTO_Modalidade_Multas.TIPO_CALCO;
                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(MODLDDMLT_ad_moda_calc, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[2].Value = dTO_Modalidade_Multas.MODALIDADE_CALCULO;
                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_valor, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[3].Value = dTO_Modalidade_Multas.VALOR;
                if (acessoDados.executarComandoParamentro(MODLDDMLT_ad_inserir, acessoDados.Parameters))
                {
                    return true;
                }
            }
                   
            return false;
        }

        /// <summary>
        /// Sends only the description and value together with ID_MULTAS; the calculation type and
        /// mode are not part of this update.
        /// </summary>
        public bool UpdateModalidadeMultas(MODEL.Escolar.DTO_Modalidade_Multas dTO_Modalidade_Multas)
        {
            acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
            acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_desc, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = dTO_Modalidade_Multas.DESCRICAO;
            acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_valor, MySql.Data.MySqlClient.MySqlDbType.Decimal);
            acessoDados.Parameters[1].Value = dTO_Modalidade_Multas.VALOR;
            acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(MODLDDMLT_idal_moda_calc, MySql.Data.MySqlClient.MySqlDbType.Int32);
            acessoDados.Parameters[2].Value = dTO_Modalidade_Multas.ID_MULTAS;
            if (acessoDados.executarComandoParamentro(MODLDDMLT_ad_update, acessoDados.Parameters))
            {
                return true;
            }

            return false;
        }

        public bool DeliteModalidadeMultas(MODEL.Escolar.DTO_Modalidade_Multas dTO_Modalidade_Multas)
        {
            // Sends the id together with the fixed MODLDDMLT_esta value for the estado column,
            // rather than the id alone.
            acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(MODLDDMLT_idal_moda_calc, MySql.Data.MySqlClient.MySqlDbType.Int32);
            acessoDados.Parameters[0].Value = dTO_Modalidade_Multas.ID_MULTAS;
            acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(MTRC_addcampo_estado, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            acessoDados.Parameters[1].Value = MODLDDMLT_esta;
            if (acessoDados.executarComandoParamentro(MODLDDMLT_ad_delete, acessoDados.Parameters ))
            {
                return true;
            }

            return false;
        }

        public DataTable ListarModalidadeMultas()
        {
            try
            {
                return acessoDados.retDadosTabela(MODLDDMLT_ad_listar);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public DataTable ListarModalidadeMultasPorCodigo(int ID)
        {
            try
            {
                // ID is appended as a number to the query text.
                return acessoDados.retDadosTabela(MODLDDMLT_ad_idmalcali + ID.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
