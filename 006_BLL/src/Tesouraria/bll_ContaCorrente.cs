/*
 * Reads customer current-account data: a customer's conta_corrente rows, the debtor lists for the
 * current module and customer details. It also looks up an entity id from a student id. All
 * methods return rows as the database gives them.
 */
using System;
using System.Data;
using DAL.Configuracao;
using MODEL.CRM;
using MODEL.Configuracao;

namespace BLL.Tesouraria
{
  public class bll_ContaCorrente
    {
        DAL_create_BD sql = new DAL_create_BD();

        /// <summary>
        /// CarregarCreditoCliente runs the same query and returns the same rows.
        /// </summary>
        public DataTable ContaCorrenteCliente(int ID_CLIENTE)
        {
            try
            {
                return sql.retDadosTabela("select * from conta_corrente where ID_CLIENTE = "+ID_CLIENTE+"");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists the current module's debtors, with the longest DIAS first.
        /// </summary>
        public DataTable ContaCorrenteClienteDevedores()
        {
            try
            {
                return sql.retDadosTabela("select * from Vw_ClienteDevedor where MODULO = "+ DTO_configura.IDMUDULO + " order by DIAS DESC");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike the other methods, any failure returns null instead of throwing, so callers must
        /// check for null.
        /// </summary>
        public DataTable BuscarClientesDevedores1()
        {
            try
            {
                return sql.retDadosTabela("select * from vw_ClientDebt where MODULO = " + DTO_configura.IDMUDULO + "");
            }
            catch { return null; }
          
        }

        public DataTable DadosCliente(int ID_CLIENTE)
        {
            try
            {
                return sql.retDadosTabela("SELECT * FROM vw_dados_cliente WHERE ID_ENTIDADE =" + ID_CLIENTE+ " AND MODULO= "+ DTO_configura.IDMUDULO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Maps an aluno's ID_ALUNO to the ID_ENTIDADE of its linked entity through the join.
        /// </summary>
        public int ID_CLIENTE(int ID_MATRICULA)
        {
            try
            {
                return sql.LeituraInt("SELECT entidade.ID_ENTIDADE FROM aluno inner join entidade on entidade.ID_ENTIDADE = aluno.ID_ENTIDADE WHERE ID_ALUNO = "+ID_MATRICULA, "ID_ENTIDADE");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable CarregarCreditoCliente(int ID_CLIENTE)
        {
            try
            {
                return sql.retDadosTabela("select* from conta_corrente where ID_CLIENTE = "+ID_CLIENTE);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
