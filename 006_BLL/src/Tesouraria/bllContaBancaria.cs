/*
 * Reads bank accounts from tbl_nc_conta_bancaria, links them to users and deletes them, all
 * through the class's DAL_create_BD instance. The list methods build SQL text by appending integer
 * ids, which render as plain digits, and return the resulting DataTable.
 * RegistarUtlizadorContaBancaria calls ValidarUtlizadorContaBancaria first and writes only when no
 * link row exists for that account and user pair. Deletion and linking go through stored
 * procedures with named parameters.
 */
using DAL.Configuracao;
using MODEL.Comercial;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace BLL.Tesouraria
{
    public class bllContaBancaria

    {
        private DAL_create_BD create_BD = new DAL_create_BD();

        /// <summary>
        /// Each catch in this class only rethrows, so database errors reach the caller.
        /// </summary>
        public DataTable ListarContasBancarias()
        {
            try
            {
                return create_BD.retDadosTabela("SELECT id_contabancaria,descricao,abreviatura FROM tbl_nc_conta_bancaria");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Same columns as the parameterless overload, narrowed to one id.
        /// </summary>
        public DataTable ListarContasBancarias(int Id)
        {
            try
            {
                return create_BD.retDadosTabela("SELECT id_contabancaria,descricao,abreviatura FROM tbl_nc_conta_bancaria WHERE id_contabancaria="+Id);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Returns only the id and description, without abreviatura.
        /// </summary>
        public DataTable ListarContasBancariasUtilizador()
        {
            try
            {
                return create_BD.retDadosTabela("SELECT id_contabancaria,descricao FROM tbl_nc_conta_bancaria");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public DataTable Conta_Bancarias_Entidade(int idEntidade)
        {
            try
            {
                // Although written as a left join, the WHERE on te.id_entidade drops accounts with
                // no link row because their te columns are NULL, so only accounts linked to the
                // entity come back.
                return create_BD.retDadosTabela(@"SELECT tb.id_contabancaria, tb.descricao, tb.abreviatura, te.id_entidade FROM tbl_nc_conta_bancaria as tb left join tbl_ct_entidade_conta_bancaria te on tb.id_contabancaria= te.id_contabancaria  WHERE te.id_entidade= " + idEntidade);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Same columns and filter as ListarContasBancarias(int).
        /// </summary>
        public DataTable ListarContasBancariasPorID(int ID_CONTABANCARIA)
        {
            try
            {
                return create_BD.retDadosTabela(@"SELECT
                                                id_contabancaria,descricao,
                                                abreviatura
                                                FROM tbl_nc_conta_bancaria WHERE id_contabancaria= " + ID_CONTABANCARIA);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        
        /// <summary>
        /// The CALL lists the id before the action code "D"; parameters are bound by name, so their
        /// array order does not matter.
        /// </summary>
        public bool Eliminar(DTO_ContaBancaria dtoConta)
        {
            try
            {
                create_BD.Parameters = new MySqlParameter[2];
                create_BD.Parameters[0] = new MySqlParameter("v_acao", MySqlDbType.VarChar);
                create_BD.Parameters[0].Value = "D";
                create_BD.Parameters[1] = new MySqlParameter("v_id", MySqlDbType.Int32);
                create_BD.Parameters[1].Value = dtoConta.ID_CONTABANCARIA;
                return create_BD.executarComandoParamentro("CALL sp_nc_eliminarContaBancaria (?v_id,?v_acao) ", create_BD.Parameters);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        public bool RegistarUtlizadorContaBancaria(DTO_ContaBancaria dtoConta)
        {
            // An existing link for the same account and user returns false without writing or
            // showing a message.
            if (ValidarUtlizadorContaBancaria(dtoConta).Rows.Count == 0)
            {
                create_BD.Parameters = new MySqlParameter[3];
                create_BD.Parameters[0] = new MySqlParameter("v_id_contabancaria", MySqlDbType.Int32);
                create_BD.Parameters[0].Value = dtoConta.ID_CONTABANCARIA;
                create_BD.Parameters[1] = new MySqlParameter("v_id_utilizador", MySqlDbType.Int32);
                create_BD.Parameters[1].Value = dtoConta.ID_UTILIZADOR;
                create_BD.Parameters[2] = new MySqlParameter("v_id_modulo", MySqlDbType.Int32);
                create_BD.Parameters[2].Value = dtoConta.ID_MODULO;
                return create_BD.executarComandoParamentro("CALL sp_nc_adicionarUtilizadorContaBancaria (?v_id_contabancaria,?v_id_utilizador, ?v_id_modulo) ", create_BD.Parameters);
            }
            else
                return false;
        }
        public DataTable ValidarUtlizadorContaBancaria(DTO_ContaBancaria dTO_ContaBancaria)
        {
            try
            {
                // Returns all link rows for the pair; RegistarUtlizadorContaBancaria only checks
                // whether there are none.
                return create_BD.retDadosTabela("SELECT * FROM tbl_nc_conta_utilizador WHERE id_contabancaria =" + dTO_ContaBancaria.ID_CONTABANCARIA + " and id_utilizador=" + dTO_ContaBancaria.ID_UTILIZADOR);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

      
    }
}
