/*
 * Manages payment methods and the accounts they move money into, using one DAL_create_BD per
 * object. A payment method is inserted with a linked ID_CONTA, and AddPagamentoEmConta later
 * follows that link to credit the account's SALDO. The remaining methods read payment methods
 * through views and list accounts by type, module, SISTEMA flag or owning entity. Failures are
 * rethrown to the caller, and SollazoVerificao has no handler at all.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using MODEL.Tesouraria;
using MODEL.Configuracao;
using DAL.Configuracao;
using BLL.Configuracao;
using System.Windows.Forms;

namespace BLL.Tesouraria
{
    public class BLL_FormaPagamento
    {
        DAL_create_BD sql = new DAL_create_BD();
        public bool AddFormaPagamento(DTO_Forma_Pagamento dto)
        {
            try
            {
                // Each named parameter binds to the ?NAME placeholder with the same name in the
                // INSERT; ID_MODULO is bound as VarChar from dto.MODULO.
                sql.Parameters = new MySqlParameter[7];
                sql.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar);
                sql.Parameters[0].Value = dto.DESCRICAO;
                sql.Parameters[1] = new MySqlParameter("MOVIMENTAR", MySqlDbType.VarChar);
                sql.Parameters[1].Value = dto.MOVIMENTAR;
                sql.Parameters[2] = new MySqlParameter("ID_CONTA", MySqlDbType.Int32);
                sql.Parameters[2].Value = dto.ID_CONTA;
                sql.Parameters[3] = new MySqlParameter("SISTEMA", MySqlDbType.VarChar);
                sql.Parameters[3].Value = dto.SISTEMA;
                sql.Parameters[4] = new MySqlParameter("DESPESA", MySqlDbType.Decimal);
                sql.Parameters[4].Value = dto.DESPESA;
                sql.Parameters[5] = new MySqlParameter("BORDERAUX", MySqlDbType.Int32);
                sql.Parameters[5].Value = dto.BORDERAUX;
                sql.Parameters[6] = new MySqlParameter("ID_MODULO", MySqlDbType.VarChar);
                sql.Parameters[6].Value = dto.MODULO;

                // The returned flag comes straight from executarComandoParamentro, so callers
                // treat false as a failed insert.
                return sql.executarComandoParamentro("INSERT INTO forma_pagamento(DESCRICAO, MOVIMENTAR, ID_CONTA, SISTEMA, DESPESA,BORDERAUX,ID_MODULO) VALUES(?DESCRICAO, ?MOVIMENTAR, ?ID_CONTA, ?SISTEMA, ?DESPESA,?BORDERAUX,?ID_MODULO)", sql.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool SollazoVerificao(string dordalio)
        {
           // The description is escaped, with null taken as empty, and only payment methods with
           // SISTEMA = 'SIM' can match; the bool comes from LeituraBool on that SELECT.
           return sql.LeituraBool("SELECT ID_FORMA_PAGAMENTO FROM forma_pagamento Where DESCRICAO ='" + MySqlHelper.EscapeString(dordalio ?? "") + "' AND SISTEMA = 'SIM'");
        }

        public bool AddPagamentoEmConta(int ID_FORMA_PAGAMENTO, decimal Valor)
        {
            try
            {
                sql.Parameters = new MySqlParameter[2];
                sql.Parameters[0] = new MySqlParameter("ID_CONTA", MySqlDbType.Int32);
                // The target account is the ID_CONTA linked to this payment method, looked up
                // before the update runs.
                sql.Parameters[0].Value = sql.LeituraInt("SELECT * FROM forma_pagamento WHERE ID_FORMA_PAGAMENTO = " + ID_FORMA_PAGAMENTO + "", "ID_CONTA");
                sql.Parameters[1] = new MySqlParameter("Valor", MySqlDbType.Decimal);
                sql.Parameters[1].Value = Valor;
                // The increment happens inside the UPDATE, so SALDO 100 and Valor 25 give 125
                // without reading the balance into C#; a negative Valor lowers it.
                return sql.executarComandoParamentro("UPDATE contas set SALDO = SALDO + ?Valor WHERE ID_CONTA = ?ID_CONTA ", sql.Parameters);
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
                return sql.retDadosTabela("SELECT * FROM vw_ListFormaPagamen");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListarFormaPagamentoGeral( )
        {
            try
            {
                return sql.retDadosTabela("SELECT * FROM vw_ListFormaPagamenGeral");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListarFormaPagamenSemDordalio()
        {
            try
            {
                // Under SQL comparison rules, rows whose SISTEMA is NULL are excluded by <> 'SIM'
                // along with the 'SIM' rows.
                return sql.retDadosTabela("SELECT * FROM vw_ListFormaPagamen WHERE SISTEMA <> 'SIM'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListarContas()
        {
            try
            {
                // Only accounts of type 'Caixa' are listed, each with a BALANCO column fixed at 0.
                return sql.retDadosTabela("SELECT ID_CONTA, DESCRICAO_CONTA, NUMERO_CONTA, 0 AS BALANCO FROM contas WHERE TIPO_CONTA= 'Caixa'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListarCaixas(int Modulo)
        {
            try
            {
                return sql.retDadosTabela("SELECT * FROM contas WHERE MODULO = " + Modulo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable Saldo_Caixa()
        {
            try
            {
                // Returns one row whose SALDO is the total across the current module's accounts;
                // SUM gives NULL when the module has no accounts.
                return sql.retDadosTabela("SELECT SUM(SALDO) AS SALDO FROM contas WHERE MODULO = "+ DTO_configura.IDMUDULO + "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable Conta_Bancarias()
        {
            try
            {
                // As in ListarFormaPagamenSemDordalio, accounts with a NULL SISTEMA are also
                // excluded.
                return sql.retDadosTabela("SELECT * FROM contas WHERE SISTEMA <> 'SIM'");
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
                return sql.retDadosTabela("SELECT * FROM contas WHERE ID_ENTIDADE = " + idEntidade + "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
