/*
 * Records payments against a student enrolment and answers payment questions for it: which monthly
 * fees are still unpaid, which fees (emolumentos) are still payable and with what remaining
 * quantity, plus single-value lookups of classes, transport contracts, ids and discount rates. The
 * one write, RegistarPagamento, binds its values as MySQL parameters; the read methods build SQL
 * text by concatenation, put integers in directly and pass text through Escapar first. The month
 * searches treat a month as paid when an active pagamentos_emolumentos row (ANULADO IS NULL) has
 * the same ANO, ID_MES and enrolment, so rows written by RegistarPagamento feed straight into
 * those searches. Both DAL objects are per instance, and cb.Parameters is replaced on every
 * insert.
 */
using DAL.Configuracao;
using MODEL.Escolar;
using System;
using System.Linq;
using System.Data;

namespace BLL.Escolar
{
    public class BLL_Pagamentos
    {
        /// <summary>
        /// One data-access object per BLL_Pagamentos instance; RegistarPagamento overwrites its
        /// Parameters array before each insert, so the array only holds the values of the most
        /// recent call.
        /// </summary>
        private DAL_create_BD cb = new DAL_create_BD();//chamando a class que possui metodos de persistencia
        /// <summary>
        /// Used only by returIdTurmaTransporteNovo, which takes its cut-off date from data_BD().
        /// </summary>
        private DAL_suporte dalSuporte = new DAL_suporte();

        /// <summary>
        /// Returns null unchanged and otherwise runs MySqlHelper.EscapeString, which
        /// backslash-escapes quotes and similar characters so the text can sit inside a
        /// single-quoted SQL literal; for example A'B becomes A\'B. Callers must still wrap the
        /// result in quotes themselves.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? valor : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Inserts one pagamentos_emolumentos row from the DTO and returns exactly what
        /// executarComandoParamentro returns, true on success and false otherwise.
        /// </summary>
        public bool RegistarPagamento(DTO_Pagamentos dTO_Pagamentos)
        {

            // The array length must equal the twelve @ placeholders in the INSERT below; each slot
            // is filled before the call, and names must match the placeholders without the @.
            cb.Parameters = new MySql.Data.MySqlClient.MySqlParameter[12];//instaciando array tendo nos 12 campos da table
            //para cada campo da Tabela e defino o tipo e atribuo o valor
            cb.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_MATRICULA", MySql.Data.MySqlClient.MySqlDbType.Int32);
            cb.Parameters[0].Value = dTO_Pagamentos.ID_MATRICULA;

            cb.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("ID_MENSALIDADE", MySql.Data.MySqlClient.MySqlDbType.Int32);
            cb.Parameters[1].Value = dTO_Pagamentos.ID_MENSALIDADE;

            cb.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("ID_EMOLUMENTO", MySql.Data.MySqlClient.MySqlDbType.Int32);
            cb.Parameters[2].Value = dTO_Pagamentos.ID_EMOLUMENTO;

            // VALOR, DESCONTO, MULTA and TOTAL are bound as Decimal; TOTAL is stored as the DTO
            // gives it and is not computed here from the other three.
            cb.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("VALOR", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            cb.Parameters[3].Value = dTO_Pagamentos.VALOR;

            cb.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("DESCONTO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            cb.Parameters[4].Value = dTO_Pagamentos.DESCONTO;

            cb.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("MULTA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            cb.Parameters[5].Value = dTO_Pagamentos.MULTA;

            cb.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("TOTAL", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            cb.Parameters[6].Value = dTO_Pagamentos.TOTAL;

            // ANO and DATA are bound as VarChar, while the month searches compare
            // pagamentos_emolumentos.ANO with numeric year values.
            cb.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("ANO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            cb.Parameters[7].Value = dTO_Pagamentos.ANO;

            cb.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("DATA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            cb.Parameters[8].Value = dTO_Pagamentos.DATA;

            cb.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("ID_UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
            cb.Parameters[9].Value = dTO_Pagamentos.ID_UTILIZADOR;

            cb.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("OBS", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            cb.Parameters[10].Value = dTO_Pagamentos.OBS;

            // ID_MES is the value the month searches exclude with NOT IN, so once this row exists
            // with ANULADO still NULL, that month of that ANO stops appearing as unpaid for this
            // ID_MATRICULA.
            cb.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("ID_MES", MySql.Data.MySqlClient.MySqlDbType.Int32);
            cb.Parameters[11].Value = dTO_Pagamentos.ID_MES;



            //rota manual
            //prepara o comando para a inserçao dos dados para fazer  o metodo de preparacao de comando abrindo
            //a conexao com o BD o nome do sorftware 

            if (cb.executarComandoParamentro("INSERT INTO pagamentos_emolumentos(ID_MATRICULA,ID_MENSALIDADE,ID_EMOLUMENTO,VALOR,DESCONTO,MULTA,TOTAL,ANO,DATA,ID_UTILIZADOR,OBS,ID_MES)" +
                "VALUES(@ID_MATRICULA,@ID_MENSALIDADE,@ID_EMOLUMENTO,@VALOR,@DESCONTO,@MULTA,@TOTAL,@ANO,@DATA,@ID_UTILIZADOR,@OBS,@ID_MES)",
                cb.Parameters)//passamos o array
                )//foi possivel inserir nos BD
            {
                return true;//dados insidos nos BD
            }
            else
                return false;
        }

        /// <summary>
        /// Lists unpaid months for one enrolment: every year in v_ano is paired with every month in
        /// mensalidade, and a pair is kept only if no mensalidades row has it as MES_PAGO and no
        /// active payment covers it. Months run 1 to mes in each year; rows are sorted by year then
        /// month and cut at limit. For example, with mes=3, limit=2 and nothing paid, the first
        /// year gives months 1 and 2.
        /// </summary>
        public DataTable BuscarMesPorPagarMatricula(int ID_MATRICULA, int limit, int mes, int anoInicio, int anoFim)
        {
            try
            {
                // The integer ID_MATRICULA becomes a one-row derived table m so both the join and
                // the subquery can refer to m.ID_MATRICULA; LEFT JOIN ... ON 1 = 1 yields every
                // year-month pair, and a1.ANO IS NULL keeps only pairs without a mensalidades
                // match.
                return cb.retDadosTabela(
                 "SELECT FORMAT(anos.ano, '0000') AS Ano, mensalidade.ID_MENSALIDADE, mensalidade.MES, mensalidade.ID_MES AS mesGeral " +
                 "FROM (SELECT d.ano FROM v_ano d) anos " +
                 "LEFT JOIN mensalidade ON 1 = 1 " +
                 "INNER JOIN (SELECT " + ID_MATRICULA + " AS ID_MATRICULA) m ON 1 = 1 " +
                 "LEFT JOIN mensalidades a1 ON a1.ID_MATRICULA = m.ID_MATRICULA AND a1.ANO = anos.ano AND a1.MES_PAGO = mensalidade.ID_MES " +
                 "WHERE a1.ANO IS NULL AND mensalidade.ID_MES NOT IN (" +
                 "SELECT ID_MES FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ANULADO IS NULL " +
                 "AND pagamentos_emolumentos.ANO = anos.ano AND pagamentos_emolumentos.ID_MATRICULA = m.ID_MATRICULA) " +
                 "AND mensalidade.ID_MES BETWEEN 1 AND " + mes + " " +
                 "ORDER BY anos.ano, mensalidade.ID_MES LIMIT " + limit + ""
                 );
            }
            catch (Exception e)
            {
                // throw e rethrows the same exception but restarts its stack trace at this method;
                // the seven-argument BuscarMesPorPagarTransporte uses a bare throw, which keeps
                // the original trace.
                throw e;

            }
        }


        /// <summary>
        /// Same unpaid-month search with no row limit: months up to mes in each year, years up to
        /// anoFim. Rows are ordered by year only, so the order of months inside one year is left to
        /// the server.
        /// </summary>
        public DataTable BuscarMesPorPagarMatri(int ID_MATRICULA,  int mes, int anoInicio, int anoFim)
        {
            try
            {
                return cb.retDadosTabela(
                "SELECT FORMAT(anos.ano, '0000') AS Ano, mensalidade.ID_MENSALIDADE, mensalidade.MES, mensalidade.ID_MES AS mesGeral " +
                "FROM (SELECT d.ano FROM v_ano d) anos " +
                "LEFT JOIN mensalidade ON 1 = 1 " +
                "INNER JOIN (SELECT " + ID_MATRICULA + " AS ID_MATRICULA) m ON 1 = 1 " +
                "LEFT JOIN mensalidades a1 ON a1.ID_MATRICULA = m.ID_MATRICULA AND a1.ANO = anos.ano AND a1.MES_PAGO = mensalidade.ID_MES " +
                "WHERE a1.ANO IS NULL AND mensalidade.ID_MES NOT IN (" +
                "SELECT ID_MES FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ANULADO IS NULL " +
                "AND pagamentos_emolumentos.ANO = anos.ano AND pagamentos_emolumentos.ID_MATRICULA = m.ID_MATRICULA) " +
                "AND mensalidade.ID_MES <= " + mes +
                " AND anos.ano <= " + anoFim +
                " ORDER BY anos.ano ASC");
            }
            catch (Exception e)
            {
                throw e;

            }
        }

        /// <summary>
        /// Same search restricted to the single year equal to anoFim, giving that year's unpaid
        /// months up to mes.
        /// </summary>
        public DataTable BuscarMesPorPagarComf(int ID_MATRICULA, int mes, int anoInicio, int anoFim)
        {
            try
            {
                return cb.retDadosTabela(
                    "SELECT FORMAT(anos.ano, '0000') AS Ano, mensalidade.ID_MENSALIDADE, mensalidade.MES, mensalidade.ID_MES AS mesGeral " +
                    "FROM (SELECT d.ano FROM v_ano d) anos " +
                    "LEFT JOIN mensalidade ON 1 = 1 " +
                    "INNER JOIN (SELECT " + ID_MATRICULA + " AS ID_MATRICULA) m ON 1 = 1 " +
                    "LEFT JOIN mensalidades a1 ON a1.ID_MATRICULA = m.ID_MATRICULA AND a1.ANO = anos.ano AND a1.MES_PAGO = mensalidade.ID_MES " +
                    "WHERE a1.ANO IS NULL AND mensalidade.ID_MES NOT IN (" +
                    "SELECT ID_MES FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ANULADO IS NULL " +
                    "AND pagamentos_emolumentos.ANO = anos.ano AND pagamentos_emolumentos.ID_MATRICULA = m.ID_MATRICULA) " +
                    "AND mensalidade.ID_MES <= " + mes +
                    " AND anos.ano = " + anoFim +
                    " ORDER BY anos.ano ASC");
            }
            catch (Exception e)
            {
                throw e;

            }
        }

        /// <summary>
        /// Unpaid-month search where a month counts only if meses_curso has a row with that ID_MES,
        /// whose mes falls in the same year and lies before today's client date formatted
        /// yyyy-MM-dd. The meses_curso check matches any row with that month and year; CROSS JOIN
        /// gives the same pairing as ON 1 = 1.
        /// </summary>
        public DataTable BuscarMesPorPagar(string turma, int ID_MATRICULA, int limit, int mes, int anoInicio, int anoFim)
        {
            try
            {
                return cb.retDadosTabela(
                    "SELECT FORMAT(anos.ano, '0000') AS Ano, mensalidade.ID_MENSALIDADE, mensalidade.MES, mensalidade.ID_MES AS mesGeral " +
"FROM (SELECT d.ano FROM v_ano d) anos " +
"    LEFT JOIN mensalidade ON 1 = 1 " +
"    CROSS JOIN (SELECT " + ID_MATRICULA + " AS ID_MATRICULA) m " +
"    LEFT JOIN mensalidades a1 ON a1.ID_MATRICULA = m.ID_MATRICULA AND a1.ANO = anos.ano AND a1.MES_PAGO = mensalidade.ID_MES " +
"WHERE  a1.ANO IS NULL AND mensalidade.ID_MES NOT IN ( " +
"        SELECT ID_MES " +
"        FROM pagamentos_emolumentos " +
"        WHERE pagamentos_emolumentos.ANULADO IS NULL " +
"            AND pagamentos_emolumentos.ANO = anos.ano " +
"            AND pagamentos_emolumentos.ID_MATRICULA = m.ID_MATRICULA" +
"    ) AND EXISTS (SELECT 1 FROM meses_curso dd WHERE dd.ID_MES = mensalidade.ID_MES AND YEAR(dd.mes) = anos.ano AND dd.mes < '" + DateTime.Now.ToString("yyyy-MM-dd") +
"') ORDER BY anos.ano, mensalidade.ID_MES LIMIT " + limit + "");
            }
            catch (Exception e)
            {
                throw e;

            }
        }

        /// <summary>
        /// Transport variant: unpaid months inside a year-month window, limited to months listed in
        /// meses_curso for the escaped Turma with a date before the server's NOW(). Payments are
        /// looked up under the enrolment's general id from idNovo, and this query does not consult
        /// the mensalidades table.
        /// </summary>
        public DataTable BuscarMesPorPagarTransporte(int ID_MATRICULA, string Turma, int limit, int mesInicio, int mesFinal, int anoInicio, int anoFim)
        {
            try
            {
                // idNovo must run first; its text is placed unquoted inside IN (...), so payments
                // recorded under that general enrolment id count as paid.
                string idNovo = this.idNovo(ID_MATRICULA);

                // Construção dinâmica da cláusula de intervalo de meses
                string clausulaMeses;
                // With one year the window is a plain month range inside that year.
                if (anoInicio == anoFim)
                {
                    // Example: anoInicio = anoFim = Y, mesInicio 3, mesFinal 5 gives months 3, 4
                    // and 5 of Y.
                    clausulaMeses = $"anos.ano = {anoInicio} AND mensalidade.ID_MES BETWEEN {mesInicio} AND {mesFinal}";
                }
                else
                {
                    // Across years, MySQL row comparison orders by year first and month second:
                    // with window (Y, 9) to (Y+1, 4), (Y, 11) and (Y+1, 2) are inside, while (Y,
                    // 8) and (Y+1, 6) are outside.
                    clausulaMeses = $"(anos.ano, mensalidade.ID_MES) >= ({anoInicio}, {mesInicio}) AND (anos.ano, mensalidade.ID_MES) <= ({anoFim}, {mesFinal})";
                }

                // Construção da consulta SQL com a cláusula dinâmica de meses
                string sql = $@"
SELECT 
    FORMAT(meses.ANO_D, '0000') AS Ano, 
    meses.ID_MENSALIDADE, 
    meses.MES, 
    meses.ID_MES AS mesGeral 
FROM (
    SELECT 
        anos.ano AS ANO_D, 
        mensalidade.ID_MENSALIDADE, 
        mensalidade.MES, 
        mensalidade.ID_MES 
    FROM (
        SELECT d.ano 
        FROM v_ano d 
    ) anos 
    LEFT JOIN mensalidade ON 1 = 1 
    WHERE {clausulaMeses}  
    AND mensalidade.ID_MES   IN (  SELECT dd.ID_MES FROM meses_curso dd WHERE dd.CURSO = '{Escapar(Turma)}' AND dd.mes < NOW())
    AND mensalidade.ID_MES NOT IN (
        SELECT ID_MES 
        FROM pagamentos_emolumentos 
        WHERE pagamentos_emolumentos.ANULADO IS NULL 
        AND pagamentos_emolumentos.ANO = anos.ano 
        AND pagamentos_emolumentos.ID_MATRICULA IN ({idNovo})
    ) 
) meses 
ORDER BY meses.ANO_D, meses.ID_MES LIMIT {limit}";

                // Execução da consulta
                return cb.retDadosTabela(sql);
            }
            catch (Exception)
            {
                // Bare throw rethrows with the original stack trace intact.
                throw;
            }
        }

        /// <summary>
        /// Class-based unpaid-month search: the mensalidades rows are filtered to this enrolment
        /// before the join, payments are matched on this ID_MATRICULA only, and the window always
        /// uses row comparison, which also works when anoInicio equals anoFim. Months must appear
        /// in meses_curso for the escaped turma with a date before NOW(); results are sorted by
        /// year and month and cut at limit.
        /// </summary>
        public DataTable BuscarMesPorPagarTurma(string turma, int ID_MATRICULA, int limit, int mesInicio, int mesFinal, int anoInicio, int anoFim)
        {
            try
            {
                string sql = "  SELECT FORMAT(anos.ano, '0000') AS Ano, mensalidade.ID_MENSALIDADE, mensalidade.MES, mensalidade.ID_MES AS mesGeral " +
"FROM ( " +
"        SELECT d.ano " +
"        FROM v_ano d " +
"    ) anos " +
"    LEFT JOIN mensalidade ON 1 = 1 " +
"    LEFT JOIN ( " +
"        SELECT MES_PAGO, ANO " +
"        FROM mensalidades " +
"        WHERE mensalidades.ID_MATRICULA = " + ID_MATRICULA + " " +
"    ) a1 ON a1.ANO = anos.ano AND a1.MES_PAGO = mensalidade.ID_MES " +
"    WHERE a1.ANO IS NULL AND mensalidade.ID_MES NOT IN ( " +
"        SELECT ID_MES " +
"        FROM pagamentos_emolumentos " +
"        WHERE pagamentos_emolumentos.ANULADO IS NULL " +
"            AND pagamentos_emolumentos.ANO = anos.ano " +
"            AND pagamentos_emolumentos.ID_MATRICULA = " + ID_MATRICULA + " " +
"    ) AND (anos.ano, mensalidade.ID_MES) >= (" + anoInicio + ", " + mesInicio +
") AND (anos.ano, mensalidade.ID_MES) <= (" + anoFim + ", " + mesFinal +
") AND mensalidade.ID_MES   IN (  SELECT dd.ID_MES FROM meses_curso dd WHERE dd.CURSO =  '" + Escapar(turma) + "' AND dd.mes<NOW()) " +
"ORDER BY anos.ano, mensalidade.ID_MES LIMIT " + limit + ""
;
                // The SQL is assembled into a local first; ID_MATRICULA appears in it twice, once
                // for mensalidades and once for payments.
                return cb.retDadosTabela(sql);
            }
            catch (Exception e)
            {
                throw e;

            }
        }
        /// <summary>
        /// Current-year only: the server's YEAR(NOW()) is both the Ano column and the payment year
        /// tested. Lists mensalidade months up to mes with no active payment for this enrolment,
        /// without reading v_ano or mensalidades, sorted by month and cut at limit.
        /// </summary>
        public DataTable BuscarAlunosDevedores(int ID_MATRICULA, int limit, int mes)
        {
            try
            {
                return cb.retDadosTabela(
                    "SELECT FORMAT(YEAR(NOW()),'0000') Ano,mensalidade.ID_MENSALIDADE,mensalidade.MES,mensalidade.ID_MES" +
                    " mesGeral FROM mensalidade WHERE " +
                    " mensalidade.ID_MES NOT IN(SELECT ID_MES FROM pagamentos_emolumentos WHERE" +
                    " ANULADO IS NULL AND ANO=YEAR(NOW()) AND ID_MATRICULA=" + ID_MATRICULA + ") AND mensalidade.ID_MES" +
                    " <= " + mes + " ORDER BY mensalidade.ID_MES LIMIT " + limit);
            }
            catch (Exception e)
            {
                throw e;

            }
        }

        /// <summary>
        /// Three-argument overload chosen by argument count; its first argument is compared with
        /// pagamentos_emolumentos.ID_MATRICULA. Same current-year search as BuscarAlunosDevedores,
        /// with months BETWEEN 1 and mes in ascending order.
        /// </summary>
        public DataTable BuscarMesPorPagarTransporte(int ID_PAGAMENTOS_EMOLUMENTOS, int limit, int mes)
        {
            try
            {
                return cb.retDadosTabela(
                    "SELECT FORMAT(YEAR(NOW()),'0000') Ano,mensalidade.ID_MENSALIDADE,mensalidade.MES,mensalidade.ID_MES" +
                    " mesGeral FROM mensalidade WHERE " +
                    " mensalidade.ID_MES NOT IN(SELECT ID_MES FROM pagamentos_emolumentos WHERE" +
                    " ANULADO IS NULL AND ANO=YEAR(NOW()) AND ID_MATRICULA=" + ID_PAGAMENTOS_EMOLUMENTOS + ")AND mensalidade.ID_MES" +
                    " BETWEEN 1 and " + mes + " ORDER BY mensalidade.ID_MES ASC LIMIT " + limit + "");
            }
            catch (Exception e)
            {
                throw e;

            }
        }
        /// <summary>
        /// Active emolumento rows of TIPO 'DES' whose ID_EMOLUMENTO has no active payment for this
        /// enrolment; LIMIT has no ORDER BY, so which rows are returned when there are more than
        /// limit is left to the server.
        /// </summary>
        public DataTable BuscarEmolumentosPorPagar(int ID_MATRICULA, int limit)
        {
            try
            {
                return cb.retDadosTabela(
                    "SELECT emolumento.ID_EMOLUMENTO,emolumento.DESCRICAO,emolumento.VALOR FROM emolumento WHERE emolumento.ID_EMOLUMENTO NOT IN " +
                    "(SELECT ID_EMOLUMENTO FROM pagamentos_emolumentos WHERE ANULADO IS NULL AND ID_MATRICULA=" + ID_MATRICULA + " )AND emolumento.ANULADO IS NULL" +
                    " AND emolumento.TIPO='DES' LIMIT " + limit + "");
            }
            catch (Exception e)
            {
                throw e;

            }
        }
        /// <summary>
        /// Union of two fee lists, each with a remaining quantity: when this student's payments for
        /// the fee sum above zero it is quantidade minus that sum, otherwise quantidade. Example:
        /// quantidade 5 with payments of 2 gives 3; with no payments SUM is NULL, the test is not
        /// true and 5 is returned. That sum has no ANULADO filter. Both halves drop fees whose
        /// CODIGO is in any active payment.
        /// </summary>
        public DataTable BuscarEmolumentos(int ID)
        {//param: id
            //nao exte ambiguous entre  nome de campo de tabela e os nomes de campo que retornamos
            //e este caso  vai bater o ID da tabela emolumento
            //
            try
            {
                // First half: employee = 1 fees with no matching student and no ID_RESPONSAVEL.
                // Second half: employee equal to the joined ID_ALUNO and ID_RESPONSAVEL equal to
                // the ID_CLIENTE of the enrolment ID, the only place ID is used.
                return cb.retDadosTabela(
                   "SELECT emolumento.ID_EMOLUMENTO,emolumento.CODIGO,produto.id id_p, produto.designacao, emolumento.DESCRICAO,emolumento.VALOR,aluno.ID_MATRICULA,IF((SELECT SUM(pagamentos_emolumentos.QUANTIDADE)" +
"  totalP FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ID_MATRICULA = aluno.ID_MATRICULA" +
"  AND pagamentos_emolumentos.ID_EMOLUMENTO = emolumento.ID_EMOLUMENTO) > 0, ( emolumento.quantidade - (SELECT SUM(pagamentos_emolumentos.QUANTIDADE)" +
"  totalP FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ID_MATRICULA = aluno.ID_MATRICULA" +
"  AND pagamentos_emolumentos.ID_EMOLUMENTO = emolumento.ID_EMOLUMENTO) ) , emolumento.quantidade) quantidade  FROM aluno RIGHT JOIN emolumento ON emolumento.ID_ALUNO=aluno.ID_ALUNO INNER join produto on produto.codigo=emolumento.CODIGO WHERE employee =1 AND aluno.ID_MATRICULA IS NULL AND emolumento.ANULADO IS NULL" +
   " AND ID_RESPONSAVEL IS NULL AND emolumento.CODIGO NOT IN(SELECT pagamentos_emolumentos.CODIGO FROM pagamentos_emolumentos WHERE" +
   " pagamentos_emolumentos.ANULADO IS NULL) UNION ALL SELECT emolumento.ID_EMOLUMENTO,emolumento.CODIGO,produto.id id_p, produto.designacao,emolumento.DESCRICAO,emolumento.VALOR,aluno.ID_MATRICULA, IF((SELECT SUM(pagamentos_emolumentos.QUANTIDADE)" +
"  totalP FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ID_MATRICULA = aluno.ID_MATRICULA" +
"  AND pagamentos_emolumentos.ID_EMOLUMENTO = emolumento.ID_EMOLUMENTO) > 0,( emolumento.quantidade - (SELECT SUM(pagamentos_emolumentos.QUANTIDADE)" +
"  totalP FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ID_MATRICULA = aluno.ID_MATRICULA" +
"  AND pagamentos_emolumentos.ID_EMOLUMENTO = emolumento.ID_EMOLUMENTO) ), emolumento.quantidade) quantidade  FROM aluno RIGHT JOIN emolumento ON emolumento.ID_ALUNO=aluno.ID_ALUNO inner join produto on produto.codigo=emolumento.CODIGO WHERE employee=aluno.ID_ALUNO" +
   " AND emolumento.ANULADO IS NULL AND emolumento.CODIGO NOT IN(SELECT pagamentos_emolumentos.CODIGO FROM" +
   " pagamentos_emolumentos WHERE pagamentos_emolumentos.ANULADO IS NULL) AND ID_RESPONSAVEL = (SELECT ID_CLIENTE FROM aluno WHERE" +
   " ID_MATRICULA=" + ID + " )");
            }
            catch (Exception e)
            {
                throw e;

            }
        }
        /// <summary>
        /// Same union shape without a CODIGO column, limited to products whose tipo contains ser
        /// and to rows where aluno.ID_MATRICULA equals ID. That filter makes the RIGHT JOIN behave
        /// like an inner join; the second half takes the responsible from the same row's
        /// aluno.ID_CLIENTE.
        /// </summary>
        public DataTable BuscarEmolumentosMatricula(int ID)
        {//param: id
            //nao exte ambiguous entre  nome de campo de tabela e os nomes de campo que retornamos
            //e este caso  vai bater o ID da tabela emolumento
            //
            try
            {
                return cb.retDadosTabela(
                   "SELECT emolumento.ID_EMOLUMENTO,produto.id id_p, produto.designacao, emolumento.DESCRICAO,emolumento.VALOR,aluno.ID_MATRICULA,IF((SELECT SUM(pagamentos_emolumentos.QUANTIDADE)" +
"  totalP FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ID_MATRICULA = aluno.ID_MATRICULA" +
"  AND pagamentos_emolumentos.ID_EMOLUMENTO = emolumento.ID_EMOLUMENTO) > 0, ( emolumento.quantidade - (SELECT SUM(pagamentos_emolumentos.QUANTIDADE)" +
"  totalP FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ID_MATRICULA = aluno.ID_MATRICULA" +
"  AND pagamentos_emolumentos.ID_EMOLUMENTO = emolumento.ID_EMOLUMENTO) ) , emolumento.quantidade) quantidade  FROM aluno RIGHT JOIN emolumento ON emolumento.ID_ALUNO=aluno.ID_ALUNO INNER join produto on produto.codigo=emolumento.CODIGO WHERE employee =1 AND emolumento.ANULADO IS NULL" +
   " AND ID_RESPONSAVEL IS NULL AND emolumento.CODIGO NOT IN(SELECT pagamentos_emolumentos.CODIGO FROM pagamentos_emolumentos WHERE" +
   " pagamentos_emolumentos.ANULADO IS NULL) AND produto.tipo LIKE '%ser%' AND aluno.ID_MATRICULA=" + ID + " UNION ALL SELECT emolumento.ID_EMOLUMENTO,produto.id id_p, produto.designacao,emolumento.DESCRICAO,emolumento.VALOR,aluno.ID_MATRICULA, IF((SELECT SUM(pagamentos_emolumentos.QUANTIDADE)" +
"  totalP FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ID_MATRICULA = aluno.ID_MATRICULA" +
"  AND pagamentos_emolumentos.ID_EMOLUMENTO = emolumento.ID_EMOLUMENTO) > 0,( emolumento.quantidade - (SELECT SUM(pagamentos_emolumentos.QUANTIDADE)" +
"  totalP FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ID_MATRICULA = aluno.ID_MATRICULA" +
"  AND pagamentos_emolumentos.ID_EMOLUMENTO = emolumento.ID_EMOLUMENTO) ), emolumento.quantidade) quantidade  FROM aluno RIGHT JOIN emolumento ON emolumento.ID_ALUNO=aluno.ID_ALUNO inner join produto on produto.codigo=emolumento.CODIGO WHERE employee=aluno.ID_ALUNO" +
   " AND emolumento.ANULADO IS NULL AND ID_RESPONSAVEL = aluno.ID_CLIENTE AND emolumento.CODIGO NOT IN(SELECT pagamentos_emolumentos.CODIGO FROM" +
   " pagamentos_emolumentos WHERE pagamentos_emolumentos.ANULADO IS NULL) AND produto.tipo LIKE '%ser%' AND aluno.ID_MATRICULA=" + ID);
            }
            catch (Exception e)
            {
                throw e;

            }
        }
        /// <summary>
        /// Like BuscarEmolumentos, except the second half also requires aluno.ID_MATRICULA = ID;
        /// the first half still returns only rows without a matching student.
        /// </summary>
        public DataTable BuscarEmolumentosMatri(int ID)
        {//param: id
            //nao exte ambiguous entre  nome de campo de tabela e os nomes de campo que retornamos
            //e este caso  vai bater o ID da tabela emolumento
            //
            try
            {
                return cb.retDadosTabela(
                   "SELECT emolumento.ID_EMOLUMENTO,emolumento.CODIGO,produto.id id_p, produto.designacao, emolumento.DESCRICAO,emolumento.VALOR,aluno.ID_MATRICULA,IF((SELECT SUM(pagamentos_emolumentos.QUANTIDADE)" +
"  totalP FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ID_MATRICULA = aluno.ID_MATRICULA" +
"  AND pagamentos_emolumentos.ID_EMOLUMENTO = emolumento.ID_EMOLUMENTO) > 0, ( emolumento.quantidade - (SELECT SUM(pagamentos_emolumentos.QUANTIDADE)" +
"  totalP FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ID_MATRICULA = aluno.ID_MATRICULA" +
"  AND pagamentos_emolumentos.ID_EMOLUMENTO = emolumento.ID_EMOLUMENTO) ) , emolumento.quantidade) quantidade  FROM aluno RIGHT JOIN emolumento ON emolumento.ID_ALUNO=aluno.ID_ALUNO INNER join produto on produto.codigo=emolumento.CODIGO WHERE employee =1 AND aluno.ID_MATRICULA IS NULL AND emolumento.ANULADO IS NULL" +
   " AND ID_RESPONSAVEL IS NULL AND emolumento.CODIGO NOT IN(SELECT pagamentos_emolumentos.CODIGO FROM pagamentos_emolumentos WHERE" +
   " pagamentos_emolumentos.ANULADO IS NULL) UNION ALL SELECT emolumento.ID_EMOLUMENTO,emolumento.CODIGO,produto.id id_p, produto.designacao,emolumento.DESCRICAO,emolumento.VALOR,aluno.ID_MATRICULA, IF((SELECT SUM(pagamentos_emolumentos.QUANTIDADE)" +
"  totalP FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ID_MATRICULA = aluno.ID_MATRICULA" +
"  AND pagamentos_emolumentos.ID_EMOLUMENTO = emolumento.ID_EMOLUMENTO) > 0,( emolumento.quantidade - (SELECT SUM(pagamentos_emolumentos.QUANTIDADE)" +
"  totalP FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ID_MATRICULA = aluno.ID_MATRICULA" +
"  AND pagamentos_emolumentos.ID_EMOLUMENTO = emolumento.ID_EMOLUMENTO) ), emolumento.quantidade) quantidade  FROM aluno RIGHT JOIN emolumento ON emolumento.ID_ALUNO=aluno.ID_ALUNO inner join produto on produto.codigo=emolumento.CODIGO WHERE employee=aluno.ID_ALUNO" +
   " AND emolumento.ANULADO IS NULL AND emolumento.CODIGO NOT IN(SELECT pagamentos_emolumentos.CODIGO FROM" +
   " pagamentos_emolumentos WHERE pagamentos_emolumentos.ANULADO IS NULL) AND ID_RESPONSAVEL = (SELECT ID_CLIENTE FROM aluno WHERE" +
   " ID_MATRICULA=" + ID + ") AND aluno.ID_MATRICULA=" + ID);
            }
            catch (Exception e)
            {
                throw e;

            }
        }

        /// <summary>
        /// Reads produto.id for the escaped product code; the empty second argument is passed as
        /// LeituraInt's column argument.
        /// </summary>
        public int id_produto(string txt)
        {
            return Convert.ToInt32(cb.LeituraInt("select id from produto where codigo='" + Escapar(txt) + "'", ""));
        }
        /// <summary>
        /// Reads Iva_transporte from the table defenicao, which is not the definicoes table used by
        /// the discount-rate methods below.
        /// </summary>
        public decimal ivaTransporte()
        {
            return cb.Leituradecimal("select Iva_transporte from defenicao", "Iva_transporte");
        }

        /// <summary>
        /// Like BuscarEmolumentosMatri, but the second half filters on emolumento.ID_MATRICULA = ID
        /// instead of aluno.ID_MATRICULA.
        /// </summary>
        public DataTable BuscarEmolumentosComf(int ID)
        {//param: id
            //nao exte ambiguous entre  nome de campo de tabela e os nomes de campo que retornamos
            //e este caso  vai bater o ID da tabela emolumento
            //
            try
            {
                return cb.retDadosTabela(
                   "SELECT emolumento.ID_EMOLUMENTO,emolumento.CODIGO,produto.id id_p, produto.designacao, emolumento.DESCRICAO,emolumento.VALOR,aluno.ID_MATRICULA,IF((SELECT SUM(pagamentos_emolumentos.QUANTIDADE)" +
"  totalP FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ID_MATRICULA = aluno.ID_MATRICULA" +
"  AND pagamentos_emolumentos.ID_EMOLUMENTO = emolumento.ID_EMOLUMENTO) > 0, ( emolumento.quantidade - (SELECT SUM(pagamentos_emolumentos.QUANTIDADE)" +
"  totalP FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ID_MATRICULA = aluno.ID_MATRICULA" +
"  AND pagamentos_emolumentos.ID_EMOLUMENTO = emolumento.ID_EMOLUMENTO) ) , emolumento.quantidade) quantidade  FROM aluno RIGHT JOIN emolumento ON emolumento.ID_ALUNO=aluno.ID_ALUNO INNER join produto on produto.codigo=emolumento.CODIGO WHERE employee =1 AND aluno.ID_MATRICULA IS NULL AND emolumento.ANULADO IS NULL" +
   " AND ID_RESPONSAVEL IS NULL AND emolumento.CODIGO NOT IN(SELECT pagamentos_emolumentos.CODIGO FROM pagamentos_emolumentos WHERE" +
   " pagamentos_emolumentos.ANULADO IS NULL) UNION ALL SELECT emolumento.ID_EMOLUMENTO,emolumento.CODIGO,produto.id id_p, produto.designacao,emolumento.DESCRICAO,emolumento.VALOR,aluno.ID_MATRICULA, IF((SELECT SUM(pagamentos_emolumentos.QUANTIDADE)" +
"  totalP FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ID_MATRICULA = aluno.ID_MATRICULA" +
"  AND pagamentos_emolumentos.ID_EMOLUMENTO = emolumento.ID_EMOLUMENTO) > 0,( emolumento.quantidade - (SELECT SUM(pagamentos_emolumentos.QUANTIDADE)" +
"  totalP FROM pagamentos_emolumentos WHERE pagamentos_emolumentos.ID_MATRICULA = aluno.ID_MATRICULA" +
"  AND pagamentos_emolumentos.ID_EMOLUMENTO = emolumento.ID_EMOLUMENTO) ), emolumento.quantidade) quantidade  FROM aluno RIGHT JOIN emolumento ON emolumento.ID_ALUNO=aluno.ID_ALUNO inner join produto on produto.codigo=emolumento.CODIGO WHERE employee=aluno.ID_ALUNO" +
   " AND emolumento.ANULADO IS NULL AND emolumento.CODIGO NOT IN(SELECT pagamentos_emolumentos.CODIGO FROM" +
   " pagamentos_emolumentos WHERE pagamentos_emolumentos.ANULADO IS NULL) AND ID_RESPONSAVEL = (SELECT ID_CLIENTE FROM aluno WHERE" +
   " ID_MATRICULA=" + ID + ") AND emolumento.ID_MATRICULA=" + ID);
            }
            catch (Exception e)
            {
                throw e;

            }
        }

        /// <summary>
        /// Maps a transport contract id to its ID_TURMA.
        /// </summary>
        public int TurmaTransporte(int id)
        {
            return Convert.ToInt32(cb.LeituraInt("SELECT ID_TURMA FROM turmas_tranporte WHERE ID_TURMA_TRANSPORTE=" + id + "", "ID_TURMA"));
        }
        /// <summary>
        /// Selects two columns and returns the one named by the second argument, here
        /// DATA_INICIO_C, as text.
        /// </summary>
        public string dataInicioTurma(int idTurma)
        {//o retorno eh tipo char
            //selecione data de inicio da turma ; a query retorta a
            //data de inicio que esta na base de dados
            return cb.Leitura("SELECT DATA_INICIO_C, HORA_FIM_C FROM cadastro_turmas WHERE ID_CADASTRO_TURMAS=" + idTurma + "", "DATA_INICIO_C");
            //SEGUNDO parametro é um  campo default
        }
        /// <summary>
        /// Filters only by ANO and MES_PAGO, not by enrolment, so it reads from whichever
        /// mensalidades rows any student has for that year and month.
        /// </summary>
        public string IdMensalidade(int ano, int mes)
        {
            return cb.Leitura("SELECT ID_MENSALIDADE FROM mensalidades WHERE ANO=" + ano + " AND MES_PAGO=" + mes + "", "ID_MENSALIDADE");
        }
        /// <summary>
        /// Runs the same query as dataInicioTurma but returns the HORA_FIM_C column.
        /// </summary>
        public string dataFinalTurma(int idTurma)
        {
            return cb.Leitura("SELECT DATA_INICIO_C, HORA_FIM_C FROM cadastro_turmas WHERE ID_CADASTRO_TURMAS=" + idTurma + "", "HORA_FIM_C");
        }


        /// <summary>
        /// The single ID is placed inside IN ( ), matching exactly one enrolment value.
        /// </summary>
        public string returIdTurma(int ID)
        {
            return cb.Leitura("SELECT ID_TURMA FROM turmas WHERE ID_MATRICULA IN (" + ID + " )", "");
        }
        /// <summary>
        /// Unlike returID, the query adds LIMIT 1, so at most one row reaches LeituraInt.
        /// </summary>
        public int returNumeroAluno(int ID)
        {
            // Looks up the student id for the given ID_MATRICULA.
            return cb.LeituraInt("SELECT ID_ALUNO FROM aluno WHERE ID_MATRICULA=" + ID + " LIMIT 1", "");
        }
        /// <summary>
        /// Same lookup as returNumeroAluno without LIMIT 1.
        /// </summary>
        public int returID(int ID)
        {
            return cb.LeituraInt("SELECT ID_ALUNO FROM aluno WHERE ID_MATRICULA=" + ID + "", "");
        }

        /// <summary>
        /// Looks up by the contract's own id.
        /// </summary>
        public string returIdTurmaTransporte(int ID)
        {
            return cb.Leitura("SELECT ID_TURMA FROM turmas_tranporte WHERE ID_TURMA_TRANSPORTE=" + ID + "", "ID_TURMA");
        }
        /// <summary>
        /// Looks up by enrolment, with the id written as a quoted literal and rows ordered newest
        /// DATA first.
        /// </summary>
        public string returIdTurmaTransporteNov(int ID)
        {
            return cb.Leitura("SELECT ID_TURMA FROM turmas_tranporte WHERE ID_MATRICULA='" + ID + "' ORDER BY DATA DESC", "ID_TURMA");
        }
        /// <summary>
        /// Returns the enrolment's ID_MATRICULA_GERAL as text; BuscarMesPorPagarTransporte and
        /// returIdTurmaTransporteNovo insert that text unquoted into their SQL.
        /// </summary>
        public string idNovo(int ID)
        {
            return cb.Leitura("SELECT ID_MATRICULA_GERAL FROM aluno WHERE ID_MATRICULA=" + ID + "", "");
        }
        /// <summary>
        /// Returns a row count, not an id: the number of transport contracts for the general
        /// enrolment id dated on or before dalSuporte.data_BD(). Example: two contracts, one dated
        /// after that date, gives 1.
        /// </summary>
        public int returIdTurmaTransporteNovo(int ID)
        {
            return cb.retDadosTabela("SELECT * FROM turmas_tranporte WHERE ID_MATRICULA_GERAL=" + idNovo(ID) + " AND DATA<='" + dalSuporte.data_BD() + "' ORDER BY DATA DESC").Rows.Count;
        }
        /// <summary>
        /// Reads the candidato column of the enrolment's aluno row.
        /// </summary>
        public int idCandidato(int id)
        {
            return cb.LeituraInt("SELECT candidato FROM aluno WHERE ID_MATRICULA=" + id + "", "");
        }
        /// <summary>
        /// Selects every column of the enrolment's transport rows and reads ID_TURMA_TRANSPORTE
        /// from the result.
        /// </summary>
        public int ID_CONTRATO_TRANSPORTE(int id)
        {
            return cb.LeituraInt("SELECT * FROM turmas_tranporte WHERE ID_MATRICULA=" + id + "", "ID_TURMA_TRANSPORTE");
        }

        /// <summary>
        /// Price of one transport contract, looked up by its own id.
        /// </summary>
        public decimal valorTransporte(int id)
        {
            return cb.Leituradecimal("SELECT VALOR FROM turmas_tranporte WHERE ID_TURMA_TRANSPORTE=" + id + "", "VALOR");


        }
        /// <summary>
        /// Returns the contract's id, NOME and VALOR as a table, shaped like a short fee list.
        /// </summary>
        public DataTable BuscarEmolumentosTransporte(int ID)
        {//param: id
            //nao exte ambiguous entre  nome de campo de tabela e os nomes de campo que retornamos
            //e este caso  vai bater o ID da tabela emolumento
            //
            try
            {
                return cb.retDadosTabela(
                    "SELECT ID_TURMA_TRANSPORTE,NOME,VALOR FROM turmas_tranporte WHERE ID_TURMA_TRANSPORTE=" + ID + "");
            }
            catch (Exception e)
            {
                throw e;

            }
        }
        /// <summary>
        /// Translates a general month number ID_MES into its ID_MENSALIDADE in mensalidade, the
        /// singular table, not mensalidades used by IdMensalidade.
        /// </summary>
        public string buscarIDMes(int ID)
        {

            return cb.Leitura(
                    "SELECT ID_MENSALIDADE FROM mensalidade WHERE ID_MES=" + ID + "", "ID_MENSALIDADE");

        }

        /// <summary>
        /// Each rate is aliased VALOR so the same column name reads the result; the stored value is
        /// returned as is, with no scaling to a fraction.
        /// </summary>
        public decimal buscarTaxaBolseiroParcial()
        {
            return cb.Leituradecimal("SELECT TAXA_DESCONTO_BOL_PARCIAL AS VALOR FROM definicoes", "VALOR");
        }

        public decimal buscarTaxaBolseiroEspecial()
        {
            return cb.Leituradecimal("SELECT TAXA_DESCONTO_BOL_ESPECIAL AS VALOR FROM definicoes ", "VALOR");
        }
        public decimal buscarTaxaDescontoAlunos()
        {
            return cb.Leituradecimal("select taxa_desconto_aluno AS VALOR from definicoes", "VALOR");
        }

    }
}
