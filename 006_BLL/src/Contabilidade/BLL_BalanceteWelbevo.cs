/*
 * Builds a per-account debit, credit and balance report for one company and month, and binds it to
 * a DevExpress grid. balanceteanalitico reads the account codes through totalizadora1, then walks
 * every prefix of each code so that each level gets exactly one row, with names from pegar_dado
 * and debit/credit pairs from filho, optionally adding a prior-period pair. Each row is kept in
 * the grid's list only when it passes the tipo and LeituraBool filters, and every row is also
 * flattened into the static lista_total, whose single-digit entries later give the closing totals
 * row. All three query helpers share the static connection of DAL_Contabilidade, close and reopen
 * it on each call, and show a message box instead of throwing. The finished rows end up in the
 * static lista_balancete_completo and in the grid passed in.
 */
using BLL.Configuracao;
using DAL.Configuracao;
using MODEL.Configuracao;
using MODEL.Contabilidade;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using BellaVik;
using MySql.Data.MySqlClient;
using DAL.Controladoria;
using MODEL.Configuracao.FluxoCaixa;

namespace BLL.Contabilidade
{
    /// <summary>
    /// Instances hold working state between calls; the static lists are shared by every instance.
    /// </summary>
    public class BLL_BalanceteWelbevo 
    {
        /// <summary>
        /// Shared by the three query helpers; each call overwrites it with a new reader.
        /// </summary>
        MySqlDataReader leitor;
        /// <summary>
        /// Appends one column value per result row to the caller's list and returns that same list;
        /// on error the list keeps whatever rows were already read.
        /// </summary>
        public List<string> totalizadora1(List<string> Lista, string query)
        {
            try
            {
                // Closing before opening lets the call start cleanly even when an earlier call
                // left the shared connection open.
                DAL.Configuracao.DAL_Contabilidade.conexao_static.Close();
                DAL.Configuracao.DAL_Contabilidade.conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(query, DAL.Configuracao.DAL_Contabilidade.conexao_static);
                leitor = cmd.ExecuteReader();
                while (leitor.Read())
                {
                    // The column name comes from bra.bru.ho() rather than from the caller.
                    Lista.Add(Convert.ToString(leitor[bra.bru.ho()]));
                }
                DAL.Configuracao.DAL_Contabilidade.conexao_static.Close();
            }
            catch (Exception es)
            {
                // The error is shown to the user and swallowed, so callers cannot tell an empty
                // result from a failed query.
                DAL.Configuracao.DAL_Contabilidade.conexao_static.Close();
                MessageBox.Show(bra.bru.azP() + es.Message.ToString() + bra.bru.azp(), bra.bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // On failure this is the list as it was before the query, plus any rows read before
            // the error.
            return Lista;
        }

        /// <summary>
        /// Appends two values per row, in order, so the list always grows in pairs;
        /// balanceteanalitico reads each pair as debit then credit.
        /// </summary>
        public List<string> filho(List<string> Lista, string query)
        {
            try
            {
                DAL.Configuracao.DAL_Contabilidade.conexao_static.Close();
                DAL.Configuracao.DAL_Contabilidade.conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(query, DAL.Configuracao.DAL_Contabilidade.conexao_static);
                leitor = cmd.ExecuteReader();
                while (leitor.Read())
                {
                    // The first value of each pair; its position matters because callers step
                    // through the list two entries at a time.
                    Lista.Add(Convert.ToString(leitor[bra.bru.bt()]));
                    Lista.Add(Convert.ToString(leitor[bra.bru.bU()]));
                }
                DAL.Configuracao.DAL_Contabilidade.conexao_static.Close();
            }
            catch (Exception es)
            {
                DAL.Configuracao.DAL_Contabilidade.conexao_static.Close();
                MessageBox.Show(bra.bru.azP() + es.Message.ToString() + bra.bru.azp(), bra.bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return Lista;
        }
        /// <summary>
        /// Returns the named column from the last row read, or an empty string when there are no
        /// rows or the query fails.
        /// </summary>
        public string pegar_dado(string query, string variavel)
        {
            // Reset here because the result lives in the field dado, which would otherwise keep
            // the value of the previous call.
            dado = string.Empty;
            try
            {
                DAL.Configuracao.DAL_Contabilidade.conexao_static.Close();
                DAL.Configuracao.DAL_Contabilidade.conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(query, DAL.Configuracao.DAL_Contabilidade.conexao_static);
                leitor = cmd.ExecuteReader();
                while (leitor.Read())
                {
                    // Each row overwrites the previous one, so with several rows only the last
                    // survives.
                    dado = Convert.ToString(leitor[variavel]);
                }
                DAL.Configuracao.DAL_Contabilidade.conexao_static.Close();
            }
            catch (Exception es)
            {
                DAL.Configuracao.DAL_Contabilidade.conexao_static.Close();
                MessageBox.Show(bra.bru.azP() + es.Message.ToString() + bra.bru.azp(), bra.bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Returned whether or not an error was shown.
            return dado;
        }

        /// <summary>
        /// Running sums of the split balances, fed only by prefix rows whose code is between 10 and
        /// 90, then used in the closing totals row.
        /// </summary>
        private double saldo_atual_total = 0;
        private double saldo_anterior_total = 0;
        /// <summary>
        /// Used only for the LeituraBool check that decides whether a row is shown.
        /// </summary>
        DAL_Contabilidade dal_contabilidade = new DAL_Contabilidade();

        List<string> lista_auxiliar = new List<string>();
        List<string> lista_auxiliar2 = new List<string>();
        List<string> lista_movimentos = new List<string>();
        List<string> lista_contas = new List<string>();
        List<string> lista_processadas = new List<string>();
        List<string> lista_auxiliar3 = new List<string>();

        List<string> lista_codigos = new List<string> { bra.bru.BAi(), bra.bru.BAJ(), bra.bru.BAj(), bra.bru.BAK() };

        List<string> lista_codigos2 = new List<string> { bra.bru.BAk(), bra.bru.BAL() };

        /// <summary>
        /// Reused for every row: its per-row fields are reset for each account, while its total
        /// fields accumulate and are rebuilt at the end.
        /// </summary>
        MODEL.Contabilidade.DTO_balancete balancete = new DTO_balancete();
        MODEL.Contabilidade.DTO_documento documento = new DTO_documento();

        bool conta_nova = false;
        double total1 = 0;
        double total2 = 0;

        /// <summary>
        /// Flattened copy of every computed row as seven strings: code, debit, credit, previous
        /// credit, previous debit, Saldo_atual, Saldo_anterio, in that order.
        /// </summary>
        public static List<string> lista_total = new List<string>();

        string texto = bra.bru.BaD();
        /// <summary>
        /// Replaced on each run with the list that backs the grid, including the closing totals
        /// row.
        /// </summary>
        public static List<DTO_balacenteCompleto> lista_balancete_completo = new List<DTO_balacenteCompleto>();

        string dado = string.Empty;
        public static List<DTO_resultado> lista_nota_D_resultadoss = new List<DTO_resultado>();
        public static List<DTO_activo> lista_nota_activos = new List<DTO_activo>();
        /// <summary>
        /// query and anterio are spliced into the movement queries for the current and previous
        /// periods, mes and empresa into the account-list query; tipo is a numeric threshold on the
        /// account code, and acumulado adds the previous-period movements to each row.
        /// </summary>
        public GridControl balanceteanalitico(GridControl dgv, string query, string anterio, string empresa, int tipo, Boolean acumulado, string mes)
        {
            // All working state is reset first, since fields and static lists otherwise carry
            // values over from the previous run.
            saldo_atual_total = saldo_anterior_total = 0;
            limpar_variavel_geral();
            lista_contas.Clear();
            lista_total.Clear();
            lista_processadas.Clear();
            lista_auxiliar.Clear();

            // Redundant with limpar_variavel_geral just above; both leave every total at zero.
            balancete.Saldot = balancete.Fsaldot = balancete.Creditot = balancete.Debitot = balancete.Fcreditot = balancete.Fdebitot = 0;

            // Fills lista_contas with one account code per row for the given month and company.
            totalizadora1(lista_contas, bra.bru.Bad() + mes + bra.bru.O() + empresa + bra.bru.BAN());
            DTO_balacenteCompleto l_Quantidade = new DTO_balacenteCompleto();
            BindingSource quantida = new BindingSource();
            quantida.Clear();
            // The BindingSource wraps this list, so each quantida.Add below ends up in the list
            // read back at the end.
            quantida.DataSource = new List<DTO_balacenteCompleto>();
            for (int i = 0; i < lista_contas.Count; i++)
            {
                // Walks every prefix of the code, so code 6112 yields 6, 61, 611 and 6112 in that
                // order.
                for (int tamanho = 1; tamanho <= lista_contas[i].ToString().Length; tamanho++)
                {
                    conta_nova = true;
                    // A prefix is skipped when it was already computed for an earlier code; if
                    // 6111 came first, only 6112 itself is new for 6112.
                    for (int l = 0; l < lista_processadas.Count; l++)
                    {
                        if (lista_contas[i].ToString().Substring(0, tamanho) == lista_processadas[l].ToString())
                        {
                            conta_nova = false;
                        }
                    }
                    if (conta_nova == true)
                    {
                        // The full code and its shorter prefixes take different query fragments
                        // for the name and the movements.
                        if (tamanho == lista_contas[i].Length)
                        {
                            balancete.Conta = lista_contas[i].ToString();
                            // The account name is the named column of the last row this query
                            // returns, or empty.
                            balancete.Nome = pegar_dado(bra.bru.azs() + balancete.Conta + bra.bru.CU(), bra.bru.hp());
                            balancete.Fdebito = balancete.Debito = balancete.Fcredito = balancete.Credito = 0;
                            lista_movimentos.Clear();
                            // The current-period movements arrive as debit/credit pairs, which the
                            // loop below sums.
                            filho(lista_movimentos, bra.bru.BaE() + balancete.Conta.Trim() + bra.bru.K() + query + bra.bru.Bae());
                            // The s++ inside the body consumes the debit, then the loop's own s++
                            // skips past the credit, so each pass reads exactly one pair.
                            for (int s = 0; s < lista_movimentos.Count; s++)
                            {
                                balancete.Debito = balancete.Debito + double.Parse(lista_movimentos[s++]);
                                balancete.Credito = balancete.Credito + double.Parse(lista_movimentos[s]);
                            }
                            // When acumulado is false the previous-period values stay at zero and
                            // do not affect the balance.
                            if (acumulado == true)
                            {
                                lista_movimentos.Clear();
                                filho(lista_movimentos, bra.bru.BaF() + balancete.Conta.Trim() + bra.bru.K() + anterio + bra.bru.Bae());
                                for (int u = 0; u < lista_movimentos.Count; u++)
                                {
                                    balancete.Fdebito = balancete.Fdebito + double.Parse(lista_movimentos[u++]);
                                    balancete.Fcredito = balancete.Fcredito + double.Parse(lista_movimentos[u]);
                                }
                            }
                            l_Quantidade = new DTO_balacenteCompleto();
                            l_Quantidade.Conta = balancete.Conta;
                            l_Quantidade.Nome = balancete.Nome;
                            l_Quantidade.Debito = balancete.Debito.ToString(bra.bru.HC());
                            l_Quantidade.Credito = balancete.Credito.ToString(bra.bru.HC());
                            l_Quantidade.Debito_anterio = balancete.Fdebito.ToString(bra.bru.HC());
                            l_Quantidade.Credito_anterio = balancete.Fcredito.ToString(bra.bru.HC());

                            // The balance is total debit minus total credit over both periods;
                            // with debits 150 and credits 100 it is 50, so Saldo_anterio becomes
                            // 50 and Saldo_atual 0, while debits 30 and credits 80 give -50, so
                            // Saldo_atual becomes 50 and Saldo_anterio 0.
                            if (saldo_rp(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito) > 0)
                            {
                                l_Quantidade.Saldo_atual = 0.ToString(bra.bru.HC());
                                l_Quantidade.Saldo_anterio = saldo_rp(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito).ToString(bra.bru.HC());
                            }
                            else
                            {
                                l_Quantidade.Saldo_atual = (saldo_rp(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito) * -1).ToString(bra.bru.HC());
                                l_Quantidade.Saldo_anterio = 0.ToString(bra.bru.HC());
                            }

                            // These totals are parsed back from the formatted strings, and they
                            // are reset by limpar_variavel_geral after the loop.
                            balancete.Debitot = balancete.Debitot + double.Parse(l_Quantidade.Debito);
                            balancete.Creditot = balancete.Creditot + double.Parse(l_Quantidade.Credito);
                            balancete.Fcreditot = balancete.Fcreditot + double.Parse(l_Quantidade.Credito_anterio);
                            balancete.Fdebitot = balancete.Fdebitot + double.Parse(l_Quantidade.Debito_anterio);
                            balancete.Saldot = balancete.Saldot + double.Parse(l_Quantidade.Saldo_atual);
                            balancete.Fsaldot = balancete.Fsaldot + double.Parse(l_Quantidade.Saldo_anterio);
                            // The code is compared as a number, so with tipo 9 code 6 is hidden
                            // but code 61 can be shown; hidden rows still go into lista_total
                            // below.
                            if (tipo < Convert.ToDecimal(l_Quantidade.Conta))
                            {
                                if (dal_contabilidade.LeituraBool(bra.bru.BAP() + balancete.Conta + bra.bru.CU()) == true)
                                {
                                    quantida.Add(l_Quantidade);
                                }
                            }
                            // Marks the code as done so later codes that share it as a prefix skip
                            // it.
                            lista_processadas.Add(lista_contas[i].ToString().Substring(0, tamanho));
                            // Seven strings per row are appended here, in the order the totals
                            // pass after the loop relies on.
                            lista_total.Add(l_Quantidade.Conta);
                            lista_total.Add(double.Parse(l_Quantidade.Debito).ToString(bra.bru.HC()));
                            lista_total.Add(double.Parse(l_Quantidade.Credito).ToString(bra.bru.HC()));
                            lista_total.Add(double.Parse(l_Quantidade.Credito_anterio).ToString(bra.bru.HC()));
                            lista_total.Add(double.Parse(l_Quantidade.Debito_anterio).ToString(bra.bru.HC()));
                            lista_total.Add(double.Parse(l_Quantidade.Saldo_atual).ToString(bra.bru.HC()));
                            lista_total.Add(double.Parse(l_Quantidade.Saldo_anterio).ToString(bra.bru.HC()));
                        }
                        else
                        {
                            // A prefix row, such as 61 for 6112, gets its own name and movement
                            // queries.
                            balancete.Conta = lista_contas[i].ToString().Substring(0, tamanho);
                            balancete.Nome = pegar_dado(bra.bru.hP() + balancete.Conta + bra.bru.CU(), bra.bru.hp());
                            balancete.Fdebito = balancete.Debito = balancete.Fcredito = balancete.Credito = 0;
                            lista_movimentos.Clear();
                            // Uses different query fragments than the full-code path, built around
                            // the prefix.
                            filho(lista_movimentos, bra.bru.Baf() + balancete.Conta.Trim() + bra.bru.Eh() + query + bra.bru.azv());
                            for (int s = 0; s < lista_movimentos.Count; s++)
                            {
                                balancete.Debito = balancete.Debito + double.Parse(lista_movimentos[s++]);
                                balancete.Credito = balancete.Credito + double.Parse(lista_movimentos[s]);
                            }
                            if (acumulado == true)
                            {
                                lista_movimentos.Clear();
                                filho(lista_movimentos, bra.bru.BaG() + balancete.Conta.Trim() + bra.bru.Eh() + anterio + bra.bru.Bag());
                                for (int u = 0; u < lista_movimentos.Count; u++)
                                {
                                    balancete.Fdebito = balancete.Fdebito + double.Parse(lista_movimentos[u++]);
                                    balancete.Fcredito = balancete.Fcredito + double.Parse(lista_movimentos[u]);
                                }
                            }
                            l_Quantidade = new DTO_balacenteCompleto();
                            l_Quantidade.Conta = balancete.Conta;
                            l_Quantidade.Nome = balancete.Nome;
                            l_Quantidade.Debito = balancete.Debito.ToString(bra.bru.HC());
                            l_Quantidade.Credito = balancete.Credito.ToString(bra.bru.HC());
                            l_Quantidade.Debito_anterio = balancete.Fdebito.ToString(bra.bru.HC());
                            l_Quantidade.Credito_anterio = balancete.Fcredito.ToString(bra.bru.HC());

                            if (saldo_rp(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito) > 0)
                            {
                                l_Quantidade.Saldo_atual = 0.ToString(bra.bru.HC());
                                l_Quantidade.Saldo_anterio = saldo_rp(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito).ToString(bra.bru.HC());
                            }
                            else
                            {
                                l_Quantidade.Saldo_atual = (saldo_rp(balancete.Debito + balancete.Fdebito, balancete.Credito + balancete.Fcredito) * -1).ToString(bra.bru.HC());
                                l_Quantidade.Saldo_anterio = 0.ToString(bra.bru.HC());
                            }

                            balancete.Debitot = balancete.Debitot + double.Parse(l_Quantidade.Debito);
                            balancete.Creditot = balancete.Creditot + double.Parse(l_Quantidade.Credito);
                            balancete.Fcreditot = balancete.Fcreditot + double.Parse(l_Quantidade.Credito_anterio);
                            balancete.Fdebitot = balancete.Fdebitot + double.Parse(l_Quantidade.Debito_anterio);
                            balancete.Saldot = balancete.Saldot + double.Parse(l_Quantidade.Saldo_atual);
                            balancete.Fsaldot = balancete.Fsaldot + double.Parse(l_Quantidade.Saldo_anterio);

                            if (tipo < Convert.ToDecimal(l_Quantidade.Conta))
                            {
                                if (dal_contabilidade.LeituraBool(bra.bru.BAP() + balancete.Conta + bra.bru.CU()) == true)
                                {
                                    // Only prefix rows whose code is strictly between 10 and 90
                                    // feed the balance totals, for example 61 counts but 6 and 611
                                    // do not; full-code rows never feed them.
                                    if (Convert.ToDecimal(l_Quantidade.Conta) < 90 && Convert.ToDecimal(l_Quantidade.Conta) > 10)
                                    {
                                        saldo_anterior_total = saldo_anterior_total + double.Parse(l_Quantidade.Saldo_anterio);
                                        saldo_atual_total = saldo_atual_total + double.Parse(l_Quantidade.Saldo_atual);
                                    }
                                    quantida.Add(l_Quantidade);
                                }
                            }
                            // Same bookkeeping as the full-code path, so both kinds of row appear
                            // in lista_total in the same layout.
                            lista_processadas.Add(lista_contas[i].ToString().Substring(0, tamanho));
                            lista_total.Add(l_Quantidade.Conta);
                            lista_total.Add(double.Parse(l_Quantidade.Debito).ToString(bra.bru.HC()));
                            lista_total.Add(double.Parse(l_Quantidade.Credito).ToString(bra.bru.HC()));
                            lista_total.Add(double.Parse(l_Quantidade.Credito_anterio).ToString(bra.bru.HC()));
                            lista_total.Add(double.Parse(l_Quantidade.Debito_anterio).ToString(bra.bru.HC()));
                            lista_total.Add(double.Parse(l_Quantidade.Saldo_atual).ToString(bra.bru.HC()));
                            lista_total.Add(double.Parse(l_Quantidade.Saldo_anterio).ToString(bra.bru.HC()));
                        }
                    }
                }
            }
            // Discards the totals gathered inside the loop; the closing row's debit and credit
            // totals are rebuilt below from top-level codes only.
            limpar_variavel_geral();
            balancete.Fsaldot = balancete.Saldot = 0;
            // Only codes 1 through 8 are summed, which keeps child rows from being counted twice;
            // with row 6 at debit 100 and row 61 at debit 100, Debitot becomes 100.
            for (int i = 1; i < 9; i++)
            {
                double valor_a = 0;
                double valo_d = 0;
                for (int j = 0; j < lista_total.Count; j++)
                {
                    // A match means j sits on the code entry of a seven-entry record in
                    // lista_total.
                    if (lista_total[j].ToUpper().Trim() == i.ToString().ToUpper().Trim())
                    {
                        // From here j steps through debit, credit, previous credit and previous
                        // debit in turn, ending on Saldo_atual; the loop's own j++ then moves to
                        // Saldo_anterio.
                        j++;
                        balancete.Debitot = balancete.Debitot + double.Parse(lista_total[j++]);
                        valor_a = double.Parse(lista_total[j]);
                        balancete.Creditot = balancete.Creditot + double.Parse(lista_total[j++]);
                        valo_d = double.Parse(lista_total[j]);
                        balancete.Fcreditot = balancete.Fcreditot + double.Parse(lista_total[j++]);
                        balancete.Fdebitot = balancete.Fdebitot + double.Parse(lista_total[j++]);
                    }
                }
            }

            // The closing row pairs the top-level debit and credit totals with the balance totals
            // gathered from prefix rows between 10 and 90.
            l_Quantidade = new DTO_balacenteCompleto();
            l_Quantidade.Conta = bra.bru.BAR();
            l_Quantidade.Nome = bra.bru.R();
            l_Quantidade.Debito = balancete.Debitot.ToString(bra.bru.HC());
            l_Quantidade.Credito = balancete.Creditot.ToString(bra.bru.HC());
            l_Quantidade.Debito_anterio = balancete.Fdebitot.ToString(bra.bru.HC());
            l_Quantidade.Credito_anterio = balancete.Fcreditot.ToString(bra.bru.HC());
            // These come from saldo_atual_total and saldo_anterior_total, not from Saldot and
            // Fsaldot, which are zero at this point.
            l_Quantidade.Saldo_atual = saldo_atual_total.ToString(bra.bru.HC());
            l_Quantidade.Saldo_anterio = saldo_anterior_total.ToString(bra.bru.HC());
            quantida.Add(l_Quantidade);

            // Reads back the list the BindingSource was built on, which now holds every shown row
            // and the totals row.
            lista_balancete_completo = quantida.DataSource as List<DTO_balacenteCompleto>;
            dgv.DataSource = lista_balancete_completo;

            return dgv;
        }

        /// <summary>
        /// Positive when debits exceed credits; balanceteanalitico uses the sign to pick which
        /// balance column gets the value.
        /// </summary>
        private double saldo_rp(double debito, double credito)
        {
            return debito - credito;
        }
        /// <summary>
        /// Zeroes the six running totals on balancete; it is called before the account loop and
        /// again before the top-level totals are rebuilt.
        /// </summary>
        private void limpar_variavel_geral()
        {
            balancete.Debitot = balancete.Creditot = balancete.Fcreditot = balancete.Fdebitot = balancete.Saldot = balancete.Fsaldot = 0;
        }
    }
}
