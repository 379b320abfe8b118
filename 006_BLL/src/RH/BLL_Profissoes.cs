/*
 * Looks up, adds, edits and removes profession records. Listing passes the numeric selector 1 to
 * retDadosTabela. The three write methods each fill DAL_cBD.Parameters from a DTO_Profissao and
 * pass them to executarComandoParamentro with a command number (2, 4 or 5), then return its bool
 * result unchanged. Every method rethrows any exception to its caller.
 */
using System;
using System.Data;
using DAL.Configuracao;
using MODEL.RH;
using MySql.Data.MySqlClient;

namespace BLL.RH
{
    public class BLL_Profissoes
    {
        /// <summary>
        /// Each instance has one data-access object, and every write replaces its Parameters array
        /// entirely, so no value from an earlier call carries into the next command.
        /// </summary>
        DAL_create_BD DAL_cBD = new DAL_create_BD();

        public DataTable ListarProfissao()
        {
            try
            {
                return DAL_cBD.retDadosTabela(1);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public bool Cadastrar(DTO_Profissao dto)
        {
            try
            {
                DAL_cBD.Parameters = new MySqlParameter[1];
                DAL_cBD.Parameters[0] = new MySqlParameter("@DESCRITIVO", MySqlDbType.VarChar);
                DAL_cBD.Parameters[0].Value = dto.DESCRICAO;

                return DAL_cBD.executarComandoParamentro(2, DAL_cBD.Parameters);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public bool Editar(DTO_Profissao dto)
        {
            try
            {
                // Editing needs both the new description and the profession's ID, which is sent as
                // Int32.
                DAL_cBD.Parameters = new MySqlParameter[2];
                DAL_cBD.Parameters[0] = new MySqlParameter("@DESCRITIVO", MySqlDbType.VarChar);
                DAL_cBD.Parameters[0].Value = dto.DESCRICAO;
                DAL_cBD.Parameters[1] = new MySqlParameter("@ID_PROFISSAO", MySqlDbType.Int32);
                DAL_cBD.Parameters[1].Value = dto.ID_PROFISSAO;

                return DAL_cBD.executarComandoParamentro(4, DAL_cBD.Parameters);

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public bool Eliminar(DTO_Profissao dto)
        {
            try
            {
                DAL_cBD.Parameters = new MySqlParameter[2];
                DAL_cBD.Parameters[0] = new MySqlParameter("@ESTADO_", MySqlDbType.VarChar);
                // Removal sends no description, only the fixed state value "I" and the ID.
                DAL_cBD.Parameters[0].Value = "I";
                DAL_cBD.Parameters[1] = new MySqlParameter("@ID_PROFISSAO", MySqlDbType.Int32);
                DAL_cBD.Parameters[1].Value = dto.ID_PROFISSAO;

                return DAL_cBD.executarComandoParamentro(5, DAL_cBD.Parameters);

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
