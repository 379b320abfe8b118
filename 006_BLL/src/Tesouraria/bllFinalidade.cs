/*
 * Lists, adds, edits and deletes payment purposes in tbl_nc_entidade_finalidade. Reads use plain
 * SELECTs, and writes go through stored procedures with named parameters on the class's
 * DAL_create_BD. Both list overloads return the same columns, with SQL turning the one-letter tipo
 * code into a word, and the search overload adds a LIKE filter on the description.
 */
using DAL.Configuracao;
using MODEL.Tesouraria;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace BLL.Tesouraria
{
    public class bllFinalidade

    {
        private DAL_create_BD create_BD = new DAL_create_BD();

        public DataTable ListarFinalidadePagamento()
        {
            try
            {
                // The CASE maps 'S' to Saida and 'E' to Entrada; any other code, or NULL, gives
                // NULL in the tipo column.
                return create_BD.retDadosTabela("SELECT id_finalidade, ef.descricao, conta, case when tipo = 'S' then 'Saida' when tipo='E' then 'Entrada' end as tipo FROM tbl_nc_entidade_finalidade ef");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public DataTable ListarFinalidadePagamento(string txt)
        {
            try
            {
                // The escaped text is wrapped in % wildcards, so it matches anywhere in the
                // description; null or empty text gives '%%', which matches every non-null
                // description.
                return create_BD.retDadosTabela("SELECT id_finalidade, ef.descricao, conta, case when tipo = 'S' then 'Saida' when tipo='E' then 'Entrada' end as tipo FROM tbl_nc_entidade_finalidade ef where ef.descricao like '%" + MySqlHelper.EscapeString(txt ?? "") + "%'");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// The bool comes from executarComandoParamentro, and the catch only rethrows, so a failed
        /// CALL reaches the caller as an exception.
        /// </summary>
        public bool AddFinalidade(DTO_Finalidade dto)
        {
            try
            {
                create_BD.Parameters = new MySqlParameter[3];
                create_BD.Parameters[0] = new MySqlParameter("v_DESCRICAO", MySqlDbType.VarChar);
                create_BD.Parameters[0].Value = dto.DESCRICAO;
                create_BD.Parameters[1] = new MySqlParameter("v_TIPO", MySqlDbType.VarChar);
                create_BD.Parameters[1].Value = dto.TIPO;
                create_BD.Parameters[2] = new MySqlParameter("v_CONTA", MySqlDbType.VarChar);
                create_BD.Parameters[2].Value = dto.CONTA;
                return create_BD.executarComandoParamentro("CALL sp_GC_addEntidadeFinalidade(?v_DESCRICAO,?v_TIPO,?v_CONTA)", create_BD.Parameters);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Same parameters as AddFinalidade, plus ID_FINALIDADE passed last in the CALL.
        /// </summary>
        public bool EditFinalidade(DTO_Finalidade dto)
        {
            try
            {
                create_BD.Parameters = new MySqlParameter[4];
                create_BD.Parameters[0] = new MySqlParameter("v_DESCRICAO", MySqlDbType.VarChar);
                create_BD.Parameters[0].Value = dto.DESCRICAO;
                create_BD.Parameters[1] = new MySqlParameter("v_TIPO", MySqlDbType.VarChar);
                create_BD.Parameters[1].Value = dto.TIPO;
                create_BD.Parameters[2] = new MySqlParameter("v_CONTA", MySqlDbType.VarChar);
                create_BD.Parameters[2].Value = dto.CONTA;
                create_BD.Parameters[3] = new MySqlParameter("v_ID_FINALIDADE", MySqlDbType.Int32);
                create_BD.Parameters[3].Value = dto.ID_FINALIDADE;
                return create_BD.executarComandoParamentro("CALL sp_GC_EditarEntidadeFinalidade(?v_DESCRICAO,?v_TIPO,?v_CONTA,?v_ID_FINALIDADE)", create_BD.Parameters);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Passes the id first and the fixed action code "D" second, as listed in the CALL.
        /// </summary>
        public bool Eliminar(DTO_Finalidade dto)
        {
            try
            {
                create_BD.Parameters = new MySqlParameter[2];
                create_BD.Parameters[0] = new MySqlParameter("v_acao", MySqlDbType.VarChar);
                create_BD.Parameters[0].Value = "D";
                create_BD.Parameters[1] = new MySqlParameter("v_id", MySqlDbType.Int32);
                create_BD.Parameters[1].Value = dto.ID_FINALIDADE;
                return create_BD.executarComandoParamentro("CALL SP_nc_eliminarEntidadeFinalidade(?v_id,?v_acao)", create_BD.Parameters);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


    }
}
