/*
 * Maintains the provas_realizadas list of test descriptions, supporting insert, rename, delete by
 * id and listing. Insert and rename are refused when a row with the same description already
 * exists; the refusal shows an error through the DAL and returns that call's value. Each write
 * replaces the shared dL.Parameters array right before use.
 */
using DAL.Configuracao;
using MODEL.Escolar;
using System;

namespace BLL.Escolar
{
    public class BLL_Provas
    {
        DAL_create_BD dL = new DAL_create_BD();

        /// <summary>
        /// Returns true only after a successful insert.
        /// </summary>
        public bool RegistarProvas(DTO_Provas dTO_Provas)
        {
            // The duplicate test is an exact match on the description.
            if (verificarDescricaoProvas(dTO_Provas.DESCRICAO) == false)
            {
               dL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
               dL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
               dL.Parameters[0].Value = dTO_Provas.DESCRICAO;

                if (dL.executarComandoParamentro("INSERT INTO provas_realizadas (DESCRICAO)" +
                    "VALUES(@DESCRICAO)", dL.Parameters))
                    
                    return true;
            }
                // Reached both when the description already exists and when the insert returns
                // false; the result is whatever msgErro returns.
                return dL.msgErro("A Descrição da Prova já Existe!");
        }
        /// <summary>
        /// Quotes the escaped description into the SQL, with null compared as an empty string;
        /// callers treat true as meaning that a row with this description exists.
        /// </summary>
        public bool verificarDescricaoProvas(string descricao)
        {
            return dL.LeituraBool("SELECT* FROM provas_realizadas WHERE DESCRICAO = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(descricao ?? "") + "'");
        }
        public bool UpdateProvas(DTO_Provas dTO_Provas)
        {
            // One array serves both the duplicate check and the UPDATE; the check query references
            // only @DESCRICAO.
            dL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            dL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dL.Parameters[0].Value = dTO_Provas.DESCRICAO;
            dL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("ID_PROVAS", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dL.Parameters[1].Value = dTO_Provas.ID_PROVAS;

            // The check does not exclude the row being edited, so saving a test under its current
            // description is reported as a duplicate.
            if (dL.LeituraBoolParamentro("SELECT * FROM provas_realizadas WHERE DESCRICAO = @DESCRICAO", dL.Parameters))
                return dL.msgErro("A Descrição da Prova já Existe!");

            else
            {
                if (dL.executarComandoParamentro("UPDATE provas_realizadas set DESCRICAO=@DESCRICAO WHERE ID_PROVAS = @ID_PROVAS", dL.Parameters))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            
        }
        /// <summary>
        /// Deletes the row with ID_PROVAS and returns the DAL command result.
        /// </summary>
        public bool DeliteProvas(DTO_Provas dTO_Provas)
        {
            dL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            dL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_PROVAS", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dL.Parameters[0].Value = dTO_Provas.ID_PROVAS;
            dL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("ID_UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dL.Parameters[1].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

            if (dL.executarComandoParamentro("DELETE FROM provas_realizadas WHERE ID_PROVAS = @ID_PROVAS", dL.Parameters))
            {
                return true;
            }
            else return false;
        }
        public System.Data.DataTable ListarProvas()
        {
            try
            {
                // Columns are renamed to ID and PROVAS for display.
                return dL.retDadosTabela(@"SELECT ID_PROVAS AS ID, DESCRICAO AS PROVAS FROM provas_realizadas");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
