/*
 * Computes balance-sheet and income-statement rows for two years at once, from per-account debit
 * and credit totals read from MySQL. Each row is a BalancoFormula holding listed accounts, an
 * operation and an optional formula that cites other rows by number. Row sets come from resource
 * strings, or from a query in CalcularDRAntigo. Each public Calcular method expands listed
 * accounts to the synthetic codes that start with them, nets debit against credit according to the
 * operation, adds the formula result, and writes SaldoAno1 and SaldoAno2 onto the row objects.
 * CalcularBalanco, CalcularBalanco2 and CalcularDR walk rows by ascending ID, so a formula reads
 * rows already filled.
 */
using DAL;
using DAL.Configuracao;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Data.Common;
using MySql.Data.MySqlClient;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Windows.Forms;

namespace BLL.Contabilidade
{
    public class BalancoService
    {
        /// <summary>
        /// Month range for one row, built only by ObterPeriodo. MesInicio is never below 0 and
        /// MesFim is never below MesInicio, but neither is capped at 12.
        /// </summary>
        public class PeriodoInfo
        {
            public int MesInicio { get; set; }
            public int MesFim { get; set; }
        }

        // Estrutura para armazenar conta com seu sinal
        // -1 = subtrai, 1 = adiciona
        public class ContaComSinal
        {
            public string Conta { get; set; }
            public decimal Multiplicador { get; set; } // -1 ou 1
        }

        /// <summary>
        /// Debit and credit totals of one account code as CalcularDR loads them. A null column
        /// value from the query is stored as 0, so the later subtractions never meet null.
        /// </summary>
        public class SaldoInfo
        {
            public decimal Debito { get; set; }
            public decimal Credito { get; set; }
        }

        /// <summary>
        /// Query helper used by CalcularDRAntigo and CalcularDR through retDadosTabela. The
        /// balance-sheet methods go through ConsultarTabela and the static conexao_static
        /// connection instead of this instance.
        /// </summary>
        DAL_create_BD dalBanco = new DAL_create_BD();

        // Executa a consulta na conexão compartilhada e registra erros em arquivo
        private DataTable ConsultarTabela(string sql)
        {
            // The table comes back empty only when the query yields no rows; on any failure the
            // exception leaves the method instead.
            DataTable tabela = new DataTable();
            try
            {
                // The connection is static and shared by every caller of ConsultarTabela. Any
                // state other than Open, such as Closed or Broken, is reset by Close and then
                // reopened before the adapter uses it.
                if (DAL_create_BD.conexao_static.State != ConnectionState.Open)
                {
                    DAL_create_BD.conexao_static.Close();
                    DAL_create_BD.conexao_static.Open();
                }
                // Because the connection is already open, Fill leaves it open afterwards. Only the
                // adapter is disposed, so the shared connection stays available for the next
                // query.
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(sql, DAL_create_BD.conexao_static))
                {
                    adapter.Fill(tabela);
                }
            }
            catch (Exception ex)
            {
                // The full exception text is appended, between the start and end markers, to the
                // debug file next to the executable under Application.StartupPath. Repeated
                // failures therefore accumulate in the same file.
                File.AppendAllText(Path.Combine(Application.StartupPath, Properties.Resources.DEBUG_ARQUIVO),
                    Properties.Resources.LOG_ERRO_INICIO + ex.ToString() + Properties.Resources.LOG_ERRO_FIM);
                // Rethrows with the stack trace intact, so callers such as CalcularBalanco abort
                // rather than computing on an empty table.
                throw;
            }
            return tabela;
        }

        // Linhas do balanço patrimonial
        private Dictionary<int, BalancoFormula> CarregarFormulasBalanco()
        {
            // Rows 1 to 12 use OperacaoDebito and rows 13 to 30 use OperacaoCredito. Rows whose
            // Formula is a BalancoFormula resource (6, 11, 12, 17, 23, 28, 29, 30) take their
            // value from other rows and have ValorPadrao as Contas and Periodo. The other rows
            // draw on accounts through their Contas resource. Some rows reuse another row's Nota
            // or a prefix resource as Nota, which no calculation in this class reads.
            List<BalancoFormula> linhas = new List<BalancoFormula>
            {
                new BalancoFormula { ID_BALANCO = 1, Descricao = Properties.Resources.BalancoDescricao1, Nota = Properties.Resources.BalancoNota1, Contas = Properties.Resources.BalancoContas1, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoDebito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 2, Descricao = Properties.Resources.BalancoDescricao2, Nota = Properties.Resources.BalancoNota2, Contas = Properties.Resources.BalancoContas2, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoDebito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 3, Descricao = Properties.Resources.BalancoDescricao3, Nota = Properties.Resources.conta2_0Sq, Contas = Properties.Resources.BalancoContas3, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoDebito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 4, Descricao = Properties.Resources.BalancoDescricao4, Nota = Properties.Resources.PrefixoSeparadora1, Contas = Properties.Resources.BalancoContas4, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoDebito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 5, Descricao = Properties.Resources.BalancoDescricao5, Nota = Properties.Resources.BalancoNota5, Contas = Properties.Resources.ValorPadrao, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoDebito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 6, Descricao = Properties.Resources.BalancoDescricao6, Nota = Properties.Resources.BalancoNota6, Contas = Properties.Resources.ValorPadrao, Formula = Properties.Resources.BalancoFormula6, Operacao = Properties.Resources.OperacaoDebito, Periodo = Properties.Resources.ValorPadrao },
                new BalancoFormula { ID_BALANCO = 7, Descricao = Properties.Resources.BalancoDescricao7, Nota = Properties.Resources.PrefixoSeparadora2, Contas = Properties.Resources.BalancoContas7, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoDebito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 8, Descricao = Properties.Resources.BalancoDescricao8, Nota = Properties.Resources.BalancoNota5, Contas = Properties.Resources.BalancoContas8, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoDebito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 9, Descricao = Properties.Resources.BalancoDescricao9, Nota = Properties.Resources.BalancoNota9, Contas = Properties.Resources.BalancoContas9, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoDebito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 10, Descricao = Properties.Resources.BalancoDescricao10, Nota = Properties.Resources.BalancoNota10, Contas = Properties.Resources.BalancoContas10, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoDebito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 11, Descricao = Properties.Resources.BalancoDescricao11, Nota = Properties.Resources.BalancoNota6, Contas = Properties.Resources.ValorPadrao, Formula = Properties.Resources.BalancoFormula11, Operacao = Properties.Resources.OperacaoDebito, Periodo = Properties.Resources.ValorPadrao },
                new BalancoFormula { ID_BALANCO = 12, Descricao = Properties.Resources.BalancoDescricao12, Nota = Properties.Resources.BalancoNota6, Contas = Properties.Resources.ValorPadrao, Formula = Properties.Resources.BalancoFormula12, Operacao = Properties.Resources.OperacaoDebito, Periodo = Properties.Resources.ValorPadrao },
                new BalancoFormula { ID_BALANCO = 13, Descricao = Properties.Resources.BalancoDescricao13, Nota = Properties.Resources.BalancoNota13, Contas = Properties.Resources.BalancoContas13, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 14, Descricao = Properties.Resources.BalancoDescricao14, Nota = Properties.Resources.BalancoNota14, Contas = Properties.Resources.BalancoContas14, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 15, Descricao = Properties.Resources.BalancoDescricao15, Nota = Properties.Resources.BalancoNota15, Contas = Properties.Resources.PrefixoPermiteNegativo7, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 16, Descricao = Properties.Resources.BalancoDescricao16, Nota = Properties.Resources.ValorPadrao, Contas = Properties.Resources.PrefixoPermiteNegativo8, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 17, Descricao = Properties.Resources.BalancoDescricao17, Nota = Properties.Resources.BalancoNota6, Contas = Properties.Resources.ValorPadrao, Formula = Properties.Resources.BalancoFormula17, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.ValorPadrao },
                new BalancoFormula { ID_BALANCO = 18, Descricao = Properties.Resources.BalancoDescricao18, Nota = Properties.Resources.BalancoNota18, Contas = Properties.Resources.BalancoContas18, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 19, Descricao = Properties.Resources.BalancoDescricao19, Nota = Properties.Resources.BalancoContas19, Contas = Properties.Resources.BalancoContas19, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 20, Descricao = Properties.Resources.BalancoDescricao20, Nota = Properties.Resources.BalancoNota20, Contas = Properties.Resources.BalancoContas20, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 21, Descricao = Properties.Resources.BalancoDescricao21, Nota = Properties.Resources.PrefixoPermiteNegativo1, Contas = Properties.Resources.BalancoContas21, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 22, Descricao = Properties.Resources.BalancoDescricao22, Nota = Properties.Resources.PrefixoPermiteNegativo2, Contas = Properties.Resources.ValorPadrao, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 23, Descricao = Properties.Resources.BalancoDescricao23, Nota = Properties.Resources.BalancoNota6, Contas = Properties.Resources.ValorPadrao, Formula = Properties.Resources.BalancoFormula23, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.ValorPadrao },
                new BalancoFormula { ID_BALANCO = 24, Descricao = Properties.Resources.BalancoDescricao24, Nota = Properties.Resources.PrefixoPermiteNegativo2, Contas = Properties.Resources.BalancoContas24, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 25, Descricao = Properties.Resources.BalancoDescricao25, Nota = Properties.Resources.BalancoNota25, Contas = Properties.Resources.BalancoContas25, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 26, Descricao = Properties.Resources.BalancoDescricao26, Nota = Properties.Resources.BalancoNota26, Contas = Properties.Resources.ValorPadrao, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 27, Descricao = Properties.Resources.BalancoDescricao27, Nota = Properties.Resources.BalancoNota26, Contas = Properties.Resources.BalancoContas27, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.PeriodoBalanco },
                new BalancoFormula { ID_BALANCO = 28, Descricao = Properties.Resources.BalancoDescricao28, Nota = Properties.Resources.BalancoNota6, Contas = Properties.Resources.ValorPadrao, Formula = Properties.Resources.BalancoFormula28, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.ValorPadrao },
                new BalancoFormula { ID_BALANCO = 29, Descricao = Properties.Resources.BalancoDescricao29, Nota = Properties.Resources.BalancoNota6, Contas = Properties.Resources.ValorPadrao, Formula = Properties.Resources.BalancoFormula29, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.ValorPadrao },
                new BalancoFormula { ID_BALANCO = 30, Descricao = Properties.Resources.BalancoDescricao30, Nota = Properties.Resources.BalancoNota6, Contas = Properties.Resources.ValorPadrao, Formula = Properties.Resources.BalancoFormula30, Operacao = Properties.Resources.OperacaoCredito, Periodo = Properties.Resources.ValorPadrao }
            };
            // Keyed by ID_BALANCO, the number that formulas use to refer to rows. ToDictionary
            // throws ArgumentException if two rows share an ID, so a new row needs an unused
            // number.
            return linhas.ToDictionary(f => f.ID_BALANCO);
        }

        // Linhas do demonstrativo de resultado
        private Dictionary<int, BalancoFormula> CarregarFormulasDR()
        {
            // Income-statement rows keyed 1 to 20, all with OperacaoSoma. Rows 4, 11, 15, 16, 17
            // and 20 are formula rows with ValorPadrao for Contas and Periodo. Rows 18 and 19 use
            // PeriodoDR2 and the other account rows use PeriodoDR, and CalcularDR clips each of
            // these to the requested months. Assigning through the indexer means a repeated key
            // would silently replace the earlier row instead of throwing.
            Dictionary<int, BalancoFormula> linhas = new Dictionary<int, BalancoFormula>();
            linhas[1] = new BalancoFormula { ID_BALANCO = 1, Nota = Properties.Resources.DRNota1, Descricao = Properties.Resources.DRDescricao1, Contas = Properties.Resources.DRContas1, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.PeriodoDR };
            linhas[2] = new BalancoFormula { ID_BALANCO = 2, Nota = Properties.Resources.DRNota2, Descricao = Properties.Resources.DRDescricao2, Contas = Properties.Resources.DRContas2, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.PeriodoDR };
            linhas[3] = new BalancoFormula { ID_BALANCO = 3, Nota = Properties.Resources.DRNota3, Descricao = Properties.Resources.DRDescricao3, Contas = Properties.Resources.DRContas3, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.PeriodoDR };
            linhas[4] = new BalancoFormula { ID_BALANCO = 4, Nota = Properties.Resources.DRNota4, Descricao = Properties.Resources.ValorPadrao, Contas = Properties.Resources.ValorPadrao, Formula = Properties.Resources.DRFormula4, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.ValorPadrao };
            linhas[5] = new BalancoFormula { ID_BALANCO = 5, Nota = Properties.Resources.DRNota5, Descricao = Properties.Resources.DRDescricao5, Contas = Properties.Resources.DRContas5, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.PeriodoDR };
            linhas[6] = new BalancoFormula { ID_BALANCO = 6, Nota = Properties.Resources.DRNota6, Descricao = Properties.Resources.DRDescricao6, Contas = Properties.Resources.DRContas6, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.PeriodoDR };
            linhas[7] = new BalancoFormula { ID_BALANCO = 7, Nota = Properties.Resources.DRNota7, Descricao = Properties.Resources.DRDescricao7, Contas = Properties.Resources.DRContas7, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.PeriodoDR };
            linhas[8] = new BalancoFormula { ID_BALANCO = 8, Nota = Properties.Resources.DRNota8, Descricao = Properties.Resources.DRDescricao8, Contas = Properties.Resources.DRContas8, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.PeriodoDR };
            linhas[9] = new BalancoFormula { ID_BALANCO = 9, Nota = Properties.Resources.PrefixoPermiteNegativo3, Descricao = Properties.Resources.DRDescricao9, Contas = Properties.Resources.DRContas9, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.PeriodoDR };
            linhas[10] = new BalancoFormula { ID_BALANCO = 10, Nota = Properties.Resources.DRNota10, Descricao = Properties.Resources.DRDescricao10, Contas = Properties.Resources.DRContas10, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.PeriodoDR };
            linhas[11] = new BalancoFormula { ID_BALANCO = 11, Nota = Properties.Resources.DRNota11, Descricao = Properties.Resources.DRDescricao11, Contas = Properties.Resources.ValorPadrao, Formula = Properties.Resources.DRFormula11, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.ValorPadrao };
            linhas[12] = new BalancoFormula { ID_BALANCO = 12, Nota = Properties.Resources.conta1, Descricao = Properties.Resources.DRDescricao12, Contas = Properties.Resources.DRContas12, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.PeriodoDR };
            linhas[13] = new BalancoFormula { ID_BALANCO = 13, Nota = Properties.Resources.conta2, Descricao = Properties.Resources.DRDescricao13, Contas = Properties.Resources.DRContas13, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.PeriodoDR };
            linhas[14] = new BalancoFormula { ID_BALANCO = 14, Nota = Properties.Resources.BalancoContas18, Descricao = Properties.Resources.DRDescricao14, Contas = Properties.Resources.DRContas14, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.PeriodoDR };
            linhas[15] = new BalancoFormula { ID_BALANCO = 15, Nota = Properties.Resources.DRNota15, Descricao = Properties.Resources.DRDescricao15, Contas = Properties.Resources.ValorPadrao, Formula = Properties.Resources.DRFormula15, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.ValorPadrao };
            linhas[16] = new BalancoFormula { ID_BALANCO = 16, Nota = Properties.Resources.DRNota16, Descricao = Properties.Resources.DRDescricao16, Contas = Properties.Resources.ValorPadrao, Formula = Properties.Resources.DRFormula16, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.ValorPadrao };
            linhas[17] = new BalancoFormula { ID_BALANCO = 17, Nota = Properties.Resources.DRNota17, Descricao = Properties.Resources.DRDescricao17, Contas = Properties.Resources.ValorPadrao, Formula = Properties.Resources.DRFormula17, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.ValorPadrao };
            linhas[18] = new BalancoFormula { ID_BALANCO = 18, Nota = Properties.Resources.DRNota18, Descricao = Properties.Resources.DRDescricao18, Contas = Properties.Resources.DRContas18, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.PeriodoDR2 };
            linhas[19] = new BalancoFormula { ID_BALANCO = 19, Nota = Properties.Resources.DRNota19, Descricao = Properties.Resources.DRDescricao19, Contas = Properties.Resources.DRContas19, Formula = Properties.Resources.ValorPadrao, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.PeriodoDR2 };
            linhas[20] = new BalancoFormula { ID_BALANCO = 20, Nota = Properties.Resources.DRNota20, Descricao = Properties.Resources.DRDescricao20, Contas = Properties.Resources.ValorPadrao, Formula = Properties.Resources.DRFormula20, Operacao = Properties.Resources.OperacaoSoma, Periodo = Properties.Resources.ValorPadrao };
            // CalcularDR sorts these by ID before computing, so the insertion order here does not
            // drive the calculation.
            return linhas;
        }

        //EXECUTA AS FORMULAS DO BALANÇO

        //*CALCULA DEMONSTRATIVO DE RESULTADO ANTES DA CORREÇÃO
        public List<BalancoFormula> CalcularDRAntigo(int ano1, int ano2, int mesInicio, int mesFim)
        {
            // Row definitions here come from the SqlDRSelect query rather than from
            // CarregarFormulasDR. Periodo is not mapped, so every row uses the mesInicio and
            // mesFim passed in.
            DataTable dt = dalBanco.retDadosTabela(Properties.Resources.SqlDRSelect);

            // Field<int> throws if an ID is null, and ToDictionary throws on a repeated ID, so the
            // whole calculation fails on such data.
            Dictionary<int, BalancoFormula> formulas = dt.AsEnumerable()
                .Select(row => new BalancoFormula
                {
                    ID_BALANCO = row.Field<int>(Properties.Resources.coluna_ID_BALANCO),
                    Descricao = row.Field<string>(Properties.Resources.coluna_Descricao),
                    Nota = row.Field<string>(Properties.Resources.coluna_Nota),
                    Contas = row.Field<string>(Properties.Resources.coluna_Contas),
                    Formula = row.Field<string>(Properties.Resources.coluna_Formula),
                    Operacao = row.Field<string>(Properties.Resources.coluna_Operacao),

                })
                .ToDictionary(f => f.ID_BALANCO);

            // Null and empty codes are dropped, but codes are not trimmed here, unlike the other
            // methods.
            DataTable dtSin = dalBanco.retDadosTabela(Properties.Resources.SqlSintetica);
            List<string> contasSintetica = dtSin.AsEnumerable()
                .Select(row => row.Field<string>(Properties.Resources.coluna_Conta))
                .Where(r => !string.IsNullOrEmpty(r))
                .ToList();

            // Returns every synthetic code that extends the given one, at any depth, but never the
            // code itself. For codes 3, 31, 311 and 32, asking for 3 returns 31, 311 and 32.
            Func<string, List<string>> ObterContasAnaliticas = (codContaSintetica) =>
            {
                return contasSintetica.Where(i => i.StartsWith(codContaSintetica) && i != codContaSintetica).ToList();
            };

            // Both years use the same mesInicio to mesFim range. Keys are the untrimmed account
            // codes, and a repeated or null code makes ToDictionary throw. A null debit or credit
            // becomes 0.
            Func<int, Dictionary<string, (decimal Debito, decimal Credito)>> CarregarSaldos = (ano) =>
            {
                // Query por período específico (mesInicio até mesFim do ano1/ano2)
                DataTable dtSaldos = dalBanco.retDadosTabela(
                    string.Format(Properties.Resources.SqlDemonstrativoResultados, ano, mesInicio, mesFim));
                return dtSaldos.AsEnumerable()
                    .ToDictionary(row => row.Field<string>(Properties.Resources.coluna_Conta),
                                  row => (Debito: row.Field<decimal?>(Properties.Resources.coluna_Debito) ?? 0,
                                          Credito: row.Field<decimal?>(Properties.Resources.coluna_Credito) ?? 0));
            };

            // Each year's balances are loaded once, before the row loop, so every row reads the
            // same two snapshots.
            var SaldosAno1 = CarregarSaldos(ano1);
            var SaldosAno2 = CarregarSaldos(ano2);

            // Replaces SimboloTraco1 and SimboloTraco2 with SimboloHifen, SimboloIgnorado with
            // ValorPadrao and SimboloVirgula with SimboloPonto. This lets DataTable.Compute, which
            // reads a point as the decimal separator, parse the text.
            Func<string, string> TratarFormula = (formula) =>
            {
                return formula.Replace(Properties.Resources.SimboloIgnorado, Properties.Resources.ValorPadrao)
                              .Replace(Properties.Resources.SimboloTraco1, Properties.Resources.SimboloHifen)
                              .Replace(Properties.Resources.SimboloTraco2, Properties.Resources.SimboloHifen)
                              .Replace(Properties.Resources.SimboloVirgula, Properties.Resources.SimboloPonto);
            };
            // Group 1 of the RegexPercentual match is parsed with invariant culture and divided by
            // 100, so a group value of 12.5 becomes 0.125. A group that is not an invariant
            // decimal makes Parse throw.
            Func<Match, string> ConverterPercentual = (m) =>
            {
                decimal valor = decimal.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
                return (valor / 100m).ToString(CultureInfo.InvariantCulture);
            };

            // Blank input yields 0. Otherwise the text is normalized, percentages become
            // fractions, and DataTable.Compute evaluates the result. There is no catch here, so an
            // expression Compute rejects makes CalcularDRAntigo throw, whereas AvaliarFormula
            // returns 0 in that case.
            Func<string, decimal> AvaliarExpressao = (expressao) =>
            {
                if (string.IsNullOrWhiteSpace(expressao))
                    return 0m;

                expressao = TratarFormula(expressao);
                expressao = Regex.Replace(expressao,
                                          Properties.Resources.RegexPercentual,
                                          m => ConverterPercentual(m));

                //FORMULA GERAL
                DataTable dtCalculo = new DataTable();
                // The invariant locale keeps the point produced by TratarFormula as the decimal
                // separator.
                dtCalculo.Locale = CultureInfo.InvariantCulture;
                // The table has no columns or rows, so only numeric literals and operators can be
                // evaluated; any name left in the text makes Compute throw.
                object result = dtCalculo.Compute(expressao, Properties.Resources.ValorPadrao);
                // Compute may return an integer, double or decimal depending on the literals, and
                // Convert.ToDecimal brings each of them to decimal.
                return Convert.ToDecimal(result, CultureInfo.InvariantCulture);
            };

            Func<string, bool, decimal> CalcularFormula = null;

            // Each RegexNumeroColchete match must parse as an int. A match naming an existing row
            // is replaced by that row's saldo for the chosen year, and an unknown number is left
            // as written, so it then counts as a literal. With row 6 at 1500.25 and no row 99, the
            // matches 6 and 99 become 1500.25 and 99.
            CalcularFormula = (string formula, bool isAno1) =>
            {
                if (string.IsNullOrWhiteSpace(formula))
                    return 0m;

                // Substitui as referências de linha pelos saldos já calculados
                formula = Regex.Replace(formula, Properties.Resources.RegexNumeroColchete, m =>
                {
                    int linhaRef = int.Parse(m.Value);
                    if (!formulas.ContainsKey(linhaRef))
                        return m.Value;

                    // Reads whatever SaldoAno1 or SaldoAno2 the referenced row holds at this
                    // moment, so a row the loop below has not yet reached contributes the value it
                    // was created with.
                    BalancoFormula linha = formulas[linhaRef];
                    return (isAno1 ? linha.SaldoAno1 : linha.SaldoAno2).ToString(CultureInfo.InvariantCulture);
                });

                return AvaliarExpressao(formula);
            };

            // Rows run in the dictionary's enumeration order, not sorted by ID, so a formula sees
            // the saldo of a referenced row only if that row was visited first.
            foreach (var linhaBalanco in formulas.Values)
            {
                // Contas is a comma list: blank pieces are dropped and each code is trimmed. A
                // null Contas is read as ValorPadrao.
                List<string> contasNecessarias = (linhaBalanco.Contas ?? Properties.Resources.ValorPadrao)
                                                 .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                                                 .Select(c => c.Trim())
                                                 .ToList();
                List<string> todasContas = new List<string>();

                foreach (string contaNecessaria in contasNecessarias)
                {
                    // A listed code that has deeper synthetic codes is replaced by all of them and
                    // is itself dropped. A code with none is used as is, whether or not it appears
                    // in the synthetic list.
                    if (contasSintetica.Any(i => i.StartsWith(contaNecessaria) && i != contaNecessaria))
                        todasContas.AddRange(ObterContasAnaliticas(contaNecessaria));
                    else
                        todasContas.Add(contaNecessaria);
                }

                // Distinct removes codes reached twice. Listing 3 and 31 together would otherwise
                // count 311 twice, once from each expansion.
                todasContas = todasContas.Distinct().ToList();
                decimal saldoFinalCalc1 = 0m;

                //CALCULAR O ANO1
                foreach (string contaCodigo in todasContas)
                {
                    // Codes with no balance row for the period add nothing.
                    if (SaldosAno1.TryGetValue(contaCodigo, out var saldos))
                    {
                        decimal Valor = 0;
                        // Net debit and net credit are mirror images. With debit 100 and credit
                        // 40, OperacaoDebito takes 60, OperacaoCredito takes 0 and OperacaoSoma
                        // takes 60. With debit 40 and credit 100 they give 0, 60 and -60. Any
                        // other operation adds 0.
                        decimal ValorDebito = saldos.Debito - saldos.Credito;
                        decimal ValorCredito = saldos.Credito - saldos.Debito;

                        //CALCULAR OS VALORES A DEBITAR E A CREDITAR
                        if (linhaBalanco.Operacao == Properties.Resources.OperacaoDebito)
                            Valor = ValorDebito > 0 ? ValorDebito : 0;
                        else if (linhaBalanco.Operacao == Properties.Resources.OperacaoCredito)
                            Valor = ValorCredito > 0 ? ValorCredito : 0;
                        else if (linhaBalanco.Operacao == Properties.Resources.OperacaoSoma)
                            Valor = ValorDebito;
                        saldoFinalCalc1 += Valor;
                    }
                }

                //CALCULA O RESULTADO DA FORMULA DO ANO1
                saldoFinalCalc1 += CalcularFormula(linhaBalanco.Formula, true);
                // Stored before the next row runs so that later formulas can reference it. The
                // formula result is added on top of the account sum and never replaces it.
                linhaBalanco.SaldoAno1 = saldoFinalCalc1;

                // CALCULAR O ANO2
                decimal saldoFinalCalc2 = 0m;
                // Same rules as year 1, applied to the second year's balances.
                foreach (string contaCodigo in todasContas)
                {
                    if (SaldosAno2.TryGetValue(contaCodigo, out var saldos))
                    {
                        decimal Valor = 0;
                        decimal ValorDebito = saldos.Debito - saldos.Credito;
                        decimal ValorCredito = saldos.Credito - saldos.Debito;

                        //CALCULAR OS VALORES A DEBITAR E A CREDITAR
                        if (linhaBalanco.Operacao == Properties.Resources.OperacaoDebito)
                            Valor = ValorDebito > 0 ? ValorDebito : 0;
                        else if (linhaBalanco.Operacao == Properties.Resources.OperacaoCredito)
                            Valor = ValorCredito > 0 ? ValorCredito : 0;
                        else if (linhaBalanco.Operacao == Properties.Resources.OperacaoSoma)
                            Valor = ValorDebito;
                        saldoFinalCalc2 += Valor;
                    }
                }
                //CALCULA O RESULTADO DA FORMULA DO ANO2
                saldoFinalCalc2 += CalcularFormula(linhaBalanco.Formula, false);
                linhaBalanco.SaldoAno2 = saldoFinalCalc2;
            }

            // Sorted here even though the loop was not, so callers receive rows in ID order.
            return formulas.Values.OrderBy(n => n.ID_BALANCO).ToList();
        }

        /// <summary>
        /// Decides whether a row's Contas consists only of codes beginning with PrefixoSeparadora1
        /// or PrefixoSeparadora2; CalcularDR uses this to wrap such rows' values in delimiters. An
        /// ID not in the map, blank Contas, or a list that splits to nothing gives false. Items are
        /// split on both commas and hyphens, so Contas with three items fails if any one of them
        /// lacks both prefixes.
        /// </summary>
        private bool EhLinhaSeparadora(int id, Dictionary<int, BalancoFormula> mapaIds)
        {
            if (!mapaIds.ContainsKey(id)) return false;

            BalancoFormula linha = mapaIds[id];
            string contas = linha.Contas ?? Properties.Resources.ValorPadrao;

            if (string.IsNullOrWhiteSpace(contas))
                return false;

            var itens = contas.Split(new[] { ',', '-' }, StringSplitOptions.RemoveEmptyEntries)
                              .Select(c => c.Trim())
                              .ToList();

            if (itens.Count == 0)
                return false;

            // Separadora: todos os itens começam com os prefixos de separadora
            return itens.All(item => item.StartsWith(Properties.Resources.PrefixoSeparadora1) || item.StartsWith(Properties.Resources.PrefixoSeparadora2));
        }

        // Avalia a expressão da fórmula; expressão inválida retorna 0
        private decimal AvaliarFormula(string expressao)
        {
            // Blank input gives 0 before any normalization.
            if (string.IsNullOrWhiteSpace(expressao))
                return 0m;

            // Same replacements as TratarFormula in CalcularDRAntigo. SimboloTraco3 and
            // SimboloAlternativo, which NormalizarSimbolos handles, are not replaced here.
            expressao = expressao.Replace(Properties.Resources.SimboloIgnorado, Properties.Resources.ValorPadrao)
                                 .Replace(Properties.Resources.SimboloTraco1, Properties.Resources.SimboloHifen)
                                 .Replace(Properties.Resources.SimboloTraco2, Properties.Resources.SimboloHifen)
                                 .Replace(Properties.Resources.SimboloVirgula, Properties.Resources.SimboloPonto);
            // Percentage matches become fractions. This Parse sits outside the try below, so a
            // malformed percentage group still throws.
            expressao = Regex.Replace(expressao, Properties.Resources.RegexPercentual, m =>
            {
                decimal valor = decimal.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
                return (valor / 100m).ToString(CultureInfo.InvariantCulture);
            });

            // Any error from Compute, or from converting its result, is caught, and the formula
            // then counts as 0 in the row total.
            try
            {
                // A fresh empty table per call gives Compute no columns to resolve, so only
                // literals and operators can be evaluated.
                DataTable dtCalculo = new DataTable();
                dtCalculo.Locale = CultureInfo.InvariantCulture;
                object result = dtCalculo.Compute(expressao, Properties.Resources.ValorPadrao);
                return Convert.ToDecimal(result, CultureInfo.InvariantCulture);
            }
            catch
            {
                // se a formula for invalida ele retorna 0
                return 0m;
            }
        }

        /// <summary>
        /// Parses a start-end month range. Blank text, or text that does not split on '-' into
        /// exactly two parts, gives 1 to 12. A part that fails int.TryParse becomes 0, not the 1 or
        /// 12 set below: "x-6" gives 0 to 6, "-5" gives 0 to 5 because the first part is empty, and
        /// "4-x" gives 4 to 4 because the end, 0, is raised to the start. Values above 12 pass
        /// through unchanged.
        /// </summary>
        private PeriodoInfo ObterPeriodo(string periodo)
        {
            if (string.IsNullOrWhiteSpace(periodo))
                return new PeriodoInfo { MesInicio = 1, MesFim = 12 };

            periodo = periodo.Trim();
            string[] partes = periodo.Split('-');
            if (partes.Length != 2)
                return new PeriodoInfo { MesInicio = 1, MesFim = 12 };

            int inicio = 1;
            int fim = 12;
            int.TryParse(partes[0], out inicio);
            int.TryParse(partes[1], out fim);
            if (inicio < 0) inicio = 0;
            if (fim < inicio) fim = inicio;
            return new PeriodoInfo { MesInicio = inicio, MesFim = fim };
        }

        // Soma os saldos da conta e de suas analíticas conforme a operação da linha
        private decimal ProcessarFormula(string conta, decimal fator, Dictionary<string, (decimal, decimal)> saldos, string operacao, List<string> contasSinteticas)
        {
            // Unlike the analytic lookups in the DR methods, this list includes the code itself
            // when it is synthetic, plus every synthetic code at any depth below it. For codes 1,
            // 11 and 111, conta 11 gives 11 and 111.
            List<string> todasContas = contasSinteticas.Where(i => i.StartsWith(conta)).ToList();
            // A code absent from the synthetic list is still looked up directly in the balances.
            if (!todasContas.Contains(conta)) todasContas.Add(conta);

            // Contas que podem manter saldo negativo
            bool permiteNegativo = conta.StartsWith(Properties.Resources.PrefixoPermiteNegativo1)
                || conta.StartsWith(Properties.Resources.PrefixoPermiteNegativo2)
                || conta.StartsWith(Properties.Resources.PrefixoPermiteNegativo3)
                || conta.StartsWith(Properties.Resources.PrefixoPermiteNegativo4)
                || conta.StartsWith(Properties.Resources.PrefixoPermiteNegativo5)
                || conta.StartsWith(Properties.Resources.PrefixoPermiteNegativo6)
                || conta.StartsWith(Properties.Resources.PrefixoPermiteNegativo7)
                || conta.StartsWith(Properties.Resources.PrefixoPermiteNegativo8);

            decimal saldoTotal = 0m;
            foreach (string codigo in todasContas)
            {
                // Codes with no balance row add nothing. Item1 is the debit and Item2 the credit,
                // in the order the CarregarSaldos loaders build the tuples.
                if (saldos.TryGetValue(codigo, out var saldo))
                {
                    // Only OperacaoDebito takes net debit; every other operation, OperacaoCredito
                    // included, takes net credit. For each code, a negative net is raised to 0
                    // unless the listed conta begins with a PermiteNegativo prefix, and that
                    // exemption then covers all codes below it. With debit 100 and credit 250, a
                    // debit row adds 0, or -150 when negatives are allowed.
                    if (operacao == Properties.Resources.OperacaoDebito)
                    {
                        decimal valorDebito = saldo.Item1 - saldo.Item2;
                        if (!permiteNegativo && valorDebito < 0) valorDebito = 0;
                        saldoTotal += valorDebito;
                    }
                    else
                    {
                        decimal valorCredito = saldo.Item2 - saldo.Item1;
                        if (!permiteNegativo && valorCredito < 0) valorCredito = 0;
                        saldoTotal += valorCredito;
                    }
                }
            }

            // Debit totals return multiplied by the row's sign factor. Other totals are also
            // negated, and the callers negate credit rows again. For a credit row listing +A with
            // net credit 300 and -B with net credit 100, this returns -300 and 100; the caller
            // sums -200 and flips it to 200.
            if (operacao == Properties.Resources.OperacaoDebito)
                return saldoTotal * fator;
            return -saldoTotal * fator;
        }

        /// <summary>
        /// Maps SimboloTraco1, SimboloTraco2 and SimboloTraco3 to SimboloHifen, SimboloAlternativo
        /// to SimboloPadrao, SimboloIgnorado to ValorPadrao and SimboloVirgula to SimboloPonto. The
        /// replacements run in this order, so each one sees the output of the earlier ones.
        /// </summary>
        private static string NormalizarSimbolos(string expressao)
        {
            return expressao.Replace(Properties.Resources.SimboloTraco1, Properties.Resources.SimboloHifen)
                            .Replace(Properties.Resources.SimboloTraco2, Properties.Resources.SimboloHifen)
                            .Replace(Properties.Resources.SimboloTraco3, Properties.Resources.SimboloHifen)
                            .Replace(Properties.Resources.SimboloAlternativo, Properties.Resources.SimboloPadrao)
                            .Replace(Properties.Resources.SimboloIgnorado, Properties.Resources.ValorPadrao)
                            .Replace(Properties.Resources.SimboloVirgula, Properties.Resources.SimboloPonto);
        }

        // Soma todos os valores numéricos presentes na expressão
        private static decimal SomarValores(string expressao)
        {
            // This is not an evaluator. After normalization, every RegexNumeros match that parses
            // as an invariant decimal is added, and the operators between matches are not applied.
            // If the matches are 1500 and -200, the result is 1300 whatever symbol stood between
            // them. Matches that fail to parse are skipped, and blank input gives 0.
            if (string.IsNullOrWhiteSpace(expressao))
                return 0m;

            expressao = NormalizarSimbolos(expressao);
            decimal total = 0m;
            foreach (Match m in Regex.Matches(expressao, Properties.Resources.RegexNumeros))
            {
                // NumberStyles.Any lets a match carry a sign, thousands separators or a currency
                // symbol and still parse.
                if (decimal.TryParse(m.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal valor))
                    total += valor;
            }
            return total;
        }

        //CALCULA O BALANÇO PRINCIPAL
        public List<BalancoFormula> CalcularBalanco(int ano1, int ano2)
        {
            //— Carrega todas as fórmulas definidas
            Dictionary<int, BalancoFormula> formulas = CarregarFormulasBalanco();

            //— Carrega todas as sintéticas
            List<string> contasSintetica = ConsultarTabela(Properties.Resources.SqlTodasContasSinteticas)
                .AsEnumerable()
                .Select(r => r.Field<string>(Properties.Resources.colunaConta).Trim())
                .Distinct()
                .Where(s => !string.IsNullOrEmpty(s))
                .ToList();

            //— Cache de saldos por ano e período
            Dictionary<string, Dictionary<string, (decimal, decimal)>> cacheSaldos = new Dictionary<string, Dictionary<string, (decimal, decimal)>>();

            //— Função local para carregar saldos por ano (aceita período)
            Func<int, int, int, Dictionary<string, (decimal, decimal)>> CarregarSaldos = (ano, mesIni, mesFim) =>
            {
                // The key combines year and month range through ChaveCacheSaldos. The cache lives
                // only for this call, so each distinct year and range is queried at most once per
                // CalcularBalanco.
                string chave = string.Format(Properties.Resources.ChaveCacheSaldos, ano, mesIni, mesFim);
                // A hit returns the same dictionary instance, so all callers share it; nothing
                // here modifies it after caching.
                if (cacheSaldos.ContainsKey(chave)) return cacheSaldos[chave];

                string sql = string.Format(Properties.Resources.SqlSaldosSinteticasComPeriodo, ano, mesIni, mesFim);
                DataTable dt = ConsultarTabela(sql);
                // Account codes are trimmed before becoming keys, so two rows differing only by
                // spaces collide and ToDictionary throws. A null debit or credit becomes 0.
                Dictionary<string, (decimal, decimal)> saldos = dt.AsEnumerable().ToDictionary(
                    row => row.Field<string>(Properties.Resources.colunaConta).Trim(),
                    row => (
                        row.Field<decimal?>(Properties.Resources.coluna_Debito) ?? 0,
                        row.Field<decimal?>(Properties.Resources.coluna_Credito) ?? 0
                    )
                );

                // Cachear
                cacheSaldos[chave] = saldos;
                return saldos;
            };

            // Substitui as referências de linha pelos saldos calculados e soma os valores
            Func<string, bool, decimal> CalcularFormula = (formulaTexto, isAno1) =>
            {
                if (string.IsNullOrWhiteSpace(formulaTexto))
                    return 0m;

                // Each RegexReferenciaLinha match must parse as an int. A known row becomes its
                // saldo for the chosen year in invariant notation. An unknown row becomes
                // ValorReferenciaAusente rather than its own number, unlike the DR formulas.
                string expressao = Regex.Replace(formulaTexto, Properties.Resources.RegexReferenciaLinha, m =>
                {
                    int linhaRef = int.Parse(m.Value);
                    if (!formulas.ContainsKey(linhaRef))
                        return Properties.Resources.ValorReferenciaAusente;

                    BalancoFormula linha = formulas[linhaRef];
                    return (isAno1 ? linha.SaldoAno1 : linha.SaldoAno2).ToString(CultureInfo.InvariantCulture);
                });

                // The substituted text is summed, not evaluated, so a formula here can only add
                // the numbers RegexNumeros picks up, with whatever sign those matches carry.
                return SomarValores(expressao);
            };

            //— Executa o cálculo para cada fórmula do balanço
            foreach (BalancoFormula formula in formulas.Values.OrderBy(f => f.ID_BALANCO))
            {
                // The range 0 to 15 is fixed, since this method takes no months. Because of the
                // cache, only the first pass of the loop queries, and when ano1 equals ano2 the
                // second load is also a cache hit.
                Dictionary<string, (decimal, decimal)> saldosAno1 = CarregarSaldos(ano1, 0, 15);
                Dictionary<string, (decimal, decimal)> saldosAno2 = CarregarSaldos(ano2, 0, 15);

                // Analisa as contas da linha, sejam soma ou subtração
                List<(string conta, decimal sinal)> contasComValorASomar = new List<(string conta, decimal sinal)>();
                // Each RegexContaDolar match supplies a sign in group 1 and an account code in
                // group 2. Text in Contas that the pattern does not match is ignored.
                MatchCollection matches = Regex.Matches(formula.Contas ?? Properties.Resources.ValorPadrao, Properties.Resources.RegexContaDolar);

                foreach (Match m in matches)
                {
                    string sinal = m.Groups[1].Value;
                    string conta = m.Groups[2].Value;
                    // Only a sign exactly equal to SimboloHifen subtracts; an empty or any other
                    // sign adds.
                    decimal fator = sinal == Properties.Resources.SimboloHifen ? -1 : 1;
                    contasComValorASomar.Add((conta, fator));
                }

                decimal saldoFinalCalc1 = 0m;
                foreach (var (conta, fator) in contasComValorASomar)
                {
                    // Each listed account is expanded, floored and signed by ProcessarFormula,
                    // which returns credit-row totals negated.
                    saldoFinalCalc1 += ProcessarFormula(conta, fator, saldosAno1, formula.Operacao, contasSintetica);
                }
                // Undoes the negation ProcessarFormula applies to credit rows, so credit sums come
                // out positive.
                if (formula.Operacao == Properties.Resources.OperacaoCredito)
                    saldoFinalCalc1 = -saldoFinalCalc1;

                // Resultado sempre não-negativo (correspondente ao saldo de uma conta)
                if (formula.Operacao == Properties.Resources.OperacaoDebito && saldoFinalCalc1 < 0)
                    saldoFinalCalc1 = 0;
                // Both debit and credit rows are floored at zero here, before the formula is
                // added; a row with any other operation keeps its sign. A row whose only content
                // is a formula can therefore still end up negative.
                if (formula.Operacao == Properties.Resources.OperacaoCredito && saldoFinalCalc1 < 0)
                    saldoFinalCalc1 = 0;

                // IMPORTANTE: Somar + CalcularFormula UMA VEZ SÓ (fora do loop que calcula contas)
                saldoFinalCalc1 += CalcularFormula(formula.Formula, true);
                // Stored at once so that rows with higher IDs can reference it.
                formula.SaldoAno1 = saldoFinalCalc1;

                // Year 2 repeats the same steps with the second year's balances and the same
                // signed account list.
                decimal saldoFinalCalc2 = 0m;
                foreach (var (conta, fator) in contasComValorASomar)
                {
                    saldoFinalCalc2 += ProcessarFormula(conta, fator, saldosAno2, formula.Operacao, contasSintetica);
                }
                if (formula.Operacao == Properties.Resources.OperacaoCredito)
                    saldoFinalCalc2 = -saldoFinalCalc2;

                // Resultado sempre não-negativo (correspondente ao saldo de uma conta)
                if (formula.Operacao == Properties.Resources.OperacaoDebito && saldoFinalCalc2 < 0)
                    saldoFinalCalc2 = 0;
                if (formula.Operacao == Properties.Resources.OperacaoCredito && saldoFinalCalc2 < 0)
                    saldoFinalCalc2 = 0;

                // IMPORTANTE: Somar + CalcularFormula UMA VEZ SÓ (para evitar duplicação)
                saldoFinalCalc2 += CalcularFormula(formula.Formula, false);
                formula.SaldoAno2 = saldoFinalCalc2;
            }

            return formulas.Values.OrderBy(i => i.ID_BALANCO).ToList();
        }

        //EXECUTA O BALANCO COM OS FILTROS DE PERIODO*
        public List<BalancoFormula> CalcularBalanco2(int ano1, int ano2, int mesInicio, int mesFim)
        {
            // Same row definitions as CalcularBalanco.
            Dictionary<int, BalancoFormula> formulas = CarregarFormulasBalanco();

            // Uses the SqlTodasContasSinteticas2 query instead of the one in CalcularBalanco.
            // Codes are trimmed and deduplicated, and empty ones are dropped.
            List<string> contasSintetica = ConsultarTabela(Properties.Resources.SqlTodasContasSinteticas2)
                .AsEnumerable()
                .Select(r => r.Field<string>(Properties.Resources.colunaConta).Trim())
                .Distinct()
                .Where(s => !string.IsNullOrEmpty(s))
                .ToList();

            // There is no cache here: each year is queried once through sqlBalanco, with the
            // caller's mesInicio and mesFim.
            Func<int, Dictionary<string, (decimal, decimal)>> CarregarSaldos = (ano) =>
            {
                string sql = string.Format(Properties.Resources.sqlBalanco, ano, mesInicio, mesFim);

                DataTable dt = ConsultarTabela(sql);
                // Trimmed codes become the keys, so duplicates after trimming make ToDictionary
                // throw. A null debit or credit becomes 0.
                return dt.AsEnumerable().ToDictionary(
                    row => row.Field<string>(Properties.Resources.colunaConta).Trim(),
                    row => (
                        row.Field<decimal?>(Properties.Resources.coluna_Debito) ?? 0,
                        row.Field<decimal?>(Properties.Resources.coluna_Credito) ?? 0
                    )
                );
            };

            // Substitui as referências de linha pelos saldos calculados e soma os valores
            Func<string, bool, decimal> CalcularFormula = (formulaTexto, isAno1) =>
            {
                // Same substitution and summing as in CalcularBalanco: unknown rows become
                // ValorReferenciaAusente, and the text then goes to SomarValores.
                if (string.IsNullOrWhiteSpace(formulaTexto))
                    return 0m;

                string expressao = Regex.Replace(formulaTexto, Properties.Resources.RegexReferenciaLinha, m =>
                {
                    int linhaRef = int.Parse(m.Value);
                    if (!formulas.ContainsKey(linhaRef))
                        return Properties.Resources.ValorReferenciaAusente;

                    BalancoFormula linha = formulas[linhaRef];
                    return (isAno1 ? linha.SaldoAno1 : linha.SaldoAno2).ToString(CultureInfo.InvariantCulture);
                });

                return SomarValores(expressao);
            };

            // Both years are loaded once before the loop and shared by every row.
            Dictionary<string, (decimal, decimal)> saldosAno12 = CarregarSaldos(ano1);
            Dictionary<string, (decimal, decimal)> saldosAno22 = CarregarSaldos(ano2);

            // Rows run in ascending ID, so formula rows find the rows they reference already
            // filled.
            foreach (BalancoFormula linhaFormula in formulas.Values.OrderBy(f => f.ID_BALANCO))
            {
                // Analisa as contas da linha, sejam soma ou subtração
                List<(string conta, decimal sinal)> contasComValorASomar = new List<(string conta, decimal sinal)>();
                // Same parse of Contas as in CalcularBalanco, with group 1 as the sign and group 2
                // as the code.
                MatchCollection matches = Regex.Matches(linhaFormula.Contas ?? Properties.Resources.ValorPadrao, Properties.Resources.RegexContaDolar);

                foreach (Match m in matches)
                {
                    string sinal = m.Groups[1].Value;
                    string conta = m.Groups[2].Value;
                    decimal fator = sinal == Properties.Resources.SimboloHifen ? -1 : 1;
                    contasComValorASomar.Add((conta, fator));
                }

                decimal saldoFinalCalc1 = 0m;
                foreach (var (conta, fator) in contasComValorASomar)
                {
                    // Account totals come from ProcessarFormula, with credit rows returned
                    // negated.
                    saldoFinalCalc1 += ProcessarFormula(conta, fator, saldosAno12, linhaFormula.Operacao, contasSintetica);
                }
                // Flips credit rows back to positive.
                if (linhaFormula.Operacao == Properties.Resources.OperacaoCredito)
                    saldoFinalCalc1 = -saldoFinalCalc1;

                // Resultado sempre não-negativo (correspondente ao saldo de uma conta)
                if (linhaFormula.Operacao == Properties.Resources.OperacaoDebito && saldoFinalCalc1 < 0)
                    saldoFinalCalc1 = 0;
                // Debit and credit rows are floored at zero before the formula term is added.
                if (linhaFormula.Operacao == Properties.Resources.OperacaoCredito && saldoFinalCalc1 < 0)
                    saldoFinalCalc1 = 0;

                // IMPORTANTE: Somar + CalcularFormula UMA VEZ SÓ (fora do loop que calcula contas)
                saldoFinalCalc1 += CalcularFormula(linhaFormula.Formula, true);
                // Stored before later rows read it.
                linhaFormula.SaldoAno1 = saldoFinalCalc1;

                // Year 2 repeats the same steps against saldosAno22.
                decimal saldoFinalCalc2 = 0m;
                foreach (var (conta, fator) in contasComValorASomar)
                {
                    saldoFinalCalc2 += ProcessarFormula(conta, fator, saldosAno22, linhaFormula.Operacao, contasSintetica);
                }
                if (linhaFormula.Operacao == Properties.Resources.OperacaoCredito)
                    saldoFinalCalc2 = -saldoFinalCalc2;

                // Resultado sempre não-negativo (correspondente ao saldo de uma conta)
                if (linhaFormula.Operacao == Properties.Resources.OperacaoDebito && saldoFinalCalc2 < 0)
                    saldoFinalCalc2 = 0;
                if (linhaFormula.Operacao == Properties.Resources.OperacaoCredito && saldoFinalCalc2 < 0)
                    saldoFinalCalc2 = 0;

                // IMPORTANTE: Somar + CalcularFormula UMA VEZ SÓ (para evitar duplicação)
                saldoFinalCalc2 += CalcularFormula(linhaFormula.Formula, false);
                linhaFormula.SaldoAno2 = saldoFinalCalc2;
            }
            // Writes a diagnostic report for year 1 after the calculation. Any exception while
            // building or writing it is answered by a file holding the exception text, so only a
            // failure of that second write would leave this method.
            try
            {
                StringBuilder debugTxt = new StringBuilder();
                debugTxt.AppendLine(Properties.Resources.DEBUG_BALANCO_TITULO);
                // Records the month range the caller asked for, which is the range every balance
                // in this report was loaded with.
                debugTxt.AppendLine(Properties.Resources.DEBUG_PERIODO + mesInicio.ToString() + Properties.Resources.DEBUG_PERIODO_DIVISOR + mesFim.ToString());
                debugTxt.AppendLine(Properties.Resources.DEBUG_CONTAS_CARREGADAS);
                // Lists, in code order, the year-1 balances whose code starts with conta1, conta2
                // or Conta2_0.
                foreach (KeyValuePair<string, (decimal, decimal)> kv in saldosAno12.OrderBy(x => x.Key))
                {
                    if (kv.Key.StartsWith(Properties.Resources.conta1) || kv.Key.StartsWith(Properties.Resources.conta2) || kv.Key.StartsWith(Properties.Resources.Conta2_0))
                        debugTxt.AppendLine(Properties.Resources.DEBUG_LINHA + kv.Key + Properties.Resources.DEBUG_DEBITO + kv.Value.Item1 + Properties.Resources.DEBUG_CREDITO + kv.Value.Item2);
                }
                // Breaks down row 8 only, account by account, and only when that row exists.
                if (formulas.ContainsKey(8))
                {
                    BalancoFormula f8 = formulas[8];
                    debugTxt.AppendLine(Properties.Resources.DEBUG_FORMULA8 + f8.Descricao + Properties.Resources.DEBUG_CONTAS + f8.Contas + Properties.Resources.DEBUG_FIM1);
                    // Re-parses row 8's Contas with the same pattern the main loop used.
                    MatchCollection matchesDebug = Regex.Matches(f8.Contas ?? Properties.Resources.ValorPadrao, Properties.Resources.RegexContaDolar);
                    foreach (Match m in matchesDebug)
                    {
                        string sinal = m.Groups[1].Value;
                        string conta = m.Groups[2].Value;
                        decimal fator = sinal == Properties.Resources.SimboloHifen ? -1 : 1;
                        // Codes are gathered as in ProcessarFormula, except that the listed code
                        // is added only when no synthetic code starts with it.
                        List<string> todasContas = contasSintetica.Where(i => i.StartsWith(conta)).ToList();
                        if (todasContas.Count == 0) todasContas.Add(conta);
                        debugTxt.AppendLine(Properties.Resources.DEBUG_CONTA + conta + Properties.Resources.DEBUG_FATOR + fator.ToString() + Properties.Resources.DelimitadorFim);
                        debugTxt.AppendLine(Properties.Resources.DEBUG_CODIGOS + string.Join(Properties.Resources.SeparadorLista, todasContas));
                        decimal soma = 0m;
                        foreach (string c in todasContas)
                        {
                            if (saldosAno12.TryGetValue(c, out var ss))
                            {
                                // Each code's net debit is floored at zero regardless of the row's
                                // operation or the PermiteNegativo prefixes. These figures
                                // therefore follow the debit rule alone and can differ from what
                                // ProcessarFormula added.
                                decimal hd = ss.Item1 - ss.Item2;
                                if (hd < 0) hd = 0;
                                soma += hd;
                                debugTxt.AppendLine(Properties.Resources.DEBUG_LINHA_ANALITICA + c + Properties.Resources.DEBUG_DEBITO_ANALITICA + ss.Item1.ToString() + Properties.Resources.DEBUG_CREDITO_ANALITICA + ss.Item2.ToString() + Properties.Resources.DEBUG_HD + hd.ToString());
                            }
                        }
                        debugTxt.AppendLine(Properties.Resources.DEBUG_NET + soma.ToString());
                        // The contribution is the floored sum times the sign factor, shown beside
                        // the row's stored SaldoAno1 written below.
                        debugTxt.AppendLine(Properties.Resources.DEBUG_CONTRIB + (soma * fator).ToString());
                    }
                    // Ends the report with the SaldoAno1 the main loop stored for row 8, after
                    // flooring and the formula term.
                    debugTxt.AppendLine(Properties.Resources.DEBUG_RESULTADO8 + f8.SaldoAno1.ToString());
                }
                // WriteAllText replaces any existing file. The path is relative, so it resolves
                // against the current working directory, whereas ConsultarTabela appends to the
                // same name under Application.StartupPath.
                File.WriteAllText(Properties.Resources.DEBUG_ARQUIVO, debugTxt.ToString());
            }
            catch (Exception ex)
            {
                // On error, the report is replaced by the exception text alone.
                File.WriteAllText(Properties.Resources.DEBUG_ARQUIVO, Properties.Resources.DEBUG_ERRO + ex.ToString());
            }
            return formulas.Values.OrderBy(i => i.ID_BALANCO).ToList();
        }

        // ========================================
        // CÁLCULO DO DEMONSTRATIVO DE RESULTADO
        // ========================================
        public List<BalancoFormula> CalcularDR(int ano1, int ano2, int mesInicio = 1, int mesFim = 12)
        {
            // Row definitions come from CarregarFormulasDR, twenty rows built fresh for this call.
            Dictionary<int, BalancoFormula> formulas = CarregarFormulasDR();

            // Carregar todas as contas analíticas disponíveis
            List<string> contasSintetica = dalBanco.retDadosTabela(Properties.Resources.SqlSintetica)
                .AsEnumerable()
                .Select(r => r.Field<string>(Properties.Resources.coluna_Conta).Trim())
                .Distinct()
                .Where(s => !string.IsNullOrEmpty(s))
                .ToList();

            // Função para encontrar contas analíticas
            Func<string, List<string>> ObterContasAnaliticas = (contaBase) =>
            {
                // Returns every synthetic code that extends contaBase, at any depth, excluding
                // contaBase itself.
                return contasSintetica.Where(i => i.StartsWith(contaBase) && i != contaBase).ToList();
            };

            // Loads balances for one year and month range with no cache. Each of the twenty rows
            // calls it for both years, so a run issues forty balance queries.
            Func<int, int, int, Dictionary<string, SaldoInfo>> CarregarSaldos = (ano, mesIni, mesFimPeriodo) =>
            {
                DataTable dt = dalBanco.retDadosTabela(string.Format(Properties.Resources.SqlSaldosContasDRStr, ano, mesIni, mesFimPeriodo));
                // Trimmed codes become the keys, so a repeated code makes ToDictionary throw. A
                // null debit or credit is stored as 0.
                return dt.AsEnumerable()
                    .ToDictionary(
                        row => row.Field<string>(Properties.Resources.coluna_Conta).Trim(),
                        row => new SaldoInfo
                        {
                            Debito = row.Field<decimal?>(Properties.Resources.coluna_Debito) ?? 0,
                            Credito = row.Field<decimal?>(Properties.Resources.coluna_Credito) ?? 0
                        }
                    );
            };

            // Função para processar fórmula
            Func<string, bool, decimal> CalcularFormula = null;
            // Each RegexNumeroColchete match must parse as an int; unknown numbers stay as written
            // and then count as literals. Known rows give their saldo for the chosen year, wrapped
            // in DelimitadorInicio and DelimitadorFim when EhLinhaSeparadora says so. The text
            // then goes to AvaliarFormula, which returns 0 on any evaluation error.
            CalcularFormula = (formula, isAno1) =>
            {
                if (string.IsNullOrWhiteSpace(formula))
                    return 0m;

                string f = Regex.Replace(formula, Properties.Resources.RegexNumeroColchete, (m) =>
                {
                    int linhaRef = int.Parse(m.Value);
                    if (!formulas.ContainsKey(linhaRef))
                        return m.Value;

                    BalancoFormula linhaRef_ = formulas[linhaRef];
                    decimal resultadoLinha = isAno1 ? linhaRef_.SaldoAno1 : linhaRef_.SaldoAno2;

                    // Linhas separadoras entram delimitadas na expressão
                    if (EhLinhaSeparadora(linhaRef, formulas))
                        return Properties.Resources.DelimitadorInicio + resultadoLinha.ToString(CultureInfo.InvariantCulture) + Properties.Resources.DelimitadorFim;
                    return resultadoLinha.ToString(CultureInfo.InvariantCulture);
                });

                return AvaliarFormula(f);
            };

            // Ordenar por ID_BALANCO crescente
            var linhasOrdenadas = formulas.Values.OrderBy(f => f.ID_BALANCO).ToList();

            // Rows run in ascending ID, so a formula that reads a lower row sees the value
            // computed in this call.
            foreach (BalancoFormula linhaFormula in linhasOrdenadas)
            {
                // Período da linha limitado ao período solicitado
                PeriodoInfo periodo = ObterPeriodo(linhaFormula.Periodo);
                // The row's own period is intersected with the requested one. A row of 1-12 with a
                // request of 4-6 gives 4 to 6. A row of 3-12 with a request of 1-2 gives 3 to 2,
                // an inverted range that is passed to the query as it is.
                int mesIniLinha = Math.Max(periodo.MesInicio, mesInicio);
                int mesFimLinha = Math.Min(periodo.MesFim, mesFim);

                // Both years use this row's clipped range and are queried again for every row.
                Dictionary<string, SaldoInfo> SaldosAno1 = CarregarSaldos(ano1, mesIniLinha, mesFimLinha);
                Dictionary<string, SaldoInfo> SaldosAno2 = CarregarSaldos(ano2, mesIniLinha, mesFimLinha);

                // =====================================================
                // CONTAS POSITIVAS E NEGATIVAS
                // =====================================================
                // Exemplo: "4-5" → positiva=4, negativa=5
                // Exemplo: "-5" → negativa=5

                List<ContaComSinal> contasComSinal = new List<ContaComSinal>();

                // Parsear contas separadas por vírgula
                List<string> termosOriginais = (linhaFormula.Contas ?? Properties.Resources.ValorPadrao)
                    .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(t => t.Trim())
                    .Where(t => !string.IsNullOrWhiteSpace(t))
                    .ToList();

                // Each comma term becomes one or two signed accounts. A hyphen inside, as in 5-2,
                // adds 5 and subtracts 2; a leading hyphen subtracts the rest of the term; a term
                // with neither adds itself.
                foreach (string termo in termosOriginais)
                {
                    // Verifica sinal
                    bool temSinalNegativo = termo.Contains(Properties.Resources.SimboloHifen) && !termo.StartsWith(Properties.Resources.SimboloHifen);
                    bool temPrefixNegativo = termo.StartsWith(Properties.Resources.SimboloHifen);

                    if (temSinalNegativo && !temPrefixNegativo)
                    {
                        // Hífen no meio: "5-2" = SOMA 5, SUBTRAI 2
                        string[] partes = termo.Split('-');
                        // Only a split into exactly two pieces is used; a term with more inner
                        // hyphens adds no account at all.
                        if (partes.Length == 2)
                        {
                            contasComSinal.Add(new ContaComSinal { Conta = partes[0].Trim(), Multiplicador = 1m });
                            contasComSinal.Add(new ContaComSinal { Conta = partes[1].Trim(), Multiplicador = -1m });
                        }
                    }
                    else if (temPrefixNegativo)
                    {
                        // Hífen prefixo: "-5" = SUBTRAI 5 (negativa)
                        contasComSinal.Add(new ContaComSinal { Conta = termo.Substring(1).Trim(), Multiplicador = -1m });
                    }
                    else
                    {
                        // Sem sinal: positiva
                        contasComSinal.Add(new ContaComSinal { Conta = termo, Multiplicador = 1m });
                    }
                }

                // Resolver analíticas se necessário
                // Cada analítica encontrada mantém o sinal da conta original
                List<ContaComSinal> contasResolvidas = new List<ContaComSinal>();
                // Each signed account expands to all deeper synthetic codes, each keeping that
                // account's sign, or stays as itself when it has none. No deduplication happens,
                // so a code is added once for every listed account that reaches it.
                foreach (var item in contasComSinal)
                {
                    List<string> analiticas = contasSintetica.Any(i => i.StartsWith(item.Conta) && i != item.Conta)
                        ? ObterContasAnaliticas(item.Conta)
                        : new List<string> { item.Conta };

                    foreach (string analitica in analiticas)
                    {
                        contasResolvidas.Add(new ContaComSinal
                        {
                            Conta = analitica,
                            Multiplicador = item.Multiplicador
                        });
                    }
                }

                // CÁLCULO ANO 1
                decimal valorAno1 = 0m;
                // Codes without a balance row add nothing.
                foreach (var item in contasResolvidas)
                {
                    if (SaldosAno1.ContainsKey(item.Conta))
                    {
                        SaldoInfo s = SaldosAno1[item.Conta];
                        decimal val = 0;

                        // Codes beginning with conta2_0Sq take credit minus debit; all others take
                        // debit minus credit. Nothing is floored, so the sign survives. With debit
                        // 50 and credit 200, a conta2_0Sq code gives 150 and any other code gives
                        // -150, each then multiplied by the term's sign.
                        if (item.Conta.StartsWith(Properties.Resources.conta2_0Sq))
                        {
                            val = s.Credito - s.Debito;
                        }
                        else
                        {
                            val = s.Debito - s.Credito;
                        }

                        valorAno1 += val * item.Multiplicador;
                    }
                }
                // The formula value is added to the account sum; a row with no formula adds 0.
                valorAno1 += CalcularFormula(linhaFormula.Formula, true);
                // Stored before later rows reference it.
                linhaFormula.SaldoAno1 = valorAno1;

                // CÁLCULO ANO 2
                decimal valorAno2 = 0m;
                // Year 2 repeats the same rules against SaldosAno2.
                foreach (var item in contasResolvidas)
                {
                    if (SaldosAno2.ContainsKey(item.Conta))
                    {
                        SaldoInfo s = SaldosAno2[item.Conta];
                        decimal val = 0;

                        if (item.Conta.StartsWith(Properties.Resources.conta2_0Sq))
                        {
                            val = s.Credito - s.Debito;
                        }
                        else
                        {
                            val = s.Debito - s.Credito;
                        }

                        valorAno2 += val * item.Multiplicador;
                    }
                }
                valorAno2 += CalcularFormula(linhaFormula.Formula, false);
                linhaFormula.SaldoAno2 = valorAno2;
            }

            // Returned sorted by ID; these are the same row objects CarregarFormulasDR built for
            // this call, now holding both saldos.
            return formulas.Values.OrderBy(f => f.ID_BALANCO).ToList();
        }
    }
}
