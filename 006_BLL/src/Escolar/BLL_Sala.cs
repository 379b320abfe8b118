/*
 * Keeps the sala table of room descriptions, supporting register, rename, delete by id and
 * listing. Register and rename both first run a parameterised check for the same description; when
 * a match exists, they show an error through the DAL and return its value instead of writing. The
 * check and the write reuse the same dL.Parameters array.
 */
using DAL.Configuracao;
using MODEL.Escolar;
using System;

namespace BLL.Escolar
{
    public class BLL_Sala
    {
        DAL_create_BD dL = new DAL_create_BD();

        /// <summary>
        /// Returns true only when the insert succeeds; a failed insert gives false with no message.
        /// </summary>
        public bool RegistarSala(DTO_Sala dTO_Sala)
        {
            dL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
            dL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dL.Parameters[0].Value = dTO_Sala.DESCRICAO;

            // An exact match on the description blocks the insert.
            if (dL.LeituraBoolParamentro("SELECT * FROM sala WHERE DESCRICAO = @DESCRICAO", dL.Parameters))
                return dL.msgErro("A Descrição da Sala já Existe!");

            else
            {
                if (dL.executarComandoParamentro("INSERT INTO sala (DESCRICAO)"+
                     "VALUES (@DESCRICAO)", dL.Parameters))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            
        }
        public bool UpdateSala(DTO_Sala dTO_Sala)
        {
            dL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            dL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dL.Parameters[0].Value = dTO_Sala.DESCRICAO;
            dL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("ID_SALA", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dL.Parameters[1].Value = dTO_Sala.ID_SALA;

            // The edited room matches itself, so keeping its current description is refused as a
            // duplicate, as in BLL_Provas.
            if (dL.LeituraBoolParamentro("SELECT * FROM sala WHERE DESCRICAO = @DESCRICAO", dL.Parameters))
                return dL.msgErro("A Descrição da Sala já Existe!");

            else
            {
                if (dL.executarComandoParamentro("UPDATE sala SET DESCRICAO = @DESCRICAO WHERE ID_SALA = @ID_SALA"
                    , dL.Parameters))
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
        /// Deletes the row with ID_SALA and returns the DAL command result.
        /// </summary>
        public bool DeliteSala(DTO_Sala dTO_Sala)
        {
            dL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            dL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_SALA", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dL.Parameters[0].Value = dTO_Sala.ID_SALA;
            dL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("ID_UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dL.Parameters[1].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

            if (dL.executarComandoParamentro("DELETE FROM sala WHERE ID_SALA = @ID_SALA", dL.Parameters))
            {
                return true;
            }
            else return false;
        }
        public System.Data.DataTable ListarSala()
        {
            try
            {
                // Aliases ID and SALA give the grid its column names.
                return dL.retDadosTabela(@"SELECT ID_SALA AS ID, DESCRICAO AS SALA FROM sala");
            }
            catch (Exception ex)
            {

                throw ex;
            }
            
        }
    }
}
