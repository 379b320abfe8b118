/*
 * Creates, edits, lists and deletes payment methods in tbl_nc_forma_pagamento, and looks up bank
 * account ids by description. Adding first checks for a row with the same DESCRICAO and shows an
 * error instead of inserting; editing has no such check. Both writes turn dto.MODULO, a module id,
 * into that module's DESCRICAO from tbl_nc_modulo before passing it on. Every other field is bound
 * by name on the create_BD.Parameters array and passed to a stored procedure.
 */
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace BLL.Tesouraria
{
    public class bllFormaPagamento

    {
        private DAL_create_BD create_BD = new DAL_create_BD();


        public bool AddFormaPagamento(DTO_Forma_Pagamento dto)
        {
            try
            {
                // The escaped description must match exactly, with null treated as an empty
                // string; a match returns the error message's result and skips the CALL.
                if (create_BD.LeituraBool("select * from tbl_nc_forma_pagamento where DESCRICAO='" + MySqlHelper.EscapeString(dto.DESCRICAO ?? "") + "' "))
                {
                    return create_BD.msgErro("Descrição já existe no sistema");
                }
                else
                {

                    // One parameter per argument of sp_nc_addFormaPagamento; each is referenced by
                    // name, so the CALL text sets the positional order.
                    create_BD.Parameters = new MySqlParameter[10];

                    create_BD.Parameters[0] = new MySqlParameter("v_DESCRICAO", MySqlDbType.VarChar);
                    create_BD.Parameters[0].Value = dto.DESCRICAO;
                    create_BD.Parameters[1] = new MySqlParameter("v_MOVIMENTAR", MySqlDbType.VarChar);
                    create_BD.Parameters[1].Value = dto.MOVIMENTAR;
                    create_BD.Parameters[2] = new MySqlParameter("v_ID_CONTA", MySqlDbType.Int32);
                    create_BD.Parameters[2].Value = dto.ID_CONTA;
                    create_BD.Parameters[3] = new MySqlParameter("v_SISTEMA", MySqlDbType.VarChar);
                    create_BD.Parameters[3].Value = dto.SISTEMA;
                    create_BD.Parameters[4] = new MySqlParameter("v_DESPESA", MySqlDbType.Decimal);
                    create_BD.Parameters[4].Value = dto.DESPESA;
                    create_BD.Parameters[5] = new MySqlParameter("v_BORDERAUX", MySqlDbType.Int32);
                    create_BD.Parameters[5].Value = dto.BORDERAUX;
                    create_BD.Parameters[6] = new MySqlParameter("v_MODULO", MySqlDbType.VarChar);
                    // dto.MODULO is appended straight into the SQL text, and the procedure
                    // receives the module's DESCRICAO rather than its id.
                    create_BD.Parameters[6].Value = create_BD.Leitura("select DESCRICAO from tbl_nc_modulo where ID_MODULO=" + dto.MODULO, "DESCRICAO");
                    create_BD.Parameters[7] = new MySqlParameter("v_CONTA", MySqlDbType.VarChar);
                    create_BD.Parameters[7].Value = dto.CONTA;
                    create_BD.Parameters[8] = new MySqlParameter("v_PROXYPAY", MySqlDbType.VarChar);
                    create_BD.Parameters[8].Value = dto.PROXYPAY;
                    create_BD.Parameters[9] = new MySqlParameter("v_ENTIDADE", MySqlDbType.VarChar);
                    create_BD.Parameters[9].Value = dto.ENTIDADE;
                    return create_BD.executarComandoParamentro("CALL sp_nc_addFormaPagamento(?v_DESCRICAO,?v_MOVIMENTAR, ?v_ID_CONTA, ?v_SISTEMA,?v_DESPESA,?v_BORDERAUX,?v_MODULO,?v_CONTA,?v_PROXYPAY,?v_ENTIDADE)", create_BD.Parameters);

                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public bool EditarFormaPagamento(DTO_Forma_Pagamento dto)
        {
            try
            {
                // The add set plus v_ID_FORMA_PAGAMENTO, which sits eighth in the CALL, between
                // v_MODULO and v_CONTA.
                create_BD.Parameters = new MySqlParameter[11];

                create_BD.Parameters[0] = new MySqlParameter("v_DESCRICAO", MySqlDbType.VarChar);
                create_BD.Parameters[0].Value = dto.DESCRICAO;
                create_BD.Parameters[1] = new MySqlParameter("v_MOVIMENTAR", MySqlDbType.VarChar);
                create_BD.Parameters[1].Value = dto.MOVIMENTAR;
                create_BD.Parameters[2] = new MySqlParameter("v_ID_CONTA", MySqlDbType.Int32);
                create_BD.Parameters[2].Value = dto.ID_CONTA;
                create_BD.Parameters[3] = new MySqlParameter("v_SISTEMA", MySqlDbType.VarChar);
                create_BD.Parameters[3].Value = dto.SISTEMA;
                create_BD.Parameters[4] = new MySqlParameter("v_DESPESA", MySqlDbType.Decimal);
                create_BD.Parameters[4].Value = dto.DESPESA;
                create_BD.Parameters[5] = new MySqlParameter("v_BORDERAUX", MySqlDbType.Int32);
                create_BD.Parameters[5].Value = dto.BORDERAUX;
                create_BD.Parameters[6] = new MySqlParameter("v_MODULO", MySqlDbType.VarChar);
                // Same id-to-description lookup as in AddFormaPagamento.
                create_BD.Parameters[6].Value = create_BD.Leitura("select DESCRICAO from tbl_nc_modulo where ID_MODULO=" + dto.MODULO, "DESCRICAO");
                create_BD.Parameters[7] = new MySqlParameter("v_ID_FORMA_PAGAMENTO", MySqlDbType.VarChar);
                create_BD.Parameters[7].Value = dto.ID_FORMA_PAGAMENTO;
                create_BD.Parameters[8] = new MySqlParameter("v_CONTA", MySqlDbType.VarChar);
                create_BD.Parameters[8].Value = dto.CONTA;
                create_BD.Parameters[9] = new MySqlParameter("v_PROXYPAY", MySqlDbType.VarChar);
                create_BD.Parameters[9].Value = dto.PROXYPAY;
                create_BD.Parameters[10] = new MySqlParameter("v_ENTIDADE", MySqlDbType.VarChar);
                create_BD.Parameters[10].Value = dto.ENTIDADE;

                return create_BD.executarComandoParamentro("CALL sp_nc_EditarFormaPagamento(?v_DESCRICAO,?v_MOVIMENTAR, ?v_ID_CONTA, ?v_SISTEMA,?v_DESPESA,?v_BORDERAUX,?v_MODULO,?v_ID_FORMA_PAGAMENTO,?v_CONTA,?v_PROXYPAY,?v_ENTIDADE)", create_BD.Parameters);

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public DataTable ListarFormaPagamento()
        {
            try
            {
                // Returns every column of every payment method.
                return create_BD.retDadosTabela("SELECT * FROM tbl_nc_forma_pagamento");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Returns ID_CONTABANCARIA of the bank account whose DESCRICAO equals the given text
        /// exactly; null is looked up as an empty string.
        /// </summary>
        public int retornarBanco(string contaBanco)
        {
            return create_BD.LeituraInt("select * from tbl_nc_conta_bancaria where DESCRICAO='" + MySqlHelper.EscapeString(contaBanco ?? "") + "' ", "ID_CONTABANCARIA");
        }
        /// <summary>
        /// Deletes through the procedure, passing the id and the fixed action code "D" in that
        /// order.
        /// </summary>
        public bool Eliminar(DTO_Forma_Pagamento dto)
        {
            try
            {
                create_BD.Parameters = new MySqlParameter[2];
                create_BD.Parameters[0] = new MySqlParameter("v_acao", MySqlDbType.VarChar);
                create_BD.Parameters[0].Value = "D";
                create_BD.Parameters[1] = new MySqlParameter("v_id", MySqlDbType.Int32);
                create_BD.Parameters[1].Value = dto.ID_FORMA_PAGAMENTO;
                return create_BD.executarComandoParamentro("CALL sp_nc_eliminarFormaPagamento(?v_id,?v_acao)", create_BD.Parameters);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


    }
}
