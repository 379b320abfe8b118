/*
 * Builds trial-balance rows and grouped report rows from MySQL queries, and hands the results to
 * other code through static lists that are read after a call. Each report method first reads a
 * list of account codes. It then visits every prefix of every code once, sums that prefix's debit
 * and credit movements in the scratch object balanco, and records seven strings per prefix in
 * lista_total. The balancete variants filter those prefix rows into lista_balancete_completo and
 * append one total row. Conta, ContaActivo and Mes14_15 instead walk a token list N_contas and
 * gather the lista_total figures into report lines and chained subtotals. Every query runs on
 * DAL_create_BD.conexao_static through the leitor field, so calls must not overlap, and each run
 * clears the shared lists it refills.
 */
namespace BLL.Contabilidade
{
    using DAL.Configuracao;
    using DevExpress.XtraGrid;
    using MODEL.Contabilidade;
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using bru = global::bra.bru;

    /// <summary>
    /// Per-run scratch state lives in instance fields, while results live in static fields. Any run
    /// on any instance clears lista_total and replaces the static result list it fills. A caller
    /// should therefore read a result list right after the call that fills it and before starting
    /// another run.
    /// </summary>
    public class BLL_balancete
    {
        /// <summary>
        /// Reader for the most recent query. Each of the three query helpers overwrites it before
        /// reading rows.
        /// </summary>
        private MySqlDataReader leitor;
        /// <summary>
        /// Balance sums for the total row. balancete, balanceterazao, CarregarAnalitico and
        /// balanceteConverte add the two-digit prefixes from 11 to 89, and balanceteIva adds the
        /// one-character prefixes. Each of these runs resets both fields first, because the final
        /// row reads them.
        /// </summary>
        private double totalSaldoAtual = 0d;
        private double totalSaldoAnterior = 0d;
        /// <summary>
        /// Used for the LeituraBool and Leituradecimal calls. The row-by-row queries go through the
        /// static connection instead.
        /// </summary>
        private DAL_create_BD dal = new DAL_create_BD();
        /// <summary>
        /// Result of the latest balancete-style run. Each run assigns a new list object, so a
        /// reference taken earlier keeps the old rows.
        /// </summary>
        public static List<DTO_balacenteCompleto> lista_balancete_completo = new List<DTO_balacenteCompleto>();
        /// <summary>
        /// Assigned only by balanceteauxiliar, to the list its own balancete run produced.
        /// </summary>
        public static List<DTO_balacenteCompleto> lista_balancete_completoauxiliar = new List<DTO_balacenteCompleto>();
        /// <summary>
        /// Flat record of every processed prefix, seven strings each: code, Debito, Credito,
        /// Credito_anterio, Debito_anterio, Saldo_atual, Saldo_anterio. Every lookup steps through
        /// it by these fixed offsets, so the order of the seven Add calls must stay as it is.
        /// </summary>
        public static List<string> lista_total = new List<string>();
        /// <summary>
        /// Rows of the latest ContaActivo run, taken from the list behind its BindingSource.
        /// </summary>
        public static List<DTO_activo> lista_nota_activos = new List<DTO_activo>();
        public static List<DTO_fluxoMapa> lista_nota_fluxoMapas = new List<DTO_fluxoMapa>();
        /// <summary>
        /// Rows of the latest Conta run.
        /// </summary>
        public static List<DTO_resultado> lista_nota_D_resultadoss = new List<DTO_resultado>();
        private List<string> listaAuxiliar = new List<string>();
        private List<string> listaAuxiliar2 = new List<string>();
        /// <summary>
        /// Flat list of debit and credit strings filled by filho. It is cleared and refilled for
        /// each prefix, then again for the previous period when acumulado is true.
        /// </summary>
        private List<string> movimentos = new List<string>();
        /// <summary>
        /// Account codes read at the start of a run. Every prefix of each code, from one character
        /// up to the full length, becomes a candidate row.
        /// </summary>
        private List<string> contas = new List<string>();
        /// <summary>
        /// Prefixes already turned into rows in the current run. A prefix found here is skipped, so
        /// each prefix produces exactly one row even when many codes share it.
        /// </summary>
        private List<string> contasTratadas = new List<string>();
        private List<string> listaAuxiliar3 = new List<string>();
        /// <summary>
        /// Group names compared with the Nome of the open line in Conta and Mes14_15. For these
        /// names the line balance is credit minus debit, and it adds to the running subtotal with
        /// that sign.
        /// </summary>
        private List<string> contasCredoras = new List<string> { bru.BAi(), bru.BAJ(), bru.BAj(), bru.BAK() };
        /// <summary>
        /// Group names whose line balance is debit minus credit, added to the running subtotal with
        /// that sign.
        /// </summary>
        private List<string> contasDevedoras = new List<string> { bru.BAk(), bru.BAL() };
        /// <summary>
        /// Scratch record. Conta, Nome and the four movement sums describe the prefix being
        /// processed. The fields ending in t hold run totals. Saldo_atual and Saldo_anterio hold
        /// the running subtotal while N_contas is walked.
        /// </summary>
        private DTO_balancete balanco = new DTO_balancete();
        private DTO_documento documento = new DTO_documento();
        /// <summary>
        /// Set to true before contasTratadas is scanned and cleared on a match. It is read only
        /// right after that scan.
        /// </summary>
        private bool novaConta = false;
        /// <summary>
        /// Signed sums of the subtotals in ContaActivo that have the bru.azO() separator. They are
        /// shown as absolute values and reset to zero when a subtotal named bru.BAY() or bru.BAZ()
        /// is written.
        /// </summary>
        private double acumuladoAtual = 0d;
        private double acumuladoAnterior = 0d;
        private string textoPadrao = bru.BaD();
        /// <summary>
        /// Holds the value pegar_dado returns. It is reset to empty at the start of each call.
        /// </summary>
        private string valorLido = string.Empty;

        /// <summary>
        /// Runs query on the shared connection and appends the bru.ho() column of every row, as a
        /// string, to Lista, which it also returns. It never clears Lista, so callers clear it
        /// first. On any exception it closes the connection, shows an error box and returns the
        /// rows added up to that point.
        /// </summary>
        public List<string> totalizadora1(List<string> Lista, string query)
        {
            try
            {
                // Closing first lets Open succeed when an earlier call left the connection open,
                // because opening a connection that is already open throws.
                DAL_create_BD.conexao_static.Close();
                DAL_create_BD.conexao_static.Open();
                MySqlCommand comando = new MySqlCommand(query, DAL_create_BD.conexao_static);
                this.leitor = comando.ExecuteReader();
                while (this.leitor.Read())
                {
                    // Convert.ToString turns a NULL column into an empty string, which a later
                    // numeric parse would reject.
                    Lista.Add(Convert.ToString(this.leitor[bru.ho()]));
                }
                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception exception)
            {
                DAL_create_BD.conexao_static.Close();
                MessageBox.Show(bru.azP() + exception.Message.ToString() + bru.azp(), bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return Lista;
        }

        /// <summary>
        /// Same pattern as totalizadora1, but each row appends two columns, bru.bt() and then
        /// bru.bU(), so Lista always grows in pairs. Callers add the even entries to a debit sum
        /// and the odd ones to a credit sum. After an error the pairs read so far stay in Lista.
        /// </summary>
        public List<string> filho(List<string> Lista, string query)
        {
            try
            {
                DAL_create_BD.conexao_static.Close();
                DAL_create_BD.conexao_static.Open();
                MySqlCommand comando = new MySqlCommand(query, DAL_create_BD.conexao_static);
                this.leitor = comando.ExecuteReader();
                while (this.leitor.Read())
                {
                    // Both columns of a row are appended together, which keeps the pair alignment
                    // the callers depend on.
                    Lista.Add(Convert.ToString(this.leitor[bru.bt()]));
                    Lista.Add(Convert.ToString(this.leitor[bru.bU()]));
                }
                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception exception)
            {
                DAL_create_BD.conexao_static.Close();
                MessageBox.Show(bru.azP() + exception.Message.ToString() + bru.azp(), bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return Lista;
        }

        /// <summary>
        /// Returns the variavel column of the last row the query yields, as a string. With no rows,
        /// or after an error, the result is the empty string set at the start.
        /// </summary>
        public string pegar_dado(string query, string variavel)
        {
            this.valorLido = string.Empty;
            try
            {
                DAL_create_BD.conexao_static.Close();
                DAL_create_BD.conexao_static.Open();
                MySqlCommand comando = new MySqlCommand(query, DAL_create_BD.conexao_static);
                this.leitor = comando.ExecuteReader();
                while (this.leitor.Read())
                {
                    // Each row overwrites the value from the previous one, so only the last row is
                    // kept.
                    this.valorLido = Convert.ToString(this.leitor[variavel]);
                }
                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception exception)
            {
                DAL_create_BD.conexao_static.Close();
                MessageBox.Show(bru.azP() + exception.Message.ToString() + bru.azp(), bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return this.valorLido;
        }

        private double Diferenca(double e, double f)
        {
            return (e - f);
        }

        /// <summary>
        /// Multiplies an amount by the decimal that dal.Leituradecimal returns for bru.BaA()
        /// followed by the currency id f, with bru.dY() as the second argument. The decimal product
        /// is turned into text and parsed back as a double. An amount of 1000 with a factor of 0.5
        /// gives 500.
        /// </summary>
        private double Converter(decimal e, string f)
        {
            return double.Parse((e * this.dal.Leituradecimal(bru.BaA() + f, bru.dY())).ToString());
        }

        /// <summary>
        /// Clears only the six run totals. The per-prefix movement fields and the running
        /// Saldo_atual and Saldo_anterio are left untouched.
        /// </summary>
        private void ZerarTotais()
        {
            this.balanco.Debitot = this.balanco.Creditot = this.balanco.Fdebitot = this.balanco.Fcreditot = this.balanco.Saldot = this.balanco.Fsaldot = 0d;
        }

        /// <summary>
        /// Builds the grouped result rows. It first records per-prefix movements for the codes
        /// returned by bru.hO() in lista_total, then walks N_contas to sum those figures into
        /// report lines and subtotals, which are stored in lista_nota_D_resultadoss. query and
        /// anterio are inserted as text into the movement statements for the current period and,
        /// when acumulado is true, the previous one. Returns true once the walk completes.
        /// </summary>
        public bool Conta(string query, string anterio, List<string> N_contas, bool acumulado)
        {
            DTO_resultado dTO_resultado = new DTO_resultado();
            BindingSource source = new BindingSource();
            source.Clear();
            source.DataSource = new List<DTO_resultado>();
            this.ZerarTotais();
            this.contas.Clear();
            lista_total.Clear();
            this.contasTratadas.Clear();
            this.listaAuxiliar.Clear();
            this.balanco.Debitot = this.balanco.Creditot = this.balanco.Saldot = this.balanco.Fdebitot = this.balanco.Fcreditot = this.balanco.Fsaldot = 0d;
            // If the code query returns nothing, lista_total stays empty and every line built from
            // N_contas sums to zero.
            totalizadora1(this.contas, bru.hO());
            DTO_balacenteCompleto dTO_balacenteCompleto = new DTO_balacenteCompleto();
            BindingSource source2 = new BindingSource();
            source2.Clear();
            source2.DataSource = new List<DTO_balacenteCompleto>();
            // Visits every prefix of every code, shortest first. With codes 111 and 112 the rows
            // made are 1, 11 and 111, then only 112, because 1 and 11 are already in
            // contasTratadas.
            for (int num = 0; num < this.contas.Count; num++)
            {
                for (int num2 = 1; num2 <= this.contas[num].Length; num2++)
                {
                    this.novaConta = true;
                    // Compares the prefix with every treated prefix and does not stop early. Any
                    // equal entry marks the prefix as done.
                    for (int k = 0; k < this.contasTratadas.Count; k++)
                    {
                        if (this.contas[num].Substring(0, num2) == this.contasTratadas[k])
                        {
                            this.novaConta = false;
                        }
                    }
                    if (!this.novaConta)
                    {
                        continue;
                    }
                    // A full code and a shorter prefix use different statement texts. A full code
                    // uses bru.hP() for its name and bru.hQ() … bru.hq() for its movements. A
                    // prefix uses bru.azs() and bru.azT() … bru.hS().
                    if (num2 == this.contas[num].Length)
                    {
                        this.balanco.Conta = this.contas[num];
                        this.balanco.Nome = pegar_dado(bru.hP() + this.balanco.Conta + bru.CU(), bru.hp());
                        this.balanco.Debito = this.balanco.Credito = this.balanco.Fdebito = this.balanco.Fcredito = 0d;
                        this.movimentos.Clear();
                        // The statement is built by concatenating bru.hQ(), the trimmed code,
                        // bru.K(), query and bru.hq(), so query is inserted exactly as passed.
                        filho(this.movimentos, bru.hQ() + this.balanco.Conta.Trim() + bru.K() + query + bru.hq());
                        // Reads the pairs from filho two entries at a time: the i++ inside the
                        // body plus the loop's own increment. With movimentos [10, 0, 0, 5] the
                        // sums are Debito 10 and Credito 5. An empty string from a NULL column
                        // makes double.Parse throw.
                        for (int i = 0; i < this.movimentos.Count; i++)
                        {
                            this.balanco.Debito += double.Parse(this.movimentos[i++]);
                            this.balanco.Credito += double.Parse(this.movimentos[i]);
                        }
                        // Previous-period movements are added to Fdebito and Fcredito only when
                        // acumulado is true. Otherwise both stay at the zero set above.
                        if (acumulado)
                        {
                            this.movimentos.Clear();
                            filho(this.movimentos, bru.hQ() + this.balanco.Conta.Trim() + bru.K() + anterio + bru.hq());
                            for (int j = 0; j < this.movimentos.Count; j++)
                            {
                                this.balanco.Fdebito += double.Parse(this.movimentos[j++]);
                                this.balanco.Fcredito += double.Parse(this.movimentos[j]);
                            }
                        }
                    }
                    else
                    {
                        // A prefix row takes the first num2 characters of the code, so for code
                        // 621 this yields 6 and then 62.
                        this.balanco.Conta = this.contas[num].Substring(0, num2);
                        this.balanco.Nome = pegar_dado(bru.azs() + this.balanco.Conta + bru.CU(), bru.hp());
                        this.balanco.Debito = this.balanco.Credito = this.balanco.Fdebito = this.balanco.Fcredito = 0d;
                        this.movimentos.Clear();
                        filho(this.movimentos, bru.azT() + this.balanco.Conta.Trim() + bru.Eh() + query + bru.hS());
                        for (int i = 0; i < this.movimentos.Count; i++)
                        {
                            this.balanco.Debito += double.Parse(this.movimentos[i++]);
                            this.balanco.Credito += double.Parse(this.movimentos[i]);
                        }
                        if (acumulado)
                        {
                            this.movimentos.Clear();
                            filho(this.movimentos, bru.azt() + this.balanco.Conta.Trim() + bru.Eh() + anterio + bru.hq());
                            for (int j = 0; j < this.movimentos.Count; j++)
                            {
                                this.balanco.Fdebito += double.Parse(this.movimentos[j++]);
                                this.balanco.Fcredito += double.Parse(this.movimentos[j]);
                            }
                        }
                    }
                    // Each prefix gets a new row object. Amounts are stored as text formatted with
                    // bru.HC().
                    dTO_balacenteCompleto = new DTO_balacenteCompleto();
                    dTO_balacenteCompleto.Conta = this.balanco.Conta;
                    dTO_balacenteCompleto.Nome = this.balanco.Nome;
                    dTO_balacenteCompleto.Debito = this.balanco.Debito.ToString(bru.HC());
                    dTO_balacenteCompleto.Credito = this.balanco.Credito.ToString(bru.HC());
                    dTO_balacenteCompleto.Debito_anterio = this.balanco.Fdebito.ToString(bru.HC());
                    dTO_balacenteCompleto.Credito_anterio = this.balanco.Fcredito.ToString(bru.HC());
                    // Total debit of both periods minus total credit of both periods decides which
                    // balance column is filled. Debito 100 and Fdebito 20 against Credito 50 and
                    // Fcredito 10 gives 60, stored in Saldo_anterio with Saldo_atual 0. Debito 30
                    // against Credito 80 gives -50, stored as 50 in Saldo_atual with Saldo_anterio
                    // 0. A difference of exactly zero takes the second branch.
                    if (this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito) > 0d)
                    {
                        dTO_balacenteCompleto.Saldo_atual = 0.ToString(bru.HC());
                        dTO_balacenteCompleto.Saldo_anterio = this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito).ToString(bru.HC());
                    }
                    else
                    {
                        dTO_balacenteCompleto.Saldo_atual = (this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito) * -1d).ToString(bru.HC());
                        dTO_balacenteCompleto.Saldo_anterio = 0.ToString(bru.HC());
                    }
                    // The totals parse back the formatted strings, so they add up the values as
                    // bru.HC() wrote them, not the raw doubles.
                    this.balanco.Debitot += double.Parse(dTO_balacenteCompleto.Debito);
                    this.balanco.Creditot += double.Parse(dTO_balacenteCompleto.Credito);
                    this.balanco.Fcreditot += double.Parse(dTO_balacenteCompleto.Credito_anterio);
                    this.balanco.Fdebitot += double.Parse(dTO_balacenteCompleto.Debito_anterio);
                    this.balanco.Saldot += double.Parse(dTO_balacenteCompleto.Saldo_atual);
                    this.balanco.Fsaldot += double.Parse(dTO_balacenteCompleto.Saldo_anterio);
                    source2.Add(dTO_balacenteCompleto);
                    // Marking the prefix as treated is what stops a second row being made for it
                    // when a later code shares it.
                    this.contasTratadas.Add(this.contas[num].Substring(0, num2));
                    // Seven entries in a fixed order. The lookups in the N_contas walks and the
                    // level sums in the balancete methods step through them by these offsets.
                    lista_total.Add(dTO_balacenteCompleto.Conta);
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Debito).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Credito).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Credito_anterio).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Debito_anterio).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Saldo_atual).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Saldo_anterio).ToString(bru.HC()));
                }
            }
            // The tokens in N_contas describe report lines. A line opens on any token while no
            // line is open, collects the figures of each following code, and closes on a bru.BAv()
            // token. A bru.BAW() token produces a subtotal row.
            this.ZerarTotais();
            double saldoAtual = 0d;
            double saldoAnterior = 0d;
            bool aberto = false;
            string separador = bru.R();
            dTO_resultado.Acredito = dTO_resultado.Adebito = dTO_resultado.Debito = dTO_resultado.Credito = 0d;
            for (int num3 = 0; num3 <= (N_contas.Count - 1); num3++)
            {
                // Opening a line makes the opening token the Nome. The same token is then also
                // handled below as a code in this iteration, so a name equal to a code in
                // lista_total adds that code's figures.
                if (!aberto)
                {
                    dTO_resultado = new DTO_resultado();
                    dTO_resultado.Id = bru.R();
                    dTO_resultado.Conta = bru.R();
                    dTO_resultado.Nome = N_contas[num3].ToString();
                    aberto = true;
                }
                // Closing token: how the line balance is computed depends on which list, if any,
                // contains its Nome.
                if (N_contas[num3].Trim() == bru.BAv().Trim())
                {
                    // Debit-nature groups keep the sign of debit minus credit, both in the row and
                    // in the running subtotal.
                    if (this.contasDevedoras.Contains(dTO_resultado.Nome))
                    {
                        dTO_resultado.Asaldo = dTO_resultado.Adebito - dTO_resultado.Acredito;
                        this.balanco.Saldo_anterio = (this.balanco.Saldo_anterio + dTO_resultado.Adebito) - dTO_resultado.Acredito;
                        dTO_resultado.Saldo = dTO_resultado.Debito - dTO_resultado.Credito;
                        this.balanco.Saldo_atual = (this.balanco.Saldo_atual + dTO_resultado.Debito) - dTO_resultado.Credito;
                    }
                    else if (this.contasCredoras.Contains(dTO_resultado.Nome))
                    {
                        // Credit-nature groups use credit minus debit, in both the row and the
                        // running subtotal.
                        dTO_resultado.Asaldo = dTO_resultado.Acredito - dTO_resultado.Adebito;
                        this.balanco.Saldo_anterio = (this.balanco.Saldo_anterio + dTO_resultado.Acredito) - dTO_resultado.Adebito;
                        dTO_resultado.Saldo = dTO_resultado.Credito - dTO_resultado.Debito;
                        this.balanco.Saldo_atual = (this.balanco.Saldo_atual + dTO_resultado.Credito) - dTO_resultado.Debito;
                    }
                    else
                    {
                        // Any other group shows the larger side minus the smaller and adds that
                        // non-negative amount to the running subtotal. Adebito 30 and Acredito 50
                        // give Asaldo 20 and add 20. Equal sides give zero.
                        if (dTO_resultado.Adebito > dTO_resultado.Acredito)
                        {
                            dTO_resultado.Asaldo = dTO_resultado.Adebito - dTO_resultado.Acredito;
                            this.balanco.Saldo_anterio = (this.balanco.Saldo_anterio + dTO_resultado.Adebito) - dTO_resultado.Acredito;
                        }
                        else
                        {
                            dTO_resultado.Asaldo = dTO_resultado.Acredito - dTO_resultado.Adebito;
                            this.balanco.Saldo_anterio = (this.balanco.Saldo_anterio + dTO_resultado.Acredito) - dTO_resultado.Adebito;
                        }
                        if (dTO_resultado.Debito > dTO_resultado.Credito)
                        {
                            dTO_resultado.Saldo = dTO_resultado.Debito - dTO_resultado.Credito;
                            this.balanco.Saldo_atual = (this.balanco.Saldo_atual + dTO_resultado.Debito) - dTO_resultado.Credito;
                        }
                        else
                        {
                            dTO_resultado.Saldo = dTO_resultado.Credito - dTO_resultado.Debito;
                            this.balanco.Saldo_atual = (this.balanco.Saldo_atual + dTO_resultado.Credito) - dTO_resultado.Debito;
                        }
                    }
                    // The row is added before its movement fields are zeroed. The next token
                    // starts a new object, because aberto becomes false.
                    source.Add(dTO_resultado);
                    dTO_resultado.Acredito = dTO_resultado.Adebito = dTO_resultado.Debito = dTO_resultado.Credito = 0d;
                    aberto = false;
                }
                else if (N_contas[num3].Trim() == bru.BAW().Trim())
                {
                    // Subtotal marker: prepares a row with Id bru.BAw() carrying the running
                    // subtotal. It is replaced below when the next token is one of the two
                    // separators.
                    dTO_resultado = new DTO_resultado();
                    dTO_resultado.Id = bru.BAw();
                    dTO_resultado.Conta = bru.R();
                    dTO_resultado.Nome = bru.R();
                    dTO_resultado.Asaldo = this.balanco.Saldo_anterio;
                    dTO_resultado.Saldo = this.balanco.Saldo_atual;
                    // If the marker is the last token, this index throws
                    // ArgumentOutOfRangeException, and nothing in this method catches it.
                    separador = N_contas[num3 + 1];
                    // With separator bru.azO(), the two tokens after the marker are consumed, and
                    // the row, named by the second token in upper case, shows the previous
                    // subtotal plus the running one. With bru.GW() it shows the previous minus the
                    // running one. A running 500 after a previous 0 gives 500, and a following
                    // block of 200 with bru.GW() then gives 500 - 200 = 300.
                    if (separador == bru.azO())
                    {
                        num3 += 2;
                        dTO_resultado = new DTO_resultado();
                        dTO_resultado.Id = bru.BAw();
                        dTO_resultado.Conta = bru.R();
                        dTO_resultado.Nome = N_contas[num3].ToString().ToUpper();
                        dTO_resultado.Asaldo = saldoAnterior + this.balanco.Saldo_anterio;
                        dTO_resultado.Saldo = saldoAtual + this.balanco.Saldo_atual;
                    }
                    else if (separador == bru.GW())
                    {
                        num3 += 2;
                        dTO_resultado = new DTO_resultado();
                        dTO_resultado.Id = bru.BAw();
                        dTO_resultado.Conta = bru.R();
                        dTO_resultado.Nome = N_contas[num3].ToString().ToUpper();
                        dTO_resultado.Asaldo = saldoAnterior - this.balanco.Saldo_anterio;
                        dTO_resultado.Saldo = saldoAtual - this.balanco.Saldo_atual;
                    }
                    // The values shown become the base for the next subtotal, so subtotals chain.
                    // When neither separator matched, the base becomes the running subtotal on its
                    // own.
                    saldoAnterior = dTO_resultado.Asaldo;
                    saldoAtual = dTO_resultado.Saldo;
                    source.Add(dTO_resultado);
                    dTO_resultado.Acredito = dTO_resultado.Adebito = dTO_resultado.Debito = dTO_resultado.Credito = 0d;
                    // The running subtotal restarts at zero for the next block of lines.
                    this.balanco.Saldo_atual = this.balanco.Saldo_anterio = 0d;
                    aberto = false;
                }
                else
                {
                    // Looks the token up as a code in lista_total. Every entry equal to it,
                    // ignoring case and surrounding spaces, adds that record's figures to the open
                    // line.
                    for (int i = 0; i < lista_total.Count; i++)
                    {
                        if (lista_total[i].ToUpper().Trim() == N_contas[num3].ToString().ToUpper().Trim())
                        {
                            // From the matching code entry, the offsets are: +1 Debito, +2
                            // Credito, +3 Credito_anterio into Acredito, +4 Debito_anterio into
                            // Adebito, +5 and +6 the two balances. The balanco totals take the
                            // last match's values, except Saldot and Fsaldot, which are summed.
                            // The loop's own increment then lands on the next record's code.
                            i++;
                            dTO_resultado.Debito += double.Parse(lista_total[i]);
                            this.balanco.Debitot = double.Parse(lista_total[i++]);
                            dTO_resultado.Credito += double.Parse(lista_total[i]);
                            this.balanco.Creditot = double.Parse(lista_total[i++]);
                            dTO_resultado.Acredito += double.Parse(lista_total[i]);
                            this.balanco.Fcreditot = double.Parse(lista_total[i++]);
                            dTO_resultado.Adebito += double.Parse(lista_total[i]);
                            this.balanco.Fdebitot = double.Parse(lista_total[i++]);
                            this.balanco.Saldot += double.Parse(lista_total[i++]);
                            this.balanco.Fsaldot += double.Parse(lista_total[i]);
                        }
                    }
                    // Appends the next token to Conta after bru.O(), unless it is the closing
                    // token, so Conta lists the codes that follow the line name. At the last token
                    // the index throws and the empty catch ignores it.
                    try
                    {
                        if (N_contas[num3 + 1].ToString() != bru.BAv())
                        {
                            dTO_resultado.Conta += bru.O() + N_contas[num3 + 1].ToString();
                        }
                    }
                    catch
                    {
                    }
                }
            }
            dTO_resultado.Acredito = dTO_resultado.Adebito = dTO_resultado.Debito = dTO_resultado.Credito = 0d;
            // BindingSource.Add put every row into the list set as DataSource, and that list is
            // published here.
            lista_nota_D_resultadoss = source.DataSource as List<DTO_resultado>;
            return true;
        }

        /// <summary>
        /// Repeats Conta's two passes over the codes of bru.BAV(). At the first subtotal whose name
        /// matches bru.BAX() (ignoring case and spaces) it returns taxa percent of the chained
        /// subtotal, as text. If no such subtotal is reached, it returns bru.Bq(). The rows it
        /// builds are stored in no static list.
        /// </summary>
        public string Mes14_15(string query, string anterio, List<string> N_contas, bool acumulado, decimal taxa)
        {
            this.ZerarTotais();
            this.contas.Clear();
            lista_total.Clear();
            this.contasTratadas.Clear();
            this.listaAuxiliar.Clear();
            this.balanco.Debitot = this.balanco.Creditot = this.balanco.Saldot = this.balanco.Fdebitot = this.balanco.Fcreditot = this.balanco.Fsaldot = 0d;
            // Takes its codes from bru.BAV() instead of bru.hO(). The prefix pass otherwise uses
            // the same statements as Conta.
            totalizadora1(this.contas, bru.BAV());
            DTO_resultado dTO_resultado = new DTO_resultado();
            BindingSource source = new BindingSource();
            source.Clear();
            source.DataSource = new List<DTO_resultado>();
            DTO_balacenteCompleto dTO_balacenteCompleto = new DTO_balacenteCompleto();
            BindingSource source2 = new BindingSource();
            source2.Clear();
            source2.DataSource = new List<DTO_balacenteCompleto>();
            // Same prefix walk as Conta: each prefix is visited once, in the order the code query
            // returns the codes.
            for (int num = 0; num < this.contas.Count; num++)
            {
                for (int num2 = 1; num2 <= this.contas[num].Length; num2++)
                {
                    this.novaConta = true;
                    for (int k = 0; k < this.contasTratadas.Count; k++)
                    {
                        if (this.contas[num].Substring(0, num2) == this.contasTratadas[k])
                        {
                            this.novaConta = false;
                        }
                    }
                    if (!this.novaConta)
                    {
                        continue;
                    }
                    // Unlike Conta, only full codes are added to source2. Prefix rows still go
                    // into lista_total, which is what the token walk reads.
                    bool contaCompleta = num2 == this.contas[num].Length;
                    if (contaCompleta)
                    {
                        this.balanco.Conta = this.contas[num];
                        this.balanco.Nome = pegar_dado(bru.hP() + this.balanco.Conta + bru.CU(), bru.hp());
                        this.balanco.Debito = this.balanco.Credito = this.balanco.Fdebito = this.balanco.Fcredito = 0d;
                        this.movimentos.Clear();
                        filho(this.movimentos, bru.hQ() + this.balanco.Conta.Trim() + bru.K() + query + bru.hq());
                        for (int i = 0; i < this.movimentos.Count; i++)
                        {
                            this.balanco.Debito += double.Parse(this.movimentos[i++]);
                            this.balanco.Credito += double.Parse(this.movimentos[i]);
                        }
                        if (acumulado)
                        {
                            this.movimentos.Clear();
                            filho(this.movimentos, bru.hQ() + this.balanco.Conta.Trim() + bru.K() + anterio + bru.hq());
                            for (int j = 0; j < this.movimentos.Count; j++)
                            {
                                this.balanco.Fdebito += double.Parse(this.movimentos[j++]);
                                this.balanco.Fcredito += double.Parse(this.movimentos[j]);
                            }
                        }
                    }
                    else
                    {
                        this.balanco.Conta = this.contas[num].Substring(0, num2);
                        this.balanco.Nome = pegar_dado(bru.azs() + this.balanco.Conta + bru.CU(), bru.hp());
                        this.balanco.Debito = this.balanco.Credito = this.balanco.Fdebito = this.balanco.Fcredito = 0d;
                        this.movimentos.Clear();
                        filho(this.movimentos, bru.azT() + this.balanco.Conta.Trim() + bru.Eh() + query + bru.hS());
                        for (int i = 0; i < this.movimentos.Count; i++)
                        {
                            this.balanco.Debito += double.Parse(this.movimentos[i++]);
                            this.balanco.Credito += double.Parse(this.movimentos[i]);
                        }
                        if (acumulado)
                        {
                            this.movimentos.Clear();
                            filho(this.movimentos, bru.azt() + this.balanco.Conta.Trim() + bru.Eh() + anterio + bru.hq());
                            for (int j = 0; j < this.movimentos.Count; j++)
                            {
                                this.balanco.Fdebito += double.Parse(this.movimentos[j++]);
                                this.balanco.Fcredito += double.Parse(this.movimentos[j]);
                            }
                        }
                    }
                    dTO_balacenteCompleto = new DTO_balacenteCompleto();
                    dTO_balacenteCompleto.Conta = this.balanco.Conta;
                    dTO_balacenteCompleto.Nome = this.balanco.Nome;
                    dTO_balacenteCompleto.Debito = this.balanco.Debito.ToString(bru.HC());
                    dTO_balacenteCompleto.Credito = this.balanco.Credito.ToString(bru.HC());
                    dTO_balacenteCompleto.Debito_anterio = this.balanco.Fdebito.ToString(bru.HC());
                    dTO_balacenteCompleto.Credito_anterio = this.balanco.Fcredito.ToString(bru.HC());
                    // Same balance split as in Conta. A positive combined debit surplus lands in
                    // Saldo_anterio, otherwise the credit surplus lands in Saldo_atual.
                    if (this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito) > 0d)
                    {
                        dTO_balacenteCompleto.Saldo_atual = 0.ToString(bru.HC());
                        dTO_balacenteCompleto.Saldo_anterio = this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito).ToString(bru.HC());
                    }
                    else
                    {
                        dTO_balacenteCompleto.Saldo_atual = (this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito) * -1d).ToString(bru.HC());
                        dTO_balacenteCompleto.Saldo_anterio = 0.ToString(bru.HC());
                    }
                    this.balanco.Debitot += double.Parse(dTO_balacenteCompleto.Debito);
                    this.balanco.Creditot += double.Parse(dTO_balacenteCompleto.Credito);
                    this.balanco.Fcreditot += double.Parse(dTO_balacenteCompleto.Credito_anterio);
                    this.balanco.Fdebitot += double.Parse(dTO_balacenteCompleto.Debito_anterio);
                    this.balanco.Saldot += double.Parse(dTO_balacenteCompleto.Saldo_atual);
                    this.balanco.Fsaldot += double.Parse(dTO_balacenteCompleto.Saldo_anterio);
                    if (contaCompleta)
                    {
                        source2.Add(dTO_balacenteCompleto);
                    }
                    this.contasTratadas.Add(this.contas[num].Substring(0, num2));
                    lista_total.Add(dTO_balacenteCompleto.Conta);
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Debito).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Credito).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Credito_anterio).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Debito_anterio).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Saldo_atual).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Saldo_anterio).ToString(bru.HC()));
                }
            }
            this.ZerarTotais();
            double saldoAtual = 0d;
            double saldoAnterior = 0d;
            bool aberto = false;
            string separador = bru.R();
            dTO_resultado.Acredito = dTO_resultado.Adebito = dTO_resultado.Debito = dTO_resultado.Credito = 0d;
            // Token walk that follows Conta's rules for opening, collecting, closing and chaining
            // subtotals. It differs only in the early return at the searched subtotal.
            for (int num3 = 0; num3 <= (N_contas.Count - 1); num3++)
            {
                if (!aberto)
                {
                    dTO_resultado = new DTO_resultado();
                    dTO_resultado.Id = bru.R();
                    dTO_resultado.Conta = bru.R();
                    dTO_resultado.Nome = N_contas[num3].ToString();
                    aberto = true;
                }
                if (N_contas[num3].Trim() == bru.BAv().Trim())
                {
                    if (this.contasDevedoras.Contains(dTO_resultado.Nome))
                    {
                        dTO_resultado.Asaldo = dTO_resultado.Adebito - dTO_resultado.Acredito;
                        this.balanco.Saldo_anterio = (this.balanco.Saldo_anterio + dTO_resultado.Adebito) - dTO_resultado.Acredito;
                        dTO_resultado.Saldo = dTO_resultado.Debito - dTO_resultado.Credito;
                        this.balanco.Saldo_atual = (this.balanco.Saldo_atual + dTO_resultado.Debito) - dTO_resultado.Credito;
                    }
                    else if (this.contasCredoras.Contains(dTO_resultado.Nome))
                    {
                        dTO_resultado.Asaldo = dTO_resultado.Acredito - dTO_resultado.Adebito;
                        this.balanco.Saldo_anterio = (this.balanco.Saldo_anterio + dTO_resultado.Acredito) - dTO_resultado.Adebito;
                        dTO_resultado.Saldo = dTO_resultado.Credito - dTO_resultado.Debito;
                        this.balanco.Saldo_atual = (this.balanco.Saldo_atual + dTO_resultado.Credito) - dTO_resultado.Debito;
                    }
                    else
                    {
                        if (dTO_resultado.Adebito > dTO_resultado.Acredito)
                        {
                            dTO_resultado.Asaldo = dTO_resultado.Adebito - dTO_resultado.Acredito;
                            this.balanco.Saldo_anterio = (this.balanco.Saldo_anterio + dTO_resultado.Adebito) - dTO_resultado.Acredito;
                        }
                        else
                        {
                            dTO_resultado.Asaldo = dTO_resultado.Acredito - dTO_resultado.Adebito;
                            this.balanco.Saldo_anterio = (this.balanco.Saldo_anterio + dTO_resultado.Acredito) - dTO_resultado.Adebito;
                        }
                        if (dTO_resultado.Debito > dTO_resultado.Credito)
                        {
                            dTO_resultado.Saldo = dTO_resultado.Debito - dTO_resultado.Credito;
                            this.balanco.Saldo_atual = (this.balanco.Saldo_atual + dTO_resultado.Debito) - dTO_resultado.Credito;
                        }
                        else
                        {
                            dTO_resultado.Saldo = dTO_resultado.Credito - dTO_resultado.Debito;
                            this.balanco.Saldo_atual = (this.balanco.Saldo_atual + dTO_resultado.Credito) - dTO_resultado.Debito;
                        }
                    }
                    source.Add(dTO_resultado);
                    dTO_resultado.Acredito = dTO_resultado.Adebito = dTO_resultado.Debito = dTO_resultado.Credito = 0d;
                    aberto = false;
                }
                else if (N_contas[num3].Trim() == bru.BAW().Trim())
                {
                    dTO_resultado = new DTO_resultado();
                    dTO_resultado.Id = bru.BAw();
                    dTO_resultado.Conta = bru.R();
                    dTO_resultado.Nome = bru.R();
                    dTO_resultado.Asaldo = this.balanco.Saldo_anterio;
                    dTO_resultado.Saldo = this.balanco.Saldo_atual;
                    // Unguarded lookahead: a marker in the last position throws
                    // ArgumentOutOfRangeException.
                    separador = N_contas[num3 + 1];
                    if (separador == bru.azO())
                    {
                        num3 += 2;
                        dTO_resultado = new DTO_resultado();
                        dTO_resultado.Id = bru.BAw();
                        dTO_resultado.Conta = bru.R();
                        dTO_resultado.Nome = N_contas[num3].ToString().ToUpper();
                        dTO_resultado.Asaldo = saldoAnterior + this.balanco.Saldo_anterio;
                        dTO_resultado.Saldo = saldoAtual + this.balanco.Saldo_atual;
                    }
                    else if (separador == bru.GW())
                    {
                        num3 += 2;
                        dTO_resultado = new DTO_resultado();
                        dTO_resultado.Id = bru.BAw();
                        dTO_resultado.Conta = bru.R();
                        dTO_resultado.Nome = N_contas[num3].ToString().ToUpper();
                        dTO_resultado.Asaldo = saldoAnterior - this.balanco.Saldo_anterio;
                        dTO_resultado.Saldo = saldoAtual - this.balanco.Saldo_atual;
                    }
                    saldoAnterior = dTO_resultado.Asaldo;
                    saldoAtual = dTO_resultado.Saldo;
                    source.Add(dTO_resultado);
                    dTO_resultado.Acredito = dTO_resultado.Adebito = dTO_resultado.Debito = dTO_resultado.Credito = 0d;
                    // Checks the subtotal row just built. When neither separator matched, its Nome
                    // is bru.R(), from the row prepared above.
                    if (dTO_resultado.Nome.ToUpper().Trim() == bru.BAX().ToUpper().Trim())
                    {
                        // taxa is applied as a percentage of the chained current subtotal.
                        // saldoAtual 1200.5 with taxa 25 gives 1200.5 × 25 / 100 = 300.125. The
                        // decimal is formatted with the current culture, and no later token is
                        // processed.
                        decimal valor = (Convert.ToDecimal(saldoAtual) * taxa) / 100M;
                        return valor.ToString();
                    }
                    // Reached only when this subtotal is not the one being searched for, so the
                    // walk continues with a fresh running subtotal.
                    this.balanco.Saldo_atual = this.balanco.Saldo_anterio = 0d;
                    aberto = false;
                }
                else
                {
                    for (int i = 0; i < lista_total.Count; i++)
                    {
                        if (lista_total[i].ToUpper().Trim() == N_contas[num3].ToString().ToUpper().Trim())
                        {
                            i++;
                            dTO_resultado.Debito += double.Parse(lista_total[i]);
                            this.balanco.Debitot = double.Parse(lista_total[i++]);
                            dTO_resultado.Credito += double.Parse(lista_total[i]);
                            this.balanco.Creditot = double.Parse(lista_total[i++]);
                            dTO_resultado.Acredito += double.Parse(lista_total[i]);
                            this.balanco.Fcreditot = double.Parse(lista_total[i++]);
                            dTO_resultado.Adebito += double.Parse(lista_total[i]);
                            this.balanco.Fdebitot = double.Parse(lista_total[i++]);
                            this.balanco.Saldot += double.Parse(lista_total[i++]);
                            this.balanco.Fsaldot += double.Parse(lista_total[i]);
                        }
                    }
                    // Builds the Conta text as in Conta. The empty catch absorbs the out-of-range
                    // lookahead at the last token.
                    try
                    {
                        if (N_contas[num3 + 1].ToString() != bru.BAv())
                        {
                            dTO_resultado.Conta += bru.O() + N_contas[num3 + 1].ToString();
                        }
                    }
                    catch
                    {
                    }
                }
            }
            // Result when N_contas contains no subtotal with the searched name.
            return bru.Bq();
        }

        /// <summary>
        /// Builds the rows of lista_nota_activos from the codes of bru.BAx(). The prefix pass works
        /// as in Conta. The token walk reads an Id before each line name, shows every balance as an
        /// absolute value, and adds extra total rows after subtotals named bru.BAY() or bru.BAZ().
        /// </summary>
        public bool ContaActivo(string query, string anterio, List<string> N_contas, bool acumulado)
        {
            this.ZerarTotais();
            this.contas.Clear();
            lista_total.Clear();
            this.contasTratadas.Clear();
            this.listaAuxiliar.Clear();
            this.balanco.Debitot = this.balanco.Creditot = this.balanco.Saldot = this.balanco.Fdebitot = this.balanco.Fcreditot = this.balanco.Fsaldot = 0d;
            totalizadora1(this.contas, bru.BAx());
            // These sums span several subtotals. They are cleared only here and when a bru.BAY()
            // or bru.BAZ() total row is written.
            this.acumuladoAnterior = this.acumuladoAtual = 0d;
            DTO_activo dTO_activo = new DTO_activo();
            BindingSource source = new BindingSource();
            source.Clear();
            source.DataSource = new List<DTO_activo>();
            DTO_balacenteCompleto dTO_balacenteCompleto = new DTO_balacenteCompleto();
            BindingSource source2 = new BindingSource();
            source2.Clear();
            source2.DataSource = new List<DTO_balacenteCompleto>();
            for (int num = 0; num < this.contas.Count; num++)
            {
                for (int num2 = 1; num2 <= this.contas[num].Length; num2++)
                {
                    this.novaConta = true;
                    for (int k = 0; k < this.contasTratadas.Count; k++)
                    {
                        if (this.contas[num].Substring(0, num2) == this.contasTratadas[k])
                        {
                            this.novaConta = false;
                        }
                    }
                    if (!this.novaConta)
                    {
                        continue;
                    }
                    // contaCompleta separates the full code from its shorter prefixes. Only full
                    // codes reach source2, but every prefix is recorded in lista_total.
                    bool contaCompleta = num2 == this.contas[num].Length;
                    if (contaCompleta)
                    {
                        this.balanco.Conta = this.contas[num];
                        this.balanco.Nome = pegar_dado(bru.hP() + this.balanco.Conta + bru.CU(), bru.hp());
                        this.balanco.Debito = this.balanco.Credito = this.balanco.Fdebito = this.balanco.Fcredito = 0d;
                        this.movimentos.Clear();
                        filho(this.movimentos, bru.hQ() + this.balanco.Conta.Trim() + bru.K() + query + bru.hq());
                        for (int i = 0; i < this.movimentos.Count; i++)
                        {
                            this.balanco.Debito += double.Parse(this.movimentos[i++]);
                            this.balanco.Credito += double.Parse(this.movimentos[i]);
                        }
                        if (acumulado)
                        {
                            this.movimentos.Clear();
                            filho(this.movimentos, bru.hQ() + this.balanco.Conta.Trim() + bru.K() + anterio + bru.hq());
                            for (int j = 0; j < this.movimentos.Count; j++)
                            {
                                this.balanco.Fdebito += double.Parse(this.movimentos[j++]);
                                this.balanco.Fcredito += double.Parse(this.movimentos[j]);
                            }
                        }
                    }
                    else
                    {
                        this.balanco.Conta = this.contas[num].Substring(0, num2);
                        this.balanco.Nome = pegar_dado(bru.azs() + this.balanco.Conta + bru.CU(), bru.hp());
                        this.balanco.Debito = this.balanco.Credito = this.balanco.Fdebito = this.balanco.Fcredito = 0d;
                        this.movimentos.Clear();
                        filho(this.movimentos, bru.azT() + this.balanco.Conta.Trim() + bru.Eh() + query + bru.hS());
                        for (int i = 0; i < this.movimentos.Count; i++)
                        {
                            this.balanco.Debito += double.Parse(this.movimentos[i++]);
                            this.balanco.Credito += double.Parse(this.movimentos[i]);
                        }
                        if (acumulado)
                        {
                            this.movimentos.Clear();
                            filho(this.movimentos, bru.azt() + this.balanco.Conta.Trim() + bru.Eh() + anterio + bru.hq());
                            for (int j = 0; j < this.movimentos.Count; j++)
                            {
                                this.balanco.Fdebito += double.Parse(this.movimentos[j++]);
                                this.balanco.Fcredito += double.Parse(this.movimentos[j]);
                            }
                        }
                    }
                    dTO_balacenteCompleto = new DTO_balacenteCompleto();
                    dTO_balacenteCompleto.Conta = this.balanco.Conta;
                    dTO_balacenteCompleto.Nome = this.balanco.Nome;
                    dTO_balacenteCompleto.Debito = this.balanco.Debito.ToString(bru.HC());
                    dTO_balacenteCompleto.Credito = this.balanco.Credito.ToString(bru.HC());
                    dTO_balacenteCompleto.Debito_anterio = this.balanco.Fdebito.ToString(bru.HC());
                    dTO_balacenteCompleto.Credito_anterio = this.balanco.Fcredito.ToString(bru.HC());
                    // Same two-column balance split as in the other walks. Movements of both
                    // periods are combined before the sign is tested.
                    if (this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito) > 0d)
                    {
                        dTO_balacenteCompleto.Saldo_atual = 0.ToString(bru.HC());
                        dTO_balacenteCompleto.Saldo_anterio = this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito).ToString(bru.HC());
                    }
                    else
                    {
                        dTO_balacenteCompleto.Saldo_atual = (this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito) * -1d).ToString(bru.HC());
                        dTO_balacenteCompleto.Saldo_anterio = 0.ToString(bru.HC());
                    }
                    this.balanco.Debitot += double.Parse(dTO_balacenteCompleto.Debito);
                    this.balanco.Creditot += double.Parse(dTO_balacenteCompleto.Credito);
                    this.balanco.Fcreditot += double.Parse(dTO_balacenteCompleto.Credito_anterio);
                    this.balanco.Fdebitot += double.Parse(dTO_balacenteCompleto.Debito_anterio);
                    this.balanco.Saldot += double.Parse(dTO_balacenteCompleto.Saldo_atual);
                    this.balanco.Fsaldot += double.Parse(dTO_balacenteCompleto.Saldo_anterio);
                    if (contaCompleta)
                    {
                        source2.Add(dTO_balacenteCompleto);
                    }
                    this.contasTratadas.Add(this.contas[num].Substring(0, num2));
                    lista_total.Add(dTO_balacenteCompleto.Conta);
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Debito).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Credito).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Credito_anterio).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Debito_anterio).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Saldo_atual).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Saldo_anterio).ToString(bru.HC()));
                }
            }
            this.ZerarTotais();
            double saldoAtual = 0d;
            double saldoAnterior = 0d;
            bool aberto = false;
            string separador = bru.R();
            dTO_activo.Acredito = dTO_activo.Adebito = dTO_activo.Debito = dTO_activo.Credito = 0d;
            // Token walk. A line opens with two tokens, Id then Nome, collects codes, and closes
            // on bru.BAv(). A bru.BAW() marker produces subtotal rows.
            for (int num3 = 0; num3 <= (N_contas.Count - 1); num3++)
            {
                // Opening a line reads two tokens, Id and then Nome, unless the token is the
                // subtotal marker. With [Id, Name, 21, BAv], the name is at index 1, 21 is looked
                // up next, and index 3 closes the line. The name token itself is also searched in
                // lista_total.
                if (!aberto)
                {
                    dTO_activo = new DTO_activo();
                    dTO_activo.Conta = bru.R();
                    if (N_contas[num3].Trim() != bru.BAW().Trim())
                    {
                        dTO_activo.Id = N_contas[num3++].ToString();
                    }
                    dTO_activo.Nome = N_contas[num3].ToString();
                    aberto = true;
                }
                // Row values are made absolute, but the running subtotal keeps the sign of debit
                // minus credit. Debito 40 and Credito 100 show 60, while Saldo_atual drops by 60.
                if (N_contas[num3].Trim() == bru.BAv().Trim())
                {
                    dTO_activo.Asaldo = dTO_activo.Adebito - dTO_activo.Acredito;
                    if (dTO_activo.Asaldo < 0d)
                    {
                        dTO_activo.Asaldo *= -1d;
                    }
                    this.balanco.Saldo_anterio = (this.balanco.Saldo_anterio + dTO_activo.Adebito) - dTO_activo.Acredito;
                    dTO_activo.Saldo = dTO_activo.Debito - dTO_activo.Credito;
                    if (dTO_activo.Saldo < 0d)
                    {
                        dTO_activo.Saldo *= -1d;
                    }
                    this.balanco.Saldo_atual = (this.balanco.Saldo_atual + dTO_activo.Debito) - dTO_activo.Credito;
                    source.Add(dTO_activo);
                    dTO_activo.Acredito = dTO_activo.Adebito = dTO_activo.Debito = dTO_activo.Credito = 0d;
                    aberto = false;
                }
                else if (N_contas[num3].Trim() == bru.BAW().Trim())
                {
                    // Default subtotal row built from the absolute running values. Both branches
                    // below build their own new row before adding.
                    dTO_activo = new DTO_activo();
                    dTO_activo.Id = bru.R();
                    dTO_activo.Conta = bru.R();
                    dTO_activo.Nome = bru.R();
                    dTO_activo.Asaldo = this.balanco.Saldo_anterio;
                    if (dTO_activo.Asaldo < 0d)
                    {
                        dTO_activo.Asaldo *= -1d;
                    }
                    dTO_activo.Saldo = this.balanco.Saldo_atual;
                    if (dTO_activo.Saldo < 0d)
                    {
                        dTO_activo.Saldo *= -1d;
                    }
                    // separador is reset first, so when the marker is the last token the lookahead
                    // exception leaves it as bru.R() and the else branch runs.
                    try
                    {
                        separador = bru.R();
                        separador = N_contas[num3 + 1];
                    }
                    catch
                    {
                    }
                    // Separators are compared after trimming. With bru.azO(), the next two tokens
                    // are consumed, and the row named by the uppercased second token shows the
                    // absolute running subtotal.
                    if (separador.Trim() == bru.azO().Trim())
                    {
                        num3 += 2;
                        dTO_activo = new DTO_activo();
                        dTO_activo.Id = bru.R();
                        dTO_activo.Conta = bru.R();
                        dTO_activo.Nome = N_contas[num3].ToString().ToUpper();
                        if (this.balanco.Saldo_anterio < 0d)
                        {
                            dTO_activo.Asaldo = this.balanco.Saldo_anterio * -1d;
                        }
                        else
                        {
                            dTO_activo.Asaldo = this.balanco.Saldo_anterio;
                        }
                        if (this.balanco.Saldo_atual < 0d)
                        {
                            dTO_activo.Saldo = this.balanco.Saldo_atual * -1d;
                        }
                        else
                        {
                            dTO_activo.Saldo = this.balanco.Saldo_atual;
                        }
                        // The signed running values are added to the acumulado sums, which only a
                        // bru.BAY() or bru.BAZ() row reads and clears.
                        this.acumuladoAtual += this.balanco.Saldo_atual;
                        this.acumuladoAnterior += this.balanco.Saldo_anterio;
                        source.Add(dTO_activo);
                        // The token is uppercased and trimmed, but bru.BAY() is compared as it is.
                        // On a match, a row named bru.BAy() shows the absolute acumulado sums,
                        // which are then reset.
                        if (N_contas[num3].ToString().ToUpper().Trim() == bru.BAY())
                        {
                            dTO_activo = new DTO_activo();
                            dTO_activo.Id = bru.R();
                            dTO_activo.Conta = bru.R();
                            dTO_activo.Nome = bru.BAy();
                            if (this.acumuladoAnterior < 0d)
                            {
                                dTO_activo.Asaldo = this.acumuladoAnterior * -1d;
                            }
                            else
                            {
                                dTO_activo.Asaldo = this.acumuladoAnterior;
                            }
                            if (this.acumuladoAtual < 0d)
                            {
                                dTO_activo.Saldo = this.acumuladoAtual * -1d;
                            }
                            else
                            {
                                dTO_activo.Saldo = this.acumuladoAtual;
                            }
                            this.acumuladoAnterior = this.acumuladoAtual = 0d;
                            source.Add(dTO_activo);
                        }
                        else if (N_contas[num3].ToString().ToUpper().Trim() == bru.BAZ())
                        {
                            // Same total row as above, named bru.BAz() and triggered by a subtotal
                            // named bru.BAZ().
                            dTO_activo = new DTO_activo();
                            dTO_activo.Id = bru.R();
                            dTO_activo.Conta = bru.R();
                            dTO_activo.Nome = bru.BAz();
                            if (this.acumuladoAnterior < 0d)
                            {
                                dTO_activo.Asaldo = this.acumuladoAnterior * -1d;
                            }
                            else
                            {
                                dTO_activo.Asaldo = this.acumuladoAnterior;
                            }
                            if (this.acumuladoAtual < 0d)
                            {
                                dTO_activo.Saldo = this.acumuladoAtual * -1d;
                            }
                            else
                            {
                                dTO_activo.Saldo = this.acumuladoAtual;
                            }
                            this.acumuladoAnterior = this.acumuladoAtual = 0d;
                            source.Add(dTO_activo);
                        }
                    }
                    else
                    {
                        // Any other separator adds a row named bru.Fl() that shows the chain of
                        // earlier subtotals. The current block joins the chain only afterwards.
                        // After a first block of 100, a second block of 50 shows 100 here, and the
                        // chain becomes 150.
                        dTO_activo = new DTO_activo();
                        dTO_activo.Id = bru.R();
                        dTO_activo.Conta = bru.R();
                        dTO_activo.Nome = bru.Fl();
                        if (saldoAnterior < 0d)
                        {
                            dTO_activo.Asaldo = saldoAnterior * -1d;
                        }
                        else
                        {
                            dTO_activo.Asaldo = saldoAnterior;
                        }
                        if (saldoAtual < 0d)
                        {
                            dTO_activo.Saldo = saldoAtual * -1d;
                        }
                        else
                        {
                            dTO_activo.Saldo = saldoAtual;
                        }
                        source.Add(dTO_activo);
                    }
                    dTO_activo.Acredito = dTO_activo.Adebito = dTO_activo.Debito = dTO_activo.Credito = 0d;
                    // Every subtotal, whatever its separator, adds its signed running values to
                    // the chain. The running values then restart at zero.
                    saldoAtual += this.balanco.Saldo_atual;
                    saldoAnterior += this.balanco.Saldo_anterio;
                    this.balanco.Saldo_atual = this.balanco.Saldo_anterio = 0d;
                    aberto = false;
                }
                else
                {
                    // Same offset-based lookup as in Conta. This walk does not build a Conta text
                    // from the following tokens.
                    for (int i = 0; i < lista_total.Count; i++)
                    {
                        if (lista_total[i].ToUpper().Trim() == N_contas[num3].ToString().ToUpper().Trim())
                        {
                            i++;
                            dTO_activo.Debito += double.Parse(lista_total[i]);
                            this.balanco.Debitot = double.Parse(lista_total[i++]);
                            dTO_activo.Credito += double.Parse(lista_total[i]);
                            this.balanco.Creditot = double.Parse(lista_total[i++]);
                            dTO_activo.Acredito += double.Parse(lista_total[i]);
                            this.balanco.Fcreditot = double.Parse(lista_total[i++]);
                            dTO_activo.Adebito += double.Parse(lista_total[i]);
                            this.balanco.Fdebitot = double.Parse(lista_total[i++]);
                            this.balanco.Saldot += double.Parse(lista_total[i++]);
                            this.balanco.Fsaldot += double.Parse(lista_total[i]);
                        }
                    }
                }
            }
            dTO_activo.Acredito = dTO_activo.Adebito = dTO_activo.Debito = dTO_activo.Credito = 0d;
            // Publishes the list filled through the BindingSource.
            lista_nota_activos = source.DataSource as List<DTO_activo>;
            return true;
        }

        /// <summary>
        /// Returns the boolean that dal.LeituraBool reads for the statement made of bru.BAl(), the
        /// given code and bru.BAM(). The code is concatenated exactly as passed.
        /// </summary>
        public bool ContaM(string Conta)
        {
            return this.dal.LeituraBool(bru.BAl() + Conta + bru.BAM());
        }

        /// <summary>
        /// Fills lista_balancete_completo from the codes selected for mes. Every prefix is
        /// computed, but a row is listed only when its code is numerically greater than tipo and
        /// the bru.BAP() check returns true, and one total row is appended. Full codes use
        /// bru.azs() for the name and bru.BAo() and bru.BAn() for movements. Prefixes use bru.hP(),
        /// bru.BAr() and bru.BAS().
        /// </summary>
        public void balancete(string query, string anterio, string empresa, int tipo, bool acumulado, string mes)
        {
            this.totalSaldoAtual = this.totalSaldoAnterior = 0d;
            this.ZerarTotais();
            this.contas.Clear();
            lista_total.Clear();
            this.contasTratadas.Clear();
            this.listaAuxiliar.Clear();
            this.balanco.Debitot = this.balanco.Creditot = this.balanco.Saldot = this.balanco.Fdebitot = this.balanco.Fcreditot = this.balanco.Fsaldot = 0d;
            // mes is concatenated between bru.BAm() and bru.BAN() to form the code query.
            totalizadora1(this.contas, bru.BAm() + mes + bru.BAN());
            DTO_balacenteCompleto dTO_balacenteCompleto = new DTO_balacenteCompleto();
            BindingSource source = new BindingSource();
            source.Clear();
            source.DataSource = new List<DTO_balacenteCompleto>();
            // Prefix walk as in Conta. Filtering happens only after a prefix's figures are
            // computed and recorded.
            for (int num = 0; num < this.contas.Count; num++)
            {
                for (int num2 = 1; num2 <= this.contas[num].Length; num2++)
                {
                    this.novaConta = true;
                    for (int k = 0; k < this.contasTratadas.Count; k++)
                    {
                        if (this.contas[num].Substring(0, num2) == this.contasTratadas[k])
                        {
                            this.novaConta = false;
                        }
                    }
                    if (!this.novaConta)
                    {
                        continue;
                    }
                    bool contaCompleta = num2 == this.contas[num].Length;
                    if (contaCompleta)
                    {
                        this.balanco.Conta = this.contas[num];
                        this.balanco.Nome = pegar_dado(bru.azs() + this.balanco.Conta + bru.CU(), bru.hp());
                        this.balanco.Debito = this.balanco.Credito = this.balanco.Fdebito = this.balanco.Fcredito = 0d;
                        this.movimentos.Clear();
                        // The full-code statements here pair bru.BAo() for the current period with
                        // bru.BAn() for the previous one. CarregarAnalitico uses the reverse
                        // pairing.
                        filho(this.movimentos, bru.BAo() + this.balanco.Conta.Trim() + bru.K() + query + bru.BAO());
                        for (int i = 0; i < this.movimentos.Count; i++)
                        {
                            this.balanco.Debito += double.Parse(this.movimentos[i++]);
                            this.balanco.Credito += double.Parse(this.movimentos[i]);
                        }
                        if (acumulado)
                        {
                            this.movimentos.Clear();
                            filho(this.movimentos, bru.BAn() + this.balanco.Conta.Trim() + bru.K() + anterio + bru.BAO());
                            for (int j = 0; j < this.movimentos.Count; j++)
                            {
                                this.balanco.Fdebito += double.Parse(this.movimentos[j++]);
                                this.balanco.Fcredito += double.Parse(this.movimentos[j]);
                            }
                        }
                    }
                    else
                    {
                        this.balanco.Conta = this.contas[num].Substring(0, num2);
                        this.balanco.Nome = pegar_dado(bru.hP() + this.balanco.Conta + bru.CU(), bru.hp());
                        this.balanco.Debito = this.balanco.Credito = this.balanco.Fdebito = this.balanco.Fcredito = 0d;
                        this.movimentos.Clear();
                        filho(this.movimentos, bru.BAr() + this.balanco.Conta.Trim() + bru.Eh() + query + bru.hS());
                        for (int i = 0; i < this.movimentos.Count; i++)
                        {
                            this.balanco.Debito += double.Parse(this.movimentos[i++]);
                            this.balanco.Credito += double.Parse(this.movimentos[i]);
                        }
                        if (acumulado)
                        {
                            this.movimentos.Clear();
                            filho(this.movimentos, bru.BAS() + this.balanco.Conta.Trim() + bru.Eh() + anterio + bru.BAq());
                            for (int j = 0; j < this.movimentos.Count; j++)
                            {
                                this.balanco.Fdebito += double.Parse(this.movimentos[j++]);
                                this.balanco.Fcredito += double.Parse(this.movimentos[j]);
                            }
                        }
                    }
                    dTO_balacenteCompleto = new DTO_balacenteCompleto();
                    dTO_balacenteCompleto.Conta = this.balanco.Conta;
                    dTO_balacenteCompleto.Nome = this.balanco.Nome;
                    dTO_balacenteCompleto.Debito = this.balanco.Debito.ToString(bru.HC());
                    dTO_balacenteCompleto.Credito = this.balanco.Credito.ToString(bru.HC());
                    dTO_balacenteCompleto.Debito_anterio = this.balanco.Fdebito.ToString(bru.HC());
                    dTO_balacenteCompleto.Credito_anterio = this.balanco.Fcredito.ToString(bru.HC());
                    // Balance split as elsewhere. Debito 70 and Credito 20 with no previous
                    // movements give Saldo_anterio 50 and Saldo_atual 0.
                    if (this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito) > 0d)
                    {
                        dTO_balacenteCompleto.Saldo_atual = 0.ToString(bru.HC());
                        dTO_balacenteCompleto.Saldo_anterio = this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito).ToString(bru.HC());
                    }
                    else
                    {
                        dTO_balacenteCompleto.Saldo_atual = (this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito) * -1d).ToString(bru.HC());
                        dTO_balacenteCompleto.Saldo_anterio = 0.ToString(bru.HC());
                    }
                    this.balanco.Debitot += double.Parse(dTO_balacenteCompleto.Debito);
                    this.balanco.Creditot += double.Parse(dTO_balacenteCompleto.Credito);
                    this.balanco.Fcreditot += double.Parse(dTO_balacenteCompleto.Credito_anterio);
                    this.balanco.Fdebitot += double.Parse(dTO_balacenteCompleto.Debito_anterio);
                    this.balanco.Saldot += double.Parse(dTO_balacenteCompleto.Saldo_atual);
                    this.balanco.Fsaldot += double.Parse(dTO_balacenteCompleto.Saldo_anterio);
                    // Codes are compared as numbers, so each code must parse as a decimal or
                    // Convert throws. With tipo 9, prefix 1 is dropped and 11 is kept. Dropped
                    // prefixes still enter lista_total.
                    if (tipo < Convert.ToDecimal(dTO_balacenteCompleto.Conta))
                    {
                        // Each candidate costs one more query. Only when it returns true is the
                        // row listed.
                        if (this.dal.LeituraBool(bru.BAP() + this.balanco.Conta + bru.CU()))
                        {
                            // Only two-digit prefixes strictly between 10 and 90 feed the total
                            // balances, so 11 to 89 count, while 10, 90 and any full code do not.
                            // A longer prefix such as 621 is above 90.
                            if (!contaCompleta && (Convert.ToDecimal(dTO_balacenteCompleto.Conta) < 90M) && (Convert.ToDecimal(dTO_balacenteCompleto.Conta) > 10M))
                            {
                                this.totalSaldoAnterior += double.Parse(dTO_balacenteCompleto.Saldo_anterio);
                                this.totalSaldoAtual += double.Parse(dTO_balacenteCompleto.Saldo_atual);
                            }
                            source.Add(dTO_balacenteCompleto);
                        }
                    }
                    // Recorded even when the row was filtered out, so the prefix is never repeated
                    // and still appears in the level sums below.
                    this.contasTratadas.Add(this.contas[num].Substring(0, num2));
                    lista_total.Add(dTO_balacenteCompleto.Conta);
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Debito).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Credito).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Credito_anterio).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Debito_anterio).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Saldo_atual).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Saldo_anterio).ToString(bru.HC()));
                }
            }
            this.ZerarTotais();
            this.balanco.Saldot = this.balanco.Fsaldot = 0d;
            // The debit and credit columns of the total row add up only the first-level prefixes 1
            // through 8. The loop bound leaves out 9, and the balance columns come from totalSaldo
            // instead.
            for (int i = 1; i < 9; i++)
            {
                for (int j = 0; j < lista_total.Count; j++)
                {
                    if (lista_total[j].ToUpper().Trim() == i.ToString().ToUpper().Trim())
                    {
                        // From a matching code, j steps through Debito, Credito, Credito_anterio
                        // and Debito_anterio. Scanning then continues from the entry after
                        // Debito_anterio.
                        j++;
                        this.balanco.Debitot += double.Parse(lista_total[j++]);
                        this.balanco.Creditot += double.Parse(lista_total[j++]);
                        this.balanco.Fcreditot += double.Parse(lista_total[j++]);
                        this.balanco.Fdebitot += double.Parse(lista_total[j++]);
                    }
                }
            }
            // Total row with Conta bru.bC() and Nome bru.BAs(). It is appended last even when no
            // prefix passed the filter.
            dTO_balacenteCompleto = new DTO_balacenteCompleto();
            dTO_balacenteCompleto.Conta = bru.bC();
            dTO_balacenteCompleto.Nome = bru.BAs();
            dTO_balacenteCompleto.Debito = this.balanco.Debitot.ToString(bru.HC());
            dTO_balacenteCompleto.Credito = this.balanco.Creditot.ToString(bru.HC());
            dTO_balacenteCompleto.Debito_anterio = this.balanco.Fdebitot.ToString(bru.HC());
            dTO_balacenteCompleto.Credito_anterio = this.balanco.Fcreditot.ToString(bru.HC());
            dTO_balacenteCompleto.Saldo_atual = this.totalSaldoAtual.ToString(bru.HC());
            dTO_balacenteCompleto.Saldo_anterio = this.totalSaldoAnterior.ToString(bru.HC());
            source.Add(dTO_balacenteCompleto);
            lista_balancete_completo = source.DataSource as List<DTO_balacenteCompleto>;
        }

        /// <summary>
        /// Variant of balancete with no tipo. Full codes and prefixes share the bru.BAr() statement
        /// for the current period and bru.BAT() for the previous one. A row is listed only when its
        /// numeric code is above 9 and below 100 and the bru.BAP() check returns true.
        /// </summary>
        public void balanceterazao(string query, string anterio, string empresa, bool acumulado, string mes)
        {
            this.totalSaldoAtual = this.totalSaldoAnterior = 0d;
            this.ZerarTotais();
            this.contas.Clear();
            lista_total.Clear();
            this.contasTratadas.Clear();
            this.listaAuxiliar.Clear();
            this.balanco.Debitot = this.balanco.Creditot = this.balanco.Saldot = this.balanco.Fdebitot = this.balanco.Fcreditot = this.balanco.Fsaldot = 0d;
            // Uses the same code query as balancete, built around mes.
            totalizadora1(this.contas, bru.BAm() + mes + bru.BAN());
            DTO_balacenteCompleto dTO_balacenteCompleto = new DTO_balacenteCompleto();
            BindingSource source = new BindingSource();
            source.Clear();
            source.DataSource = new List<DTO_balacenteCompleto>();
            for (int num = 0; num < this.contas.Count; num++)
            {
                for (int num2 = 1; num2 <= this.contas[num].Length; num2++)
                {
                    this.novaConta = true;
                    for (int k = 0; k < this.contasTratadas.Count; k++)
                    {
                        if (this.contas[num].Substring(0, num2) == this.contasTratadas[k])
                        {
                            this.novaConta = false;
                        }
                    }
                    if (!this.novaConta)
                    {
                        continue;
                    }
                    bool contaCompleta = num2 == this.contas[num].Length;
                    // Only the name statement differs between a full code and a prefix in this
                    // method. The movement statements below serve both.
                    if (contaCompleta)
                    {
                        this.balanco.Conta = this.contas[num];
                        this.balanco.Nome = pegar_dado(bru.hP() + this.balanco.Conta + bru.CU(), bru.hp());
                    }
                    else
                    {
                        this.balanco.Conta = this.contas[num].Substring(0, num2);
                        this.balanco.Nome = pegar_dado(bru.azs() + this.balanco.Conta + bru.CU(), bru.hp());
                    }
                    this.balanco.Debito = this.balanco.Credito = this.balanco.Fdebito = this.balanco.Fcredito = 0d;
                    this.movimentos.Clear();
                    // One statement for both levels: bru.BAr(), the trimmed code, bru.Eh(), query
                    // and bru.hS().
                    filho(this.movimentos, bru.BAr() + this.balanco.Conta.Trim() + bru.Eh() + query + bru.hS());
                    for (int i = 0; i < this.movimentos.Count; i++)
                    {
                        this.balanco.Debito += double.Parse(this.movimentos[i++]);
                        this.balanco.Credito += double.Parse(this.movimentos[i]);
                    }
                    if (acumulado)
                    {
                        this.movimentos.Clear();
                        filho(this.movimentos, bru.BAT() + this.balanco.Conta.Trim() + bru.Eh() + anterio + bru.BAq());
                        for (int j = 0; j < this.movimentos.Count; j++)
                        {
                            this.balanco.Fdebito += double.Parse(this.movimentos[j++]);
                            this.balanco.Fcredito += double.Parse(this.movimentos[j]);
                        }
                    }
                    dTO_balacenteCompleto = new DTO_balacenteCompleto();
                    dTO_balacenteCompleto.Conta = this.balanco.Conta;
                    dTO_balacenteCompleto.Nome = this.balanco.Nome;
                    dTO_balacenteCompleto.Debito = this.balanco.Debito.ToString(bru.HC());
                    dTO_balacenteCompleto.Credito = this.balanco.Credito.ToString(bru.HC());
                    dTO_balacenteCompleto.Debito_anterio = this.balanco.Fdebito.ToString(bru.HC());
                    dTO_balacenteCompleto.Credito_anterio = this.balanco.Fcredito.ToString(bru.HC());
                    if (this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito) > 0d)
                    {
                        dTO_balacenteCompleto.Saldo_atual = 0.ToString(bru.HC());
                        dTO_balacenteCompleto.Saldo_anterio = this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito).ToString(bru.HC());
                    }
                    else
                    {
                        dTO_balacenteCompleto.Saldo_atual = (this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito) * -1d).ToString(bru.HC());
                        dTO_balacenteCompleto.Saldo_anterio = 0.ToString(bru.HC());
                    }
                    this.balanco.Debitot += double.Parse(dTO_balacenteCompleto.Debito);
                    this.balanco.Creditot += double.Parse(dTO_balacenteCompleto.Credito);
                    this.balanco.Fcreditot += double.Parse(dTO_balacenteCompleto.Credito_anterio);
                    this.balanco.Fdebitot += double.Parse(dTO_balacenteCompleto.Debito_anterio);
                    this.balanco.Saldot += double.Parse(dTO_balacenteCompleto.Saldo_atual);
                    this.balanco.Fsaldot += double.Parse(dTO_balacenteCompleto.Saldo_anterio);
                    // Prefix 6 and code 621 fail this range test, and 62 passes. Codes must parse
                    // as decimals.
                    if ((9 < Convert.ToDecimal(dTO_balacenteCompleto.Conta)) && (100 > Convert.ToDecimal(dTO_balacenteCompleto.Conta)))
                    {
                        if (this.dal.LeituraBool(bru.BAP() + this.balanco.Conta + bru.CU()))
                        {
                            // Within the listed two-digit rows, only prefixes from 11 to 89 add to
                            // the total balances.
                            if (!contaCompleta && (Convert.ToDecimal(dTO_balacenteCompleto.Conta) < 90M) && (Convert.ToDecimal(dTO_balacenteCompleto.Conta) > 10M))
                            {
                                this.totalSaldoAnterior += double.Parse(dTO_balacenteCompleto.Saldo_anterio);
                                this.totalSaldoAtual += double.Parse(dTO_balacenteCompleto.Saldo_atual);
                            }
                            source.Add(dTO_balacenteCompleto);
                        }
                    }
                    this.contasTratadas.Add(this.contas[num].Substring(0, num2));
                    lista_total.Add(dTO_balacenteCompleto.Conta);
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Debito).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Credito).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Credito_anterio).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Debito_anterio).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Saldo_atual).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Saldo_anterio).ToString(bru.HC()));
                }
            }
            this.ZerarTotais();
            // Unlike balancete, this loop also adds Saldot and Fsaldot, reading all six figures
            // after each matching code. The total row still takes its balances from totalSaldo.
            for (int i = 1; i < 9; i++)
            {
                for (int j = 0; j < lista_total.Count; j++)
                {
                    if (lista_total[j].ToUpper().Trim() == i.ToString().ToUpper().Trim())
                    {
                        j++;
                        this.balanco.Debitot += double.Parse(lista_total[j++]);
                        this.balanco.Creditot += double.Parse(lista_total[j++]);
                        this.balanco.Fcreditot += double.Parse(lista_total[j++]);
                        this.balanco.Fdebitot += double.Parse(lista_total[j++]);
                        this.balanco.Saldot += double.Parse(lista_total[j++]);
                        this.balanco.Fsaldot += double.Parse(lista_total[j]);
                    }
                }
            }
            // Total row as in balancete, appended after every listed row.
            dTO_balacenteCompleto = new DTO_balacenteCompleto();
            dTO_balacenteCompleto.Conta = bru.bC();
            dTO_balacenteCompleto.Nome = bru.BAs();
            dTO_balacenteCompleto.Debito = this.balanco.Debitot.ToString(bru.HC());
            dTO_balacenteCompleto.Credito = this.balanco.Creditot.ToString(bru.HC());
            dTO_balacenteCompleto.Debito_anterio = this.balanco.Fdebitot.ToString(bru.HC());
            dTO_balacenteCompleto.Credito_anterio = this.balanco.Fcreditot.ToString(bru.HC());
            dTO_balacenteCompleto.Saldo_atual = this.totalSaldoAtual.ToString(bru.HC());
            dTO_balacenteCompleto.Saldo_anterio = this.totalSaldoAnterior.ToString(bru.HC());
            source.Add(dTO_balacenteCompleto);
            lista_balancete_completo = source.DataSource as List<DTO_balacenteCompleto>;
        }

        /// <summary>
        /// Variant over the codes of bru.BAt() for mes. Both levels read movements through
        /// bru.BAp(), with bru.BAU() after full codes and bru.BAu() after prefixes. Full codes are
        /// listed only when the bru.BAP() check passes, while prefixes are listed whenever they
        /// exceed tipo. The total balances sum the one-character prefixes.
        /// </summary>
        public void balanceteIva(string query, string anterio, string empresa, int tipo, bool acumulado, string mes)
        {
            this.totalSaldoAtual = this.totalSaldoAnterior = 0d;
            this.ZerarTotais();
            this.contas.Clear();
            lista_total.Clear();
            this.contasTratadas.Clear();
            this.listaAuxiliar.Clear();
            this.balanco.Debitot = this.balanco.Creditot = this.balanco.Saldot = this.balanco.Fdebitot = this.balanco.Fcreditot = this.balanco.Fsaldot = 0d;
            // The code query begins with bru.BAt() instead of bru.BAm(), with mes and bru.BAN() as
            // in balancete.
            totalizadora1(this.contas, bru.BAt() + mes + bru.BAN());
            DTO_balacenteCompleto dTO_balacenteCompleto = new DTO_balacenteCompleto();
            BindingSource source = new BindingSource();
            source.Clear();
            source.DataSource = new List<DTO_balacenteCompleto>();
            for (int num = 0; num < this.contas.Count; num++)
            {
                for (int num2 = 1; num2 <= this.contas[num].Length; num2++)
                {
                    this.novaConta = true;
                    for (int k = 0; k < this.contasTratadas.Count; k++)
                    {
                        if (this.contas[num].Substring(0, num2) == this.contasTratadas[k])
                        {
                            this.novaConta = false;
                        }
                    }
                    if (!this.novaConta)
                    {
                        continue;
                    }
                    bool contaCompleta = num2 == this.contas[num].Length;
                    // Here a full code takes its name from bru.azs() and a prefix from bru.hP().
                    // Only the movement statement differs in the text inserted after the code.
                    if (contaCompleta)
                    {
                        this.balanco.Conta = this.contas[num];
                        this.balanco.Nome = pegar_dado(bru.azs() + this.balanco.Conta + bru.CU(), bru.hp());
                        this.balanco.Debito = this.balanco.Credito = this.balanco.Fdebito = this.balanco.Fcredito = 0d;
                        this.movimentos.Clear();
                        filho(this.movimentos, bru.BAp() + this.balanco.Conta.Trim() + bru.BAU() + query + bru.hS());
                    }
                    else
                    {
                        this.balanco.Conta = this.contas[num].Substring(0, num2);
                        this.balanco.Nome = pegar_dado(bru.hP() + this.balanco.Conta + bru.CU(), bru.hp());
                        this.balanco.Debito = this.balanco.Credito = this.balanco.Fdebito = this.balanco.Fcredito = 0d;
                        this.movimentos.Clear();
                        filho(this.movimentos, bru.BAp() + this.balanco.Conta.Trim() + bru.BAu() + query + bru.hS());
                    }
                    // The pair loop is shared by both levels in this method, reading whatever the
                    // branch above loaded into movimentos.
                    for (int i = 0; i < this.movimentos.Count; i++)
                    {
                        this.balanco.Debito += double.Parse(this.movimentos[i++]);
                        this.balanco.Credito += double.Parse(this.movimentos[i]);
                    }
                    if (acumulado)
                    {
                        this.movimentos.Clear();
                        // The previous-period statement uses bru.BAU() after the code for both
                        // levels, unlike the current-period statements above.
                        filho(this.movimentos, bru.BAT() + this.balanco.Conta.Trim() + bru.BAU() + anterio + bru.BAq());
                        for (int j = 0; j < this.movimentos.Count; j++)
                        {
                            this.balanco.Fdebito += double.Parse(this.movimentos[j++]);
                            this.balanco.Fcredito += double.Parse(this.movimentos[j]);
                        }
                    }
                    dTO_balacenteCompleto = new DTO_balacenteCompleto();
                    dTO_balacenteCompleto.Conta = this.balanco.Conta;
                    dTO_balacenteCompleto.Nome = this.balanco.Nome;
                    dTO_balacenteCompleto.Debito = this.balanco.Debito.ToString(bru.HC());
                    dTO_balacenteCompleto.Credito = this.balanco.Credito.ToString(bru.HC());
                    dTO_balacenteCompleto.Debito_anterio = this.balanco.Fdebito.ToString(bru.HC());
                    dTO_balacenteCompleto.Credito_anterio = this.balanco.Fcredito.ToString(bru.HC());
                    if (this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito) > 0d)
                    {
                        dTO_balacenteCompleto.Saldo_atual = 0.ToString(bru.HC());
                        dTO_balacenteCompleto.Saldo_anterio = this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito).ToString(bru.HC());
                    }
                    else
                    {
                        dTO_balacenteCompleto.Saldo_atual = (this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito) * -1d).ToString(bru.HC());
                        dTO_balacenteCompleto.Saldo_anterio = 0.ToString(bru.HC());
                    }
                    this.balanco.Debitot += double.Parse(dTO_balacenteCompleto.Debito);
                    this.balanco.Creditot += double.Parse(dTO_balacenteCompleto.Credito);
                    this.balanco.Fcreditot += double.Parse(dTO_balacenteCompleto.Credito_anterio);
                    this.balanco.Fdebitot += double.Parse(dTO_balacenteCompleto.Debito_anterio);
                    this.balanco.Saldot += double.Parse(dTO_balacenteCompleto.Saldo_atual);
                    this.balanco.Fsaldot += double.Parse(dTO_balacenteCompleto.Saldo_anterio);
                    // Convert.ToInt32 is used here. A code that is not an integer throws
                    // FormatException, and one beyond the Int32 range throws OverflowException.
                    if (tipo < Convert.ToInt32(dTO_balacenteCompleto.Conta))
                    {
                        // Full codes need the extra bru.BAP() check. Prefixes above tipo are
                        // listed without it.
                        if (contaCompleta)
                        {
                            if (this.dal.LeituraBool(bru.BAP() + this.balanco.Conta + bru.CU()))
                            {
                                source.Add(dTO_balacenteCompleto);
                            }
                        }
                        else
                        {
                            // Single-character prefixes feed the total balances, provided they
                            // exceed tipo. With tipo 5, prefixes 6 to 9 count.
                            if (dTO_balacenteCompleto.Conta.Length == 1)
                            {
                                this.totalSaldoAnterior += double.Parse(dTO_balacenteCompleto.Saldo_anterio);
                                this.totalSaldoAtual += double.Parse(dTO_balacenteCompleto.Saldo_atual);
                            }
                            source.Add(dTO_balacenteCompleto);
                        }
                    }
                    this.contasTratadas.Add(this.contas[num].Substring(0, num2));
                    lista_total.Add(dTO_balacenteCompleto.Conta);
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Debito).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Credito).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Credito_anterio).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Debito_anterio).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Saldo_atual).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Saldo_anterio).ToString(bru.HC()));
                }
            }
            this.ZerarTotais();
            // Level sums as in balanceterazao: all six figures of the prefixes 1 to 8 are read,
            // and the balance columns of the total row still come from totalSaldo.
            for (int i = 1; i < 9; i++)
            {
                for (int j = 0; j < lista_total.Count; j++)
                {
                    if (lista_total[j].ToUpper().Trim() == i.ToString().ToUpper().Trim())
                    {
                        j++;
                        this.balanco.Debitot += double.Parse(lista_total[j++]);
                        this.balanco.Creditot += double.Parse(lista_total[j++]);
                        this.balanco.Fcreditot += double.Parse(lista_total[j++]);
                        this.balanco.Fdebitot += double.Parse(lista_total[j++]);
                        this.balanco.Saldot += double.Parse(lista_total[j++]);
                        this.balanco.Fsaldot += double.Parse(lista_total[j]);
                    }
                }
            }
            dTO_balacenteCompleto = new DTO_balacenteCompleto();
            dTO_balacenteCompleto.Conta = bru.bC();
            dTO_balacenteCompleto.Nome = bru.BAs();
            dTO_balacenteCompleto.Debito = this.balanco.Debitot.ToString(bru.HC());
            dTO_balacenteCompleto.Credito = this.balanco.Creditot.ToString(bru.HC());
            dTO_balacenteCompleto.Debito_anterio = this.balanco.Fdebitot.ToString(bru.HC());
            dTO_balacenteCompleto.Credito_anterio = this.balanco.Fcreditot.ToString(bru.HC());
            dTO_balacenteCompleto.Saldo_atual = this.totalSaldoAtual.ToString(bru.HC());
            dTO_balacenteCompleto.Saldo_anterio = this.totalSaldoAnterior.ToString(bru.HC());
            source.Add(dTO_balacenteCompleto);
            lista_balancete_completo = source.DataSource as List<DTO_balacenteCompleto>;
        }

        /// <summary>
        /// Runs the analytic load and reports whether lista_balancete_completo holds any row.
        /// </summary>
        public bool balanceteanaliticoAbertura(string query, string anterio, string empresa, int tipo, bool acumulado, string mes)
        {
            this.CarregarAnalitico(query, anterio, tipo, acumulado, mes);
            return (lista_balancete_completo.Count != 0);
        }

        /// <summary>
        /// Keeps the balancete result in lista_balancete_completoauxiliar. Both static fields then
        /// refer to the same list object. The next run assigns a new list to
        /// lista_balancete_completo, so this field keeps the earlier rows.
        /// </summary>
        public void balanceteauxiliar(string query, string anterio, string empresa, int tipo, bool acumulado, string mes)
        {
            this.balancete(query, anterio, empresa, tipo, acumulado, mes);
            lista_balancete_completoauxiliar = lista_balancete_completo;
        }

        /// <summary>
        /// Loads the analytic rows, binds the grid directly to lista_balancete_completo and returns
        /// the same grid instance.
        /// </summary>
        public GridControl balanceteanalitico(GridControl dgv, string query, string anterio, string empresa, int tipo, bool acumulado, string mes)
        {
            this.CarregarAnalitico(query, anterio, tipo, acumulado, mes);
            dgv.DataSource = lista_balancete_completo;
            return dgv;
        }

        /// <summary>
        /// Same filtering and totals as balancete. Full codes take current movements from bru.BAn()
        /// and previous ones from bru.BAo(). Prefixes use bru.BAp() and bru.BAQ(). The total row
        /// uses Conta bru.BAR() and Nome bru.R().
        /// </summary>
        private void CarregarAnalitico(string query, string anterio, int tipo, bool acumulado, string mes)
        {
            this.totalSaldoAtual = this.totalSaldoAnterior = 0d;
            this.ZerarTotais();
            this.contas.Clear();
            lista_total.Clear();
            this.contasTratadas.Clear();
            this.listaAuxiliar.Clear();
            this.balanco.Debitot = this.balanco.Creditot = this.balanco.Saldot = this.balanco.Fdebitot = this.balanco.Fcreditot = this.balanco.Fsaldot = 0d;
            // Uses the same code query as balancete, so both list the same codes for a given mes.
            totalizadora1(this.contas, bru.BAm() + mes + bru.BAN());
            DTO_balacenteCompleto dTO_balacenteCompleto = new DTO_balacenteCompleto();
            BindingSource source = new BindingSource();
            source.Clear();
            source.DataSource = new List<DTO_balacenteCompleto>();
            for (int num = 0; num < this.contas.Count; num++)
            {
                for (int num2 = 1; num2 <= this.contas[num].Length; num2++)
                {
                    this.novaConta = true;
                    for (int k = 0; k < this.contasTratadas.Count; k++)
                    {
                        if (this.contas[num].Substring(0, num2) == this.contasTratadas[k])
                        {
                            this.novaConta = false;
                        }
                    }
                    if (!this.novaConta)
                    {
                        continue;
                    }
                    bool contaCompleta = num2 == this.contas[num].Length;
                    if (contaCompleta)
                    {
                        this.balanco.Conta = this.contas[num];
                        this.balanco.Nome = pegar_dado(bru.azs() + this.balanco.Conta + bru.CU(), bru.hp());
                        this.balanco.Debito = this.balanco.Credito = this.balanco.Fdebito = this.balanco.Fcredito = 0d;
                        this.movimentos.Clear();
                        // Current period for a full code goes through bru.BAn(). balancete uses
                        // this statement for the previous period.
                        filho(this.movimentos, bru.BAn() + this.balanco.Conta.Trim() + bru.K() + query + bru.BAO());
                        for (int i = 0; i < this.movimentos.Count; i++)
                        {
                            this.balanco.Debito += double.Parse(this.movimentos[i++]);
                            this.balanco.Credito += double.Parse(this.movimentos[i]);
                        }
                        if (acumulado)
                        {
                            this.movimentos.Clear();
                            filho(this.movimentos, bru.BAo() + this.balanco.Conta.Trim() + bru.K() + anterio + bru.BAO());
                            for (int j = 0; j < this.movimentos.Count; j++)
                            {
                                this.balanco.Fdebito += double.Parse(this.movimentos[j++]);
                                this.balanco.Fcredito += double.Parse(this.movimentos[j]);
                            }
                        }
                    }
                    else
                    {
                        this.balanco.Conta = this.contas[num].Substring(0, num2);
                        this.balanco.Nome = pegar_dado(bru.hP() + this.balanco.Conta + bru.CU(), bru.hp());
                        this.balanco.Debito = this.balanco.Credito = this.balanco.Fdebito = this.balanco.Fcredito = 0d;
                        this.movimentos.Clear();
                        // Prefix movements for the current period use bru.BAp() with bru.Eh() and
                        // bru.hS() around the code and query.
                        filho(this.movimentos, bru.BAp() + this.balanco.Conta.Trim() + bru.Eh() + query + bru.hS());
                        for (int i = 0; i < this.movimentos.Count; i++)
                        {
                            this.balanco.Debito += double.Parse(this.movimentos[i++]);
                            this.balanco.Credito += double.Parse(this.movimentos[i]);
                        }
                        if (acumulado)
                        {
                            this.movimentos.Clear();
                            filho(this.movimentos, bru.BAQ() + this.balanco.Conta.Trim() + bru.Eh() + anterio + bru.BAq());
                            for (int j = 0; j < this.movimentos.Count; j++)
                            {
                                this.balanco.Fdebito += double.Parse(this.movimentos[j++]);
                                this.balanco.Fcredito += double.Parse(this.movimentos[j]);
                            }
                        }
                    }
                    dTO_balacenteCompleto = new DTO_balacenteCompleto();
                    dTO_balacenteCompleto.Conta = this.balanco.Conta;
                    dTO_balacenteCompleto.Nome = this.balanco.Nome;
                    dTO_balacenteCompleto.Debito = this.balanco.Debito.ToString(bru.HC());
                    dTO_balacenteCompleto.Credito = this.balanco.Credito.ToString(bru.HC());
                    dTO_balacenteCompleto.Debito_anterio = this.balanco.Fdebito.ToString(bru.HC());
                    dTO_balacenteCompleto.Credito_anterio = this.balanco.Fcredito.ToString(bru.HC());
                    if (this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito) > 0d)
                    {
                        dTO_balacenteCompleto.Saldo_atual = 0.ToString(bru.HC());
                        dTO_balacenteCompleto.Saldo_anterio = this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito).ToString(bru.HC());
                    }
                    else
                    {
                        dTO_balacenteCompleto.Saldo_atual = (this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito) * -1d).ToString(bru.HC());
                        dTO_balacenteCompleto.Saldo_anterio = 0.ToString(bru.HC());
                    }
                    this.balanco.Debitot += double.Parse(dTO_balacenteCompleto.Debito);
                    this.balanco.Creditot += double.Parse(dTO_balacenteCompleto.Credito);
                    this.balanco.Fcreditot += double.Parse(dTO_balacenteCompleto.Credito_anterio);
                    this.balanco.Fdebitot += double.Parse(dTO_balacenteCompleto.Debito_anterio);
                    this.balanco.Saldot += double.Parse(dTO_balacenteCompleto.Saldo_atual);
                    this.balanco.Fsaldot += double.Parse(dTO_balacenteCompleto.Saldo_anterio);
                    // Same numeric tipo filter and bru.BAP() check as balancete. Codes must parse
                    // as decimals.
                    if (tipo < Convert.ToDecimal(dTO_balacenteCompleto.Conta))
                    {
                        if (this.dal.LeituraBool(bru.BAP() + this.balanco.Conta + bru.CU()))
                        {
                            // Two-digit prefixes from 11 to 89 add their balances to the total
                            // row, as in balancete.
                            if (!contaCompleta && (Convert.ToDecimal(dTO_balacenteCompleto.Conta) < 90M) && (Convert.ToDecimal(dTO_balacenteCompleto.Conta) > 10M))
                            {
                                this.totalSaldoAnterior += double.Parse(dTO_balacenteCompleto.Saldo_anterio);
                                this.totalSaldoAtual += double.Parse(dTO_balacenteCompleto.Saldo_atual);
                            }
                            source.Add(dTO_balacenteCompleto);
                        }
                    }
                    this.contasTratadas.Add(this.contas[num].Substring(0, num2));
                    lista_total.Add(dTO_balacenteCompleto.Conta);
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Debito).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Credito).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Credito_anterio).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Debito_anterio).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Saldo_atual).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Saldo_anterio).ToString(bru.HC()));
                }
            }
            this.ZerarTotais();
            this.balanco.Saldot = this.balanco.Fsaldot = 0d;
            // Debit and credit totals from the first-level prefixes 1 to 8. The two balance
            // entries are skipped by the scan rather than read.
            for (int i = 1; i < 9; i++)
            {
                for (int j = 0; j < lista_total.Count; j++)
                {
                    if (lista_total[j].ToUpper().Trim() == i.ToString().ToUpper().Trim())
                    {
                        j++;
                        this.balanco.Debitot += double.Parse(lista_total[j++]);
                        this.balanco.Creditot += double.Parse(lista_total[j++]);
                        this.balanco.Fcreditot += double.Parse(lista_total[j++]);
                        this.balanco.Fdebitot += double.Parse(lista_total[j++]);
                    }
                }
            }
            // The total row differs from balancete only in its Conta and Nome values.
            dTO_balacenteCompleto = new DTO_balacenteCompleto();
            dTO_balacenteCompleto.Conta = bru.BAR();
            dTO_balacenteCompleto.Nome = bru.R();
            dTO_balacenteCompleto.Debito = this.balanco.Debitot.ToString(bru.HC());
            dTO_balacenteCompleto.Credito = this.balanco.Creditot.ToString(bru.HC());
            dTO_balacenteCompleto.Debito_anterio = this.balanco.Fdebitot.ToString(bru.HC());
            dTO_balacenteCompleto.Credito_anterio = this.balanco.Fcreditot.ToString(bru.HC());
            dTO_balacenteCompleto.Saldo_atual = this.totalSaldoAtual.ToString(bru.HC());
            dTO_balacenteCompleto.Saldo_anterio = this.totalSaldoAnterior.ToString(bru.HC());
            source.Add(dTO_balacenteCompleto);
            lista_balancete_completo = source.DataSource as List<DTO_balacenteCompleto>;
        }

        /// <summary>
        /// Variant of balancete over the codes of bru.Baa() for mes. Each movement amount is
        /// multiplied by the factor Converter reads for IDMOEDA before it is summed. Filters, level
        /// sums and the total row follow balancete.
        /// </summary>
        public void balanceteConverte(string query, string anterio, string empresa, int tipo, bool acumulado, string mes, string IDMOEDA)
        {
            this.totalSaldoAtual = this.totalSaldoAnterior = 0d;
            this.ZerarTotais();
            this.contas.Clear();
            lista_total.Clear();
            this.contasTratadas.Clear();
            this.listaAuxiliar.Clear();
            this.balanco.Debitot = this.balanco.Creditot = this.balanco.Saldot = this.balanco.Fdebitot = this.balanco.Fcreditot = this.balanco.Fsaldot = 0d;
            // The code query begins with bru.Baa(), with mes and bru.BAN() concatenated as in the
            // other variants.
            totalizadora1(this.contas, bru.Baa() + mes + bru.BAN());
            DTO_balacenteCompleto dTO_balacenteCompleto = new DTO_balacenteCompleto();
            BindingSource source = new BindingSource();
            source.Clear();
            source.DataSource = new List<DTO_balacenteCompleto>();
            for (int num = 0; num < this.contas.Count; num++)
            {
                for (int num2 = 1; num2 <= this.contas[num].Length; num2++)
                {
                    this.novaConta = true;
                    for (int k = 0; k < this.contasTratadas.Count; k++)
                    {
                        if (this.contas[num].Substring(0, num2) == this.contasTratadas[k])
                        {
                            this.novaConta = false;
                        }
                    }
                    if (!this.novaConta)
                    {
                        continue;
                    }
                    bool contaCompleta = num2 == this.contas[num].Length;
                    if (contaCompleta)
                    {
                        this.balanco.Conta = this.contas[num];
                        this.balanco.Nome = pegar_dado(bru.azs() + this.balanco.Conta + bru.CU(), bru.hp());
                        this.balanco.Debito = this.balanco.Credito = this.balanco.Fdebito = this.balanco.Fcredito = 0d;
                        this.movimentos.Clear();
                        // Full-code movements use bru.BaB() for the current period and bru.Bab()
                        // for the previous one, with bru.K() and bru.BAO() around query.
                        filho(this.movimentos, bru.BaB() + this.balanco.Conta.Trim() + bru.K() + query + bru.BAO());
                        for (int i = 0; i < this.movimentos.Count; i++)
                        {
                            // Each amount is converted on its own. A debit of 1000 with a factor
                            // of 0.5 adds 500. decimal.Parse throws if filho returned an empty
                            // string for a NULL column. Converter runs one DAL read per amount.
                            this.balanco.Debito += this.Converter(decimal.Parse(this.movimentos[i++]), IDMOEDA);
                            this.balanco.Credito += this.Converter(decimal.Parse(this.movimentos[i]), IDMOEDA);
                        }
                        if (acumulado)
                        {
                            this.movimentos.Clear();
                            filho(this.movimentos, bru.Bab() + this.balanco.Conta.Trim() + bru.K() + anterio + bru.BAO());
                            for (int j = 0; j < this.movimentos.Count; j++)
                            {
                                this.balanco.Fdebito += this.Converter(decimal.Parse(this.movimentos[j++]), IDMOEDA);
                                this.balanco.Fcredito += this.Converter(decimal.Parse(this.movimentos[j]), IDMOEDA);
                            }
                        }
                    }
                    else
                    {
                        this.balanco.Conta = this.contas[num].Substring(0, num2);
                        this.balanco.Nome = pegar_dado(bru.hP() + this.balanco.Conta + bru.CU(), bru.hp());
                        this.balanco.Debito = this.balanco.Credito = this.balanco.Fdebito = this.balanco.Fcredito = 0d;
                        this.movimentos.Clear();
                        // Prefix movements use bru.BaC() for the current period and bru.Bac() for
                        // the previous one.
                        filho(this.movimentos, bru.BaC() + this.balanco.Conta.Trim() + bru.Eh() + query + bru.hS());
                        for (int i = 0; i < this.movimentos.Count; i++)
                        {
                            this.balanco.Debito += this.Converter(decimal.Parse(this.movimentos[i++]), IDMOEDA);
                            this.balanco.Credito += this.Converter(decimal.Parse(this.movimentos[i]), IDMOEDA);
                        }
                        if (acumulado)
                        {
                            this.movimentos.Clear();
                            filho(this.movimentos, bru.Bac() + this.balanco.Conta.Trim() + bru.Eh() + anterio + bru.BAq());
                            for (int j = 0; j < this.movimentos.Count; j++)
                            {
                                this.balanco.Fdebito += this.Converter(decimal.Parse(this.movimentos[j++]), IDMOEDA);
                                this.balanco.Fcredito += this.Converter(decimal.Parse(this.movimentos[j]), IDMOEDA);
                            }
                        }
                    }
                    dTO_balacenteCompleto = new DTO_balacenteCompleto();
                    dTO_balacenteCompleto.Conta = this.balanco.Conta;
                    dTO_balacenteCompleto.Nome = this.balanco.Nome;
                    dTO_balacenteCompleto.Debito = this.balanco.Debito.ToString(bru.HC());
                    dTO_balacenteCompleto.Credito = this.balanco.Credito.ToString(bru.HC());
                    dTO_balacenteCompleto.Debito_anterio = this.balanco.Fdebito.ToString(bru.HC());
                    dTO_balacenteCompleto.Credito_anterio = this.balanco.Fcredito.ToString(bru.HC());
                    // The balance split works on the converted sums, so the sign test compares
                    // amounts already multiplied by the factor.
                    if (this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito) > 0d)
                    {
                        dTO_balacenteCompleto.Saldo_atual = 0.ToString(bru.HC());
                        dTO_balacenteCompleto.Saldo_anterio = this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito).ToString(bru.HC());
                    }
                    else
                    {
                        dTO_balacenteCompleto.Saldo_atual = (this.Diferenca(this.balanco.Debito + this.balanco.Fdebito, this.balanco.Credito + this.balanco.Fcredito) * -1d).ToString(bru.HC());
                        dTO_balacenteCompleto.Saldo_anterio = 0.ToString(bru.HC());
                    }
                    this.balanco.Debitot += double.Parse(dTO_balacenteCompleto.Debito);
                    this.balanco.Creditot += double.Parse(dTO_balacenteCompleto.Credito);
                    this.balanco.Fcreditot += double.Parse(dTO_balacenteCompleto.Credito_anterio);
                    this.balanco.Fdebitot += double.Parse(dTO_balacenteCompleto.Debito_anterio);
                    this.balanco.Saldot += double.Parse(dTO_balacenteCompleto.Saldo_atual);
                    this.balanco.Fsaldot += double.Parse(dTO_balacenteCompleto.Saldo_anterio);
                    // Same filter as balancete, applied to the converted figures.
                    if (tipo < Convert.ToDecimal(dTO_balacenteCompleto.Conta))
                    {
                        if (this.dal.LeituraBool(bru.BAP() + this.balanco.Conta + bru.CU()))
                        {
                            if (!contaCompleta && (Convert.ToDecimal(dTO_balacenteCompleto.Conta) < 90M) && (Convert.ToDecimal(dTO_balacenteCompleto.Conta) > 10M))
                            {
                                this.totalSaldoAnterior += double.Parse(dTO_balacenteCompleto.Saldo_anterio);
                                this.totalSaldoAtual += double.Parse(dTO_balacenteCompleto.Saldo_atual);
                            }
                            source.Add(dTO_balacenteCompleto);
                        }
                    }
                    this.contasTratadas.Add(this.contas[num].Substring(0, num2));
                    lista_total.Add(dTO_balacenteCompleto.Conta);
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Debito).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Credito).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Credito_anterio).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Debito_anterio).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Saldo_atual).ToString(bru.HC()));
                    lista_total.Add(double.Parse(dTO_balacenteCompleto.Saldo_anterio).ToString(bru.HC()));
                }
            }
            this.ZerarTotais();
            this.balanco.Saldot = this.balanco.Fsaldot = 0d;
            // The level sums read the converted values already recorded in lista_total, so no
            // second conversion happens here.
            for (int i = 1; i < 9; i++)
            {
                for (int j = 0; j < lista_total.Count; j++)
                {
                    if (lista_total[j].ToUpper().Trim() == i.ToString().ToUpper().Trim())
                    {
                        j++;
                        this.balanco.Debitot += double.Parse(lista_total[j++]);
                        this.balanco.Creditot += double.Parse(lista_total[j++]);
                        this.balanco.Fcreditot += double.Parse(lista_total[j++]);
                        this.balanco.Fdebitot += double.Parse(lista_total[j++]);
                    }
                }
            }
            // Total row like balancete's. Its debit and credit are converted sums of levels 1 to
            // 8, and its balances are the converted two-digit prefix sums.
            dTO_balacenteCompleto = new DTO_balacenteCompleto();
            dTO_balacenteCompleto.Conta = bru.bC();
            dTO_balacenteCompleto.Nome = bru.BAs();
            dTO_balacenteCompleto.Debito = this.balanco.Debitot.ToString(bru.HC());
            dTO_balacenteCompleto.Credito = this.balanco.Creditot.ToString(bru.HC());
            dTO_balacenteCompleto.Debito_anterio = this.balanco.Fdebitot.ToString(bru.HC());
            dTO_balacenteCompleto.Credito_anterio = this.balanco.Fcreditot.ToString(bru.HC());
            dTO_balacenteCompleto.Saldo_atual = this.totalSaldoAtual.ToString(bru.HC());
            dTO_balacenteCompleto.Saldo_anterio = this.totalSaldoAnterior.ToString(bru.HC());
            source.Add(dTO_balacenteCompleto);
            lista_balancete_completo = source.DataSource as List<DTO_balacenteCompleto>;
        }
    }
}
