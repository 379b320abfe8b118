/*
 * Maintains currencies in tbl_nc_moeda. Listing reads the whole table, while adding, editing and
 * deleting each fill create_BD.Parameters and call a stored procedure. Adding always passes 0 for
 * v_MOEDAPADRAO, so within this class only EditarMoeda sends another value.
 */
using DAL.Configuracao;
using MODEL.Tesouraria;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace BLL.Tesouraria
{
    public class bllMoeda
    {
        private DAL_create_BD create_BD = new DAL_create_BD();
        public DataTable ListarMoeda()
        {
            try
            {
                // Returns every column and row of tbl_nc_moeda; the catch only rethrows.
                return create_BD.retDadosTabela("SELECT * FROM tbl_nc_moeda");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public bool AddMoeda(DTO_Moeda dto)
        {
            try
            {
                create_BD.Parameters = new MySqlParameter[3];

                create_BD.Parameters[0] = new MySqlParameter("v_DESCRICAO", MySqlDbType.VarChar);
                create_BD.Parameters[0].Value = dto.DESCRICAO;
                create_BD.Parameters[1] = new MySqlParameter("v_ABREVIATURA", MySqlDbType.VarChar);
                create_BD.Parameters[1].Value = dto.ABREVIATURA;
                create_BD.Parameters[2] = new MySqlParameter("v_MOEDAPADRAO", MySqlDbType.Decimal);
                // New currencies get 0 here, whatever value the DTO holds.
                create_BD.Parameters[2].Value = 0;
                return create_BD.executarComandoParamentro("CALL sp_nc_addMoeda(?v_DESCRICAO,?v_ABREVIATURA,?v_MOEDAPADRAO)", create_BD.Parameters);

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Sends the editable fields, with ID_MOEDA passed last in the CALL, and returns
        /// executarComandoParamentro's result.
        /// </summary>
        public bool EditarMoeda(DTO_Moeda dto)
        {
            try
            {
                create_BD.Parameters = new MySqlParameter[4];

                create_BD.Parameters[0] = new MySqlParameter("v_DESCRICAO", MySqlDbType.VarChar);
                create_BD.Parameters[0].Value = dto.DESCRICAO;
                create_BD.Parameters[1] = new MySqlParameter("v_ABREVIATURA", MySqlDbType.VarChar);
                create_BD.Parameters[1].Value = dto.ABREVIATURA;
                create_BD.Parameters[2] = new MySqlParameter("v_MOEDAPADRAO", MySqlDbType.Decimal);
                // Editing sends the DTO's MOEDA_PADRAO instead of resetting it to 0.
                create_BD.Parameters[2].Value = dto.MOEDA_PADRAO;
                create_BD.Parameters[3] = new MySqlParameter("v_ID_MOEDA", MySqlDbType.Int32);
                create_BD.Parameters[3].Value = dto.ID_MOEDA;
                return create_BD.executarComandoParamentro("CALL sp_nc_editarMoeda(?v_DESCRICAO,?v_ABREVIATURA,?v_MOEDAPADRAO,?v_ID_MOEDA)", create_BD.Parameters);

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Passes the id and the fixed action code "D" to sp_nc_eliminarMoeda, id first in the
        /// CALL.
        /// </summary>
        public bool Eliminar(DTO_Moeda dto)
        {
            try
            {
                create_BD.Parameters = new MySqlParameter[2];
                create_BD.Parameters[0] = new MySqlParameter("v_acao", MySqlDbType.VarChar);
                create_BD.Parameters[0].Value = "D";
                create_BD.Parameters[1] = new MySqlParameter("v_id", MySqlDbType.Int32);
                create_BD.Parameters[1].Value = dto.ID_MOEDA;
                return create_BD.executarComandoParamentro("CALL sp_nc_eliminarMoeda(?v_id,?v_acao)", create_BD.Parameters);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


    }
}
