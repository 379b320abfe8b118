/*
 * Reads and writes employee bonus data in MySQL through one DAL_create_BD instance held by each
 * object. The listing methods build SELECT text and return a DataTable, the two sum methods return
 * a decimal, and the bonus insert binds named parameters. Four listing methods take a caller-built
 * SQL fragment that is pasted into the query, so the caller decides the filtering and grouping;
 * these four swallow any failure and return null, while the other methods rethrow. The sql
 * object's Parameters array is shared state that each write replaces before it runs, so one
 * command's parameters must be complete before the next array is built.
 */
using System;
using System.Data;
using MODEL.Tesouraria;
using MODEL.Configuracao;
using DAL.Configuracao;
using BLL.Configuracao;

namespace BLL.Tesouraria
{
   public class BLL_Bonus_Funcionarios
    {
        config_BLL bll_config = new config_BLL();
        /// <summary>
        /// Every method runs its SQL through this single DAL_create_BD, and
        /// AdicionarbonusSemVerificao also stores its parameter arrays on it, so all calls on one
        /// instance share that state.
        /// </summary>
        DAL_create_BD sql = new DAL_create_BD();
        public DataTable ListarFuncionarioSemBonus()
        {
            try
            { 
                // Keeps the users whose ID_UTILIZADOR never appears as an IdFuncionario in
                // funcionarios_bonus_percentual, whatever that row's DIVIDA value; under SQL
                // rules, a single NULL IdFuncionario in the subquery makes NOT IN return no rows
                // at all.
                return sql.retDadosTabela("SELECT U.ID_UTILIZADOR, U.NOME_UTILIZADOR FROM utilizador U WHERE  U.ID_UTILIZADOR not in (select bonus.IdFuncionario from funcionarios_bonus_percentual bonus)  ");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The query fragment is appended directly after the module id with no separator, so it
        /// must start with a space, for example " AND ..."; without a GROUP BY in the fragment the
        /// counts collapse into one row.
        /// </summary>
        public DataTable ListarVendas(string query)
        {
            try
            {
                // COUNT skips NULLs, so each count(if(...,1,null)) counts only the rows with that
                // status: statuses Efectuada, Anulada, Efectuada give Vendas_Efectuadas 2 and
                // Vendas_Anuladas 1.
                return sql.retDadosTabela("select vendedor.ID_USUARIO as ID_USUARIO,usuario.NOME_UTILIZADOR as DESCRICAO, " +
                    "count(if(vendedor.STATUS = 'Efectuada', 1, null)) as Vendas_Efectuadas, " +
                    "count(if(vendedor.STATUS = 'Anulada', 1, null)) as Vendas_Anuladas " +
                    "from venda vendedor " +
                    "inner join utilizador usuario on usuario.ID_UTILIZADOR = vendedor.ID_USUARIO " +
                    "where MODULO =" +DTO_configura.IDMUDULO +""+ query);
            }
            catch { return null; }

        }

        /// <summary>
        /// The bonus argument is placed as a raw SQL expression for the DESCRICAO column, so it
        /// must be a literal or a column reference. Rows whose Status is '0' are excluded, and
        /// cancellations are counted by the literal 'Anulado'.
        /// </summary>
        public DataTable ListarVendasTecnico(string query,string bonus)
        {
            try
            {
                return sql.retDadosTabela("select  ID_TECNICO as ID_USUARIO, " + bonus + " as DESCRICAO, count(if(Status='Efectuada',1,null)) as Vendas_Efectuadas," +
                                           "count(if(Status='Anulado',1,null)) as Vendas_Anuladas from ordemservico where  Status <> '0' " + query);
            }
            catch { return null; }

        }

        public DataTable ListarFuncBonusTecnico(string query, string bonus)
        {
            try
            {
                // The query fragment sits between the join and the GROUP BY, so it can carry a
                // WHERE clause, for example " WHERE x.DIVIDA = 'NAO'". Grouping by x.IdFuncionario
                // gives one row per employee even when that employee has several bonus rows.
                return sql.retDadosTabela("select U.ID_UTILIZADOR, "+bonus+"  as  DESCRICAO from  funcionarios_bonus_percentual x JOIN utilizador U ON U.ID_UTILIZADOR = x.IdFuncionario "+ query + " GROUP BY x.IdFuncionario ");
            }
            catch { return null; }

        }

        /// <summary>
        /// Sums movimento_caixa.CREDITO into LUCRO_TOTAL once per sale CODIGO, joining the cash
        /// movements to bonus_funcionario_mov on ordem = codigo_doc and to the sale and its client
        /// entity. The fragment follows the module id with no space, so it must begin with one.
        /// </summary>
        public DataTable ListarItens_Vendas(string query)
        {
            try
            {
                return sql.retDadosTabela("select vn.ID_USUARIO,movimento_caixa.DT_REGISTO as DATA,vn.STATUS,ven.ENTIDADE, " +
                                          "vn.CODIGO as CODIGO,mov.Valor_Bonus_PC as  percent,  sum(movimento_caixa.CREDITO) as LUCRO_TOTAL from movimento_caixa " +
                                          " inner join bonus_funcionario_mov mov  on ordem = mov.codigo_doc " +
                                          "inner join venda vn on vn.CODIGO_OP = movimento_caixa.CODIGO_OP inner join entidade ven on ven.ID_ENTIDADE = vn.CLIENTE   WHERE  movimento_caixa.MODULO =" + DTO_configura.IDMUDULO + query + " GROUP BY vn.CODIGO");
            }
            catch { return null; }

        }

        public DataTable ListarFuncionarioBonusPorVenda(string txt)
        {
            try
            {
                // The escaped txt becomes the separator between the entity code and the full name:
                // a txt of "-" yields "code - name", and a null txt becomes empty, leaving two
                // spaces.
                return sql.retDadosTabela("SELECT IdFuncionario ,concat(entidade.CodificacaoEntidade,' " + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txt ?? "") + " ',entidade.NomeCompleto) as NOME_FUNCIONARIO FROM `funcionarios_bonus_percentual` bonus join entidade on entidade.ID_ENTIDADE =bonus. IdFuncionario");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public DataTable ListarFuncionarioBonusProfissional()
        {
            try
            {
                // Same listing as ListarFuncionarioBonusPorVenda, but with a fixed comma between
                // the code and the name and no spaces around it.
                return sql.retDadosTabela("SELECT IdFuncionario , concat(entidade.CodificacaoEntidade,',',entidade.NomeCompleto) as NOME_FUNCIONARIO FROM `funcionarios_bonus_percentual` bonus join entidade on entidade.ID_ENTIDADE =bonus. IdFuncionario");
            }
            catch (Exception)
            {
                throw;
            }
        }

        
        /// <summary>
        /// Inserts a new bonus row for dto.ID_FUNCIONARIO with VALOR_TOTAL 0 and DIVIDA 'NAO'. It
        /// reuses the per-1% value stored for that employee, and only after the insert succeeds
        /// does it overwrite the employee entity's saldo with that same value.
        /// </summary>
        public void AdicionarbonusSemVerificao(DTO_Bonus dto)
        {
            try
            {
                // Reads the valor_bonus_um_porcento already stored for this employee, so both the
                // new row and the saldo update carry the existing per-1% value rather than one
                // computed from dto.
                decimal clean = sql.Leituradecimal($"SELECT valor_bonus_um_porcento FROM `funcionarios_bonus_percentual` WHERE IdFuncionario ={dto.ID_FUNCIONARIO}", "valor_bonus_um_porcento");
                // Parameter names match the ?NAME placeholders in the INSERT below; the array is
                // replaced again for the UPDATE, so it has to be rebuilt in this order.
                sql.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                sql.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                sql.Parameters[0].Value = dto.DESCRICAO;
                sql.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("Valor_Bonus_PC", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                sql.Parameters[1].Value = dto.VALOR_PERCENTUAL;
                sql.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("VALOR_TOTAL", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                sql.Parameters[2].Value = 0;
                sql.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("valor_bonus_um_porcento", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                sql.Parameters[3].Value = clean;
                sql.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("IdFuncionario", MySql.Data.MySqlClient.MySqlDbType.Int32);
                sql.Parameters[4].Value = dto.ID_FUNCIONARIO;
                sql.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("DIVIDA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                sql.Parameters[5].Value = "NAO";
                sql.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("DT_REGISTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                sql.Parameters[6].Value = dto.DT_REGISTO;



                // The saldo update runs only when the insert reports success; otherwise the entity
                // balance is left untouched.
                if (sql.executarComandoParamentro("INSERT INTO funcionarios_bonus_percentual(DESCRICAO, Valor_Bonus_PC,VALOR_TOTAL, valor_bonus_um_porcento,IdFuncionario,DIVIDA,DT_REGISTO )VALUES(?DESCRICAO, ?Valor_Bonus_PC,?VALOR_TOTAL, ?valor_bonus_um_porcento,?IdFuncionario,?DIVIDA,?DT_REGISTO)", sql.Parameters))
                {
                    sql.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                sql.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("IdFuncionario", MySql.Data.MySqlClient.MySqlDbType.Int32);
                sql.Parameters[0].Value = dto.ID_FUNCIONARIO;
                sql.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("valor_bonus_um_porcento", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                // Adding 0.00M keeps the value but gives it at least two decimal places, so a
                // clean of 5 is sent as 5.00.
                sql.Parameters[1].Value = 0.00M + clean;
                sql.executarComandoParamentro("update entidade set saldo=?valor_bonus_um_porcento where ID_ENTIDADE=?IdFuncionario", sql.Parameters);
                }

              


            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Sums LUCRO_TOTAL over the movements whose DT_REGISTO falls between the two inclusive
        /// bounds, which are compared as the given strings; a null bound is escaped as an empty
        /// string.
        /// </summary>
        public decimal Valor_Venda(string DataInicial,string DataTermino)
        {
            try
            { 
               return sql.Leituradecimal("SELECT Sum(LUCRO_TOTAL)AS LUCRO_TOTAL FROM movimento_caixa WHERE DT_REGISTO BETWEEN '"+MySql.Data.MySqlClient.MySqlHelper.EscapeString(DataInicial ?? "")+"' and '"+MySql.Data.MySqlClient.MySqlHelper.EscapeString(DataTermino ?? "")+ "'","LUCRO_TOTAL");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public decimal Valor_VendaIndividual(string DataInicial, string DataTermino,string ID_USUARIO)
        {
            try
            {
                // Same sum limited to one staff member: ID_USUARIO is parsed with Convert.ToInt32,
                // so non-numeric text throws FormatException and a null string becomes 0.
                return sql.Leituradecimal("SELECT Sum(LUCRO_TOTAL)AS LUCRO_TOTAL FROM movimento_caixa WHERE DT_REGISTO BETWEEN '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DataInicial ?? "") + "' and '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DataTermino ?? "") + "' AND ID_PESSOAL_HISTORICO =" + Convert.ToInt32(ID_USUARIO), "LUCRO_TOTAL");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListarBonusPorFuncionarios(int ID_ENTIDADE)
        {
            try
            {
                // Only the bonus rows still marked DIVIDA = 'NAO' for this employee are returned.
                return sql.retDadosTabela("SELECT*from funcionarios_bonus_percentual  where DIVIDA ='NAO' and  IdFuncionario=" + ID_ENTIDADE);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable PrimeiroGeristo(int ID_ENTIDADE)
        {
            try
            {
                // Sorting by data_registo descending with LIMIT 1 returns the employee's most
                // recent 'NAO' row, or an empty table if none exists.
                return sql.retDadosTabela("SELECT * FROM funcionarios_bonus_percentual WHERE DIVIDA = 'NAO' AND IdFuncionario = " + ID_ENTIDADE + " ORDER BY data_registo DESC LIMIT 1;");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable UltimoRegisto(int ID_ENTIDADE)
        {
            try
            {
                // Ascending order with LIMIT 1 returns the oldest 'NAO' row by data_registo.
                return sql.retDadosTabela("SELECT * FROM funcionarios_bonus_percentual WHERE DIVIDA = 'NAO' AND IdFuncionario = " + ID_ENTIDADE + " ORDER BY data_registo LIMIT 1;");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
